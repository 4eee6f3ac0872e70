namespace School.Net.Protocollazione.WS_SicraWeb {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RispostaAlProtocolloOut", Namespace="http://tempuri.org/")]
    [System.SerializableAttribute()]
    public partial class RispostaAlProtocolloOut : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NumeroRegistrazioneRPField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DataRegistrazioneRPField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TipoRPField;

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
        public string NumeroRegistrazioneRP {
            get {
                return this.NumeroRegistrazioneRPField;
            }
            set {
                if ((object.ReferenceEquals(this.NumeroRegistrazioneRPField, value) != true)) {
                    this.NumeroRegistrazioneRPField = value;
                    this.RaisePropertyChanged("NumeroRegistrazioneRP");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public string DataRegistrazioneRP {
            get {
                return this.DataRegistrazioneRPField;
            }
            set {
                if ((object.ReferenceEquals(this.DataRegistrazioneRPField, value) != true)) {
                    this.DataRegistrazioneRPField = value;
                    this.RaisePropertyChanged("DataRegistrazioneRP");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public string TipoRP {
            get {
                return this.TipoRPField;
            }
            set {
                if ((object.ReferenceEquals(this.TipoRPField, value) != true)) {
                    this.TipoRPField = value;
                    this.RaisePropertyChanged("TipoRP");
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
