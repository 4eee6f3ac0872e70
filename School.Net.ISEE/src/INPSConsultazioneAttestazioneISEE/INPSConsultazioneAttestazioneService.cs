namespace School.Net.ISEE.INPSConsultazioneAttestazioneISEE
{
    using System.Xml.Serialization;
    using System;
    using System.ServiceModel;
    using System.Threading.Tasks;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [SerializableAttribute()]
    [XmlType(Namespace="http://inps.it/ConsultazioneISEE")]
    public enum EnumEsitoType {
        
        /// <remarks/>
        OK,
        
        /// <remarks/>
        RICHIESTA_INVALIDA,
        
        /// <remarks/>
        DATI_NON_TROVATI,
        
        /// <remarks/>
        DATABASE_OFFLINE,
        
        /// <remarks/>
        ERRORE_INTERNO,
        
        /// <remarks/>
        RISCONTRO_NON_VALIDO,
    }
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [SerializableAttribute()]
    [XmlType(Namespace="http://inps.it/ConsultazioneISEE")]
    public enum PrestazioneDaErogareType {
        
        /// <remarks/>
        [XmlEnum("A1.01")]
        A101,
        
        /// <remarks/>
        [XmlEnum("A1.02")]
        A102,
        
        /// <remarks/>
        [XmlEnum("A1.03")]
        A103,
        
        /// <remarks/>
        [XmlEnum("A1.04")]
        A104,
        
        /// <remarks/>
        [XmlEnum("A1.05")]
        A105,
        
        /// <remarks/>
        [XmlEnum("A1.06")]
        A106,
        
        /// <remarks/>
        [XmlEnum("A1.07")]
        A107,
        
        /// <remarks/>
        [XmlEnum("A1.08")]
        A108,
        
        /// <remarks/>
        [XmlEnum("A1.09")]
        A109,
        
        /// <remarks/>
        [XmlEnum("A1.10")]
        A110,
        
        /// <remarks/>
        [XmlEnum("A1.11")]
        A111,
        
        /// <remarks/>
        [XmlEnum("A1.12")]
        A112,
        
        /// <remarks/>
        [XmlEnum("A1.13")]
        A113,
        
        /// <remarks/>
        [XmlEnum("A1.14")]
        A114,
        
        /// <remarks/>
        [XmlEnum("A1.15")]
        A115,
        
        /// <remarks/>
        [XmlEnum("A1.16")]
        A116,
        
        /// <remarks/>
        [XmlEnum("A1.17")]
        A117,
        
        /// <remarks/>
        [XmlEnum("A1.18")]
        A118,
        
        /// <remarks/>
        [XmlEnum("A1.19")]
        A119,
        
        /// <remarks/>
        [XmlEnum("A1.20")]
        A120,
        
        /// <remarks/>
        [XmlEnum("A2.01")]
        A201,
        
        /// <remarks/>
        [XmlEnum("A2.02")]
        A202,
        
        /// <remarks/>
        [XmlEnum("A2.03")]
        A203,
        
        /// <remarks/>
        [XmlEnum("A2.04")]
        A204,
        
        /// <remarks/>
        [XmlEnum("A2.05")]
        A205,
        
        /// <remarks/>
        [XmlEnum("A2.06")]
        A206,
        
        /// <remarks/>
        [XmlEnum("A2.07")]
        A207,
        
        /// <remarks/>
        [XmlEnum("A2.08")]
        A208,
        
        /// <remarks/>
        [XmlEnum("A2.09")]
        A209,
        
        /// <remarks/>
        [XmlEnum("A2.10")]
        A210,
        
        /// <remarks/>
        [XmlEnum("A2.11")]
        A211,
        
        /// <remarks/>
        [XmlEnum("A2.12")]
        A212,
        
        /// <remarks/>
        [XmlEnum("A3.01")]
        A301,
        
        /// <remarks/>
        [XmlEnum("A3.02")]
        A302,
        
        /// <remarks/>
        [XmlEnum("A3.03")]
        A303,
        
        /// <remarks/>
        [XmlEnum("Z9.99")]
        Z999,
    }
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [SerializableAttribute()]
    [XmlType(Namespace="http://inps.it/ConsultazioneISEE")]
    public enum StatoDomandaPrestazioneType {
        
        /// <remarks/>
        [XmlEnum("Da Erogare")]
        DaErogare,
        
        /// <remarks/>
        Erogata,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://inps.it/ConsultazioneISEE", ConfigurationName="INPSConsultazioneAttestazioneISEE.ISvcConsultazione")]
    public interface ISvcConsultazione
    {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://inps.it/ConsultazioneISEE/ISvcConsultazione/ConsultazioneAttestazione", ReplyAction="http://inps.it/ConsultazioneISEE/ISvcConsultazione/ConsultazioneAttestazioneResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ConsultazioneResponseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FiltroConsultazioneType))]
        ConsultazioneAttestazioneResponseType ConsultazioneAttestazione(ConsultazioneAttestazioneRequestType request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://inps.it/ConsultazioneISEE/ISvcConsultazione/ConsultazioneAttestazione", ReplyAction="http://inps.it/ConsultazioneISEE/ISvcConsultazione/ConsultazioneAttestazioneResponse")]
        System.Threading.Tasks.Task<ConsultazioneAttestazioneResponseType> ConsultazioneAttestazioneAsync(ConsultazioneAttestazioneRequestType request);
    }
}
