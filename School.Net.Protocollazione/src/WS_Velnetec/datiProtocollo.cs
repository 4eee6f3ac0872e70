using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace School.Net.Protocollazione.WS_Velnetec {
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "urn:proWsProtocollo")]
    public class datiProtocollo {
        
        private string tipoProtocolloField;
        
        private string ufficioOperatoreField;
        
        private string oggettoField;
        
        private mittenteDestinatario[] mittentiField;
        
        private mittenteDestinatario[] destinatariField;
        
        private string classificazioneField;
        
        private allegatoPrecaricato[] allegatiPrecaricatiField;
        
        private trasmissione[] trasmissioniInterneField;
        
        /// <remarks/>
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string tipoProtocollo {
            get {
                return this.tipoProtocolloField;
            }
            set {
                this.tipoProtocolloField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ufficioOperatore {
            get {
                return this.ufficioOperatoreField;
            }
            set {
                this.ufficioOperatoreField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string oggetto {
            get {
                return this.oggettoField;
            }
            set {
                this.oggettoField = value;
            }
        }
        
        /// <remarks/>
        [XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public mittenteDestinatario[] mittenti {
            get {
                return this.mittentiField;
            }
            set {
                this.mittentiField = value;
            }
        }
        
        /// <remarks/>
        [XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public mittenteDestinatario[] destinatari {
            get {
                return this.destinatariField;
            }
            set {
                this.destinatariField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string classificazione {
            get {
                return this.classificazioneField;
            }
            set {
                this.classificazioneField = value;
            }
        }
        
        /// <remarks/>
        [XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public allegatoPrecaricato[] allegatiPrecaricati {
            get {
                return this.allegatiPrecaricatiField;
            }
            set {
                this.allegatiPrecaricatiField = value;
            }
        }
        
        /// <remarks/>
        [XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public trasmissione[] trasmissioniInterne {
            get {
                return this.trasmissioniInterneField;
            }
            set {
                this.trasmissioniInterneField = value;
            }
        }
    }
}
