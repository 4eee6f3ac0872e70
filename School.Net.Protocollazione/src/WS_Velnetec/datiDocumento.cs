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
    public class datiDocumento {
        
        private string tipoProtocolloField;
        
        private string ufficioOperatoreField;
        
        private firmatario[] firmatariField;
        
        private string oggettoField;
        
        private string tipoDocumentoField;
        
        private string numeroProtocolloAntecedenteField;
        
        private string annoProtocolloAntecedenteField;
        
        private string tipoProtocolloAntecedenteField;
        
        private mittenteDestinatario[] mittentiField;
        
        private mittenteDestinatario[] destinatariField;
        
        private string classificazioneField;
        
        private trasmissione[] trasmissioniInterneField;
        
        private allegato allegatoField;
        
        private allegatoPrecaricato[] allegatiPrecaricatiField;
        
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
        [XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public firmatario[] firmatari {
            get {
                return this.firmatariField;
            }
            set {
                this.firmatariField = value;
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
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string tipoDocumento {
            get {
                return this.tipoDocumentoField;
            }
            set {
                this.tipoDocumentoField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string numeroProtocolloAntecedente {
            get {
                return this.numeroProtocolloAntecedenteField;
            }
            set {
                this.numeroProtocolloAntecedenteField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string annoProtocolloAntecedente {
            get {
                return this.annoProtocolloAntecedenteField;
            }
            set {
                this.annoProtocolloAntecedenteField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string tipoProtocolloAntecedente {
            get {
                return this.tipoProtocolloAntecedenteField;
            }
            set {
                this.tipoProtocolloAntecedenteField = value;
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
        public trasmissione[] trasmissioniInterne {
            get {
                return this.trasmissioniInterneField;
            }
            set {
                this.trasmissioniInterneField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public allegato allegato {
            get {
                return this.allegatoField;
            }
            set {
                this.allegatoField = value;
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
    }
}
