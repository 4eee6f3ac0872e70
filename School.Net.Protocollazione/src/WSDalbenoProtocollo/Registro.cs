namespace School.Net.Protocollazione.WSDalbenoProtocollo
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dalbeno.it/protocollo/schemixsd/getRegistriRicerca")]
    public partial class Registro {
        
        private string codiceUfficioField;
        
        private string descrizioneUfficioField;
        
        private string codiceRegistroField;
        
        private string descrizioneRegistroField;
        
        /// <remarks/>
        public string codiceUfficio {
            get {
                return this.codiceUfficioField;
            }
            set {
                this.codiceUfficioField = value;
            }
        }
        
        /// <remarks/>
        public string descrizioneUfficio {
            get {
                return this.descrizioneUfficioField;
            }
            set {
                this.descrizioneUfficioField = value;
            }
        }
        
        /// <remarks/>
        public string codiceRegistro {
            get {
                return this.codiceRegistroField;
            }
            set {
                this.codiceRegistroField = value;
            }
        }
        
        /// <remarks/>
        public string descrizioneRegistro {
            get {
                return this.descrizioneRegistroField;
            }
            set {
                this.descrizioneRegistroField = value;
            }
        }
    }
}
