using School.Net.Protocollazione.WSDalbenoProtocollo;
namespace School.Net.Protocollazione.Providers.Dalbeno {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://dalbeno.it/protocollo/schemixsd/dettagliPratica")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://dalbeno.it/protocollo/schemixsd/dettagliPratica", IsNullable=false)]
    public partial class DettagliPraticaResponse {
        
        private object itemField;
        
        private bool esitoField;
        
        [System.Xml.Serialization.XmlElementAttribute("dettagli", typeof(Dettagli))]
        [System.Xml.Serialization.XmlElementAttribute("errore", typeof(Errore))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool esito {
            get {
                return this.esitoField;
            }
            set {
                this.esitoField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dalbeno.it/protocollo/schemixsd/dettagliPratica")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Dettagli))]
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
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
}
