namespace School.Net.Protocollazione.Providers.Dalbeno {
    using System.Xml.Serialization;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://dalbeno.it/protocollo/schemixsd/annullaProtocollo")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://dalbeno.it/protocollo/schemixsd/annullaProtocollo", IsNullable=false)]
    public partial class AnnullamentoProtocolloRequest {
        
        private Utente utenteField;
        
        private ProtocolloRequest registrazioneField;
        
        private EstremiProvvedimento provvedimentoField;
        
        public Utente utente {
            get {
                return this.utenteField;
            }
            set {
                this.utenteField = value;
            }
        }
        
        public ProtocolloRequest registrazione {
            get {
                return this.registrazioneField;
            }
            set {
                this.registrazioneField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public EstremiProvvedimento provvedimento {
            get {
                return this.provvedimentoField;
            }
            set {
                this.provvedimentoField = value;
            }
        }
    }
}
