#pragma warning disable 1591

namespace School.Net.Protocollazione.WSKibernetes {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="KSD.Services.AreaAmministrativa.Protocollo")]
    public enum TipoProtocollo {
        
        /// <remarks/>
        Uscita,
        
        /// <remarks/>
        Entrata,
        
        /// <remarks/>
        Interno,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="KSD.Services.AreaAmministrativa.Protocollo")]
    public enum TipoStato {
        
        /// <remarks/>
        Attivo,
        
        /// <remarks/>
        Annullato,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="KSD.Services.AreaAmministrativa.Protocollo")]
    public enum StatusCode {
        
        /// <remarks/>
        Ok,
        
        /// <remarks/>
        Errore,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="KSD.Services.AreaAmministrativa.Protocollo", ConfigurationName="WSKibernetes.protocolloSoap")]
    public interface protocolloSoap {
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="KSD.Services.AreaAmministrativa.Protocollo/GetAllegatiProtocolloExtended", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DataFile))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AnagraficaDatiBaseCore))]
        ExportResult[] GetAllegatiProtocolloExtended(AuthInfo AuthInfo, int IdProtocollo, OpzioniArgs Opzioni);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="KSD.Services.AreaAmministrativa.Protocollo/GetAllegatiProtocolloExtended", ReplyAction="*")]
        System.Threading.Tasks.Task<ExportResult[]> GetAllegatiProtocolloExtendedAsync(AuthInfo AuthInfo, int IdProtocollo, OpzioniArgs Opzioni);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="KSD.Services.AreaAmministrativa.Protocollo/GetAllegatiProtocollo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DataFile))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AnagraficaDatiBaseCore))]
        ExportResult[] GetAllegatiProtocollo(AuthInfo AuthInfo, int IdProtocollo);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="KSD.Services.AreaAmministrativa.Protocollo/GetAllegatiProtocollo", ReplyAction="*")]
        System.Threading.Tasks.Task<ExportResult[]> GetAllegatiProtocolloAsync(AuthInfo AuthInfo, int IdProtocollo);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="KSD.Services.AreaAmministrativa.Protocollo/GetProtocolliDati", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DataFile))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AnagraficaDatiBaseCore))]
        ProtocolloBaseDati[] GetProtocolliDati(AuthInfo AuthInfo, ProtocolloDatiFilterArgs Dati);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="KSD.Services.AreaAmministrativa.Protocollo/GetProtocolliDati", ReplyAction="*")]
        System.Threading.Tasks.Task<ProtocolloBaseDati[]> GetProtocolliDatiAsync(AuthInfo AuthInfo, ProtocolloDatiFilterArgs Dati);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="KSD.Services.AreaAmministrativa.Protocollo/InviaMail", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DataFile))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AnagraficaDatiBaseCore))]
        ResponseInfo InviaMail(AuthInfo AuthInfo, DatiEmailUscita Dati);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="KSD.Services.AreaAmministrativa.Protocollo/InviaMail", ReplyAction="*")]
        System.Threading.Tasks.Task<ResponseInfo> InviaMailAsync(AuthInfo AuthInfo, DatiEmailUscita Dati);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="KSD.Services.AreaAmministrativa.Protocollo/CreaUscita", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DataFile))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AnagraficaDatiBaseCore))]
        ResponseInfo CreaUscita(AuthInfo AuthInfo, DatiProtocolloUscita Dati);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="KSD.Services.AreaAmministrativa.Protocollo/CreaUscita", ReplyAction="*")]
        System.Threading.Tasks.Task<ResponseInfo> CreaUscitaAsync(AuthInfo AuthInfo, DatiProtocolloUscita Dati);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="KSD.Services.AreaAmministrativa.Protocollo/CreaEntrata", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DataFile))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AnagraficaDatiBaseCore))]
        ResponseInfo CreaEntrata(AuthInfo AuthInfo, DatiProtocolloEntrata Dati);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="KSD.Services.AreaAmministrativa.Protocollo/CreaEntrata", ReplyAction="*")]
        System.Threading.Tasks.Task<ResponseInfo> CreaEntrataAsync(AuthInfo AuthInfo, DatiProtocolloEntrata Dati);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="KSD.Services.AreaAmministrativa.Protocollo/InviaAllegato", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DataFile))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AnagraficaDatiBaseCore))]
        ResponseInfo InviaAllegato(AuthInfo AuthInfo, DocumentiDati Documento);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="KSD.Services.AreaAmministrativa.Protocollo/InviaAllegato", ReplyAction="*")]
        System.Threading.Tasks.Task<ResponseInfo> InviaAllegatoAsync(AuthInfo AuthInfo, DocumentiDati Documento);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="KSD.Services.AreaAmministrativa.Protocollo/GetAccountEmail", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DataFile))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AnagraficaDatiBaseCore))]
        AccountEmailResponseInfo GetAccountEmail(AuthInfo AuthInfo);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="KSD.Services.AreaAmministrativa.Protocollo/GetAccountEmail", ReplyAction="*")]
        System.Threading.Tasks.Task<AccountEmailResponseInfo> GetAccountEmailAsync(AuthInfo AuthInfo);
    }
}

#pragma warning restore 1591
