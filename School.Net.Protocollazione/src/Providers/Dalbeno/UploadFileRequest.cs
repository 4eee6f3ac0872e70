namespace School.Net.Protocollazione.Providers.Dalbeno
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://dalbeno.it/filetransfer/schemixsd/uploadFile")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://dalbeno.it/filetransfer/schemixsd/uploadFile", IsNullable = false)]
    public class UploadFileRequest : AttachmentDataType
    {
    }
}
