namespace School.Net.Protocollazione.Providers.Dalbeno {
    using System.Xml.Serialization;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dalbeno.it/protocollo/schemixsd/tipiGenerali")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DestinatarioAgg))]
    public partial class DestinatarioIOPInsProto : MittenteInsProto {
        
        private bool giaInviatoField;

        private bool giaInviatoFieldSpecified;

        private bool invioTelemIopField;

        private bool invioTelemIopFieldSpecified;

        private bool invioTelemIopRaField;

        private bool invioTelemIopRaFieldSpecified;

        private bool invioTelemIopRcField;

        private bool invioTelemIopRcFieldSpecified;

        private bool invioTelemPecField;

        private bool invioTelemPecFieldSpecified;

        private string invioTelemMailField;
        
        public bool giaInviato {
            get {
                return this.giaInviatoField;
            }
            set {
                this.giaInviatoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool giaInviatoSpecified {
            get {
                return this.giaInviatoFieldSpecified;
            }
            set {
                this.giaInviatoFieldSpecified = value;
            }
        }
        
        public bool invioTelemIop {
            get {
                return this.invioTelemIopField;
            }
            set {
                this.invioTelemIopField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool invioTelemIopSpecified {
            get {
                return this.invioTelemIopFieldSpecified;
            }
            set {
                this.invioTelemIopFieldSpecified = value;
            }
        }
        
        public bool invioTelemIopRa {
            get {
                return this.invioTelemIopRaField;
            }
            set {
                this.invioTelemIopRaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool invioTelemIopRaSpecified {
            get {
                return this.invioTelemIopRaFieldSpecified;
            }
            set {
                this.invioTelemIopRaFieldSpecified = value;
            }
        }
        
        public bool invioTelemIopRc {
            get {
                return this.invioTelemIopRcField;
            }
            set {
                this.invioTelemIopRcField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool invioTelemIopRcSpecified {
            get {
                return this.invioTelemIopRcFieldSpecified;
            }
            set {
                this.invioTelemIopRcFieldSpecified = value;
            }
        }
        
        public bool invioTelemPec {
            get {
                return this.invioTelemPecField;
            }
            set {
                this.invioTelemPecField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool invioTelemPecSpecified {
            get {
                return this.invioTelemPecFieldSpecified;
            }
            set {
                this.invioTelemPecFieldSpecified = value;
            }
        }
        
        public string invioTelemMail {
            get {
                return this.invioTelemMailField;
            }
            set {
                this.invioTelemMailField = value;
            }
        }
    }
}
