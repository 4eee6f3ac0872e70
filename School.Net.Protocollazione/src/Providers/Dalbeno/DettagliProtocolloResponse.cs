namespace School.Net.Protocollazione.Providers.Dalbeno {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://dalbeno.it/protocollo/schemixsd/dettagliProtocollo")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://dalbeno.it/protocollo/schemixsd/dettagliProtocollo", IsNullable=false)]
    public partial class DettagliProtocolloResponse {
        
        private object itemField;
        
        private bool esitoField;
        
        [System.Xml.Serialization.XmlElementAttribute("dettagliProtocollo", typeof(DettagliProtocollo))]
        [System.Xml.Serialization.XmlElementAttribute("errore", typeof(Errore))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool esito {
            get {
                return this.esitoField;
            }
            set {
                this.esitoField = value;
            }
        }
    }
}
