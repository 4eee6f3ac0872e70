namespace School.Net.Protocollazione.Providers.Dalbeno {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://dalbeno.it/protocollo/schemixsd/dettagliPratica")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://dalbeno.it/protocollo/schemixsd/dettagliPratica", IsNullable=false)]
    public partial class DettagliPraticaRequest {
        
        private Utente utenteField;
        
        private PraticaRequest praticaField;
        
        public Utente utente {
            get {
                return this.utenteField;
            }
            set {
                this.utenteField = value;
            }
        }
        
        public PraticaRequest pratica {
            get {
                return this.praticaField;
            }
            set {
                this.praticaField = value;
            }
        }
    }
}
