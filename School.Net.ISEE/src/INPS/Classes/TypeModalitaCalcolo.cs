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
    public class TypeModalitaCalcolo {
        private decimal sommaRedditiComponentiField;
        
        private decimal sommaRedditiComponentiCorrenteField;
        private bool sommaRedditiComponentiCorrenteFieldSpecified;

        private decimal redditoFigurativoPatrimonioMobiliareField;
        
        private decimal detrazioniField;
        
        private decimal iSRField;
        
        private decimal patrimonioMobiliareField;
        
        private decimal detrazionePatrimonioMobiliareField;
        
        private decimal patrimonioImmobiliareField;
        
        private decimal detrazionePatrimonioImmobiliareField;
        
        private decimal iSPField;
        
        private decimal iSEField;
        
        private decimal parametroNucleoField;
        
        private decimal maggiorazioniField;
        
        private decimal scalaEquivalenzaField;

        [XmlAttribute()]
        public decimal SommaRedditiComponenti {
            get {
                return this.sommaRedditiComponentiField;
            }
            set {
                this.sommaRedditiComponentiField = value;
            }
        }

        [XmlAttribute()]
        public decimal SommaRedditiComponentiCorrente {
            get {
                return this.sommaRedditiComponentiCorrenteField;
            }
            set {
                this.sommaRedditiComponentiCorrenteField = value;
            }
        }

        [XmlIgnore()]
        public bool SommaRedditiComponentiCorrenteSpecified {
            get {
                return this.sommaRedditiComponentiCorrenteFieldSpecified;
            }
            set {
                this.sommaRedditiComponentiCorrenteFieldSpecified = value;
            }
        }

        [XmlAttribute()]
        public decimal RedditoFigurativoPatrimonioMobiliare {
            get {
                return this.redditoFigurativoPatrimonioMobiliareField;
            }
            set {
                this.redditoFigurativoPatrimonioMobiliareField = value;
            }
        }

        [XmlAttribute()]
        public decimal Detrazioni {
            get {
                return this.detrazioniField;
            }
            set {
                this.detrazioniField = value;
            }
        }

        [XmlAttribute()]
        public decimal ISR {
            get {
                return this.iSRField;
            }
            set {
                this.iSRField = value;
            }
        }

        [XmlAttribute()]
        public decimal PatrimonioMobiliare {
            get {
                return this.patrimonioMobiliareField;
            }
            set {
                this.patrimonioMobiliareField = value;
            }
        }

        [XmlAttribute()]
        public decimal DetrazionePatrimonioMobiliare {
            get {
                return this.detrazionePatrimonioMobiliareField;
            }
            set {
                this.detrazionePatrimonioMobiliareField = value;
            }
        }

        [XmlAttribute()]
        public decimal PatrimonioImmobiliare {
            get {
                return this.patrimonioImmobiliareField;
            }
            set {
                this.patrimonioImmobiliareField = value;
            }
        }

        [XmlAttribute()]
        public decimal DetrazionePatrimonioImmobiliare {
            get {
                return this.detrazionePatrimonioImmobiliareField;
            }
            set {
                this.detrazionePatrimonioImmobiliareField = value;
            }
        }

        [XmlAttribute()]
        public decimal ISP {
            get {
                return this.iSPField;
            }
            set {
                this.iSPField = value;
            }
        }

        [XmlAttribute()]
        public decimal ISE {
            get {
                return this.iSEField;
            }
            set {
                this.iSEField = value;
            }
        }

        [XmlAttribute()]
        public decimal ParametroNucleo {
            get {
                return this.parametroNucleoField;
            }
            set {
                this.parametroNucleoField = value;
            }
        }

        [XmlAttribute()]
        public decimal Maggiorazioni {
            get {
                return this.maggiorazioniField;
            }
            set {
                this.maggiorazioniField = value;
            }
        }

        [XmlAttribute()]
        public decimal ScalaEquivalenza {
            get {
                return this.scalaEquivalenzaField;
            }
            set {
                this.scalaEquivalenzaField = value;
            }
        }
    }
}
