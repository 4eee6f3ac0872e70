namespace School.Net.Protocollazione.Providers.Dalbeno {
    using System.Xml.Serialization;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dalbeno.it/protocollo/schemixsd/tipiGenerali")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MittenteAgg))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DestinatarioIOPInsProto))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DestinatarioAgg))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DestinatarioInsProto))]
    public partial class MittenteInsProto {
        
        private string codiceField;
        
        private string descrizioneField;
        
        private System.DateTime dataRiferimField;

        private bool dataRiferimFieldSpecified;

        private string numRiferimField;
        
        private string noteField;
        
        private string modalitaTrasmissioneField;
        
        private string tipoField;
        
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
    }
}
