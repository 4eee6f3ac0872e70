namespace School.Net.Protocollazione.Providers.Dalbeno
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dalbeno.it/protocollo/schemixsd/aggiornaPratica")]
    public partial class UfficiAggPrat {
        
        private UfficioAggPrat[] ufficioField;
        
        private bool _virtualField;
        
        private bool _virtualFieldSpecified;
        
        private bool statoParzialeField;
        
        private bool statoParzialeFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ufficio")]
        public UfficioAggPrat[] ufficio {
            get {
                return this.ufficioField;
            }
            set {
                this.ufficioField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("virtual")]
        public bool _virtual {
            get {
                return this._virtualField;
            }
            set {
                this._virtualField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool _virtualSpecified {
            get {
                return this._virtualFieldSpecified;
            }
            set {
                this._virtualFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool statoParziale {
            get {
                return this.statoParzialeField;
            }
            set {
                this.statoParzialeField = value;
            }
        }
        
        /// <remarks/>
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
