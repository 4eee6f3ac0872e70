#pragma warning disable 1591

namespace School.Net.Protocollazione.WSDatagraph {
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [WebServiceBindingAttribute(Name="DOCAREAprotoSoap", Namespace="http://tempuri.org/")]
    public partial class DOCAREAproto : SoapHttpClientProtocol {
        
        /// <remarks/>
        public DOCAREAproto() {
        }
        
        /// <remarks/>
        [SoapDocumentMethodAttribute("http://tempuri.org/Login", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public LoginRet Login(string strCodEnte, string strUserName, string strPassword) {
            object[] results = this.Invoke("Login", new object[] {
                        strCodEnte,
                        strUserName,
                        strPassword});
            return ((LoginRet)(results[0]));
        }
        
        /// <remarks/>
        [SoapDocumentMethodAttribute("http://tempuri.org/InserimentoBase64", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public InserimentoRet InserimentoBase64(string strUserName, string strDST, string strFileBase64) {
            object[] results = this.Invoke("InserimentoBase64", new object[] {
                        strUserName,
                        strDST,
                        strFileBase64});
            return ((InserimentoRet)(results[0]));
        }
        
        /// <remarks/>
        [SoapDocumentMethodAttribute("http://tempuri.org/ProtocollazioneBase64", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public ProtocollazioneRet ProtocollazioneBase64(string strUserName, string strDST, string strSegnaturaBase64) {
            object[] results = this.Invoke("ProtocollazioneBase64", new object[] {
                        strUserName,
                        strDST,
                        strSegnaturaBase64});
            return ((ProtocollazioneRet)(results[0]));
        }
    }
}

#pragma warning restore 1591
