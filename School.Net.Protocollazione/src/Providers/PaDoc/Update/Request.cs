/*
 * Maps a request element whose verb and pid attributes and text content XmlSerializer reads or
 * writes.
 */
using System.Xml.Serialization;

namespace School.Net.Protocollazione.Providers.PaDoc.Update
{
    [XmlRoot(ElementName = "request")]
    public class Request
    {
        [XmlAttribute(AttributeName = "verb")]
        public string Verb { get; set; }

        [XmlAttribute(AttributeName = "pid")]
        public string Pid { get; set; }

        [XmlText]
        public string Text { get; set; }
    }
}
