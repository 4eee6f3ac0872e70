#pragma warning disable 1591

namespace School.Net.Protocollazione.WSDalbenoFileTransfer {
    using System.CodeDom.Compiler;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void uploadFileCompletedEventHandler(object sender, uploadFileCompletedEventArgs e);
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void downloadFileCompletedEventHandler(object sender, downloadFileCompletedEventArgs e);
}

#pragma warning restore 1591
