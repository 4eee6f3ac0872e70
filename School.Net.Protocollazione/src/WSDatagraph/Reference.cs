#pragma warning disable 1591

namespace School.Net.Protocollazione.WSDatagraph {
    using System;
    using System.CodeDom.Compiler;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum enFiltroFasc {
        
        /// <remarks/>
        NonDefinito,
        
        /// <remarks/>
        SoloFascicolati,
        
        /// <remarks/>
        SoloNonFascicolati,
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum enLogInvioTipo {
        
        /// <remarks/>
        Normale,
        
        /// <remarks/>
        Interoperabilita,
        
        /// <remarks/>
        Interoperabilita_Agid,
        
        /// <remarks/>
        FatturaPA,
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum enOrdinamento {
        
        /// <remarks/>
        Crescente,
        
        /// <remarks/>
        Decrescente,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void GetVersionCompletedEventHandler(object sender, GetVersionCompletedEventArgs e);
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void LoginFederaCompletedEventHandler(object sender, LoginFederaCompletedEventArgs e);
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void LoginCompletedEventHandler(object sender, LoginCompletedEventArgs e);
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void LogOutCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void GetRegistrazioniCompletedEventHandler(object sender, GetRegistrazioniCompletedEventArgs e);
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void GetRegistrazioneCompletedEventHandler(object sender, GetRegistrazioneCompletedEventArgs e);
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void GetRegistrazione2CompletedEventHandler(object sender, GetRegistrazione2CompletedEventArgs e);
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void ModificaFascicoloRegistrazioneCompletedEventHandler(object sender, ModificaFascicoloRegistrazioneCompletedEventArgs e);
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void ModificaFascicoloDocumentoCompletedEventHandler(object sender, ModificaFascicoloDocumentoCompletedEventArgs e);
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void VerificaFascicoloCompletedEventHandler(object sender, VerificaFascicoloCompletedEventArgs e);
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void GetVociTitolarioCompletedEventHandler(object sender, GetVociTitolarioCompletedEventArgs e);
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void ProtocollazioneCompletedEventHandler(object sender, ProtocollazioneCompletedEventArgs e);
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void RegistrazioneRepertorioCompletedEventHandler(object sender, RegistrazioneRepertorioCompletedEventArgs e);
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void ProtocollazioneBase64CompletedEventHandler(object sender, ProtocollazioneBase64CompletedEventArgs e);
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void RegistrazioneRepertorioBase64CompletedEventHandler(object sender, RegistrazioneRepertorioBase64CompletedEventArgs e);
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void GetRepertorioCompletedEventHandler(object sender, GetRepertorioCompletedEventArgs e);
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void InserimentoCompletedEventHandler(object sender, InserimentoCompletedEventArgs e);
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void InserimentoBase64CompletedEventHandler(object sender, InserimentoBase64CompletedEventArgs e);
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void InviaMailCompletedEventHandler(object sender, InviaMailCompletedEventArgs e);
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void InviaMail2CompletedEventHandler(object sender, InviaMail2CompletedEventArgs e);
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void InviaMail3CompletedEventHandler(object sender, InviaMail3CompletedEventArgs e);
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void TestOpenOfficeCompletedEventHandler(object sender, TestOpenOfficeCompletedEventArgs e);
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void VerificaDirittoRicercaCompletedEventHandler(object sender, VerificaDirittoRicercaCompletedEventArgs e);
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void GetLogInvioMailCompletedEventHandler(object sender, GetLogInvioMailCompletedEventArgs e);
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void GetLogInvioMailDestinatarioCompletedEventHandler(object sender, GetLogInvioMailDestinatarioCompletedEventArgs e);
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void RichiediNotificaCompletedEventHandler(object sender, RichiediNotificaCompletedEventArgs e);
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void TestInvioSegnalazioniCompletedEventHandler(object sender, TestInvioSegnalazioniCompletedEventArgs e);
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void RichiediPubblicazioneCompletedEventHandler(object sender, RichiediPubblicazioneCompletedEventArgs e);
}

#pragma warning restore 1591
