namespace School.Net.Protocollazione.Providers.Dalbeno
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://dalbeno.it/protocollo/schemixsd/predisponiAnagrafica")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://dalbeno.it/protocollo/schemixsd/predisponiAnagrafica", IsNullable = false)]
    public class PredisponiAnagraficaResponse
    {

        private object itemField;

        private bool esitoField;

        private string anagraficheTrovateField;

        [System.Xml.Serialization.XmlElementAttribute("anagrafica", typeof(AnagraficaView))]
        [System.Xml.Serialization.XmlElementAttribute("errore", typeof(Errore))]
        public object Item
        {
            get
            {
                return this.itemField;
            }
            set
            {
                this.itemField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool esito
        {
            get
            {
                return this.esitoField;
            }
            set
            {
                this.esitoField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
        public string anagraficheTrovate
        {
            get
            {
                return this.anagraficheTrovateField;
            }
            set
            {
                this.anagraficheTrovateField = value;
            }
        }
    }
}
