namespace School.Net.Protocollazione.Providers.Dalbeno
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://dalbeno.it/filetransfer/schemixsd/uploadFile")]
    public class UploadedFileType
    {

        private string idFileField;

        public string idFile
        {
            get
            {
                return this.idFileField;
            }
            set
            {
                this.idFileField = value;
            }
        }
    }
}
