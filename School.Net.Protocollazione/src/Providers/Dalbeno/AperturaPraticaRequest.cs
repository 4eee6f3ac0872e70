namespace School.Net.Protocollazione.Providers.Dalbeno {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://dalbeno.it/protocollo/schemixsd/aperturaPratica")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://dalbeno.it/protocollo/schemixsd/aperturaPratica", IsNullable=false)]
    public partial class AperturaPraticaRequest {
        
        private Utente utenteField;
        
        private string codiceUfficioField;
        
        private Classifica codiceRegistroField;
        
        private string oggettoField;
        
        private string annoField;
        
        private string numeroField;
        
        private string subNumeroField;
        
        private bool numerazioneManualeField;
        
        private bool numerazioneManualeFieldSpecified;
        
        private System.DateTime dataField;
        
        private bool dataFieldSpecified;
        
        private string noteField;
        
        private string codiceTipoPraticaField;
        
        private string codiceUfficioOperanteField;
        
        private PraticaDataAc praticaAcField;
        
        private UfficioPrat[] ufficiField;
        
        private RiferimentoAnagrafico[] riferimentiAnagraficiField;
        
        private Mnemonico[] mnemoniciField;
        
        private bool iterattiField;
        
        private bool iterattiFieldSpecified;
        
        private int livSegretezzaField;
        
        private bool livSegretezzaFieldSpecified;
        
        public Utente utente {
            get {
                return this.utenteField;
            }
            set {
                this.utenteField = value;
            }
        }
        
        public string codiceUfficio {
            get {
                return this.codiceUfficioField;
            }
            set {
                this.codiceUfficioField = value;
            }
        }
        
        public Classifica codiceRegistro {
            get {
                return this.codiceRegistroField;
            }
            set {
                this.codiceRegistroField = value;
            }
        }
        
        public string oggetto {
            get {
                return this.oggettoField;
            }
            set {
                this.oggettoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string anno {
            get {
                return this.annoField;
            }
            set {
                this.annoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string numero {
            get {
                return this.numeroField;
            }
            set {
                this.numeroField = value;
            }
        }
        
        public string subNumero {
            get {
                return this.subNumeroField;
            }
            set {
                this.subNumeroField = value;
            }
        }
        
        public bool numerazioneManuale {
            get {
                return this.numerazioneManualeField;
            }
            set {
                this.numerazioneManualeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool numerazioneManualeSpecified {
            get {
                return this.numerazioneManualeFieldSpecified;
            }
            set {
                this.numerazioneManualeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime data {
            get {
                return this.dataField;
            }
            set {
                this.dataField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dataSpecified {
            get {
                return this.dataFieldSpecified;
            }
            set {
                this.dataFieldSpecified = value;
            }
        }
        
        public string note {
            get {
                return this.noteField;
            }
            set {
                this.noteField = value;
            }
        }
        
        public string codiceTipoPratica {
            get {
                return this.codiceTipoPraticaField;
            }
            set {
                this.codiceTipoPraticaField = value;
            }
        }
        
        public string codiceUfficioOperante {
            get {
                return this.codiceUfficioOperanteField;
            }
            set {
                this.codiceUfficioOperanteField = value;
            }
        }
        
        public PraticaDataAc praticaAc {
            get {
                return this.praticaAcField;
            }
            set {
                this.praticaAcField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("ufficio", IsNullable=false)]
        public UfficioPrat[] uffici {
            get {
                return this.ufficiField;
            }
            set {
                this.ufficiField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("riferimentoAnagrafico", IsNullable=false)]
        public RiferimentoAnagrafico[] riferimentiAnagrafici {
            get {
                return this.riferimentiAnagraficiField;
            }
            set {
                this.riferimentiAnagraficiField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("mnemonico", IsNullable=false)]
        public Mnemonico[] mnemonici {
            get {
                return this.mnemoniciField;
            }
            set {
                this.mnemoniciField = value;
            }
        }
        
        public bool iteratti {
            get {
                return this.iterattiField;
            }
            set {
                this.iterattiField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool iterattiSpecified {
            get {
                return this.iterattiFieldSpecified;
            }
            set {
                this.iterattiFieldSpecified = value;
            }
        }
        
        public int livSegretezza {
            get {
                return this.livSegretezzaField;
            }
            set {
                this.livSegretezzaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool livSegretezzaSpecified {
            get {
                return this.livSegretezzaFieldSpecified;
            }
            set {
                this.livSegretezzaFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dalbeno.it/protocollo/schemixsd/tipiGenerali")]
    public partial class RiferimentoAnagrafico {
        
        private string codiceField;
        
        private string descrizioneField;
        
        private string codTipoField;
        
        private string descTipoField;
        
        private System.DateTime dataField;
        
        private bool dataFieldSpecified;
        
        private bool inserisciField;
        
        private bool inserisciFieldSpecified;
        
        public string codice {
            get {
                return this.codiceField;
            }
            set {
                this.codiceField = value;
            }
        }
        
        public string descrizione {
            get {
                return this.descrizioneField;
            }
            set {
                this.descrizioneField = value;
            }
        }
        
        public string codTipo {
            get {
                return this.codTipoField;
            }
            set {
                this.codTipoField = value;
            }
        }
        
        public string descTipo {
            get {
                return this.descTipoField;
            }
            set {
                this.descTipoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime data {
            get {
                return this.dataField;
            }
            set {
                this.dataField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dataSpecified {
            get {
                return this.dataFieldSpecified;
            }
            set {
                this.dataFieldSpecified = value;
            }
        }
        
        public bool inserisci {
            get {
                return this.inserisciField;
            }
            set {
                this.inserisciField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool inserisciSpecified {
            get {
                return this.inserisciFieldSpecified;
            }
            set {
                this.inserisciFieldSpecified = value;
            }
        }
    }

    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MnemonicoView))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dalbeno.it/protocollo/schemixsd/tipiGenerali")]
    public partial class Mnemonico {
        
        private string codiceTipoField;
        
        private string codiceLiv1Field;
        
        private string codiceLiv2Field;
        
        private string codiceLiv3Field;
        
        private string codiceLiv4Field;
        
        private string codiceLiv5Field;
        
        private string codiceLiv6Field;
        
        private string codiceLiv7Field;
        
        private string codiceLiv8Field;
        
        public string codiceTipo {
            get {
                return this.codiceTipoField;
            }
            set {
                this.codiceTipoField = value;
            }
        }
        
        public string codiceLiv1 {
            get {
                return this.codiceLiv1Field;
            }
            set {
                this.codiceLiv1Field = value;
            }
        }
        
        public string codiceLiv2 {
            get {
                return this.codiceLiv2Field;
            }
            set {
                this.codiceLiv2Field = value;
            }
        }
        
        public string codiceLiv3 {
            get {
                return this.codiceLiv3Field;
            }
            set {
                this.codiceLiv3Field = value;
            }
        }
        
        public string codiceLiv4 {
            get {
                return this.codiceLiv4Field;
            }
            set {
                this.codiceLiv4Field = value;
            }
        }
        
        public string codiceLiv5 {
            get {
                return this.codiceLiv5Field;
            }
            set {
                this.codiceLiv5Field = value;
            }
        }
        
        public string codiceLiv6 {
            get {
                return this.codiceLiv6Field;
            }
            set {
                this.codiceLiv6Field = value;
            }
        }
        
        public string codiceLiv7 {
            get {
                return this.codiceLiv7Field;
            }
            set {
                this.codiceLiv7Field = value;
            }
        }
        
        public string codiceLiv8 {
            get {
                return this.codiceLiv8Field;
            }
            set {
                this.codiceLiv8Field = value;
            }
        }
    }
}
