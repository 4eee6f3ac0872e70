namespace School.Net.Protocollazione.WS_SicraWeb {
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CorrispondenteOut", Namespace="http://tempuri.org/")]
    [System.SerializableAttribute()]
    public class CorrispondenteOut : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private int IdSoggettoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DenominazioneField;
        
        private bool FlagAmministrazioneField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CodiceAmministrazioneField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AOOField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CodiceAOOField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UnitaOrganizzativaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NumeroRegistrazioneField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DataRegistrazioneField;
        
        [System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int IdSoggetto {
            get {
                return this.IdSoggettoField;
            }
            set {
                if ((this.IdSoggettoField.Equals(value) != true)) {
                    this.IdSoggettoField = value;
                    this.RaisePropertyChanged("IdSoggetto");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public string Denominazione {
            get {
                return this.DenominazioneField;
            }
            set {
                if ((object.ReferenceEquals(this.DenominazioneField, value) != true)) {
                    this.DenominazioneField = value;
                    this.RaisePropertyChanged("Denominazione");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=2)]
        public bool FlagAmministrazione {
            get {
                return this.FlagAmministrazioneField;
            }
            set {
                if ((this.FlagAmministrazioneField.Equals(value) != true)) {
                    this.FlagAmministrazioneField = value;
                    this.RaisePropertyChanged("FlagAmministrazione");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public string CodiceAmministrazione {
            get {
                return this.CodiceAmministrazioneField;
            }
            set {
                if ((object.ReferenceEquals(this.CodiceAmministrazioneField, value) != true)) {
                    this.CodiceAmministrazioneField = value;
                    this.RaisePropertyChanged("CodiceAmministrazione");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string AOO {
            get {
                return this.AOOField;
            }
            set {
                if ((object.ReferenceEquals(this.AOOField, value) != true)) {
                    this.AOOField = value;
                    this.RaisePropertyChanged("AOO");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public string CodiceAOO {
            get {
                return this.CodiceAOOField;
            }
            set {
                if ((object.ReferenceEquals(this.CodiceAOOField, value) != true)) {
                    this.CodiceAOOField = value;
                    this.RaisePropertyChanged("CodiceAOO");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public string UnitaOrganizzativa {
            get {
                return this.UnitaOrganizzativaField;
            }
            set {
                if ((object.ReferenceEquals(this.UnitaOrganizzativaField, value) != true)) {
                    this.UnitaOrganizzativaField = value;
                    this.RaisePropertyChanged("UnitaOrganizzativa");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public string NumeroRegistrazione {
            get {
                return this.NumeroRegistrazioneField;
            }
            set {
                if ((object.ReferenceEquals(this.NumeroRegistrazioneField, value) != true)) {
                    this.NumeroRegistrazioneField = value;
                    this.RaisePropertyChanged("NumeroRegistrazione");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=8)]
        public string DataRegistrazione {
            get {
                return this.DataRegistrazioneField;
            }
            set {
                if ((object.ReferenceEquals(this.DataRegistrazioneField, value) != true)) {
                    this.DataRegistrazioneField = value;
                    this.RaisePropertyChanged("DataRegistrazione");
                }
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TabellaUtente", Namespace="http://tempuri.org/")]
    [System.SerializableAttribute()]
    public class TabellaUtente : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string nomeTabellaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ArrayOfRecordUtente righeField;
        
        [System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NomeTabella {
            get {
                return this.nomeTabellaField;
            }
            set {
                if ((object.ReferenceEquals(this.nomeTabellaField, value) != true)) {
                    this.nomeTabellaField = value;
                    this.RaisePropertyChanged("NomeTabella");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ArrayOfRecordUtente Righe {
            get {
                return this.righeField;
            }
            set {
                if ((object.ReferenceEquals(this.righeField, value) != true)) {
                    this.righeField = value;
                    this.RaisePropertyChanged("Righe");
                }
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="ArrayOfRecordUtente", Namespace="http://tempuri.org/", ItemName="item")]
    [System.SerializableAttribute()]
    public class ArrayOfRecordUtente : System.Collections.Generic.List<RecordUtente> {
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RecordUtente", Namespace="http://tempuri.org/")]
    [System.SerializableAttribute()]
    public class RecordUtente : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private int progressivoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ArrayOfCampoUtente campiField;
        
        [System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int Progressivo {
            get {
                return this.progressivoField;
            }
            set {
                if ((this.progressivoField.Equals(value) != true)) {
                    this.progressivoField = value;
                    this.RaisePropertyChanged("Progressivo");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public ArrayOfCampoUtente Campi {
            get {
                return this.campiField;
            }
            set {
                if ((object.ReferenceEquals(this.campiField, value) != true)) {
                    this.campiField = value;
                    this.RaisePropertyChanged("Campi");
                }
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="ArrayOfCampoUtente", Namespace="http://tempuri.org/", ItemName="item")]
    [System.SerializableAttribute()]
    public class ArrayOfCampoUtente : System.Collections.Generic.List<CampoUtente> {
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CampoUtente", Namespace="http://tempuri.org/")]
    [System.SerializableAttribute()]
    public class CampoUtente : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string nomeCampoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string tipoCampoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string valoreCampoField;
        
        [System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NomeCampo {
            get {
                return this.nomeCampoField;
            }
            set {
                if ((object.ReferenceEquals(this.nomeCampoField, value) != true)) {
                    this.nomeCampoField = value;
                    this.RaisePropertyChanged("NomeCampo");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TipoCampo {
            get {
                return this.tipoCampoField;
            }
            set {
                if ((object.ReferenceEquals(this.tipoCampoField, value) != true)) {
                    this.tipoCampoField = value;
                    this.RaisePropertyChanged("TipoCampo");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ValoreCampo {
            get {
                return this.valoreCampoField;
            }
            set {
                if ((object.ReferenceEquals(this.valoreCampoField, value) != true)) {
                    this.valoreCampoField = value;
                    this.RaisePropertyChanged("ValoreCampo");
                }
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ProtocolloIn", Namespace="http://tempuri.org/")]
    [System.SerializableAttribute()]
    public class ProtocolloIn : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string dataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string dataProtField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string numProtField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string classificaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string tipoDocumentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string oggettoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string oggettoBilingueField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string origineField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string mittenteInternoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ArrayOfMittenteDestinatarioIn mittentiDestinatariField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string aggiornaAnagraficheField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string inCaricoAField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string annoPraticaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string numeroPraticaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string dataDocumentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string numeroDocumentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string numeroAllegatiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string dataEvidField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string oggettoStandardField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string utenteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ruoloField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ArrayOfAllegatoIn allegatiField;
        
        [System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Data {
            get {
                return this.dataField;
            }
            set {
                if ((object.ReferenceEquals(this.dataField, value) != true)) {
                    this.dataField = value;
                    this.RaisePropertyChanged("Data");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DataProt {
            get {
                return this.dataProtField;
            }
            set {
                if ((object.ReferenceEquals(this.dataProtField, value) != true)) {
                    this.dataProtField = value;
                    this.RaisePropertyChanged("DataProt");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NumProt {
            get {
                return this.numProtField;
            }
            set {
                if ((object.ReferenceEquals(this.numProtField, value) != true)) {
                    this.numProtField = value;
                    this.RaisePropertyChanged("NumProt");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public string Classifica {
            get {
                return this.classificaField;
            }
            set {
                if ((object.ReferenceEquals(this.classificaField, value) != true)) {
                    this.classificaField = value;
                    this.RaisePropertyChanged("Classifica");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public string TipoDocumento {
            get {
                return this.tipoDocumentoField;
            }
            set {
                if ((object.ReferenceEquals(this.tipoDocumentoField, value) != true)) {
                    this.tipoDocumentoField = value;
                    this.RaisePropertyChanged("TipoDocumento");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public string Oggetto {
            get {
                return this.oggettoField;
            }
            set {
                if ((object.ReferenceEquals(this.oggettoField, value) != true)) {
                    this.oggettoField = value;
                    this.RaisePropertyChanged("Oggetto");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public string OggettoBilingue {
            get {
                return this.oggettoBilingueField;
            }
            set {
                if ((object.ReferenceEquals(this.oggettoBilingueField, value) != true)) {
                    this.oggettoBilingueField = value;
                    this.RaisePropertyChanged("OggettoBilingue");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public string Origine {
            get {
                return this.origineField;
            }
            set {
                if ((object.ReferenceEquals(this.origineField, value) != true)) {
                    this.origineField = value;
                    this.RaisePropertyChanged("Origine");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=8)]
        public string MittenteInterno {
            get {
                return this.mittenteInternoField;
            }
            set {
                if ((object.ReferenceEquals(this.mittenteInternoField, value) != true)) {
                    this.mittenteInternoField = value;
                    this.RaisePropertyChanged("MittenteInterno");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=9)]
        public ArrayOfMittenteDestinatarioIn MittentiDestinatari {
            get {
                return this.mittentiDestinatariField;
            }
            set {
                if ((object.ReferenceEquals(this.mittentiDestinatariField, value) != true)) {
                    this.mittentiDestinatariField = value;
                    this.RaisePropertyChanged("MittentiDestinatari");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public string AggiornaAnagrafiche {
            get {
                return this.aggiornaAnagraficheField;
            }
            set {
                if ((object.ReferenceEquals(this.aggiornaAnagraficheField, value) != true)) {
                    this.aggiornaAnagraficheField = value;
                    this.RaisePropertyChanged("AggiornaAnagrafiche");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=11)]
        public string InCaricoA {
            get {
                return this.inCaricoAField;
            }
            set {
                if ((object.ReferenceEquals(this.inCaricoAField, value) != true)) {
                    this.inCaricoAField = value;
                    this.RaisePropertyChanged("InCaricoA");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=12)]
        public string AnnoPratica {
            get {
                return this.annoPraticaField;
            }
            set {
                if ((object.ReferenceEquals(this.annoPraticaField, value) != true)) {
                    this.annoPraticaField = value;
                    this.RaisePropertyChanged("AnnoPratica");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=13)]
        public string NumeroPratica {
            get {
                return this.numeroPraticaField;
            }
            set {
                if ((object.ReferenceEquals(this.numeroPraticaField, value) != true)) {
                    this.numeroPraticaField = value;
                    this.RaisePropertyChanged("NumeroPratica");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=14)]
        public string DataDocumento {
            get {
                return this.dataDocumentoField;
            }
            set {
                if ((object.ReferenceEquals(this.dataDocumentoField, value) != true)) {
                    this.dataDocumentoField = value;
                    this.RaisePropertyChanged("DataDocumento");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=15)]
        public string NumeroDocumento {
            get {
                return this.numeroDocumentoField;
            }
            set {
                if ((object.ReferenceEquals(this.numeroDocumentoField, value) != true)) {
                    this.numeroDocumentoField = value;
                    this.RaisePropertyChanged("NumeroDocumento");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=16)]
        public string NumeroAllegati {
            get {
                return this.numeroAllegatiField;
            }
            set {
                if ((object.ReferenceEquals(this.numeroAllegatiField, value) != true)) {
                    this.numeroAllegatiField = value;
                    this.RaisePropertyChanged("NumeroAllegati");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=17)]
        public string DataEvid {
            get {
                return this.dataEvidField;
            }
            set {
                if ((object.ReferenceEquals(this.dataEvidField, value) != true)) {
                    this.dataEvidField = value;
                    this.RaisePropertyChanged("DataEvid");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=18)]
        public string OggettoStandard {
            get {
                return this.oggettoStandardField;
            }
            set {
                if ((object.ReferenceEquals(this.oggettoStandardField, value) != true)) {
                    this.oggettoStandardField = value;
                    this.RaisePropertyChanged("OggettoStandard");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=19)]
        public string Utente {
            get {
                return this.utenteField;
            }
            set {
                if ((object.ReferenceEquals(this.utenteField, value) != true)) {
                    this.utenteField = value;
                    this.RaisePropertyChanged("Utente");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=20)]
        public string Ruolo {
            get {
                return this.ruoloField;
            }
            set {
                if ((object.ReferenceEquals(this.ruoloField, value) != true)) {
                    this.ruoloField = value;
                    this.RaisePropertyChanged("Ruolo");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=21)]
        public ArrayOfAllegatoIn Allegati {
            get {
                return this.allegatiField;
            }
            set {
                if ((object.ReferenceEquals(this.allegatiField, value) != true)) {
                    this.allegatiField = value;
                    this.RaisePropertyChanged("Allegati");
                }
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="ArrayOfMittenteDestinatarioIn", Namespace="http://tempuri.org/", ItemName="item")]
    [System.SerializableAttribute()]
    public class ArrayOfMittenteDestinatarioIn : System.Collections.Generic.List<MittenteDestinatarioIn> {
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="ArrayOfAllegatoIn", Namespace="http://tempuri.org/", ItemName="item")]
    [System.SerializableAttribute()]
    public class ArrayOfAllegatoIn : System.Collections.Generic.List<AllegatoIn> {
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MittenteDestinatarioIn", Namespace="http://tempuri.org/")]
    [System.SerializableAttribute()]
    public class MittenteDestinatarioIn : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string codiceFiscaleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string cognomeNomeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string nomeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string indirizzoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string localitaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string codiceComuneResidenzaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string dataNascitaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string codiceComuneNascitaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string nazionalitaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string dataInvio_DataProtField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string spese_NProtField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string mezzoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string dataRicevimentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string tipoSoggField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string tipoPersonaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ArrayOfRecapitoIn recapitiField;
        
        [System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CodiceFiscale {
            get {
                return this.codiceFiscaleField;
            }
            set {
                if ((object.ReferenceEquals(this.codiceFiscaleField, value) != true)) {
                    this.codiceFiscaleField = value;
                    this.RaisePropertyChanged("CodiceFiscale");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CognomeNome {
            get {
                return this.cognomeNomeField;
            }
            set {
                if ((object.ReferenceEquals(this.cognomeNomeField, value) != true)) {
                    this.cognomeNomeField = value;
                    this.RaisePropertyChanged("CognomeNome");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Nome {
            get {
                return this.nomeField;
            }
            set {
                if ((object.ReferenceEquals(this.nomeField, value) != true)) {
                    this.nomeField = value;
                    this.RaisePropertyChanged("Nome");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public string Indirizzo {
            get {
                return this.indirizzoField;
            }
            set {
                if ((object.ReferenceEquals(this.indirizzoField, value) != true)) {
                    this.indirizzoField = value;
                    this.RaisePropertyChanged("Indirizzo");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public string Localita {
            get {
                return this.localitaField;
            }
            set {
                if ((object.ReferenceEquals(this.localitaField, value) != true)) {
                    this.localitaField = value;
                    this.RaisePropertyChanged("Localita");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public string CodiceComuneResidenza {
            get {
                return this.codiceComuneResidenzaField;
            }
            set {
                if ((object.ReferenceEquals(this.codiceComuneResidenzaField, value) != true)) {
                    this.codiceComuneResidenzaField = value;
                    this.RaisePropertyChanged("CodiceComuneResidenza");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public string DataNascita {
            get {
                return this.dataNascitaField;
            }
            set {
                if ((object.ReferenceEquals(this.dataNascitaField, value) != true)) {
                    this.dataNascitaField = value;
                    this.RaisePropertyChanged("DataNascita");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public string CodiceComuneNascita {
            get {
                return this.codiceComuneNascitaField;
            }
            set {
                if ((object.ReferenceEquals(this.codiceComuneNascitaField, value) != true)) {
                    this.codiceComuneNascitaField = value;
                    this.RaisePropertyChanged("CodiceComuneNascita");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=8)]
        public string Nazionalita {
            get {
                return this.nazionalitaField;
            }
            set {
                if ((object.ReferenceEquals(this.nazionalitaField, value) != true)) {
                    this.nazionalitaField = value;
                    this.RaisePropertyChanged("Nazionalita");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=9)]
        public string DataInvio_DataProt {
            get {
                return this.dataInvio_DataProtField;
            }
            set {
                if ((object.ReferenceEquals(this.dataInvio_DataProtField, value) != true)) {
                    this.dataInvio_DataProtField = value;
                    this.RaisePropertyChanged("DataInvio_DataProt");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public string Spese_NProt {
            get {
                return this.spese_NProtField;
            }
            set {
                if ((object.ReferenceEquals(this.spese_NProtField, value) != true)) {
                    this.spese_NProtField = value;
                    this.RaisePropertyChanged("Spese_NProt");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=11)]
        public string Mezzo {
            get {
                return this.mezzoField;
            }
            set {
                if ((object.ReferenceEquals(this.mezzoField, value) != true)) {
                    this.mezzoField = value;
                    this.RaisePropertyChanged("Mezzo");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=12)]
        public string DataRicevimento {
            get {
                return this.dataRicevimentoField;
            }
            set {
                if ((object.ReferenceEquals(this.dataRicevimentoField, value) != true)) {
                    this.dataRicevimentoField = value;
                    this.RaisePropertyChanged("DataRicevimento");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=13)]
        public string TipoSogg {
            get {
                return this.tipoSoggField;
            }
            set {
                if ((object.ReferenceEquals(this.tipoSoggField, value) != true)) {
                    this.tipoSoggField = value;
                    this.RaisePropertyChanged("TipoSogg");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=14)]
        public string TipoPersona {
            get {
                return this.tipoPersonaField;
            }
            set {
                if ((object.ReferenceEquals(this.tipoPersonaField, value) != true)) {
                    this.tipoPersonaField = value;
                    this.RaisePropertyChanged("TipoPersona");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=15)]
        public ArrayOfRecapitoIn Recapiti {
            get {
                return this.recapitiField;
            }
            set {
                if ((object.ReferenceEquals(this.recapitiField, value) != true)) {
                    this.recapitiField = value;
                    this.RaisePropertyChanged("Recapiti");
                }
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="ArrayOfRecapitoIn", Namespace="http://tempuri.org/", ItemName="item")]
    [System.SerializableAttribute()]
    public class ArrayOfRecapitoIn : System.Collections.Generic.List<RecapitoIn> {
    }
}
