namespace School.Net.Protocollazione.Providers.Dalbeno
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dalbeno.it/protocollo/schemixsd/tipiGenerali")]
    public partial class IdProtocollo {
        
        private long progDocField;
        
        private string progMoviField;
        
        /// <remarks/>
        public long progDoc {
            get {
                return this.progDocField;
            }
            set {
                this.progDocField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string progMovi {
            get {
                return this.progMoviField;
            }
            set {
                this.progMoviField = value;
            }
        }
    }
}
