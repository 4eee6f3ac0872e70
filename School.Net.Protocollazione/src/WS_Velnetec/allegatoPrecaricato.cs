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
    public class allegatoPrecaricato {
        
        private string idunivocoField;
        
        private string hashfileField;
        
        private string nomeFileField;
        
        private string tipoFileField;
        
        private string estensioneField;
        
        private string noteField;
        
        private string marcaDocumentoField;
        
        private string mettiAllaFirmaField;
        
        /// <remarks/>
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string idunivoco {
            get {
                return this.idunivocoField;
            }
            set {
                this.idunivocoField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string hashfile {
            get {
                return this.hashfileField;
            }
            set {
                this.hashfileField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string nomeFile {
            get {
                return this.nomeFileField;
            }
            set {
                this.nomeFileField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string tipoFile {
            get {
                return this.tipoFileField;
            }
            set {
                this.tipoFileField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string estensione {
            get {
                return this.estensioneField;
            }
            set {
                this.estensioneField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string note {
            get {
                return this.noteField;
            }
            set {
                this.noteField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string marcaDocumento {
            get {
                return this.marcaDocumentoField;
            }
            set {
                this.marcaDocumentoField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string mettiAllaFirma {
            get {
                return this.mettiAllaFirmaField;
            }
            set {
                this.mettiAllaFirmaField = value;
            }
        }
    }
}
