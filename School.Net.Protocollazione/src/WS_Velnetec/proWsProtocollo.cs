#pragma warning disable 1591

namespace School.Net.Protocollazione.WS_Velnetec {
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
    [WebServiceBindingAttribute(Name="proWsProtocolloBinding", Namespace="urn:proWsProtocollo")]
    [XmlIncludeAttribute(typeof(Array))]
    public partial class proWsProtocollo : SoapHttpClientProtocol {
        
        /// <remarks/>
        public proWsProtocollo() {
        }
        
        /// <remarks/>
        [SoapDocumentMethodAttribute("urn:proWsProtocollo#GetItaEngineContextToken", RequestNamespace="urn:proWsProtocollo", ResponseNamespace="urn:proWsProtocollo", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute("token", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string GetItaEngineContextToken([XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string userName, [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string userPassword, [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string domainCode) {
            object[] results = this.Invoke("GetItaEngineContextToken", new object[] {
                        userName,
                        userPassword,
                        domainCode});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [SoapDocumentMethodAttribute("urn:proWsProtocollo#CheckItaEngineContextToken", RequestNamespace="urn:proWsProtocollo", ResponseNamespace="urn:proWsProtocollo", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute("result", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string CheckItaEngineContextToken([XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string token, [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string domainCode) {
            object[] results = this.Invoke("CheckItaEngineContextToken", new object[] {
                        token,
                        domainCode});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [SoapDocumentMethodAttribute("urn:proWsProtocollo#DestroyItaEngineContextToken", RequestNamespace="urn:proWsProtocollo", ResponseNamespace="urn:proWsProtocollo", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute("result", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DestroyItaEngineContextToken([XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string token, [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string domainCode) {
            object[] results = this.Invoke("DestroyItaEngineContextToken", new object[] {
                        token,
                        domainCode});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [SoapDocumentMethodAttribute("urn:proWsProtocollo#InsertDocumento", RequestNamespace="urn:proWsProtocollo", ResponseNamespace="urn:proWsProtocollo", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute("allegatoPrecaricato", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public allegatoPrecaricato InsertDocumento([XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string token, [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string nomeFile, [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string stream, [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] out messageResult messageResult) {
            object[] results = this.Invoke("InsertDocumento", new object[] {
                        token,
                        nomeFile,
                        stream});
            messageResult = ((messageResult)(results[1]));
            return ((allegatoPrecaricato)(results[0]));
        }
        
        /// <remarks/>
        [SoapDocumentMethodAttribute("urn:proWsProtocollo#PutProtocollo", RequestNamespace="urn:proWsProtocollo", ResponseNamespace="urn:proWsProtocollo", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute("retProtocollo", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public retProtocollo PutProtocollo([XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string token, [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] datiProtocollo datiProtocollo, [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] out messageResult messageResult) {
            object[] results = this.Invoke("PutProtocollo", new object[] {
                        token,
                        datiProtocollo});
            messageResult = ((messageResult)(results[1]));
            return ((retProtocollo)(results[0]));
        }
    }
}

#pragma warning restore 1591
