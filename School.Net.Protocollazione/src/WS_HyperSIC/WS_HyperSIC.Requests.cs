namespace School.Net.Protocollazione.WS_HyperSIC {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.Data;
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProtocolloInterno1", WrapperNamespace="http://services.apsystems.it/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetProtocolloInterno1 {
        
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
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=17)]
        public string fascicolati;
        
        public GetProtocolloInterno1() {
        }
        
        public GetProtocolloInterno1(AuthenticationDetails AuthenticationDetails, string codice, string anno, string daNumeroProtocolloGenerale, string aNumeroProtocolloGenerale, string daData, string aData, string tipologia, string stato, string oggetto, string descrizioneCorrispondente, string codiceProcedimento, string classificazione, string fascicolo, string annoFascicolo, string codiceUfficio, string loginUtente, string principale, string fascicolati) {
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
            this.fascicolati = fascicolati;
        }
    }
        
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="InsertBozzaProtocolloInterno", WrapperNamespace="http://services.apsystems.it/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class InsertBozzaProtocolloInternoRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://services.apsystems.it/")]
        public AuthenticationDetails AuthenticationDetails;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=0)]
        public System.Data.DataSet dsDati;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=1)]
        public string userName;
        
        public InsertBozzaProtocolloInternoRequest() {
        }
        
        public InsertBozzaProtocolloInternoRequest(AuthenticationDetails AuthenticationDetails, System.Data.DataSet dsDati, string userName) {
            this.AuthenticationDetails = AuthenticationDetails;
            this.dsDati = dsDati;
            this.userName = userName;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SendBozzaProtocolloInterno", WrapperNamespace="http://services.apsystems.it/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class SendBozzaProtocolloInternoRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://services.apsystems.it/")]
        public AuthenticationDetails AuthenticationDetails;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=0)]
        public string codice;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=1)]
        public string userName;
        
        public SendBozzaProtocolloInternoRequest() {
        }
        
        public SendBozzaProtocolloInternoRequest(AuthenticationDetails AuthenticationDetails, string codice, string userName) {
            this.AuthenticationDetails = AuthenticationDetails;
            this.codice = codice;
            this.userName = userName;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SendBozzaProtocolloInterno1", WrapperNamespace="http://services.apsystems.it/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class SendBozzaProtocolloInterno1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://services.apsystems.it/")]
        public AuthenticationDetails AuthenticationDetails;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=0)]
        public string codice;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=1)]
        public string userName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=2)]
        public int idProtocolloPrecedente;
        
        public SendBozzaProtocolloInterno1() {
        }
        
        public SendBozzaProtocolloInterno1(AuthenticationDetails AuthenticationDetails, string codice, string userName, int idProtocolloPrecedente) {
            this.AuthenticationDetails = AuthenticationDetails;
            this.codice = codice;
            this.userName = userName;
            this.idProtocolloPrecedente = idProtocolloPrecedente;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ArchiviaProtocolloInterno", WrapperNamespace="http://services.apsystems.it/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class ArchiviaProtocolloInternoRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://services.apsystems.it/")]
        public AuthenticationDetails AuthenticationDetails;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=0)]
        public string codice;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=1)]
        public string userName;
        
        public ArchiviaProtocolloInternoRequest() {
        }
        
        public ArchiviaProtocolloInternoRequest(AuthenticationDetails AuthenticationDetails, string codice, string userName) {
            this.AuthenticationDetails = AuthenticationDetails;
            this.codice = codice;
            this.userName = userName;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="FascicolaProtocolloInterno", WrapperNamespace="http://services.apsystems.it/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class FascicolaProtocolloInternoRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://services.apsystems.it/")]
        public AuthenticationDetails AuthenticationDetails;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=0)]
        public string codiceProtocolloInterno;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=1)]
        public string codiceCategoria;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=2)]
        public string codiceClasse;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=3)]
        public string codiceSottoClasse;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=4)]
        public string codiceFascicolo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=5)]
        public string annoFascicolo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=6)]
        public string userLogin;
        
        public FascicolaProtocolloInternoRequest() {
        }
        
        public FascicolaProtocolloInternoRequest(AuthenticationDetails AuthenticationDetails, string codiceProtocolloInterno, string codiceCategoria, string codiceClasse, string codiceSottoClasse, string codiceFascicolo, string annoFascicolo, string userLogin) {
            this.AuthenticationDetails = AuthenticationDetails;
            this.codiceProtocolloInterno = codiceProtocolloInterno;
            this.codiceCategoria = codiceCategoria;
            this.codiceClasse = codiceClasse;
            this.codiceSottoClasse = codiceSottoClasse;
            this.codiceFascicolo = codiceFascicolo;
            this.annoFascicolo = annoFascicolo;
            this.userLogin = userLogin;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAllegato", WrapperNamespace="http://services.apsystems.it/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetAllegatoRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://services.apsystems.it/")]
        public AuthenticationDetails AuthenticationDetails;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=0)]
        public string codice;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=1)]
        public bool sbustaAllegatiFirmati;
        
        public GetAllegatoRequest() {
        }
        
        public GetAllegatoRequest(AuthenticationDetails AuthenticationDetails, string codice, bool sbustaAllegatiFirmati) {
            this.AuthenticationDetails = AuthenticationDetails;
            this.codice = codice;
            this.sbustaAllegatiFirmati = sbustaAllegatiFirmati;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="InsertAllegatoProtocolloGenerale", WrapperNamespace="http://services.apsystems.it/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class InsertAllegatoProtocolloGeneraleRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://services.apsystems.it/")]
        public AuthenticationDetails AuthenticationDetails;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=0)]
        public string codice;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] fileBytes;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=2)]
        public string fileName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=3)]
        public string userName;
        
        public InsertAllegatoProtocolloGeneraleRequest() {
        }
        
        public InsertAllegatoProtocolloGeneraleRequest(AuthenticationDetails AuthenticationDetails, string codice, byte[] fileBytes, string fileName, string userName) {
            this.AuthenticationDetails = AuthenticationDetails;
            this.codice = codice;
            this.fileBytes = fileBytes;
            this.fileName = fileName;
            this.userName = userName;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="InsertAllegatoProtocolloInterno", WrapperNamespace="http://services.apsystems.it/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class InsertAllegatoProtocolloInternoRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://services.apsystems.it/")]
        public AuthenticationDetails AuthenticationDetails;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=0)]
        public string codice;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] fileBytes;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=2)]
        public string fileName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=3)]
        public string userName;
        
        public InsertAllegatoProtocolloInternoRequest() {
        }
        
        public InsertAllegatoProtocolloInternoRequest(AuthenticationDetails AuthenticationDetails, string codice, byte[] fileBytes, string fileName, string userName) {
            this.AuthenticationDetails = AuthenticationDetails;
            this.codice = codice;
            this.fileBytes = fileBytes;
            this.fileName = fileName;
            this.userName = userName;
        }
    }
}
