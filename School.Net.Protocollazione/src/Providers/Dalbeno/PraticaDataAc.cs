using School.Net.Protocollazione.WSDalbenoProtocollo;
namespace School.Net.Protocollazione.Providers.Dalbeno
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dalbeno.it/protocollo/schemixsd/tipiGenerali")]
    public partial class PraticaDataAc {
        
        private System.DateTime dataField;
        
        private bool dataFieldSpecified;
        
        private PraticaAC praticaAcField;
        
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
        public PraticaAC praticaAc {
            get {
                return this.praticaAcField;
            }
            set {
                this.praticaAcField = value;
            }
        }
    }
}
