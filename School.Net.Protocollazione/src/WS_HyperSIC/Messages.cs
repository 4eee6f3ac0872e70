namespace School.Net.Protocollazione.WS_HyperSIC {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.apsystems.it/")]
    public partial class AuthenticationDetails {
        
        private string userNameField;
        
        private string passwordField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string UserName {
            get {
                return this.userNameField;
            }
            set {
                this.userNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Password {
            get {
                return this.passwordField;
            }
            set {
                this.passwordField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetVersion", WrapperNamespace="http://services.apsystems.it/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetVersionRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://services.apsystems.it/")]
        public AuthenticationDetails AuthenticationDetails;
        
        public GetVersionRequest() {
        }
        
        public GetVersionRequest(AuthenticationDetails AuthenticationDetails) {
            this.AuthenticationDetails = AuthenticationDetails;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetVersionResponse", WrapperNamespace="http://services.apsystems.it/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetVersionResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=0)]
        public string GetVersionResult;
        
        public GetVersionResponse() {
        }
        
        public GetVersionResponse(string GetVersionResult) {
            this.GetVersionResult = GetVersionResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetComuneResponse", WrapperNamespace="http://services.apsystems.it/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetComuneResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=0)]
        public System.Data.DataSet GetComuneResult;
        
        public GetComuneResponse() {
        }
        
        public GetComuneResponse(System.Data.DataSet GetComuneResult) {
            this.GetComuneResult = GetComuneResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCorrispondenteResponse", WrapperNamespace="http://services.apsystems.it/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetCorrispondenteResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=0)]
        public System.Data.DataSet GetCorrispondenteResult;
        
        public GetCorrispondenteResponse() {
        }
        
        public GetCorrispondenteResponse(System.Data.DataSet GetCorrispondenteResult) {
            this.GetCorrispondenteResult = GetCorrispondenteResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCorrispondente1Response", WrapperNamespace="http://services.apsystems.it/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetCorrispondente11 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=0)]
        public System.Data.DataSet GetCorrispondente1Result;
        
        public GetCorrispondente11() {
        }
        
        public GetCorrispondente11(System.Data.DataSet GetCorrispondente1Result) {
            this.GetCorrispondente1Result = GetCorrispondente1Result;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCorrispondente2Response", WrapperNamespace="http://services.apsystems.it/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetCorrispondente21 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=0)]
        public System.Data.DataSet GetCorrispondente2Result;
        
        public GetCorrispondente21() {
        }
        
        public GetCorrispondente21(System.Data.DataSet GetCorrispondente2Result) {
            this.GetCorrispondente2Result = GetCorrispondente2Result;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCorrispondente3Response", WrapperNamespace="http://services.apsystems.it/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetCorrispondente31 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=0)]
        public System.Data.DataSet GetCorrispondente3Result;
        
        public GetCorrispondente31() {
        }
        
        public GetCorrispondente31(System.Data.DataSet GetCorrispondente3Result) {
            this.GetCorrispondente3Result = GetCorrispondente3Result;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="InsertCorrispondenteResponse", WrapperNamespace="http://services.apsystems.it/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class InsertCorrispondenteResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=0)]
        public System.Data.DataSet InsertCorrispondenteResult;
        
        public InsertCorrispondenteResponse() {
        }
        
        public InsertCorrispondenteResponse(System.Data.DataSet InsertCorrispondenteResult) {
            this.InsertCorrispondenteResult = InsertCorrispondenteResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="InsertCorrispondente1Response", WrapperNamespace="http://services.apsystems.it/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class InsertCorrispondente11 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=0)]
        public System.Data.DataSet InsertCorrispondente1Result;
        
        public InsertCorrispondente11() {
        }
        
        public InsertCorrispondente11(System.Data.DataSet InsertCorrispondente1Result) {
            this.InsertCorrispondente1Result = InsertCorrispondente1Result;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProcedimentoResponse", WrapperNamespace="http://services.apsystems.it/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetProcedimentoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=0)]
        public System.Data.DataSet GetProcedimentoResult;
        
        public GetProcedimentoResponse() {
        }
        
        public GetProcedimentoResponse(System.Data.DataSet GetProcedimentoResult) {
            this.GetProcedimentoResult = GetProcedimentoResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetFascicoloResponse", WrapperNamespace="http://services.apsystems.it/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetFascicoloResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=0)]
        public System.Data.DataSet GetFascicoloResult;
        
        public GetFascicoloResponse() {
        }
        
        public GetFascicoloResponse(System.Data.DataSet GetFascicoloResult) {
            this.GetFascicoloResult = GetFascicoloResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="InsertFascicoloResponse", WrapperNamespace="http://services.apsystems.it/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class InsertFascicoloResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=0)]
        public System.Data.DataSet InsertFascicoloResult;
        
        public InsertFascicoloResponse() {
        }
        
        public InsertFascicoloResponse(System.Data.DataSet InsertFascicoloResult) {
            this.InsertFascicoloResult = InsertFascicoloResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProtocolloGeneraleResponse", WrapperNamespace="http://services.apsystems.it/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetProtocolloGeneraleResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=0)]
        public System.Data.DataSet GetProtocolloGeneraleResult;
        
        public GetProtocolloGeneraleResponse() {
        }
        
        public GetProtocolloGeneraleResponse(System.Data.DataSet GetProtocolloGeneraleResult) {
            this.GetProtocolloGeneraleResult = GetProtocolloGeneraleResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProtocolloGenerale1Response", WrapperNamespace="http://services.apsystems.it/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetProtocolloGenerale11 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=0)]
        public System.Data.DataSet GetProtocolloGenerale1Result;
        
        public GetProtocolloGenerale11() {
        }
        
        public GetProtocolloGenerale11(System.Data.DataSet GetProtocolloGenerale1Result) {
            this.GetProtocolloGenerale1Result = GetProtocolloGenerale1Result;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProtocolloGenerale2Response", WrapperNamespace="http://services.apsystems.it/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetProtocolloGenerale21 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=0)]
        public System.Data.DataSet GetProtocolloGenerale2Result;
        
        public GetProtocolloGenerale21() {
        }
        
        public GetProtocolloGenerale21(System.Data.DataSet GetProtocolloGenerale2Result) {
            this.GetProtocolloGenerale2Result = GetProtocolloGenerale2Result;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProtocolloGeneraleDaOrigine", WrapperNamespace="http://services.apsystems.it/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetProtocolloGeneraleDaOrigineRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://services.apsystems.it/")]
        public AuthenticationDetails AuthenticationDetails;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=0)]
        public string codiceBozza;
        
        public GetProtocolloGeneraleDaOrigineRequest() {
        }
        
        public GetProtocolloGeneraleDaOrigineRequest(AuthenticationDetails AuthenticationDetails, string codiceBozza) {
            this.AuthenticationDetails = AuthenticationDetails;
            this.codiceBozza = codiceBozza;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProtocolloGeneraleDaOrigineResponse", WrapperNamespace="http://services.apsystems.it/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetProtocolloGeneraleDaOrigineResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=0)]
        public System.Data.DataSet GetProtocolloGeneraleDaOrigineResult;
        
        public GetProtocolloGeneraleDaOrigineResponse() {
        }
        
        public GetProtocolloGeneraleDaOrigineResponse(System.Data.DataSet GetProtocolloGeneraleDaOrigineResult) {
            this.GetProtocolloGeneraleDaOrigineResult = GetProtocolloGeneraleDaOrigineResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="InsertProtocolloGeneraleResponse", WrapperNamespace="http://services.apsystems.it/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class InsertProtocolloGeneraleResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=0)]
        public System.Data.DataSet InsertProtocolloGeneraleResult;
        
        public InsertProtocolloGeneraleResponse() {
        }
        
        public InsertProtocolloGeneraleResponse(System.Data.DataSet InsertProtocolloGeneraleResult) {
            this.InsertProtocolloGeneraleResult = InsertProtocolloGeneraleResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetInputStructInsertProtocolloGenerale", WrapperNamespace="http://services.apsystems.it/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetInputStructInsertProtocolloGeneraleRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://services.apsystems.it/")]
        public AuthenticationDetails AuthenticationDetails;
        
        public GetInputStructInsertProtocolloGeneraleRequest() {
        }
        
        public GetInputStructInsertProtocolloGeneraleRequest(AuthenticationDetails AuthenticationDetails) {
            this.AuthenticationDetails = AuthenticationDetails;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetInputStructInsertProtocolloGeneraleResponse", WrapperNamespace="http://services.apsystems.it/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetInputStructInsertProtocolloGeneraleResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=0)]
        public System.Data.DataSet GetInputStructInsertProtocolloGeneraleResult;
        
        public GetInputStructInsertProtocolloGeneraleResponse() {
        }
        
        public GetInputStructInsertProtocolloGeneraleResponse(System.Data.DataSet GetInputStructInsertProtocolloGeneraleResult) {
            this.GetInputStructInsertProtocolloGeneraleResult = GetInputStructInsertProtocolloGeneraleResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="FascicolaProtocolloGeneraleResponse", WrapperNamespace="http://services.apsystems.it/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class FascicolaProtocolloGeneraleResponse {
        
        public FascicolaProtocolloGeneraleResponse() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProtocolloInternoResponse", WrapperNamespace="http://services.apsystems.it/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetProtocolloInternoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=0)]
        public System.Data.DataSet GetProtocolloInternoResult;
        
        public GetProtocolloInternoResponse() {
        }
        
        public GetProtocolloInternoResponse(System.Data.DataSet GetProtocolloInternoResult) {
            this.GetProtocolloInternoResult = GetProtocolloInternoResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProtocolloInterno1Response", WrapperNamespace="http://services.apsystems.it/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetProtocolloInterno11 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=0)]
        public System.Data.DataSet GetProtocolloInterno1Result;
        
        public GetProtocolloInterno11() {
        }
        
        public GetProtocolloInterno11(System.Data.DataSet GetProtocolloInterno1Result) {
            this.GetProtocolloInterno1Result = GetProtocolloInterno1Result;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="InsertBozzaProtocolloInternoResponse", WrapperNamespace="http://services.apsystems.it/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class InsertBozzaProtocolloInternoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=0)]
        public System.Data.DataSet InsertBozzaProtocolloInternoResult;
        
        public InsertBozzaProtocolloInternoResponse() {
        }
        
        public InsertBozzaProtocolloInternoResponse(System.Data.DataSet InsertBozzaProtocolloInternoResult) {
            this.InsertBozzaProtocolloInternoResult = InsertBozzaProtocolloInternoResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SendBozzaProtocolloInternoResponse", WrapperNamespace="http://services.apsystems.it/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class SendBozzaProtocolloInternoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=0)]
        public System.Data.DataSet SendBozzaProtocolloInternoResult;
        
        public SendBozzaProtocolloInternoResponse() {
        }
        
        public SendBozzaProtocolloInternoResponse(System.Data.DataSet SendBozzaProtocolloInternoResult) {
            this.SendBozzaProtocolloInternoResult = SendBozzaProtocolloInternoResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SendBozzaProtocolloInterno1Response", WrapperNamespace="http://services.apsystems.it/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class SendBozzaProtocolloInterno11 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=0)]
        public System.Data.DataSet SendBozzaProtocolloInterno1Result;
        
        public SendBozzaProtocolloInterno11() {
        }
        
        public SendBozzaProtocolloInterno11(System.Data.DataSet SendBozzaProtocolloInterno1Result) {
            this.SendBozzaProtocolloInterno1Result = SendBozzaProtocolloInterno1Result;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetInputStructInsertBozzaProtocolloInterno", WrapperNamespace="http://services.apsystems.it/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetInputStructInsertBozzaProtocolloInternoRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://services.apsystems.it/")]
        public AuthenticationDetails AuthenticationDetails;
        
        public GetInputStructInsertBozzaProtocolloInternoRequest() {
        }
        
        public GetInputStructInsertBozzaProtocolloInternoRequest(AuthenticationDetails AuthenticationDetails) {
            this.AuthenticationDetails = AuthenticationDetails;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetInputStructInsertBozzaProtocolloInternoResponse", WrapperNamespace="http://services.apsystems.it/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetInputStructInsertBozzaProtocolloInternoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=0)]
        public System.Data.DataSet GetInputStructInsertBozzaProtocolloInternoResult;
        
        public GetInputStructInsertBozzaProtocolloInternoResponse() {
        }
        
        public GetInputStructInsertBozzaProtocolloInternoResponse(System.Data.DataSet GetInputStructInsertBozzaProtocolloInternoResult) {
            this.GetInputStructInsertBozzaProtocolloInternoResult = GetInputStructInsertBozzaProtocolloInternoResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ArchiviaProtocolloInternoResponse", WrapperNamespace="http://services.apsystems.it/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class ArchiviaProtocolloInternoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=0)]
        public System.Data.DataSet ArchiviaProtocolloInternoResult;
        
        public ArchiviaProtocolloInternoResponse() {
        }
        
        public ArchiviaProtocolloInternoResponse(System.Data.DataSet ArchiviaProtocolloInternoResult) {
            this.ArchiviaProtocolloInternoResult = ArchiviaProtocolloInternoResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="FascicolaProtocolloInternoResponse", WrapperNamespace="http://services.apsystems.it/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class FascicolaProtocolloInternoResponse {
        
        public FascicolaProtocolloInternoResponse() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAllegatoResponse", WrapperNamespace="http://services.apsystems.it/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetAllegatoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://services.apsystems.it/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetAllegatoResult;
        
        public GetAllegatoResponse() {
        }
        
        public GetAllegatoResponse(byte[] GetAllegatoResult) {
            this.GetAllegatoResult = GetAllegatoResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="InsertAllegatoProtocolloGeneraleResponse", WrapperNamespace="http://services.apsystems.it/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class InsertAllegatoProtocolloGeneraleResponse {
        
        public InsertAllegatoProtocolloGeneraleResponse() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="InsertAllegatoProtocolloInternoResponse", WrapperNamespace="http://services.apsystems.it/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class InsertAllegatoProtocolloInternoResponse {
        
        public InsertAllegatoProtocolloInternoResponse() {
        }
    }
}
