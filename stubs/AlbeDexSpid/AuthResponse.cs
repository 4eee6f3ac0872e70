// Stands in for the AlbeDex SPID sign-in library (AlbeDex.SPID): reads the SAML response that the SPID
// identity provider posts back after sign-in, with the members the portal calls.
using System.Xml;
using AlbeDex.SPID.Model;

namespace AlbeDex.SPID
{
    public class AuthResponse
    {
        public User User { get; set; } = new User();

        public void Deserialize(string samlXml)
        {
            var doc = new XmlDocument();
            doc.LoadXml(samlXml);
            foreach (XmlElement attribute in doc.GetElementsByTagName("Attribute", "urn:oasis:names:tc:SAML:2.0:assertion"))
            {
                if (attribute.GetAttribute("Name") == "fiscalNumber")
                {
                    User.FiscalNumber = attribute.InnerText.Trim();
                }
            }
        }
    }
}
