namespace School.Net.Protocollazione.WS_SicraWeb {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ProtocolloSoapClient : System.ServiceModel.ClientBase<ProtocolloSoap>, ProtocolloSoap {

        /// <summary>
        /// Create a new instance with the default configuration.
        /// </summary>
        public ProtocolloSoapClient() {
        }

        /// <summary>
        /// Create a new instance with a specified endpoint configuration name.
        /// </summary>
        /// <param name="endpointConfigurationName">The endpoint configuration name</param>
        public ProtocolloSoapClient(string endpointConfigurationName) 
            : base(endpointConfigurationName) {
        }

        /// <summary>
        /// Create a new instance with a specified endpoint configuration and remote address.
        /// </summary>
        /// <param name="endpointConfigurationName">The endpoint configuration name</param>
        /// <param name="remoteAddress">The remote address</param>
        public ProtocolloSoapClient(string endpointConfigurationName, string remoteAddress)
            : base(endpointConfigurationName, remoteAddress) {
        }

        /// <summary>
        /// Create a new instance with the specified endpoint and remote address.
        /// </summary>
        /// <param name="endpointConfigurationName">The endpoint configuration name</param>
        /// <param name="remoteAddress">The remote address</param>
        public ProtocolloSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress)
            : base(endpointConfigurationName, remoteAddress) {
        }

        /// <summary>
        /// Create a new instance with the specified endpoint binding and remote address.
        /// </summary>
        /// <param name="binding">The endpoint binding</param>
        /// <param name="remoteAddress">The remote address</param>
        public ProtocolloSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress)
            : base(binding, remoteAddress) {
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LeggiProtocolloResponse ProtocolloSoap.LeggiProtocollo(LeggiProtocolloRequest request) {
            return base.Channel.LeggiProtocollo(request);
        }

        public DocumentoOut LeggiProtocollo(short AnnoProtocollo, int NumeroProtocollo, string Utente, string Ruolo) {
            LeggiProtocolloRequest inValue = new LeggiProtocolloRequest();
            inValue.Body = new LeggiProtocolloRequestBody();
            inValue.Body.AnnoProtocollo = AnnoProtocollo;
            inValue.Body.NumeroProtocollo = NumeroProtocollo;
            inValue.Body.Utente = Utente;
            inValue.Body.Ruolo = Ruolo;
            LeggiProtocolloResponse retVal = ((ProtocolloSoap)(this)).LeggiProtocollo(inValue);
            return retVal.Body.LeggiProtocolloResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LeggiDocumentoResponse ProtocolloSoap.LeggiDocumento(LeggiDocumentoRequest request) {
            return base.Channel.LeggiDocumento(request);
        }
        
        public DocumentoOut LeggiDocumento(int IdDocumento, string Utente, string Ruolo) {
            LeggiDocumentoRequest inValue = new LeggiDocumentoRequest();
            inValue.Body = new LeggiDocumentoRequestBody();
            inValue.Body.IdDocumento = IdDocumento;
            inValue.Body.Utente = Utente;
            inValue.Body.Ruolo = Ruolo;
            LeggiDocumentoResponse retVal = ((ProtocolloSoap)(this)).LeggiDocumento(inValue);
            return retVal.Body.LeggiDocumentoResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        InserisciProtocolloEAnagraficheResponse ProtocolloSoap.InserisciProtocolloEAnagrafiche(InserisciProtocolloEAnagraficheRequest request) {
            return base.Channel.InserisciProtocolloEAnagrafiche(request);
        }
        
        public ProtocolloOut InserisciProtocolloEAnagrafiche(ProtocolloIn ProtoIn) {
            InserisciProtocolloEAnagraficheRequest inValue = new InserisciProtocolloEAnagraficheRequest();
            inValue.Body = new InserisciProtocolloEAnagraficheRequestBody();
            inValue.Body.ProtoIn = ProtoIn;
            InserisciProtocolloEAnagraficheResponse retVal = ((ProtocolloSoap)(this)).InserisciProtocolloEAnagrafiche(inValue);
            return retVal.Body.InserisciProtocolloEAnagraficheResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        InserisciDocumentoEAnagraficheResponse ProtocolloSoap.InserisciDocumentoEAnagrafiche(InserisciDocumentoEAnagraficheRequest request) {
            return base.Channel.InserisciDocumentoEAnagrafiche(request);
        }
        
        public ProtocolloOut InserisciDocumentoEAnagrafiche(ProtocolloIn ProtoIn) {
            InserisciDocumentoEAnagraficheRequest inValue = new InserisciDocumentoEAnagraficheRequest();
            inValue.Body = new InserisciDocumentoEAnagraficheRequestBody();
            inValue.Body.ProtoIn = ProtoIn;
            InserisciDocumentoEAnagraficheResponse retVal = ((ProtocolloSoap)(this)).InserisciDocumentoEAnagrafiche(inValue);
            return retVal.Body.InserisciDocumentoEAnagraficheResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AggiungiAllegatiResponse ProtocolloSoap.AggiungiAllegati(AggiungiAllegatiRequest request) {
            return base.Channel.AggiungiAllegati(request);
        }
        
        public string AggiungiAllegati(NuoviAllegati NuoviAllegati) {
            AggiungiAllegatiRequest inValue = new AggiungiAllegatiRequest();
            inValue.Body = new AggiungiAllegatiRequestBody();
            inValue.Body.NuoviAllegati = NuoviAllegati;
            AggiungiAllegatiResponse retVal = ((ProtocolloSoap)(this)).AggiungiAllegati(inValue);
            return retVal.Body.AggiungiAllegatiResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LeggiProtocolloMultiDBResponse ProtocolloSoap.LeggiProtocolloMultiDB(LeggiProtocolloMultiDBRequest request) {
            return base.Channel.LeggiProtocolloMultiDB(request);
        }
        
        public DocumentoOut LeggiProtocolloMultiDB(short AnnoProtocollo, int NumeroProtocollo, string Utente, string Ruolo, string CodiceAmministrazione, string CodiceAOO) {
            LeggiProtocolloMultiDBRequest inValue = new LeggiProtocolloMultiDBRequest();
            inValue.Body = new LeggiProtocolloMultiDBRequestBody();
            inValue.Body.AnnoProtocollo = AnnoProtocollo;
            inValue.Body.NumeroProtocollo = NumeroProtocollo;
            inValue.Body.Utente = Utente;
            inValue.Body.Ruolo = Ruolo;
            inValue.Body.CodiceAmministrazione = CodiceAmministrazione;
            inValue.Body.CodiceAOO = CodiceAOO;
            LeggiProtocolloMultiDBResponse retVal = ((ProtocolloSoap)(this)).LeggiProtocolloMultiDB(inValue);
            return retVal.Body.LeggiProtocolloMultiDBResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LeggiDocumentoMultiDBResponse ProtocolloSoap.LeggiDocumentoMultiDB(LeggiDocumentoMultiDBRequest request) {
            return base.Channel.LeggiDocumentoMultiDB(request);
        }
        
        public DocumentoOut LeggiDocumentoMultiDB(int IdDocumento, string Utente, string Ruolo, string CodiceAmministrazione, string CodiceAOO) {
            LeggiDocumentoMultiDBRequest inValue = new LeggiDocumentoMultiDBRequest();
            inValue.Body = new LeggiDocumentoMultiDBRequestBody();
            inValue.Body.IdDocumento = IdDocumento;
            inValue.Body.Utente = Utente;
            inValue.Body.Ruolo = Ruolo;
            inValue.Body.CodiceAmministrazione = CodiceAmministrazione;
            inValue.Body.CodiceAOO = CodiceAOO;
            LeggiDocumentoMultiDBResponse retVal = ((ProtocolloSoap)(this)).LeggiDocumentoMultiDB(inValue);
            return retVal.Body.LeggiDocumentoMultiDBResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        InserisciProtocolloEAnagraficheMultiDBResponse ProtocolloSoap.InserisciProtocolloEAnagraficheMultiDB(InserisciProtocolloEAnagraficheMultiDBRequest request) {
            return base.Channel.InserisciProtocolloEAnagraficheMultiDB(request);
        }
        
        public ProtocolloOut InserisciProtocolloEAnagraficheMultiDB(ProtocolloIn ProtoIn, string CodiceAmministrazione, string CodiceAOO) {
            InserisciProtocolloEAnagraficheMultiDBRequest inValue = new InserisciProtocolloEAnagraficheMultiDBRequest();
            inValue.Body = new InserisciProtocolloEAnagraficheMultiDBRequestBody();
            inValue.Body.ProtoIn = ProtoIn;
            inValue.Body.CodiceAmministrazione = CodiceAmministrazione;
            inValue.Body.CodiceAOO = CodiceAOO;
            InserisciProtocolloEAnagraficheMultiDBResponse retVal = ((ProtocolloSoap)(this)).InserisciProtocolloEAnagraficheMultiDB(inValue);
            return retVal.Body.InserisciProtocolloEAnagraficheMultiDBResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        InserisciDocumentoEAnagraficheMultiDBResponse ProtocolloSoap.InserisciDocumentoEAnagraficheMultiDB(InserisciDocumentoEAnagraficheMultiDBRequest request) {
            return base.Channel.InserisciDocumentoEAnagraficheMultiDB(request);
        }
        
        public ProtocolloOut InserisciDocumentoEAnagraficheMultiDB(ProtocolloIn ProtoIn, string CodiceAmministrazione, string CodiceAOO) {
            InserisciDocumentoEAnagraficheMultiDBRequest inValue = new InserisciDocumentoEAnagraficheMultiDBRequest();
            inValue.Body = new InserisciDocumentoEAnagraficheMultiDBRequestBody();
            inValue.Body.ProtoIn = ProtoIn;
            inValue.Body.CodiceAmministrazione = CodiceAmministrazione;
            inValue.Body.CodiceAOO = CodiceAOO;
            InserisciDocumentoEAnagraficheMultiDBResponse retVal = ((ProtocolloSoap)(this)).InserisciDocumentoEAnagraficheMultiDB(inValue);
            return retVal.Body.InserisciDocumentoEAnagraficheMultiDBResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AggiungiAllegatiMultiDBResponse ProtocolloSoap.AggiungiAllegatiMultiDB(AggiungiAllegatiMultiDBRequest request) {
            return base.Channel.AggiungiAllegatiMultiDB(request);
        }
        
        public string AggiungiAllegatiMultiDB(NuoviAllegati NuoviAllegati, string CodiceAmministrazione, string CodiceAOO) {
            AggiungiAllegatiMultiDBRequest inValue = new AggiungiAllegatiMultiDBRequest();
            inValue.Body = new AggiungiAllegatiMultiDBRequestBody();
            inValue.Body.NuoviAllegati = NuoviAllegati;
            inValue.Body.CodiceAmministrazione = CodiceAmministrazione;
            inValue.Body.CodiceAOO = CodiceAOO;
            AggiungiAllegatiMultiDBResponse retVal = ((ProtocolloSoap)(this)).AggiungiAllegatiMultiDB(inValue);
            return retVal.Body.AggiungiAllegatiMultiDBResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LoginResponse ProtocolloSoap.Login(LoginRequest request) {
            return base.Channel.Login(request);
        }
        
        public LoginOut Login(string Utente, string Password, string Ruolo) {
            LoginRequest inValue = new LoginRequest();
            inValue.Body = new LoginRequestBody();
            inValue.Body.Utente = Utente;
            inValue.Body.Password = Password;
            inValue.Body.Ruolo = Ruolo;
            LoginResponse retVal = ((ProtocolloSoap)(this)).Login(inValue);
            return retVal.Body.LoginResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LoginMultiDBResponse ProtocolloSoap.LoginMultiDB(LoginMultiDBRequest request) {
            return base.Channel.LoginMultiDB(request);
        }
        
        public LoginOut LoginMultiDB(string Utente, string Password, string Ruolo, string CodiceAmministrazione, string CodiceAOO) {
            LoginMultiDBRequest inValue = new LoginMultiDBRequest();
            inValue.Body = new LoginMultiDBRequestBody();
            inValue.Body.Utente = Utente;
            inValue.Body.Password = Password;
            inValue.Body.Ruolo = Ruolo;
            inValue.Body.CodiceAmministrazione = CodiceAmministrazione;
            inValue.Body.CodiceAOO = CodiceAOO;
            LoginMultiDBResponse retVal = ((ProtocolloSoap)(this)).LoginMultiDB(inValue);
            return retVal.Body.LoginMultiDBResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RicercaAmministrazioneResponse ProtocolloSoap.RicercaAmministrazione(RicercaAmministrazioneRequest request) {
            return base.Channel.RicercaAmministrazione(request);
        }
        
        public string RicercaAmministrazione(string CodiceAmmSoggetto, string CodiceAOOSoggetto) {
            RicercaAmministrazioneRequest inValue = new RicercaAmministrazioneRequest();
            inValue.Body = new RicercaAmministrazioneRequestBody();
            inValue.Body.CodiceAmmSoggetto = CodiceAmmSoggetto;
            inValue.Body.CodiceAOOSoggetto = CodiceAOOSoggetto;
            RicercaAmministrazioneResponse retVal = ((ProtocolloSoap)(this)).RicercaAmministrazione(inValue);
            return retVal.Body.RicercaAmministrazioneResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RicercaAmministrazioneMultiDBResponse ProtocolloSoap.RicercaAmministrazioneMultiDB(RicercaAmministrazioneMultiDBRequest request) {
            return base.Channel.RicercaAmministrazioneMultiDB(request);
        }
        
        public string RicercaAmministrazioneMultiDB(string CodiceAmmSoggetto, string CodiceAOOSoggetto, string CodiceAmministrazione, string CodiceAOO) {
            RicercaAmministrazioneMultiDBRequest inValue = new RicercaAmministrazioneMultiDBRequest();
            inValue.Body = new RicercaAmministrazioneMultiDBRequestBody();
            inValue.Body.CodiceAmmSoggetto = CodiceAmmSoggetto;
            inValue.Body.CodiceAOOSoggetto = CodiceAOOSoggetto;
            inValue.Body.CodiceAmministrazione = CodiceAmministrazione;
            inValue.Body.CodiceAOO = CodiceAOO;
            RicercaAmministrazioneMultiDBResponse retVal = ((ProtocolloSoap)(this)).RicercaAmministrazioneMultiDB(inValue);
            return retVal.Body.RicercaAmministrazioneMultiDBResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AggiungiAllegati2Response ProtocolloSoap.AggiungiAllegati2(AggiungiAllegati2Request request) {
            return base.Channel.AggiungiAllegati2(request);
        }
        
        public AllegatiInseritiOut AggiungiAllegati2(NuoviAllegati NuoviAllegati, string CodiceAmministrazione, string CodiceAOO) {
            AggiungiAllegati2Request inValue = new AggiungiAllegati2Request();
            inValue.Body = new AggiungiAllegati2RequestBody();
            inValue.Body.NuoviAllegati = NuoviAllegati;
            inValue.Body.CodiceAmministrazione = CodiceAmministrazione;
            inValue.Body.CodiceAOO = CodiceAOO;
            AggiungiAllegati2Response retVal = ((ProtocolloSoap)(this)).AggiungiAllegati2(inValue);
            return retVal.Body.AggiungiAllegati2Result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        InserisciDocumentoDaDMResponse ProtocolloSoap.InserisciDocumentoDaDM(InserisciDocumentoDaDMRequest request) {
            return base.Channel.InserisciDocumentoDaDM(request);
        }
        
        public DocumentumOut InserisciDocumentoDaDM(DocumentumIn DocumentumIn, string CodiceAmministrazione, string CodiceAOO) {
            InserisciDocumentoDaDMRequest inValue = new InserisciDocumentoDaDMRequest();
            inValue.Body = new InserisciDocumentoDaDMRequestBody();
            inValue.Body.DocumentumIn = DocumentumIn;
            inValue.Body.CodiceAmministrazione = CodiceAmministrazione;
            inValue.Body.CodiceAOO = CodiceAOO;
            InserisciDocumentoDaDMResponse retVal = ((ProtocolloSoap)(this)).InserisciDocumentoDaDM(inValue);
            return retVal.Body.DocumentumOut;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ModificaDocumentoEAnagraficheResponse ProtocolloSoap.ModificaDocumentoEAnagrafiche(ModificaDocumentoEAnagraficheRequest request) {
            return base.Channel.ModificaDocumentoEAnagrafiche(request);
        }
        
        public ModificaProtocolloOut ModificaDocumentoEAnagrafiche(ModificaProtocolloIn ProtoIn, string CodiceAmministrazione, string CodiceAOO) {
            ModificaDocumentoEAnagraficheRequest inValue = new ModificaDocumentoEAnagraficheRequest();
            inValue.Body = new ModificaDocumentoEAnagraficheRequestBody();
            inValue.Body.ProtoIn = ProtoIn;
            inValue.Body.CodiceAmministrazione = CodiceAmministrazione;
            inValue.Body.CodiceAOO = CodiceAOO;
            ModificaDocumentoEAnagraficheResponse retVal = ((ProtocolloSoap)(this)).ModificaDocumentoEAnagrafiche(inValue);
            return retVal.Body.ModificaDocumentoEAnagraficheResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CreaCopieResponse ProtocolloSoap.CreaCopie(CreaCopieRequest request) {
            return base.Channel.CreaCopie(request);
        }
        
        public CreaCopieOut CreaCopie(CreaCopieIn CreaCopieIn, string CodiceAmministrazione, string CodiceAOO) {
            CreaCopieRequest inValue = new CreaCopieRequest();
            inValue.Body = new CreaCopieRequestBody();
            inValue.Body.CreaCopieIn = CreaCopieIn;
            inValue.Body.CodiceAmministrazione = CodiceAmministrazione;
            inValue.Body.CodiceAOO = CodiceAOO;
            CreaCopieResponse retVal = ((ProtocolloSoap)(this)).CreaCopie(inValue);
            return retVal.Body.CreaCopieResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LeggiBarcodeResponse ProtocolloSoap.LeggiBarcode(LeggiBarcodeRequest request) {
            return base.Channel.LeggiBarcode(request);
        }
        
        public DocumentoOut LeggiBarcode(string Barcode, string Utente, string Ruolo, string CodiceAmministrazione, string CodiceAOO) {
            LeggiBarcodeRequest inValue = new LeggiBarcodeRequest();
            inValue.Body = new LeggiBarcodeRequestBody();
            inValue.Body.Barcode = Barcode;
            inValue.Body.Utente = Utente;
            inValue.Body.Ruolo = Ruolo;
            inValue.Body.CodiceAmministrazione = CodiceAmministrazione;
            inValue.Body.CodiceAOO = CodiceAOO;
            LeggiBarcodeResponse retVal = ((ProtocolloSoap)(this)).LeggiBarcode(inValue);
            return retVal.Body.LeggiBarcodeResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LeggiDocumentoStringResponse ProtocolloSoap.LeggiDocumentoString(LeggiDocumentoStringRequest request) {
            return base.Channel.LeggiDocumentoString(request);
        }
        
        public string LeggiDocumentoString(int IdDocumento, string Utente, string Ruolo, string CodiceAmministrazione, string CodiceAOO) {
            LeggiDocumentoStringRequest inValue = new LeggiDocumentoStringRequest();
            inValue.Body = new LeggiDocumentoStringRequestBody();
            inValue.Body.IdDocumento = IdDocumento;
            inValue.Body.Utente = Utente;
            inValue.Body.Ruolo = Ruolo;
            inValue.Body.CodiceAmministrazione = CodiceAmministrazione;
            inValue.Body.CodiceAOO = CodiceAOO;
            LeggiDocumentoStringResponse retVal = ((ProtocolloSoap)(this)).LeggiDocumentoString(inValue);
            return retVal.Body.LeggiDocumentoStringResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LeggiProtocolloStringResponse ProtocolloSoap.LeggiProtocolloString(LeggiProtocolloStringRequest request) {
            return base.Channel.LeggiProtocolloString(request);
        }
        
        public string LeggiProtocolloString(short AnnoProtocollo, int NumeroProtocollo, string Utente, string Ruolo, string CodiceAmministrazione, string CodiceAOO, string OutputBreve) {
            LeggiProtocolloStringRequest inValue = new LeggiProtocolloStringRequest();
            inValue.Body = new LeggiProtocolloStringRequestBody();
            inValue.Body.AnnoProtocollo = AnnoProtocollo;
            inValue.Body.NumeroProtocollo = NumeroProtocollo;
            inValue.Body.Utente = Utente;
            inValue.Body.Ruolo = Ruolo;
            inValue.Body.CodiceAmministrazione = CodiceAmministrazione;
            inValue.Body.CodiceAOO = CodiceAOO;
            inValue.Body.OutputBreve = OutputBreve;
            LeggiProtocolloStringResponse retVal = ((ProtocolloSoap)(this)).LeggiProtocolloString(inValue);
            return retVal.Body.LeggiProtocolloStringResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LeggiBarcodeStringResponse ProtocolloSoap.LeggiBarcodeString(LeggiBarcodeStringRequest request) {
            return base.Channel.LeggiBarcodeString(request);
        }
        
        public string LeggiBarcodeString(string Barcode, string Utente, string Ruolo, string CodiceAmministrazione, string CodiceAOO) {
            LeggiBarcodeStringRequest inValue = new LeggiBarcodeStringRequest();
            inValue.Body = new LeggiBarcodeStringRequestBody();
            inValue.Body.Barcode = Barcode;
            inValue.Body.Utente = Utente;
            inValue.Body.Ruolo = Ruolo;
            inValue.Body.CodiceAmministrazione = CodiceAmministrazione;
            inValue.Body.CodiceAOO = CodiceAOO;
            LeggiBarcodeStringResponse retVal = ((ProtocolloSoap)(this)).LeggiBarcodeString(inValue);
            return retVal.Body.LeggiBarcodeStringResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        InserisciDocumentoEAnagraficheStringResponse ProtocolloSoap.InserisciDocumentoEAnagraficheString(InserisciDocumentoEAnagraficheStringRequest request) {
            return base.Channel.InserisciDocumentoEAnagraficheString(request);
        }
        
        public string InserisciDocumentoEAnagraficheString(string ProtocolloInStr, string CodiceAmministrazione, string CodiceAOO) {
            InserisciDocumentoEAnagraficheStringRequest inValue = new InserisciDocumentoEAnagraficheStringRequest();
            inValue.Body = new InserisciDocumentoEAnagraficheStringRequestBody();
            inValue.Body.ProtocolloInStr = ProtocolloInStr;
            inValue.Body.CodiceAmministrazione = CodiceAmministrazione;
            inValue.Body.CodiceAOO = CodiceAOO;
            InserisciDocumentoEAnagraficheStringResponse retVal = ((ProtocolloSoap)(this)).InserisciDocumentoEAnagraficheString(inValue);
            return retVal.Body.InserisciDocumentoEAnagraficheStringResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        InserisciProtocolloEAnagraficheStringResponse ProtocolloSoap.InserisciProtocolloEAnagraficheString(InserisciProtocolloEAnagraficheStringRequest request) {
            return base.Channel.InserisciProtocolloEAnagraficheString(request);
        }
        
        public string InserisciProtocolloEAnagraficheString(string ProtocolloInStr, string CodiceAmministrazione, string CodiceAOO) {
            InserisciProtocolloEAnagraficheStringRequest inValue = new InserisciProtocolloEAnagraficheStringRequest();
            inValue.Body = new InserisciProtocolloEAnagraficheStringRequestBody();
            inValue.Body.ProtocolloInStr = ProtocolloInStr;
            inValue.Body.CodiceAmministrazione = CodiceAmministrazione;
            inValue.Body.CodiceAOO = CodiceAOO;
            InserisciProtocolloEAnagraficheStringResponse retVal = ((ProtocolloSoap)(this)).InserisciProtocolloEAnagraficheString(inValue);
            return retVal.Body.InserisciProtocolloEAnagraficheStringResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ModificaDocumentoEAnagraficheStringResponse ProtocolloSoap.ModificaDocumentoEAnagraficheString(ModificaDocumentoEAnagraficheStringRequest request) {
            return base.Channel.ModificaDocumentoEAnagraficheString(request);
        }
        
        public string ModificaDocumentoEAnagraficheString(string ProtocolloInStr, string CodiceAmministrazione, string CodiceAOO) {
            ModificaDocumentoEAnagraficheStringRequest inValue = new ModificaDocumentoEAnagraficheStringRequest();
            inValue.Body = new ModificaDocumentoEAnagraficheStringRequestBody();
            inValue.Body.ProtocolloInStr = ProtocolloInStr;
            inValue.Body.CodiceAmministrazione = CodiceAmministrazione;
            inValue.Body.CodiceAOO = CodiceAOO;
            ModificaDocumentoEAnagraficheStringResponse retVal = ((ProtocolloSoap)(this)).ModificaDocumentoEAnagraficheString(inValue);
            return retVal.Body.ModificaDocumentoEAnagraficheStringResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RicercaPerCodiceFiscaleStringResponse ProtocolloSoap.RicercaPerCodiceFiscaleString(RicercaPerCodiceFiscaleStringRequest request) {
            return base.Channel.RicercaPerCodiceFiscaleString(request);
        }
        
        public string RicercaPerCodiceFiscaleString(string CodiceFiscale, string SoloProtocollo, string Utente, string Ruolo, string CodiceAmministrazione, string CodiceAOO) {
            RicercaPerCodiceFiscaleStringRequest inValue = new RicercaPerCodiceFiscaleStringRequest();
            inValue.Body = new RicercaPerCodiceFiscaleStringRequestBody();
            inValue.Body.CodiceFiscale = CodiceFiscale;
            inValue.Body.SoloProtocollo = SoloProtocollo;
            inValue.Body.Utente = Utente;
            inValue.Body.Ruolo = Ruolo;
            inValue.Body.CodiceAmministrazione = CodiceAmministrazione;
            inValue.Body.CodiceAOO = CodiceAOO;
            RicercaPerCodiceFiscaleStringResponse retVal = ((ProtocolloSoap)(this)).RicercaPerCodiceFiscaleString(inValue);
            return retVal.Body.RicercaPerCodiceFiscaleStringResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AggiungiAllegatiStringResponse ProtocolloSoap.AggiungiAllegatiString(AggiungiAllegatiStringRequest request) {
            return base.Channel.AggiungiAllegatiString(request);
        }
        
        public string AggiungiAllegatiString(string NuoviAllegatiStr, string CodiceAmministrazione, string CodiceAOO) {
            AggiungiAllegatiStringRequest inValue = new AggiungiAllegatiStringRequest();
            inValue.Body = new AggiungiAllegatiStringRequestBody();
            inValue.Body.NuoviAllegatiStr = NuoviAllegatiStr;
            inValue.Body.CodiceAmministrazione = CodiceAmministrazione;
            inValue.Body.CodiceAOO = CodiceAOO;
            AggiungiAllegatiStringResponse retVal = ((ProtocolloSoap)(this)).AggiungiAllegatiString(inValue);
            return retVal.Body.AggiungiAllegatiStringResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CreaCopieStringResponse ProtocolloSoap.CreaCopieString(CreaCopieStringRequest request) {
            return base.Channel.CreaCopieString(request);
        }
        
        public string CreaCopieString(string CreaCopieInStr, string CodiceAmministrazione, string CodiceAOO) {
            CreaCopieStringRequest inValue = new CreaCopieStringRequest();
            inValue.Body = new CreaCopieStringRequestBody();
            inValue.Body.CreaCopieInStr = CreaCopieInStr;
            inValue.Body.CodiceAmministrazione = CodiceAmministrazione;
            inValue.Body.CodiceAOO = CodiceAOO;
            CreaCopieStringResponse retVal = ((ProtocolloSoap)(this)).CreaCopieString(inValue);
            return retVal.Body.CreaCopieStringResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PubblicazioneDocumentoResponse ProtocolloSoap.PubblicazioneDocumento(PubblicazioneDocumentoRequest request) {
            return base.Channel.PubblicazioneDocumento(request);
        }
        
        public string PubblicazioneDocumento(string Pubblicazione, string CodiceAmministrazione, string CodiceAOO) {
            PubblicazioneDocumentoRequest inValue = new PubblicazioneDocumentoRequest();
            inValue.Body = new PubblicazioneDocumentoRequestBody();
            inValue.Body.Pubblicazione = Pubblicazione;
            inValue.Body.CodiceAmministrazione = CodiceAmministrazione;
            inValue.Body.CodiceAOO = CodiceAOO;
            PubblicazioneDocumentoResponse retVal = ((ProtocolloSoap)(this)).PubblicazioneDocumento(inValue);
            return retVal.Body.PubblicazioneDocumentoResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LeggiAnagraficaResponse ProtocolloSoap.LeggiAnagrafica(LeggiAnagraficaRequest request) {
            return base.Channel.LeggiAnagrafica(request);
        }
        
        public string LeggiAnagrafica(string IdSoggetto, string CodiceFiscale, string Utente, string Ruolo, string CodiceAmministrazione, string CodiceAOO) {
            LeggiAnagraficaRequest inValue = new LeggiAnagraficaRequest();
            inValue.Body = new LeggiAnagraficaRequestBody();
            inValue.Body.IdSoggetto = IdSoggetto;
            inValue.Body.CodiceFiscale = CodiceFiscale;
            inValue.Body.Utente = Utente;
            inValue.Body.Ruolo = Ruolo;
            inValue.Body.CodiceAmministrazione = CodiceAmministrazione;
            inValue.Body.CodiceAOO = CodiceAOO;
            LeggiAnagraficaResponse retVal = ((ProtocolloSoap)(this)).LeggiAnagrafica(inValue);
            return retVal.Body.LeggiAnagraficaResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LeggiCopieResponse ProtocolloSoap.LeggiCopie(LeggiCopieRequest request) {
            return base.Channel.LeggiCopie(request);
        }
        
        public string LeggiCopie(string LeggiCopieIn, string CodiceAmministrazione, string CodiceAOO) {
            LeggiCopieRequest inValue = new LeggiCopieRequest();
            inValue.Body = new LeggiCopieRequestBody();
            inValue.Body.LeggiCopieIn = LeggiCopieIn;
            inValue.Body.CodiceAmministrazione = CodiceAmministrazione;
            inValue.Body.CodiceAOO = CodiceAOO;
            LeggiCopieResponse retVal = ((ProtocolloSoap)(this)).LeggiCopie(inValue);
            return retVal.Body.LeggiCopieResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EliminaAllegatoResponse ProtocolloSoap.EliminaAllegato(EliminaAllegatoRequest request) {
            return base.Channel.EliminaAllegato(request);
        }
        
        public string EliminaAllegato(string EliminaAllegatoIn, string CodiceAmministrazione, string CodiceAOO) {
            EliminaAllegatoRequest inValue = new EliminaAllegatoRequest();
            inValue.Body = new EliminaAllegatoRequestBody();
            inValue.Body.EliminaAllegatoIn = EliminaAllegatoIn;
            inValue.Body.CodiceAmministrazione = CodiceAmministrazione;
            inValue.Body.CodiceAOO = CodiceAOO;
            EliminaAllegatoResponse retVal = ((ProtocolloSoap)(this)).EliminaAllegato(inValue);
            return retVal.Body.EliminaAllegatoResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AnnullaDocumentoResponse ProtocolloSoap.AnnullaDocumento(AnnullaDocumentoRequest request) {
            return base.Channel.AnnullaDocumento(request);
        }
        
        public string AnnullaDocumento(string AnnullaDocumentoIn, string CodiceAmministrazione, string CodiceAOO) {
            AnnullaDocumentoRequest inValue = new AnnullaDocumentoRequest();
            inValue.Body = new AnnullaDocumentoRequestBody();
            inValue.Body.AnnullaDocumentoIn = AnnullaDocumentoIn;
            inValue.Body.CodiceAmministrazione = CodiceAmministrazione;
            inValue.Body.CodiceAOO = CodiceAOO;
            AnnullaDocumentoResponse retVal = ((ProtocolloSoap)(this)).AnnullaDocumento(inValue);
            return retVal.Body.AnnullaDocumentoResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CollegaDocumentoResponse ProtocolloSoap.CollegaDocumento(CollegaDocumentoRequest request) {
            return base.Channel.CollegaDocumento(request);
        }
        
        public string CollegaDocumento(string CollegaDocumentoIn, string CodiceAmministrazione, string CodiceAOO) {
            CollegaDocumentoRequest inValue = new CollegaDocumentoRequest();
            inValue.Body = new CollegaDocumentoRequestBody();
            inValue.Body.CollegaDocumentoIn = CollegaDocumentoIn;
            inValue.Body.CodiceAmministrazione = CodiceAmministrazione;
            inValue.Body.CodiceAOO = CodiceAOO;
            CollegaDocumentoResponse retVal = ((ProtocolloSoap)(this)).CollegaDocumento(inValue);
            return retVal.Body.CollegaDocumentoResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LeggiDocumentoPlusResponse ProtocolloSoap.LeggiDocumentoPlus(LeggiDocumentoPlusRequest request) {
            return base.Channel.LeggiDocumentoPlus(request);
        }
        
        public string LeggiDocumentoPlus(string FiltroDocumento, string CodiceAmministrazione, string CodiceAOO) {
            LeggiDocumentoPlusRequest inValue = new LeggiDocumentoPlusRequest();
            inValue.Body = new LeggiDocumentoPlusRequestBody();
            inValue.Body.FiltroDocumento = FiltroDocumento;
            inValue.Body.CodiceAmministrazione = CodiceAmministrazione;
            inValue.Body.CodiceAOO = CodiceAOO;
            LeggiDocumentoPlusResponse retVal = ((ProtocolloSoap)(this)).LeggiDocumentoPlus(inValue);
            return retVal.Body.LeggiDocumentoPlusResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        InserisciDatiUtenteResponse ProtocolloSoap.InserisciDatiUtente(InserisciDatiUtenteRequest request) {
            return base.Channel.InserisciDatiUtente(request);
        }
        
        public EsitoOperazione InserisciDatiUtente(string Appartenenza, int Identificativo, string DatiUtente, string Utente, string Ruolo, string CodiceAmministrazione, string CodiceAOO) {
            InserisciDatiUtenteRequest inValue = new InserisciDatiUtenteRequest();
            inValue.Body = new InserisciDatiUtenteRequestBody();
            inValue.Body.Appartenenza = Appartenenza;
            inValue.Body.Identificativo = Identificativo;
            inValue.Body.DatiUtente = DatiUtente;
            inValue.Body.Utente = Utente;
            inValue.Body.Ruolo = Ruolo;
            inValue.Body.CodiceAmministrazione = CodiceAmministrazione;
            inValue.Body.CodiceAOO = CodiceAOO;
            InserisciDatiUtenteResponse retVal = ((ProtocolloSoap)(this)).InserisciDatiUtente(inValue);
            return retVal.Body.InserisciDatiUtenteResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RicercaPerCodiceFiscaleResponse ProtocolloSoap.RicercaPerCodiceFiscale(RicercaPerCodiceFiscaleRequest request) {
            return base.Channel.RicercaPerCodiceFiscale(request);
        }
        
        public ProtocolliSoggettoOut RicercaPerCodiceFiscale(string CodiceFiscale, string SoloProtocollo, string Utente, string Ruolo) {
            RicercaPerCodiceFiscaleRequest inValue = new RicercaPerCodiceFiscaleRequest();
            inValue.Body = new RicercaPerCodiceFiscaleRequestBody();
            inValue.Body.CodiceFiscale = CodiceFiscale;
            inValue.Body.SoloProtocollo = SoloProtocollo;
            inValue.Body.Utente = Utente;
            inValue.Body.Ruolo = Ruolo;
            RicercaPerCodiceFiscaleResponse retVal = ((ProtocolloSoap)(this)).RicercaPerCodiceFiscale(inValue);
            return retVal.Body.RicercaPerCodiceFiscaleResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RicercaPerCodiceFiscaleMultiDBResponse ProtocolloSoap.RicercaPerCodiceFiscaleMultiDB(RicercaPerCodiceFiscaleMultiDBRequest request) {
            return base.Channel.RicercaPerCodiceFiscaleMultiDB(request);
        }
        
        public ProtocolliSoggettoOut RicercaPerCodiceFiscaleMultiDB(string CodiceFiscale, string SoloProtocollo, string Utente, string Ruolo, string CodiceAmministrazione, string CodiceAOO) {
            RicercaPerCodiceFiscaleMultiDBRequest inValue = new RicercaPerCodiceFiscaleMultiDBRequest();
            inValue.Body = new RicercaPerCodiceFiscaleMultiDBRequestBody();
            inValue.Body.CodiceFiscale = CodiceFiscale;
            inValue.Body.SoloProtocollo = SoloProtocollo;
            inValue.Body.Utente = Utente;
            inValue.Body.Ruolo = Ruolo;
            inValue.Body.CodiceAmministrazione = CodiceAmministrazione;
            inValue.Body.CodiceAOO = CodiceAOO;
            RicercaPerCodiceFiscaleMultiDBResponse retVal = ((ProtocolloSoap)(this)).RicercaPerCodiceFiscaleMultiDB(inValue);
            return retVal.Body.RicercaPerCodiceFiscaleMultiDBResult;
        }
    }
}
