namespace School.Net.ISEE.INPS.Classes {
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;

    [Serializable]
    [GeneratedCode("xsd", "4.8.3928.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://inps.it/ISEERiforma")]
    public class TypeRicercaCF {
        private string codiceFiscaleField;
        
        private System.DateTime dataValiditaField;
        private bool dataValiditaFieldSpecified;

        private TypePrestazioneDaErogare prestazioneDaErogareField;
        private bool prestazioneDaErogareFieldSpecified;

        private string protocolloDomandaEnteErogatoreField;

        private TypeStatoDomandaPrestazione statodomandaPrestazioneField;
        private bool statodomandaPrestazioneFieldSpecified;

        [XmlAttribute()]
        public string CodiceFiscale {
            get {
                return this.codiceFiscaleField;
            }
            set {
                this.codiceFiscaleField = value;
            }
        }

        [XmlAttribute(DataType = "date")]
        public System.DateTime DataValidita {
            get {
                return this.dataValiditaField;
            }
            set {
                this.dataValiditaField = value;
            }
        }

        [XmlIgnore()]
        public bool DataValiditaSpecified {
            get {
                return this.dataValiditaFieldSpecified;
            }
            set {
                this.dataValiditaFieldSpecified = value;
            }
        }

        [XmlAttribute()]
        public TypePrestazioneDaErogare PrestazioneDaErogare {
            get {
                return this.prestazioneDaErogareField;
            }
            set {
                this.prestazioneDaErogareField = value;
            }
        }

        [XmlIgnore()]
        public bool PrestazioneDaErogareSpecified {
            get {
                return this.prestazioneDaErogareFieldSpecified;
            }
            set {
                this.prestazioneDaErogareFieldSpecified = value;
            }
        }

        [XmlAttribute()]
        public string ProtocolloDomandaEnteErogatore {
            get {
                return this.protocolloDomandaEnteErogatoreField;
            }
            set {
                this.protocolloDomandaEnteErogatoreField = value;
            }
        }

        [XmlAttribute()]
        public TypeStatoDomandaPrestazione StatodomandaPrestazione {
            get {
                return this.statodomandaPrestazioneField;
            }
            set {
                this.statodomandaPrestazioneField = value;
            }
        }

        [XmlIgnore()]
        public bool StatodomandaPrestazioneSpecified {
            get {
                return this.statodomandaPrestazioneFieldSpecified;
            }
            set {
                this.statodomandaPrestazioneFieldSpecified = value;
            }
        }
    }
}
