namespace School.Net.Protocollazione.WS_HyperSIC {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ServiceProtocolloSoapClient : System.ServiceModel.ClientBase<ServiceProtocolloSoap>, ServiceProtocolloSoap {
        
        public ServiceProtocolloSoapClient() {
        }
        
        public ServiceProtocolloSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ServiceProtocolloSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ServiceProtocolloSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ServiceProtocolloSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetVersionResponse School.Net.Protocollazione.WS_HyperSIC.ServiceProtocolloSoap.GetVersion(GetVersionRequest request) {
            return base.Channel.GetVersion(request);
        }
        
        public string GetVersion(AuthenticationDetails AuthenticationDetails) {
            GetVersionRequest inValue = new GetVersionRequest();
            inValue.AuthenticationDetails = AuthenticationDetails;
            GetVersionResponse retVal = ((ServiceProtocolloSoap)(this)).GetVersion(inValue);
            return retVal.GetVersionResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetVersionResponse> School.Net.Protocollazione.WS_HyperSIC.ServiceProtocolloSoap.GetVersionAsync(GetVersionRequest request) {
            return base.Channel.GetVersionAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetVersionResponse> GetVersionAsync(AuthenticationDetails AuthenticationDetails) {
            GetVersionRequest inValue = new GetVersionRequest();
            inValue.AuthenticationDetails = AuthenticationDetails;
            return ((ServiceProtocolloSoap)(this)).GetVersionAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetComuneResponse School.Net.Protocollazione.WS_HyperSIC.ServiceProtocolloSoap.GetComune(GetComuneRequest request) {
            return base.Channel.GetComune(request);
        }
        
        public System.Data.DataSet GetComune(AuthenticationDetails AuthenticationDetails, string codice, string codiceIstat, string descrizione, string siglaProvincia, string codiceStato) {
            GetComuneRequest inValue = new GetComuneRequest();
            inValue.AuthenticationDetails = AuthenticationDetails;
            inValue.codice = codice;
            inValue.codiceIstat = codiceIstat;
            inValue.descrizione = descrizione;
            inValue.siglaProvincia = siglaProvincia;
            inValue.codiceStato = codiceStato;
            GetComuneResponse retVal = ((ServiceProtocolloSoap)(this)).GetComune(inValue);
            return retVal.GetComuneResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetComuneResponse> School.Net.Protocollazione.WS_HyperSIC.ServiceProtocolloSoap.GetComuneAsync(GetComuneRequest request) {
            return base.Channel.GetComuneAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetComuneResponse> GetComuneAsync(AuthenticationDetails AuthenticationDetails, string codice, string codiceIstat, string descrizione, string siglaProvincia, string codiceStato) {
            GetComuneRequest inValue = new GetComuneRequest();
            inValue.AuthenticationDetails = AuthenticationDetails;
            inValue.codice = codice;
            inValue.codiceIstat = codiceIstat;
            inValue.descrizione = descrizione;
            inValue.siglaProvincia = siglaProvincia;
            inValue.codiceStato = codiceStato;
            return ((ServiceProtocolloSoap)(this)).GetComuneAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetCorrispondenteResponse School.Net.Protocollazione.WS_HyperSIC.ServiceProtocolloSoap.GetCorrispondente(GetCorrispondenteRequest request) {
            return base.Channel.GetCorrispondente(request);
        }
        
        public System.Data.DataSet GetCorrispondente(AuthenticationDetails AuthenticationDetails, string codice, string codiceFiscale, string descrizione, string indirizzo, string descrizioneComune, string descrizioneUfficio, string codiceIPA) {
            GetCorrispondenteRequest inValue = new GetCorrispondenteRequest();
            inValue.AuthenticationDetails = AuthenticationDetails;
            inValue.codice = codice;
            inValue.codiceFiscale = codiceFiscale;
            inValue.descrizione = descrizione;
            inValue.indirizzo = indirizzo;
            inValue.descrizioneComune = descrizioneComune;
            inValue.descrizioneUfficio = descrizioneUfficio;
            inValue.codiceIPA = codiceIPA;
            GetCorrispondenteResponse retVal = ((ServiceProtocolloSoap)(this)).GetCorrispondente(inValue);
            return retVal.GetCorrispondenteResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetCorrispondenteResponse> School.Net.Protocollazione.WS_HyperSIC.ServiceProtocolloSoap.GetCorrispondenteAsync(GetCorrispondenteRequest request) {
            return base.Channel.GetCorrispondenteAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetCorrispondenteResponse> GetCorrispondenteAsync(AuthenticationDetails AuthenticationDetails, string codice, string codiceFiscale, string descrizione, string indirizzo, string descrizioneComune, string descrizioneUfficio, string codiceIPA) {
            GetCorrispondenteRequest inValue = new GetCorrispondenteRequest();
            inValue.AuthenticationDetails = AuthenticationDetails;
            inValue.codice = codice;
            inValue.codiceFiscale = codiceFiscale;
            inValue.descrizione = descrizione;
            inValue.indirizzo = indirizzo;
            inValue.descrizioneComune = descrizioneComune;
            inValue.descrizioneUfficio = descrizioneUfficio;
            inValue.codiceIPA = codiceIPA;
            return ((ServiceProtocolloSoap)(this)).GetCorrispondenteAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetCorrispondente11 School.Net.Protocollazione.WS_HyperSIC.ServiceProtocolloSoap.GetCorrispondente1(GetCorrispondente1 request) {
            return base.Channel.GetCorrispondente1(request);
        }
        
        public System.Data.DataSet GetCorrispondente1(AuthenticationDetails AuthenticationDetails, string codice, string codiceFiscale, string descrizione, string indirizzo, string descrizioneComune, string descrizioneUfficio, string codiceIPA, string tipologia) {
            GetCorrispondente1 inValue = new GetCorrispondente1();
            inValue.AuthenticationDetails = AuthenticationDetails;
            inValue.codice = codice;
            inValue.codiceFiscale = codiceFiscale;
            inValue.descrizione = descrizione;
            inValue.indirizzo = indirizzo;
            inValue.descrizioneComune = descrizioneComune;
            inValue.descrizioneUfficio = descrizioneUfficio;
            inValue.codiceIPA = codiceIPA;
            inValue.tipologia = tipologia;
            GetCorrispondente11 retVal = ((ServiceProtocolloSoap)(this)).GetCorrispondente1(inValue);
            return retVal.GetCorrispondente1Result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetCorrispondente11> School.Net.Protocollazione.WS_HyperSIC.ServiceProtocolloSoap.GetCorrispondente1Async(GetCorrispondente1 request) {
            return base.Channel.GetCorrispondente1Async(request);
        }
        
        public System.Threading.Tasks.Task<GetCorrispondente11> GetCorrispondente1Async(AuthenticationDetails AuthenticationDetails, string codice, string codiceFiscale, string descrizione, string indirizzo, string descrizioneComune, string descrizioneUfficio, string codiceIPA, string tipologia) {
            GetCorrispondente1 inValue = new GetCorrispondente1();
            inValue.AuthenticationDetails = AuthenticationDetails;
            inValue.codice = codice;
            inValue.codiceFiscale = codiceFiscale;
            inValue.descrizione = descrizione;
            inValue.indirizzo = indirizzo;
            inValue.descrizioneComune = descrizioneComune;
            inValue.descrizioneUfficio = descrizioneUfficio;
            inValue.codiceIPA = codiceIPA;
            inValue.tipologia = tipologia;
            return ((ServiceProtocolloSoap)(this)).GetCorrispondente1Async(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetCorrispondente21 School.Net.Protocollazione.WS_HyperSIC.ServiceProtocolloSoap.GetCorrispondente2(GetCorrispondente2 request) {
            return base.Channel.GetCorrispondente2(request);
        }
        
        public System.Data.DataSet GetCorrispondente2(AuthenticationDetails AuthenticationDetails, string codice, string codiceFiscale, string descrizione, string indirizzo, string descrizioneComune, string descrizioneUfficio, string codiceIPA, string eMailPec, string tipologia) {
            GetCorrispondente2 inValue = new GetCorrispondente2();
            inValue.AuthenticationDetails = AuthenticationDetails;
            inValue.codice = codice;
            inValue.codiceFiscale = codiceFiscale;
            inValue.descrizione = descrizione;
            inValue.indirizzo = indirizzo;
            inValue.descrizioneComune = descrizioneComune;
            inValue.descrizioneUfficio = descrizioneUfficio;
            inValue.codiceIPA = codiceIPA;
            inValue.eMailPec = eMailPec;
            inValue.tipologia = tipologia;
            GetCorrispondente21 retVal = ((ServiceProtocolloSoap)(this)).GetCorrispondente2(inValue);
            return retVal.GetCorrispondente2Result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetCorrispondente21> School.Net.Protocollazione.WS_HyperSIC.ServiceProtocolloSoap.GetCorrispondente2Async(GetCorrispondente2 request) {
            return base.Channel.GetCorrispondente2Async(request);
        }
        
        public System.Threading.Tasks.Task<GetCorrispondente21> GetCorrispondente2Async(AuthenticationDetails AuthenticationDetails, string codice, string codiceFiscale, string descrizione, string indirizzo, string descrizioneComune, string descrizioneUfficio, string codiceIPA, string eMailPec, string tipologia) {
            GetCorrispondente2 inValue = new GetCorrispondente2();
            inValue.AuthenticationDetails = AuthenticationDetails;
            inValue.codice = codice;
            inValue.codiceFiscale = codiceFiscale;
            inValue.descrizione = descrizione;
            inValue.indirizzo = indirizzo;
            inValue.descrizioneComune = descrizioneComune;
            inValue.descrizioneUfficio = descrizioneUfficio;
            inValue.codiceIPA = codiceIPA;
            inValue.eMailPec = eMailPec;
            inValue.tipologia = tipologia;
            return ((ServiceProtocolloSoap)(this)).GetCorrispondente2Async(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetCorrispondente31 School.Net.Protocollazione.WS_HyperSIC.ServiceProtocolloSoap.GetCorrispondente3(GetCorrispondente3 request) {
            return base.Channel.GetCorrispondente3(request);
        }
        
        public System.Data.DataSet GetCorrispondente3(AuthenticationDetails AuthenticationDetails, string codice, string codiceFiscale, string descrizione, string indirizzo, string descrizioneComune, string descrizioneUfficio, string codiceIPA, string eMailPec, string tipologia, string dataInserimentoDa, string dataInserimentoA) {
            GetCorrispondente3 inValue = new GetCorrispondente3();
            inValue.AuthenticationDetails = AuthenticationDetails;
            inValue.codice = codice;
            inValue.codiceFiscale = codiceFiscale;
            inValue.descrizione = descrizione;
            inValue.indirizzo = indirizzo;
            inValue.descrizioneComune = descrizioneComune;
            inValue.descrizioneUfficio = descrizioneUfficio;
            inValue.codiceIPA = codiceIPA;
            inValue.eMailPec = eMailPec;
            inValue.tipologia = tipologia;
            inValue.dataInserimentoDa = dataInserimentoDa;
            inValue.dataInserimentoA = dataInserimentoA;
            GetCorrispondente31 retVal = ((ServiceProtocolloSoap)(this)).GetCorrispondente3(inValue);
            return retVal.GetCorrispondente3Result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetCorrispondente31> School.Net.Protocollazione.WS_HyperSIC.ServiceProtocolloSoap.GetCorrispondente3Async(GetCorrispondente3 request) {
            return base.Channel.GetCorrispondente3Async(request);
        }
        
        public System.Threading.Tasks.Task<GetCorrispondente31> GetCorrispondente3Async(AuthenticationDetails AuthenticationDetails, string codice, string codiceFiscale, string descrizione, string indirizzo, string descrizioneComune, string descrizioneUfficio, string codiceIPA, string eMailPec, string tipologia, string dataInserimentoDa, string dataInserimentoA) {
            GetCorrispondente3 inValue = new GetCorrispondente3();
            inValue.AuthenticationDetails = AuthenticationDetails;
            inValue.codice = codice;
            inValue.codiceFiscale = codiceFiscale;
            inValue.descrizione = descrizione;
            inValue.indirizzo = indirizzo;
            inValue.descrizioneComune = descrizioneComune;
            inValue.descrizioneUfficio = descrizioneUfficio;
            inValue.codiceIPA = codiceIPA;
            inValue.eMailPec = eMailPec;
            inValue.tipologia = tipologia;
            inValue.dataInserimentoDa = dataInserimentoDa;
            inValue.dataInserimentoA = dataInserimentoA;
            return ((ServiceProtocolloSoap)(this)).GetCorrispondente3Async(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        InsertCorrispondenteResponse School.Net.Protocollazione.WS_HyperSIC.ServiceProtocolloSoap.InsertCorrispondente(InsertCorrispondenteRequest request) {
            return base.Channel.InsertCorrispondente(request);
        }
        
        public System.Data.DataSet InsertCorrispondente(AuthenticationDetails AuthenticationDetails, string codiceFiscale, string descrizione, string indirizzo, string cap, string codiceComune, string eMail, string telefono, string fax, string userName) {
            InsertCorrispondenteRequest inValue = new InsertCorrispondenteRequest();
            inValue.AuthenticationDetails = AuthenticationDetails;
            inValue.codiceFiscale = codiceFiscale;
            inValue.descrizione = descrizione;
            inValue.indirizzo = indirizzo;
            inValue.cap = cap;
            inValue.codiceComune = codiceComune;
            inValue.eMail = eMail;
            inValue.telefono = telefono;
            inValue.fax = fax;
            inValue.userName = userName;
            InsertCorrispondenteResponse retVal = ((ServiceProtocolloSoap)(this)).InsertCorrispondente(inValue);
            return retVal.InsertCorrispondenteResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<InsertCorrispondenteResponse> School.Net.Protocollazione.WS_HyperSIC.ServiceProtocolloSoap.InsertCorrispondenteAsync(InsertCorrispondenteRequest request) {
            return base.Channel.InsertCorrispondenteAsync(request);
        }
        
        public System.Threading.Tasks.Task<InsertCorrispondenteResponse> InsertCorrispondenteAsync(AuthenticationDetails AuthenticationDetails, string codiceFiscale, string descrizione, string indirizzo, string cap, string codiceComune, string eMail, string telefono, string fax, string userName) {
            InsertCorrispondenteRequest inValue = new InsertCorrispondenteRequest();
            inValue.AuthenticationDetails = AuthenticationDetails;
            inValue.codiceFiscale = codiceFiscale;
            inValue.descrizione = descrizione;
            inValue.indirizzo = indirizzo;
            inValue.cap = cap;
            inValue.codiceComune = codiceComune;
            inValue.eMail = eMail;
            inValue.telefono = telefono;
            inValue.fax = fax;
            inValue.userName = userName;
            return ((ServiceProtocolloSoap)(this)).InsertCorrispondenteAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        InsertCorrispondente11 School.Net.Protocollazione.WS_HyperSIC.ServiceProtocolloSoap.InsertCorrispondente1(InsertCorrispondente1 request) {
            return base.Channel.InsertCorrispondente1(request);
        }
        
        public System.Data.DataSet InsertCorrispondente1(AuthenticationDetails AuthenticationDetails, string codiceFiscale, string descrizione, string indirizzo, string cap, string codiceComune, string eMail, string pec, string telefono, string fax, string userName) {
            InsertCorrispondente1 inValue = new InsertCorrispondente1();
            inValue.AuthenticationDetails = AuthenticationDetails;
            inValue.codiceFiscale = codiceFiscale;
            inValue.descrizione = descrizione;
            inValue.indirizzo = indirizzo;
            inValue.cap = cap;
            inValue.codiceComune = codiceComune;
            inValue.eMail = eMail;
            inValue.pec = pec;
            inValue.telefono = telefono;
            inValue.fax = fax;
            inValue.userName = userName;
            InsertCorrispondente11 retVal = ((ServiceProtocolloSoap)(this)).InsertCorrispondente1(inValue);
            return retVal.InsertCorrispondente1Result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<InsertCorrispondente11> School.Net.Protocollazione.WS_HyperSIC.ServiceProtocolloSoap.InsertCorrispondente1Async(InsertCorrispondente1 request) {
            return base.Channel.InsertCorrispondente1Async(request);
        }
        
        public System.Threading.Tasks.Task<InsertCorrispondente11> InsertCorrispondente1Async(AuthenticationDetails AuthenticationDetails, string codiceFiscale, string descrizione, string indirizzo, string cap, string codiceComune, string eMail, string pec, string telefono, string fax, string userName) {
            InsertCorrispondente1 inValue = new InsertCorrispondente1();
            inValue.AuthenticationDetails = AuthenticationDetails;
            inValue.codiceFiscale = codiceFiscale;
            inValue.descrizione = descrizione;
            inValue.indirizzo = indirizzo;
            inValue.cap = cap;
            inValue.codiceComune = codiceComune;
            inValue.eMail = eMail;
            inValue.pec = pec;
            inValue.telefono = telefono;
            inValue.fax = fax;
            inValue.userName = userName;
            return ((ServiceProtocolloSoap)(this)).InsertCorrispondente1Async(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetProcedimentoResponse School.Net.Protocollazione.WS_HyperSIC.ServiceProtocolloSoap.GetProcedimento(GetProcedimentoRequest request) {
            return base.Channel.GetProcedimento(request);
        }
        
        public System.Data.DataSet GetProcedimento(AuthenticationDetails AuthenticationDetails, string codice, string descrizione, string stato) {
            GetProcedimentoRequest inValue = new GetProcedimentoRequest();
            inValue.AuthenticationDetails = AuthenticationDetails;
            inValue.codice = codice;
            inValue.descrizione = descrizione;
            inValue.stato = stato;
            GetProcedimentoResponse retVal = ((ServiceProtocolloSoap)(this)).GetProcedimento(inValue);
            return retVal.GetProcedimentoResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetProcedimentoResponse> School.Net.Protocollazione.WS_HyperSIC.ServiceProtocolloSoap.GetProcedimentoAsync(GetProcedimentoRequest request) {
            return base.Channel.GetProcedimentoAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetProcedimentoResponse> GetProcedimentoAsync(AuthenticationDetails AuthenticationDetails, string codice, string descrizione, string stato) {
            GetProcedimentoRequest inValue = new GetProcedimentoRequest();
            inValue.AuthenticationDetails = AuthenticationDetails;
            inValue.codice = codice;
            inValue.descrizione = descrizione;
            inValue.stato = stato;
            return ((ServiceProtocolloSoap)(this)).GetProcedimentoAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetFascicoloResponse School.Net.Protocollazione.WS_HyperSIC.ServiceProtocolloSoap.GetFascicolo(GetFascicoloRequest request) {
            return base.Channel.GetFascicolo(request);
        }
        
        public System.Data.DataSet GetFascicolo(AuthenticationDetails AuthenticationDetails, string classificazione, string codice, string descrizione, string anno, string annuale, string dataInizioValidita, string dataFineValidita, string codiceUfficio, string userName, string stato) {
            GetFascicoloRequest inValue = new GetFascicoloRequest();
            inValue.AuthenticationDetails = AuthenticationDetails;
            inValue.classificazione = classificazione;
            inValue.codice = codice;
            inValue.descrizione = descrizione;
            inValue.anno = anno;
            inValue.annuale = annuale;
            inValue.dataInizioValidita = dataInizioValidita;
            inValue.dataFineValidita = dataFineValidita;
            inValue.codiceUfficio = codiceUfficio;
            inValue.userName = userName;
            inValue.stato = stato;
            GetFascicoloResponse retVal = ((ServiceProtocolloSoap)(this)).GetFascicolo(inValue);
            return retVal.GetFascicoloResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetFascicoloResponse> School.Net.Protocollazione.WS_HyperSIC.ServiceProtocolloSoap.GetFascicoloAsync(GetFascicoloRequest request) {
            return base.Channel.GetFascicoloAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetFascicoloResponse> GetFascicoloAsync(AuthenticationDetails AuthenticationDetails, string classificazione, string codice, string descrizione, string anno, string annuale, string dataInizioValidita, string dataFineValidita, string codiceUfficio, string userName, string stato) {
            GetFascicoloRequest inValue = new GetFascicoloRequest();
            inValue.AuthenticationDetails = AuthenticationDetails;
            inValue.classificazione = classificazione;
            inValue.codice = codice;
            inValue.descrizione = descrizione;
            inValue.anno = anno;
            inValue.annuale = annuale;
            inValue.dataInizioValidita = dataInizioValidita;
            inValue.dataFineValidita = dataFineValidita;
            inValue.codiceUfficio = codiceUfficio;
            inValue.userName = userName;
            inValue.stato = stato;
            return ((ServiceProtocolloSoap)(this)).GetFascicoloAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        InsertFascicoloResponse School.Net.Protocollazione.WS_HyperSIC.ServiceProtocolloSoap.InsertFascicolo(InsertFascicoloRequest request) {
            return base.Channel.InsertFascicolo(request);
        }
        
        public System.Data.DataSet InsertFascicolo(AuthenticationDetails AuthenticationDetails, string classificazione, string codice, string descrizione, string anno, bool annuale, string dataFineValidita, string responsabile, string codiceUfficio, string livello, string userName) {
            InsertFascicoloRequest inValue = new InsertFascicoloRequest();
            inValue.AuthenticationDetails = AuthenticationDetails;
            inValue.classificazione = classificazione;
            inValue.codice = codice;
            inValue.descrizione = descrizione;
            inValue.anno = anno;
            inValue.annuale = annuale;
            inValue.dataFineValidita = dataFineValidita;
            inValue.responsabile = responsabile;
            inValue.codiceUfficio = codiceUfficio;
            inValue.livello = livello;
            inValue.userName = userName;
            InsertFascicoloResponse retVal = ((ServiceProtocolloSoap)(this)).InsertFascicolo(inValue);
            return retVal.InsertFascicoloResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<InsertFascicoloResponse> School.Net.Protocollazione.WS_HyperSIC.ServiceProtocolloSoap.InsertFascicoloAsync(InsertFascicoloRequest request) {
            return base.Channel.InsertFascicoloAsync(request);
        }
        
        public System.Threading.Tasks.Task<InsertFascicoloResponse> InsertFascicoloAsync(AuthenticationDetails AuthenticationDetails, string classificazione, string codice, string descrizione, string anno, bool annuale, string dataFineValidita, string responsabile, string codiceUfficio, string livello, string userName) {
            InsertFascicoloRequest inValue = new InsertFascicoloRequest();
            inValue.AuthenticationDetails = AuthenticationDetails;
            inValue.classificazione = classificazione;
            inValue.codice = codice;
            inValue.descrizione = descrizione;
            inValue.anno = anno;
            inValue.annuale = annuale;
            inValue.dataFineValidita = dataFineValidita;
            inValue.responsabile = responsabile;
            inValue.codiceUfficio = codiceUfficio;
            inValue.livello = livello;
            inValue.userName = userName;
            return ((ServiceProtocolloSoap)(this)).InsertFascicoloAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetProtocolloGeneraleResponse School.Net.Protocollazione.WS_HyperSIC.ServiceProtocolloSoap.GetProtocolloGenerale(GetProtocolloGeneraleRequest request) {
            return base.Channel.GetProtocolloGenerale(request);
        }
        
        public System.Data.DataSet GetProtocolloGenerale(AuthenticationDetails AuthenticationDetails, string codice, string anno, string daNumero, string aNumero, string daData, string aData, string tipologia, string stato, string oggetto, string descrizioneCorrispondente, string codiceProcedimento, string classificazione, string fascicolo, string annoFascicolo) {
            GetProtocolloGeneraleRequest inValue = new GetProtocolloGeneraleRequest();
            inValue.AuthenticationDetails = AuthenticationDetails;
            inValue.codice = codice;
            inValue.anno = anno;
            inValue.daNumero = daNumero;
            inValue.aNumero = aNumero;
            inValue.daData = daData;
            inValue.aData = aData;
            inValue.tipologia = tipologia;
            inValue.stato = stato;
            inValue.oggetto = oggetto;
            inValue.descrizioneCorrispondente = descrizioneCorrispondente;
            inValue.codiceProcedimento = codiceProcedimento;
            inValue.classificazione = classificazione;
            inValue.fascicolo = fascicolo;
            inValue.annoFascicolo = annoFascicolo;
            GetProtocolloGeneraleResponse retVal = ((ServiceProtocolloSoap)(this)).GetProtocolloGenerale(inValue);
            return retVal.GetProtocolloGeneraleResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetProtocolloGeneraleResponse> School.Net.Protocollazione.WS_HyperSIC.ServiceProtocolloSoap.GetProtocolloGeneraleAsync(GetProtocolloGeneraleRequest request) {
            return base.Channel.GetProtocolloGeneraleAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetProtocolloGeneraleResponse> GetProtocolloGeneraleAsync(AuthenticationDetails AuthenticationDetails, string codice, string anno, string daNumero, string aNumero, string daData, string aData, string tipologia, string stato, string oggetto, string descrizioneCorrispondente, string codiceProcedimento, string classificazione, string fascicolo, string annoFascicolo) {
            GetProtocolloGeneraleRequest inValue = new GetProtocolloGeneraleRequest();
            inValue.AuthenticationDetails = AuthenticationDetails;
            inValue.codice = codice;
            inValue.anno = anno;
            inValue.daNumero = daNumero;
            inValue.aNumero = aNumero;
            inValue.daData = daData;
            inValue.aData = aData;
            inValue.tipologia = tipologia;
            inValue.stato = stato;
            inValue.oggetto = oggetto;
            inValue.descrizioneCorrispondente = descrizioneCorrispondente;
            inValue.codiceProcedimento = codiceProcedimento;
            inValue.classificazione = classificazione;
            inValue.fascicolo = fascicolo;
            inValue.annoFascicolo = annoFascicolo;
            return ((ServiceProtocolloSoap)(this)).GetProtocolloGeneraleAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetProtocolloGenerale11 School.Net.Protocollazione.WS_HyperSIC.ServiceProtocolloSoap.GetProtocolloGenerale1(GetProtocolloGenerale1 request) {
            return base.Channel.GetProtocolloGenerale1(request);
        }
        
        public System.Data.DataSet GetProtocolloGenerale1(AuthenticationDetails AuthenticationDetails, string codice, string anno, string daNumero, string aNumero, string daData, string aData, string tipologia, string stato, string oggetto, string codiceCorrispondente, string descrizioneCorrispondente, string codiceProcedimento, string classificazione, string fascicolo, string annoFascicolo) {
            GetProtocolloGenerale1 inValue = new GetProtocolloGenerale1();
            inValue.AuthenticationDetails = AuthenticationDetails;
            inValue.codice = codice;
            inValue.anno = anno;
            inValue.daNumero = daNumero;
            inValue.aNumero = aNumero;
            inValue.daData = daData;
            inValue.aData = aData;
            inValue.tipologia = tipologia;
            inValue.stato = stato;
            inValue.oggetto = oggetto;
            inValue.codiceCorrispondente = codiceCorrispondente;
            inValue.descrizioneCorrispondente = descrizioneCorrispondente;
            inValue.codiceProcedimento = codiceProcedimento;
            inValue.classificazione = classificazione;
            inValue.fascicolo = fascicolo;
            inValue.annoFascicolo = annoFascicolo;
            GetProtocolloGenerale11 retVal = ((ServiceProtocolloSoap)(this)).GetProtocolloGenerale1(inValue);
            return retVal.GetProtocolloGenerale1Result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetProtocolloGenerale11> School.Net.Protocollazione.WS_HyperSIC.ServiceProtocolloSoap.GetProtocolloGenerale1Async(GetProtocolloGenerale1 request) {
            return base.Channel.GetProtocolloGenerale1Async(request);
        }
        
        public System.Threading.Tasks.Task<GetProtocolloGenerale11> GetProtocolloGenerale1Async(AuthenticationDetails AuthenticationDetails, string codice, string anno, string daNumero, string aNumero, string daData, string aData, string tipologia, string stato, string oggetto, string codiceCorrispondente, string descrizioneCorrispondente, string codiceProcedimento, string classificazione, string fascicolo, string annoFascicolo) {
            GetProtocolloGenerale1 inValue = new GetProtocolloGenerale1();
            inValue.AuthenticationDetails = AuthenticationDetails;
            inValue.codice = codice;
            inValue.anno = anno;
            inValue.daNumero = daNumero;
            inValue.aNumero = aNumero;
            inValue.daData = daData;
            inValue.aData = aData;
            inValue.tipologia = tipologia;
            inValue.stato = stato;
            inValue.oggetto = oggetto;
            inValue.codiceCorrispondente = codiceCorrispondente;
            inValue.descrizioneCorrispondente = descrizioneCorrispondente;
            inValue.codiceProcedimento = codiceProcedimento;
            inValue.classificazione = classificazione;
            inValue.fascicolo = fascicolo;
            inValue.annoFascicolo = annoFascicolo;
            return ((ServiceProtocolloSoap)(this)).GetProtocolloGenerale1Async(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetProtocolloGenerale21 School.Net.Protocollazione.WS_HyperSIC.ServiceProtocolloSoap.GetProtocolloGenerale2(GetProtocolloGenerale2 request) {
            return base.Channel.GetProtocolloGenerale2(request);
        }
        
        public System.Data.DataSet GetProtocolloGenerale2(AuthenticationDetails AuthenticationDetails, string codice, string anno, string daNumero, string aNumero, string daData, string aData, string tipologia, string stato, string oggetto, string codiceCorrispondente, string descrizioneCorrispondente, string codiceProcedimento, string classificazione, string fascicolo, string annoFascicolo, string fascicolati) {
            GetProtocolloGenerale2 inValue = new GetProtocolloGenerale2();
            inValue.AuthenticationDetails = AuthenticationDetails;
            inValue.codice = codice;
            inValue.anno = anno;
            inValue.daNumero = daNumero;
            inValue.aNumero = aNumero;
            inValue.daData = daData;
            inValue.aData = aData;
            inValue.tipologia = tipologia;
            inValue.stato = stato;
            inValue.oggetto = oggetto;
            inValue.codiceCorrispondente = codiceCorrispondente;
            inValue.descrizioneCorrispondente = descrizioneCorrispondente;
            inValue.codiceProcedimento = codiceProcedimento;
            inValue.classificazione = classificazione;
            inValue.fascicolo = fascicolo;
            inValue.annoFascicolo = annoFascicolo;
            inValue.fascicolati = fascicolati;
            GetProtocolloGenerale21 retVal = ((ServiceProtocolloSoap)(this)).GetProtocolloGenerale2(inValue);
            return retVal.GetProtocolloGenerale2Result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetProtocolloGenerale21> School.Net.Protocollazione.WS_HyperSIC.ServiceProtocolloSoap.GetProtocolloGenerale2Async(GetProtocolloGenerale2 request) {
            return base.Channel.GetProtocolloGenerale2Async(request);
        }
        
        public System.Threading.Tasks.Task<GetProtocolloGenerale21> GetProtocolloGenerale2Async(AuthenticationDetails AuthenticationDetails, string codice, string anno, string daNumero, string aNumero, string daData, string aData, string tipologia, string stato, string oggetto, string codiceCorrispondente, string descrizioneCorrispondente, string codiceProcedimento, string classificazione, string fascicolo, string annoFascicolo, string fascicolati) {
            GetProtocolloGenerale2 inValue = new GetProtocolloGenerale2();
            inValue.AuthenticationDetails = AuthenticationDetails;
            inValue.codice = codice;
            inValue.anno = anno;
            inValue.daNumero = daNumero;
            inValue.aNumero = aNumero;
            inValue.daData = daData;
            inValue.aData = aData;
            inValue.tipologia = tipologia;
            inValue.stato = stato;
            inValue.oggetto = oggetto;
            inValue.codiceCorrispondente = codiceCorrispondente;
            inValue.descrizioneCorrispondente = descrizioneCorrispondente;
            inValue.codiceProcedimento = codiceProcedimento;
            inValue.classificazione = classificazione;
            inValue.fascicolo = fascicolo;
            inValue.annoFascicolo = annoFascicolo;
            inValue.fascicolati = fascicolati;
            return ((ServiceProtocolloSoap)(this)).GetProtocolloGenerale2Async(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetProtocolloGeneraleDaOrigineResponse School.Net.Protocollazione.WS_HyperSIC.ServiceProtocolloSoap.GetProtocolloGeneraleDaOrigine(GetProtocolloGeneraleDaOrigineRequest request) {
            return base.Channel.GetProtocolloGeneraleDaOrigine(request);
        }
        
        public System.Data.DataSet GetProtocolloGeneraleDaOrigine(AuthenticationDetails AuthenticationDetails, string codiceBozza) {
            GetProtocolloGeneraleDaOrigineRequest inValue = new GetProtocolloGeneraleDaOrigineRequest();
            inValue.AuthenticationDetails = AuthenticationDetails;
            inValue.codiceBozza = codiceBozza;
            GetProtocolloGeneraleDaOrigineResponse retVal = ((ServiceProtocolloSoap)(this)).GetProtocolloGeneraleDaOrigine(inValue);
            return retVal.GetProtocolloGeneraleDaOrigineResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetProtocolloGeneraleDaOrigineResponse> School.Net.Protocollazione.WS_HyperSIC.ServiceProtocolloSoap.GetProtocolloGeneraleDaOrigineAsync(GetProtocolloGeneraleDaOrigineRequest request) {
            return base.Channel.GetProtocolloGeneraleDaOrigineAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetProtocolloGeneraleDaOrigineResponse> GetProtocolloGeneraleDaOrigineAsync(AuthenticationDetails AuthenticationDetails, string codiceBozza) {
            GetProtocolloGeneraleDaOrigineRequest inValue = new GetProtocolloGeneraleDaOrigineRequest();
            inValue.AuthenticationDetails = AuthenticationDetails;
            inValue.codiceBozza = codiceBozza;
            return ((ServiceProtocolloSoap)(this)).GetProtocolloGeneraleDaOrigineAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        InsertProtocolloGeneraleResponse School.Net.Protocollazione.WS_HyperSIC.ServiceProtocolloSoap.InsertProtocolloGenerale(InsertProtocolloGeneraleRequest request) {
            return base.Channel.InsertProtocolloGenerale(request);
        }
        
        public System.Data.DataSet InsertProtocolloGenerale(AuthenticationDetails AuthenticationDetails, System.Data.DataSet dsDati, string userName) {
            InsertProtocolloGeneraleRequest inValue = new InsertProtocolloGeneraleRequest();
            inValue.AuthenticationDetails = AuthenticationDetails;
            inValue.dsDati = dsDati;
            inValue.userName = userName;
            InsertProtocolloGeneraleResponse retVal = ((ServiceProtocolloSoap)(this)).InsertProtocolloGenerale(inValue);
            return retVal.InsertProtocolloGeneraleResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<InsertProtocolloGeneraleResponse> School.Net.Protocollazione.WS_HyperSIC.ServiceProtocolloSoap.InsertProtocolloGeneraleAsync(InsertProtocolloGeneraleRequest request) {
            return base.Channel.InsertProtocolloGeneraleAsync(request);
        }
        
        public System.Threading.Tasks.Task<InsertProtocolloGeneraleResponse> InsertProtocolloGeneraleAsync(AuthenticationDetails AuthenticationDetails, System.Data.DataSet dsDati, string userName) {
            InsertProtocolloGeneraleRequest inValue = new InsertProtocolloGeneraleRequest();
            inValue.AuthenticationDetails = AuthenticationDetails;
            inValue.dsDati = dsDati;
            inValue.userName = userName;
            return ((ServiceProtocolloSoap)(this)).InsertProtocolloGeneraleAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetInputStructInsertProtocolloGeneraleResponse School.Net.Protocollazione.WS_HyperSIC.ServiceProtocolloSoap.GetInputStructInsertProtocolloGenerale(GetInputStructInsertProtocolloGeneraleRequest request) {
            return base.Channel.GetInputStructInsertProtocolloGenerale(request);
        }
        
        public System.Data.DataSet GetInputStructInsertProtocolloGenerale(AuthenticationDetails AuthenticationDetails) {
            GetInputStructInsertProtocolloGeneraleRequest inValue = new GetInputStructInsertProtocolloGeneraleRequest();
            inValue.AuthenticationDetails = AuthenticationDetails;
            GetInputStructInsertProtocolloGeneraleResponse retVal = ((ServiceProtocolloSoap)(this)).GetInputStructInsertProtocolloGenerale(inValue);
            return retVal.GetInputStructInsertProtocolloGeneraleResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetInputStructInsertProtocolloGeneraleResponse> School.Net.Protocollazione.WS_HyperSIC.ServiceProtocolloSoap.GetInputStructInsertProtocolloGeneraleAsync(GetInputStructInsertProtocolloGeneraleRequest request) {
            return base.Channel.GetInputStructInsertProtocolloGeneraleAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetInputStructInsertProtocolloGeneraleResponse> GetInputStructInsertProtocolloGeneraleAsync(AuthenticationDetails AuthenticationDetails) {
            GetInputStructInsertProtocolloGeneraleRequest inValue = new GetInputStructInsertProtocolloGeneraleRequest();
            inValue.AuthenticationDetails = AuthenticationDetails;
            return ((ServiceProtocolloSoap)(this)).GetInputStructInsertProtocolloGeneraleAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FascicolaProtocolloGeneraleResponse School.Net.Protocollazione.WS_HyperSIC.ServiceProtocolloSoap.FascicolaProtocolloGenerale(FascicolaProtocolloGeneraleRequest request) {
            return base.Channel.FascicolaProtocolloGenerale(request);
        }
        
        public void FascicolaProtocolloGenerale(AuthenticationDetails AuthenticationDetails, string codiceProtocolloGenerale, string codiceCategoria, string codiceClasse, string codiceSottoclasse, string codiceFascicolo, string annoFascicolo, string userLogin) {
            FascicolaProtocolloGeneraleRequest inValue = new FascicolaProtocolloGeneraleRequest();
            inValue.AuthenticationDetails = AuthenticationDetails;
            inValue.codiceProtocolloGenerale = codiceProtocolloGenerale;
            inValue.codiceCategoria = codiceCategoria;
            inValue.codiceClasse = codiceClasse;
            inValue.codiceSottoclasse = codiceSottoclasse;
            inValue.codiceFascicolo = codiceFascicolo;
            inValue.annoFascicolo = annoFascicolo;
            inValue.userLogin = userLogin;
            ((ServiceProtocolloSoap)(this)).FascicolaProtocolloGenerale(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<FascicolaProtocolloGeneraleResponse> School.Net.Protocollazione.WS_HyperSIC.ServiceProtocolloSoap.FascicolaProtocolloGeneraleAsync(FascicolaProtocolloGeneraleRequest request) {
            return base.Channel.FascicolaProtocolloGeneraleAsync(request);
        }
        
        public System.Threading.Tasks.Task<FascicolaProtocolloGeneraleResponse> FascicolaProtocolloGeneraleAsync(AuthenticationDetails AuthenticationDetails, string codiceProtocolloGenerale, string codiceCategoria, string codiceClasse, string codiceSottoclasse, string codiceFascicolo, string annoFascicolo, string userLogin) {
            FascicolaProtocolloGeneraleRequest inValue = new FascicolaProtocolloGeneraleRequest();
            inValue.AuthenticationDetails = AuthenticationDetails;
            inValue.codiceProtocolloGenerale = codiceProtocolloGenerale;
            inValue.codiceCategoria = codiceCategoria;
            inValue.codiceClasse = codiceClasse;
            inValue.codiceSottoclasse = codiceSottoclasse;
            inValue.codiceFascicolo = codiceFascicolo;
            inValue.annoFascicolo = annoFascicolo;
            inValue.userLogin = userLogin;
            return ((ServiceProtocolloSoap)(this)).FascicolaProtocolloGeneraleAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetProtocolloInternoResponse School.Net.Protocollazione.WS_HyperSIC.ServiceProtocolloSoap.GetProtocolloInterno(GetProtocolloInternoRequest request) {
            return base.Channel.GetProtocolloInterno(request);
        }
        
        public System.Data.DataSet GetProtocolloInterno(AuthenticationDetails AuthenticationDetails, string codice, string anno, string daNumeroProtocolloGenerale, string aNumeroProtocolloGenerale, string daData, string aData, string tipologia, string stato, string oggetto, string descrizioneCorrispondente, string codiceProcedimento, string classificazione, string fascicolo, string annoFascicolo, string codiceUfficio, string loginUtente, string principale) {
            GetProtocolloInternoRequest inValue = new GetProtocolloInternoRequest();
            inValue.AuthenticationDetails = AuthenticationDetails;
            inValue.codice = codice;
            inValue.anno = anno;
            inValue.daNumeroProtocolloGenerale = daNumeroProtocolloGenerale;
            inValue.aNumeroProtocolloGenerale = aNumeroProtocolloGenerale;
            inValue.daData = daData;
            inValue.aData = aData;
            inValue.tipologia = tipologia;
            inValue.stato = stato;
            inValue.oggetto = oggetto;
            inValue.descrizioneCorrispondente = descrizioneCorrispondente;
            inValue.codiceProcedimento = codiceProcedimento;
            inValue.classificazione = classificazione;
            inValue.fascicolo = fascicolo;
            inValue.annoFascicolo = annoFascicolo;
            inValue.codiceUfficio = codiceUfficio;
            inValue.loginUtente = loginUtente;
            inValue.principale = principale;
            GetProtocolloInternoResponse retVal = ((ServiceProtocolloSoap)(this)).GetProtocolloInterno(inValue);
            return retVal.GetProtocolloInternoResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetProtocolloInternoResponse> School.Net.Protocollazione.WS_HyperSIC.ServiceProtocolloSoap.GetProtocolloInternoAsync(GetProtocolloInternoRequest request) {
            return base.Channel.GetProtocolloInternoAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetProtocolloInternoResponse> GetProtocolloInternoAsync(AuthenticationDetails AuthenticationDetails, string codice, string anno, string daNumeroProtocolloGenerale, string aNumeroProtocolloGenerale, string daData, string aData, string tipologia, string stato, string oggetto, string descrizioneCorrispondente, string codiceProcedimento, string classificazione, string fascicolo, string annoFascicolo, string codiceUfficio, string loginUtente, string principale) {
            GetProtocolloInternoRequest inValue = new GetProtocolloInternoRequest();
            inValue.AuthenticationDetails = AuthenticationDetails;
            inValue.codice = codice;
            inValue.anno = anno;
            inValue.daNumeroProtocolloGenerale = daNumeroProtocolloGenerale;
            inValue.aNumeroProtocolloGenerale = aNumeroProtocolloGenerale;
            inValue.daData = daData;
            inValue.aData = aData;
            inValue.tipologia = tipologia;
            inValue.stato = stato;
            inValue.oggetto = oggetto;
            inValue.descrizioneCorrispondente = descrizioneCorrispondente;
            inValue.codiceProcedimento = codiceProcedimento;
            inValue.classificazione = classificazione;
            inValue.fascicolo = fascicolo;
            inValue.annoFascicolo = annoFascicolo;
            inValue.codiceUfficio = codiceUfficio;
            inValue.loginUtente = loginUtente;
            inValue.principale = principale;
            return ((ServiceProtocolloSoap)(this)).GetProtocolloInternoAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetProtocolloInterno11 School.Net.Protocollazione.WS_HyperSIC.ServiceProtocolloSoap.GetProtocolloInterno1(GetProtocolloInterno1 request) {
            return base.Channel.GetProtocolloInterno1(request);
        }
        
        public System.Data.DataSet GetProtocolloInterno1(AuthenticationDetails AuthenticationDetails, string codice, string anno, string daNumeroProtocolloGenerale, string aNumeroProtocolloGenerale, string daData, string aData, string tipologia, string stato, string oggetto, string descrizioneCorrispondente, string codiceProcedimento, string classificazione, string fascicolo, string annoFascicolo, string codiceUfficio, string loginUtente, string principale, string fascicolati) {
            GetProtocolloInterno1 inValue = new GetProtocolloInterno1();
            inValue.AuthenticationDetails = AuthenticationDetails;
            inValue.codice = codice;
            inValue.anno = anno;
            inValue.daNumeroProtocolloGenerale = daNumeroProtocolloGenerale;
            inValue.aNumeroProtocolloGenerale = aNumeroProtocolloGenerale;
            inValue.daData = daData;
            inValue.aData = aData;
            inValue.tipologia = tipologia;
            inValue.stato = stato;
            inValue.oggetto = oggetto;
            inValue.descrizioneCorrispondente = descrizioneCorrispondente;
            inValue.codiceProcedimento = codiceProcedimento;
            inValue.classificazione = classificazione;
            inValue.fascicolo = fascicolo;
            inValue.annoFascicolo = annoFascicolo;
            inValue.codiceUfficio = codiceUfficio;
            inValue.loginUtente = loginUtente;
            inValue.principale = principale;
            inValue.fascicolati = fascicolati;
            GetProtocolloInterno11 retVal = ((ServiceProtocolloSoap)(this)).GetProtocolloInterno1(inValue);
            return retVal.GetProtocolloInterno1Result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetProtocolloInterno11> School.Net.Protocollazione.WS_HyperSIC.ServiceProtocolloSoap.GetProtocolloInterno1Async(GetProtocolloInterno1 request) {
            return base.Channel.GetProtocolloInterno1Async(request);
        }
        
        public System.Threading.Tasks.Task<GetProtocolloInterno11> GetProtocolloInterno1Async(AuthenticationDetails AuthenticationDetails, string codice, string anno, string daNumeroProtocolloGenerale, string aNumeroProtocolloGenerale, string daData, string aData, string tipologia, string stato, string oggetto, string descrizioneCorrispondente, string codiceProcedimento, string classificazione, string fascicolo, string annoFascicolo, string codiceUfficio, string loginUtente, string principale, string fascicolati) {
            GetProtocolloInterno1 inValue = new GetProtocolloInterno1();
            inValue.AuthenticationDetails = AuthenticationDetails;
            inValue.codice = codice;
            inValue.anno = anno;
            inValue.daNumeroProtocolloGenerale = daNumeroProtocolloGenerale;
            inValue.aNumeroProtocolloGenerale = aNumeroProtocolloGenerale;
            inValue.daData = daData;
            inValue.aData = aData;
            inValue.tipologia = tipologia;
            inValue.stato = stato;
            inValue.oggetto = oggetto;
            inValue.descrizioneCorrispondente = descrizioneCorrispondente;
            inValue.codiceProcedimento = codiceProcedimento;
            inValue.classificazione = classificazione;
            inValue.fascicolo = fascicolo;
            inValue.annoFascicolo = annoFascicolo;
            inValue.codiceUfficio = codiceUfficio;
            inValue.loginUtente = loginUtente;
            inValue.principale = principale;
            inValue.fascicolati = fascicolati;
            return ((ServiceProtocolloSoap)(this)).GetProtocolloInterno1Async(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        InsertBozzaProtocolloInternoResponse School.Net.Protocollazione.WS_HyperSIC.ServiceProtocolloSoap.InsertBozzaProtocolloInterno(InsertBozzaProtocolloInternoRequest request) {
            return base.Channel.InsertBozzaProtocolloInterno(request);
        }
        
        public System.Data.DataSet InsertBozzaProtocolloInterno(AuthenticationDetails AuthenticationDetails, System.Data.DataSet dsDati, string userName) {
            InsertBozzaProtocolloInternoRequest inValue = new InsertBozzaProtocolloInternoRequest();
            inValue.AuthenticationDetails = AuthenticationDetails;
            inValue.dsDati = dsDati;
            inValue.userName = userName;
            InsertBozzaProtocolloInternoResponse retVal = ((ServiceProtocolloSoap)(this)).InsertBozzaProtocolloInterno(inValue);
            return retVal.InsertBozzaProtocolloInternoResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<InsertBozzaProtocolloInternoResponse> School.Net.Protocollazione.WS_HyperSIC.ServiceProtocolloSoap.InsertBozzaProtocolloInternoAsync(InsertBozzaProtocolloInternoRequest request) {
            return base.Channel.InsertBozzaProtocolloInternoAsync(request);
        }
        
        public System.Threading.Tasks.Task<InsertBozzaProtocolloInternoResponse> InsertBozzaProtocolloInternoAsync(AuthenticationDetails AuthenticationDetails, System.Data.DataSet dsDati, string userName) {
            InsertBozzaProtocolloInternoRequest inValue = new InsertBozzaProtocolloInternoRequest();
            inValue.AuthenticationDetails = AuthenticationDetails;
            inValue.dsDati = dsDati;
            inValue.userName = userName;
            return ((ServiceProtocolloSoap)(this)).InsertBozzaProtocolloInternoAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SendBozzaProtocolloInternoResponse School.Net.Protocollazione.WS_HyperSIC.ServiceProtocolloSoap.SendBozzaProtocolloInterno(SendBozzaProtocolloInternoRequest request) {
            return base.Channel.SendBozzaProtocolloInterno(request);
        }
        
        public System.Data.DataSet SendBozzaProtocolloInterno(AuthenticationDetails AuthenticationDetails, string codice, string userName) {
            SendBozzaProtocolloInternoRequest inValue = new SendBozzaProtocolloInternoRequest();
            inValue.AuthenticationDetails = AuthenticationDetails;
            inValue.codice = codice;
            inValue.userName = userName;
            SendBozzaProtocolloInternoResponse retVal = ((ServiceProtocolloSoap)(this)).SendBozzaProtocolloInterno(inValue);
            return retVal.SendBozzaProtocolloInternoResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SendBozzaProtocolloInternoResponse> School.Net.Protocollazione.WS_HyperSIC.ServiceProtocolloSoap.SendBozzaProtocolloInternoAsync(SendBozzaProtocolloInternoRequest request) {
            return base.Channel.SendBozzaProtocolloInternoAsync(request);
        }
        
        public System.Threading.Tasks.Task<SendBozzaProtocolloInternoResponse> SendBozzaProtocolloInternoAsync(AuthenticationDetails AuthenticationDetails, string codice, string userName) {
            SendBozzaProtocolloInternoRequest inValue = new SendBozzaProtocolloInternoRequest();
            inValue.AuthenticationDetails = AuthenticationDetails;
            inValue.codice = codice;
            inValue.userName = userName;
            return ((ServiceProtocolloSoap)(this)).SendBozzaProtocolloInternoAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SendBozzaProtocolloInterno11 School.Net.Protocollazione.WS_HyperSIC.ServiceProtocolloSoap.SendBozzaProtocolloInterno1(SendBozzaProtocolloInterno1 request) {
            return base.Channel.SendBozzaProtocolloInterno1(request);
        }
        
        public System.Data.DataSet SendBozzaProtocolloInterno1(AuthenticationDetails AuthenticationDetails, string codice, string userName, int idProtocolloPrecedente) {
            SendBozzaProtocolloInterno1 inValue = new SendBozzaProtocolloInterno1();
            inValue.AuthenticationDetails = AuthenticationDetails;
            inValue.codice = codice;
            inValue.userName = userName;
            inValue.idProtocolloPrecedente = idProtocolloPrecedente;
            SendBozzaProtocolloInterno11 retVal = ((ServiceProtocolloSoap)(this)).SendBozzaProtocolloInterno1(inValue);
            return retVal.SendBozzaProtocolloInterno1Result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SendBozzaProtocolloInterno11> School.Net.Protocollazione.WS_HyperSIC.ServiceProtocolloSoap.SendBozzaProtocolloInterno1Async(SendBozzaProtocolloInterno1 request) {
            return base.Channel.SendBozzaProtocolloInterno1Async(request);
        }
        
        public System.Threading.Tasks.Task<SendBozzaProtocolloInterno11> SendBozzaProtocolloInterno1Async(AuthenticationDetails AuthenticationDetails, string codice, string userName, int idProtocolloPrecedente) {
            SendBozzaProtocolloInterno1 inValue = new SendBozzaProtocolloInterno1();
            inValue.AuthenticationDetails = AuthenticationDetails;
            inValue.codice = codice;
            inValue.userName = userName;
            inValue.idProtocolloPrecedente = idProtocolloPrecedente;
            return ((ServiceProtocolloSoap)(this)).SendBozzaProtocolloInterno1Async(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetInputStructInsertBozzaProtocolloInternoResponse School.Net.Protocollazione.WS_HyperSIC.ServiceProtocolloSoap.GetInputStructInsertBozzaProtocolloInterno(GetInputStructInsertBozzaProtocolloInternoRequest request) {
            return base.Channel.GetInputStructInsertBozzaProtocolloInterno(request);
        }
        
        public System.Data.DataSet GetInputStructInsertBozzaProtocolloInterno(AuthenticationDetails AuthenticationDetails) {
            GetInputStructInsertBozzaProtocolloInternoRequest inValue = new GetInputStructInsertBozzaProtocolloInternoRequest();
            inValue.AuthenticationDetails = AuthenticationDetails;
            GetInputStructInsertBozzaProtocolloInternoResponse retVal = ((ServiceProtocolloSoap)(this)).GetInputStructInsertBozzaProtocolloInterno(inValue);
            return retVal.GetInputStructInsertBozzaProtocolloInternoResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetInputStructInsertBozzaProtocolloInternoResponse> School.Net.Protocollazione.WS_HyperSIC.ServiceProtocolloSoap.GetInputStructInsertBozzaProtocolloInternoAsync(GetInputStructInsertBozzaProtocolloInternoRequest request) {
            return base.Channel.GetInputStructInsertBozzaProtocolloInternoAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetInputStructInsertBozzaProtocolloInternoResponse> GetInputStructInsertBozzaProtocolloInternoAsync(AuthenticationDetails AuthenticationDetails) {
            GetInputStructInsertBozzaProtocolloInternoRequest inValue = new GetInputStructInsertBozzaProtocolloInternoRequest();
            inValue.AuthenticationDetails = AuthenticationDetails;
            return ((ServiceProtocolloSoap)(this)).GetInputStructInsertBozzaProtocolloInternoAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ArchiviaProtocolloInternoResponse School.Net.Protocollazione.WS_HyperSIC.ServiceProtocolloSoap.ArchiviaProtocolloInterno(ArchiviaProtocolloInternoRequest request) {
            return base.Channel.ArchiviaProtocolloInterno(request);
        }
        
        public System.Data.DataSet ArchiviaProtocolloInterno(AuthenticationDetails AuthenticationDetails, string codice, string userName) {
            ArchiviaProtocolloInternoRequest inValue = new ArchiviaProtocolloInternoRequest();
            inValue.AuthenticationDetails = AuthenticationDetails;
            inValue.codice = codice;
            inValue.userName = userName;
            ArchiviaProtocolloInternoResponse retVal = ((ServiceProtocolloSoap)(this)).ArchiviaProtocolloInterno(inValue);
            return retVal.ArchiviaProtocolloInternoResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ArchiviaProtocolloInternoResponse> School.Net.Protocollazione.WS_HyperSIC.ServiceProtocolloSoap.ArchiviaProtocolloInternoAsync(ArchiviaProtocolloInternoRequest request) {
            return base.Channel.ArchiviaProtocolloInternoAsync(request);
        }
        
        public System.Threading.Tasks.Task<ArchiviaProtocolloInternoResponse> ArchiviaProtocolloInternoAsync(AuthenticationDetails AuthenticationDetails, string codice, string userName) {
            ArchiviaProtocolloInternoRequest inValue = new ArchiviaProtocolloInternoRequest();
            inValue.AuthenticationDetails = AuthenticationDetails;
            inValue.codice = codice;
            inValue.userName = userName;
            return ((ServiceProtocolloSoap)(this)).ArchiviaProtocolloInternoAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FascicolaProtocolloInternoResponse School.Net.Protocollazione.WS_HyperSIC.ServiceProtocolloSoap.FascicolaProtocolloInterno(FascicolaProtocolloInternoRequest request) {
            return base.Channel.FascicolaProtocolloInterno(request);
        }
        
        public void FascicolaProtocolloInterno(AuthenticationDetails AuthenticationDetails, string codiceProtocolloInterno, string codiceCategoria, string codiceClasse, string codiceSottoClasse, string codiceFascicolo, string annoFascicolo, string userLogin) {
            FascicolaProtocolloInternoRequest inValue = new FascicolaProtocolloInternoRequest();
            inValue.AuthenticationDetails = AuthenticationDetails;
            inValue.codiceProtocolloInterno = codiceProtocolloInterno;
            inValue.codiceCategoria = codiceCategoria;
            inValue.codiceClasse = codiceClasse;
            inValue.codiceSottoClasse = codiceSottoClasse;
            inValue.codiceFascicolo = codiceFascicolo;
            inValue.annoFascicolo = annoFascicolo;
            inValue.userLogin = userLogin;
            ((ServiceProtocolloSoap)(this)).FascicolaProtocolloInterno(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<FascicolaProtocolloInternoResponse> School.Net.Protocollazione.WS_HyperSIC.ServiceProtocolloSoap.FascicolaProtocolloInternoAsync(FascicolaProtocolloInternoRequest request) {
            return base.Channel.FascicolaProtocolloInternoAsync(request);
        }
        
        public System.Threading.Tasks.Task<FascicolaProtocolloInternoResponse> FascicolaProtocolloInternoAsync(AuthenticationDetails AuthenticationDetails, string codiceProtocolloInterno, string codiceCategoria, string codiceClasse, string codiceSottoClasse, string codiceFascicolo, string annoFascicolo, string userLogin) {
            FascicolaProtocolloInternoRequest inValue = new FascicolaProtocolloInternoRequest();
            inValue.AuthenticationDetails = AuthenticationDetails;
            inValue.codiceProtocolloInterno = codiceProtocolloInterno;
            inValue.codiceCategoria = codiceCategoria;
            inValue.codiceClasse = codiceClasse;
            inValue.codiceSottoClasse = codiceSottoClasse;
            inValue.codiceFascicolo = codiceFascicolo;
            inValue.annoFascicolo = annoFascicolo;
            inValue.userLogin = userLogin;
            return ((ServiceProtocolloSoap)(this)).FascicolaProtocolloInternoAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetAllegatoResponse School.Net.Protocollazione.WS_HyperSIC.ServiceProtocolloSoap.GetAllegato(GetAllegatoRequest request) {
            return base.Channel.GetAllegato(request);
        }
        
        public byte[] GetAllegato(AuthenticationDetails AuthenticationDetails, string codice, bool sbustaAllegatiFirmati) {
            GetAllegatoRequest inValue = new GetAllegatoRequest();
            inValue.AuthenticationDetails = AuthenticationDetails;
            inValue.codice = codice;
            inValue.sbustaAllegatiFirmati = sbustaAllegatiFirmati;
            GetAllegatoResponse retVal = ((ServiceProtocolloSoap)(this)).GetAllegato(inValue);
            return retVal.GetAllegatoResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetAllegatoResponse> School.Net.Protocollazione.WS_HyperSIC.ServiceProtocolloSoap.GetAllegatoAsync(GetAllegatoRequest request) {
            return base.Channel.GetAllegatoAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetAllegatoResponse> GetAllegatoAsync(AuthenticationDetails AuthenticationDetails, string codice, bool sbustaAllegatiFirmati) {
            GetAllegatoRequest inValue = new GetAllegatoRequest();
            inValue.AuthenticationDetails = AuthenticationDetails;
            inValue.codice = codice;
            inValue.sbustaAllegatiFirmati = sbustaAllegatiFirmati;
            return ((ServiceProtocolloSoap)(this)).GetAllegatoAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        InsertAllegatoProtocolloGeneraleResponse School.Net.Protocollazione.WS_HyperSIC.ServiceProtocolloSoap.InsertAllegatoProtocolloGenerale(InsertAllegatoProtocolloGeneraleRequest request) {
            return base.Channel.InsertAllegatoProtocolloGenerale(request);
        }
        
        public void InsertAllegatoProtocolloGenerale(AuthenticationDetails AuthenticationDetails, string codice, byte[] fileBytes, string fileName, string userName) {
            InsertAllegatoProtocolloGeneraleRequest inValue = new InsertAllegatoProtocolloGeneraleRequest();
            inValue.AuthenticationDetails = AuthenticationDetails;
            inValue.codice = codice;
            inValue.fileBytes = fileBytes;
            inValue.fileName = fileName;
            inValue.userName = userName;
            ((ServiceProtocolloSoap)(this)).InsertAllegatoProtocolloGenerale(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<InsertAllegatoProtocolloGeneraleResponse> School.Net.Protocollazione.WS_HyperSIC.ServiceProtocolloSoap.InsertAllegatoProtocolloGeneraleAsync(InsertAllegatoProtocolloGeneraleRequest request) {
            return base.Channel.InsertAllegatoProtocolloGeneraleAsync(request);
        }
        
        public System.Threading.Tasks.Task<InsertAllegatoProtocolloGeneraleResponse> InsertAllegatoProtocolloGeneraleAsync(AuthenticationDetails AuthenticationDetails, string codice, byte[] fileBytes, string fileName, string userName) {
            InsertAllegatoProtocolloGeneraleRequest inValue = new InsertAllegatoProtocolloGeneraleRequest();
            inValue.AuthenticationDetails = AuthenticationDetails;
            inValue.codice = codice;
            inValue.fileBytes = fileBytes;
            inValue.fileName = fileName;
            inValue.userName = userName;
            return ((ServiceProtocolloSoap)(this)).InsertAllegatoProtocolloGeneraleAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        InsertAllegatoProtocolloInternoResponse School.Net.Protocollazione.WS_HyperSIC.ServiceProtocolloSoap.InsertAllegatoProtocolloInterno(InsertAllegatoProtocolloInternoRequest request) {
            return base.Channel.InsertAllegatoProtocolloInterno(request);
        }
        
        public void InsertAllegatoProtocolloInterno(AuthenticationDetails AuthenticationDetails, string codice, byte[] fileBytes, string fileName, string userName) {
            InsertAllegatoProtocolloInternoRequest inValue = new InsertAllegatoProtocolloInternoRequest();
            inValue.AuthenticationDetails = AuthenticationDetails;
            inValue.codice = codice;
            inValue.fileBytes = fileBytes;
            inValue.fileName = fileName;
            inValue.userName = userName;
            ((ServiceProtocolloSoap)(this)).InsertAllegatoProtocolloInterno(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<InsertAllegatoProtocolloInternoResponse> School.Net.Protocollazione.WS_HyperSIC.ServiceProtocolloSoap.InsertAllegatoProtocolloInternoAsync(InsertAllegatoProtocolloInternoRequest request) {
            return base.Channel.InsertAllegatoProtocolloInternoAsync(request);
        }
        
        public System.Threading.Tasks.Task<InsertAllegatoProtocolloInternoResponse> InsertAllegatoProtocolloInternoAsync(AuthenticationDetails AuthenticationDetails, string codice, byte[] fileBytes, string fileName, string userName) {
            InsertAllegatoProtocolloInternoRequest inValue = new InsertAllegatoProtocolloInternoRequest();
            inValue.AuthenticationDetails = AuthenticationDetails;
            inValue.codice = codice;
            inValue.fileBytes = fileBytes;
            inValue.fileName = fileName;
            inValue.userName = userName;
            return ((ServiceProtocolloSoap)(this)).InsertAllegatoProtocolloInternoAsync(inValue);
        }
    }
}
