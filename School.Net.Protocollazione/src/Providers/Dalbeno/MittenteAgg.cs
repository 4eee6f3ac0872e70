namespace School.Net.Protocollazione.Providers.Dalbeno {
    using System.Xml.Serialization;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dalbeno.it/protocollo/schemixsd/aggiornaProtocollo")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class MittenteAgg : MittenteInsProto {
        
        private bool eliminaField;
        
        private bool eliminaFieldSpecified;
        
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
