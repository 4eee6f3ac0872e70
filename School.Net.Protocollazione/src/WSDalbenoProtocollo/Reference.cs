using School.Net.Protocollazione.Providers.Dalbeno;
namespace School.Net.Protocollazione.WSDalbenoProtocollo {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dalbeno.it/protocollo/schemixsd/dettagliProtocollo")]
    public partial class DettagliProtocollo {
        
        private DettagliProtocollo1 infoGeneraliField;
        
        private Corrispondente[] mittentiField;
        
        private Destinatario1[] destinatariField;
        
        private Corrispondente[] ufficiField;
        
        private Precedente[] precedentiField;
        
        private ClassificaView[] classificheField;
        
        private DocumentoAllegato[] documentiField;
        
        private DocumentoInCarico documentoInCaricoField;
        
        private Pratica[] praticheField;
        
        private MnemonicoView[] mnemoniciField;
        
        private Sigle sigleField;
        
        private Allegato[] allegatiField;
        
        private Protocollo[] riprotocollazioniField;
        
        private string testoMessaggioField;
        
        public DettagliProtocollo1 infoGenerali {
            get {
                return this.infoGeneraliField;
            }
            set {
                this.infoGeneraliField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("mittente", IsNullable=false)]
        public Corrispondente[] mittenti {
            get {
                return this.mittentiField;
            }
            set {
                this.mittentiField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("destinatario", IsNullable=false)]
        public Destinatario1[] destinatari {
            get {
                return this.destinatariField;
            }
            set {
                this.destinatariField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("ufficio", IsNullable=false)]
        public Corrispondente[] uffici {
            get {
                return this.ufficiField;
            }
            set {
                this.ufficiField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("precedente", IsNullable=false)]
        public Precedente[] precedenti {
            get {
                return this.precedentiField;
            }
            set {
                this.precedentiField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("classifica", IsNullable=false)]
        public ClassificaView[] classifiche {
            get {
                return this.classificheField;
            }
            set {
                this.classificheField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("documento", IsNullable=false)]
        public DocumentoAllegato[] documenti {
            get {
                return this.documentiField;
            }
            set {
                this.documentiField = value;
            }
        }
        
        public DocumentoInCarico documentoInCarico {
            get {
                return this.documentoInCaricoField;
            }
            set {
                this.documentoInCaricoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("pratica", IsNullable=false)]
        public Pratica[] pratiche {
            get {
                return this.praticheField;
            }
            set {
                this.praticheField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("mnemonico", IsNullable=false)]
        public MnemonicoView[] mnemonici {
            get {
                return this.mnemoniciField;
            }
            set {
                this.mnemoniciField = value;
            }
        }
        
        public Sigle sigle {
            get {
                return this.sigleField;
            }
            set {
                this.sigleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("allegato", IsNullable=false)]
        public Allegato[] allegati {
            get {
                return this.allegatiField;
            }
            set {
                this.allegatiField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("protocollo", IsNullable=false)]
        public Protocollo[] riprotocollazioni {
            get {
                return this.riprotocollazioniField;
            }
            set {
                this.riprotocollazioniField = value;
            }
        }
        
        public string testoMessaggio {
            get {
                return this.testoMessaggioField;
            }
            set {
                this.testoMessaggioField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dalbeno.it/protocollo/schemixsd/tipiGenerali")]
    public partial class MnemonicoView : Mnemonico {
        
        private string codiceField;
        
        private string descrizioneTipoField;
        
        private string descrizioneLiv1Field;
        
        private string descrizioneLiv2Field;
        
        private string descrizioneLiv3Field;
        
        private string descrizioneLiv4Field;
        
        private string descrizioneLiv5Field;
        
        private string descrizioneLiv6Field;
        
        private string descrizioneLiv7Field;
        
        private string descrizioneLiv8Field;
        
        public string codice {
            get {
                return this.codiceField;
            }
            set {
                this.codiceField = value;
            }
        }
        
        public string descrizioneTipo {
            get {
                return this.descrizioneTipoField;
            }
            set {
                this.descrizioneTipoField = value;
            }
        }
        
        public string descrizioneLiv1 {
            get {
                return this.descrizioneLiv1Field;
            }
            set {
                this.descrizioneLiv1Field = value;
            }
        }
        
        public string descrizioneLiv2 {
            get {
                return this.descrizioneLiv2Field;
            }
            set {
                this.descrizioneLiv2Field = value;
            }
        }
        
        public string descrizioneLiv3 {
            get {
                return this.descrizioneLiv3Field;
            }
            set {
                this.descrizioneLiv3Field = value;
            }
        }
        
        public string descrizioneLiv4 {
            get {
                return this.descrizioneLiv4Field;
            }
            set {
                this.descrizioneLiv4Field = value;
            }
        }
        
        public string descrizioneLiv5 {
            get {
                return this.descrizioneLiv5Field;
            }
            set {
                this.descrizioneLiv5Field = value;
            }
        }
        
        public string descrizioneLiv6 {
            get {
                return this.descrizioneLiv6Field;
            }
            set {
                this.descrizioneLiv6Field = value;
            }
        }
        
        public string descrizioneLiv7 {
            get {
                return this.descrizioneLiv7Field;
            }
            set {
                this.descrizioneLiv7Field = value;
            }
        }
        
        public string descrizioneLiv8 {
            get {
                return this.descrizioneLiv8Field;
            }
            set {
                this.descrizioneLiv8Field = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MnemonicoView))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dalbeno.it/protocollo/schemixsd/tipiGenerali")]
    public partial class Mnemonico {
        
        private string codiceTipoField;
        
        private string codiceLiv1Field;
        
        private string codiceLiv2Field;
        
        private string codiceLiv3Field;
        
        private string codiceLiv4Field;
        
        private string codiceLiv5Field;
        
        private string codiceLiv6Field;
        
        private string codiceLiv7Field;
        
        private string codiceLiv8Field;
        
        public string codiceTipo {
            get {
                return this.codiceTipoField;
            }
            set {
                this.codiceTipoField = value;
            }
        }
        
        public string codiceLiv1 {
            get {
                return this.codiceLiv1Field;
            }
            set {
                this.codiceLiv1Field = value;
            }
        }
        
        public string codiceLiv2 {
            get {
                return this.codiceLiv2Field;
            }
            set {
                this.codiceLiv2Field = value;
            }
        }
        
        public string codiceLiv3 {
            get {
                return this.codiceLiv3Field;
            }
            set {
                this.codiceLiv3Field = value;
            }
        }
        
        public string codiceLiv4 {
            get {
                return this.codiceLiv4Field;
            }
            set {
                this.codiceLiv4Field = value;
            }
        }
        
        public string codiceLiv5 {
            get {
                return this.codiceLiv5Field;
            }
            set {
                this.codiceLiv5Field = value;
            }
        }
        
        public string codiceLiv6 {
            get {
                return this.codiceLiv6Field;
            }
            set {
                this.codiceLiv6Field = value;
            }
        }
        
        public string codiceLiv7 {
            get {
                return this.codiceLiv7Field;
            }
            set {
                this.codiceLiv7Field = value;
            }
        }
        
        public string codiceLiv8 {
            get {
                return this.codiceLiv8Field;
            }
            set {
                this.codiceLiv8Field = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dalbeno.it/protocollo/schemixsd/tipiGenerali")]
    public partial class RiferimentoAnagrafico {
        
        private string codiceField;
        
        private string descrizioneField;
        
        private string codTipoField;
        
        private string descTipoField;
        
        private System.DateTime dataField;
        
        private bool dataFieldSpecified;
        
        private bool inserisciField;
        
        private bool inserisciFieldSpecified;
        
        public string codice {
            get {
                return this.codiceField;
            }
            set {
                this.codiceField = value;
            }
        }
        
        public string descrizione {
            get {
                return this.descrizioneField;
            }
            set {
                this.descrizioneField = value;
            }
        }
        
        public string codTipo {
            get {
                return this.codTipoField;
            }
            set {
                this.codTipoField = value;
            }
        }
        
        public string descTipo {
            get {
                return this.descTipoField;
            }
            set {
                this.descTipoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime data {
            get {
                return this.dataField;
            }
            set {
                this.dataField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dataSpecified {
            get {
                return this.dataFieldSpecified;
            }
            set {
                this.dataFieldSpecified = value;
            }
        }
        
        public bool inserisci {
            get {
                return this.inserisciField;
            }
            set {
                this.inserisciField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool inserisciSpecified {
            get {
                return this.inserisciFieldSpecified;
            }
            set {
                this.inserisciFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dalbeno.it/protocollo/schemixsd/tipiGenerali")]
    public partial class UfficioPratResponse {
        
        private string codiceField;
        
        private string descrizioneField;
        
        private System.DateTime dataRiferimField;
        
        private bool dataRiferimFieldSpecified;
        
        private string modalitaTrasmCodField;
        
        private string modalitaTrasmDescField;
        
        private string noteField;
        
        public string codice {
            get {
                return this.codiceField;
            }
            set {
                this.codiceField = value;
            }
        }
        
        public string descrizione {
            get {
                return this.descrizioneField;
            }
            set {
                this.descrizioneField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime dataRiferim {
            get {
                return this.dataRiferimField;
            }
            set {
                this.dataRiferimField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dataRiferimSpecified {
            get {
                return this.dataRiferimFieldSpecified;
            }
            set {
                this.dataRiferimFieldSpecified = value;
            }
        }
        
        public string modalitaTrasmCod {
            get {
                return this.modalitaTrasmCodField;
            }
            set {
                this.modalitaTrasmCodField = value;
            }
        }
        
        public string modalitaTrasmDesc {
            get {
                return this.modalitaTrasmDescField;
            }
            set {
                this.modalitaTrasmDescField = value;
            }
        }
        
        public string note {
            get {
                return this.noteField;
            }
            set {
                this.noteField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dalbeno.it/protocollo/schemixsd/dettagliPratica")]
    public partial class DatiUltimoAggiornamento {
        
        private string codLoginAggField;
        
        private string descLoginAggField;
        
        private System.DateTime dataOraAggField;
        
        private bool dataOraAggFieldSpecified;
        
        public string codLoginAgg {
            get {
                return this.codLoginAggField;
            }
            set {
                this.codLoginAggField = value;
            }
        }
        
        public string descLoginAgg {
            get {
                return this.descLoginAggField;
            }
            set {
                this.descLoginAggField = value;
            }
        }
        
        public System.DateTime dataOraAgg {
            get {
                return this.dataOraAggField;
            }
            set {
                this.dataOraAggField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dataOraAggSpecified {
            get {
                return this.dataOraAggFieldSpecified;
            }
            set {
                this.dataOraAggFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Dettagli))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dalbeno.it/protocollo/schemixsd/dettagliPratica")]
    public partial class DettagliPratica {
        
        private string codiceUfficioField;
        
        private string descrizioneUfficioField;
        
        private string codiceRegistroField;
        
        private string descrizioneRegistroField;
        
        private string annoField;
        
        private string numeroField;
        
        private string subNumeroField;
        
        private System.DateTime dataField;
        
        private bool dataFieldSpecified;
        
        private string oggettoField;
        
        private string noteField;
        
        private string codiceTipoPraticaField;
        
        private System.DateTime dataChiusuraField;
        
        private bool dataChiusuraFieldSpecified;
        
        private long progDocField;
        
        private bool progDocFieldSpecified;
        
        private string progMoviField;
        
        private string statoField;
        
        private string moviLivSegretezzaField;
        
        private string docLivSegretezzaField;
        
        private string codiceUfficioOperanteField;
        
        private string descUfficioOperanteField;
        
        private RegistroDaClassfica regDaClassificaField;
        
        private PraticaAC praticaAcField;
        
        private bool praticaAcFieldSpecified;
        
        private System.DateTime praticaDataAcField;
        
        private bool praticaDataAcFieldSpecified;
        
        private DatiUltimoAggiornamento datiUltimoAggiornamentoField;
        
        private string indCollClasField;
        
        private string flAnnoField;
        
        private string flLegislaturaField;
        
        private string primoUfficioField;
        
        public string codiceUfficio {
            get {
                return this.codiceUfficioField;
            }
            set {
                this.codiceUfficioField = value;
            }
        }
        
        public string descrizioneUfficio {
            get {
                return this.descrizioneUfficioField;
            }
            set {
                this.descrizioneUfficioField = value;
            }
        }
        
        public string codiceRegistro {
            get {
                return this.codiceRegistroField;
            }
            set {
                this.codiceRegistroField = value;
            }
        }
        
        public string descrizioneRegistro {
            get {
                return this.descrizioneRegistroField;
            }
            set {
                this.descrizioneRegistroField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string anno {
            get {
                return this.annoField;
            }
            set {
                this.annoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string numero {
            get {
                return this.numeroField;
            }
            set {
                this.numeroField = value;
            }
        }
        
        public string subNumero {
            get {
                return this.subNumeroField;
            }
            set {
                this.subNumeroField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime data {
            get {
                return this.dataField;
            }
            set {
                this.dataField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dataSpecified {
            get {
                return this.dataFieldSpecified;
            }
            set {
                this.dataFieldSpecified = value;
            }
        }
        
        public string oggetto {
            get {
                return this.oggettoField;
            }
            set {
                this.oggettoField = value;
            }
        }
        
        public string note {
            get {
                return this.noteField;
            }
            set {
                this.noteField = value;
            }
        }
        
        public string codiceTipoPratica {
            get {
                return this.codiceTipoPraticaField;
            }
            set {
                this.codiceTipoPraticaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime dataChiusura {
            get {
                return this.dataChiusuraField;
            }
            set {
                this.dataChiusuraField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dataChiusuraSpecified {
            get {
                return this.dataChiusuraFieldSpecified;
            }
            set {
                this.dataChiusuraFieldSpecified = value;
            }
        }
        
        public long progDoc {
            get {
                return this.progDocField;
            }
            set {
                this.progDocField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool progDocSpecified {
            get {
                return this.progDocFieldSpecified;
            }
            set {
                this.progDocFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string progMovi {
            get {
                return this.progMoviField;
            }
            set {
                this.progMoviField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string stato {
            get {
                return this.statoField;
            }
            set {
                this.statoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string moviLivSegretezza {
            get {
                return this.moviLivSegretezzaField;
            }
            set {
                this.moviLivSegretezzaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string docLivSegretezza {
            get {
                return this.docLivSegretezzaField;
            }
            set {
                this.docLivSegretezzaField = value;
            }
        }
        
        public string codiceUfficioOperante {
            get {
                return this.codiceUfficioOperanteField;
            }
            set {
                this.codiceUfficioOperanteField = value;
            }
        }
        
        public string descUfficioOperante {
            get {
                return this.descUfficioOperanteField;
            }
            set {
                this.descUfficioOperanteField = value;
            }
        }
        
        public RegistroDaClassfica regDaClassifica {
            get {
                return this.regDaClassificaField;
            }
            set {
                this.regDaClassificaField = value;
            }
        }
        
        public PraticaAC praticaAc {
            get {
                return this.praticaAcField;
            }
            set {
                this.praticaAcField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool praticaAcSpecified {
            get {
                return this.praticaAcFieldSpecified;
            }
            set {
                this.praticaAcFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime praticaDataAc {
            get {
                return this.praticaDataAcField;
            }
            set {
                this.praticaDataAcField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool praticaDataAcSpecified {
            get {
                return this.praticaDataAcFieldSpecified;
            }
            set {
                this.praticaDataAcFieldSpecified = value;
            }
        }
        
        public DatiUltimoAggiornamento datiUltimoAggiornamento {
            get {
                return this.datiUltimoAggiornamentoField;
            }
            set {
                this.datiUltimoAggiornamentoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string indCollClas {
            get {
                return this.indCollClasField;
            }
            set {
                this.indCollClasField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string flAnno {
            get {
                return this.flAnnoField;
            }
            set {
                this.flAnnoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string flLegislatura {
            get {
                return this.flLegislaturaField;
            }
            set {
                this.flLegislaturaField = value;
            }
        }
        
        public string primoUfficio {
            get {
                return this.primoUfficioField;
            }
            set {
                this.primoUfficioField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dalbeno.it/protocollo/schemixsd/dettagliPratica")]
    public partial class Dettagli : DettagliPratica {
        
        private UfficioPratResponse[] ufficiField;
        
        private RiferimentoAnagrafico[] riferimentiAnagraficiField;
        
        private MnemonicoView[] mnemoniciField;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("uffici", IsNullable=false)]
        public UfficioPratResponse[] uffici {
            get {
                return this.ufficiField;
            }
            set {
                this.ufficiField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("riferimentoAnagrafico", IsNullable=false)]
        public RiferimentoAnagrafico[] riferimentiAnagrafici {
            get {
                return this.riferimentiAnagraficiField;
            }
            set {
                this.riferimentiAnagraficiField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("mnemonico", IsNullable=false)]
        public MnemonicoView[] mnemonici {
            get {
                return this.mnemoniciField;
            }
            set {
                this.mnemoniciField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dalbeno.it/protocollo/schemixsd/tipiGenerali")]
    public partial class PraticaResponse {
        
        private string codiceUfficioField;
        
        private string codiceRegistroField;
        
        private string annoField;
        
        private string numeroField;
        
        private string subNumeroField;
        
        private System.DateTime dataAperturaField;
        
        private long progDocField;
        
        private string progMoviField;
        
        public string codiceUfficio {
            get {
                return this.codiceUfficioField;
            }
            set {
                this.codiceUfficioField = value;
            }
        }
        
        public string codiceRegistro {
            get {
                return this.codiceRegistroField;
            }
            set {
                this.codiceRegistroField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string anno {
            get {
                return this.annoField;
            }
            set {
                this.annoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string numero {
            get {
                return this.numeroField;
            }
            set {
                this.numeroField = value;
            }
        }
        
        public string subNumero {
            get {
                return this.subNumeroField;
            }
            set {
                this.subNumeroField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime dataApertura {
            get {
                return this.dataAperturaField;
            }
            set {
                this.dataAperturaField = value;
            }
        }
        
        public long progDoc {
            get {
                return this.progDocField;
            }
            set {
                this.progDocField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string progMovi {
            get {
                return this.progMoviField;
            }
            set {
                this.progMoviField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dalbeno.it/protocollo/schemixsd/tipiGenerali")]
    public partial class ProtocolloResponse {
        
        private string codiceUfficioField;
        
        private string codiceRegistroField;
        
        private string annoField;
        
        private string numeroField;

        private verso versoField;

        private System.DateTime dataField;

        private long progDocField;

        private string progMoviField;
        
        public string codiceUfficio {
            get {
                return this.codiceUfficioField;
            }
            set {
                this.codiceUfficioField = value;
            }
        }

        public string codiceRegistro {
            get {
                return this.codiceRegistroField;
            }
            set {
                this.codiceRegistroField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string anno {
            get {
                return this.annoField;
            }
            set {
                this.annoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string numero {
            get {
                return this.numeroField;
            }
            set {
                this.numeroField = value;
            }
        }
        
        public verso verso {
            get {
                return this.versoField;
            }
            set {
                this.versoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime data {
            get {
                return this.dataField;
            }
            set {
                this.dataField = value;
            }
        }
        
        public long progDoc {
            get {
                return this.progDocField;
            }
            set {
                this.progDocField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string progMovi {
            get {
                return this.progMoviField;
            }
            set {
                this.progMoviField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dalbeno.it/protocollo/schemixsd/tipiGenerali")]
    public partial class DettaglioAllegato {
        
        private string nameField;
        
        private long sizeField;
        
        private string idFileField;
        
        private string improntaField;
        
        private string improntaCorrenteField;
        
        private bool improntaWarningField;
        
        private bool improntaWarningFieldSpecified;
        
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public long size {
            get {
                return this.sizeField;
            }
            set {
                this.sizeField = value;
            }
        }
        
        public string idFile {
            get {
                return this.idFileField;
            }
            set {
                this.idFileField = value;
            }
        }
        
        public string impronta {
            get {
                return this.improntaField;
            }
            set {
                this.improntaField = value;
            }
        }
        
        public string improntaCorrente {
            get {
                return this.improntaCorrenteField;
            }
            set {
                this.improntaCorrenteField = value;
            }
        }
        
        public bool improntaWarning {
            get {
                return this.improntaWarningField;
            }
            set {
                this.improntaWarningField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool improntaWarningSpecified {
            get {
                return this.improntaWarningFieldSpecified;
            }
            set {
                this.improntaWarningFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dalbeno.it/protocollo/schemixsd/tipiGenerali")]
    public partial class FileAllegato {
        
        private string nomeFileField;
        
        private long sizeFileField;
        
        private string idFileField;
        
        public string nomeFile {
            get {
                return this.nomeFileField;
            }
            set {
                this.nomeFileField = value;
            }
        }
        
        public long sizeFile {
            get {
                return this.sizeFileField;
            }
            set {
                this.sizeFileField = value;
            }
        }
        
        public string idFile {
            get {
                return this.idFileField;
            }
            set {
                this.idFileField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dalbeno.it/protocollo/schemixsd/getRicevutePec")]
    public partial class RicevutaPec {
        
        private string tipoField;
        
        private string testoField;
        
        private string idField;
        
        private string dataOraField;
        
        private string emailDestinatarioField;
        
        public string tipo {
            get {
                return this.tipoField;
            }
            set {
                this.tipoField = value;
            }
        }
        
        public string testo {
            get {
                return this.testoField;
            }
            set {
                this.testoField = value;
            }
        }
        
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public string dataOra {
            get {
                return this.dataOraField;
            }
            set {
                this.dataOraField = value;
            }
        }
        
        public string emailDestinatario {
            get {
                return this.emailDestinatarioField;
            }
            set {
                this.emailDestinatarioField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dalbeno.it/protocollo/schemixsd/getRicevutePec")]
    public partial class Destinatario {
        
        private string codiceField;
        
        private string decrizioneField;
        
        private string emailField;
        
        public string codice {
            get {
                return this.codiceField;
            }
            set {
                this.codiceField = value;
            }
        }
        
        public string decrizione {
            get {
                return this.decrizioneField;
            }
            set {
                this.decrizioneField = value;
            }
        }
        
        public string email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RegistroDaClassificaView))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dalbeno.it/protocollo/schemixsd/getRegistriClassPrat")]
    public partial class RegistroDaClassifica {
        
        private string codiceUfficioField;
        
        private string codiceRegistroField;
        
        private string codiceRegistroLiv1Field;
        
        private string codiceRegistroLiv2Field;
        
        private string codiceRegistroLiv3Field;
        
        private string codiceRegistroLiv4Field;
        
        private string codiceRegistroLiv5Field;
        
        private string codiceRegistroLiv6Field;
        
        private string codiceRegistroLiv7Field;
        
        private string codiceRegistroLiv8Field;
        
        public string codiceUfficio {
            get {
                return this.codiceUfficioField;
            }
            set {
                this.codiceUfficioField = value;
            }
        }
        
        public string codiceRegistro {
            get {
                return this.codiceRegistroField;
            }
            set {
                this.codiceRegistroField = value;
            }
        }
        
        public string codiceRegistroLiv1 {
            get {
                return this.codiceRegistroLiv1Field;
            }
            set {
                this.codiceRegistroLiv1Field = value;
            }
        }
        
        public string codiceRegistroLiv2 {
            get {
                return this.codiceRegistroLiv2Field;
            }
            set {
                this.codiceRegistroLiv2Field = value;
            }
        }
        
        public string codiceRegistroLiv3 {
            get {
                return this.codiceRegistroLiv3Field;
            }
            set {
                this.codiceRegistroLiv3Field = value;
            }
        }
        
        public string codiceRegistroLiv4 {
            get {
                return this.codiceRegistroLiv4Field;
            }
            set {
                this.codiceRegistroLiv4Field = value;
            }
        }
        
        public string codiceRegistroLiv5 {
            get {
                return this.codiceRegistroLiv5Field;
            }
            set {
                this.codiceRegistroLiv5Field = value;
            }
        }
        
        public string codiceRegistroLiv6 {
            get {
                return this.codiceRegistroLiv6Field;
            }
            set {
                this.codiceRegistroLiv6Field = value;
            }
        }
        
        public string codiceRegistroLiv7 {
            get {
                return this.codiceRegistroLiv7Field;
            }
            set {
                this.codiceRegistroLiv7Field = value;
            }
        }
        
        public string codiceRegistroLiv8 {
            get {
                return this.codiceRegistroLiv8Field;
            }
            set {
                this.codiceRegistroLiv8Field = value;
            }
        }
    }
}
