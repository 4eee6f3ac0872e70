namespace School.Net.Protocollazione.Providers.Dalbeno
{
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UploadFileRequest))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://dalbeno.it/filetransfer/schemixsd/uploadFile")]
    public class AttachmentDataType
    {

        private byte[] binaryDataField;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "base64Binary")]
        public byte[] binaryData
        {
            get
            {
                return this.binaryDataField;
            }
            set
            {
                this.binaryDataField = value;
            }
        }
    }
}
