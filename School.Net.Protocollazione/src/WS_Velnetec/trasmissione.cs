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
    public class trasmissione {
        
        private string codiceDestinatarioField;
        
        private string descrizioneDestinatarioField;
        
        private string codiceUfficioField;
        
        private string descrizioneUfficioField;
        
        private string oggettoTrasmissioneField;
        
        private bool gestioneField;
        
        private bool gestioneFieldSpecified;
        
        private bool responsabileField;
        
        private bool responsabileFieldSpecified;
        
        private notificheMail notificheMailField;
        
        /// <remarks/>
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string codiceDestinatario {
            get {
                return this.codiceDestinatarioField;
            }
            set {
                this.codiceDestinatarioField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string descrizioneDestinatario {
            get {
                return this.descrizioneDestinatarioField;
            }
            set {
                this.descrizioneDestinatarioField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string codiceUfficio {
            get {
                return this.codiceUfficioField;
            }
            set {
                this.codiceUfficioField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string descrizioneUfficio {
            get {
                return this.descrizioneUfficioField;
            }
            set {
                this.descrizioneUfficioField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string oggettoTrasmissione {
            get {
                return this.oggettoTrasmissioneField;
            }
            set {
                this.oggettoTrasmissioneField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool gestione {
            get {
                return this.gestioneField;
            }
            set {
                this.gestioneField = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool gestioneSpecified {
            get {
                return this.gestioneFieldSpecified;
            }
            set {
                this.gestioneFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool responsabile {
            get {
                return this.responsabileField;
            }
            set {
                this.responsabileField = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool responsabileSpecified {
            get {
                return this.responsabileFieldSpecified;
            }
            set {
                this.responsabileFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public notificheMail notificheMail {
            get {
                return this.notificheMailField;
            }
            set {
                this.notificheMailField = value;
            }
        }
    }
}
