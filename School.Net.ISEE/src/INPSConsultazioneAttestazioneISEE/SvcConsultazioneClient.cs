namespace School.Net.ISEE.INPSConsultazioneAttestazioneISEE
{
    using System.Xml.Serialization;
    using System;
    using System.ServiceModel;
    using System.Threading.Tasks;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlInclude(typeof(ConsultazioneAttestazioneRequestType))]
    [XmlType(Namespace="http://inps.it/ConsultazioneISEE")]
    public partial class FiltroConsultazioneType {
    }
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlType(Namespace="http://inps.it/ConsultazioneISEE")]
    public partial class ConsultazioneAttestazioneRequestType : FiltroConsultazioneType {
        
        private object itemField;
        
        /// <remarks/>
        [XmlElement("RicercaCF", typeof(RicercaCFType), Order=0)]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlType(Namespace="http://inps.it/ConsultazioneISEE")]
    public partial class RicercaCFType {
        
        private string codiceFiscaleField;
        
        private PrestazioneDaErogareType prestazioneDaErogareField;
        
        private string protocolloDomandaEnteErogatoreField;
        
        private StatoDomandaPrestazioneType statodomandaPrestazioneField;
        
        /// <remarks/>
        [XmlAttribute()]
        public string CodiceFiscale {
            get {
                return this.codiceFiscaleField;
            }
            set {
                this.codiceFiscaleField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttribute()]
        public PrestazioneDaErogareType PrestazioneDaErogare {
            get {
                return this.prestazioneDaErogareField;
            }
            set {
                this.prestazioneDaErogareField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttribute()]
        public string ProtocolloDomandaEnteErogatore {
            get {
                return this.protocolloDomandaEnteErogatoreField;
            }
            set {
                this.protocolloDomandaEnteErogatoreField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttribute()]
        public StatoDomandaPrestazioneType StatodomandaPrestazione {
            get {
                return this.statodomandaPrestazioneField;
            }
            set {
                this.statodomandaPrestazioneField = value;
            }
        }
    }
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlInclude(typeof(ConsultazioneAttestazioneResponseType))]
    [XmlType(Namespace="http://inps.it/ConsultazioneISEE")]
    public partial class ConsultazioneResponseType {
        
        private EnumEsitoType esitoField;
        
        private string descrizioneErroreField;
        
        /// <remarks/>
        [XmlElement(Order=0)]
        public EnumEsitoType Esito {
            get {
                return this.esitoField;
            }
            set {
                this.esitoField = value;
            }
        }
        
        /// <remarks/>
        [XmlElement(Order=1)]
        public string DescrizioneErrore {
            get {
                return this.descrizioneErroreField;
            }
            set {
                this.descrizioneErroreField = value;
            }
        }
    }
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlType(Namespace="http://inps.it/ConsultazioneISEE")]
    public partial class ConsultazioneAttestazioneResponseType : ConsultazioneResponseType {
        
        private byte[] xmlEsitoAttestazioneField;
        
        /// <remarks/>
        [XmlElement(DataType="base64Binary", Order=0)]
        public byte[] XmlEsitoAttestazione {
            get {
                return this.xmlEsitoAttestazioneField;
            }
            set {
                this.xmlEsitoAttestazioneField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class SvcConsultazioneClient : System.ServiceModel.ClientBase<ISvcConsultazione>, ISvcConsultazione
    {
        
        public SvcConsultazioneClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress)
        {
        }
        
        public ConsultazioneAttestazioneResponseType ConsultazioneAttestazione(ConsultazioneAttestazioneRequestType request)
        {
            return base.Channel.ConsultazioneAttestazione(request);
        }
        
        public System.Threading.Tasks.Task<ConsultazioneAttestazioneResponseType> ConsultazioneAttestazioneAsync(ConsultazioneAttestazioneRequestType request)
        {
            return base.Channel.ConsultazioneAttestazioneAsync(request);
        }
    }
}
