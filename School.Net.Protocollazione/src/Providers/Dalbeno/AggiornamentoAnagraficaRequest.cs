namespace School.Net.Protocollazione.Providers.Dalbeno
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://dalbeno.it/protocollo/schemixsd/aggiornaAnagrafica")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://dalbeno.it/protocollo/schemixsd/aggiornaAnagrafica", IsNullable=false)]
    public partial class AggiornamentoAnagraficaRequest {
        
        private Utente utenteField;
        
        private IdAnagrafica idAnagraficaField;
        
        private NuovaAnagrafica datiAggiornatiField;
        
        /// <remarks/>
        public Utente utente {
            get {
                return this.utenteField;
            }
            set {
                this.utenteField = value;
            }
        }
        
        /// <remarks/>
        public IdAnagrafica idAnagrafica {
            get {
                return this.idAnagraficaField;
            }
            set {
                this.idAnagraficaField = value;
            }
        }
        
        /// <remarks/>
        public NuovaAnagrafica datiAggiornati {
            get {
                return this.datiAggiornatiField;
            }
            set {
                this.datiAggiornatiField = value;
            }
        }
    }
}
