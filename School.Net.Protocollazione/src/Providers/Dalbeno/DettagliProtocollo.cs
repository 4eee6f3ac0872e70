namespace School.Net.Protocollazione.Providers.Dalbeno {
    using System.Xml.Serialization;
    using System;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dalbeno.it/protocollo/schemixsd/dettagliProtocollo")]
    public class DettagliProtocollo {
        
        private DettagliProtocollo1 infoGeneraliField;
        
        private Corrispondente[] mittentiField;
        
        private Destinatario[] destinatariField;
        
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
        
        /// <remarks/>
        public DettagliProtocollo1 infoGenerali {
            get {
                return this.infoGeneraliField;
            }
            set {
                this.infoGeneraliField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("mittente", IsNullable=false)]
        public Corrispondente[] mittenti {
            get {
                return this.mittentiField;
            }
            set {
                this.mittentiField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("destinatario", IsNullable=false)]
        public Destinatario[] destinatari {
            get {
                return this.destinatariField;
            }
            set {
                this.destinatariField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("ufficio", IsNullable=false)]
        public Corrispondente[] uffici {
            get {
                return this.ufficiField;
            }
            set {
                this.ufficiField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("precedente", IsNullable=false)]
        public Precedente[] precedenti {
            get {
                return this.precedentiField;
            }
            set {
                this.precedentiField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("classifica", IsNullable=false)]
        public ClassificaView[] classifiche {
            get {
                return this.classificheField;
            }
            set {
                this.classificheField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("documento", IsNullable=false)]
        public DocumentoAllegato[] documenti {
            get {
                return this.documentiField;
            }
            set {
                this.documentiField = value;
            }
        }
        
        /// <remarks/>
        public DocumentoInCarico documentoInCarico {
            get {
                return this.documentoInCaricoField;
            }
            set {
                this.documentoInCaricoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("pratica", IsNullable=false)]
        public Pratica[] pratiche {
            get {
                return this.praticheField;
            }
            set {
                this.praticheField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("mnemonico", IsNullable=false)]
        public MnemonicoView[] mnemonici {
            get {
                return this.mnemoniciField;
            }
            set {
                this.mnemoniciField = value;
            }
        }
        
        /// <remarks/>
        public Sigle sigle {
            get {
                return this.sigleField;
            }
            set {
                this.sigleField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("allegato", IsNullable=false)]
        public Allegato[] allegati {
            get {
                return this.allegatiField;
            }
            set {
                this.allegatiField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("protocollo", IsNullable=false)]
        public Protocollo[] riprotocollazioni {
            get {
                return this.riprotocollazioniField;
            }
            set {
                this.riprotocollazioniField = value;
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
    }
}
