#pragma warning disable 1591

namespace School.Net.Protocollazione.WSKibernetes {
    using System;
    
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class protocolloSoapClient : System.ServiceModel.ClientBase<School.Net.Protocollazione.WSKibernetes.protocolloSoap>, School.Net.Protocollazione.WSKibernetes.protocolloSoap {
        
        public protocolloSoapClient() {
        }
        
        public protocolloSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public protocolloSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public protocolloSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public protocolloSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public ExportResult[] GetAllegatiProtocolloExtended(AuthInfo AuthInfo, int IdProtocollo, OpzioniArgs Opzioni) {
            return base.Channel.GetAllegatiProtocolloExtended(AuthInfo, IdProtocollo, Opzioni);
        }
        
        public System.Threading.Tasks.Task<ExportResult[]> GetAllegatiProtocolloExtendedAsync(AuthInfo AuthInfo, int IdProtocollo, OpzioniArgs Opzioni) {
            return base.Channel.GetAllegatiProtocolloExtendedAsync(AuthInfo, IdProtocollo, Opzioni);
        }
        
        public ExportResult[] GetAllegatiProtocollo(AuthInfo AuthInfo, int IdProtocollo) {
            return base.Channel.GetAllegatiProtocollo(AuthInfo, IdProtocollo);
        }
        
        public System.Threading.Tasks.Task<ExportResult[]> GetAllegatiProtocolloAsync(AuthInfo AuthInfo, int IdProtocollo) {
            return base.Channel.GetAllegatiProtocolloAsync(AuthInfo, IdProtocollo);
        }
        
        public ProtocolloBaseDati[] GetProtocolliDati(AuthInfo AuthInfo, ProtocolloDatiFilterArgs Dati) {
            return base.Channel.GetProtocolliDati(AuthInfo, Dati);
        }
        
        public System.Threading.Tasks.Task<ProtocolloBaseDati[]> GetProtocolliDatiAsync(AuthInfo AuthInfo, ProtocolloDatiFilterArgs Dati) {
            return base.Channel.GetProtocolliDatiAsync(AuthInfo, Dati);
        }
        
        public ResponseInfo InviaMail(AuthInfo AuthInfo, DatiEmailUscita Dati) {
            return base.Channel.InviaMail(AuthInfo, Dati);
        }
        
        public System.Threading.Tasks.Task<ResponseInfo> InviaMailAsync(AuthInfo AuthInfo, DatiEmailUscita Dati) {
            return base.Channel.InviaMailAsync(AuthInfo, Dati);
        }
        
        public ResponseInfo CreaUscita(AuthInfo AuthInfo, DatiProtocolloUscita Dati) {
            return base.Channel.CreaUscita(AuthInfo, Dati);
        }
        
        public System.Threading.Tasks.Task<ResponseInfo> CreaUscitaAsync(AuthInfo AuthInfo, DatiProtocolloUscita Dati) {
            return base.Channel.CreaUscitaAsync(AuthInfo, Dati);
        }
        
        public ResponseInfo CreaEntrata(AuthInfo AuthInfo, DatiProtocolloEntrata Dati) {
            return base.Channel.CreaEntrata(AuthInfo, Dati);
        }
        
        public System.Threading.Tasks.Task<ResponseInfo> CreaEntrataAsync(AuthInfo AuthInfo, DatiProtocolloEntrata Dati) {
            return base.Channel.CreaEntrataAsync(AuthInfo, Dati);
        }
        
        public ResponseInfo InviaAllegato(AuthInfo AuthInfo, DocumentiDati Documento) {
            return base.Channel.InviaAllegato(AuthInfo, Documento);
        }
        
        public System.Threading.Tasks.Task<ResponseInfo> InviaAllegatoAsync(AuthInfo AuthInfo, DocumentiDati Documento) {
            return base.Channel.InviaAllegatoAsync(AuthInfo, Documento);
        }
        
        public AccountEmailResponseInfo GetAccountEmail(AuthInfo AuthInfo) {
            return base.Channel.GetAccountEmail(AuthInfo);
        }
        
        public System.Threading.Tasks.Task<AccountEmailResponseInfo> GetAccountEmailAsync(AuthInfo AuthInfo) {
            return base.Channel.GetAccountEmailAsync(AuthInfo);
        }
    }
}

#pragma warning restore 1591
