namespace School.Net.Protocollazione.WS_Halley {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class FileType {
        
        private string nomeFileField;
        
        private byte[] cidFileField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string NomeFile {
            get {
                return this.nomeFileField;
            }
            set {
                this.nomeFileField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", Order=1)]
        public byte[] CidFile {
            get {
                return this.cidFileField;
            }
            set {
                this.cidFileField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://tempuri.org/", ConfigurationName="WS_Halley.fileDepot")]
    public interface fileDepot {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/NuovoProtocollo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        School.Net.Protocollazione.WS_Halley.NuovoProtocolloResponse NuovoProtocollo(School.Net.Protocollazione.WS_Halley.NuovoProtocolloRequest request);
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="NuovoProtocollo", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class NuovoProtocolloRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string Utente;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string Password;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] Xml;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public School.Net.Protocollazione.WS_Halley.FileType FilePrincipale;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public School.Net.Protocollazione.WS_Halley.FileType[] Allegati;
        
        public NuovoProtocolloRequest() {
        }
        
        public NuovoProtocolloRequest(string Utente, string Password, byte[] Xml, School.Net.Protocollazione.WS_Halley.FileType FilePrincipale, School.Net.Protocollazione.WS_Halley.FileType[] Allegati) {
            this.Utente = Utente;
            this.Password = Password;
            this.Xml = Xml;
            this.FilePrincipale = FilePrincipale;
            this.Allegati = Allegati;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="NuovoProtocolloResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class NuovoProtocolloResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int NuovoProtocolloResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string CodiceUnivoco;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string TestoErrore;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string Protocollo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public string Anno;
        
        public NuovoProtocolloResponse() {
        }
        
        public NuovoProtocolloResponse(int NuovoProtocolloResult, string CodiceUnivoco, string TestoErrore, string Protocollo, string Anno) {
            this.NuovoProtocolloResult = NuovoProtocolloResult;
            this.CodiceUnivoco = CodiceUnivoco;
            this.TestoErrore = TestoErrore;
            this.Protocollo = Protocollo;
            this.Anno = Anno;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface fileDepotChannel : School.Net.Protocollazione.WS_Halley.fileDepot, System.ServiceModel.IClientChannel {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class fileDepotClient : System.ServiceModel.ClientBase<School.Net.Protocollazione.WS_Halley.fileDepot>, School.Net.Protocollazione.WS_Halley.fileDepot {
        
        public fileDepotClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        School.Net.Protocollazione.WS_Halley.NuovoProtocolloResponse School.Net.Protocollazione.WS_Halley.fileDepot.NuovoProtocollo(School.Net.Protocollazione.WS_Halley.NuovoProtocolloRequest request) {
            return base.Channel.NuovoProtocollo(request);
        }
        
        public int NuovoProtocollo(string Utente, string Password, byte[] Xml, School.Net.Protocollazione.WS_Halley.FileType FilePrincipale, School.Net.Protocollazione.WS_Halley.FileType[] Allegati, out string CodiceUnivoco, out string TestoErrore, out string Protocollo, out string Anno) {
            School.Net.Protocollazione.WS_Halley.NuovoProtocolloRequest inValue = new School.Net.Protocollazione.WS_Halley.NuovoProtocolloRequest();
            inValue.Utente = Utente;
            inValue.Password = Password;
            inValue.Xml = Xml;
            inValue.FilePrincipale = FilePrincipale;
            inValue.Allegati = Allegati;
            School.Net.Protocollazione.WS_Halley.NuovoProtocolloResponse retVal = ((School.Net.Protocollazione.WS_Halley.fileDepot)(this)).NuovoProtocollo(inValue);
            CodiceUnivoco = retVal.CodiceUnivoco;
            TestoErrore = retVal.TestoErrore;
            Protocollo = retVal.Protocollo;
            Anno = retVal.Anno;
            return retVal.NuovoProtocolloResult;
        }
    }
}
