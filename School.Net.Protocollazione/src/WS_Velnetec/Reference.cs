namespace School.Net.Protocollazione.WS_Velnetec {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void CheckDocumentoAllaFirmaCompletedEventHandler(object sender, CheckDocumentoAllaFirmaCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void CheckItaEngineContextTokenCompletedEventHandler(object sender, CheckItaEngineContextTokenCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void DestroyItaEngineContextTokenCompletedEventHandler(object sender, DestroyItaEngineContextTokenCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void GetAllegatoCompletedEventHandler(object sender, GetAllegatoCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void GetItaEngineContextTokenCompletedEventHandler(object sender, GetItaEngineContextTokenCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void GetItaEngineContextTokenInfoCompletedEventHandler(object sender, GetItaEngineContextTokenInfoCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void GetNotificaMailProtocolloCompletedEventHandler(object sender, GetNotificaMailProtocolloCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void GetOrganigrammaCompletedEventHandler(object sender, GetOrganigrammaCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void GetProtocolloCompletedEventHandler(object sender, GetProtocolloCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void GetProtocolloFatturaCompletedEventHandler(object sender, GetProtocolloFatturaCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void InsertDocumentoCompletedEventHandler(object sender, InsertDocumentoCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void NotificaMailProtocolloCompletedEventHandler(object sender, NotificaMailProtocolloCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void PutAllegatoCompletedEventHandler(object sender, PutAllegatoCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void PutAllegatoDocumentoAllaFirmaCompletedEventHandler(object sender, PutAllegatoDocumentoAllaFirmaCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void PutDocumentoAllaFirmaCompletedEventHandler(object sender, PutDocumentoAllaFirmaCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void PutProtocolloCompletedEventHandler(object sender, PutProtocolloCompletedEventArgs e);
}
