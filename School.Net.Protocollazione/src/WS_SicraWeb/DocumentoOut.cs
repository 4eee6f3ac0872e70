namespace School.Net.Protocollazione.WS_SicraWeb {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DocumentoOut", Namespace="http://tempuri.org/")]
    [System.SerializableAttribute()]
    public partial class DocumentoOut : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private int IdDocumentoField;
        
        private short AnnoProtocolloField;
        
        private int NumeroProtocolloField;
        
        private System.Nullable<System.DateTime> DataProtocolloField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OggettoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OggettoBilingueField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OrigineField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ClassificaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Classifica_DescrizioneField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TipoDocumentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TipoDocumento_DescrizioneField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MittenteInternoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MittenteInterno_DescrizioneField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ArrayOfMittenteDestinatarioOut MittentiDestinatariField;
        
        private System.Nullable<System.DateTime> DataDocumentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NumeroDocumentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string InCaricoAField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string InCaricoA_DescrizioneField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AnnoNumeroDataField;

        private short AnnoPraticaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NumeroPraticaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AnnoNumeroPraticaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LivelloDiSicurezzaField;
        
        private System.Nullable<System.DateTime> DataEvidenzaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DocAllegatiField;
        
        private bool DocumentoRiservatoField;
        
        private int IterAttivoField;
        
        private System.Nullable<System.DateTime> DataDiCaricoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UtenteDiInserimentoField;
        
        private System.Nullable<System.DateTime> DataInserimentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MessaggioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ArrayOfAllegatoOut AllegatiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ArrayOfImpegnoOut ImpegniField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ArrayOfAccertamentoOut AccertamentiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ArrayOfCentriDiCostoOut CentriDiCostoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ArrayOfRegistroAssegnatoOut RegistriField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private InteropOut InteropField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private RispostaAlProtocolloOut RispostaAlProtocolloField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ArrayOfProtocolloGeneratoOut ProtocolliGeneratiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ArrayOfCorrispondenteOut CorrispondentiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ErroreField;
        
        private int IdPraticaField;
        
        private System.Nullable<System.DateTime> DataInizioPubblicazioneField;
        
        private System.Nullable<System.DateTime> DataFinePubblicazioneField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ArrayOfTabellaUtente DatiUtenteField;

        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int IdDocumento {
            get {
                return this.IdDocumentoField;
            }
            set {
                if ((this.IdDocumentoField.Equals(value) != true)) {
                    this.IdDocumentoField = value;
                    this.RaisePropertyChanged("IdDocumento");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=1)]
        public short AnnoProtocollo {
            get {
                return this.AnnoProtocolloField;
            }
            set {
                if ((this.AnnoProtocolloField.Equals(value) != true)) {
                    this.AnnoProtocolloField = value;
                    this.RaisePropertyChanged("AnnoProtocollo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=2)]
        public int NumeroProtocollo {
            get {
                return this.NumeroProtocolloField;
            }
            set {
                if ((this.NumeroProtocolloField.Equals(value) != true)) {
                    this.NumeroProtocolloField = value;
                    this.RaisePropertyChanged("NumeroProtocollo");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=3)]
        public System.Nullable<System.DateTime> DataProtocollo {
            get {
                return this.DataProtocolloField;
            }
            set {
                if ((this.DataProtocolloField.Equals(value) != true)) {
                    this.DataProtocolloField = value;
                    this.RaisePropertyChanged("DataProtocollo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public string Oggetto {
            get {
                return this.OggettoField;
            }
            set {
                if ((object.ReferenceEquals(this.OggettoField, value) != true)) {
                    this.OggettoField = value;
                    this.RaisePropertyChanged("Oggetto");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public string OggettoBilingue {
            get {
                return this.OggettoBilingueField;
            }
            set {
                if ((object.ReferenceEquals(this.OggettoBilingueField, value) != true)) {
                    this.OggettoBilingueField = value;
                    this.RaisePropertyChanged("OggettoBilingue");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public string Origine {
            get {
                return this.OrigineField;
            }
            set {
                if ((object.ReferenceEquals(this.OrigineField, value) != true)) {
                    this.OrigineField = value;
                    this.RaisePropertyChanged("Origine");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public string Classifica {
            get {
                return this.ClassificaField;
            }
            set {
                if ((object.ReferenceEquals(this.ClassificaField, value) != true)) {
                    this.ClassificaField = value;
                    this.RaisePropertyChanged("Classifica");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=8)]
        public string Classifica_Descrizione {
            get {
                return this.Classifica_DescrizioneField;
            }
            set {
                if ((object.ReferenceEquals(this.Classifica_DescrizioneField, value) != true)) {
                    this.Classifica_DescrizioneField = value;
                    this.RaisePropertyChanged("Classifica_Descrizione");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=9)]
        public string TipoDocumento {
            get {
                return this.TipoDocumentoField;
            }
            set {
                if ((object.ReferenceEquals(this.TipoDocumentoField, value) != true)) {
                    this.TipoDocumentoField = value;
                    this.RaisePropertyChanged("TipoDocumento");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public string TipoDocumento_Descrizione {
            get {
                return this.TipoDocumento_DescrizioneField;
            }
            set {
                if ((object.ReferenceEquals(this.TipoDocumento_DescrizioneField, value) != true)) {
                    this.TipoDocumento_DescrizioneField = value;
                    this.RaisePropertyChanged("TipoDocumento_Descrizione");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=11)]
        public string MittenteInterno {
            get {
                return this.MittenteInternoField;
            }
            set {
                if ((object.ReferenceEquals(this.MittenteInternoField, value) != true)) {
                    this.MittenteInternoField = value;
                    this.RaisePropertyChanged("MittenteInterno");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=12)]
        public string MittenteInterno_Descrizione {
            get {
                return this.MittenteInterno_DescrizioneField;
            }
            set {
                if ((object.ReferenceEquals(this.MittenteInterno_DescrizioneField, value) != true)) {
                    this.MittenteInterno_DescrizioneField = value;
                    this.RaisePropertyChanged("MittenteInterno_Descrizione");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=13)]
        public ArrayOfMittenteDestinatarioOut MittentiDestinatari {
            get {
                return this.MittentiDestinatariField;
            }
            set {
                if ((object.ReferenceEquals(this.MittentiDestinatariField, value) != true)) {
                    this.MittentiDestinatariField = value;
                    this.RaisePropertyChanged("MittentiDestinatari");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=14)]
        public System.Nullable<System.DateTime> DataDocumento {
            get {
                return this.DataDocumentoField;
            }
            set {
                if ((this.DataDocumentoField.Equals(value) != true)) {
                    this.DataDocumentoField = value;
                    this.RaisePropertyChanged("DataDocumento");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=15)]
        public string NumeroDocumento {
            get {
                return this.NumeroDocumentoField;
            }
            set {
                if ((object.ReferenceEquals(this.NumeroDocumentoField, value) != true)) {
                    this.NumeroDocumentoField = value;
                    this.RaisePropertyChanged("NumeroDocumento");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=16)]
        public string InCaricoA {
            get {
                return this.InCaricoAField;
            }
            set {
                if ((object.ReferenceEquals(this.InCaricoAField, value) != true)) {
                    this.InCaricoAField = value;
                    this.RaisePropertyChanged("InCaricoA");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=17)]
        public string InCaricoA_Descrizione {
            get {
                return this.InCaricoA_DescrizioneField;
            }
            set {
                if ((object.ReferenceEquals(this.InCaricoA_DescrizioneField, value) != true)) {
                    this.InCaricoA_DescrizioneField = value;
                    this.RaisePropertyChanged("InCaricoA_Descrizione");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=18)]
        public string AnnoNumeroData {
            get {
                return this.AnnoNumeroDataField;
            }
            set {
                if ((object.ReferenceEquals(this.AnnoNumeroDataField, value) != true)) {
                    this.AnnoNumeroDataField = value;
                    this.RaisePropertyChanged("AnnoNumeroData");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=19)]
        public short AnnoPratica {
            get {
                return this.AnnoPraticaField;
            }
            set {
                if ((this.AnnoPraticaField.Equals(value) != true)) {
                    this.AnnoPraticaField = value;
                    this.RaisePropertyChanged("AnnoPratica");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=20)]
        public string NumeroPratica {
            get {
                return this.NumeroPraticaField;
            }
            set {
                if ((object.ReferenceEquals(this.NumeroPraticaField, value) != true)) {
                    this.NumeroPraticaField = value;
                    this.RaisePropertyChanged("NumeroPratica");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=21)]
        public string AnnoNumeroPratica {
            get {
                return this.AnnoNumeroPraticaField;
            }
            set {
                if ((object.ReferenceEquals(this.AnnoNumeroPraticaField, value) != true)) {
                    this.AnnoNumeroPraticaField = value;
                    this.RaisePropertyChanged("AnnoNumeroPratica");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=22)]
        public string LivelloDiSicurezza {
            get {
                return this.LivelloDiSicurezzaField;
            }
            set {
                if ((object.ReferenceEquals(this.LivelloDiSicurezzaField, value) != true)) {
                    this.LivelloDiSicurezzaField = value;
                    this.RaisePropertyChanged("LivelloDiSicurezza");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=23)]
        public System.Nullable<System.DateTime> DataEvidenza {
            get {
                return this.DataEvidenzaField;
            }
            set {
                if ((this.DataEvidenzaField.Equals(value) != true)) {
                    this.DataEvidenzaField = value;
                    this.RaisePropertyChanged("DataEvidenza");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=24)]
        public string DocAllegati {
            get {
                return this.DocAllegatiField;
            }
            set {
                if ((object.ReferenceEquals(this.DocAllegatiField, value) != true)) {
                    this.DocAllegatiField = value;
                    this.RaisePropertyChanged("DocAllegati");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=25)]
        public bool DocumentoRiservato {
            get {
                return this.DocumentoRiservatoField;
            }
            set {
                if ((this.DocumentoRiservatoField.Equals(value) != true)) {
                    this.DocumentoRiservatoField = value;
                    this.RaisePropertyChanged("DocumentoRiservato");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=26)]
        public int IterAttivo {
            get {
                return this.IterAttivoField;
            }
            set {
                if ((this.IterAttivoField.Equals(value) != true)) {
                    this.IterAttivoField = value;
                    this.RaisePropertyChanged("IterAttivo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=27)]
        public System.Nullable<System.DateTime> DataDiCarico {
            get {
                return this.DataDiCaricoField;
            }
            set {
                if ((this.DataDiCaricoField.Equals(value) != true)) {
                    this.DataDiCaricoField = value;
                    this.RaisePropertyChanged("DataDiCarico");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=28)]
        public string UtenteDiInserimento {
            get {
                return this.UtenteDiInserimentoField;
            }
            set {
                if ((object.ReferenceEquals(this.UtenteDiInserimentoField, value) != true)) {
                    this.UtenteDiInserimentoField = value;
                    this.RaisePropertyChanged("UtenteDiInserimento");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=29)]
        public System.Nullable<System.DateTime> DataInserimento {
            get {
                return this.DataInserimentoField;
            }
            set {
                if ((this.DataInserimentoField.Equals(value) != true)) {
                    this.DataInserimentoField = value;
                    this.RaisePropertyChanged("DataInserimento");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=30)]
        public string Messaggio {
            get {
                return this.MessaggioField;
            }
            set {
                if ((object.ReferenceEquals(this.MessaggioField, value) != true)) {
                    this.MessaggioField = value;
                    this.RaisePropertyChanged("Messaggio");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=31)]
        public ArrayOfAllegatoOut Allegati {
            get {
                return this.AllegatiField;
            }
            set {
                if ((object.ReferenceEquals(this.AllegatiField, value) != true)) {
                    this.AllegatiField = value;
                    this.RaisePropertyChanged("Allegati");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=32)]
        public ArrayOfImpegnoOut Impegni {
            get {
                return this.ImpegniField;
            }
            set {
                if ((object.ReferenceEquals(this.ImpegniField, value) != true)) {
                    this.ImpegniField = value;
                    this.RaisePropertyChanged("Impegni");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=33)]
        public ArrayOfAccertamentoOut Accertamenti {
            get {
                return this.AccertamentiField;
            }
            set {
                if ((object.ReferenceEquals(this.AccertamentiField, value) != true)) {
                    this.AccertamentiField = value;
                    this.RaisePropertyChanged("Accertamenti");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=34)]
        public ArrayOfCentriDiCostoOut CentriDiCosto {
            get {
                return this.CentriDiCostoField;
            }
            set {
                if ((object.ReferenceEquals(this.CentriDiCostoField, value) != true)) {
                    this.CentriDiCostoField = value;
                    this.RaisePropertyChanged("CentriDiCosto");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=35)]
        public ArrayOfRegistroAssegnatoOut Registri {
            get {
                return this.RegistriField;
            }
            set {
                if ((object.ReferenceEquals(this.RegistriField, value) != true)) {
                    this.RegistriField = value;
                    this.RaisePropertyChanged("Registri");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=36)]
        public InteropOut Interop {
            get {
                return this.InteropField;
            }
            set {
                if ((object.ReferenceEquals(this.InteropField, value) != true)) {
                    this.InteropField = value;
                    this.RaisePropertyChanged("Interop");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=37)]
        public RispostaAlProtocolloOut RispostaAlProtocollo {
            get {
                return this.RispostaAlProtocolloField;
            }
            set {
                if ((object.ReferenceEquals(this.RispostaAlProtocolloField, value) != true)) {
                    this.RispostaAlProtocolloField = value;
                    this.RaisePropertyChanged("RispostaAlProtocollo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=38)]
        public ArrayOfProtocolloGeneratoOut ProtocolliGenerati {
            get {
                return this.ProtocolliGeneratiField;
            }
            set {
                if ((object.ReferenceEquals(this.ProtocolliGeneratiField, value) != true)) {
                    this.ProtocolliGeneratiField = value;
                    this.RaisePropertyChanged("ProtocolliGenerati");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=39)]
        public ArrayOfCorrispondenteOut Corrispondenti {
            get {
                return this.CorrispondentiField;
            }
            set {
                if ((object.ReferenceEquals(this.CorrispondentiField, value) != true)) {
                    this.CorrispondentiField = value;
                    this.RaisePropertyChanged("Corrispondenti");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=40)]
        public string Errore {
            get {
                return this.ErroreField;
            }
            set {
                if ((object.ReferenceEquals(this.ErroreField, value) != true)) {
                    this.ErroreField = value;
                    this.RaisePropertyChanged("Errore");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=41)]
        public int IdPratica {
            get {
                return this.IdPraticaField;
            }
            set {
                if ((this.IdPraticaField.Equals(value) != true)) {
                    this.IdPraticaField = value;
                    this.RaisePropertyChanged("IdPratica");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=42)]
        public System.Nullable<System.DateTime> DataInizioPubblicazione {
            get {
                return this.DataInizioPubblicazioneField;
            }
            set {
                if ((this.DataInizioPubblicazioneField.Equals(value) != true)) {
                    this.DataInizioPubblicazioneField = value;
                    this.RaisePropertyChanged("DataInizioPubblicazione");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=43)]
        public System.Nullable<System.DateTime> DataFinePubblicazione {
            get {
                return this.DataFinePubblicazioneField;
            }
            set {
                if ((this.DataFinePubblicazioneField.Equals(value) != true)) {
                    this.DataFinePubblicazioneField = value;
                    this.RaisePropertyChanged("DataFinePubblicazione");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=44)]
        public ArrayOfTabellaUtente DatiUtente {
            get {
                return this.DatiUtenteField;
            }
            set {
                if ((object.ReferenceEquals(this.DatiUtenteField, value) != true)) {
                    this.DatiUtenteField = value;
                    this.RaisePropertyChanged("DatiUtente");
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
