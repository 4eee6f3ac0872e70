namespace School.Net.Protocollazione.Providers.Dalbeno {
    using System.Xml.Serialization;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dalbeno.it/protocollo/schemixsd/aggiornaProtocollo")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DocumentoAgg {
        
        private string idField;
        
        private string nomeField;
        
        private bool isPrimarioField;

        private bool isPrimarioFieldSpecified;

        private long idDocField;

        private bool idDocFieldSpecified;

        private bool eliminaField;

        private bool eliminaFieldSpecified;
        
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public string nome {
            get {
                return this.nomeField;
            }
            set {
                this.nomeField = value;
            }
        }
        
        public bool isPrimario {
            get {
                return this.isPrimarioField;
            }
            set {
                this.isPrimarioField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isPrimarioSpecified {
            get {
                return this.isPrimarioFieldSpecified;
            }
            set {
                this.isPrimarioFieldSpecified = value;
            }
        }
        
        public long idDoc {
            get {
                return this.idDocField;
            }
            set {
                this.idDocField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool idDocSpecified {
            get {
                return this.idDocFieldSpecified;
            }
            set {
                this.idDocFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool elimina {
            get {
                return this.eliminaField;
            }
            set {
                this.eliminaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eliminaSpecified {
            get {
                return this.eliminaFieldSpecified;
            }
            set {
                this.eliminaFieldSpecified = value;
            }
        }
    }
}
