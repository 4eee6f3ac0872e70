#pragma warning disable 1591

namespace School.Net.Protocollazione.WSDalbenoProtocollo {
    using System;
    using System.CodeDom.Compiler;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://dalbeno.it/protocollo/schemixsd/interrogaProtocollo")]
    public enum CorrispondenteRicercaTipo {
        
        /// <remarks/>
        tutti,
        
        /// <remarks/>
        mittente,
        
        /// <remarks/>
        destinatario,
        
        /// <remarks/>
        ufficio,
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://dalbeno.it/protocollo/schemixsd/dettagliProtocollo")]
    public enum DestinatarioInvioTelemStatoConsegna {
        
        /// <remarks/>
        MSG_ACCETTATO,
        
        /// <remarks/>
        MSG_CONSEGNATO,
        
        /// <remarks/>
        MSG_NON_ACCETTATO,
        
        /// <remarks/>
        MSG_NON_CONSEGNATO,
        
        /// <remarks/>
        MSG_PREAVVISO_ERRORE_CONSEGNA,
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://dalbeno.it/protocollo/schemixsd/dettagliProtocollo")]
    public enum DestinatarioInvioTelemStatoInvio {
        
        /// <remarks/>
        NON_INVIATO,
        
        /// <remarks/>
        INVIATO,
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://dalbeno.it/protocollo/schemixsd/dettagliProtocollo")]
    public enum DestinatarioInvioTelemTipoCasella {
        
        /// <remarks/>
        NON_CERTIFICATA,
        
        /// <remarks/>
        CERTIFICATA,
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://dalbeno.it/protocollo/schemixsd/dettagliProtocollo")]
    public enum DestinatarioInvioTelemTipoMessaggio {
        
        /// <remarks/>
        PEC,
        
        /// <remarks/>
        IOP,
        
        /// <remarks/>
        INT,
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://dalbeno.it/protocollo/schemixsd/interrogaProtocollo")]
    public enum InterrogazioneProtocolloRequestAnnullate {
        
        /// <remarks/>
        SOLO_ANNULLATE,
        
        /// <remarks/>
        ESCLUDI_ANNULLATE,
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://dalbeno.it/protocollo/schemixsd/interrogaProtocollo")]
    public enum InterrogazioneProtocolloRequestOrdinamentoRisultati {
        
        /// <remarks/>
        dataNum,
        
        /// <remarks/>
        corrispData,
        
        /// <remarks/>
        dataCorrisp,
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://dalbeno.it/protocollo/schemixsd/interrogaProtocollo")]
    public enum InterrogazioneProtocolloRequestScartate {
        
        /// <remarks/>
        SOLO_SCARTATE,
        
        /// <remarks/>
        ESCLUDI_SCARTATE,
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://dalbeno.it/protocollo/schemixsd/tipiGenerali", IncludeInSchema=false)]
    public enum ItemChoiceType {
        
        /// <remarks/>
        codice,
        
        /// <remarks/>
        codiceFiscale,
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://dalbeno.it/protocollo/schemixsd/aggiornaProtocollo", IncludeInSchema=false)]
    public enum ItemChoiceType1 {
        
        /// <remarks/>
        statoGlobale,
        
        /// <remarks/>
        statoParziale,
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://dalbeno.it/protocollo/schemixsd/tipiAnagrafica")]
    public enum NuovaAnagraficaSesso {
        
        /// <remarks/>
        M,
        
        /// <remarks/>
        F,
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://dalbeno.it/protocollo/schemixsd/tipiGenerali")]
    public enum PraticaAC {
        
        /// <remarks/>
        agliAtti,
        
        /// <remarks/>
        inEvidenza,
        
        /// <remarks/>
        altro,
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://dalbeno.it/protocollo/schemixsd/predisponiAnagrafica")]
    public enum Sesso {
        
        /// <remarks/>
        M,
        
        /// <remarks/>
        F,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void interrogaAnagraficaCompletedEventHandler(object sender, interrogaAnagraficaCompletedEventArgs e);
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void predisponiAnagraficaCompletedEventHandler(object sender, predisponiAnagraficaCompletedEventArgs e);
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void nuovaAnagraficaCompletedEventHandler(object sender, nuovaAnagraficaCompletedEventArgs e);
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void getTipiDocCompletedEventHandler(object sender, getTipiDocCompletedEventArgs e);
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://dalbeno.it/protocollo/schemixsd/getTipiDoc")]
    public enum categoria {
        
        /// <remarks/>
        POST,
        
        /// <remarks/>
        PRAT,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void inserisciProtocolloCompletedEventHandler(object sender, inserisciProtocolloCompletedEventArgs e);
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://dalbeno.it/protocollo/schemixsd/tipiGenerali")]
    public enum verso {
        
        /// <remarks/>
        P,
        
        /// <remarks/>
        A,
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://dalbeno.it/protocollo/schemixsd/tipiAnagrafica")]
    public enum tipoEmailAnagrafica {
        
        /// <remarks/>
        pec,
        
        /// <remarks/>
        peo,
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://dalbeno.it/protocollo/schemixsd/tipiGenerali")]
    public enum operatoreRelazionale {
        
        /// <remarks/>
        uguale,
        
        /// <remarks/>
        iniziaCon,
        
        /// <remarks/>
        contiene,
        
        /// <remarks/>
        finisceCon,
        
        /// <remarks/>
        minore,
        
        /// <remarks/>
        minoreUguale,
        
        /// <remarks/>
        maggiore,
        
        /// <remarks/>
        maggioreUguale,
        
        /// <remarks/>
        compresoTra,
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://dalbeno.it/protocollo/schemixsd/tipiGenerali")]
    public enum operatoreRelazionaleIC {
        
        /// <remarks/>
        iniziaCon,
        
        /// <remarks/>
        contiene,
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://dalbeno.it/protocollo/schemixsd/tipiGenerali")]
    public enum operatoreRelazionaleUI {
        
        /// <remarks/>
        uguale,
        
        /// <remarks/>
        iniziaCon,
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://dalbeno.it/protocollo/schemixsd/tipiGenerali")]
    public enum operatoreRelazionaleUIC {
        
        /// <remarks/>
        uguale,
        
        /// <remarks/>
        iniziaCon,
        
        /// <remarks/>
        contiene,
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://dalbeno.it/protocollo/schemixsd/tipiGenerali")]
    public enum operatoreRelazionaleUICF {
        
        /// <remarks/>
        uguale,
        
        /// <remarks/>
        iniziaCon,
        
        /// <remarks/>
        contiene,
        
        /// <remarks/>
        finisceCon,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void abilAperturaPraticaCompletedEventHandler(object sender, abilAperturaPraticaCompletedEventArgs e);
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void interrogaPraticheCompletedEventHandler(object sender, interrogaPraticheCompletedEventArgs e);
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void dettagliPraticaCompletedEventHandler(object sender, dettagliPraticaCompletedEventArgs e);
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void aggiornaPraticaCompletedEventHandler(object sender, aggiornaPraticaCompletedEventArgs e);
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void aperturaPraticaCompletedEventHandler(object sender, aperturaPraticaCompletedEventArgs e);
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void getInfoClassificaCompletedEventHandler(object sender, getInfoClassificaCompletedEventArgs e);
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void getEtichettaCompletedEventHandler(object sender, getEtichettaCompletedEventArgs e);
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void getRegistriClassPratCompletedEventHandler(object sender, getRegistriClassPratCompletedEventArgs e);
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void riprotPraticaCompletedEventHandler(object sender, riprotPraticaCompletedEventArgs e);
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void getRegistriRicercaCompletedEventHandler(object sender, getRegistriRicercaCompletedEventArgs e);

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void riprotocollaCompletedEventHandler(object sender, riprotocollaCompletedEventArgs e);
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void downloadDocumentoCompletedEventHandler(object sender, downloadDocumentoCompletedEventArgs e);
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void aggiornaAnagraficaCompletedEventHandler(object sender, aggiornaAnagraficaCompletedEventArgs e);
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void annullaProtocolloCompletedEventHandler(object sender, annullaProtocolloCompletedEventArgs e);
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void downloadBustaPecCompletedEventHandler(object sender, downloadBustaPecCompletedEventArgs e);
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void downloadRicevutaPecCompletedEventHandler(object sender, downloadRicevutaPecCompletedEventArgs e);
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void aggiornaProtocolloCompletedEventHandler(object sender, aggiornaProtocolloCompletedEventArgs e);
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void dettagliProtocolloCompletedEventHandler(object sender, dettagliProtocolloCompletedEventArgs e);
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void getRicevutePecCompletedEventHandler(object sender, getRicevutePecCompletedEventArgs e);
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void interrogaPrecedentiCompletedEventHandler(object sender, interrogaPrecedentiCompletedEventArgs e);
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void interrogaProtocolloCompletedEventHandler(object sender, interrogaProtocolloCompletedEventArgs e);
}

#pragma warning restore 1591
