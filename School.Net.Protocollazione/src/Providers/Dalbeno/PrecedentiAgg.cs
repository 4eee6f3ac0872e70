using School.Net.Protocollazione.WSDalbenoProtocollo;
namespace School.Net.Protocollazione.Providers.Dalbeno {
    using System.Xml.Serialization;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dalbeno.it/protocollo/schemixsd/aggiornaProtocollo")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PrecedentiAgg {
        
        private PrecedentiAggPrecedenteAgg[] precedenteAggField;

        private bool itemField;

        private ItemChoiceType1 itemElementNameField;
        
        [System.Xml.Serialization.XmlElementAttribute("PrecedenteAgg")]
        public PrecedentiAggPrecedenteAgg[] PrecedenteAgg {
            get {
                return this.precedenteAggField;
            }
            set {
                this.precedenteAggField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("statoGlobale", typeof(bool))]
        [System.Xml.Serialization.XmlElementAttribute("statoParziale", typeof(bool))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public bool Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType1 ItemElementName {
            get {
                return this.itemElementNameField;
            }
            set {
                this.itemElementNameField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://dalbeno.it/protocollo/schemixsd/aggiornaProtocollo")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PrecedentiAggPrecedenteAgg {
        
        private ProtocolloRequest precedenteField;
        
        private string tipoLegameField;
        
        private bool eliminaField;

        private bool eliminaFieldSpecified;
        
        public ProtocolloRequest precedente {
            get {
                return this.precedenteField;
            }
            set {
                this.precedenteField = value;
            }
        }
        
        public string tipoLegame {
            get {
                return this.tipoLegameField;
            }
            set {
                this.tipoLegameField = value;
            }
        }
        
        public bool elimina {
            get {
                return this.eliminaField;
            }
            set {
                this.eliminaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eliminaSpecified {
            get {
                return this.eliminaFieldSpecified;
            }
            set {
                this.eliminaFieldSpecified = value;
            }
        }
    }
}
