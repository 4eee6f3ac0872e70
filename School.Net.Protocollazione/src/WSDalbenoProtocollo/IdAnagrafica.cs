namespace School.Net.Protocollazione.WSDalbenoProtocollo
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dalbeno.it/protocollo/schemixsd/tipiAnagrafica")]
    public partial class IdAnagrafica {
        
        private string codAnaField;
        
        private string descAnaField;
        
        /// <remarks/>
        public string codAna {
            get {
                return this.codAnaField;
            }
            set {
                this.codAnaField = value;
            }
        }
        
        /// <remarks/>
        public string descAna {
            get {
                return this.descAnaField;
            }
            set {
                this.descAnaField = value;
            }
        }
    }
}
