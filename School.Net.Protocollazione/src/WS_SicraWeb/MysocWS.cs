namespace School.Net.Protocollazione.WS_SicraWeb {
    using System.Diagnostics;
    using System.ComponentModel;
    using System;
    using System.Runtime.Serialization;
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="ArrayOfTabellaUtente", Namespace="http://tempuri.org/", ItemName="item")]
    public class ArrayOfTabellaUtente : System.Collections.Generic.List<TabellaUtente> {
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MittenteDestinatarioOut", Namespace="http://tempuri.org/")]
    public class MittenteDestinatarioOut : System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private int IdSoggettoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CognomeNomeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PartitaIVAField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ChiaveAlternativaField;
        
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
                if (!this.IdSoggettoField.Equals(value)) {
                    this.IdSoggettoField = value;
                    this.RaisePropertyChanged("IdSoggetto");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public string CognomeNome {
            get {
                return this.CognomeNomeField;
            }
            set {
                if (!object.ReferenceEquals(this.CognomeNomeField, value)) {
                    this.CognomeNomeField = value;
                    this.RaisePropertyChanged("CognomeNome");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public string PartitaIVA {
            get {
                return this.PartitaIVAField;
            }
            set {
                if (!object.ReferenceEquals(this.PartitaIVAField, value)) {
                    this.PartitaIVAField = value;
                    this.RaisePropertyChanged("PartitaIVA");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public string ChiaveAlternativa {
            get {
                return this.ChiaveAlternativaField;
            }
            set {
                if (!object.ReferenceEquals(this.ChiaveAlternativaField, value)) {
                    this.ChiaveAlternativaField = value;
                    this.RaisePropertyChanged("ChiaveAlternativa");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AllegatoOut", Namespace="http://tempuri.org/")]
    public class AllegatoOut : System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private int SerialField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TipoFileField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ContentTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte[] ImageField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CommentoField;
        
        private int IDBaseField;
        
        private short VersioneField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TipoAllegatoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SchemaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SottoEstensioneField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FirmatoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NomeAllegatoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PrincipaleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PubblicatoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CommentoBilingueField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UriField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Nullable<bool> UriImportatoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Nullable<double> SizeField;
        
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
        public int Serial {
            get {
                return this.SerialField;
            }
            set {
                if (!this.SerialField.Equals(value)) {
                    this.SerialField = value;
                    this.RaisePropertyChanged("Serial");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TipoFile {
            get {
                return this.TipoFileField;
            }
            set {
                if (!object.ReferenceEquals(this.TipoFileField, value)) {
                    this.TipoFileField = value;
                    this.RaisePropertyChanged("TipoFile");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public string ContentType {
            get {
                return this.ContentTypeField;
            }
            set {
                if (!object.ReferenceEquals(this.ContentTypeField, value)) {
                    this.ContentTypeField = value;
                    this.RaisePropertyChanged("ContentType");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public byte[] Image {
            get {
                return this.ImageField;
            }
            set {
                if (!object.ReferenceEquals(this.ImageField, value)) {
                    this.ImageField = value;
                    this.RaisePropertyChanged("Image");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public string Commento {
            get {
                return this.CommentoField;
            }
            set {
                if (!object.ReferenceEquals(this.CommentoField, value)) {
                    this.CommentoField = value;
                    this.RaisePropertyChanged("Commento");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=5)]
        public int IDBase {
            get {
                return this.IDBaseField;
            }
            set {
                if (!this.IDBaseField.Equals(value)) {
                    this.IDBaseField = value;
                    this.RaisePropertyChanged("IDBase");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=6)]
        public short Versione {
            get {
                return this.VersioneField;
            }
            set {
                if (!this.VersioneField.Equals(value)) {
                    this.VersioneField = value;
                    this.RaisePropertyChanged("Versione");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public string TipoAllegato {
            get {
                return this.TipoAllegatoField;
            }
            set {
                if (!object.ReferenceEquals(this.TipoAllegatoField, value)) {
                    this.TipoAllegatoField = value;
                    this.RaisePropertyChanged("TipoAllegato");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=8)]
        public string Schema {
            get {
                return this.SchemaField;
            }
            set {
                if (!object.ReferenceEquals(this.SchemaField, value)) {
                    this.SchemaField = value;
                    this.RaisePropertyChanged("Schema");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=9)]
        public string SottoEstensione {
            get {
                return this.SottoEstensioneField;
            }
            set {
                if (!object.ReferenceEquals(this.SottoEstensioneField, value)) {
                    this.SottoEstensioneField = value;
                    this.RaisePropertyChanged("SottoEstensione");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public string Firmato {
            get {
                return this.FirmatoField;
            }
            set {
                if (!object.ReferenceEquals(this.FirmatoField, value)) {
                    this.FirmatoField = value;
                    this.RaisePropertyChanged("Firmato");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=11)]
        public string NomeAllegato {
            get {
                return this.NomeAllegatoField;
            }
            set {
                if (!object.ReferenceEquals(this.NomeAllegatoField, value)) {
                    this.NomeAllegatoField = value;
                    this.RaisePropertyChanged("NomeAllegato");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=12)]
        public string Principale {
            get {
                return this.PrincipaleField;
            }
            set {
                if (!object.ReferenceEquals(this.PrincipaleField, value)) {
                    this.PrincipaleField = value;
                    this.RaisePropertyChanged("Principale");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=13)]
        public string Pubblicato {
            get {
                return this.PubblicatoField;
            }
            set {
                if (!object.ReferenceEquals(this.PubblicatoField, value)) {
                    this.PubblicatoField = value;
                    this.RaisePropertyChanged("Pubblicato");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=14)]
        public string CommentoBilingue {
            get {
                return this.CommentoBilingueField;
            }
            set {
                if (!object.ReferenceEquals(this.CommentoBilingueField, value)) {
                    this.CommentoBilingueField = value;
                    this.RaisePropertyChanged("CommentoBilingue");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=15)]
        public string Uri {
            get {
                return this.UriField;
            }
            set {
                if (!object.ReferenceEquals(this.UriField, value)) {
                    this.UriField = value;
                    this.RaisePropertyChanged("Uri");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=16)]
        public Nullable<bool> UriImportato {
            get {
                return this.UriImportatoField;
            }
            set {
                if (!this.UriImportatoField.Equals(value)) {
                    this.UriImportatoField = value;
                    this.RaisePropertyChanged("UriImportato");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=17)]
        public Nullable<double> Size {
            get {
                return this.SizeField;
            }
            set {
                if (!this.SizeField.Equals(value)) {
                    this.SizeField = value;
                    this.RaisePropertyChanged("Size");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ImpegnoOut", Namespace="http://tempuri.org/")]
    public class ImpegnoOut : System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private int AnnoImpegnoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NumeroImpegnoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CapitoloImpegnoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ArticoloImpegnoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CodSiopeImpegnoField;
        
        private double ImportoImpegnoField;
        
        private double SoggettoImpegnoField;
        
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
        public int AnnoImpegno {
            get {
                return this.AnnoImpegnoField;
            }
            set {
                if (!this.AnnoImpegnoField.Equals(value)) {
                    this.AnnoImpegnoField = value;
                    this.RaisePropertyChanged("AnnoImpegno");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NumeroImpegno {
            get {
                return this.NumeroImpegnoField;
            }
            set {
                if (!object.ReferenceEquals(this.NumeroImpegnoField, value)) {
                    this.NumeroImpegnoField = value;
                    this.RaisePropertyChanged("NumeroImpegno");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public string CapitoloImpegno {
            get {
                return this.CapitoloImpegnoField;
            }
            set {
                if (!object.ReferenceEquals(this.CapitoloImpegnoField, value)) {
                    this.CapitoloImpegnoField = value;
                    this.RaisePropertyChanged("CapitoloImpegno");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public string ArticoloImpegno {
            get {
                return this.ArticoloImpegnoField;
            }
            set {
                if (!object.ReferenceEquals(this.ArticoloImpegnoField, value)) {
                    this.ArticoloImpegnoField = value;
                    this.RaisePropertyChanged("ArticoloImpegno");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public string CodSiopeImpegno {
            get {
                return this.CodSiopeImpegnoField;
            }
            set {
                if (!object.ReferenceEquals(this.CodSiopeImpegnoField, value)) {
                    this.CodSiopeImpegnoField = value;
                    this.RaisePropertyChanged("CodSiopeImpegno");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=5)]
        public double ImportoImpegno {
            get {
                return this.ImportoImpegnoField;
            }
            set {
                if (!this.ImportoImpegnoField.Equals(value)) {
                    this.ImportoImpegnoField = value;
                    this.RaisePropertyChanged("ImportoImpegno");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=6)]
        public double SoggettoImpegno {
            get {
                return this.SoggettoImpegnoField;
            }
            set {
                if (!this.SoggettoImpegnoField.Equals(value)) {
                    this.SoggettoImpegnoField = value;
                    this.RaisePropertyChanged("SoggettoImpegno");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AccertamentoOut", Namespace="http://tempuri.org/")]
    public class AccertamentoOut : System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private int AnnoAccertamentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NumeroAccertamentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CapitoloAccertamentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ArticoloAccertamentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CodSiopeAccertamentoField;
        
        private double ImportoAccertamentoField;
        
        private double SoggettoAccertamentoField;
        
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
        public int AnnoAccertamento {
            get {
                return this.AnnoAccertamentoField;
            }
            set {
                if (!this.AnnoAccertamentoField.Equals(value)) {
                    this.AnnoAccertamentoField = value;
                    this.RaisePropertyChanged("AnnoAccertamento");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NumeroAccertamento {
            get {
                return this.NumeroAccertamentoField;
            }
            set {
                if (!object.ReferenceEquals(this.NumeroAccertamentoField, value)) {
                    this.NumeroAccertamentoField = value;
                    this.RaisePropertyChanged("NumeroAccertamento");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public string CapitoloAccertamento {
            get {
                return this.CapitoloAccertamentoField;
            }
            set {
                if (!object.ReferenceEquals(this.CapitoloAccertamentoField, value)) {
                    this.CapitoloAccertamentoField = value;
                    this.RaisePropertyChanged("CapitoloAccertamento");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public string ArticoloAccertamento {
            get {
                return this.ArticoloAccertamentoField;
            }
            set {
                if (!object.ReferenceEquals(this.ArticoloAccertamentoField, value)) {
                    this.ArticoloAccertamentoField = value;
                    this.RaisePropertyChanged("ArticoloAccertamento");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public string CodSiopeAccertamento {
            get {
                return this.CodSiopeAccertamentoField;
            }
            set {
                if (!object.ReferenceEquals(this.CodSiopeAccertamentoField, value)) {
                    this.CodSiopeAccertamentoField = value;
                    this.RaisePropertyChanged("CodSiopeAccertamento");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=5)]
        public double ImportoAccertamento {
            get {
                return this.ImportoAccertamentoField;
            }
            set {
                if (!this.ImportoAccertamentoField.Equals(value)) {
                    this.ImportoAccertamentoField = value;
                    this.RaisePropertyChanged("ImportoAccertamento");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=6)]
        public double SoggettoAccertamento {
            get {
                return this.SoggettoAccertamentoField;
            }
            set {
                if (!this.SoggettoAccertamentoField.Equals(value)) {
                    this.SoggettoAccertamentoField = value;
                    this.RaisePropertyChanged("SoggettoAccertamento");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CentriDiCostoOut", Namespace="http://tempuri.org/")]
    public class CentriDiCostoOut : System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TipoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VoceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CdC_proventoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Propon_ammorField;
        
        private double ImportoField;
        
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
        public string Tipo {
            get {
                return this.TipoField;
            }
            set {
                if (!object.ReferenceEquals(this.TipoField, value)) {
                    this.TipoField = value;
                    this.RaisePropertyChanged("Tipo");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Voce {
            get {
                return this.VoceField;
            }
            set {
                if (!object.ReferenceEquals(this.VoceField, value)) {
                    this.VoceField = value;
                    this.RaisePropertyChanged("Voce");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public string CdC_provento {
            get {
                return this.CdC_proventoField;
            }
            set {
                if (!object.ReferenceEquals(this.CdC_proventoField, value)) {
                    this.CdC_proventoField = value;
                    this.RaisePropertyChanged("CdC_provento");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public string Propon_ammor {
            get {
                return this.Propon_ammorField;
            }
            set {
                if (!object.ReferenceEquals(this.Propon_ammorField, value)) {
                    this.Propon_ammorField = value;
                    this.RaisePropertyChanged("Propon_ammor");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=4)]
        public double Importo {
            get {
                return this.ImportoField;
            }
            set {
                if (!this.ImportoField.Equals(value)) {
                    this.ImportoField = value;
                    this.RaisePropertyChanged("Importo");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RegistroAssegnatoOut", Namespace="http://tempuri.org/")]
    public class RegistroAssegnatoOut : System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TipoRegistroField;
        
        private int AnnoRegistroField;
        
        private int NumeroRegistroField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DataRegistroField;
        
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
        public string TipoRegistro {
            get {
                return this.TipoRegistroField;
            }
            set {
                if (!object.ReferenceEquals(this.TipoRegistroField, value)) {
                    this.TipoRegistroField = value;
                    this.RaisePropertyChanged("TipoRegistro");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=1)]
        public int AnnoRegistro {
            get {
                return this.AnnoRegistroField;
            }
            set {
                if (!this.AnnoRegistroField.Equals(value)) {
                    this.AnnoRegistroField = value;
                    this.RaisePropertyChanged("AnnoRegistro");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=2)]
        public int NumeroRegistro {
            get {
                return this.NumeroRegistroField;
            }
            set {
                if (!this.NumeroRegistroField.Equals(value)) {
                    this.NumeroRegistroField = value;
                    this.RaisePropertyChanged("NumeroRegistro");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public string DataRegistro {
            get {
                return this.DataRegistroField;
            }
            set {
                if (!object.ReferenceEquals(this.DataRegistroField, value)) {
                    this.DataRegistroField = value;
                    this.RaisePropertyChanged("DataRegistro");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ProtocolloGeneratoOut", Namespace="http://tempuri.org/")]
    public class ProtocolloGeneratoOut : System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NumeroRegistrazionePGField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DataRegistrazionePGField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TipoPGField;
        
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
        public string NumeroRegistrazionePG {
            get {
                return this.NumeroRegistrazionePGField;
            }
            set {
                if (!object.ReferenceEquals(this.NumeroRegistrazionePGField, value)) {
                    this.NumeroRegistrazionePGField = value;
                    this.RaisePropertyChanged("NumeroRegistrazionePG");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public string DataRegistrazionePG {
            get {
                return this.DataRegistrazionePGField;
            }
            set {
                if (!object.ReferenceEquals(this.DataRegistrazionePGField, value)) {
                    this.DataRegistrazionePGField = value;
                    this.RaisePropertyChanged("DataRegistrazionePG");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public string TipoPG {
            get {
                return this.TipoPGField;
            }
            set {
                if (!object.ReferenceEquals(this.TipoPGField, value)) {
                    this.TipoPGField = value;
                    this.RaisePropertyChanged("TipoPG");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
