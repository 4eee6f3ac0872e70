#pragma warning disable 1591

namespace School.Net.Protocollazione.WSSiscom {
    using System.CodeDom.Compiler;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void GetIDTitolario_DaProtoCompletedEventHandler(object sender, GetIDTitolario_DaProtoCompletedEventArgs e);

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void QryICICatastoCompletedEventHandler(object sender, QryICICatastoCompletedEventArgs e);
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void GetIDTitolario_DaCodiceCompletedEventHandler(object sender, GetIDTitolario_DaCodiceCompletedEventArgs e);
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void GetProtoFileCompletedEventHandler(object sender, GetProtoFileCompletedEventArgs e);
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void AppendFileToProtoCompletedEventHandler(object sender, AppendFileToProtoCompletedEventArgs e);
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void ModifyProtoCompletedEventHandler(object sender, ModifyProtoCompletedEventArgs e);
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void QryICICompletedEventHandler(object sender, QryICICompletedEventArgs e);
}

#pragma warning restore 1591
