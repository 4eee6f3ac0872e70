using System.Xml.Serialization;

namespace School.Net.Protocollazione.Providers.Dalbeno
{
    #pragma warning disable 1591

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://dalbeno.it/protocollo/schemixsd/abilAperturaPratica")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://dalbeno.it/protocollo/schemixsd/abilAperturaPratica", IsNullable = false)]
    public partial class AbilAperturaPraticaResponse
    {

        private object itemField;

        private bool esitoField;

        [System.Xml.Serialization.XmlElementAttribute("abilitato", typeof(bool))]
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
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://dalbeno.it/protocollo/schemixsd/aggiornaAnagrafica")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://dalbeno.it/protocollo/schemixsd/aggiornaAnagrafica", IsNullable = false)]
    public partial class AggiornamentoAnagraficaResponse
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
#pragma warning restore 1591
