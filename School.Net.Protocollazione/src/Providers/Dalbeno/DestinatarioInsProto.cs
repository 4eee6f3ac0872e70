namespace School.Net.Protocollazione.Providers.Dalbeno {
    using System.Xml.Serialization;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dalbeno.it/protocollo/schemixsd/tipiGenerali")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DestinatarioInsProto : MittenteInsProto {
        
        private bool giaInviatoField;

        private bool giaInviatoFieldSpecified;
        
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
    }
}
