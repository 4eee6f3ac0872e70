/*
 * A StringWriter that reports UTF-8 as its encoding, so an XmlSerializer writing to it declares
 * utf-8 instead of utf-16 in the XML header.
 */
using System.IO;
using System.Xml.Serialization;
using System.Text;

namespace School.Net.Protocollazione.Providers.Datagraph.Models
{
    public class Utf8StringWriter : StringWriter
    {
        public override Encoding Encoding
        {
            get { return Encoding.UTF8; }
        }
    }
}
