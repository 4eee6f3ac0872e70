namespace School.Net.Protocollazione.WSDalbenoProtocollo
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dalbeno.it/protocollo/schemixsd/tipiAnagrafica")]
    public partial class NuovaAnagrafica {
        
        private string codAnaField;
        
        private string descAnaField;
        
        private string codTipoAnaField;
        
        private string cognomeField;
        
        private string nomeField;
        
        private string titoloField;
        
        private string denominazField;
        
        private string indirizzoField;
        
        private string localitaField;
        
        private string provinciaField;
        
        private string capField;
        
        private string statoField;
        
        private string codfisField;
        
        private string pivaField;
        
        private string codQualDipeField;
        
        private string siglaField;
        
        private System.DateTime datanascField;
        
        private bool datanascFieldSpecified;
        
        private string locnascField;
        
        private string provnascField;
        
        private NuovaAnagraficaSesso sessoField;
        
        private bool sessoFieldSpecified;
        
        private string desc_ana_2Field;
        
        private string codTipolAnaField;
        
        private string flImportGdField;
        
        private string flUtilizzaProtField;
        
        private string flNoAlberoField;
        
        private string livAbilField;
        
        private bool disattivatoField;
        
        private bool disattivatoFieldSpecified;
        
        private bool certificataField;
        
        private bool certificataFieldSpecified;
        
        private EmailAnagrafica[] emailListField;
        
        /// <remarks/>
        public string codAna {
            get {
                return this.codAnaField;
            }
            set {
                this.codAnaField = value;
            }
        }
        
        /// <remarks/>
        public string descAna {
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
        public string titolo {
            get {
                return this.titoloField;
            }
            set {
                this.titoloField = value;
            }
        }
        
        /// <remarks/>
        public string denominaz {
            get {
                return this.denominazField;
            }
            set {
                this.denominazField = value;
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
        public string localita {
            get {
                return this.localitaField;
            }
            set {
                this.localitaField = value;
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
        public string codQualDipe {
            get {
                return this.codQualDipeField;
            }
            set {
                this.codQualDipeField = value;
            }
        }
        
        /// <remarks/>
        public string sigla {
            get {
                return this.siglaField;
            }
            set {
                this.siglaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime datanasc {
            get {
                return this.datanascField;
            }
            set {
                this.datanascField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool datanascSpecified {
            get {
                return this.datanascFieldSpecified;
            }
            set {
                this.datanascFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string locnasc {
            get {
                return this.locnascField;
            }
            set {
                this.locnascField = value;
            }
        }
        
        /// <remarks/>
        public string provnasc {
            get {
                return this.provnascField;
            }
            set {
                this.provnascField = value;
            }
        }
        
        /// <remarks/>
        public NuovaAnagraficaSesso sesso {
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
        public string desc_ana_2 {
            get {
                return this.desc_ana_2Field;
            }
            set {
                this.desc_ana_2Field = value;
            }
        }
        
        /// <remarks/>
        public string codTipolAna {
            get {
                return this.codTipolAnaField;
            }
            set {
                this.codTipolAnaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string flImportGd {
            get {
                return this.flImportGdField;
            }
            set {
                this.flImportGdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string flUtilizzaProt {
            get {
                return this.flUtilizzaProtField;
            }
            set {
                this.flUtilizzaProtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string flNoAlbero {
            get {
                return this.flNoAlberoField;
            }
            set {
                this.flNoAlberoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string livAbil {
            get {
                return this.livAbilField;
            }
            set {
                this.livAbilField = value;
            }
        }
        
        /// <remarks/>
        public bool disattivato {
            get {
                return this.disattivatoField;
            }
            set {
                this.disattivatoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool disattivatoSpecified {
            get {
                return this.disattivatoFieldSpecified;
            }
            set {
                this.disattivatoFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool certificata {
            get {
                return this.certificataField;
            }
            set {
                this.certificataField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool certificataSpecified {
            get {
                return this.certificataFieldSpecified;
            }
            set {
                this.certificataFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("email", IsNullable=false)]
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
