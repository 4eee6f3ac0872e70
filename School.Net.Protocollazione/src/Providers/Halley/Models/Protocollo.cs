/*
 * Root of the XML that Halley NuovoProtocollo serializes and sends as bytes. Every field is a
 * string except the nested Anagrafiche and Ufficio elements, and GetDatiProtocollo builds a full
 * instance from configuration and caller data.
 */
using System.Xml.Serialization;

namespace School.Net.Protocollazione.Providers.Halley.Models
{
    [XmlRoot(ElementName = "Protocollo")]
    public class Protocollo
    {

        [XmlElement(ElementName = "Tipo")]
        public string Tipo { get; set; }

        [XmlElement(ElementName = "Spedizione")]
        public string Spedizione { get; set; }

        [XmlElement(ElementName = "ProtocolloMittente")]
        public string ProtocolloMittente { get; set; }

        /// <summary>
        /// GetDatiProtocollo fills this and Data with the current local date as yyyy-MM-dd.
        /// </summary>
        [XmlElement(ElementName = "DataProtocolloMittente")]
        public string DataProtocolloMittente { get; set; }

        [XmlElement(ElementName = "Oggetto")]
        public string Oggetto { get; set; }

        [XmlElement(ElementName = "Data")]
        public string Data { get; set; }

        [XmlElement(ElementName = "Ora")]
        public string Ora { get; set; }

        /// <summary>
        /// GetDatiProtocollo never sets this, so it stays null and the element is left out of the
        /// XML.
        /// </summary>
        [XmlElement(ElementName = "CasellaEmail")]
        public string CasellaEmail { get; set; }

        [XmlElement(ElementName = "OggettoEmail")]
        public string OggettoEmail { get; set; }

        [XmlElement(ElementName = "Classificazione")]
        public string Classificazione { get; set; }

        [XmlElement(ElementName = "Anagrafiche")]
        public Anagrafiche Anagrafiche { get; set; }

        [XmlElement(ElementName = "Ufficio")]
        public Ufficio Ufficio { get; set; }

        [XmlElement(ElementName = "Fascicolo")]
        public string Fascicolo { get; set; }

    }
}
