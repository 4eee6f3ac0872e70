namespace School.Net.Protocollazione.WS_SicraWeb {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="WS_SicraWeb.ProtocolloSoap")]
    public interface ProtocolloSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/LeggiProtocollo", ReplyAction="*")]
        LeggiProtocolloResponse LeggiProtocollo(LeggiProtocolloRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/LeggiDocumento", ReplyAction="*")]
        LeggiDocumentoResponse LeggiDocumento(LeggiDocumentoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/InserisciProtocolloEAnagrafiche", ReplyAction="*")]
        InserisciProtocolloEAnagraficheResponse InserisciProtocolloEAnagrafiche(InserisciProtocolloEAnagraficheRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/InserisciDocumentoEAnagrafiche", ReplyAction="*")]
        InserisciDocumentoEAnagraficheResponse InserisciDocumentoEAnagrafiche(InserisciDocumentoEAnagraficheRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AggiungiAllegati", ReplyAction="*")]
        AggiungiAllegatiResponse AggiungiAllegati(AggiungiAllegatiRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/LeggiProtocolloMultiDB", ReplyAction="*")]
        LeggiProtocolloMultiDBResponse LeggiProtocolloMultiDB(LeggiProtocolloMultiDBRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/LeggiDocumentoMultiDB", ReplyAction="*")]
        LeggiDocumentoMultiDBResponse LeggiDocumentoMultiDB(LeggiDocumentoMultiDBRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/InserisciProtocolloEAnagraficheMultiDB", ReplyAction="*")]
        InserisciProtocolloEAnagraficheMultiDBResponse InserisciProtocolloEAnagraficheMultiDB(InserisciProtocolloEAnagraficheMultiDBRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/InserisciDocumentoEAnagraficheMultiDB", ReplyAction="*")]
        InserisciDocumentoEAnagraficheMultiDBResponse InserisciDocumentoEAnagraficheMultiDB(InserisciDocumentoEAnagraficheMultiDBRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AggiungiAllegatiMultiDB", ReplyAction="*")]
        AggiungiAllegatiMultiDBResponse AggiungiAllegatiMultiDB(AggiungiAllegatiMultiDBRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Login", ReplyAction="*")]
        LoginResponse Login(LoginRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/LoginMultiDB", ReplyAction="*")]
        LoginMultiDBResponse LoginMultiDB(LoginMultiDBRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/RicercaAmministrazione", ReplyAction="*")]
        RicercaAmministrazioneResponse RicercaAmministrazione(RicercaAmministrazioneRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/RicercaAmministrazioneMultiDB", ReplyAction="*")]
        RicercaAmministrazioneMultiDBResponse RicercaAmministrazioneMultiDB(RicercaAmministrazioneMultiDBRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AggiungiAllegati2", ReplyAction="*")]
        AggiungiAllegati2Response AggiungiAllegati2(AggiungiAllegati2Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/InserisciDocumentoDaDM", ReplyAction="*")]
        InserisciDocumentoDaDMResponse InserisciDocumentoDaDM(InserisciDocumentoDaDMRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ModificaDocumentoEAnagrafiche", ReplyAction="*")]
        ModificaDocumentoEAnagraficheResponse ModificaDocumentoEAnagrafiche(ModificaDocumentoEAnagraficheRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CreaCopie", ReplyAction="*")]
        CreaCopieResponse CreaCopie(CreaCopieRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/LeggiBarcode", ReplyAction="*")]
        LeggiBarcodeResponse LeggiBarcode(LeggiBarcodeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/LeggiDocumentoString", ReplyAction="*")]
        LeggiDocumentoStringResponse LeggiDocumentoString(LeggiDocumentoStringRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/LeggiProtocolloString", ReplyAction="*")]
        LeggiProtocolloStringResponse LeggiProtocolloString(LeggiProtocolloStringRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/LeggiBarcodeString", ReplyAction="*")]
        LeggiBarcodeStringResponse LeggiBarcodeString(LeggiBarcodeStringRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/InserisciDocumentoEAnagraficheString", ReplyAction="*")]
        InserisciDocumentoEAnagraficheStringResponse InserisciDocumentoEAnagraficheString(InserisciDocumentoEAnagraficheStringRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/InserisciProtocolloEAnagraficheString", ReplyAction="*")]
        InserisciProtocolloEAnagraficheStringResponse InserisciProtocolloEAnagraficheString(InserisciProtocolloEAnagraficheStringRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ModificaDocumentoEAnagraficheString", ReplyAction="*")]
        ModificaDocumentoEAnagraficheStringResponse ModificaDocumentoEAnagraficheString(ModificaDocumentoEAnagraficheStringRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/RicercaPerCodiceFiscaleString", ReplyAction="*")]
        RicercaPerCodiceFiscaleStringResponse RicercaPerCodiceFiscaleString(RicercaPerCodiceFiscaleStringRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AggiungiAllegatiString", ReplyAction="*")]
        AggiungiAllegatiStringResponse AggiungiAllegatiString(AggiungiAllegatiStringRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CreaCopieString", ReplyAction="*")]
        CreaCopieStringResponse CreaCopieString(CreaCopieStringRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/PubblicazioneDocumento", ReplyAction="*")]
        PubblicazioneDocumentoResponse PubblicazioneDocumento(PubblicazioneDocumentoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/LeggiAnagrafica", ReplyAction="*")]
        LeggiAnagraficaResponse LeggiAnagrafica(LeggiAnagraficaRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/LeggiCopie", ReplyAction="*")]
        LeggiCopieResponse LeggiCopie(LeggiCopieRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/EliminaAllegato", ReplyAction="*")]
        EliminaAllegatoResponse EliminaAllegato(EliminaAllegatoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AnnullaDocumento", ReplyAction="*")]
        AnnullaDocumentoResponse AnnullaDocumento(AnnullaDocumentoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CollegaDocumento", ReplyAction="*")]
        CollegaDocumentoResponse CollegaDocumento(CollegaDocumentoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/LeggiDocumentoPlus", ReplyAction="*")]
        LeggiDocumentoPlusResponse LeggiDocumentoPlus(LeggiDocumentoPlusRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/InserisciDatiUtente", ReplyAction="*")]
        InserisciDatiUtenteResponse InserisciDatiUtente(InserisciDatiUtenteRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/RicercaPerCodiceFiscale", ReplyAction="*")]
        RicercaPerCodiceFiscaleResponse RicercaPerCodiceFiscale(RicercaPerCodiceFiscaleRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/RicercaPerCodiceFiscaleMultiDB", ReplyAction="*")]
        RicercaPerCodiceFiscaleMultiDBResponse RicercaPerCodiceFiscaleMultiDB(RicercaPerCodiceFiscaleMultiDBRequest request);
    }
}
