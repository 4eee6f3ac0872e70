/*
 * Maps an owners element whose repeated owner children deserialize into a list of integers.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace School.Net.Protocollazione.Providers.PaDoc.Update
{
    [XmlRoot(ElementName = "owners")]
    public class Owners
    {
        [XmlElement(ElementName = "owner")]
        public List<int> Owner { get; set; }
    }
}
