namespace School.Net.Protocollazione.Providers.Dalbeno {
    using System.Xml.Serialization;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dalbeno.it/protocollo/schemixsd/tipiGenerali")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class EstremiDocumento {
        
        private string numeroField;
        
        private System.DateTime dataField;

        private bool dataFieldSpecified;

        private ushort annoField;

        private bool annoFieldSpecified;

        private string tipoField;
        
        public string numero {
            get {
                return this.numeroField;
            }
            set {
                this.numeroField = value;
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
        
        public ushort anno {
            get {
                return this.annoField;
            }
            set {
                this.annoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool annoSpecified {
            get {
                return this.annoFieldSpecified;
            }
            set {
                this.annoFieldSpecified = value;
            }
        }
        
        public string tipo {
            get {
                return this.tipoField;
            }
            set {
                this.tipoField = value;
            }
        }
    }
}
