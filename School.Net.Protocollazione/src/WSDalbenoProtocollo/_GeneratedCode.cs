using School.Net.Protocollazione.Providers.Dalbeno;
namespace School.Net.Protocollazione.WSDalbenoProtocollo {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://dalbeno.it/protocollo/schemixsd/inserisciProtocollo")]
    public partial class InserimentoProtocolloRequest {
        
        private Utente utenteField;
        
        private string codiceUfficioOperanteField;
        
        private string codiceUfficioField;
        
        private string codiceRegistroField;
        
        private School.Net.Protocollazione.WSDalbenoProtocollo.verso versoField;
        
        private string oggettoField;
        
        private OggettoDoc oggettoDocumentoField;
        
        private MittenteInsProto[] mittentiField;
        
        private DestinatarioIOPInsProto[] destinatariField;
        
        private UfficioInsProto[] ufficiField;
        
        private DocumentoInsProto[] documentiField;
        
        private Classifica[] classificheField;
        
        private EstremiDocumento estremiDocumentoField;
        
        private System.DateTime dataRicezioneSpedizioneField;
        
        private bool dataRicezioneSpedizioneFieldSpecified;
        
        private string tipoMittenteMailField;
        
        private InserimentoProtocolloRequestSequenza sequenzaField;
        
        private PraticaRequest[] inserisciInPraticaField;
        
        private bool iterattiEsameField;
        
        private bool iterattiEsameFieldSpecified;
        
        private PrecedenteInsProto[] precedentiField;
        
        private string oggettoProtocolloField;
        
        private Allegati1 allegatiField;
        
        private Mnemonico[] mnemoniciField;
        
        private string casellaAOOmittenteField;
        
        private bool attivaInvioTelematicoField;
        
        private bool attivaInvioTelematicoFieldSpecified;
        
        private string testoMessaggioField;
        
        private bool disattivaSegnaturaDocPrimField;
        
        private bool disattivaSegnaturaDocPrimFieldSpecified;
        
        /// <remarks/>
        public Utente utente {
            get {
                return this.utenteField;
            }
            set {
                this.utenteField = value;
            }
        }
        
        /// <remarks/>
        public string codiceUfficioOperante {
            get {
                return this.codiceUfficioOperanteField;
            }
            set {
                this.codiceUfficioOperanteField = value;
            }
        }
        
        /// <remarks/>
        public string codiceUfficio {
            get {
                return this.codiceUfficioField;
            }
            set {
                this.codiceUfficioField = value;
            }
        }
        
        /// <remarks/>
        public string codiceRegistro {
            get {
                return this.codiceRegistroField;
            }
            set {
                this.codiceRegistroField = value;
            }
        }
        
        /// <remarks/>
        public School.Net.Protocollazione.WSDalbenoProtocollo.verso verso {
            get {
                return this.versoField;
            }
            set {
                this.versoField = value;
            }
        }
        
        /// <remarks/>
        public string oggetto {
            get {
                return this.oggettoField;
            }
            set {
                this.oggettoField = value;
            }
        }
        
        /// <remarks/>
        public OggettoDoc oggettoDocumento {
            get {
                return this.oggettoDocumentoField;
            }
            set {
                this.oggettoDocumentoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("mittente", IsNullable=false)]
        public MittenteInsProto[] mittenti {
            get {
                return this.mittentiField;
            }
            set {
                this.mittentiField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("destinatario", IsNullable=false)]
        public DestinatarioIOPInsProto[] destinatari {
            get {
                return this.destinatariField;
            }
            set {
                this.destinatariField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("ufficio", IsNullable=false)]
        public UfficioInsProto[] uffici {
            get {
                return this.ufficiField;
            }
            set {
                this.ufficiField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("documenti", IsNullable=false)]
        public DocumentoInsProto[] documenti {
            get {
                return this.documentiField;
            }
            set {
                this.documentiField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("classifica", IsNullable=false)]
        public Classifica[] classifiche {
            get {
                return this.classificheField;
            }
            set {
                this.classificheField = value;
            }
        }
        
        /// <remarks/>
        public EstremiDocumento estremiDocumento {
            get {
                return this.estremiDocumentoField;
            }
            set {
                this.estremiDocumentoField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime dataRicezioneSpedizione {
            get {
                return this.dataRicezioneSpedizioneField;
            }
            set {
                this.dataRicezioneSpedizioneField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dataRicezioneSpedizioneSpecified {
            get {
                return this.dataRicezioneSpedizioneFieldSpecified;
            }
            set {
                this.dataRicezioneSpedizioneFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string tipoMittenteMail {
            get {
                return this.tipoMittenteMailField;
            }
            set {
                this.tipoMittenteMailField = value;
            }
        }
        
        /// <remarks/>
        public InserimentoProtocolloRequestSequenza sequenza {
            get {
                return this.sequenzaField;
            }
            set {
                this.sequenzaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("pratiche", IsNullable=false)]
        public PraticaRequest[] inserisciInPratica {
            get {
                return this.inserisciInPraticaField;
            }
            set {
                this.inserisciInPraticaField = value;
            }
        }
        
        /// <remarks/>
        public bool iterattiEsame {
            get {
                return this.iterattiEsameField;
            }
            set {
                this.iterattiEsameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool iterattiEsameSpecified {
            get {
                return this.iterattiEsameFieldSpecified;
            }
            set {
                this.iterattiEsameFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("precedente", IsNullable=false)]
        public PrecedenteInsProto[] precedenti {
            get {
                return this.precedentiField;
            }
            set {
                this.precedentiField = value;
            }
        }
        
        /// <remarks/>
        public string oggettoProtocollo {
            get {
                return this.oggettoProtocolloField;
            }
            set {
                this.oggettoProtocolloField = value;
            }
        }
        
        /// <remarks/>
        public Allegati1 allegati {
            get {
                return this.allegatiField;
            }
            set {
                this.allegatiField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("mnemonico", IsNullable=false)]
        public Mnemonico[] mnemonici {
            get {
                return this.mnemoniciField;
            }
            set {
                this.mnemoniciField = value;
            }
        }
        
        /// <remarks/>
        public string casellaAOOmittente {
            get {
                return this.casellaAOOmittenteField;
            }
            set {
                this.casellaAOOmittenteField = value;
            }
        }
        
        /// <remarks/>
        public bool attivaInvioTelematico {
            get {
                return this.attivaInvioTelematicoField;
            }
            set {
                this.attivaInvioTelematicoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool attivaInvioTelematicoSpecified {
            get {
                return this.attivaInvioTelematicoFieldSpecified;
            }
            set {
                this.attivaInvioTelematicoFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string testoMessaggio {
            get {
                return this.testoMessaggioField;
            }
            set {
                this.testoMessaggioField = value;
            }
        }
        
        /// <remarks/>
        public bool disattivaSegnaturaDocPrim {
            get {
                return this.disattivaSegnaturaDocPrimField;
            }
            set {
                this.disattivaSegnaturaDocPrimField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool disattivaSegnaturaDocPrimSpecified {
            get {
                return this.disattivaSegnaturaDocPrimFieldSpecified;
            }
            set {
                this.disattivaSegnaturaDocPrimFieldSpecified = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://dalbeno.it/protocollo/schemixsd/inserisciProtocollo")]
    public partial class InserimentoProtocolloRequestSequenza {
        
        private string codiceField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string codice {
            get {
                return this.codiceField;
            }
            set {
                this.codiceField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://dalbeno.it/protocollo/schemixsd/inserisciProtocollo")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://dalbeno.it/protocollo/schemixsd/inserisciProtocollo", IsNullable=false)]
    public partial class InserimentoProtocolloResponse {
        
        private object[] itemsField;
        
        private bool esitoField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("errore", typeof(Errore))]
        [System.Xml.Serialization.XmlElementAttribute("registrazione", typeof(ProtocolloResponse))]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        /// <remarks/>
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://dalbeno.it/protocollo/schemixsd/interrogaPratiche")]
    public partial class InterrogazionePraticheRequest {
        
        private Utente utenteField;
        
        private InterrogazionePraticheRequestOggetto oggettoField;
        
        private string noteField;
        
        private string codiceUfficioField;
        
        private Classifica codiceRegistroField;
        
        private InterrogazionePraticheRequestAnno annoField;
        
        private InterrogazionePraticheRequestNumero numeroField;
        
        private InterrogazionePraticheRequestSubNumero subNumeroField;
        
        private InterrogazionePraticheRequestData dataField;
        
        private string codiceTipoPraticaField;
        
        private InterrogazionePraticheRequestDataChiusura dataChiusuraField;
        
        private InterrogazionePraticheRequestPraticaDataAc praticaDataAcField;
        
        private string statoField;
        
        private string codiceUffOpRicercaField;
        
        private PraticaAC praticaAcField;
        
        private bool praticaAcFieldSpecified;
        
        private AnagraficaRicerca1[] ufficiField;
        
        private AnagraficaRicerca1[] riferimentiAnaField;
        
        private MnemonicoRicerca[] mnemoniciField;
        
        /// <remarks/>
        public Utente utente {
            get {
                return this.utenteField;
            }
            set {
                this.utenteField = value;
            }
        }
        
        /// <remarks/>
        public InterrogazionePraticheRequestOggetto oggetto {
            get {
                return this.oggettoField;
            }
            set {
                this.oggettoField = value;
            }
        }
        
        /// <remarks/>
        public string note {
            get {
                return this.noteField;
            }
            set {
                this.noteField = value;
            }
        }
        
        /// <remarks/>
        public string codiceUfficio {
            get {
                return this.codiceUfficioField;
            }
            set {
                this.codiceUfficioField = value;
            }
        }
        
        /// <remarks/>
        public Classifica codiceRegistro {
            get {
                return this.codiceRegistroField;
            }
            set {
                this.codiceRegistroField = value;
            }
        }
        
        /// <remarks/>
        public InterrogazionePraticheRequestAnno anno {
            get {
                return this.annoField;
            }
            set {
                this.annoField = value;
            }
        }
        
        /// <remarks/>
        public InterrogazionePraticheRequestNumero numero {
            get {
                return this.numeroField;
            }
            set {
                this.numeroField = value;
            }
        }
        
        /// <remarks/>
        public InterrogazionePraticheRequestSubNumero subNumero {
            get {
                return this.subNumeroField;
            }
            set {
                this.subNumeroField = value;
            }
        }
        
        /// <remarks/>
        public InterrogazionePraticheRequestData data {
            get {
                return this.dataField;
            }
            set {
                this.dataField = value;
            }
        }
        
        /// <remarks/>
        public string codiceTipoPratica {
            get {
                return this.codiceTipoPraticaField;
            }
            set {
                this.codiceTipoPraticaField = value;
            }
        }
        
        /// <remarks/>
        public InterrogazionePraticheRequestDataChiusura dataChiusura {
            get {
                return this.dataChiusuraField;
            }
            set {
                this.dataChiusuraField = value;
            }
        }
        
        /// <remarks/>
        public InterrogazionePraticheRequestPraticaDataAc praticaDataAc {
            get {
                return this.praticaDataAcField;
            }
            set {
                this.praticaDataAcField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string stato {
            get {
                return this.statoField;
            }
            set {
                this.statoField = value;
            }
        }
        
        /// <remarks/>
        public string codiceUffOpRicerca {
            get {
                return this.codiceUffOpRicercaField;
            }
            set {
                this.codiceUffOpRicercaField = value;
            }
        }
        
        /// <remarks/>
        public PraticaAC praticaAc {
            get {
                return this.praticaAcField;
            }
            set {
                this.praticaAcField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool praticaAcSpecified {
            get {
                return this.praticaAcFieldSpecified;
            }
            set {
                this.praticaAcFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("list", IsNullable=false)]
        public AnagraficaRicerca1[] uffici {
            get {
                return this.ufficiField;
            }
            set {
                this.ufficiField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("list", IsNullable=false)]
        public AnagraficaRicerca1[] riferimentiAna {
            get {
                return this.riferimentiAnaField;
            }
            set {
                this.riferimentiAnaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("list", IsNullable=false)]
        public MnemonicoRicerca[] mnemonici {
            get {
                return this.mnemoniciField;
            }
            set {
                this.mnemoniciField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://dalbeno.it/protocollo/schemixsd/interrogaPratiche")]
    public partial class InterrogazionePraticheRequestOggetto {
        
        private string valoreField;
        
        private operatoreRelazionaleIC relazioneField;
        
        /// <remarks/>
        public string valore {
            get {
                return this.valoreField;
            }
            set {
                this.valoreField = value;
            }
        }
        
        /// <remarks/>
        public operatoreRelazionaleIC relazione {
            get {
                return this.relazioneField;
            }
            set {
                this.relazioneField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://dalbeno.it/protocollo/schemixsd/interrogaPratiche")]
    public partial class InterrogazionePraticheRequestAnno {
        
        private string daField;
        
        private string aField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string da {
            get {
                return this.daField;
            }
            set {
                this.daField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string a {
            get {
                return this.aField;
            }
            set {
                this.aField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://dalbeno.it/protocollo/schemixsd/interrogaPratiche")]
    public partial class InterrogazionePraticheRequestNumero {
        
        private string daField;
        
        private string aField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string da {
            get {
                return this.daField;
            }
            set {
                this.daField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string a {
            get {
                return this.aField;
            }
            set {
                this.aField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://dalbeno.it/protocollo/schemixsd/interrogaPratiche")]
    public partial class InterrogazionePraticheRequestSubNumero {
        
        private string daField;
        
        private string aField;
        
        /// <remarks/>
        public string da {
            get {
                return this.daField;
            }
            set {
                this.daField = value;
            }
        }
        
        /// <remarks/>
        public string a {
            get {
                return this.aField;
            }
            set {
                this.aField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://dalbeno.it/protocollo/schemixsd/interrogaPratiche")]
    public partial class InterrogazionePraticheRequestData {
        
        private System.DateTime daField;
        
        private bool daFieldSpecified;
        
        private System.DateTime aField;
        
        private bool aFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime da {
            get {
                return this.daField;
            }
            set {
                this.daField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool daSpecified {
            get {
                return this.daFieldSpecified;
            }
            set {
                this.daFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime a {
            get {
                return this.aField;
            }
            set {
                this.aField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool aSpecified {
            get {
                return this.aFieldSpecified;
            }
            set {
                this.aFieldSpecified = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://dalbeno.it/protocollo/schemixsd/interrogaPratiche")]
    public partial class InterrogazionePraticheRequestDataChiusura {
        
        private System.DateTime daField;
        
        private bool daFieldSpecified;
        
        private System.DateTime aField;
        
        private bool aFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime da {
            get {
                return this.daField;
            }
            set {
                this.daField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool daSpecified {
            get {
                return this.daFieldSpecified;
            }
            set {
                this.daFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime a {
            get {
                return this.aField;
            }
            set {
                this.aField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool aSpecified {
            get {
                return this.aFieldSpecified;
            }
            set {
                this.aFieldSpecified = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://dalbeno.it/protocollo/schemixsd/interrogaPratiche")]
    public partial class InterrogazionePraticheRequestPraticaDataAc {
        
        private System.DateTime daField;
        
        private bool daFieldSpecified;
        
        private System.DateTime aField;
        
        private bool aFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime da {
            get {
                return this.daField;
            }
            set {
                this.daField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool daSpecified {
            get {
                return this.daFieldSpecified;
            }
            set {
                this.daFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime a {
            get {
                return this.aField;
            }
            set {
                this.aField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool aSpecified {
            get {
                return this.aFieldSpecified;
            }
            set {
                this.aFieldSpecified = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://dalbeno.it/protocollo/schemixsd/interrogaPratiche")]
    public partial class InterrogazionePraticheResponse {
        
        private object[] itemsField;
        
        private bool esitoField;
        
        private string numPratField;
        
        private string numPratTotaleField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("errore", typeof(Errore))]
        [System.Xml.Serialization.XmlElementAttribute("pratiche", typeof(DettagliPratica))]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool esito {
            get {
                return this.esitoField;
            }
            set {
                this.esitoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string numPrat {
            get {
                return this.numPratField;
            }
            set {
                this.numPratField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string numPratTotale {
            get {
                return this.numPratTotaleField;
            }
            set {
                this.numPratTotaleField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://dalbeno.it/protocollo/schemixsd/interrogaPrecedenti")]
    public partial class InterrogazionePrecedentiRequest {
        
        private Utente utenteField;
        
        private ProtocolloRequest registrazioneField;
        
        /// <remarks/>
        public Utente utente {
            get {
                return this.utenteField;
            }
            set {
                this.utenteField = value;
            }
        }
        
        /// <remarks/>
        public ProtocolloRequest registrazione {
            get {
                return this.registrazioneField;
            }
            set {
                this.registrazioneField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://dalbeno.it/protocollo/schemixsd/interrogaPrecedenti")]
    public partial class InterrogazionePrecedentiResponse {
        
        private object[] itemsField;
        
        private bool esitoField;
        
        private int numRegEstratteField;
        
        private int numRegTotaleField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("errore", typeof(Errore))]
        [System.Xml.Serialization.XmlElementAttribute("precedenti", typeof(DettagliProtocollo1))]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool esito {
            get {
                return this.esitoField;
            }
            set {
                this.esitoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int numRegEstratte {
            get {
                return this.numRegEstratteField;
            }
            set {
                this.numRegEstratteField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int numRegTotale {
            get {
                return this.numRegTotaleField;
            }
            set {
                this.numRegTotaleField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://dalbeno.it/protocollo/schemixsd/aperturaPratica")]
    public partial class AperturaPraticaRequest {
        
        private Utente utenteField;
        
        private string codiceUfficioField;
        
        private Classifica codiceRegistroField;
        
        private string oggettoField;
        
        private string annoField;
        
        private string numeroField;
        
        private string subNumeroField;
        
        private bool numerazioneManualeField;
        
        private bool numerazioneManualeFieldSpecified;
        
        private System.DateTime dataField;
        
        private bool dataFieldSpecified;
        
        private string noteField;
        
        private string codiceTipoPraticaField;
        
        private string codiceUfficioOperanteField;
        
        private PraticaDataAc praticaAcField;
        
        private UfficioPrat[] ufficiField;
        
        private RiferimentoAnagrafico[] riferimentiAnagraficiField;
        
        private Mnemonico[] mnemoniciField;
        
        private bool iterattiField;
        
        private bool iterattiFieldSpecified;
        
        private int livSegretezzaField;
        
        private bool livSegretezzaFieldSpecified;
        
        /// <remarks/>
        public Utente utente {
            get {
                return this.utenteField;
            }
            set {
                this.utenteField = value;
            }
        }
        
        /// <remarks/>
        public string codiceUfficio {
            get {
                return this.codiceUfficioField;
            }
            set {
                this.codiceUfficioField = value;
            }
        }
        
        /// <remarks/>
        public Classifica codiceRegistro {
            get {
                return this.codiceRegistroField;
            }
            set {
                this.codiceRegistroField = value;
            }
        }
        
        /// <remarks/>
        public string oggetto {
            get {
                return this.oggettoField;
            }
            set {
                this.oggettoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string anno {
            get {
                return this.annoField;
            }
            set {
                this.annoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string numero {
            get {
                return this.numeroField;
            }
            set {
                this.numeroField = value;
            }
        }
        
        /// <remarks/>
        public string subNumero {
            get {
                return this.subNumeroField;
            }
            set {
                this.subNumeroField = value;
            }
        }
        
        /// <remarks/>
        public bool numerazioneManuale {
            get {
                return this.numerazioneManualeField;
            }
            set {
                this.numerazioneManualeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool numerazioneManualeSpecified {
            get {
                return this.numerazioneManualeFieldSpecified;
            }
            set {
                this.numerazioneManualeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime data {
            get {
                return this.dataField;
            }
            set {
                this.dataField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dataSpecified {
            get {
                return this.dataFieldSpecified;
            }
            set {
                this.dataFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string note {
            get {
                return this.noteField;
            }
            set {
                this.noteField = value;
            }
        }
        
        /// <remarks/>
        public string codiceTipoPratica {
            get {
                return this.codiceTipoPraticaField;
            }
            set {
                this.codiceTipoPraticaField = value;
            }
        }
        
        /// <remarks/>
        public string codiceUfficioOperante {
            get {
                return this.codiceUfficioOperanteField;
            }
            set {
                this.codiceUfficioOperanteField = value;
            }
        }
        
        /// <remarks/>
        public PraticaDataAc praticaAc {
            get {
                return this.praticaAcField;
            }
            set {
                this.praticaAcField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("ufficio", IsNullable=false)]
        public UfficioPrat[] uffici {
            get {
                return this.ufficiField;
            }
            set {
                this.ufficiField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("riferimentoAnagrafico", IsNullable=false)]
        public RiferimentoAnagrafico[] riferimentiAnagrafici {
            get {
                return this.riferimentiAnagraficiField;
            }
            set {
                this.riferimentiAnagraficiField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("mnemonico", IsNullable=false)]
        public Mnemonico[] mnemonici {
            get {
                return this.mnemoniciField;
            }
            set {
                this.mnemoniciField = value;
            }
        }
        
        /// <remarks/>
        public bool iteratti {
            get {
                return this.iterattiField;
            }
            set {
                this.iterattiField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool iterattiSpecified {
            get {
                return this.iterattiFieldSpecified;
            }
            set {
                this.iterattiFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int livSegretezza {
            get {
                return this.livSegretezzaField;
            }
            set {
                this.livSegretezzaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool livSegretezzaSpecified {
            get {
                return this.livSegretezzaFieldSpecified;
            }
            set {
                this.livSegretezzaFieldSpecified = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://dalbeno.it/protocollo/schemixsd/aperturaPratica")]
    public partial class AperturaPraticaResponse {
        
        private object itemField;
        
        private bool esitoField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("errore", typeof(Errore))]
        [System.Xml.Serialization.XmlElementAttribute("pratica", typeof(PraticaResponse))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        /// <remarks/>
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://dalbeno.it/protocollo/schemixsd/abilAperturaPratica")]
    public partial class AbilAperturaPraticaRequest {
        
        private Utente utenteField;
        
        private string codiceUfficioOperanteField;
        
        private string codiceUfficioField;
        
        private Classifica codiceRegistroField;
        
        private string annoField;
        
        /// <remarks/>
        public Utente utente {
            get {
                return this.utenteField;
            }
            set {
                this.utenteField = value;
            }
        }
        
        /// <remarks/>
        public string codiceUfficioOperante {
            get {
                return this.codiceUfficioOperanteField;
            }
            set {
                this.codiceUfficioOperanteField = value;
            }
        }
        
        /// <remarks/>
        public string codiceUfficio {
            get {
                return this.codiceUfficioField;
            }
            set {
                this.codiceUfficioField = value;
            }
        }
        
        /// <remarks/>
        public Classifica codiceRegistro {
            get {
                return this.codiceRegistroField;
            }
            set {
                this.codiceRegistroField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string anno {
            get {
                return this.annoField;
            }
            set {
                this.annoField = value;
            }
        }
    }
}
