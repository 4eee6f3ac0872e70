/*
 * Maps the XML response of the PaDoc protocol service onto classes for XmlSerializer, with WServer
 * as the document root. The tree runs from WServer through register and record to metadata, where
 * desktop_assignment holds a documentary_unit whose metadigit part lists the digital files.
 * DocumentaryUnit holds its own Metadata, so that branch can nest one level inside another.
 * Element names come from the XmlElement and XmlAttribute attributes. XmlRoot matters only when a
 * class is the type given to the serializer.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;


namespace School.Net.Protocollazione.Providers.PaDoc.ModelResponse
{
	[XmlRoot(ElementName = "metadata")]
	public class Metadata
	{
		[XmlElement(ElementName = "subject_id")]
		public string SubjectId { get; set; }
		[XmlElement(ElementName = "classification")]
		public Classification Classification { get; set; }
		[XmlElement(ElementName = "owners")]
		public Owners Owners { get; set; }
		[XmlElement(ElementName = "xml")]
		public Xml Xml { get; set; }
		[XmlElement(ElementName = "desktop_assignment")]
		public DesktopAssignment DesktopAssignment { get; set; }
	}

	[XmlRoot(ElementName = "gen")]
	public class Gen
	{
		[XmlElement(ElementName = "stprog")]
		public string Stprog { get; set; }
		[XmlElement(ElementName = "agency")]
		public string Agency { get; set; }
		/// <summary>
		/// Value types here keep their default of 0 or DateTime.MinValue when the element is
		/// missing. If the element is present but empty or not a valid number, deserialization
		/// throws.
		/// </summary>
		[XmlElement(ElementName = "access_rights")]
		public int AccessRights { get; set; }
		/// <summary>
		/// Creation and LastUpdate are read as xsd:dateTime text. A value in another format makes
		/// deserialization fail.
		/// </summary>
		[XmlAttribute(AttributeName = "creation")]
		public DateTime Creation { get; set; }
		[XmlAttribute(AttributeName = "last_update")]
		public DateTime LastUpdate { get; set; }
		/// <summary>
		/// Collects any character data written directly inside gen, next to its child elements.
		/// </summary>
		[XmlText]
		public string Text { get; set; }
	}

	[XmlRoot(ElementName = "bib")]
	public class Bib
	{
		/// <summary>
		/// Typed as object, so the content is not read as a plain string. An element without
		/// xsi:type comes back as an array of XML nodes, which callers must inspect themselves.
		/// </summary>
		[XmlElement(ElementName = "identifier")]
		public object Identifier { get; set; }
		[XmlElement(ElementName = "title")]
		public string Title { get; set; }
		[XmlElement(ElementName = "description")]
		public string Description { get; set; }
		[XmlElement(ElementName = "subject")]
		public string Subject { get; set; }
		[XmlElement(ElementName = "language")]
		public string Language { get; set; }
		[XmlAttribute(AttributeName = "level")]
		public string Level { get; set; }
		[XmlText]
		public string Text { get; set; }
	}

	[XmlRoot(ElementName = "start")]
	public class Start
	{
		/// <summary>
		/// Here sequence_number is an attribute, while Stru and Doc read a child element of the
		/// same name. A value written in the other form is not picked up.
		/// </summary>
		[XmlAttribute(AttributeName = "sequence_number")]
		public int SequenceNumber { get; set; }
	}

	[XmlRoot(ElementName = "stop")]
	public class Stop
	{
		[XmlAttribute(AttributeName = "sequence_number")]
		public int SequenceNumber { get; set; }
	}

	[XmlRoot(ElementName = "element")]
	public class Element
	{
		[XmlElement(ElementName = "resource")]
		public string Resource { get; set; }
		[XmlElement(ElementName = "start")]
		public Start Start { get; set; }
		[XmlElement(ElementName = "stop")]
		public Stop Stop { get; set; }
	}

	[XmlRoot(ElementName = "stru")]
	public class Stru
	{
		[XmlElement(ElementName = "sequence_number")]
		public int SequenceNumber { get; set; }
		[XmlElement(ElementName = "nomenclature")]
		public string Nomenclature { get; set; }
		[XmlElement(ElementName = "element")]
		public Element Element { get; set; }
	}

	[XmlRoot(ElementName = "file")]
	public class File
	{
		/// <summary>
		/// Attribute names match case-sensitively, so this one needs a capital L in the XML. Like
		/// every attribute here, it is read with no namespace.
		/// </summary>
		[XmlAttribute(AttributeName = "Location")]
		public string Location { get; set; }
		[XmlAttribute(AttributeName = "href")]
		public string Href { get; set; }
	}

	[XmlRoot(ElementName = "format")]
	public class Format
	{
		[XmlElement(ElementName = "name")]
		public string Name { get; set; }
		[XmlElement(ElementName = "mime")]
		public string Mime { get; set; }
	}

	[XmlRoot(ElementName = "doc")]
	public class Doc
	{
		[XmlElement(ElementName = "sequence_number")]
		public int SequenceNumber { get; set; }
		[XmlElement(ElementName = "nomenclature")]
		public string Nomenclature { get; set; }
		[XmlElement(ElementName = "usage")]
		public int Usage { get; set; }
		[XmlElement(ElementName = "file")]
		public File File { get; set; }
		[XmlElement(ElementName = "md5")]
		public string Md5 { get; set; }
		/// <summary>
		/// An int, so a file size above int.MaxValue cannot be read.
		/// </summary>
		[XmlElement(ElementName = "filesize")]
		public int Filesize { get; set; }
		[XmlElement(ElementName = "format")]
		public Format Format { get; set; }
		[XmlElement(ElementName = "datetimecreated")]
		public DateTime Datetimecreated { get; set; }
		[XmlElement(ElementName = "note")]
		public string Note { get; set; }
	}

	[XmlRoot(ElementName = "metadigit")]
	public class Metadigit
	{
		[XmlElement(ElementName = "gen")]
		public Gen Gen { get; set; }
		[XmlElement(ElementName = "bib")]
		public Bib Bib { get; set; }
		[XmlElement(ElementName = "stru")]
		public Stru Stru { get; set; }
		/// <summary>
		/// Marked XmlElement and not XmlArray, so each doc element sits directly under metadigit
		/// with no wrapper. Every repeated doc element is added to this list in document order.
		/// </summary>
		[XmlElement(ElementName = "doc")]
		public List<Doc> Doc { get; set; }
	}

	[XmlRoot(ElementName = "documentary_unit")]
	public class DocumentaryUnit
	{
		[XmlElement(ElementName = "metadata")]
		public Metadata Metadata { get; set; }
		[XmlElement(ElementName = "metadigit")]
		public Metadigit Metadigit { get; set; }
	}

	[XmlRoot(ElementName = "desktop_assignment")]
	public class DesktopAssignment
	{
		[XmlElement(ElementName = "type")]
		public int Type { get; set; }
		[XmlElement(ElementName = "owners")]
		public Owners Owners { get; set; }
		[XmlElement(ElementName = "external_action_uri")]
		public ExternalActionUri ExternalActionUri { get; set; }
		/// <summary>
		/// A documentary_unit again holds a metadata element, which can in turn contain another
		/// desktop_assignment.
		/// </summary>
		[XmlElement(ElementName = "documentary_unit")]
		public DocumentaryUnit DocumentaryUnit { get; set; }
		/// <summary>
		/// These attributes bind only to unqualified attributes with exactly these local names.
		/// </summary>
		[XmlAttribute(AttributeName = "dc")]
		public string Dc { get; set; }
		[XmlAttribute(AttributeName = "du")]
		public string Du { get; set; }
		[XmlAttribute(AttributeName = "dcterm")]
		public string Dcterm { get; set; }
		[XmlAttribute(AttributeName = "xsi")]
		public string Xsi { get; set; }
		[XmlAttribute(AttributeName = "xlink")]
		public string Xlink { get; set; }
		[XmlAttribute(AttributeName = "niso")]
		public string Niso { get; set; }
		[XmlAttribute(AttributeName = "mag")]
		public string Mag { get; set; }
		[XmlAttribute(AttributeName = "da")]
		public string Da { get; set; }
		[XmlText]
		public string Text { get; set; }
	}

	[XmlRoot(ElementName = "record")]
	public class Record
	{
		[XmlElement(ElementName = "header")]
		public Header Header { get; set; }
		[XmlElement(ElementName = "metadata")]
		public Metadata Metadata { get; set; }
	}

	[XmlRoot(ElementName = "register")]
	public class Register
	{
		[XmlElement(ElementName = "record")]
		public Record Record { get; set; }
	}
	/// <summary>
	/// The type to pass to XmlSerializer when reading a whole response. Its XmlRoot name must match
	/// the outer element, WServer, including case.
	/// </summary>
	[XmlRoot(ElementName = "WServer")]
	public class WServer
	{
		/// <summary>
		/// Must hold a valid xsd:dateTime string, or reading the whole response fails.
		/// </summary>
		[XmlElement(ElementName = "responseDate")]
		public DateTime ResponseDate { get; set; }
		[XmlElement(ElementName = "request")]
		public Request Request { get; set; }
		[XmlElement(ElementName = "register")]
		public Register Register { get; set; }
	}

}
