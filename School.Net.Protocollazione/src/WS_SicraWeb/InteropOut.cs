namespace School.Net.Protocollazione.WS_SicraWeb {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="InteropOut", Namespace="http://tempuri.org/")]
    [System.SerializableAttribute()]
    public partial class InteropOut : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CodiceAmministrazioneField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DenominazioneField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CodiceAOOField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AOOField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IndirizzoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IndirizzoTelematicoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LocalizzazioneField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RiservatoField;

        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public string Indirizzo {
            get {
                return this.IndirizzoField;
            }
            set {
                if ((object.ReferenceEquals(this.IndirizzoField, value) != true)) {
                    this.IndirizzoField = value;
                    this.RaisePropertyChanged("Indirizzo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public string IndirizzoTelematico {
            get {
                return this.IndirizzoTelematicoField;
            }
            set {
                if ((object.ReferenceEquals(this.IndirizzoTelematicoField, value) != true)) {
                    this.IndirizzoTelematicoField = value;
                    this.RaisePropertyChanged("IndirizzoTelematico");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public string Localizzazione {
            get {
                return this.LocalizzazioneField;
            }
            set {
                if ((object.ReferenceEquals(this.LocalizzazioneField, value) != true)) {
                    this.LocalizzazioneField = value;
                    this.RaisePropertyChanged("Localizzazione");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public string Riservato {
            get {
                return this.RiservatoField;
            }
            set {
                if ((object.ReferenceEquals(this.RiservatoField, value) != true)) {
                    this.RiservatoField = value;
                    this.RaisePropertyChanged("Riservato");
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
