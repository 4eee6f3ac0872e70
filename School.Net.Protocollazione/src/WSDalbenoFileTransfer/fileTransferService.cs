#pragma warning disable 1591

namespace School.Net.Protocollazione.WSDalbenoFileTransfer {
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.ComponentModel;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using School.Net.Protocollazione.Providers.Dalbeno;
    
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [WebServiceBindingAttribute(Name="FileTransferPTBinding", Namespace="http://dalbeno.it/filetransfer/v1")]
    public partial class fileTransferService : SoapHttpClientProtocol {
        
        /// <remarks/>
        public fileTransferService() {
        }
        
        /// <remarks/>
        [SoapDocumentMethodAttribute("FileTransferPT#uploadFile", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Bare)]
        [return: XmlElementAttribute("UploadFileResponse", Namespace="http://dalbeno.it/filetransfer/schemixsd/uploadFile")]
        public UploadFileResponse uploadFile([XmlElementAttribute(Namespace="http://dalbeno.it/filetransfer/schemixsd/uploadFile")] UploadFileRequest UploadFileRequest) {
            object[] results = this.Invoke("uploadFile", new object[] {
                        UploadFileRequest});
            return ((UploadFileResponse)(results[0]));
        }
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public partial class uploadFileCompletedEventArgs : AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal uploadFileCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public partial class downloadFileCompletedEventArgs : AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal downloadFileCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }
}

#pragma warning restore 1591
