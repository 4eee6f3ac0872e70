#pragma warning disable 1591

namespace School.Net.Protocollazione.WSDatagraph {
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class LoginRet {
        
        private long lngErrNumberField;
        
        private string strErrStringField;
        
        private string strDSTField;
        
        /// <remarks/>
        public long lngErrNumber {
            get {
                return this.lngErrNumberField;
            }
            set {
                this.lngErrNumberField = value;
            }
        }
        
        /// <remarks/>
        public string strErrString {
            get {
                return this.strErrStringField;
            }
            set {
                this.strErrStringField = value;
            }
        }
        
        /// <remarks/>
        public string strDST {
            get {
                return this.strDSTField;
            }
            set {
                this.strDSTField = value;
            }
        }
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class InserimentoRet {
        
        private long lngDocIDField;
        
        private long lngErrNumberField;
        
        private string strErrStringField;
        
        /// <remarks/>
        public long lngDocID {
            get {
                return this.lngDocIDField;
            }
            set {
                this.lngDocIDField = value;
            }
        }
        
        /// <remarks/>
        public long lngErrNumber {
            get {
                return this.lngErrNumberField;
            }
            set {
                this.lngErrNumberField = value;
            }
        }
        
        /// <remarks/>
        public string strErrString {
            get {
                return this.strErrStringField;
            }
            set {
                this.strErrStringField = value;
            }
        }
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class ProtocollazioneRet {
        
        private long lngNumPGField;
        
        private long lngAnnoPGField;
        
        private string strDataPGField;
        
        private long lngDocIDField;
        
        private long lngErrNumberField;
        
        private string strErrStringField;
        
        /// <remarks/>
        public long lngNumPG {
            get {
                return this.lngNumPGField;
            }
            set {
                this.lngNumPGField = value;
            }
        }
        
        /// <remarks/>
        public long lngAnnoPG {
            get {
                return this.lngAnnoPGField;
            }
            set {
                this.lngAnnoPGField = value;
            }
        }
        
        /// <remarks/>
        public string strDataPG {
            get {
                return this.strDataPGField;
            }
            set {
                this.strDataPGField = value;
            }
        }
        
        /// <remarks/>
        public long lngDocID {
            get {
                return this.lngDocIDField;
            }
            set {
                this.lngDocIDField = value;
            }
        }
        
        /// <remarks/>
        public long lngErrNumber {
            get {
                return this.lngErrNumberField;
            }
            set {
                this.lngErrNumberField = value;
            }
        }
        
        /// <remarks/>
        public string strErrString {
            get {
                return this.strErrStringField;
            }
            set {
                this.strErrStringField = value;
            }
        }
    }
}

#pragma warning restore 1591
