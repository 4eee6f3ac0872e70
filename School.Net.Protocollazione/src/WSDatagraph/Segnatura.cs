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
    [XmlTypeAttribute(AnonymousType=true)]
    [XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class Segnatura {
        
        private ApplicativoProtocollo ApplicativoProtocolloField;
        
        private Descrizione DescrizioneField;
        
        private Intestazione IntestazioneField;
        
        /// <remarks/>
        public ApplicativoProtocollo ApplicativoProtocollo {
            get {
                return this.ApplicativoProtocolloField;
            }
            set {
                this.ApplicativoProtocolloField = value;
            }
        }
        
        /// <remarks/>
        public Descrizione Descrizione {
            get {
                return this.DescrizioneField;
            }
            set {
                this.DescrizioneField = value;
            }
        }
        
        /// <remarks/>
        public Intestazione Intestazione {
            get {
                return this.IntestazioneField;
            }
            set {
                this.IntestazioneField = value;
            }
        }
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true)]
    public partial class ApplicativoProtocollo {
        
        private Parametro[] ParametroField;
        
        private string nomeField;
        
        /// <remarks/>
        [XmlElementAttribute("Parametro")]
        public Parametro[] Parametro {
            get {
                return this.ParametroField;
            }
            set {
                this.ParametroField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string nome {
            get {
                return this.nomeField;
            }
            set {
                this.nomeField = value;
            }
        }
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true)]
    public partial class Parametro {
        
        private string nomeField;
        
        private string valoreField;
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string nome {
            get {
                return this.nomeField;
            }
            set {
                this.nomeField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string valore {
            get {
                return this.valoreField;
            }
            set {
                this.valoreField = value;
            }
        }
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true)]
    public partial class Descrizione {
        
        private Documento DocumentoField;
        
        private Documento[] AllegatiField;
        
        /// <remarks/>
        public Documento Documento {
            get {
                return this.DocumentoField;
            }
            set {
                this.DocumentoField = value;
            }
        }
        
        /// <remarks/>
        [XmlArrayItemAttribute("Documento", IsNullable=false)]
        public Documento[] Allegati {
            get {
                return this.AllegatiField;
            }
            set {
                this.AllegatiField = value;
            }
        }
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true)]
    public partial class Documento {
        
        private string idField;
        
        private string nomeField;
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string nome {
            get {
                return this.nomeField;
            }
            set {
                this.nomeField = value;
            }
        }
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true)]
    public partial class Intestazione {
        
        private Identificatore IdentificatoreField;
        
        private Mittente MittenteField;
        
        private Destinatario DestinatarioField;
        
        private string OggettoField;
        
        private Classifica ClassificaField;
        
        private Fascicolo FascicoloField;
        
        /// <remarks/>
        public Identificatore Identificatore {
            get {
                return this.IdentificatoreField;
            }
            set {
                this.IdentificatoreField = value;
            }
        }
        
        /// <remarks/>
        public Mittente Mittente {
            get {
                return this.MittenteField;
            }
            set {
                this.MittenteField = value;
            }
        }
        
        /// <remarks/>
        public Destinatario Destinatario {
            get {
                return this.DestinatarioField;
            }
            set {
                this.DestinatarioField = value;
            }
        }
        
        /// <remarks/>
        public string Oggetto {
            get {
                return this.OggettoField;
            }
            set {
                this.OggettoField = value;
            }
        }
        
        /// <remarks/>
        public Classifica Classifica {
            get {
                return this.ClassificaField;
            }
            set {
                this.ClassificaField = value;
            }
        }
        
        /// <remarks/>
        public Fascicolo Fascicolo {
            get {
                return this.FascicoloField;
            }
            set {
                this.FascicoloField = value;
            }
        }
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true)]
    public partial class Identificatore {
        
        private string NumeroRegistrazioneField;
        
        private string DataRegistrazioneField;
        
        private string FlussoField;
        
        /// <remarks/>
        public string NumeroRegistrazione {
            get {
                return this.NumeroRegistrazioneField;
            }
            set {
                this.NumeroRegistrazioneField = value;
            }
        }
        
        /// <remarks/>
        public string DataRegistrazione {
            get {
                return this.DataRegistrazioneField;
            }
            set {
                this.DataRegistrazioneField = value;
            }
        }
        
        /// <remarks/>
        public string Flusso {
            get {
                return this.FlussoField;
            }
            set {
                this.FlussoField = value;
            }
        }
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true)]
    public partial class Mittente {
        
        private Persona[] PersonaField;
        
        /// <remarks/>
        [XmlElementAttribute("Persona")]
        public Persona[] Persona {
            get {
                return this.PersonaField;
            }
            set {
                this.PersonaField = value;
            }
        }
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true)]
    public partial class Persona {
        
        private string DenominazioneField;
        
        private string NomeField;
        
        private string CognomeField;
        
        private string CodiceFiscaleField;
        
        /// <remarks/>
        public string Denominazione {
            get {
                return this.DenominazioneField;
            }
            set {
                this.DenominazioneField = value;
            }
        }
        
        /// <remarks/>
        public string Nome {
            get {
                return this.NomeField;
            }
            set {
                this.NomeField = value;
            }
        }
        
        /// <remarks/>
        public string Cognome {
            get {
                return this.CognomeField;
            }
            set {
                this.CognomeField = value;
            }
        }
        
        /// <remarks/>
        public string CodiceFiscale {
            get {
                return this.CodiceFiscaleField;
            }
            set {
                this.CodiceFiscaleField = value;
            }
        }
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true)]
    public partial class Destinatario {
        
        private Amministrazione AmministrazioneField;
        
        /// <remarks/>
        public Amministrazione Amministrazione {
            get {
                return this.AmministrazioneField;
            }
            set {
                this.AmministrazioneField = value;
            }
        }
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true)]
    public partial class Amministrazione {
        
        private string DenominazioneField;
        
        private string CodiceAmministrazioneField;
        
        private IndirizzoTelematico IndirizzoTelematicoField;
        
        private UnitaOrganizzativa UnitaOrganizzativaField;
        
        /// <remarks/>
        public string Denominazione {
            get {
                return this.DenominazioneField;
            }
            set {
                this.DenominazioneField = value;
            }
        }
        
        /// <remarks/>
        public string CodiceAmministrazione {
            get {
                return this.CodiceAmministrazioneField;
            }
            set {
                this.CodiceAmministrazioneField = value;
            }
        }
        
        /// <remarks/>
        public IndirizzoTelematico IndirizzoTelematico {
            get {
                return this.IndirizzoTelematicoField;
            }
            set {
                this.IndirizzoTelematicoField = value;
            }
        }
        
        /// <remarks/>
        public UnitaOrganizzativa UnitaOrganizzativa {
            get {
                return this.UnitaOrganizzativaField;
            }
            set {
                this.UnitaOrganizzativaField = value;
            }
        }
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true)]
    public partial class IndirizzoTelematico {
        
        private string tipoField;
        
        private string ValueField;
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string tipo {
            get {
                return this.tipoField;
            }
            set {
                this.tipoField = value;
            }
        }
        
        /// <remarks/>
        [XmlTextAttribute()]
        public string Value {
            get {
                return this.ValueField;
            }
            set {
                this.ValueField = value;
            }
        }
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true)]
    public partial class UnitaOrganizzativa {
        
        private string idField;
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true)]
    public partial class Classifica {
        
        private string CodiceAmministrazioneField;
        
        private string CodiceAOOField;
        
        private string CodiceTitolarioField;
        
        /// <remarks/>
        public string CodiceAmministrazione {
            get {
                return this.CodiceAmministrazioneField;
            }
            set {
                this.CodiceAmministrazioneField = value;
            }
        }
        
        /// <remarks/>
        public string CodiceAOO {
            get {
                return this.CodiceAOOField;
            }
            set {
                this.CodiceAOOField = value;
            }
        }
        
        /// <remarks/>
        public string CodiceTitolario {
            get {
                return this.CodiceTitolarioField;
            }
            set {
                this.CodiceTitolarioField = value;
            }
        }
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true)]
    public partial class Fascicolo {
        
        private string numeroField;
        
        private string annoField;
        
        private string sottofascicoloField;
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string numero {
            get {
                return this.numeroField;
            }
            set {
                this.numeroField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string anno {
            get {
                return this.annoField;
            }
            set {
                this.annoField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string sottofascicolo {
            get {
                return this.sottofascicoloField;
            }
            set {
                this.sottofascicoloField = value;
            }
        }
    }
}

#pragma warning restore 1591
