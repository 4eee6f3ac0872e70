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
    public class TypeValori {
        private decimal iSEField;
        
        private decimal scalaEquivalenzaField;
        
        private decimal iSEEField;
        
        private decimal iSRField;
        
        private decimal iSPField;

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
        public decimal ScalaEquivalenza {
            get {
                return this.scalaEquivalenzaField;
            }
            set {
                this.scalaEquivalenzaField = value;
            }
        }

        [XmlAttribute()]
        public decimal ISEE {
            get {
                return this.iSEEField;
            }
            set {
                this.iSEEField = value;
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
        public decimal ISP {
            get {
                return this.iSPField;
            }
            set {
                this.iSPField = value;
            }
        }
    }

    [Serializable]
    [GeneratedCode("xsd", "4.8.3928.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://inps.it/ISEERiforma")]
    public class TypeAttestazioneOrdinarioISEEOrdinario {
        private TypeValori valoriField;
        
        private TypeModalitaCalcolo modalitaCalcoloISEEOrdinarioField;
        
        private System.DateTime dataRilascioField;

        public TypeValori Valori {
            get {
                return this.valoriField;
            }
            set {
                this.valoriField = value;
            }
        }

        public TypeModalitaCalcolo ModalitaCalcoloISEEOrdinario {
            get {
                return this.modalitaCalcoloISEEOrdinarioField;
            }
            set {
                this.modalitaCalcoloISEEOrdinarioField = value;
            }
        }

        [XmlAttribute(DataType = "date")]
        public System.DateTime DataRilascio {
            get {
                return this.dataRilascioField;
            }
            set {
                this.dataRilascioField = value;
            }
        }
    }

    [Serializable]
    [GeneratedCode("xsd", "4.8.3928.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://inps.it/ISEERiforma")]
    public class TypeAttestazioneOrdinarioComponenteMinorenne {
        private object itemField;
        
        private ItemChoiceType itemElementNameField;
        
        private string cognomeField;
        
        private string nomeField;
        
        private string codiceFiscaleField;
        
        private decimal iSEEField;
        private bool iSEEFieldSpecified;

        [XmlElement("ISEEMinAgg", typeof(TypeAttestazioneOrdinarioComponenteMinorenneISEEMinAgg))]
        [XmlElement("ISEEMinAttr", typeof(TypeAttestazioneOrdinarioComponenteMinorenneISEEMinAttr))]
        [XmlElement("ISEENonCalcolabile", typeof(object))]
        [XmlElement("ISEEOrd", typeof(object))]
        [XmlChoiceIdentifier("ItemElementName")]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }

        [XmlIgnore()]
        public ItemChoiceType ItemElementName {
            get {
                return this.itemElementNameField;
            }
            set {
                this.itemElementNameField = value;
            }
        }

        [XmlAttribute()]
        public string Cognome {
            get {
                return this.cognomeField;
            }
            set {
                this.cognomeField = value;
            }
        }

        [XmlAttribute()]
        public string Nome {
            get {
                return this.nomeField;
            }
            set {
                this.nomeField = value;
            }
        }

        [XmlAttribute()]
        public string CodiceFiscale {
            get {
                return this.codiceFiscaleField;
            }
            set {
                this.codiceFiscaleField = value;
            }
        }

        [XmlAttribute()]
        public decimal ISEE {
            get {
                return this.iSEEField;
            }
            set {
                this.iSEEField = value;
            }
        }

        [XmlIgnore()]
        public bool ISEESpecified {
            get {
                return this.iSEEFieldSpecified;
            }
            set {
                this.iSEEFieldSpecified = value;
            }
        }
    }

    [Serializable]
    [GeneratedCode("xsd", "4.8.3928.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://inps.it/ISEERiforma")]
    public class TypeAttestazioneOrdinarioComponenteMinorenneISEEMinAgg {
        private TypeCompAggiuntiva componenteAgguntivaField;
        
        private TypeValori valoriField;
        
        private TypeModalitaCalcolo modalitaCalcoloISEEMinAggrField;
        
        private System.DateTime dataRilascioField;

        public TypeCompAggiuntiva ComponenteAgguntiva {
            get {
                return this.componenteAgguntivaField;
            }
            set {
                this.componenteAgguntivaField = value;
            }
        }

        public TypeValori Valori {
            get {
                return this.valoriField;
            }
            set {
                this.valoriField = value;
            }
        }

        public TypeModalitaCalcolo ModalitaCalcoloISEEMinAggr {
            get {
                return this.modalitaCalcoloISEEMinAggrField;
            }
            set {
                this.modalitaCalcoloISEEMinAggrField = value;
            }
        }

        [XmlAttribute(DataType = "date")]
        public System.DateTime DataRilascio {
            get {
                return this.dataRilascioField;
            }
            set {
                this.dataRilascioField = value;
            }
        }
    }

    [Serializable]
    [GeneratedCode("xsd", "4.8.3928.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://inps.it/ISEERiforma")]
    public class TypeAttestazioneOrdinarioComponenteMinorenneISEEMinAttr {
        private TypeCompAggiuntiva componenteAttrattaField;
        
        private TypeValori valoriField;
        
        private TypeModalitaCalcolo modalitaCalcoloISEEMinAttrField;
        
        private System.DateTime dataRilascioField;

        public TypeCompAggiuntiva ComponenteAttratta {
            get {
                return this.componenteAttrattaField;
            }
            set {
                this.componenteAttrattaField = value;
            }
        }

        public TypeValori Valori {
            get {
                return this.valoriField;
            }
            set {
                this.valoriField = value;
            }
        }

        public TypeModalitaCalcolo ModalitaCalcoloISEEMinAttr {
            get {
                return this.modalitaCalcoloISEEMinAttrField;
            }
            set {
                this.modalitaCalcoloISEEMinAttrField = value;
            }
        }

        [XmlAttribute(DataType = "date")]
        public System.DateTime DataRilascio {
            get {
                return this.dataRilascioField;
            }
            set {
                this.dataRilascioField = value;
            }
        }
    }

    [Serializable]
    [GeneratedCode("xsd", "4.8.3928.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://inps.it/ISEERiforma")]
    public class TypeAttestazioneOrdinarioStudenteUniversitario {
        private object itemField;
        
        private ItemChoiceType1 itemElementNameField;
        
        private string cognomeField;
        
        private string nomeField;
        
        private string codiceFiscaleField;
        
        private decimal iSEEField;
        private bool iSEEFieldSpecified;

        [XmlElement("ISEENonCalcolabile", typeof(object))]
        [XmlElement("ISEEOrd", typeof(object))]
        [XmlElement("ISEEUniAgg", typeof(TypeAttestazioneOrdinarioStudenteUniversitarioISEEUniAgg))]
        [XmlElement("ISEEUniAttr", typeof(TypeAttestazioneOrdinarioStudenteUniversitarioISEEUniAttr))]
        [XmlElement("ISEEUniStudAttratto", typeof(TypeAttestazioneOrdinarioStudenteUniversitarioISEEUniStudAttratto))]
        [XmlElement("ISEEUniStudAttrattoCompAggiuntiva", typeof(TypeAttestazioneOrdinarioStudenteUniversitarioISEEUniStudAttrattoCompAggiuntiva))]
        [XmlElement("ISEEUniStudAttrattoCompAttratta", typeof(TypeAttestazioneOrdinarioStudenteUniversitarioISEEUniStudAttrattoCompAttratta))]
        [XmlChoiceIdentifier("ItemElementName")]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }

        [XmlIgnore()]
        public ItemChoiceType1 ItemElementName {
            get {
                return this.itemElementNameField;
            }
            set {
                this.itemElementNameField = value;
            }
        }

        [XmlAttribute()]
        public string Cognome {
            get {
                return this.cognomeField;
            }
            set {
                this.cognomeField = value;
            }
        }

        [XmlAttribute()]
        public string Nome {
            get {
                return this.nomeField;
            }
            set {
                this.nomeField = value;
            }
        }

        [XmlAttribute()]
        public string CodiceFiscale {
            get {
                return this.codiceFiscaleField;
            }
            set {
                this.codiceFiscaleField = value;
            }
        }

        [XmlAttribute()]
        public decimal ISEE {
            get {
                return this.iSEEField;
            }
            set {
                this.iSEEField = value;
            }
        }

        [XmlIgnore()]
        public bool ISEESpecified {
            get {
                return this.iSEEFieldSpecified;
            }
            set {
                this.iSEEFieldSpecified = value;
            }
        }
    }

    [Serializable]
    [GeneratedCode("xsd", "4.8.3928.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://inps.it/ISEERiforma")]
    public class TypeAttestazioneOrdinarioStudenteUniversitarioISEEUniAgg {
        private TypeCompAggiuntiva componenteAgguntivaField;
        
        private TypeValori valoriField;
        
        private TypeModalitaCalcolo modalitaCalcoloISEEUniAggField;
        
        private System.DateTime dataRilascioField;

        public TypeCompAggiuntiva ComponenteAgguntiva {
            get {
                return this.componenteAgguntivaField;
            }
            set {
                this.componenteAgguntivaField = value;
            }
        }

        public TypeValori Valori {
            get {
                return this.valoriField;
            }
            set {
                this.valoriField = value;
            }
        }

        public TypeModalitaCalcolo ModalitaCalcoloISEEUniAgg {
            get {
                return this.modalitaCalcoloISEEUniAggField;
            }
            set {
                this.modalitaCalcoloISEEUniAggField = value;
            }
        }

        [XmlAttribute(DataType = "date")]
        public System.DateTime DataRilascio {
            get {
                return this.dataRilascioField;
            }
            set {
                this.dataRilascioField = value;
            }
        }
    }

    [Serializable]
    [GeneratedCode("xsd", "4.8.3928.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://inps.it/ISEERiforma")]
    public class TypeAttestazioneOrdinarioStudenteUniversitarioISEEUniAttr {
        private TypeCompAggiuntiva componenteAttrattaField;
        
        private TypeValori valoriField;
        
        private TypeModalitaCalcolo modalitaCalcoloISEEUniAttrField;
        
        private System.DateTime dataRilascioField;

        public TypeCompAggiuntiva ComponenteAttratta {
            get {
                return this.componenteAttrattaField;
            }
            set {
                this.componenteAttrattaField = value;
            }
        }

        public TypeValori Valori {
            get {
                return this.valoriField;
            }
            set {
                this.valoriField = value;
            }
        }

        public TypeModalitaCalcolo ModalitaCalcoloISEEUniAttr {
            get {
                return this.modalitaCalcoloISEEUniAttrField;
            }
            set {
                this.modalitaCalcoloISEEUniAttrField = value;
            }
        }

        [XmlAttribute(DataType = "date")]
        public System.DateTime DataRilascio {
            get {
                return this.dataRilascioField;
            }
            set {
                this.dataRilascioField = value;
            }
        }
    }

    [Serializable]
    [GeneratedCode("xsd", "4.8.3928.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://inps.it/ISEERiforma")]
    public class TypeAttestazioneOrdinarioStudenteUniversitarioISEEUniStudAttratto {
        private TypeAttestazioneOrdinarioStudenteUniversitarioISEEUniStudAttrattoElementoNucleoAttratto[] nucleoFamiliareAttrattoField;
        
        private TypeValori valoriField;
        
        private TypeModalitaCalcolo modalitaCalcoloISEEUniStudAttField;
        
        private System.DateTime dataRilascioField;

        [XmlArrayItem("ElementoNucleoAttratto", IsNullable=false)]
        public TypeAttestazioneOrdinarioStudenteUniversitarioISEEUniStudAttrattoElementoNucleoAttratto[] NucleoFamiliareAttratto {
            get {
                return this.nucleoFamiliareAttrattoField;
            }
            set {
                this.nucleoFamiliareAttrattoField = value;
            }
        }

        public TypeValori Valori {
            get {
                return this.valoriField;
            }
            set {
                this.valoriField = value;
            }
        }

        public TypeModalitaCalcolo ModalitaCalcoloISEEUniStudAtt {
            get {
                return this.modalitaCalcoloISEEUniStudAttField;
            }
            set {
                this.modalitaCalcoloISEEUniStudAttField = value;
            }
        }

        [XmlAttribute(DataType = "date")]
        public System.DateTime DataRilascio {
            get {
                return this.dataRilascioField;
            }
            set {
                this.dataRilascioField = value;
            }
        }
    }

    [Serializable]
    [GeneratedCode("xsd", "4.8.3928.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://inps.it/ISEERiforma")]
    public class TypeAttestazioneOrdinarioStudenteUniversitarioISEEUniStudAttrattoElementoNucleoAttratto {
        private TypeAttestazioneOrdinarioStudenteUniversitarioISEEUniStudAttrattoElementoNucleoAttrattoRapportoConDichiarante rapportoConDichiaranteField;
        
        private string cognomeField;
        
        private string nomeField;
        
        private string codiceFiscaleField;

        [XmlAttribute()]
        public TypeAttestazioneOrdinarioStudenteUniversitarioISEEUniStudAttrattoElementoNucleoAttrattoRapportoConDichiarante RapportoConDichiarante {
            get {
                return this.rapportoConDichiaranteField;
            }
            set {
                this.rapportoConDichiaranteField = value;
            }
        }

        [XmlAttribute()]
        public string Cognome {
            get {
                return this.cognomeField;
            }
            set {
                this.cognomeField = value;
            }
        }

        [XmlAttribute()]
        public string Nome {
            get {
                return this.nomeField;
            }
            set {
                this.nomeField = value;
            }
        }

        [XmlAttribute()]
        public string CodiceFiscale {
            get {
                return this.codiceFiscaleField;
            }
            set {
                this.codiceFiscaleField = value;
            }
        }
    }

    [Serializable]
    [GeneratedCode("xsd", "4.8.3928.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://inps.it/ISEERiforma")]
    public class TypeAttestazioneOrdinarioStudenteUniversitarioISEEUniStudAttrattoCompAggiuntiva {
        private TypeAttestazioneOrdinarioStudenteUniversitarioISEEUniStudAttrattoCompAggiuntivaElementoNucleoAttratto[] nucleoFamiliareAttrattoField;
        
        private TypeCompAggiuntiva componenteAggiuntivaField;
        
        private TypeValori valoriField;
        
        private TypeModalitaCalcolo modalitaCalcoloISEEUniStudAttrattoCompAggiuntivaField;
        
        private System.DateTime dataRilascioField;

        [XmlArrayItem("ElementoNucleoAttratto", IsNullable=false)]
        public TypeAttestazioneOrdinarioStudenteUniversitarioISEEUniStudAttrattoCompAggiuntivaElementoNucleoAttratto[] NucleoFamiliareAttratto {
            get {
                return this.nucleoFamiliareAttrattoField;
            }
            set {
                this.nucleoFamiliareAttrattoField = value;
            }
        }

        public TypeCompAggiuntiva ComponenteAggiuntiva {
            get {
                return this.componenteAggiuntivaField;
            }
            set {
                this.componenteAggiuntivaField = value;
            }
        }

        public TypeValori Valori {
            get {
                return this.valoriField;
            }
            set {
                this.valoriField = value;
            }
        }

        public TypeModalitaCalcolo ModalitaCalcoloISEEUniStudAttrattoCompAggiuntiva {
            get {
                return this.modalitaCalcoloISEEUniStudAttrattoCompAggiuntivaField;
            }
            set {
                this.modalitaCalcoloISEEUniStudAttrattoCompAggiuntivaField = value;
            }
        }

        [XmlAttribute(DataType = "date")]
        public System.DateTime DataRilascio {
            get {
                return this.dataRilascioField;
            }
            set {
                this.dataRilascioField = value;
            }
        }
    }

    [Serializable]
    [GeneratedCode("xsd", "4.8.3928.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://inps.it/ISEERiforma")]
    public class TypeAttestazioneOrdinarioStudenteUniversitarioISEEUniStudAttrattoCompAggiuntivaElementoNucleoAttratto {
        private TypeAttestazioneOrdinarioStudenteUniversitarioISEEUniStudAttrattoCompAggiuntivaElementoNucleoAttrattoRapportoConDichiarante rapportoConDichiaranteField;
        
        private string cognomeField;
        
        private string nomeField;
        
        private string codiceFiscaleField;

        [XmlAttribute()]
        public TypeAttestazioneOrdinarioStudenteUniversitarioISEEUniStudAttrattoCompAggiuntivaElementoNucleoAttrattoRapportoConDichiarante RapportoConDichiarante {
            get {
                return this.rapportoConDichiaranteField;
            }
            set {
                this.rapportoConDichiaranteField = value;
            }
        }

        [XmlAttribute()]
        public string Cognome {
            get {
                return this.cognomeField;
            }
            set {
                this.cognomeField = value;
            }
        }

        [XmlAttribute()]
        public string Nome {
            get {
                return this.nomeField;
            }
            set {
                this.nomeField = value;
            }
        }

        [XmlAttribute()]
        public string CodiceFiscale {
            get {
                return this.codiceFiscaleField;
            }
            set {
                this.codiceFiscaleField = value;
            }
        }
    }

    [Serializable]
    [GeneratedCode("xsd", "4.8.3928.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://inps.it/ISEERiforma")]
    public class TypeAttestazioneOrdinarioStudenteUniversitarioISEEUniStudAttrattoCompAttratta {
        private TypeAttestazioneOrdinarioStudenteUniversitarioISEEUniStudAttrattoCompAttrattaElementoNucleoAttratto[] nucleoFamiliareAttrattoField;
        
        private TypeCompAggiuntiva componenteAttrattaField;
        
        private TypeValori valoriField;
        
        private TypeModalitaCalcolo modalitaCalcoloISEEUniStudAttrattoCompAttrattaField;
        
        private System.DateTime dataRilascioField;

        [XmlArrayItem("ElementoNucleoAttratto", IsNullable=false)]
        public TypeAttestazioneOrdinarioStudenteUniversitarioISEEUniStudAttrattoCompAttrattaElementoNucleoAttratto[] NucleoFamiliareAttratto {
            get {
                return this.nucleoFamiliareAttrattoField;
            }
            set {
                this.nucleoFamiliareAttrattoField = value;
            }
        }

        public TypeCompAggiuntiva ComponenteAttratta {
            get {
                return this.componenteAttrattaField;
            }
            set {
                this.componenteAttrattaField = value;
            }
        }

        public TypeValori Valori {
            get {
                return this.valoriField;
            }
            set {
                this.valoriField = value;
            }
        }

        public TypeModalitaCalcolo ModalitaCalcoloISEEUniStudAttrattoCompAttratta {
            get {
                return this.modalitaCalcoloISEEUniStudAttrattoCompAttrattaField;
            }
            set {
                this.modalitaCalcoloISEEUniStudAttrattoCompAttrattaField = value;
            }
        }

        [XmlAttribute(DataType = "date")]
        public System.DateTime DataRilascio {
            get {
                return this.dataRilascioField;
            }
            set {
                this.dataRilascioField = value;
            }
        }
    }
}
