namespace School.Net.Protocollazione.WSDalbenoProtocollo
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://dalbeno.it/protocollo/schemixsd/tipiAnagrafica")]
    public partial class AnagraficaRicercaCodAna {
        
        private string valoreField;
        
        private operatoreRelazionaleUI relazioneField;
        
        private bool relazioneFieldSpecified;
        
        /// <remarks/>
        public string valore {
            get {
                return this.valoreField;
            }
            set {
                this.valoreField = value;
            }
        }
        
        /// <remarks/>
        public operatoreRelazionaleUI relazione {
            get {
                return this.relazioneField;
            }
            set {
                this.relazioneField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool relazioneSpecified {
            get {
                return this.relazioneFieldSpecified;
            }
            set {
                this.relazioneFieldSpecified = value;
            }
        }
    }
}
