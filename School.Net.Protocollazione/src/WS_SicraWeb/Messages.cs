namespace School.Net.Protocollazione.WS_SicraWeb {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class LeggiProtocolloRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="LeggiProtocollo", Namespace="http://tempuri.org/", Order=0)]
        public LeggiProtocolloRequestBody Body;
        
        public LeggiProtocolloRequest() {
        }
        
        public LeggiProtocolloRequest(LeggiProtocolloRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class LeggiProtocolloResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="LeggiProtocolloResponse", Namespace="http://tempuri.org/", Order=0)]
        public LeggiProtocolloResponseBody Body;
        
        public LeggiProtocolloResponse() {
        }
        
        public LeggiProtocolloResponse(LeggiProtocolloResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class LeggiDocumentoRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="LeggiDocumento", Namespace="http://tempuri.org/", Order=0)]
        public LeggiDocumentoRequestBody Body;
        
        public LeggiDocumentoRequest() {
        }
        
        public LeggiDocumentoRequest(LeggiDocumentoRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class LeggiDocumentoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="LeggiDocumentoResponse", Namespace="http://tempuri.org/", Order=0)]
        public LeggiDocumentoResponseBody Body;
        
        public LeggiDocumentoResponse() {
        }
        
        public LeggiDocumentoResponse(LeggiDocumentoResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class InserisciProtocolloEAnagraficheRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="InserisciProtocolloEAnagrafiche", Namespace="http://tempuri.org/", Order=0)]
        public InserisciProtocolloEAnagraficheRequestBody Body;
        
        public InserisciProtocolloEAnagraficheRequest() {
        }
        
        public InserisciProtocolloEAnagraficheRequest(InserisciProtocolloEAnagraficheRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class InserisciProtocolloEAnagraficheResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="InserisciProtocolloEAnagraficheResponse", Namespace="http://tempuri.org/", Order=0)]
        public InserisciProtocolloEAnagraficheResponseBody Body;
        
        public InserisciProtocolloEAnagraficheResponse() {
        }
        
        public InserisciProtocolloEAnagraficheResponse(InserisciProtocolloEAnagraficheResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class InserisciDocumentoEAnagraficheRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="InserisciDocumentoEAnagrafiche", Namespace="http://tempuri.org/", Order=0)]
        public InserisciDocumentoEAnagraficheRequestBody Body;
        
        public InserisciDocumentoEAnagraficheRequest() {
        }
        
        public InserisciDocumentoEAnagraficheRequest(InserisciDocumentoEAnagraficheRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class InserisciDocumentoEAnagraficheResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="InserisciDocumentoEAnagraficheResponse", Namespace="http://tempuri.org/", Order=0)]
        public InserisciDocumentoEAnagraficheResponseBody Body;
        
        public InserisciDocumentoEAnagraficheResponse() {
        }
        
        public InserisciDocumentoEAnagraficheResponse(InserisciDocumentoEAnagraficheResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class AggiungiAllegatiRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="AggiungiAllegati", Namespace="http://tempuri.org/", Order=0)]
        public AggiungiAllegatiRequestBody Body;
        
        public AggiungiAllegatiRequest() {
        }
        
        public AggiungiAllegatiRequest(AggiungiAllegatiRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class AggiungiAllegatiResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="AggiungiAllegatiResponse", Namespace="http://tempuri.org/", Order=0)]
        public AggiungiAllegatiResponseBody Body;
        
        public AggiungiAllegatiResponse() {
        }
        
        public AggiungiAllegatiResponse(AggiungiAllegatiResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class LeggiProtocolloMultiDBRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="LeggiProtocolloMultiDB", Namespace="http://tempuri.org/", Order=0)]
        public LeggiProtocolloMultiDBRequestBody Body;
        
        public LeggiProtocolloMultiDBRequest() {
        }
        
        public LeggiProtocolloMultiDBRequest(LeggiProtocolloMultiDBRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class LeggiProtocolloMultiDBResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="LeggiProtocolloMultiDBResponse", Namespace="http://tempuri.org/", Order=0)]
        public LeggiProtocolloMultiDBResponseBody Body;
        
        public LeggiProtocolloMultiDBResponse() {
        }
        
        public LeggiProtocolloMultiDBResponse(LeggiProtocolloMultiDBResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class LeggiDocumentoMultiDBRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="LeggiDocumentoMultiDB", Namespace="http://tempuri.org/", Order=0)]
        public LeggiDocumentoMultiDBRequestBody Body;
        
        public LeggiDocumentoMultiDBRequest() {
        }
        
        public LeggiDocumentoMultiDBRequest(LeggiDocumentoMultiDBRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class LeggiDocumentoMultiDBResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="LeggiDocumentoMultiDBResponse", Namespace="http://tempuri.org/", Order=0)]
        public LeggiDocumentoMultiDBResponseBody Body;
        
        public LeggiDocumentoMultiDBResponse() {
        }
        
        public LeggiDocumentoMultiDBResponse(LeggiDocumentoMultiDBResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class InserisciProtocolloEAnagraficheMultiDBRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="InserisciProtocolloEAnagraficheMultiDB", Namespace="http://tempuri.org/", Order=0)]
        public InserisciProtocolloEAnagraficheMultiDBRequestBody Body;
        
        public InserisciProtocolloEAnagraficheMultiDBRequest() {
        }
        
        public InserisciProtocolloEAnagraficheMultiDBRequest(InserisciProtocolloEAnagraficheMultiDBRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class InserisciProtocolloEAnagraficheMultiDBResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="InserisciProtocolloEAnagraficheMultiDBResponse", Namespace="http://tempuri.org/", Order=0)]
        public InserisciProtocolloEAnagraficheMultiDBResponseBody Body;
        
        public InserisciProtocolloEAnagraficheMultiDBResponse() {
        }
        
        public InserisciProtocolloEAnagraficheMultiDBResponse(InserisciProtocolloEAnagraficheMultiDBResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class InserisciDocumentoEAnagraficheMultiDBRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="InserisciDocumentoEAnagraficheMultiDB", Namespace="http://tempuri.org/", Order=0)]
        public InserisciDocumentoEAnagraficheMultiDBRequestBody Body;
        
        public InserisciDocumentoEAnagraficheMultiDBRequest() {
        }
        
        public InserisciDocumentoEAnagraficheMultiDBRequest(InserisciDocumentoEAnagraficheMultiDBRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class InserisciDocumentoEAnagraficheMultiDBResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="InserisciDocumentoEAnagraficheMultiDBResponse", Namespace="http://tempuri.org/", Order=0)]
        public InserisciDocumentoEAnagraficheMultiDBResponseBody Body;
        
        public InserisciDocumentoEAnagraficheMultiDBResponse() {
        }
        
        public InserisciDocumentoEAnagraficheMultiDBResponse(InserisciDocumentoEAnagraficheMultiDBResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class AggiungiAllegatiMultiDBRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="AggiungiAllegatiMultiDB", Namespace="http://tempuri.org/", Order=0)]
        public AggiungiAllegatiMultiDBRequestBody Body;
        
        public AggiungiAllegatiMultiDBRequest() {
        }
        
        public AggiungiAllegatiMultiDBRequest(AggiungiAllegatiMultiDBRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class AggiungiAllegatiMultiDBResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="AggiungiAllegatiMultiDBResponse", Namespace="http://tempuri.org/", Order=0)]
        public AggiungiAllegatiMultiDBResponseBody Body;
        
        public AggiungiAllegatiMultiDBResponse() {
        }
        
        public AggiungiAllegatiMultiDBResponse(AggiungiAllegatiMultiDBResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class LoginRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="Login", Namespace="http://tempuri.org/", Order=0)]
        public LoginRequestBody Body;
        
        public LoginRequest() {
        }
        
        public LoginRequest(LoginRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class LoginResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="LoginResponse", Namespace="http://tempuri.org/", Order=0)]
        public LoginResponseBody Body;
        
        public LoginResponse() {
        }
        
        public LoginResponse(LoginResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class LoginMultiDBRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="LoginMultiDB", Namespace="http://tempuri.org/", Order=0)]
        public LoginMultiDBRequestBody Body;
        
        public LoginMultiDBRequest() {
        }
        
        public LoginMultiDBRequest(LoginMultiDBRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class LoginMultiDBResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="LoginMultiDBResponse", Namespace="http://tempuri.org/", Order=0)]
        public LoginMultiDBResponseBody Body;
        
        public LoginMultiDBResponse() {
        }
        
        public LoginMultiDBResponse(LoginMultiDBResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class RicercaAmministrazioneRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="RicercaAmministrazione", Namespace="http://tempuri.org/", Order=0)]
        public RicercaAmministrazioneRequestBody Body;
        
        public RicercaAmministrazioneRequest() {
        }
        
        public RicercaAmministrazioneRequest(RicercaAmministrazioneRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class RicercaAmministrazioneResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="RicercaAmministrazioneResponse", Namespace="http://tempuri.org/", Order=0)]
        public RicercaAmministrazioneResponseBody Body;
        
        public RicercaAmministrazioneResponse() {
        }
        
        public RicercaAmministrazioneResponse(RicercaAmministrazioneResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class RicercaAmministrazioneMultiDBRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="RicercaAmministrazioneMultiDB", Namespace="http://tempuri.org/", Order=0)]
        public RicercaAmministrazioneMultiDBRequestBody Body;
        
        public RicercaAmministrazioneMultiDBRequest() {
        }
        
        public RicercaAmministrazioneMultiDBRequest(RicercaAmministrazioneMultiDBRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class RicercaAmministrazioneMultiDBResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="RicercaAmministrazioneMultiDBResponse", Namespace="http://tempuri.org/", Order=0)]
        public RicercaAmministrazioneMultiDBResponseBody Body;
        
        public RicercaAmministrazioneMultiDBResponse() {
        }
        
        public RicercaAmministrazioneMultiDBResponse(RicercaAmministrazioneMultiDBResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class AggiungiAllegati2Request {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="AggiungiAllegati2", Namespace="http://tempuri.org/", Order=0)]
        public AggiungiAllegati2RequestBody Body;
        
        public AggiungiAllegati2Request() {
        }
        
        public AggiungiAllegati2Request(AggiungiAllegati2RequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class AggiungiAllegati2Response {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="AggiungiAllegati2Response", Namespace="http://tempuri.org/", Order=0)]
        public AggiungiAllegati2ResponseBody Body;
        
        public AggiungiAllegati2Response() {
        }
        
        public AggiungiAllegati2Response(AggiungiAllegati2ResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class InserisciDocumentoDaDMRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="InserisciDocumentoDaDM", Namespace="http://tempuri.org/", Order=0)]
        public InserisciDocumentoDaDMRequestBody Body;
        
        public InserisciDocumentoDaDMRequest() {
        }
        
        public InserisciDocumentoDaDMRequest(InserisciDocumentoDaDMRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class InserisciDocumentoDaDMResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="InserisciDocumentoDaDMResponse", Namespace="http://tempuri.org/", Order=0)]
        public InserisciDocumentoDaDMResponseBody Body;
        
        public InserisciDocumentoDaDMResponse() {
        }
        
        public InserisciDocumentoDaDMResponse(InserisciDocumentoDaDMResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ModificaDocumentoEAnagraficheRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ModificaDocumentoEAnagrafiche", Namespace="http://tempuri.org/", Order=0)]
        public ModificaDocumentoEAnagraficheRequestBody Body;
        
        public ModificaDocumentoEAnagraficheRequest() {
        }
        
        public ModificaDocumentoEAnagraficheRequest(ModificaDocumentoEAnagraficheRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ModificaDocumentoEAnagraficheResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ModificaDocumentoEAnagraficheResponse", Namespace="http://tempuri.org/", Order=0)]
        public ModificaDocumentoEAnagraficheResponseBody Body;
        
        public ModificaDocumentoEAnagraficheResponse() {
        }
        
        public ModificaDocumentoEAnagraficheResponse(ModificaDocumentoEAnagraficheResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CreaCopieRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="CreaCopie", Namespace="http://tempuri.org/", Order=0)]
        public CreaCopieRequestBody Body;
        
        public CreaCopieRequest() {
        }
        
        public CreaCopieRequest(CreaCopieRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CreaCopieResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="CreaCopieResponse", Namespace="http://tempuri.org/", Order=0)]
        public CreaCopieResponseBody Body;
        
        public CreaCopieResponse() {
        }
        
        public CreaCopieResponse(CreaCopieResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class LeggiBarcodeRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="LeggiBarcode", Namespace="http://tempuri.org/", Order=0)]
        public LeggiBarcodeRequestBody Body;
        
        public LeggiBarcodeRequest() {
        }
        
        public LeggiBarcodeRequest(LeggiBarcodeRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class LeggiBarcodeResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="LeggiBarcodeResponse", Namespace="http://tempuri.org/", Order=0)]
        public LeggiBarcodeResponseBody Body;
        
        public LeggiBarcodeResponse() {
        }
        
        public LeggiBarcodeResponse(LeggiBarcodeResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class LeggiDocumentoStringRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="LeggiDocumentoString", Namespace="http://tempuri.org/", Order=0)]
        public LeggiDocumentoStringRequestBody Body;
        
        public LeggiDocumentoStringRequest() {
        }
        
        public LeggiDocumentoStringRequest(LeggiDocumentoStringRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class LeggiDocumentoStringResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="LeggiDocumentoStringResponse", Namespace="http://tempuri.org/", Order=0)]
        public LeggiDocumentoStringResponseBody Body;
        
        public LeggiDocumentoStringResponse() {
        }
        
        public LeggiDocumentoStringResponse(LeggiDocumentoStringResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class LeggiProtocolloStringRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="LeggiProtocolloString", Namespace="http://tempuri.org/", Order=0)]
        public LeggiProtocolloStringRequestBody Body;
        
        public LeggiProtocolloStringRequest() {
        }
        
        public LeggiProtocolloStringRequest(LeggiProtocolloStringRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class LeggiProtocolloStringResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="LeggiProtocolloStringResponse", Namespace="http://tempuri.org/", Order=0)]
        public LeggiProtocolloStringResponseBody Body;
        
        public LeggiProtocolloStringResponse() {
        }
        
        public LeggiProtocolloStringResponse(LeggiProtocolloStringResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class LeggiBarcodeStringRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="LeggiBarcodeString", Namespace="http://tempuri.org/", Order=0)]
        public LeggiBarcodeStringRequestBody Body;
        
        public LeggiBarcodeStringRequest() {
        }
        
        public LeggiBarcodeStringRequest(LeggiBarcodeStringRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class LeggiBarcodeStringResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="LeggiBarcodeStringResponse", Namespace="http://tempuri.org/", Order=0)]
        public LeggiBarcodeStringResponseBody Body;
        
        public LeggiBarcodeStringResponse() {
        }
        
        public LeggiBarcodeStringResponse(LeggiBarcodeStringResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class InserisciDocumentoEAnagraficheStringRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="InserisciDocumentoEAnagraficheString", Namespace="http://tempuri.org/", Order=0)]
        public InserisciDocumentoEAnagraficheStringRequestBody Body;
        
        public InserisciDocumentoEAnagraficheStringRequest() {
        }
        
        public InserisciDocumentoEAnagraficheStringRequest(InserisciDocumentoEAnagraficheStringRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class InserisciDocumentoEAnagraficheStringResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="InserisciDocumentoEAnagraficheStringResponse", Namespace="http://tempuri.org/", Order=0)]
        public InserisciDocumentoEAnagraficheStringResponseBody Body;
        
        public InserisciDocumentoEAnagraficheStringResponse() {
        }
        
        public InserisciDocumentoEAnagraficheStringResponse(InserisciDocumentoEAnagraficheStringResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class InserisciProtocolloEAnagraficheStringRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="InserisciProtocolloEAnagraficheString", Namespace="http://tempuri.org/", Order=0)]
        public InserisciProtocolloEAnagraficheStringRequestBody Body;
        
        public InserisciProtocolloEAnagraficheStringRequest() {
        }
        
        public InserisciProtocolloEAnagraficheStringRequest(InserisciProtocolloEAnagraficheStringRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class InserisciProtocolloEAnagraficheStringResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="InserisciProtocolloEAnagraficheStringResponse", Namespace="http://tempuri.org/", Order=0)]
        public InserisciProtocolloEAnagraficheStringResponseBody Body;
        
        public InserisciProtocolloEAnagraficheStringResponse() {
        }
        
        public InserisciProtocolloEAnagraficheStringResponse(InserisciProtocolloEAnagraficheStringResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ModificaDocumentoEAnagraficheStringRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ModificaDocumentoEAnagraficheString", Namespace="http://tempuri.org/", Order=0)]
        public ModificaDocumentoEAnagraficheStringRequestBody Body;
        
        public ModificaDocumentoEAnagraficheStringRequest() {
        }
        
        public ModificaDocumentoEAnagraficheStringRequest(ModificaDocumentoEAnagraficheStringRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ModificaDocumentoEAnagraficheStringResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ModificaDocumentoEAnagraficheStringResponse", Namespace="http://tempuri.org/", Order=0)]
        public ModificaDocumentoEAnagraficheStringResponseBody Body;
        
        public ModificaDocumentoEAnagraficheStringResponse() {
        }
        
        public ModificaDocumentoEAnagraficheStringResponse(ModificaDocumentoEAnagraficheStringResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class RicercaPerCodiceFiscaleStringRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="RicercaPerCodiceFiscaleString", Namespace="http://tempuri.org/", Order=0)]
        public RicercaPerCodiceFiscaleStringRequestBody Body;
        
        public RicercaPerCodiceFiscaleStringRequest() {
        }
        
        public RicercaPerCodiceFiscaleStringRequest(RicercaPerCodiceFiscaleStringRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class RicercaPerCodiceFiscaleStringResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="RicercaPerCodiceFiscaleStringResponse", Namespace="http://tempuri.org/", Order=0)]
        public RicercaPerCodiceFiscaleStringResponseBody Body;
        
        public RicercaPerCodiceFiscaleStringResponse() {
        }
        
        public RicercaPerCodiceFiscaleStringResponse(RicercaPerCodiceFiscaleStringResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class AggiungiAllegatiStringRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="AggiungiAllegatiString", Namespace="http://tempuri.org/", Order=0)]
        public AggiungiAllegatiStringRequestBody Body;
        
        public AggiungiAllegatiStringRequest() {
        }
        
        public AggiungiAllegatiStringRequest(AggiungiAllegatiStringRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class AggiungiAllegatiStringResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="AggiungiAllegatiStringResponse", Namespace="http://tempuri.org/", Order=0)]
        public AggiungiAllegatiStringResponseBody Body;
        
        public AggiungiAllegatiStringResponse() {
        }
        
        public AggiungiAllegatiStringResponse(AggiungiAllegatiStringResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CreaCopieStringRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="CreaCopieString", Namespace="http://tempuri.org/", Order=0)]
        public CreaCopieStringRequestBody Body;
        
        public CreaCopieStringRequest() {
        }
        
        public CreaCopieStringRequest(CreaCopieStringRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CreaCopieStringResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="CreaCopieStringResponse", Namespace="http://tempuri.org/", Order=0)]
        public CreaCopieStringResponseBody Body;
        
        public CreaCopieStringResponse() {
        }
        
        public CreaCopieStringResponse(CreaCopieStringResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class PubblicazioneDocumentoRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="PubblicazioneDocumento", Namespace="http://tempuri.org/", Order=0)]
        public PubblicazioneDocumentoRequestBody Body;
        
        public PubblicazioneDocumentoRequest() {
        }
        
        public PubblicazioneDocumentoRequest(PubblicazioneDocumentoRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class PubblicazioneDocumentoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="PubblicazioneDocumentoResponse", Namespace="http://tempuri.org/", Order=0)]
        public PubblicazioneDocumentoResponseBody Body;
        
        public PubblicazioneDocumentoResponse() {
        }
        
        public PubblicazioneDocumentoResponse(PubblicazioneDocumentoResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class LeggiAnagraficaRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="LeggiAnagrafica", Namespace="http://tempuri.org/", Order=0)]
        public LeggiAnagraficaRequestBody Body;
        
        public LeggiAnagraficaRequest() {
        }
        
        public LeggiAnagraficaRequest(LeggiAnagraficaRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class LeggiAnagraficaResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="LeggiAnagraficaResponse", Namespace="http://tempuri.org/", Order=0)]
        public LeggiAnagraficaResponseBody Body;
        
        public LeggiAnagraficaResponse() {
        }
        
        public LeggiAnagraficaResponse(LeggiAnagraficaResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class LeggiCopieRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="LeggiCopie", Namespace="http://tempuri.org/", Order=0)]
        public LeggiCopieRequestBody Body;
        
        public LeggiCopieRequest() {
        }
        
        public LeggiCopieRequest(LeggiCopieRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class LeggiCopieResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="LeggiCopieResponse", Namespace="http://tempuri.org/", Order=0)]
        public LeggiCopieResponseBody Body;
        
        public LeggiCopieResponse() {
        }
        
        public LeggiCopieResponse(LeggiCopieResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class EliminaAllegatoRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="EliminaAllegato", Namespace="http://tempuri.org/", Order=0)]
        public EliminaAllegatoRequestBody Body;
        
        public EliminaAllegatoRequest() {
        }
        
        public EliminaAllegatoRequest(EliminaAllegatoRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class EliminaAllegatoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="EliminaAllegatoResponse", Namespace="http://tempuri.org/", Order=0)]
        public EliminaAllegatoResponseBody Body;
        
        public EliminaAllegatoResponse() {
        }
        
        public EliminaAllegatoResponse(EliminaAllegatoResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class AnnullaDocumentoRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="AnnullaDocumento", Namespace="http://tempuri.org/", Order=0)]
        public AnnullaDocumentoRequestBody Body;
        
        public AnnullaDocumentoRequest() {
        }
        
        public AnnullaDocumentoRequest(AnnullaDocumentoRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class AnnullaDocumentoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="AnnullaDocumentoResponse", Namespace="http://tempuri.org/", Order=0)]
        public AnnullaDocumentoResponseBody Body;
        
        public AnnullaDocumentoResponse() {
        }
        
        public AnnullaDocumentoResponse(AnnullaDocumentoResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CollegaDocumentoRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="CollegaDocumento", Namespace="http://tempuri.org/", Order=0)]
        public CollegaDocumentoRequestBody Body;
        
        public CollegaDocumentoRequest() {
        }
        
        public CollegaDocumentoRequest(CollegaDocumentoRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CollegaDocumentoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="CollegaDocumentoResponse", Namespace="http://tempuri.org/", Order=0)]
        public CollegaDocumentoResponseBody Body;
        
        public CollegaDocumentoResponse() {
        }
        
        public CollegaDocumentoResponse(CollegaDocumentoResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class LeggiDocumentoPlusRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="LeggiDocumentoPlus", Namespace="http://tempuri.org/", Order=0)]
        public LeggiDocumentoPlusRequestBody Body;
        
        public LeggiDocumentoPlusRequest() {
        }
        
        public LeggiDocumentoPlusRequest(LeggiDocumentoPlusRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class LeggiDocumentoPlusResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="LeggiDocumentoPlusResponse", Namespace="http://tempuri.org/", Order=0)]
        public LeggiDocumentoPlusResponseBody Body;
        
        public LeggiDocumentoPlusResponse() {
        }
        
        public LeggiDocumentoPlusResponse(LeggiDocumentoPlusResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class InserisciDatiUtenteRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="InserisciDatiUtente", Namespace="http://tempuri.org/", Order=0)]
        public InserisciDatiUtenteRequestBody Body;
        
        public InserisciDatiUtenteRequest() {
        }
        
        public InserisciDatiUtenteRequest(InserisciDatiUtenteRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class InserisciDatiUtenteResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="InserisciDatiUtenteResponse", Namespace="http://tempuri.org/", Order=0)]
        public InserisciDatiUtenteResponseBody Body;
        
        public InserisciDatiUtenteResponse() {
        }
        
        public InserisciDatiUtenteResponse(InserisciDatiUtenteResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class RicercaPerCodiceFiscaleRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="RicercaPerCodiceFiscale", Namespace="http://tempuri.org/", Order=0)]
        public RicercaPerCodiceFiscaleRequestBody Body;
        
        public RicercaPerCodiceFiscaleRequest() {
        }
        
        public RicercaPerCodiceFiscaleRequest(RicercaPerCodiceFiscaleRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class RicercaPerCodiceFiscaleResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="RicercaPerCodiceFiscaleResponse", Namespace="http://tempuri.org/", Order=0)]
        public RicercaPerCodiceFiscaleResponseBody Body;
        
        public RicercaPerCodiceFiscaleResponse() {
        }
        
        public RicercaPerCodiceFiscaleResponse(RicercaPerCodiceFiscaleResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class RicercaPerCodiceFiscaleMultiDBRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="RicercaPerCodiceFiscaleMultiDB", Namespace="http://tempuri.org/", Order=0)]
        public RicercaPerCodiceFiscaleMultiDBRequestBody Body;
        
        public RicercaPerCodiceFiscaleMultiDBRequest() {
        }
        
        public RicercaPerCodiceFiscaleMultiDBRequest(RicercaPerCodiceFiscaleMultiDBRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class RicercaPerCodiceFiscaleMultiDBResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="RicercaPerCodiceFiscaleMultiDBResponse", Namespace="http://tempuri.org/", Order=0)]
        public RicercaPerCodiceFiscaleMultiDBResponseBody Body;
        
        public RicercaPerCodiceFiscaleMultiDBResponse() {
        }
        
        public RicercaPerCodiceFiscaleMultiDBResponse(RicercaPerCodiceFiscaleMultiDBResponseBody Body) {
            this.Body = Body;
        }
    }
}
