/*
 * One person in the Halley protocol XML: GetDatiProtocollo fills name, tax code, town, address,
 * province and email, and each property becomes a child element of the same name.
 */
using System.Xml.Serialization;

namespace School.Net.Protocollazione.Providers.Halley.Models
{
    [XmlRoot(ElementName = "Anagrafica")]
    public class Anagrafica
    {

        [XmlElement(ElementName = "Nome")]
        public string Nome { get; set; }

        [XmlElement(ElementName = "Cognome")]
        public string Cognome { get; set; }

        /// <summary>
        /// Typed as object and never set by GetDatiProtocollo, so it stays null and XmlSerializer
        /// leaves the element out.
        /// </summary>
        [XmlElement(ElementName = "RagioneSociale")]
        public object RagioneSociale { get; set; }

        [XmlElement(ElementName = "CodiceFiscale")]
        public string CodiceFiscale { get; set; }

        [XmlElement(ElementName = "PartitaIva")]
        public object PartitaIva { get; set; }

        [XmlElement(ElementName = "Comune")]
        public string Comune { get; set; }

        [XmlElement(ElementName = "Indirizzo")]
        public string Indirizzo { get; set; }

        /// <summary>
        /// A value type, so the element is always written, as 0 when GetDatiProtocollo leaves it
        /// unset.
        /// </summary>
        [XmlElement(ElementName = "Civico")]
        public int Civico { get; set; }

        [XmlElement(ElementName = "Provincia")]
        public string Provincia { get; set; }

        [XmlElement(ElementName = "Telefono")]
        public object Telefono { get; set; }

        [XmlElement(ElementName = "Email")]
        public string Email { get; set; }
    }
}
