namespace School.Net.Protocollazione.WSDalbenoProtocollo
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dalbeno.it/protocollo/schemixsd/tipiAnagrafica")]
    public partial class AnagraficaRicerca {
        
        private AnagraficaRicercaCodAna codAnaField;
        
        private AnagraficaRicercaDescAna descAnaField;
        
        private string codTipoAnaField;
        
        private string codfisField;
        
        private string pivaField;
        
        private string nomeField;
        
        private string cognomeField;
        
        private string codUffField;
        
        private AnagraficaRicercaEmail emailField;
        
        private bool conCasellaField;
        
        private bool conCasellaFieldSpecified;
        
        private bool attivaField;
        
        private bool attivaFieldSpecified;
        
        /// <remarks/>
        public AnagraficaRicercaCodAna codAna {
            get {
                return this.codAnaField;
            }
            set {
                this.codAnaField = value;
            }
        }
        
        /// <remarks/>
        public AnagraficaRicercaDescAna descAna {
            get {
                return this.descAnaField;
            }
            set {
                this.descAnaField = value;
            }
        }
        
        /// <remarks/>
        public string codTipoAna {
            get {
                return this.codTipoAnaField;
            }
            set {
                this.codTipoAnaField = value;
            }
        }
        
        /// <remarks/>
        public string codfis {
            get {
                return this.codfisField;
            }
            set {
                this.codfisField = value;
            }
        }
        
        /// <remarks/>
        public string piva {
            get {
                return this.pivaField;
            }
            set {
                this.pivaField = value;
            }
        }
        
        /// <remarks/>
        public string nome {
            get {
                return this.nomeField;
            }
            set {
                this.nomeField = value;
            }
        }
        
        /// <remarks/>
        public string cognome {
            get {
                return this.cognomeField;
            }
            set {
                this.cognomeField = value;
            }
        }
        
        /// <remarks/>
        public string codUff {
            get {
                return this.codUffField;
            }
            set {
                this.codUffField = value;
            }
        }
        
        /// <remarks/>
        public AnagraficaRicercaEmail email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
        
        /// <remarks/>
        public bool conCasella {
            get {
                return this.conCasellaField;
            }
            set {
                this.conCasellaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool conCasellaSpecified {
            get {
                return this.conCasellaFieldSpecified;
            }
            set {
                this.conCasellaFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool attiva {
            get {
                return this.attivaField;
            }
            set {
                this.attivaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool attivaSpecified {
            get {
                return this.attivaFieldSpecified;
            }
            set {
                this.attivaFieldSpecified = value;
            }
        }
    }
}
