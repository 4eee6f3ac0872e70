/*
 * Maps an XML header element holding a numeric identifier and a datestamp for XmlSerializer.
 */
using System;
using System.Xml.Serialization;

namespace School.Net.Protocollazione.Providers.PaDoc.Update
{
    [XmlRoot(ElementName = "header")]
    public class Header
    {
        [XmlElement(ElementName = "identifier")]
        public double Identifier { get; set; }

        [XmlElement(ElementName = "datestamp")]
        public DateTime Datestamp { get; set; }
    }
}
