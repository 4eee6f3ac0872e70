namespace School.Net.Protocollazione.WSDalbenoProtocollo
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AnagraficaRicerca", Namespace="http://dalbeno.it/protocollo/schemixsd/interrogaPratiche")]
    public partial class AnagraficaRicerca1 {
    }
}
