/*
 * Defines the XmlSerializer shapes for a request body whose root is desktop_assignment. The root
 * holds a type code, owners, error and update URIs, and a documentary_unit. That unit pairs a
 * metadata block (subject, classification levels, owners, xml reference) with a metadigit block of
 * gen, bib and stru sections and a list of doc entries. Every element and attribute states its
 * namespace explicitly, so the output mixes several prefixed vocabularies.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace School.Net.Protocollazione.Providers.PaDoc.ModelRequest
{
	/// <summary>
	/// The owner element here is in the da namespace and is used by DesktopAssignment. OwnersM has
	/// the same element name in the du namespace for Metadata. Two classes are needed because
	/// XmlSerializer matches on name plus namespace.
	/// </summary>
	[XmlRoot(ElementName = "owners", Namespace = "http://da.cityhall.example")]
	public class Owners
	{
		[XmlElement(ElementName = "owner", Namespace = "http://da.cityhall.example")]
		public string Owner;
	}

	/// <summary>
	/// Holds two URI strings written as error and update child elements; a null field is left out
	/// of the output.
	/// </summary>
	[XmlRoot(ElementName = "external_action_uri", Namespace = "http://da.cityhall.example")]
	public class ExternalActionUri
	{
		[XmlElement(ElementName = "error", Namespace = "http://da.cityhall.example")]
		public string Error;
		[XmlElement(ElementName = "update", Namespace = "http://da.cityhall.example")]
		public string Update;
	}

	[XmlRoot(ElementName = "classification", Namespace = "http://du.cityhall.example")]
	public class Classification
	{
		/// <summary>
		/// Each list item becomes its own level element directly under classification, with no
		/// wrapper. A list of two strings writes two sibling level elements, and a null list writes
		/// none.
		/// </summary>
		[XmlElement(ElementName = "level", Namespace = "http://du.cityhall.example")]
		public List<string> Level;
	}

	[XmlRoot(ElementName = "xml", Namespace = "http://du.cityhall.example")]
	public class Xml
	{
		/// <summary>
		/// An empty namespace keeps both attributes unqualified, so they carry no prefix even
		/// though the element itself is in the du namespace.
		/// </summary>
		[XmlAttribute(AttributeName = "type", Namespace = "")]
		public string Type;
		[XmlAttribute(AttributeName = "uri", Namespace = "")]
		public string Uri;
	}

	[XmlRoot(ElementName = "metadata", Namespace = "http://du.cityhall.example")]
	public class Metadata
	{
		[XmlElement(ElementName = "subject_id", Namespace = "http://du.cityhall.example")]
		public string SubjectId;
		[XmlElement(ElementName = "classification", Namespace = "http://du.cityhall.example")]
		public Classification Classification;
		/// <summary>
		/// Uses OwnersM rather than Owners, so owner is written in the du namespace like the rest
		/// of this block.
		/// </summary>
		[XmlElement(ElementName = "owners", Namespace = "http://du.cityhall.example")]
		public OwnersM Owners;
		[XmlElement(ElementName = "xml", Namespace = "http://du.cityhall.example")]
		public Xml Xml;
	}

	[XmlRoot(ElementName = "gen", Namespace = "http://www.iccu.sbn.it/metaAG1.pdf")]
	public class Gen
	{
		[XmlElement(ElementName = "stprog", Namespace = "http://www.iccu.sbn.it/metaAG1.pdf")]
		public string Stprog;
		[XmlElement(ElementName = "agency", Namespace = "http://www.iccu.sbn.it/metaAG1.pdf")]
		public string Agency;
		/// <summary>
		/// As an int this is always written, as 0 when never set, unlike the string fields, which
		/// are skipped when null.
		/// </summary>
		[XmlElement(ElementName = "access_rights", Namespace = "http://www.iccu.sbn.it/metaAG1.pdf")]
		public int AccessRights;
		/// <summary>
		/// Creation and LastUpdate are plain strings, so the caller supplies the exact date text
		/// and nothing here formats or checks it.
		/// </summary>
		[XmlAttribute(AttributeName = "creation", Namespace = "")]
		public string Creation;
		[XmlAttribute(AttributeName = "last_update", Namespace = "")]
		public string LastUpdate;
		/// <summary>
		/// XmlText lets free text sit beside the child elements; it is emitted only when non-null.
		/// </summary>
		[XmlText]
		public string Text;
	}

	[XmlRoot(ElementName = "owners", Namespace = "http://du.cityhall.example")]
	public class OwnersM
	{
		[XmlElement(ElementName = "owner", Namespace = "http://du.cityhall.example")]
		public string Owner;
	}

	[XmlRoot(ElementName = "bib", Namespace = "http://www.iccu.sbn.it/metaAG1.pdf")]
	public class Bib
	{
		/// <summary>
		/// The five bib children use the Dublin Core element namespace, not the namespace of bib
		/// itself. Identifier is an int, so it is always written and can only carry a number.
		/// </summary>
		[XmlElement(ElementName = "identifier", Namespace = "http://purl.org/dc/elements/1.1/")]
		public int Identifier;
		[XmlElement(ElementName = "title", Namespace = "http://purl.org/dc/elements/1.1/")]
		public string Title;
		[XmlElement(ElementName = "description", Namespace = "http://purl.org/dc/elements/1.1/")]
		public string Description;
		[XmlElement(ElementName = "subject", Namespace = "http://purl.org/dc/elements/1.1/")]
		public string Subject;
		[XmlElement(ElementName = "language", Namespace = "http://purl.org/dc/elements/1.1/")]
		public string Language;
		[XmlAttribute(AttributeName = "level", Namespace = "")]
		public string Level;
		[XmlText]
		public string Text;
	}

	[XmlRoot(ElementName = "start", Namespace = "http://www.iccu.sbn.it/metaAG1.pdf")]
	public class Start
	{
		/// <summary>
		/// Start and Stop carry sequence_number as an attribute, while Stru and Doc write it as a
		/// child element; reading back needs the matching form.
		/// </summary>
		[XmlAttribute(AttributeName = "sequence_number", Namespace = "")]
		public int SequenceNumber;
	}

	[XmlRoot(ElementName = "stop", Namespace = "http://www.iccu.sbn.it/metaAG1.pdf")]
	public class Stop
	{
		[XmlAttribute(AttributeName = "sequence_number", Namespace = "")]
		public int SequenceNumber;
	}

	[XmlRoot(ElementName = "element", Namespace = "http://www.iccu.sbn.it/metaAG1.pdf")]
	public class Element
	{
		[XmlElement(ElementName = "resource", Namespace = "http://www.iccu.sbn.it/metaAG1.pdf")]
		public string Resource;
		[XmlElement(ElementName = "start", Namespace = "http://www.iccu.sbn.it/metaAG1.pdf")]
		public Start Start;
		[XmlElement(ElementName = "stop", Namespace = "http://www.iccu.sbn.it/metaAG1.pdf")]
		public Stop Stop;
	}

	[XmlRoot(ElementName = "stru", Namespace = "http://www.iccu.sbn.it/metaAG1.pdf")]
	public class Stru
	{
		[XmlElement(ElementName = "sequence_number", Namespace = "http://www.iccu.sbn.it/metaAG1.pdf")]
		public int SequenceNumber;
		[XmlElement(ElementName = "nomenclature", Namespace = "http://www.iccu.sbn.it/metaAG1.pdf")]
		public string Nomenclature;
		/// <summary>
		/// A single field, so only one element entry can be represented under stru.
		/// </summary>
		[XmlElement(ElementName = "element", Namespace = "http://www.iccu.sbn.it/metaAG1.pdf")]
		public Element Element;
	}



	[XmlRoot(ElementName = "file", Namespace = "http://www.iccu.sbn.it/metaAG1.pdf")]
	public class File
	{

		[XmlAttribute(AttributeName = "Location", Namespace = "")]
		public string Location;
		/// <summary>
		/// The attribute is qualified by its own namespace, so the serializer writes it with a
		/// prefix bound to that URI rather than as a bare href.
		/// </summary>
		[XmlAttribute(AttributeName = "href", Namespace = "http://www.w3.org/TR/xlink")]
		public string Href;
	}

	[XmlRoot(ElementName = "format", Namespace = "http://www.iccu.sbn.it/metaAG1.pdf")]
	public class Format
	{
		/// <summary>
		/// The format children belong to a different namespace from their format parent, so each is
		/// written prefixed.
		/// </summary>
		[XmlElement(ElementName = "name", Namespace = "http://www.niso.org/pdfs/DataDict.pdf")]
		public string Name;
		[XmlElement(ElementName = "mime", Namespace = "http://www.niso.org/pdfs/DataDict.pdf")]
		public string Mime;
		[XmlElement(ElementName = "compression", Namespace = "http://www.niso.org/pdfs/DataDict.pdf")]
		public string Compression;
	}

	[XmlRoot(ElementName = "doc", Namespace = "http://www.iccu.sbn.it/metaAG1.pdf")]
	public class Doc
	{
		[XmlElement(ElementName = "sequence_number", Namespace = "http://www.iccu.sbn.it/metaAG1.pdf")]
		public int SequenceNumber;
		[XmlElement(ElementName = "nomenclature", Namespace = "http://www.iccu.sbn.it/metaAG1.pdf")]
		public string Nomenclature;
		/// <summary>
		/// SequenceNumber, Usage and Filesize are ints, so all three are always written, as 0 when
		/// unset. A file size above int.MaxValue (2,147,483,647 bytes) cannot be held.
		/// </summary>
		[XmlElement(ElementName = "usage", Namespace = "http://www.iccu.sbn.it/metaAG1.pdf")]
		public int Usage;
		[XmlElement(ElementName = "file", Namespace = "http://www.iccu.sbn.it/metaAG1.pdf")]
		public File File;
		[XmlElement(ElementName = "md5", Namespace = "http://www.iccu.sbn.it/metaAG1.pdf")]
		public string Md5;
		[XmlElement(ElementName = "filesize", Namespace = "http://www.iccu.sbn.it/metaAG1.pdf")]
		public int Filesize;
		[XmlElement(ElementName = "format", Namespace = "http://www.iccu.sbn.it/metaAG1.pdf")]
		public Format Format;
		/// <summary>
		/// Written in xs:dateTime form; an unset value still appears, as 0001-01-01T00:00:00.
		/// </summary>
		[XmlElement(ElementName = "datetimecreated", Namespace = "http://www.iccu.sbn.it/metaAG1.pdf")]
		public DateTime Datetimecreated;
		[XmlElement(ElementName = "note", Namespace = "http://www.iccu.sbn.it/metaAG1.pdf")]
		public string Note;
	}

	[XmlRoot(ElementName = "metadigit", Namespace = "http://www.iccu.sbn.it/metaAG1.pdf")]
	public class Metadigit
	{
		[XmlElement(ElementName = "gen", Namespace = "http://www.iccu.sbn.it/metaAG1.pdf")]
		public Gen Gen;
		[XmlElement(ElementName = "bib", Namespace = "http://www.iccu.sbn.it/metaAG1.pdf")]
		public Bib Bib;
		[XmlElement(ElementName = "stru", Namespace = "http://www.iccu.sbn.it/metaAG1.pdf")]
		public Stru Stru;
		/// <summary>
		/// Each Doc becomes a sibling doc element, in list order.
		/// </summary>
		[XmlElement(ElementName = "doc", Namespace = "http://www.iccu.sbn.it/metaAG1.pdf")]
		public List<Doc> Doc;
	}

	[XmlRoot(ElementName = "documentary_unit", Namespace = "http://du.cityhall.example")]
	public class DocumentaryUnit
	{
		[XmlElement(ElementName = "metadata", Namespace = "http://du.cityhall.example")]
		public Metadata Metadata;
		/// <summary>
		/// metadigit is in a different namespace from its documentary_unit parent, so the prefix
		/// switches here.
		/// </summary>
		[XmlElement(ElementName = "metadigit", Namespace = "http://www.iccu.sbn.it/metaAG1.pdf")]
		public Metadigit Metadigit;
	}

	[XmlRoot(ElementName = "desktop_assignment", Namespace = "http://da.cityhall.example")]
	public class DesktopAssignment
	{
		[XmlElement(ElementName = "type", Namespace = "http://da.cityhall.example")]
		public int Type;

		[XmlElement(ElementName = "owners", Namespace = "http://da.cityhall.example")]
		public Owners Owners;
		[XmlElement(ElementName = "external_action_uri", Namespace = "http://da.cityhall.example")]
		public ExternalActionUri ExternalActionUri;
		[XmlElement(ElementName = "documentary_unit", Namespace = "http://du.cityhall.example")]
		public DocumentaryUnit DocumentaryUnit;
		[XmlAttribute(AttributeName = "xmlns", Namespace = "")]
		public string Xmlns;
		/// <summary>
		/// The attributes from Da to Xsi are in the reserved xmlns namespace. Each is therefore
		/// written as a namespace declaration such as xmlns:da, whose value is the URI bound to
		/// that prefix. Leaving one null omits that declaration.
		/// </summary>
		[XmlAttribute(AttributeName = "da", Namespace = "http://www.w3.org/2000/xmlns/")]
		public string Da;
		[XmlAttribute(AttributeName = "du", Namespace = "http://www.w3.org/2000/xmlns/")]
		public string Du;
		[XmlAttribute(AttributeName = "dcterm", Namespace = "http://www.w3.org/2000/xmlns/")]
		public string Dcterm;
		[XmlAttribute(AttributeName = "dc", Namespace = "http://www.w3.org/2000/xmlns/")]
		public string Dc;
		[XmlAttribute(AttributeName = "mag", Namespace = "http://www.w3.org/2000/xmlns/")]
		public string Mag;
		[XmlAttribute(AttributeName = "niso", Namespace = "http://www.w3.org/2000/xmlns/")]
		public string Niso;
		[XmlAttribute(AttributeName = "xlink", Namespace = "http://www.w3.org/2000/xmlns/")]
		public string Xlink;
		[XmlAttribute(AttributeName = "xsi", Namespace = "http://www.w3.org/2000/xmlns/")]
		public string Xsi;
		[XmlAttribute(AttributeName = "version", Namespace = "")]
		public string Version;
		/// <summary>
		/// schemaLocation is qualified by the XML Schema instance namespace; its string is written
		/// unchanged.
		/// </summary>
		[XmlAttribute(AttributeName = "schemaLocation", Namespace = "http://www.w3.org/2001/XMLSchema-instance")]
		public string SchemaLocation;
		[XmlText]
		public string Text;
	}
}
