namespace School.Net.Protocollazione.WSDalbenoProtocollo
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dalbeno.it/protocollo/schemixsd/getInfoClassifica")]
    public partial class InfoClassifica : object {
        
        private string descLiv1Field;
        
        private string descLiv2Field;
        
        private string descLiv3Field;
        
        private string descLiv4Field;
        
        private string descLiv5Field;
        
        private string descLiv6Field;
        
        private string descLiv7Field;
        
        private string descLiv8Field;
        
        private System.Nullable<int> lengthLiv1Field;
        
        private System.Nullable<int> lengthLiv2Field;
        
        private System.Nullable<int> lengthLiv3Field;
        
        private System.Nullable<int> lengthLiv4Field;
        
        private System.Nullable<int> lengthLiv5Field;
        
        private System.Nullable<int> lengthLiv6Field;
        
        private System.Nullable<int> lengthLiv7Field;
        
        private System.Nullable<int> lengthLiv8Field;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string descLiv1 {
            get {
                return this.descLiv1Field;
            }
            set {
                this.descLiv1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string descLiv2 {
            get {
                return this.descLiv2Field;
            }
            set {
                this.descLiv2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string descLiv3 {
            get {
                return this.descLiv3Field;
            }
            set {
                this.descLiv3Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string descLiv4 {
            get {
                return this.descLiv4Field;
            }
            set {
                this.descLiv4Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string descLiv5 {
            get {
                return this.descLiv5Field;
            }
            set {
                this.descLiv5Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string descLiv6 {
            get {
                return this.descLiv6Field;
            }
            set {
                this.descLiv6Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string descLiv7 {
            get {
                return this.descLiv7Field;
            }
            set {
                this.descLiv7Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string descLiv8 {
            get {
                return this.descLiv8Field;
            }
            set {
                this.descLiv8Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> lengthLiv1 {
            get {
                return this.lengthLiv1Field;
            }
            set {
                this.lengthLiv1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> lengthLiv2 {
            get {
                return this.lengthLiv2Field;
            }
            set {
                this.lengthLiv2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> lengthLiv3 {
            get {
                return this.lengthLiv3Field;
            }
            set {
                this.lengthLiv3Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> lengthLiv4 {
            get {
                return this.lengthLiv4Field;
            }
            set {
                this.lengthLiv4Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> lengthLiv5 {
            get {
                return this.lengthLiv5Field;
            }
            set {
                this.lengthLiv5Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> lengthLiv6 {
            get {
                return this.lengthLiv6Field;
            }
            set {
                this.lengthLiv6Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> lengthLiv7 {
            get {
                return this.lengthLiv7Field;
            }
            set {
                this.lengthLiv7Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> lengthLiv8 {
            get {
                return this.lengthLiv8Field;
            }
            set {
                this.lengthLiv8Field = value;
            }
        }
    }
}
