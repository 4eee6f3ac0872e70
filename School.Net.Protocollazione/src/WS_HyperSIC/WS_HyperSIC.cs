namespace School.Net.Protocollazione.WS_HyperSIC {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="InsertFascicolo", WrapperNamespace="http://services.apsystems.it/", IsWrapped=true)]
    public partial class InsertFascicoloRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://services.apsystems.it/")]
        public AuthenticationDetails AuthenticationDetails;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=0)]
        public string classificazione;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=1)]
        public string codice;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=2)]
        public string descrizione;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=3)]
        public string anno;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=4)]
        public bool annuale;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=5)]
        public string dataFineValidita;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=6)]
        public string responsabile;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=7)]
        public string codiceUfficio;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=8)]
        public string livello;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=9)]
        public string userName;
        
        public InsertFascicoloRequest() {
        }
        
        public InsertFascicoloRequest(AuthenticationDetails AuthenticationDetails, string classificazione, string codice, string descrizione, string anno, bool annuale, string dataFineValidita, string responsabile, string codiceUfficio, string livello, string userName) {
            this.AuthenticationDetails = AuthenticationDetails;
            this.classificazione = classificazione;
            this.codice = codice;
            this.descrizione = descrizione;
            this.anno = anno;
            this.annuale = annuale;
            this.dataFineValidita = dataFineValidita;
            this.responsabile = responsabile;
            this.codiceUfficio = codiceUfficio;
            this.livello = livello;
            this.userName = userName;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProtocolloGenerale", WrapperNamespace="http://services.apsystems.it/", IsWrapped=true)]
    public partial class GetProtocolloGeneraleRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://services.apsystems.it/")]
        public AuthenticationDetails AuthenticationDetails;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=0)]
        public string codice;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=1)]
        public string anno;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=2)]
        public string daNumero;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=3)]
        public string aNumero;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=4)]
        public string daData;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=5)]
        public string aData;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=6)]
        public string tipologia;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=7)]
        public string stato;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=8)]
        public string oggetto;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=9)]
        public string descrizioneCorrispondente;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=10)]
        public string codiceProcedimento;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=11)]
        public string classificazione;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=12)]
        public string fascicolo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=13)]
        public string annoFascicolo;
        
        public GetProtocolloGeneraleRequest() {
        }
        
        public GetProtocolloGeneraleRequest(AuthenticationDetails AuthenticationDetails, string codice, string anno, string daNumero, string aNumero, string daData, string aData, string tipologia, string stato, string oggetto, string descrizioneCorrispondente, string codiceProcedimento, string classificazione, string fascicolo, string annoFascicolo) {
            this.AuthenticationDetails = AuthenticationDetails;
            this.codice = codice;
            this.anno = anno;
            this.daNumero = daNumero;
            this.aNumero = aNumero;
            this.daData = daData;
            this.aData = aData;
            this.tipologia = tipologia;
            this.stato = stato;
            this.oggetto = oggetto;
            this.descrizioneCorrispondente = descrizioneCorrispondente;
            this.codiceProcedimento = codiceProcedimento;
            this.classificazione = classificazione;
            this.fascicolo = fascicolo;
            this.annoFascicolo = annoFascicolo;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProtocolloGenerale1", WrapperNamespace="http://services.apsystems.it/", IsWrapped=true)]
    public partial class GetProtocolloGenerale1 {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://services.apsystems.it/")]
        public AuthenticationDetails AuthenticationDetails;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=0)]
        public string codice;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=1)]
        public string anno;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=2)]
        public string daNumero;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=3)]
        public string aNumero;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=4)]
        public string daData;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=5)]
        public string aData;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=6)]
        public string tipologia;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=7)]
        public string stato;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=8)]
        public string oggetto;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=9)]
        public string codiceCorrispondente;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=10)]
        public string descrizioneCorrispondente;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=11)]
        public string codiceProcedimento;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=12)]
        public string classificazione;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=13)]
        public string fascicolo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=14)]
        public string annoFascicolo;
        
        public GetProtocolloGenerale1() {
        }
        
        public GetProtocolloGenerale1(AuthenticationDetails AuthenticationDetails, string codice, string anno, string daNumero, string aNumero, string daData, string aData, string tipologia, string stato, string oggetto, string codiceCorrispondente, string descrizioneCorrispondente, string codiceProcedimento, string classificazione, string fascicolo, string annoFascicolo) {
            this.AuthenticationDetails = AuthenticationDetails;
            this.codice = codice;
            this.anno = anno;
            this.daNumero = daNumero;
            this.aNumero = aNumero;
            this.daData = daData;
            this.aData = aData;
            this.tipologia = tipologia;
            this.stato = stato;
            this.oggetto = oggetto;
            this.codiceCorrispondente = codiceCorrispondente;
            this.descrizioneCorrispondente = descrizioneCorrispondente;
            this.codiceProcedimento = codiceProcedimento;
            this.classificazione = classificazione;
            this.fascicolo = fascicolo;
            this.annoFascicolo = annoFascicolo;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProtocolloGenerale2", WrapperNamespace="http://services.apsystems.it/", IsWrapped=true)]
    public partial class GetProtocolloGenerale2 {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://services.apsystems.it/")]
        public AuthenticationDetails AuthenticationDetails;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=0)]
        public string codice;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=1)]
        public string anno;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=2)]
        public string daNumero;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=3)]
        public string aNumero;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=4)]
        public string daData;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=5)]
        public string aData;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=6)]
        public string tipologia;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=7)]
        public string stato;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=8)]
        public string oggetto;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=9)]
        public string codiceCorrispondente;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=10)]
        public string descrizioneCorrispondente;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=11)]
        public string codiceProcedimento;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=12)]
        public string classificazione;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=13)]
        public string fascicolo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=14)]
        public string annoFascicolo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=15)]
        public string fascicolati;
        
        public GetProtocolloGenerale2() {
        }
        
        public GetProtocolloGenerale2(AuthenticationDetails AuthenticationDetails, string codice, string anno, string daNumero, string aNumero, string daData, string aData, string tipologia, string stato, string oggetto, string codiceCorrispondente, string descrizioneCorrispondente, string codiceProcedimento, string classificazione, string fascicolo, string annoFascicolo, string fascicolati) {
            this.AuthenticationDetails = AuthenticationDetails;
            this.codice = codice;
            this.anno = anno;
            this.daNumero = daNumero;
            this.aNumero = aNumero;
            this.daData = daData;
            this.aData = aData;
            this.tipologia = tipologia;
            this.stato = stato;
            this.oggetto = oggetto;
            this.codiceCorrispondente = codiceCorrispondente;
            this.descrizioneCorrispondente = descrizioneCorrispondente;
            this.codiceProcedimento = codiceProcedimento;
            this.classificazione = classificazione;
            this.fascicolo = fascicolo;
            this.annoFascicolo = annoFascicolo;
            this.fascicolati = fascicolati;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="InsertProtocolloGenerale", WrapperNamespace="http://services.apsystems.it/", IsWrapped=true)]
    public partial class InsertProtocolloGeneraleRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://services.apsystems.it/")]
        public AuthenticationDetails AuthenticationDetails;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=0)]
        public System.Data.DataSet dsDati;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=1)]
        public string userName;
        
        public InsertProtocolloGeneraleRequest() {
        }
        
        public InsertProtocolloGeneraleRequest(AuthenticationDetails AuthenticationDetails, System.Data.DataSet dsDati, string userName) {
            this.AuthenticationDetails = AuthenticationDetails;
            this.dsDati = dsDati;
            this.userName = userName;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="FascicolaProtocolloGenerale", WrapperNamespace="http://services.apsystems.it/", IsWrapped=true)]
    public partial class FascicolaProtocolloGeneraleRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://services.apsystems.it/")]
        public AuthenticationDetails AuthenticationDetails;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=0)]
        public string codiceProtocolloGenerale;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=1)]
        public string codiceCategoria;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=2)]
        public string codiceClasse;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=3)]
        public string codiceSottoclasse;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=4)]
        public string codiceFascicolo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=5)]
        public string annoFascicolo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=6)]
        public string userLogin;
        
        public FascicolaProtocolloGeneraleRequest() {
        }
        
        public FascicolaProtocolloGeneraleRequest(AuthenticationDetails AuthenticationDetails, string codiceProtocolloGenerale, string codiceCategoria, string codiceClasse, string codiceSottoclasse, string codiceFascicolo, string annoFascicolo, string userLogin) {
            this.AuthenticationDetails = AuthenticationDetails;
            this.codiceProtocolloGenerale = codiceProtocolloGenerale;
            this.codiceCategoria = codiceCategoria;
            this.codiceClasse = codiceClasse;
            this.codiceSottoclasse = codiceSottoclasse;
            this.codiceFascicolo = codiceFascicolo;
            this.annoFascicolo = annoFascicolo;
            this.userLogin = userLogin;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProtocolloInterno", WrapperNamespace="http://services.apsystems.it/", IsWrapped=true)]
    public partial class GetProtocolloInternoRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://services.apsystems.it/")]
        public AuthenticationDetails AuthenticationDetails;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=0)]
        public string codice;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=1)]
        public string anno;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=2)]
        public string daNumeroProtocolloGenerale;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=3)]
        public string aNumeroProtocolloGenerale;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=4)]
        public string daData;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=5)]
        public string aData;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=6)]
        public string tipologia;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=7)]
        public string stato;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=8)]
        public string oggetto;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=9)]
        public string descrizioneCorrispondente;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=10)]
        public string codiceProcedimento;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=11)]
        public string classificazione;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=12)]
        public string fascicolo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=13)]
        public string annoFascicolo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=14)]
        public string codiceUfficio;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=15)]
        public string loginUtente;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=16)]
        public string principale;
        
        public GetProtocolloInternoRequest() {
        }
        
        public GetProtocolloInternoRequest(AuthenticationDetails AuthenticationDetails, string codice, string anno, string daNumeroProtocolloGenerale, string aNumeroProtocolloGenerale, string daData, string aData, string tipologia, string stato, string oggetto, string descrizioneCorrispondente, string codiceProcedimento, string classificazione, string fascicolo, string annoFascicolo, string codiceUfficio, string loginUtente, string principale) {
            this.AuthenticationDetails = AuthenticationDetails;
            this.codice = codice;
            this.anno = anno;
            this.daNumeroProtocolloGenerale = daNumeroProtocolloGenerale;
            this.aNumeroProtocolloGenerale = aNumeroProtocolloGenerale;
            this.daData = daData;
            this.aData = aData;
            this.tipologia = tipologia;
            this.stato = stato;
            this.oggetto = oggetto;
            this.descrizioneCorrispondente = descrizioneCorrispondente;
            this.codiceProcedimento = codiceProcedimento;
            this.classificazione = classificazione;
            this.fascicolo = fascicolo;
            this.annoFascicolo = annoFascicolo;
            this.codiceUfficio = codiceUfficio;
            this.loginUtente = loginUtente;
            this.principale = principale;
        }
    }
}
