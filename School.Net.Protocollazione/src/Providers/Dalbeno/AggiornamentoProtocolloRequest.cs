namespace School.Net.Protocollazione.Providers.Dalbeno
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://dalbeno.it/protocollo/schemixsd/aggiornaProtocollo")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://dalbeno.it/protocollo/schemixsd/aggiornaProtocollo", IsNullable=false)]
    public partial class AggiornamentoProtocolloRequest {
        
        private Utente utenteField;
        
        private ProtocolloRequest registrazioneField;
        
        private string oggettoField;
        
        private MittentiAgg mittentiField;
        
        private DestinatariAgg destinatariField;
        
        private UfficiAgg ufficiField;
        
        private DocumentiAgg documentiField;
        
        private ClassificheAgg classificheField;
        
        private EstremiDocumento estremiDocumentoField;
        
        private System.DateTime dataRicezioneSpedizioneField;
        
        private bool dataRicezioneSpedizioneFieldSpecified;
        
        private string tipoMittenteMailField;
        
        private PraticheAgg praticheField;
        
        private EstremiProvvedimento provvedimentoField;
        
        private PrecedentiAgg precedentiField;
        
        private string oggettoProtocolloField;
        
        private string codiceUfficioOperanteField;
        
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
        public MittentiAgg mittenti {
            get {
                return this.mittentiField;
            }
            set {
                this.mittentiField = value;
            }
        }
        
        /// <remarks/>
        public DestinatariAgg destinatari {
            get {
                return this.destinatariField;
            }
            set {
                this.destinatariField = value;
            }
        }
        
        /// <remarks/>
        public UfficiAgg uffici {
            get {
                return this.ufficiField;
            }
            set {
                this.ufficiField = value;
            }
        }
        
        /// <remarks/>
        public DocumentiAgg documenti {
            get {
                return this.documentiField;
            }
            set {
                this.documentiField = value;
            }
        }
        
        /// <remarks/>
        public ClassificheAgg classifiche {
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
        public PraticheAgg pratiche {
            get {
                return this.praticheField;
            }
            set {
                this.praticheField = value;
            }
        }
        
        /// <remarks/>
        public EstremiProvvedimento provvedimento {
            get {
                return this.provvedimentoField;
            }
            set {
                this.provvedimentoField = value;
            }
        }
        
        /// <remarks/>
        public PrecedentiAgg precedenti {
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
        public string codiceUfficioOperante {
            get {
                return this.codiceUfficioOperanteField;
            }
            set {
                this.codiceUfficioOperanteField = value;
            }
        }
    }
}
