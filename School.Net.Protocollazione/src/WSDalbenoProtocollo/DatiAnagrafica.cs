namespace School.Net.Protocollazione.WSDalbenoProtocollo
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dalbeno.it/protocollo/schemixsd/predisponiAnagrafica")]
    public partial class DatiAnagrafica {
        
        private string denominazioneField;
        
        private string cognomeField;
        
        private string nomeField;
        
        private string codiceFiscaleField;
        
        private string partitaIvaField;
        
        private string titoloField;
        
        private string indirizzoField;
        
        private string comuneField;
        
        private string provinciaField;
        
        private string capField;
        
        private string statoField;

        private System.DateTime dataNascitaField;
        
        private bool dataNascitaFieldSpecified;
        
        private string localitaNascitaField;
        
        private string provNascitaField;
        
        private Sesso sessoField;
        
        private bool sessoFieldSpecified;
        
        private EmailAnagrafica[] emailListField;
        
        /// <remarks/>
        public string denominazione {
            get {
                return this.denominazioneField;
            }
            set {
                this.denominazioneField = value;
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
        public string nome {
            get {
                return this.nomeField;
            }
            set {
                this.nomeField = value;
            }
        }
        
        /// <remarks/>
        public string codiceFiscale {
            get {
                return this.codiceFiscaleField;
            }
            set {
                this.codiceFiscaleField = value;
            }
        }
        
        /// <remarks/>
        public string partitaIva {
            get {
                return this.partitaIvaField;
            }
            set {
                this.partitaIvaField = value;
            }
        }
        
        /// <remarks/>
        public string titolo {
            get {
                return this.titoloField;
            }
            set {
                this.titoloField = value;
            }
        }
        
        /// <remarks/>
        public string indirizzo {
            get {
                return this.indirizzoField;
            }
            set {
                this.indirizzoField = value;
            }
        }
        
        /// <remarks/>
        public string comune {
            get {
                return this.comuneField;
            }
            set {
                this.comuneField = value;
            }
        }
        
        /// <remarks/>
        public string provincia {
            get {
                return this.provinciaField;
            }
            set {
                this.provinciaField = value;
            }
        }
        
        /// <remarks/>
        public string cap {
            get {
                return this.capField;
            }
            set {
                this.capField = value;
            }
        }
        
        /// <remarks/>
        public string stato {
            get {
                return this.statoField;
            }
            set {
                this.statoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime dataNascita {
            get {
                return this.dataNascitaField;
            }
            set {
                this.dataNascitaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dataNascitaSpecified {
            get {
                return this.dataNascitaFieldSpecified;
            }
            set {
                this.dataNascitaFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string localitaNascita {
            get {
                return this.localitaNascitaField;
            }
            set {
                this.localitaNascitaField = value;
            }
        }
        
        /// <remarks/>
        public string provNascita {
            get {
                return this.provNascitaField;
            }
            set {
                this.provNascitaField = value;
            }
        }
        
        /// <remarks/>
        public Sesso sesso {
            get {
                return this.sessoField;
            }
            set {
                this.sessoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool sessoSpecified {
            get {
                return this.sessoFieldSpecified;
            }
            set {
                this.sessoFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("email", Namespace="http://dalbeno.it/protocollo/schemixsd/tipiAnagrafica", IsNullable=false)]
        public EmailAnagrafica[] emailList {
            get {
                return this.emailListField;
            }
            set {
                this.emailListField = value;
            }
        }
    }
}
