namespace School.Net.Protocollazione.Providers.Dalbeno
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://dalbeno.it/protocollo/schemixsd/riprotocolla")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://dalbeno.it/protocollo/schemixsd/riprotocolla", IsNullable = false)]
    public class RiprotocollazioneResponse
    {

        private object itemField;

        private bool esitoField;

        [System.Xml.Serialization.XmlElementAttribute("errore", typeof(Errore))]
        [System.Xml.Serialization.XmlElementAttribute("registrazione", typeof(ProtocolloResponse))]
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
    }
}
