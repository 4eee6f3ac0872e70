namespace School.Net.Protocollazione.Providers.Dalbeno {
    using System.Xml.Serialization;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dalbeno.it/protocollo/schemixsd/tipiGenerali")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UfficioAgg))]
    public partial class UfficioInsProto {
        
        private string codiceField;
        
        private string descrizioneField;
        
        private System.DateTime dataRiferimField;

        private bool dataRiferimFieldSpecified;

        private string numRiferimField;
        
        private string noteField;
        
        private string modalitaTrasmissioneField;
        
        private string tipoField;
        
        private bool invioMailField;

        private bool invioMailFieldSpecified;

        private bool invioMailAllegatiField;

        private bool invioMailAllegatiFieldSpecified;

        private bool invioMailCcField;

        private bool invioMailCcFieldSpecified;

        private bool invioMailRrField;

        private bool invioMailRrFieldSpecified;

        private bool giaInviatoField;

        private bool giaInviatoFieldSpecified;
        
        public string codice {
            get {
                return this.codiceField;
            }
            set {
                this.codiceField = value;
            }
        }
        
        public string descrizione {
            get {
                return this.descrizioneField;
            }
            set {
                this.descrizioneField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime dataRiferim {
            get {
                return this.dataRiferimField;
            }
            set {
                this.dataRiferimField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dataRiferimSpecified {
            get {
                return this.dataRiferimFieldSpecified;
            }
            set {
                this.dataRiferimFieldSpecified = value;
            }
        }
        
        public string numRiferim {
            get {
                return this.numRiferimField;
            }
            set {
                this.numRiferimField = value;
            }
        }
        
        public string note {
            get {
                return this.noteField;
            }
            set {
                this.noteField = value;
            }
        }
        
        public string modalitaTrasmissione {
            get {
                return this.modalitaTrasmissioneField;
            }
            set {
                this.modalitaTrasmissioneField = value;
            }
        }
        
        public string tipo {
            get {
                return this.tipoField;
            }
            set {
                this.tipoField = value;
            }
        }
        
        public bool invioMail {
            get {
                return this.invioMailField;
            }
            set {
                this.invioMailField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool invioMailSpecified {
            get {
                return this.invioMailFieldSpecified;
            }
            set {
                this.invioMailFieldSpecified = value;
            }
        }
        
        public bool invioMailAllegati {
            get {
                return this.invioMailAllegatiField;
            }
            set {
                this.invioMailAllegatiField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool invioMailAllegatiSpecified {
            get {
                return this.invioMailAllegatiFieldSpecified;
            }
            set {
                this.invioMailAllegatiFieldSpecified = value;
            }
        }
        
        public bool invioMailCc {
            get {
                return this.invioMailCcField;
            }
            set {
                this.invioMailCcField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool invioMailCcSpecified {
            get {
                return this.invioMailCcFieldSpecified;
            }
            set {
                this.invioMailCcFieldSpecified = value;
            }
        }
        
        public bool invioMailRr {
            get {
                return this.invioMailRrField;
            }
            set {
                this.invioMailRrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool invioMailRrSpecified {
            get {
                return this.invioMailRrFieldSpecified;
            }
            set {
                this.invioMailRrFieldSpecified = value;
            }
        }
        
        public bool giaInviato {
            get {
                return this.giaInviatoField;
            }
            set {
                this.giaInviatoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool giaInviatoSpecified {
            get {
                return this.giaInviatoFieldSpecified;
            }
            set {
                this.giaInviatoFieldSpecified = value;
            }
        }
    }
}
