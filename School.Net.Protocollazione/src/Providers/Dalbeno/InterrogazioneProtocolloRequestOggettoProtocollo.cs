using School.Net.Protocollazione.WSDalbenoProtocollo;
namespace School.Net.Protocollazione.Providers.Dalbeno
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://dalbeno.it/protocollo/schemixsd/interrogaProtocollo")]
    public class InterrogazioneProtocolloRequestOggettoProtocollo
    {

        private string valoreField;

        private operatoreRelazionaleUICF relazioneField;

        private bool relazioneFieldSpecified;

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

        public operatoreRelazionaleUICF relazione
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

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool relazioneSpecified
        {
            get
            {
                return this.relazioneFieldSpecified;
            }
            set
            {
                this.relazioneFieldSpecified = value;
            }
        }
    }
}
