namespace School.Net.Protocollazione.Providers.Dalbeno
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://dalbeno.it/protocollo/schemixsd/nuovaAnagrafica")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://dalbeno.it/protocollo/schemixsd/nuovaAnagrafica", IsNullable = false)]
    public class NuovaAnagraficaResponse
    {

        private Errore erroreField;

        private bool esitoField;

        public Errore errore
        {
            get
            {
                return this.erroreField;
            }
            set
            {
                this.erroreField = value;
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
