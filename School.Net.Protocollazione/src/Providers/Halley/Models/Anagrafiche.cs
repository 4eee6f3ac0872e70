/*
 * Wraps a single Anagrafica so the protocol XML nests it inside an Anagrafiche element.
 */
using System.Xml.Serialization;

namespace School.Net.Protocollazione.Providers.Halley.Models
{
    [XmlRoot(ElementName = "Anagrafiche")]
    public class Anagrafiche
    {

        [XmlElement(ElementName = "Anagrafica")]
        public Anagrafica Anagrafica { get; set; }
    }
}
