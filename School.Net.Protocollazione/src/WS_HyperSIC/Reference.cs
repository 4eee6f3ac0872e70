namespace School.Net.Protocollazione.WS_HyperSIC {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetComune", WrapperNamespace="http://services.apsystems.it/", IsWrapped=true)]
    public class GetComuneRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://services.apsystems.it/")]
        public AuthenticationDetails AuthenticationDetails;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=0)]
        public string codice;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=1)]
        public string codiceIstat;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=2)]
        public string descrizione;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=3)]
        public string siglaProvincia;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=4)]
        public string codiceStato;
        
        public GetComuneRequest() {
        }
        
        public GetComuneRequest(AuthenticationDetails AuthenticationDetails, string codice, string codiceIstat, string descrizione, string siglaProvincia, string codiceStato) {
            this.AuthenticationDetails = AuthenticationDetails;
            this.codice = codice;
            this.codiceIstat = codiceIstat;
            this.descrizione = descrizione;
            this.siglaProvincia = siglaProvincia;
            this.codiceStato = codiceStato;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCorrispondente", WrapperNamespace="http://services.apsystems.it/", IsWrapped=true)]
    public class GetCorrispondenteRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://services.apsystems.it/")]
        public AuthenticationDetails AuthenticationDetails;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=0)]
        public string codice;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=1)]
        public string codiceFiscale;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=2)]
        public string descrizione;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=3)]
        public string indirizzo;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=4)]
        public string descrizioneComune;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=5)]
        public string descrizioneUfficio;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=6)]
        public string codiceIPA;
        
        public GetCorrispondenteRequest() {
        }
        
        public GetCorrispondenteRequest(AuthenticationDetails AuthenticationDetails, string codice, string codiceFiscale, string descrizione, string indirizzo, string descrizioneComune, string descrizioneUfficio, string codiceIPA) {
            this.AuthenticationDetails = AuthenticationDetails;
            this.codice = codice;
            this.codiceFiscale = codiceFiscale;
            this.descrizione = descrizione;
            this.indirizzo = indirizzo;
            this.descrizioneComune = descrizioneComune;
            this.descrizioneUfficio = descrizioneUfficio;
            this.codiceIPA = codiceIPA;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCorrispondente1", WrapperNamespace="http://services.apsystems.it/", IsWrapped=true)]
    public class GetCorrispondente1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://services.apsystems.it/")]
        public AuthenticationDetails AuthenticationDetails;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=0)]
        public string codice;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=1)]
        public string codiceFiscale;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=2)]
        public string descrizione;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=3)]
        public string indirizzo;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=4)]
        public string descrizioneComune;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=5)]
        public string descrizioneUfficio;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=6)]
        public string codiceIPA;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=7)]
        public string tipologia;
        
        public GetCorrispondente1() {
        }
        
        public GetCorrispondente1(AuthenticationDetails AuthenticationDetails, string codice, string codiceFiscale, string descrizione, string indirizzo, string descrizioneComune, string descrizioneUfficio, string codiceIPA, string tipologia) {
            this.AuthenticationDetails = AuthenticationDetails;
            this.codice = codice;
            this.codiceFiscale = codiceFiscale;
            this.descrizione = descrizione;
            this.indirizzo = indirizzo;
            this.descrizioneComune = descrizioneComune;
            this.descrizioneUfficio = descrizioneUfficio;
            this.codiceIPA = codiceIPA;
            this.tipologia = tipologia;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCorrispondente2", WrapperNamespace="http://services.apsystems.it/", IsWrapped=true)]
    public class GetCorrispondente2 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://services.apsystems.it/")]
        public AuthenticationDetails AuthenticationDetails;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=0)]
        public string codice;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=1)]
        public string codiceFiscale;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=2)]
        public string descrizione;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=3)]
        public string indirizzo;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=4)]
        public string descrizioneComune;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=5)]
        public string descrizioneUfficio;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=6)]
        public string codiceIPA;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=7)]
        public string eMailPec;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=8)]
        public string tipologia;
        
        public GetCorrispondente2() {
        }
        
        public GetCorrispondente2(AuthenticationDetails AuthenticationDetails, string codice, string codiceFiscale, string descrizione, string indirizzo, string descrizioneComune, string descrizioneUfficio, string codiceIPA, string eMailPec, string tipologia) {
            this.AuthenticationDetails = AuthenticationDetails;
            this.codice = codice;
            this.codiceFiscale = codiceFiscale;
            this.descrizione = descrizione;
            this.indirizzo = indirizzo;
            this.descrizioneComune = descrizioneComune;
            this.descrizioneUfficio = descrizioneUfficio;
            this.codiceIPA = codiceIPA;
            this.eMailPec = eMailPec;
            this.tipologia = tipologia;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCorrispondente3", WrapperNamespace="http://services.apsystems.it/", IsWrapped=true)]
    public class GetCorrispondente3 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://services.apsystems.it/")]
        public AuthenticationDetails AuthenticationDetails;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=0)]
        public string codice;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=1)]
        public string codiceFiscale;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=2)]
        public string descrizione;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=3)]
        public string indirizzo;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=4)]
        public string descrizioneComune;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=5)]
        public string descrizioneUfficio;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=6)]
        public string codiceIPA;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=7)]
        public string eMailPec;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=8)]
        public string tipologia;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=9)]
        public string dataInserimentoDa;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=10)]
        public string dataInserimentoA;
        
        public GetCorrispondente3() {
        }
        
        public GetCorrispondente3(AuthenticationDetails AuthenticationDetails, string codice, string codiceFiscale, string descrizione, string indirizzo, string descrizioneComune, string descrizioneUfficio, string codiceIPA, string eMailPec, string tipologia, string dataInserimentoDa, string dataInserimentoA) {
            this.AuthenticationDetails = AuthenticationDetails;
            this.codice = codice;
            this.codiceFiscale = codiceFiscale;
            this.descrizione = descrizione;
            this.indirizzo = indirizzo;
            this.descrizioneComune = descrizioneComune;
            this.descrizioneUfficio = descrizioneUfficio;
            this.codiceIPA = codiceIPA;
            this.eMailPec = eMailPec;
            this.tipologia = tipologia;
            this.dataInserimentoDa = dataInserimentoDa;
            this.dataInserimentoA = dataInserimentoA;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="InsertCorrispondente", WrapperNamespace="http://services.apsystems.it/", IsWrapped=true)]
    public class InsertCorrispondenteRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://services.apsystems.it/")]
        public AuthenticationDetails AuthenticationDetails;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=0)]
        public string codiceFiscale;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=1)]
        public string descrizione;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=2)]
        public string indirizzo;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=3)]
        public string cap;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=4)]
        public string codiceComune;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=5)]
        public string eMail;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=6)]
        public string telefono;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=7)]
        public string fax;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=8)]
        public string userName;
        
        public InsertCorrispondenteRequest() {
        }
        
        public InsertCorrispondenteRequest(AuthenticationDetails AuthenticationDetails, string codiceFiscale, string descrizione, string indirizzo, string cap, string codiceComune, string eMail, string telefono, string fax, string userName) {
            this.AuthenticationDetails = AuthenticationDetails;
            this.codiceFiscale = codiceFiscale;
            this.descrizione = descrizione;
            this.indirizzo = indirizzo;
            this.cap = cap;
            this.codiceComune = codiceComune;
            this.eMail = eMail;
            this.telefono = telefono;
            this.fax = fax;
            this.userName = userName;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="InsertCorrispondente1", WrapperNamespace="http://services.apsystems.it/", IsWrapped=true)]
    public class InsertCorrispondente1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://services.apsystems.it/")]
        public AuthenticationDetails AuthenticationDetails;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=0)]
        public string codiceFiscale;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=1)]
        public string descrizione;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=2)]
        public string indirizzo;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=3)]
        public string cap;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=4)]
        public string codiceComune;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=5)]
        public string eMail;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=6)]
        public string pec;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=7)]
        public string telefono;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=8)]
        public string fax;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=9)]
        public string userName;
        
        public InsertCorrispondente1() {
        }
        
        public InsertCorrispondente1(AuthenticationDetails AuthenticationDetails, string codiceFiscale, string descrizione, string indirizzo, string cap, string codiceComune, string eMail, string pec, string telefono, string fax, string userName) {
            this.AuthenticationDetails = AuthenticationDetails;
            this.codiceFiscale = codiceFiscale;
            this.descrizione = descrizione;
            this.indirizzo = indirizzo;
            this.cap = cap;
            this.codiceComune = codiceComune;
            this.eMail = eMail;
            this.pec = pec;
            this.telefono = telefono;
            this.fax = fax;
            this.userName = userName;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProcedimento", WrapperNamespace="http://services.apsystems.it/", IsWrapped=true)]
    public class GetProcedimentoRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://services.apsystems.it/")]
        public AuthenticationDetails AuthenticationDetails;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=0)]
        public string codice;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=1)]
        public string descrizione;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=2)]
        public string stato;
        
        public GetProcedimentoRequest() {
        }
        
        public GetProcedimentoRequest(AuthenticationDetails AuthenticationDetails, string codice, string descrizione, string stato) {
            this.AuthenticationDetails = AuthenticationDetails;
            this.codice = codice;
            this.descrizione = descrizione;
            this.stato = stato;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetFascicolo", WrapperNamespace="http://services.apsystems.it/", IsWrapped=true)]
    public class GetFascicoloRequest {
        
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
        public string annuale;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=5)]
        public string dataInizioValidita;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=6)]
        public string dataFineValidita;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=7)]
        public string codiceUfficio;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=8)]
        public string userName;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=9)]
        public string stato;
        
        public GetFascicoloRequest() {
        }
        
        public GetFascicoloRequest(AuthenticationDetails AuthenticationDetails, string classificazione, string codice, string descrizione, string anno, string annuale, string dataInizioValidita, string dataFineValidita, string codiceUfficio, string userName, string stato) {
            this.AuthenticationDetails = AuthenticationDetails;
            this.classificazione = classificazione;
            this.codice = codice;
            this.descrizione = descrizione;
            this.anno = anno;
            this.annuale = annuale;
            this.dataInizioValidita = dataInizioValidita;
            this.dataFineValidita = dataFineValidita;
            this.codiceUfficio = codiceUfficio;
            this.userName = userName;
            this.stato = stato;
        }
    }
}
