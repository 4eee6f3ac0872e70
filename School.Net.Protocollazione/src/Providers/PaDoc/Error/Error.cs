/*
 * Reads the WServer error reply through XmlSerializer. The root holds a response timestamp and an
 * echo of the request, with its verb, pid and regtype attributes and its text. It also holds an
 * error element with a code attribute and message text. responseDate must be valid xs:dateTime or
 * deserialization throws.
 */
using System;
using System.Xml.Serialization;

namespace School.Net.Protocollazione.Providers.PaDoc.Error
{
	[XmlRoot(ElementName = "request")]
	public class Request
	{
		[XmlAttribute(AttributeName = "verb")]
		public string Verb { get; set; }
		[XmlAttribute(AttributeName = "pid")]
		public string Pid { get; set; }
		[XmlAttribute(AttributeName = "regtype")]
		public string Regtype { get; set; }
		[XmlText]
		public string Text { get; set; }
	}

	[XmlRoot(ElementName = "error")]
	public class Error
	{
		[XmlAttribute(AttributeName = "code")]
		public string Code { get; set; }
		[XmlText]
		public string Text { get; set; }
	}

	[XmlRoot(ElementName = "WServer")]
	public class WServer
	{
		[XmlElement(ElementName = "responseDate")]
		public DateTime ResponseDate { get; set; }
		[XmlElement(ElementName = "request")]
		public Request Request { get; set; }
		[XmlElement(ElementName = "error")]
		public Error Error { get; set; }
	}
}
