namespace School.Net.Protocollazione.WSDalbenoProtocollo
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://dalbeno.it/protocollo/schemixsd/tipiAnagrafica")]
    public partial class AnagraficaRicercaEmail {
        
        private tipoEmailAnagrafica tipoField;
        
        private bool tipoFieldSpecified;
        
        private operatoreRelazionaleUIC relazioneField;
        
        private bool relazioneFieldSpecified;

        private string valoreField;
        
        /// <remarks/>
        public tipoEmailAnagrafica tipo {
            get {
                return this.tipoField;
            }
            set {
                this.tipoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool tipoSpecified {
            get {
                return this.tipoFieldSpecified;
            }
            set {
                this.tipoFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public operatoreRelazionaleUIC relazione {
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
        
        /// <remarks/>
        public string valore {
            get {
                return this.valoreField;
            }
            set {
                this.valoreField = value;
            }
        }
    }
}
