namespace School.Net.Protocollazione.WS_HyperSIC {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://services.apsystems.it/", ConfigurationName="WS_HyperSIC.ServiceProtocolloSoap")]
    public interface ServiceProtocolloSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://services.apsystems.it/GetVersion", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetVersionResponse GetVersion(GetVersionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://services.apsystems.it/GetVersion", ReplyAction="*")]
        System.Threading.Tasks.Task<GetVersionResponse> GetVersionAsync(GetVersionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://services.apsystems.it/GetComune", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetComuneResponse GetComune(GetComuneRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://services.apsystems.it/GetComune", ReplyAction="*")]
        System.Threading.Tasks.Task<GetComuneResponse> GetComuneAsync(GetComuneRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://services.apsystems.it/GetCorrispondente", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetCorrispondenteResponse GetCorrispondente(GetCorrispondenteRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://services.apsystems.it/GetCorrispondente", ReplyAction="*")]
        System.Threading.Tasks.Task<GetCorrispondenteResponse> GetCorrispondenteAsync(GetCorrispondenteRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://services.apsystems.it/GetCorrispondente1", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetCorrispondente11 GetCorrispondente1(GetCorrispondente1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://services.apsystems.it/GetCorrispondente1", ReplyAction="*")]
        System.Threading.Tasks.Task<GetCorrispondente11> GetCorrispondente1Async(GetCorrispondente1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://services.apsystems.it/GetCorrispondente2", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetCorrispondente21 GetCorrispondente2(GetCorrispondente2 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://services.apsystems.it/GetCorrispondente2", ReplyAction="*")]
        System.Threading.Tasks.Task<GetCorrispondente21> GetCorrispondente2Async(GetCorrispondente2 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://services.apsystems.it/GetCorrispondente3", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetCorrispondente31 GetCorrispondente3(GetCorrispondente3 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://services.apsystems.it/GetCorrispondente3", ReplyAction="*")]
        System.Threading.Tasks.Task<GetCorrispondente31> GetCorrispondente3Async(GetCorrispondente3 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://services.apsystems.it/InsertCorrispondente", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        InsertCorrispondenteResponse InsertCorrispondente(InsertCorrispondenteRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://services.apsystems.it/InsertCorrispondente", ReplyAction="*")]
        System.Threading.Tasks.Task<InsertCorrispondenteResponse> InsertCorrispondenteAsync(InsertCorrispondenteRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://services.apsystems.it/InsertCorrispondente1", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        InsertCorrispondente11 InsertCorrispondente1(InsertCorrispondente1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://services.apsystems.it/InsertCorrispondente1", ReplyAction="*")]
        System.Threading.Tasks.Task<InsertCorrispondente11> InsertCorrispondente1Async(InsertCorrispondente1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://services.apsystems.it/GetProcedimento", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetProcedimentoResponse GetProcedimento(GetProcedimentoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://services.apsystems.it/GetProcedimento", ReplyAction="*")]
        System.Threading.Tasks.Task<GetProcedimentoResponse> GetProcedimentoAsync(GetProcedimentoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://services.apsystems.it/GetFascicolo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetFascicoloResponse GetFascicolo(GetFascicoloRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://services.apsystems.it/GetFascicolo", ReplyAction="*")]
        System.Threading.Tasks.Task<GetFascicoloResponse> GetFascicoloAsync(GetFascicoloRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://services.apsystems.it/InsertFascicolo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        InsertFascicoloResponse InsertFascicolo(InsertFascicoloRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://services.apsystems.it/InsertFascicolo", ReplyAction="*")]
        System.Threading.Tasks.Task<InsertFascicoloResponse> InsertFascicoloAsync(InsertFascicoloRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://services.apsystems.it/GetProtocolloGenerale", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetProtocolloGeneraleResponse GetProtocolloGenerale(GetProtocolloGeneraleRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://services.apsystems.it/GetProtocolloGenerale", ReplyAction="*")]
        System.Threading.Tasks.Task<GetProtocolloGeneraleResponse> GetProtocolloGeneraleAsync(GetProtocolloGeneraleRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://services.apsystems.it/GetProtocolloGenerale1", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetProtocolloGenerale11 GetProtocolloGenerale1(GetProtocolloGenerale1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://services.apsystems.it/GetProtocolloGenerale1", ReplyAction="*")]
        System.Threading.Tasks.Task<GetProtocolloGenerale11> GetProtocolloGenerale1Async(GetProtocolloGenerale1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://services.apsystems.it/GetProtocolloGenerale2", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetProtocolloGenerale21 GetProtocolloGenerale2(GetProtocolloGenerale2 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://services.apsystems.it/GetProtocolloGenerale2", ReplyAction="*")]
        System.Threading.Tasks.Task<GetProtocolloGenerale21> GetProtocolloGenerale2Async(GetProtocolloGenerale2 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://services.apsystems.it/GetProtocolloGeneraleDaOrigine", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetProtocolloGeneraleDaOrigineResponse GetProtocolloGeneraleDaOrigine(GetProtocolloGeneraleDaOrigineRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://services.apsystems.it/GetProtocolloGeneraleDaOrigine", ReplyAction="*")]
        System.Threading.Tasks.Task<GetProtocolloGeneraleDaOrigineResponse> GetProtocolloGeneraleDaOrigineAsync(GetProtocolloGeneraleDaOrigineRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://services.apsystems.it/InsertProtocolloGenerale", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        InsertProtocolloGeneraleResponse InsertProtocolloGenerale(InsertProtocolloGeneraleRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://services.apsystems.it/InsertProtocolloGenerale", ReplyAction="*")]
        System.Threading.Tasks.Task<InsertProtocolloGeneraleResponse> InsertProtocolloGeneraleAsync(InsertProtocolloGeneraleRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://services.apsystems.it/GetInputStructInsertProtocolloGenerale", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetInputStructInsertProtocolloGeneraleResponse GetInputStructInsertProtocolloGenerale(GetInputStructInsertProtocolloGeneraleRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://services.apsystems.it/GetInputStructInsertProtocolloGenerale", ReplyAction="*")]
        System.Threading.Tasks.Task<GetInputStructInsertProtocolloGeneraleResponse> GetInputStructInsertProtocolloGeneraleAsync(GetInputStructInsertProtocolloGeneraleRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://services.apsystems.it/FascicolaProtocolloGenerale", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        FascicolaProtocolloGeneraleResponse FascicolaProtocolloGenerale(FascicolaProtocolloGeneraleRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://services.apsystems.it/FascicolaProtocolloGenerale", ReplyAction="*")]
        System.Threading.Tasks.Task<FascicolaProtocolloGeneraleResponse> FascicolaProtocolloGeneraleAsync(FascicolaProtocolloGeneraleRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://services.apsystems.it/GetProtocolloInterno", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetProtocolloInternoResponse GetProtocolloInterno(GetProtocolloInternoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://services.apsystems.it/GetProtocolloInterno", ReplyAction="*")]
        System.Threading.Tasks.Task<GetProtocolloInternoResponse> GetProtocolloInternoAsync(GetProtocolloInternoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://services.apsystems.it/GetProtocolloInterno1", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetProtocolloInterno11 GetProtocolloInterno1(GetProtocolloInterno1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://services.apsystems.it/GetProtocolloInterno1", ReplyAction="*")]
        System.Threading.Tasks.Task<GetProtocolloInterno11> GetProtocolloInterno1Async(GetProtocolloInterno1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://services.apsystems.it/InsertBozzaProtocolloInterno", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        InsertBozzaProtocolloInternoResponse InsertBozzaProtocolloInterno(InsertBozzaProtocolloInternoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://services.apsystems.it/InsertBozzaProtocolloInterno", ReplyAction="*")]
        System.Threading.Tasks.Task<InsertBozzaProtocolloInternoResponse> InsertBozzaProtocolloInternoAsync(InsertBozzaProtocolloInternoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://services.apsystems.it/SendBozzaProtocolloInterno", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SendBozzaProtocolloInternoResponse SendBozzaProtocolloInterno(SendBozzaProtocolloInternoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://services.apsystems.it/SendBozzaProtocolloInterno", ReplyAction="*")]
        System.Threading.Tasks.Task<SendBozzaProtocolloInternoResponse> SendBozzaProtocolloInternoAsync(SendBozzaProtocolloInternoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://services.apsystems.it/SendBozzaProtocolloInterno1", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SendBozzaProtocolloInterno11 SendBozzaProtocolloInterno1(SendBozzaProtocolloInterno1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://services.apsystems.it/SendBozzaProtocolloInterno1", ReplyAction="*")]
        System.Threading.Tasks.Task<SendBozzaProtocolloInterno11> SendBozzaProtocolloInterno1Async(SendBozzaProtocolloInterno1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://services.apsystems.it/GetInputStructInsertBozzaProtocolloInterno", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetInputStructInsertBozzaProtocolloInternoResponse GetInputStructInsertBozzaProtocolloInterno(GetInputStructInsertBozzaProtocolloInternoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://services.apsystems.it/GetInputStructInsertBozzaProtocolloInterno", ReplyAction="*")]
        System.Threading.Tasks.Task<GetInputStructInsertBozzaProtocolloInternoResponse> GetInputStructInsertBozzaProtocolloInternoAsync(GetInputStructInsertBozzaProtocolloInternoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://services.apsystems.it/ArchiviaProtocolloInterno", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ArchiviaProtocolloInternoResponse ArchiviaProtocolloInterno(ArchiviaProtocolloInternoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://services.apsystems.it/ArchiviaProtocolloInterno", ReplyAction="*")]
        System.Threading.Tasks.Task<ArchiviaProtocolloInternoResponse> ArchiviaProtocolloInternoAsync(ArchiviaProtocolloInternoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://services.apsystems.it/FascicolaProtocolloInterno", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        FascicolaProtocolloInternoResponse FascicolaProtocolloInterno(FascicolaProtocolloInternoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://services.apsystems.it/FascicolaProtocolloInterno", ReplyAction="*")]
        System.Threading.Tasks.Task<FascicolaProtocolloInternoResponse> FascicolaProtocolloInternoAsync(FascicolaProtocolloInternoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://services.apsystems.it/GetAllegato", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetAllegatoResponse GetAllegato(GetAllegatoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://services.apsystems.it/GetAllegato", ReplyAction="*")]
        System.Threading.Tasks.Task<GetAllegatoResponse> GetAllegatoAsync(GetAllegatoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://services.apsystems.it/InsertAllegatoProtocolloGenerale", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        InsertAllegatoProtocolloGeneraleResponse InsertAllegatoProtocolloGenerale(InsertAllegatoProtocolloGeneraleRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://services.apsystems.it/InsertAllegatoProtocolloGenerale", ReplyAction="*")]
        System.Threading.Tasks.Task<InsertAllegatoProtocolloGeneraleResponse> InsertAllegatoProtocolloGeneraleAsync(InsertAllegatoProtocolloGeneraleRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://services.apsystems.it/InsertAllegatoProtocolloInterno", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        InsertAllegatoProtocolloInternoResponse InsertAllegatoProtocolloInterno(InsertAllegatoProtocolloInternoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://services.apsystems.it/InsertAllegatoProtocolloInterno", ReplyAction="*")]
        System.Threading.Tasks.Task<InsertAllegatoProtocolloInternoResponse> InsertAllegatoProtocolloInternoAsync(InsertAllegatoProtocolloInternoRequest request);
    }
}
