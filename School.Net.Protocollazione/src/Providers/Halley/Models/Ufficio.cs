/*
 * Sender and receiver office codes: GetDatiProtocollo takes the receiver from configuration and
 * writes the sender as an empty element.
 */
using System.Xml.Serialization;

namespace School.Net.Protocollazione.Providers.Halley.Models
{
    [XmlRoot(ElementName = "Ufficio")]
    public class Ufficio
    {

        [XmlElement(ElementName = "UfficioMittente")]
        public string UfficioMittente { get; set; }

        [XmlElement(ElementName = "UfficioDestinat")]
        public string UfficioDestinat { get; set; }
    }
}
