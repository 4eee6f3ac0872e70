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
    public class retProtocollo {
        
        private string rowidProtocolloField;
        
        private string annoProtocolloField;
        
        private string numeroProtocolloField;
        
        private string tipoProtocolloField;
        
        private string dataProtocolloField;
        
        private string segnaturaField;
        
        /// <remarks/>
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string rowidProtocollo {
            get {
                return this.rowidProtocolloField;
            }
            set {
                this.rowidProtocolloField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string annoProtocollo {
            get {
                return this.annoProtocolloField;
            }
            set {
                this.annoProtocolloField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string numeroProtocollo {
            get {
                return this.numeroProtocolloField;
            }
            set {
                this.numeroProtocolloField = value;
            }
        }
        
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
        public string dataProtocollo {
            get {
                return this.dataProtocolloField;
            }
            set {
                this.dataProtocolloField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string segnatura {
            get {
                return this.segnaturaField;
            }
            set {
                this.segnaturaField = value;
            }
        }
    }
}
