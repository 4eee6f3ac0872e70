using School.Net.Protocollazione.WSDalbenoProtocollo;
namespace School.Net.Protocollazione.Providers.Dalbeno
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://dalbeno.it/protocollo/schemixsd/interrogaProtocollo")]
    public class CorrispondenteRicercaCodice
    {

        private string valoreField;

        private operatoreRelazionaleUIC relazioneField;

        public string valore
        {
            get
            {
                return this.valoreField;
            }
            set
            {
                this.valoreField = value;
            }
        }

        public operatoreRelazionaleUIC relazione
        {
            get
            {
                return this.relazioneField;
            }
            set
            {
                this.relazioneField = value;
            }
        }
    }
}
