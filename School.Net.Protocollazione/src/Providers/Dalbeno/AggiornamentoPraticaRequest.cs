namespace School.Net.Protocollazione.Providers.Dalbeno
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://dalbeno.it/protocollo/schemixsd/aggiornaPratica")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://dalbeno.it/protocollo/schemixsd/aggiornaPratica", IsNullable=false)]
    public partial class AggiornamentoPraticaRequest {
        
        private Utente utenteField;
        
        private PraticaRequest praticaField;
        
        private System.DateTime dataField;
        
        private bool dataFieldSpecified;
        
        private NoteAgg noteField;
        
        private string oggettoField;
        
        private string codiceTipoPraticaField;
        
        private UfficiAggPrat ufficiField;
        
        private PraticaDataAc praticaAcField;
        
        private AggiornamentoPraticaRequestDataChiusura dataChiusuraField;
        
        private string statoField;
        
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
        public PraticaRequest pratica {
            get {
                return this.praticaField;
            }
            set {
                this.praticaField = value;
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
        public NoteAgg note {
            get {
                return this.noteField;
            }
            set {
                this.noteField = value;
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
        public string codiceTipoPratica {
            get {
                return this.codiceTipoPraticaField;
            }
            set {
                this.codiceTipoPraticaField = value;
            }
        }
        
        /// <remarks/>
        public UfficiAggPrat uffici {
            get {
                return this.ufficiField;
            }
            set {
                this.ufficiField = value;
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
        public AggiornamentoPraticaRequestDataChiusura dataChiusura {
            get {
                return this.dataChiusuraField;
            }
            set {
                this.dataChiusuraField = value;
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
    }
}
