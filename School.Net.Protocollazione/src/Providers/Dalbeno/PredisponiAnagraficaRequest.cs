using School.Net.Protocollazione.WSDalbenoProtocollo;
namespace School.Net.Protocollazione.Providers.Dalbeno
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://dalbeno.it/protocollo/schemixsd/predisponiAnagrafica")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://dalbeno.it/protocollo/schemixsd/predisponiAnagrafica", IsNullable = false)]
    public class PredisponiAnagraficaRequest
    {

        private Utente utenteField;

        private DatiAnagrafica anagraficaField;

        public Utente utente
        {
            get
            {
                return this.utenteField;
            }
            set
            {
                this.utenteField = value;
            }
        }

        public DatiAnagrafica anagrafica
        {
            get
            {
                return this.anagraficaField;
            }
            set
            {
                this.anagraficaField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://dalbeno.it/protocollo/schemixsd/predisponiAnagrafica")]
    public class DatiAnagrafica
    {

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

        public string denominazione
        {
            get
            {
                return this.denominazioneField;
            }
            set
            {
                this.denominazioneField = value;
            }
        }

        public string cognome
        {
            get
            {
                return this.cognomeField;
            }
            set
            {
                this.cognomeField = value;
            }
        }

        public string nome
        {
            get
            {
                return this.nomeField;
            }
            set
            {
                this.nomeField = value;
            }
        }

        public string codiceFiscale
        {
            get
            {
                return this.codiceFiscaleField;
            }
            set
            {
                this.codiceFiscaleField = value;
            }
        }

        public string partitaIva
        {
            get
            {
                return this.partitaIvaField;
            }
            set
            {
                this.partitaIvaField = value;
            }
        }

        public string titolo
        {
            get
            {
                return this.titoloField;
            }
            set
            {
                this.titoloField = value;
            }
        }

        public string indirizzo
        {
            get
            {
                return this.indirizzoField;
            }
            set
            {
                this.indirizzoField = value;
            }
        }

        public string comune
        {
            get
            {
                return this.comuneField;
            }
            set
            {
                this.comuneField = value;
            }
        }

        public string provincia
        {
            get
            {
                return this.provinciaField;
            }
            set
            {
                this.provinciaField = value;
            }
        }

        public string cap
        {
            get
            {
                return this.capField;
            }
            set
            {
                this.capField = value;
            }
        }

        public string stato
        {
            get
            {
                return this.statoField;
            }
            set
            {
                this.statoField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime dataNascita
        {
            get
            {
                return this.dataNascitaField;
            }
            set
            {
                this.dataNascitaField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dataNascitaSpecified
        {
            get
            {
                return this.dataNascitaFieldSpecified;
            }
            set
            {
                this.dataNascitaFieldSpecified = value;
            }
        }

        public string localitaNascita
        {
            get
            {
                return this.localitaNascitaField;
            }
            set
            {
                this.localitaNascitaField = value;
            }
        }

        public string provNascita
        {
            get
            {
                return this.provNascitaField;
            }
            set
            {
                this.provNascitaField = value;
            }
        }

        public Sesso sesso
        {
            get
            {
                return this.sessoField;
            }
            set
            {
                this.sessoField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool sessoSpecified
        {
            get
            {
                return this.sessoFieldSpecified;
            }
            set
            {
                this.sessoFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("email", Namespace = "http://dalbeno.it/protocollo/schemixsd/tipiAnagrafica", IsNullable = false)]
        public EmailAnagrafica[] emailList
        {
            get
            {
                return this.emailListField;
            }
            set
            {
                this.emailListField = value;
            }
        }
    }
}
