namespace School.Net.Protocollazione.Providers.Dalbeno
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://dalbeno.it/filetransfer/schemixsd/uploadFile")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://dalbeno.it/filetransfer/schemixsd/uploadFile", IsNullable = false)]
    public class UploadFileResponse
    {

        private object itemField;

        private bool esitoField;

        [System.Xml.Serialization.XmlElementAttribute("Errore", typeof(ErroreType))]
        [System.Xml.Serialization.XmlElementAttribute("UploadedFile", typeof(UploadedFileType))]
        public object Item
        {
            get
            {
                return this.itemField;
            }
            set
            {
                this.itemField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool esito
        {
            get
            {
                return this.esitoField;
            }
            set
            {
                this.esitoField = value;
            }
        }
    }
}
