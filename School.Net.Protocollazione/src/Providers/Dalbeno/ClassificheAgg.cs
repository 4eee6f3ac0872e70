namespace School.Net.Protocollazione.Providers.Dalbeno {
    using System.Xml.Serialization;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dalbeno.it/protocollo/schemixsd/aggiornaProtocollo")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ClassificheAgg {
        
        private ClassificaAgg[] classificaField;
        
        private bool _virtualField;

        private bool _virtualFieldSpecified;

        private bool statoParzialeField;

        private bool statoParzialeFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute("classifica")]
        public ClassificaAgg[] classifica {
            get {
                return this.classificaField;
            }
            set {
                this.classificaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("virtual")]
        public bool _virtual {
            get {
                return this._virtualField;
            }
            set {
                this._virtualField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool _virtualSpecified {
            get {
                return this._virtualFieldSpecified;
            }
            set {
                this._virtualFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool statoParziale {
            get {
                return this.statoParzialeField;
            }
            set {
                this.statoParzialeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool statoParzialeSpecified {
            get {
                return this.statoParzialeFieldSpecified;
            }
            set {
                this.statoParzialeFieldSpecified = value;
            }
        }
    }
}
