namespace School.Net.Protocollazione.WSDalbenoProtocollo
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dalbeno.it/protocollo/schemixsd/getRegistriClassPrat")]
    public partial class RegistroDaClassificaView : RegistroDaClassifica {
        
        private string descrizioneUfficioField;
        
        private string descrizioneRegistroField;
        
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
