namespace School.Net.Protocollazione.Providers.Dalbeno {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://dalbeno.it/protocollo/schemixsd/aperturaPratica")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://dalbeno.it/protocollo/schemixsd/aperturaPratica", IsNullable=false)]
    public partial class AperturaPraticaResponse {
        
        private object itemField;
        
        private bool esitoField;
        
        [System.Xml.Serialization.XmlElementAttribute("errore", typeof(Errore))]
        [System.Xml.Serialization.XmlElementAttribute("pratica", typeof(PraticaResponse))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool esito {
            get {
                return this.esitoField;
            }
            set {
                this.esitoField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dalbeno.it/protocollo/schemixsd/tipiGenerali")]
    public partial class PraticaResponse {
        
        private string codiceUfficioField;
        
        private string codiceRegistroField;
        
        private string annoField;
        
        private string numeroField;
        
        private string subNumeroField;
        
        private System.DateTime dataAperturaField;
        
        private long progDocField;
        
        private string progMoviField;
        
        public string codiceUfficio {
            get {
                return this.codiceUfficioField;
            }
            set {
                this.codiceUfficioField = value;
            }
        }
        
        public string codiceRegistro {
            get {
                return this.codiceRegistroField;
            }
            set {
                this.codiceRegistroField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string anno {
            get {
                return this.annoField;
            }
            set {
                this.annoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string numero {
            get {
                return this.numeroField;
            }
            set {
                this.numeroField = value;
            }
        }
        
        public string subNumero {
            get {
                return this.subNumeroField;
            }
            set {
                this.subNumeroField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime dataApertura {
            get {
                return this.dataAperturaField;
            }
            set {
                this.dataAperturaField = value;
            }
        }
        
        public long progDoc {
            get {
                return this.progDocField;
            }
            set {
                this.progDocField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string progMovi {
            get {
                return this.progMoviField;
            }
            set {
                this.progMoviField = value;
            }
        }
    }
}
