namespace School.Net.Protocollazione.WS_SicraWeb {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class LeggiProtocolloRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public short AnnoProtocollo;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int NumeroProtocollo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string Utente;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string Ruolo;
        
        public LeggiProtocolloRequestBody() {
        }
        
        public LeggiProtocolloRequestBody(short AnnoProtocollo, int NumeroProtocollo, string Utente, string Ruolo) {
            this.AnnoProtocollo = AnnoProtocollo;
            this.NumeroProtocollo = NumeroProtocollo;
            this.Utente = Utente;
            this.Ruolo = Ruolo;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class LeggiProtocolloResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public DocumentoOut LeggiProtocolloResult;
        
        public LeggiProtocolloResponseBody() {
        }
        
        public LeggiProtocolloResponseBody(DocumentoOut LeggiProtocolloResult) {
            this.LeggiProtocolloResult = LeggiProtocolloResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class LeggiDocumentoRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int IdDocumento;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string Utente;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string Ruolo;
        
        public LeggiDocumentoRequestBody() {
        }
        
        public LeggiDocumentoRequestBody(int IdDocumento, string Utente, string Ruolo) {
            this.IdDocumento = IdDocumento;
            this.Utente = Utente;
            this.Ruolo = Ruolo;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class LeggiDocumentoResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public DocumentoOut LeggiDocumentoResult;
        
        public LeggiDocumentoResponseBody() {
        }
        
        public LeggiDocumentoResponseBody(DocumentoOut LeggiDocumentoResult) {
            this.LeggiDocumentoResult = LeggiDocumentoResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class InserisciProtocolloEAnagraficheRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public ProtocolloIn ProtoIn;
        
        public InserisciProtocolloEAnagraficheRequestBody() {
        }
        
        public InserisciProtocolloEAnagraficheRequestBody(ProtocolloIn ProtoIn) {
            this.ProtoIn = ProtoIn;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class InserisciProtocolloEAnagraficheResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public ProtocolloOut InserisciProtocolloEAnagraficheResult;
        
        public InserisciProtocolloEAnagraficheResponseBody() {
        }
        
        public InserisciProtocolloEAnagraficheResponseBody(ProtocolloOut InserisciProtocolloEAnagraficheResult) {
            this.InserisciProtocolloEAnagraficheResult = InserisciProtocolloEAnagraficheResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class InserisciDocumentoEAnagraficheRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public ProtocolloIn ProtoIn;
        
        public InserisciDocumentoEAnagraficheRequestBody() {
        }
        
        public InserisciDocumentoEAnagraficheRequestBody(ProtocolloIn ProtoIn) {
            this.ProtoIn = ProtoIn;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class InserisciDocumentoEAnagraficheResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public ProtocolloOut InserisciDocumentoEAnagraficheResult;
        
        public InserisciDocumentoEAnagraficheResponseBody() {
        }
        
        public InserisciDocumentoEAnagraficheResponseBody(ProtocolloOut InserisciDocumentoEAnagraficheResult) {
            this.InserisciDocumentoEAnagraficheResult = InserisciDocumentoEAnagraficheResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class AggiungiAllegatiRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public NuoviAllegati NuoviAllegati;
        
        public AggiungiAllegatiRequestBody() {
        }
        
        public AggiungiAllegatiRequestBody(NuoviAllegati NuoviAllegati) {
            this.NuoviAllegati = NuoviAllegati;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class AggiungiAllegatiResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string AggiungiAllegatiResult;
        
        public AggiungiAllegatiResponseBody() {
        }
        
        public AggiungiAllegatiResponseBody(string AggiungiAllegatiResult) {
            this.AggiungiAllegatiResult = AggiungiAllegatiResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class LeggiProtocolloMultiDBRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public short AnnoProtocollo;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int NumeroProtocollo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string Utente;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string Ruolo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string CodiceAmministrazione;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string CodiceAOO;
        
        public LeggiProtocolloMultiDBRequestBody() {
        }
        
        public LeggiProtocolloMultiDBRequestBody(short AnnoProtocollo, int NumeroProtocollo, string Utente, string Ruolo, string CodiceAmministrazione, string CodiceAOO) {
            this.AnnoProtocollo = AnnoProtocollo;
            this.NumeroProtocollo = NumeroProtocollo;
            this.Utente = Utente;
            this.Ruolo = Ruolo;
            this.CodiceAmministrazione = CodiceAmministrazione;
            this.CodiceAOO = CodiceAOO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class LeggiProtocolloMultiDBResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public DocumentoOut LeggiProtocolloMultiDBResult;
        
        public LeggiProtocolloMultiDBResponseBody() {
        }
        
        public LeggiProtocolloMultiDBResponseBody(DocumentoOut LeggiProtocolloMultiDBResult) {
            this.LeggiProtocolloMultiDBResult = LeggiProtocolloMultiDBResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class LeggiDocumentoMultiDBRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int IdDocumento;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string Utente;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string Ruolo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string CodiceAmministrazione;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string CodiceAOO;
        
        public LeggiDocumentoMultiDBRequestBody() {
        }
        
        public LeggiDocumentoMultiDBRequestBody(int IdDocumento, string Utente, string Ruolo, string CodiceAmministrazione, string CodiceAOO) {
            this.IdDocumento = IdDocumento;
            this.Utente = Utente;
            this.Ruolo = Ruolo;
            this.CodiceAmministrazione = CodiceAmministrazione;
            this.CodiceAOO = CodiceAOO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class LeggiDocumentoMultiDBResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public DocumentoOut LeggiDocumentoMultiDBResult;
        
        public LeggiDocumentoMultiDBResponseBody() {
        }
        
        public LeggiDocumentoMultiDBResponseBody(DocumentoOut LeggiDocumentoMultiDBResult) {
            this.LeggiDocumentoMultiDBResult = LeggiDocumentoMultiDBResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class InserisciProtocolloEAnagraficheMultiDBRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public ProtocolloIn ProtoIn;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string CodiceAmministrazione;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string CodiceAOO;
        
        public InserisciProtocolloEAnagraficheMultiDBRequestBody() {
        }
        
        public InserisciProtocolloEAnagraficheMultiDBRequestBody(ProtocolloIn ProtoIn, string CodiceAmministrazione, string CodiceAOO) {
            this.ProtoIn = ProtoIn;
            this.CodiceAmministrazione = CodiceAmministrazione;
            this.CodiceAOO = CodiceAOO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class InserisciProtocolloEAnagraficheMultiDBResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public ProtocolloOut InserisciProtocolloEAnagraficheMultiDBResult;
        
        public InserisciProtocolloEAnagraficheMultiDBResponseBody() {
        }
        
        public InserisciProtocolloEAnagraficheMultiDBResponseBody(ProtocolloOut InserisciProtocolloEAnagraficheMultiDBResult) {
            this.InserisciProtocolloEAnagraficheMultiDBResult = InserisciProtocolloEAnagraficheMultiDBResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class InserisciDocumentoEAnagraficheMultiDBRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public ProtocolloIn ProtoIn;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string CodiceAmministrazione;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string CodiceAOO;
        
        public InserisciDocumentoEAnagraficheMultiDBRequestBody() {
        }
        
        public InserisciDocumentoEAnagraficheMultiDBRequestBody(ProtocolloIn ProtoIn, string CodiceAmministrazione, string CodiceAOO) {
            this.ProtoIn = ProtoIn;
            this.CodiceAmministrazione = CodiceAmministrazione;
            this.CodiceAOO = CodiceAOO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class InserisciDocumentoEAnagraficheMultiDBResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public ProtocolloOut InserisciDocumentoEAnagraficheMultiDBResult;
        
        public InserisciDocumentoEAnagraficheMultiDBResponseBody() {
        }
        
        public InserisciDocumentoEAnagraficheMultiDBResponseBody(ProtocolloOut InserisciDocumentoEAnagraficheMultiDBResult) {
            this.InserisciDocumentoEAnagraficheMultiDBResult = InserisciDocumentoEAnagraficheMultiDBResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class AggiungiAllegatiMultiDBRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public NuoviAllegati NuoviAllegati;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string CodiceAmministrazione;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string CodiceAOO;
        
        public AggiungiAllegatiMultiDBRequestBody() {
        }
        
        public AggiungiAllegatiMultiDBRequestBody(NuoviAllegati NuoviAllegati, string CodiceAmministrazione, string CodiceAOO) {
            this.NuoviAllegati = NuoviAllegati;
            this.CodiceAmministrazione = CodiceAmministrazione;
            this.CodiceAOO = CodiceAOO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class AggiungiAllegatiMultiDBResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string AggiungiAllegatiMultiDBResult;
        
        public AggiungiAllegatiMultiDBResponseBody() {
        }
        
        public AggiungiAllegatiMultiDBResponseBody(string AggiungiAllegatiMultiDBResult) {
            this.AggiungiAllegatiMultiDBResult = AggiungiAllegatiMultiDBResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class LoginRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string Utente;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string Password;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string Ruolo;
        
        public LoginRequestBody() {
        }
        
        public LoginRequestBody(string Utente, string Password, string Ruolo) {
            this.Utente = Utente;
            this.Password = Password;
            this.Ruolo = Ruolo;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class LoginResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public LoginOut LoginResult;
        
        public LoginResponseBody() {
        }
        
        public LoginResponseBody(LoginOut LoginResult) {
            this.LoginResult = LoginResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class LoginMultiDBRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string Utente;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string Password;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string Ruolo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string CodiceAmministrazione;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string CodiceAOO;
        
        public LoginMultiDBRequestBody() {
        }
        
        public LoginMultiDBRequestBody(string Utente, string Password, string Ruolo, string CodiceAmministrazione, string CodiceAOO) {
            this.Utente = Utente;
            this.Password = Password;
            this.Ruolo = Ruolo;
            this.CodiceAmministrazione = CodiceAmministrazione;
            this.CodiceAOO = CodiceAOO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class LoginMultiDBResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public LoginOut LoginMultiDBResult;
        
        public LoginMultiDBResponseBody() {
        }
        
        public LoginMultiDBResponseBody(LoginOut LoginMultiDBResult) {
            this.LoginMultiDBResult = LoginMultiDBResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class RicercaAmministrazioneRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string CodiceAmmSoggetto;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string CodiceAOOSoggetto;
        
        public RicercaAmministrazioneRequestBody() {
        }
        
        public RicercaAmministrazioneRequestBody(string CodiceAmmSoggetto, string CodiceAOOSoggetto) {
            this.CodiceAmmSoggetto = CodiceAmmSoggetto;
            this.CodiceAOOSoggetto = CodiceAOOSoggetto;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class RicercaAmministrazioneResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string RicercaAmministrazioneResult;
        
        public RicercaAmministrazioneResponseBody() {
        }
        
        public RicercaAmministrazioneResponseBody(string RicercaAmministrazioneResult) {
            this.RicercaAmministrazioneResult = RicercaAmministrazioneResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class RicercaAmministrazioneMultiDBResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string RicercaAmministrazioneMultiDBResult;
        
        public RicercaAmministrazioneMultiDBResponseBody() {
        }
        
        public RicercaAmministrazioneMultiDBResponseBody(string RicercaAmministrazioneMultiDBResult) {
            this.RicercaAmministrazioneMultiDBResult = RicercaAmministrazioneMultiDBResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class AggiungiAllegati2RequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public NuoviAllegati NuoviAllegati;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string CodiceAmministrazione;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string CodiceAOO;
        
        public AggiungiAllegati2RequestBody() {
        }
        
        public AggiungiAllegati2RequestBody(NuoviAllegati NuoviAllegati, string CodiceAmministrazione, string CodiceAOO) {
            this.NuoviAllegati = NuoviAllegati;
            this.CodiceAmministrazione = CodiceAmministrazione;
            this.CodiceAOO = CodiceAOO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class AggiungiAllegati2ResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public AllegatiInseritiOut AggiungiAllegati2Result;
        
        public AggiungiAllegati2ResponseBody() {
        }
        
        public AggiungiAllegati2ResponseBody(AllegatiInseritiOut AggiungiAllegati2Result) {
            this.AggiungiAllegati2Result = AggiungiAllegati2Result;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class InserisciDocumentoDaDMRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public DocumentumIn DocumentumIn;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string CodiceAmministrazione;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string CodiceAOO;
        
        public InserisciDocumentoDaDMRequestBody() {
        }
        
        public InserisciDocumentoDaDMRequestBody(DocumentumIn DocumentumIn, string CodiceAmministrazione, string CodiceAOO) {
            this.DocumentumIn = DocumentumIn;
            this.CodiceAmministrazione = CodiceAmministrazione;
            this.CodiceAOO = CodiceAOO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class InserisciDocumentoDaDMResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public DocumentumOut DocumentumOut;
        
        public InserisciDocumentoDaDMResponseBody() {
        }
        
        public InserisciDocumentoDaDMResponseBody(DocumentumOut DocumentumOut) {
            this.DocumentumOut = DocumentumOut;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class ModificaDocumentoEAnagraficheRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public ModificaProtocolloIn ProtoIn;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string CodiceAmministrazione;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string CodiceAOO;
        
        public ModificaDocumentoEAnagraficheRequestBody() {
        }
        
        public ModificaDocumentoEAnagraficheRequestBody(ModificaProtocolloIn ProtoIn, string CodiceAmministrazione, string CodiceAOO) {
            this.ProtoIn = ProtoIn;
            this.CodiceAmministrazione = CodiceAmministrazione;
            this.CodiceAOO = CodiceAOO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class ModificaDocumentoEAnagraficheResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public ModificaProtocolloOut ModificaDocumentoEAnagraficheResult;
        
        public ModificaDocumentoEAnagraficheResponseBody() {
        }
        
        public ModificaDocumentoEAnagraficheResponseBody(ModificaProtocolloOut ModificaDocumentoEAnagraficheResult) {
            this.ModificaDocumentoEAnagraficheResult = ModificaDocumentoEAnagraficheResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class CreaCopieRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public CreaCopieIn CreaCopieIn;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string CodiceAmministrazione;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string CodiceAOO;
        
        public CreaCopieRequestBody() {
        }
        
        public CreaCopieRequestBody(CreaCopieIn CreaCopieIn, string CodiceAmministrazione, string CodiceAOO) {
            this.CreaCopieIn = CreaCopieIn;
            this.CodiceAmministrazione = CodiceAmministrazione;
            this.CodiceAOO = CodiceAOO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class CreaCopieResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public CreaCopieOut CreaCopieResult;
        
        public CreaCopieResponseBody() {
        }
        
        public CreaCopieResponseBody(CreaCopieOut CreaCopieResult) {
            this.CreaCopieResult = CreaCopieResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class LeggiBarcodeResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public DocumentoOut LeggiBarcodeResult;
        
        public LeggiBarcodeResponseBody() {
        }
        
        public LeggiBarcodeResponseBody(DocumentoOut LeggiBarcodeResult) {
            this.LeggiBarcodeResult = LeggiBarcodeResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class LeggiDocumentoStringResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string LeggiDocumentoStringResult;
        
        public LeggiDocumentoStringResponseBody() {
        }
        
        public LeggiDocumentoStringResponseBody(string LeggiDocumentoStringResult) {
            this.LeggiDocumentoStringResult = LeggiDocumentoStringResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class LeggiProtocolloStringResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string LeggiProtocolloStringResult;
        
        public LeggiProtocolloStringResponseBody() {
        }
        
        public LeggiProtocolloStringResponseBody(string LeggiProtocolloStringResult) {
            this.LeggiProtocolloStringResult = LeggiProtocolloStringResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class LeggiBarcodeStringResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string LeggiBarcodeStringResult;
        
        public LeggiBarcodeStringResponseBody() {
        }
        
        public LeggiBarcodeStringResponseBody(string LeggiBarcodeStringResult) {
            this.LeggiBarcodeStringResult = LeggiBarcodeStringResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class InserisciDocumentoEAnagraficheStringRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string ProtocolloInStr;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string CodiceAmministrazione;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string CodiceAOO;
        
        public InserisciDocumentoEAnagraficheStringRequestBody() {
        }
        
        public InserisciDocumentoEAnagraficheStringRequestBody(string ProtocolloInStr, string CodiceAmministrazione, string CodiceAOO) {
            this.ProtocolloInStr = ProtocolloInStr;
            this.CodiceAmministrazione = CodiceAmministrazione;
            this.CodiceAOO = CodiceAOO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class InserisciDocumentoEAnagraficheStringResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string InserisciDocumentoEAnagraficheStringResult;
        
        public InserisciDocumentoEAnagraficheStringResponseBody() {
        }
        
        public InserisciDocumentoEAnagraficheStringResponseBody(string InserisciDocumentoEAnagraficheStringResult) {
            this.InserisciDocumentoEAnagraficheStringResult = InserisciDocumentoEAnagraficheStringResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class InserisciProtocolloEAnagraficheStringRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string ProtocolloInStr;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string CodiceAmministrazione;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string CodiceAOO;
        
        public InserisciProtocolloEAnagraficheStringRequestBody() {
        }
        
        public InserisciProtocolloEAnagraficheStringRequestBody(string ProtocolloInStr, string CodiceAmministrazione, string CodiceAOO) {
            this.ProtocolloInStr = ProtocolloInStr;
            this.CodiceAmministrazione = CodiceAmministrazione;
            this.CodiceAOO = CodiceAOO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class InserisciProtocolloEAnagraficheStringResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string InserisciProtocolloEAnagraficheStringResult;
        
        public InserisciProtocolloEAnagraficheStringResponseBody() {
        }
        
        public InserisciProtocolloEAnagraficheStringResponseBody(string InserisciProtocolloEAnagraficheStringResult) {
            this.InserisciProtocolloEAnagraficheStringResult = InserisciProtocolloEAnagraficheStringResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class ModificaDocumentoEAnagraficheStringRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string ProtocolloInStr;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string CodiceAmministrazione;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string CodiceAOO;
        
        public ModificaDocumentoEAnagraficheStringRequestBody() {
        }
        
        public ModificaDocumentoEAnagraficheStringRequestBody(string ProtocolloInStr, string CodiceAmministrazione, string CodiceAOO) {
            this.ProtocolloInStr = ProtocolloInStr;
            this.CodiceAmministrazione = CodiceAmministrazione;
            this.CodiceAOO = CodiceAOO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class ModificaDocumentoEAnagraficheStringResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string ModificaDocumentoEAnagraficheStringResult;
        
        public ModificaDocumentoEAnagraficheStringResponseBody() {
        }
        
        public ModificaDocumentoEAnagraficheStringResponseBody(string ModificaDocumentoEAnagraficheStringResult) {
            this.ModificaDocumentoEAnagraficheStringResult = ModificaDocumentoEAnagraficheStringResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class RicercaPerCodiceFiscaleStringRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string CodiceFiscale;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string SoloProtocollo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string Utente;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string Ruolo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string CodiceAmministrazione;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string CodiceAOO;
        
        public RicercaPerCodiceFiscaleStringRequestBody() {
        }
        
        public RicercaPerCodiceFiscaleStringRequestBody(string CodiceFiscale, string SoloProtocollo, string Utente, string Ruolo, string CodiceAmministrazione, string CodiceAOO) {
            this.CodiceFiscale = CodiceFiscale;
            this.SoloProtocollo = SoloProtocollo;
            this.Utente = Utente;
            this.Ruolo = Ruolo;
            this.CodiceAmministrazione = CodiceAmministrazione;
            this.CodiceAOO = CodiceAOO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class RicercaPerCodiceFiscaleStringResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string RicercaPerCodiceFiscaleStringResult;
        
        public RicercaPerCodiceFiscaleStringResponseBody() {
        }
        
        public RicercaPerCodiceFiscaleStringResponseBody(string RicercaPerCodiceFiscaleStringResult) {
            this.RicercaPerCodiceFiscaleStringResult = RicercaPerCodiceFiscaleStringResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class AggiungiAllegatiStringRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string NuoviAllegatiStr;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string CodiceAmministrazione;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string CodiceAOO;
        
        public AggiungiAllegatiStringRequestBody() {
        }
        
        public AggiungiAllegatiStringRequestBody(string NuoviAllegatiStr, string CodiceAmministrazione, string CodiceAOO) {
            this.NuoviAllegatiStr = NuoviAllegatiStr;
            this.CodiceAmministrazione = CodiceAmministrazione;
            this.CodiceAOO = CodiceAOO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class AggiungiAllegatiStringResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string AggiungiAllegatiStringResult;
        
        public AggiungiAllegatiStringResponseBody() {
        }
        
        public AggiungiAllegatiStringResponseBody(string AggiungiAllegatiStringResult) {
            this.AggiungiAllegatiStringResult = AggiungiAllegatiStringResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class CreaCopieStringRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string CreaCopieInStr;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string CodiceAmministrazione;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string CodiceAOO;
        
        public CreaCopieStringRequestBody() {
        }
        
        public CreaCopieStringRequestBody(string CreaCopieInStr, string CodiceAmministrazione, string CodiceAOO) {
            this.CreaCopieInStr = CreaCopieInStr;
            this.CodiceAmministrazione = CodiceAmministrazione;
            this.CodiceAOO = CodiceAOO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class CreaCopieStringResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string CreaCopieStringResult;
        
        public CreaCopieStringResponseBody() {
        }
        
        public CreaCopieStringResponseBody(string CreaCopieStringResult) {
            this.CreaCopieStringResult = CreaCopieStringResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class PubblicazioneDocumentoRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string Pubblicazione;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string CodiceAmministrazione;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string CodiceAOO;
        
        public PubblicazioneDocumentoRequestBody() {
        }
        
        public PubblicazioneDocumentoRequestBody(string Pubblicazione, string CodiceAmministrazione, string CodiceAOO) {
            this.Pubblicazione = Pubblicazione;
            this.CodiceAmministrazione = CodiceAmministrazione;
            this.CodiceAOO = CodiceAOO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class PubblicazioneDocumentoResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string PubblicazioneDocumentoResult;
        
        public PubblicazioneDocumentoResponseBody() {
        }
        
        public PubblicazioneDocumentoResponseBody(string PubblicazioneDocumentoResult) {
            this.PubblicazioneDocumentoResult = PubblicazioneDocumentoResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class LeggiAnagraficaRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string IdSoggetto;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string CodiceFiscale;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string Utente;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string Ruolo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string CodiceAmministrazione;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string CodiceAOO;
        
        public LeggiAnagraficaRequestBody() {
        }
        
        public LeggiAnagraficaRequestBody(string IdSoggetto, string CodiceFiscale, string Utente, string Ruolo, string CodiceAmministrazione, string CodiceAOO) {
            this.IdSoggetto = IdSoggetto;
            this.CodiceFiscale = CodiceFiscale;
            this.Utente = Utente;
            this.Ruolo = Ruolo;
            this.CodiceAmministrazione = CodiceAmministrazione;
            this.CodiceAOO = CodiceAOO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class LeggiAnagraficaResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string LeggiAnagraficaResult;
        
        public LeggiAnagraficaResponseBody() {
        }
        
        public LeggiAnagraficaResponseBody(string LeggiAnagraficaResult) {
            this.LeggiAnagraficaResult = LeggiAnagraficaResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class LeggiCopieRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string LeggiCopieIn;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string CodiceAmministrazione;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string CodiceAOO;
        
        public LeggiCopieRequestBody() {
        }
        
        public LeggiCopieRequestBody(string LeggiCopieIn, string CodiceAmministrazione, string CodiceAOO) {
            this.LeggiCopieIn = LeggiCopieIn;
            this.CodiceAmministrazione = CodiceAmministrazione;
            this.CodiceAOO = CodiceAOO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class LeggiCopieResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string LeggiCopieResult;
        
        public LeggiCopieResponseBody() {
        }
        
        public LeggiCopieResponseBody(string LeggiCopieResult) {
            this.LeggiCopieResult = LeggiCopieResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class EliminaAllegatoRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string EliminaAllegatoIn;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string CodiceAmministrazione;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string CodiceAOO;
        
        public EliminaAllegatoRequestBody() {
        }
        
        public EliminaAllegatoRequestBody(string EliminaAllegatoIn, string CodiceAmministrazione, string CodiceAOO) {
            this.EliminaAllegatoIn = EliminaAllegatoIn;
            this.CodiceAmministrazione = CodiceAmministrazione;
            this.CodiceAOO = CodiceAOO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class EliminaAllegatoResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string EliminaAllegatoResult;
        
        public EliminaAllegatoResponseBody() {
        }
        
        public EliminaAllegatoResponseBody(string EliminaAllegatoResult) {
            this.EliminaAllegatoResult = EliminaAllegatoResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class AnnullaDocumentoRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string AnnullaDocumentoIn;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string CodiceAmministrazione;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string CodiceAOO;
        
        public AnnullaDocumentoRequestBody() {
        }
        
        public AnnullaDocumentoRequestBody(string AnnullaDocumentoIn, string CodiceAmministrazione, string CodiceAOO) {
            this.AnnullaDocumentoIn = AnnullaDocumentoIn;
            this.CodiceAmministrazione = CodiceAmministrazione;
            this.CodiceAOO = CodiceAOO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class AnnullaDocumentoResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string AnnullaDocumentoResult;
        
        public AnnullaDocumentoResponseBody() {
        }
        
        public AnnullaDocumentoResponseBody(string AnnullaDocumentoResult) {
            this.AnnullaDocumentoResult = AnnullaDocumentoResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class CollegaDocumentoRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string CollegaDocumentoIn;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string CodiceAmministrazione;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string CodiceAOO;
        
        public CollegaDocumentoRequestBody() {
        }
        
        public CollegaDocumentoRequestBody(string CollegaDocumentoIn, string CodiceAmministrazione, string CodiceAOO) {
            this.CollegaDocumentoIn = CollegaDocumentoIn;
            this.CodiceAmministrazione = CodiceAmministrazione;
            this.CodiceAOO = CodiceAOO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class CollegaDocumentoResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string CollegaDocumentoResult;
        
        public CollegaDocumentoResponseBody() {
        }
        
        public CollegaDocumentoResponseBody(string CollegaDocumentoResult) {
            this.CollegaDocumentoResult = CollegaDocumentoResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class LeggiDocumentoPlusRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string FiltroDocumento;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string CodiceAmministrazione;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string CodiceAOO;
        
        public LeggiDocumentoPlusRequestBody() {
        }
        
        public LeggiDocumentoPlusRequestBody(string FiltroDocumento, string CodiceAmministrazione, string CodiceAOO) {
            this.FiltroDocumento = FiltroDocumento;
            this.CodiceAmministrazione = CodiceAmministrazione;
            this.CodiceAOO = CodiceAOO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class LeggiDocumentoPlusResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string LeggiDocumentoPlusResult;
        
        public LeggiDocumentoPlusResponseBody() {
        }
        
        public LeggiDocumentoPlusResponseBody(string LeggiDocumentoPlusResult) {
            this.LeggiDocumentoPlusResult = LeggiDocumentoPlusResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class InserisciDatiUtenteRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string Appartenenza;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int Identificativo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string DatiUtente;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string Utente;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string Ruolo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string CodiceAmministrazione;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string CodiceAOO;
        
        public InserisciDatiUtenteRequestBody() {
        }
        
        public InserisciDatiUtenteRequestBody(string Appartenenza, int Identificativo, string DatiUtente, string Utente, string Ruolo, string CodiceAmministrazione, string CodiceAOO) {
            this.Appartenenza = Appartenenza;
            this.Identificativo = Identificativo;
            this.DatiUtente = DatiUtente;
            this.Utente = Utente;
            this.Ruolo = Ruolo;
            this.CodiceAmministrazione = CodiceAmministrazione;
            this.CodiceAOO = CodiceAOO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class InserisciDatiUtenteResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public EsitoOperazione InserisciDatiUtenteResult;
        
        public InserisciDatiUtenteResponseBody() {
        }
        
        public InserisciDatiUtenteResponseBody(EsitoOperazione InserisciDatiUtenteResult) {
            this.InserisciDatiUtenteResult = InserisciDatiUtenteResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class RicercaPerCodiceFiscaleRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string CodiceFiscale;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string SoloProtocollo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string Utente;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string Ruolo;
        
        public RicercaPerCodiceFiscaleRequestBody() {
        }
        
        public RicercaPerCodiceFiscaleRequestBody(string CodiceFiscale, string SoloProtocollo, string Utente, string Ruolo) {
            this.CodiceFiscale = CodiceFiscale;
            this.SoloProtocollo = SoloProtocollo;
            this.Utente = Utente;
            this.Ruolo = Ruolo;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class RicercaPerCodiceFiscaleResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public ProtocolliSoggettoOut RicercaPerCodiceFiscaleResult;
        
        public RicercaPerCodiceFiscaleResponseBody() {
        }
        
        public RicercaPerCodiceFiscaleResponseBody(ProtocolliSoggettoOut RicercaPerCodiceFiscaleResult) {
            this.RicercaPerCodiceFiscaleResult = RicercaPerCodiceFiscaleResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class RicercaPerCodiceFiscaleMultiDBRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string CodiceFiscale;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string SoloProtocollo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string Utente;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string Ruolo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string CodiceAmministrazione;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string CodiceAOO;
        
        public RicercaPerCodiceFiscaleMultiDBRequestBody() {
        }
        
        public RicercaPerCodiceFiscaleMultiDBRequestBody(string CodiceFiscale, string SoloProtocollo, string Utente, string Ruolo, string CodiceAmministrazione, string CodiceAOO) {
            this.CodiceFiscale = CodiceFiscale;
            this.SoloProtocollo = SoloProtocollo;
            this.Utente = Utente;
            this.Ruolo = Ruolo;
            this.CodiceAmministrazione = CodiceAmministrazione;
            this.CodiceAOO = CodiceAOO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class RicercaPerCodiceFiscaleMultiDBResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public ProtocolliSoggettoOut RicercaPerCodiceFiscaleMultiDBResult;
        
        public RicercaPerCodiceFiscaleMultiDBResponseBody() {
        }
        
        public RicercaPerCodiceFiscaleMultiDBResponseBody(ProtocolliSoggettoOut RicercaPerCodiceFiscaleMultiDBResult) {
            this.RicercaPerCodiceFiscaleMultiDBResult = RicercaPerCodiceFiscaleMultiDBResult;
        }
    }
}
