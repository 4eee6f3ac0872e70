/*
 * Describes the ProtocolloOut XML that the SicraWeb Services class deserializes from the protocol
 * service's string reply. The reply carries document id, year, number, date as text, message,
 * error and one attachment record. Every element is declared in the empty namespace, so the reply
 * elements must be unqualified to bind.
 */
using System.Xml.Serialization;

namespace School.Net.Protocollazione.Providers.SicraWeb.Models
{
    [XmlRoot(ElementName = "ProtocolloOut", Namespace = "")]
    public class InserisciProtocolloEAnagraficheStringResponse
    {
        /// <summary>
        /// XmlSerializer throws when an integer element such as this one holds text that is not a
        /// valid int, including empty text.
        /// </summary>
        [XmlElement(ElementName = "IdDocumento", Namespace = "")]
        public int IdDocumento { get; set; }

        [XmlElement(ElementName = "AnnoProtocollo", Namespace = "")]
        public int AnnoProtocollo { get; set; }

        [XmlElement(ElementName = "NumeroProtocollo", Namespace = "")]
        public int NumeroProtocollo { get; set; }

        [XmlElement(ElementName = "DataProtocollo", Namespace = "")]
        public string DataProtocollo { get; set; }

        [XmlElement(ElementName = "Messaggio", Namespace = "")]
        public string Messaggio { get; set; }

        [XmlElement(ElementName = "Errore", Namespace = "")]
        public string Errore { get; set; }

        [XmlElement(ElementName = "Allegati", Namespace = "")]
        public Allegati Allegati { get; set; }
    }

    [XmlRoot(ElementName = "Allegati", Namespace = "")]
    public class Allegati
    {

        [XmlElement(ElementName = "Allegato", Namespace = "")]
        public Allegato Allegato { get; set; }
    }

    [XmlRoot(ElementName = "Allegato", Namespace = "")]
    public class Allegato
    {
        [XmlElement(ElementName = "Serial", Namespace = "")]
        public int Serial { get; set; }

        [XmlElement(ElementName = "IDBase", Namespace = "")]
        public int IDBase { get; set; }

        [XmlElement(ElementName = "Versione", Namespace = "")]
        public int Versione { get; set; }
    }
}
