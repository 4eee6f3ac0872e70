namespace School.Net.Protocollazione.WSDalbenoProtocollo
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://dalbeno.it/protocollo/schemixsd/predisponiAnagrafica")]
    public partial class PredisponiAnagraficaResponse {
        
        private object itemField;
        
        private bool esitoField;
        
        private string anagraficheTrovateField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("anagrafica", typeof(AnagraficaView))]
        [System.Xml.Serialization.XmlElementAttribute("errore", typeof(Errore))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool esito {
            get {
                return this.esitoField;
            }
            set {
                this.esitoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string anagraficheTrovate {
            get {
                return this.anagraficheTrovateField;
            }
            set {
                this.anagraficheTrovateField = value;
            }
        }
    }
}
