using School.Net.Protocollazione.WSDalbenoProtocollo;
using System.Xml.Serialization;

namespace School.Net.Protocollazione.Providers.Dalbeno
{
    #pragma warning disable 1591

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://dalbeno.it/protocollo/schemixsd/abilAperturaPratica")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://dalbeno.it/protocollo/schemixsd/abilAperturaPratica", IsNullable=false)]
    public partial class AbilAperturaPraticaRequest {
        
        private Utente utenteField;
        
        private string codiceUfficioOperanteField;
        
        private string codiceUfficioField;
        
        private Classifica codiceRegistroField;
        
        private string annoField;
        
        public Utente utente {
            get {
                return this.utenteField;
            }
            set {
                this.utenteField = value;
            }
        }
        
        public string codiceUfficioOperante {
            get {
                return this.codiceUfficioOperanteField;
            }
            set {
                this.codiceUfficioOperanteField = value;
            }
        }
        
        public string codiceUfficio {
            get {
                return this.codiceUfficioField;
            }
            set {
                this.codiceUfficioField = value;
            }
        }
        
        public Classifica codiceRegistro {
            get {
                return this.codiceRegistroField;
            }
            set {
                this.codiceRegistroField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string anno {
            get {
                return this.annoField;
            }
            set {
                this.annoField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dalbeno.it/protocollo/schemixsd/tipiGenerali")]
    public partial class Utente {
        
        private string itemField;

        private ItemChoiceType itemElementNameField;

        private string passwordField;

        [System.Xml.Serialization.XmlElementAttribute("codice", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("codiceFiscale", typeof(string))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public string Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType ItemElementName {
            get {
                return this.itemElementNameField;
            }
            set {
                this.itemElementNameField = value;
            }
        }
        
        public string password {
            get {
                return this.passwordField;
            }
            set {
                this.passwordField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dalbeno.it/protocollo/schemixsd/tipiGenerali")]
    public partial class Errore {
        
        private string codiceField;
        
        private string descrizioneField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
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
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RegistroDaClassfica))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ClassificaView))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dalbeno.it/protocollo/schemixsd/tipiGenerali")]
    public partial class ClassificaLivelli {
        
        private string codiceLiv1Field;
        
        private string codiceLiv2Field;
        
        private string codiceLiv3Field;
        
        private string codiceLiv4Field;
        
        private string codiceLiv5Field;
        
        private string codiceLiv6Field;
        
        private string codiceLiv7Field;
        
        private string codiceLiv8Field;
        
        public string codiceLiv1 {
            get {
                return this.codiceLiv1Field;
            }
            set {
                this.codiceLiv1Field = value;
            }
        }
        
        public string codiceLiv2 {
            get {
                return this.codiceLiv2Field;
            }
            set {
                this.codiceLiv2Field = value;
            }
        }
        
        public string codiceLiv3 {
            get {
                return this.codiceLiv3Field;
            }
            set {
                this.codiceLiv3Field = value;
            }
        }
        
        public string codiceLiv4 {
            get {
                return this.codiceLiv4Field;
            }
            set {
                this.codiceLiv4Field = value;
            }
        }
        
        public string codiceLiv5 {
            get {
                return this.codiceLiv5Field;
            }
            set {
                this.codiceLiv5Field = value;
            }
        }
        
        public string codiceLiv6 {
            get {
                return this.codiceLiv6Field;
            }
            set {
                this.codiceLiv6Field = value;
            }
        }
        
        public string codiceLiv7 {
            get {
                return this.codiceLiv7Field;
            }
            set {
                this.codiceLiv7Field = value;
            }
        }
        
        public string codiceLiv8 {
            get {
                return this.codiceLiv8Field;
            }
            set {
                this.codiceLiv8Field = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dalbeno.it/protocollo/schemixsd/dettagliPratica")]
    public partial class RegistroDaClassfica : ClassificaLivelli {
        
        private string descrizioneField;
        
        private string versioneField;
        
        public string descrizione {
            get {
                return this.descrizioneField;
            }
            set {
                this.descrizioneField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string versione {
            get {
                return this.versioneField;
            }
            set {
                this.versioneField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dalbeno.it/protocollo/schemixsd/tipiGenerali")]
    public partial class ClassificaView : ClassificaLivelli {

        private string codiceField;

        private string descrizioneField;

        private string descrizioneLiv1Field;

        private string descrizioneLiv2Field;

        private string descrizioneLiv3Field;

        private string descrizioneLiv4Field;

        private string descrizioneLiv5Field;

        private string descrizioneLiv6Field;

        private string descrizioneLiv7Field;

        private string descrizioneLiv8Field;
        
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
        
        public string descrizioneLiv1 {
            get {
                return this.descrizioneLiv1Field;
            }
            set {
                this.descrizioneLiv1Field = value;
            }
        }
        
        public string descrizioneLiv2 {
            get {
                return this.descrizioneLiv2Field;
            }
            set {
                this.descrizioneLiv2Field = value;
            }
        }
        
        public string descrizioneLiv3 {
            get {
                return this.descrizioneLiv3Field;
            }
            set {
                this.descrizioneLiv3Field = value;
            }
        }
        
        public string descrizioneLiv4 {
            get {
                return this.descrizioneLiv4Field;
            }
            set {
                this.descrizioneLiv4Field = value;
            }
        }
        
        public string descrizioneLiv5 {
            get {
                return this.descrizioneLiv5Field;
            }
            set {
                this.descrizioneLiv5Field = value;
            }
        }
        
        public string descrizioneLiv6 {
            get {
                return this.descrizioneLiv6Field;
            }
            set {
                this.descrizioneLiv6Field = value;
            }
        }
        
        public string descrizioneLiv7 {
            get {
                return this.descrizioneLiv7Field;
            }
            set {
                this.descrizioneLiv7Field = value;
            }
        }
        
        public string descrizioneLiv8 {
            get {
                return this.descrizioneLiv8Field;
            }
            set {
                this.descrizioneLiv8Field = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ClassificaAgg))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dalbeno.it/protocollo/schemixsd/tipiGenerali")]
    public partial class Classifica {
        
        private object itemField;
        
        [System.Xml.Serialization.XmlElementAttribute("codice", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("livelli", typeof(ClassificaLivelli))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dalbeno.it/protocollo/schemixsd/aggiornaProtocollo")]
    public partial class ClassificaAgg : Classifica {
        
        private bool eliminaField;
        
        private bool eliminaFieldSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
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

#pragma warning restore 1591
