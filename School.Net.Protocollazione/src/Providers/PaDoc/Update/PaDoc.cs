#pragma warning disable 1591

namespace School.Net.Protocollazione.Providers.PaDoc.Update
{
    using System.Xml.Serialization;
    using School.Net.Protocollazione.Providers.PaDoc.ModelResponse;

    /// <summary>
    /// Each level child becomes one int, in document order, with no wrapper element. A level whose
    /// text is not an integer makes deserialization throw. Metadata in this namespace binds to this
    /// class, not to the identical one in ModelResponse, because C# looks up a namespace's own
    /// types before its using directives.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute(ElementName = "classification")]
    public class Classification
    {
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "level")]
        public System.Collections.Generic.List<int> Level { get; set; }
    }

    /// <summary>
    /// This is the registration identifier inside the embedded Segnatura. NumeroRegistrazione and
    /// DataRegistrazione are value types, so the serializer always writes them, as 0 and
    /// DateTime.MinValue if never set. Reading text that does not parse as an integer or an XML
    /// date-time throws.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute(ElementName = "Identificatore")]
    public class Identificatore
    {
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "CodiceAmministrazione")]
        public string CodiceAmministrazione { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "CodiceAOO")]
        public string CodiceAOO { get; set; }

        /// <summary>
        /// The value is parsed as an integer, so leading zeros do not survive a round trip. Text
        /// 0000123 is read as 123 and written back as 123.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "NumeroRegistrazione")]
        public int NumeroRegistrazione { get; set; }

        /// <summary>
        /// The serializer parses this with XML Schema date-time rules, not with the current
        /// culture. Text in any other layout makes reading fail, and the Segnatura group's copy of
        /// this class keeps the same element as a string instead.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "DataRegistrazione")]
        public System.DateTime DataRegistrazione { get; set; }
    }

    /// <summary>
    /// Every part of the address is kept as raw text, so no value here can fail to parse. Toponimo
    /// is a plain string here, so a dug attribute on it is dropped, unlike in the Segnatura group's
    /// class.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute(ElementName = "IndirizzoPostale")]
    public class IndirizzoPostale
    {
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Toponimo")]
        public string Toponimo { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Civico")]
        public string Civico { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "CAP")]
        public string CAP { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Comune")]
        public string Comune { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Provincia")]
        public string Provincia { get; set; }
    }

    /// <summary>
    /// Child elements, the tipo attribute and Text are all read from one element. Text collects the
    /// character data that sits directly inside UnitaOrganizzativa, outside its child elements.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute(ElementName = "UnitaOrganizzativa")]
    public class UnitaOrganizzativa
    {
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Denominazione")]
        public string Denominazione { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "IndirizzoPostale")]
        public IndirizzoPostale IndirizzoPostale { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "tipo")]
        public string Tipo { get; set; }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Text { get; set; }
    }

    /// <summary>
    /// The organisational unit is a single element, not a list. If the element is missing,
    /// UnitaOrganizzativa stays null after reading, so callers must check before going down into
    /// it.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute(ElementName = "Amministrazione")]
    public class Amministrazione
    {
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Denominazione")]
        public string Denominazione { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "CodiceAmministrazione")]
        public string CodiceAmministrazione { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "UnitaOrganizzativa")]
        public UnitaOrganizzativa UnitaOrganizzativa { get; set; }
    }

    [System.Xml.Serialization.XmlRootAttribute(ElementName = "AOO")]
    public class AOO
    {
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Denominazione")]
        public string Denominazione { get; set; }
    }

    /// <summary>
    /// Holds the sender's administration and its AOO. Either one is null when its element is absent
    /// from the input.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute(ElementName = "Mittente")]
    public class Mittente
    {
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Amministrazione")]
        public Amministrazione Amministrazione { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "AOO")]
        public AOO AOO { get; set; }
    }

    /// <summary>
    /// IndirizzoTelematico is plain text here, so any attributes on that element are ignored when
    /// reading. The Segnatura group models the same element as a class with a tipo attribute.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute(ElementName = "Origine")]
    public class Origine
    {
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "IndirizzoTelematico")]
        public string IndirizzoTelematico { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Mittente")]
        public Mittente Mittente { get; set; }
    }

    /// <summary>
    /// Only the recipient's name is mapped. Any other children of Destinatario are skipped when
    /// reading.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute(ElementName = "Destinatario")]
    public class Destinatario
    {
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Denominazione")]
        public string Denominazione { get; set; }
    }

    /// <summary>
    /// confermaRicezione is kept as the raw attribute string, so any value is accepted, not only
    /// true or false. Text takes character data placed directly inside the element.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute(ElementName = "Destinazione")]
    public class Destinazione
    {
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "IndirizzoTelematico")]
        public string IndirizzoTelematico { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Destinatario")]
        public Destinatario Destinatario { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "confermaRicezione")]
        public string ConfermaRicezione { get; set; }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Text { get; set; }
    }

    /// <summary>
    /// The element's text is itself the int, through XmlText, and nome is its attribute. For
    /// example, Livello with nome x and text 3 gives Nome "x" and Text 3. Empty or non-numeric text
    /// makes reading throw.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute(ElementName = "Livello")]
    public class Livello
    {
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "nome")]
        public string Nome { get; set; }

        [System.Xml.Serialization.XmlTextAttribute()]
        public int Text { get; set; }
    }

    /// <summary>
    /// Repeated Livello children collect into the list in the order they appear. Both Intestazione
    /// and Documento reuse this type for their classification.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute(ElementName = "Classifica")]
    public class Classifica
    {
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "CodiceAmministrazione")]
        public string CodiceAmministrazione { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "CodiceAOO")]
        public string CodiceAOO { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Denominazione")]
        public string Denominazione { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Livello")]
        public System.Collections.Generic.List<Livello> Livello { get; set; }
    }

    /// <summary>
    /// The header of the embedded Segnatura. Riservato, Oggetto and Note are free text, while
    /// Identificatore carries the parsed number and date.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute(ElementName = "Intestazione")]
    public class Intestazione
    {
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Identificatore")]
        public Identificatore Identificatore { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Origine")]
        public Origine Origine { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Destinazione")]
        public Destinazione Destinazione { get; set; }

        /// <summary>
        /// Kept as a string, so any flag value passes through unchanged.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Riservato")]
        public string Riservato { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Oggetto")]
        public string Oggetto { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Classifica")]
        public Classifica Classifica { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Note")]
        public string Note { get; set; }
    }

    /// <summary>
    /// Id is an int attribute, so it is always written, as 0 if unset, and must parse as an integer
    /// when read. The nome and tipoRiferimento attributes stay strings. Text keeps any character
    /// data sitting directly inside the element.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute(ElementName = "Documento")]
    public class Documento
    {
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "TitoloDocumento")]
        public string TitoloDocumento { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Classifica")]
        public Classifica Classifica { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "nome")]
        public string Nome { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "id")]
        public int Id { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "tipoRiferimento")]
        public string TipoRiferimento { get; set; }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Text { get; set; }
    }

    /// <summary>
    /// Each Documento child directly under Allegati becomes one list entry, in document order.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute(ElementName = "Allegati")]
    public class Allegati
    {
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Documento")]
        public System.Collections.Generic.List<Documento> Documento { get; set; }
    }

    [System.Xml.Serialization.XmlRootAttribute(ElementName = "Descrizione")]
    public class Descrizione
    {
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Documento")]
        public Documento Documento { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Allegati")]
        public Allegati Allegati { get; set; }
    }

    /// <summary>
    /// versione is declared DateTime, so the attribute must parse as an XML date-time when read.
    /// lang has no namespace here, so it matches only an unprefixed lang attribute. It does not
    /// match xml:lang, which the Segnatura group's class maps.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute(ElementName = "Segnatura")]
    public class Segnatura
    {
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Intestazione")]
        public Intestazione Intestazione { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Descrizione")]
        public Descrizione Descrizione { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "versione")]
        public System.DateTime Versione { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "lang")]
        public string Lang { get; set; }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Text { get; set; }
    }

    /// <summary>
    /// Carries the embedded Segnatura as a child element, plus a type attribute and loose text. Its
    /// shape differs from ModelResponse.Xml, which maps only the type and uri attributes.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute(ElementName = "xml")]
    public class Xml
    {
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Segnatura")]
        public Segnatura Segnatura { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "type")]
        public string Type { get; set; }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Text { get; set; }
    }

    /// <summary>
    /// Both Record and DocumentaryUnit reach this type. It in turn reaches Registration, whose
    /// DocumentaryUnit holds another Metadata. The type graph is therefore recursive, and only the
    /// incoming XML decides how deep the nesting goes.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute(ElementName = "metadata")]
    public class Metadata
    {
        /// <summary>
        /// The value must be an integer. It is written as 0 when never set, because int cannot be
        /// left out.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "subject_id")]
        public int SubjectId { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "classification")]
        public Classification Classification { get; set; }

        /// <summary>
        /// Resolves to ModelResponse.Owners through the using directive, since this namespace
        /// declares no Owners of its own.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "owners")]
        public Owners Owners { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "xml")]
        public Xml Xml { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "registration")]
        public Registration Registration { get; set; }
    }

    /// <summary>
    /// creation and last_update are DateTime attributes and access_rights is an int element. All
    /// three must parse when reading and are always emitted when writing. Stprog and Agency stay
    /// raw text.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute(ElementName = "gen")]
    public class Gen
    {
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "stprog")]
        public string Stprog { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "agency")]
        public string Agency { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "access_rights")]
        public int AccessRights { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "creation")]
        public System.DateTime Creation { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "last_update")]
        public System.DateTime LastUpdate { get; set; }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Text { get; set; }
    }

    /// <summary>
    /// identifier is read as an XML double, so text with letters makes reading throw. Integer text
    /// longer than double precision, roughly fifteen significant digits, loses its last digits.
    /// subject is parsed as a date-time, and level is an attribute kept as text.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute(ElementName = "bib")]
    public class Bib
    {
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "identifier")]
        public double Identifier { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "title")]
        public string Title { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "description")]
        public string Description { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "subject")]
        public System.DateTime Subject { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "language")]
        public string Language { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "level")]
        public string Level { get; set; }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Text { get; set; }
    }

    /// <summary>
    /// sequence_number must parse as an int here. The same attribute on Stop is kept as text, so an
    /// empty value is accepted there but makes reading throw here.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute(ElementName = "start")]
    public class Start
    {
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "sequence_number")]
        public int SequenceNumber { get; set; }
    }

    /// <summary>
    /// The attribute stays a string, so any text, including an empty one, is accepted as is.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute(ElementName = "stop")]
    public class Stop
    {
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "sequence_number")]
        public string SequenceNumber { get; set; }
    }

    /// <summary>
    /// Holds a resource reference as text, with optional start and stop markers. Each marker is
    /// null when its element is absent.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute(ElementName = "element")]
    public class Element
    {
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "resource")]
        public string Resource { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "start")]
        public Start Start { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "stop")]
        public Stop Stop { get; set; }
    }

    /// <summary>
    /// sequence_number must be an integer. element appears once, so only a single Element is
    /// mapped.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute(ElementName = "stru")]
    public class Stru
    {
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "sequence_number")]
        public int SequenceNumber { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "nomenclature")]
        public string Nomenclature { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "element")]
        public Element Element { get; set; }
    }

    /// <summary>
    /// Only two attributes are mapped. Attribute names are matched case-sensitively, so Location
    /// must appear with a capital L. Inside this namespace, File refers to this class rather than
    /// to System.IO.File.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute(ElementName = "file")]
    public class File
    {
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "Location")]
        public string Location { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "href")]
        public string Href { get; set; }
    }

    /// <summary>
    /// Names the file's format, MIME type and compression as free text.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute(ElementName = "format")]
    public class Format
    {
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "name")]
        public string Name { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "mime")]
        public string Mime { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "compression")]
        public string Compression { get; set; }
    }

    /// <summary>
    /// Describes one file of the digitised unit. sequence_number and usage must be integers and
    /// datetimecreated a date-time, or reading throws. md5 and filesize stay text, so their content
    /// is not checked.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute(ElementName = "doc")]
    public class Doc
    {
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "sequence_number")]
        public int SequenceNumber { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "nomenclature")]
        public string Nomenclature { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "usage")]
        public int Usage { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "file")]
        public File File { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "md5")]
        public string Md5 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "filesize")]
        public string Filesize { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "format")]
        public Format Format { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "datetimecreated")]
        public System.DateTime Datetimecreated { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "note")]
        public string Note { get; set; }
    }

    /// <summary>
    /// doc repeats, and each occurrence becomes one list entry in document order. gen, bib and stru
    /// each map a single element.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute(ElementName = "metadigit")]
    public class Metadigit
    {
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "gen")]
        public Gen Gen { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "bib")]
        public Bib Bib { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "stru")]
        public Stru Stru { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "doc")]
        public System.Collections.Generic.List<Doc> Doc { get; set; }
    }

    /// <summary>
    /// A documentary unit pairs its own Metadata, which can nest further registrations, with the
    /// metadigit description of its files.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute(ElementName = "documentary_unit")]
    public class DocumentaryUnit
    {
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "metadata")]
        public Metadata Metadata { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "metadigit")]
        public Metadigit Metadigit { get; set; }
    }

    /// <summary>
    /// The attributes from reg through xsi, plus version and schemaLocation, are declared with no
    /// namespace. They bind only to unprefixed attributes with exactly those names and are kept as
    /// raw strings. Type is a child element, not an attribute.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute(ElementName = "registration")]
    public class Registration
    {
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "type")]
        public string Type { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "owners")]
        public Owners Owners { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "documentary_unit")]
        public DocumentaryUnit DocumentaryUnit { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "xmlns")]
        public string Xmlns { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "reg")]
        public string Reg { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "du")]
        public string Du { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "dcterm")]
        public string Dcterm { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "dc")]
        public string Dc { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "mag")]
        public string Mag { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "niso")]
        public string Niso { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "xlink")]
        public string Xlink { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "xsi")]
        public string Xsi { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "version")]
        public string Version { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "schemaLocation")]
        public string SchemaLocation { get; set; }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Text { get; set; }
    }

    /// <summary>
    /// Header comes from ModelResponse through the using directive, and Metadata is this
    /// namespace's own class.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute(ElementName = "record")]
    public class Record
    {
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "header")]
        public Header Header { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "metadata")]
        public Metadata Metadata { get; set; }
    }

    /// <summary>
    /// The insert element wraps exactly one record.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute(ElementName = "insert")]
    public class Insert
    {
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "record")]
        public Record Record { get; set; }
    }

    /// <summary>
    /// Root of the update response. responseDate is kept as a string, unlike the DateTime members
    /// elsewhere, so any text is accepted. Request comes from ModelResponse.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute(ElementName = "WServer")]
    public class WServer
    {
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "responseDate")]
        public string ResponseDate { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "request")]
        public Request Request { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "insert")]
        public Insert Insert { get; set; }
    }

    /// <summary>
    /// Plain holder of three strings with no serialization attributes. If passed to XmlSerializer,
    /// the class and property names themselves become the element names.
    /// </summary>
    public class UpdateResponseDetails
    {
        public string NumeroProtocollo { get; set; }
        
        public string DataProtocollo { get; set; }

        public string CodiceUnivocoPratica { get; set; }
    }
}

namespace School.Net.Protocollazione.Providers.PaDoc.Segnatura
{
    using System.Xml.Serialization;

    /// <summary>
    /// This group uses public fields instead of properties, and XmlSerializer treats both the same
    /// way. Namespace = "" keeps the element unqualified. DataRegistrazione is a string here, so it
    /// is written exactly as assigned, with no date formatting or parsing.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute(ElementName = "Identificatore", Namespace = "")]
    public class Identificatore
    {

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "CodiceAmministrazione", Namespace = "")]
        public string CodiceAmministrazione;

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "CodiceAOO", Namespace = "")]
        public string CodiceAOO;

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "NumeroRegistrazione", Namespace = "")]
        public int NumeroRegistrazione;

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "DataRegistrazione", Namespace = "")]
        public string DataRegistrazione;
    }

    /// <summary>
    /// Pairs a tipo attribute with the address as element text. Origine, Destinazione, Risposta and
    /// Amministrazione all reuse this type.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute(ElementName = "IndirizzoTelematico", Namespace = "")]
    public class IndirizzoTelematico
    {

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "tipo", Namespace = "")]
        public string Tipo;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Text;
    }

    [System.Xml.Serialization.XmlRootAttribute(ElementName = "Persona", Namespace = "")]
    public class Persona
    {

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Denominazione", Namespace = "")]
        public string Denominazione;
    }

    /// <summary>
    /// Toponimo is an element with a dug attribute and its name as text, not a plain string as in
    /// the update group.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute(ElementName = "Toponimo", Namespace = "")]
    public class Toponimo
    {

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "dug", Namespace = "")]
        public string Dug;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Text;
    }

    [System.Xml.Serialization.XmlRootAttribute(ElementName = "IndirizzoPostale", Namespace = "")]
    public class IndirizzoPostale
    {

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Toponimo", Namespace = "")]
        public Toponimo Toponimo;

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Civico", Namespace = "")]
        public string Civico;

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "CAP", Namespace = "")]
        public string CAP;

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Comune", Namespace = "")]
        public string Comune;

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Provincia", Namespace = "")]
        public string Provincia;
    }

    /// <summary>
    /// Unlike the update group, the administration here can carry a Persona and both a postal and a
    /// telematic address, but it has no CodiceAmministrazione or UnitaOrganizzativa.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute(ElementName = "Amministrazione", Namespace = "")]
    public class Amministrazione
    {

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Denominazione", Namespace = "")]
        public string Denominazione;

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Persona", Namespace = "")]
        public Persona Persona;

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "IndirizzoPostale", Namespace = "")]
        public IndirizzoPostale IndirizzoPostale;

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "IndirizzoTelematico", Namespace = "")]
        public IndirizzoTelematico IndirizzoTelematico;
    }

    /// <summary>
    /// Declared as object, so the serializer does not read it as a string. Without an xsi:type in
    /// the XML, it yields XML nodes rather than text. When written, a string value gets an xsi:type
    /// attribute added.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute(ElementName = "AOO", Namespace = "")]
    public class AOO
    {

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Denominazione", Namespace = "")]
        public object Denominazione;
    }

    [System.Xml.Serialization.XmlRootAttribute(ElementName = "Mittente", Namespace = "")]
    public class Mittente
    {

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Amministrazione", Namespace = "")]
        public Amministrazione Amministrazione;

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "AOO", Namespace = "")]
        public AOO AOO;
    }

    [System.Xml.Serialization.XmlRootAttribute(ElementName = "Origine", Namespace = "")]
    public class Origine
    {
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "IndirizzoTelematico", Namespace = "")]
        public IndirizzoTelematico IndirizzoTelematico;

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Mittente", Namespace = "")]
        public Mittente Mittente;
    }

    /// <summary>
    /// Only the telematic address and confermaRicezione are mapped. Any Destinatario child present
    /// in the input is skipped when reading.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute(ElementName = "Destinazione", Namespace = "")]
    public class Destinazione
    {

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "IndirizzoTelematico", Namespace = "")]
        public IndirizzoTelematico IndirizzoTelematico;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "confermaRicezione", Namespace = "")]
        public string ConfermaRicezione;
    }

    /// <summary>
    /// Holds the address to reply to, as a telematic address with its tipo.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute(ElementName = "Risposta", Namespace = "")]
    public class Risposta
    {

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "IndirizzoTelematico", Namespace = "")]
        public IndirizzoTelematico IndirizzoTelematico;
    }

    /// <summary>
    /// Unlike the update group's Intestazione, this one has a Risposta and no Classifica. A
    /// Classifica element in the input is therefore skipped when reading.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute(ElementName = "Intestazione", Namespace = "")]
    public class Intestazione
    {

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Identificatore", Namespace = "")]
        public Identificatore Identificatore;

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Origine", Namespace = "")]
        public Origine Origine;

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Destinazione", Namespace = "")]
        public Destinazione Destinazione;

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Risposta", Namespace = "")]
        public Risposta Risposta;

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Riservato", Namespace = "")]
        public string Riservato;

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Oggetto", Namespace = "")]
        public string Oggetto;

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Note", Namespace = "")]
        public string Note;
    }

    /// <summary>
    /// Adds CollocazioneTelematica as text and has no id attribute or Classifica, so those parts of
    /// the update group's Documento are not carried here.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute(ElementName = "Documento", Namespace = "")]
    public class Documento
    {

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "CollocazioneTelematica", Namespace = "")]
        public string CollocazioneTelematica;

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "TitoloDocumento", Namespace = "")]
        public string TitoloDocumento;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "tipoRiferimento", Namespace = "")]
        public string TipoRiferimento;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "nome", Namespace = "")]
        public string Nome;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Text;
    }

    [System.Xml.Serialization.XmlRootAttribute(ElementName = "Allegati", Namespace = "")]
    public class Allegati
    {

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Documento", Namespace = "")]
        public System.Collections.Generic.List<Documento> Documento;
    }

    [System.Xml.Serialization.XmlRootAttribute(ElementName = "Descrizione", Namespace = "")]
    public class Descrizione
    {

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Documento", Namespace = "")]
        public Documento Documento;

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Allegati", Namespace = "")]
        public Allegati Allegati;
    }

    /// <summary>
    /// lang uses the XML namespace URI, so it binds to the xml:lang attribute. It does not match a
    /// bare lang attribute. There is no versione member here.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute(ElementName = "Segnatura", Namespace = "")]
    public class Segnatura
    {

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Intestazione", Namespace = "")]
        public Intestazione Intestazione;

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Descrizione", Namespace = "")]
        public Descrizione Descrizione;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "lang", Namespace = "http://www.w3.org/XML/1998/namespace")]
        public string Lang;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Text;
    }
}

namespace School.Net.Protocollazione.Providers.PaDoc.ModelResponse
{
    /// <summary>
    /// regtype and verb are raw strings. Pid is typed object, so callers should not assume it holds
    /// a string.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute(ElementName = "request")]
    public class Request
    {
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "regtype")]
        public string Regtype { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "verb")]
        public string Verb { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "pid")]
        public object Pid { get; set; }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Text { get; set; }
    }

    /// <summary>
    /// identifier is typed object and is not read as text. datestamp must parse as an XML
    /// date-time, and it is always written, as DateTime.MinValue if never set.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute(ElementName = "header")]
    public class Header
    {
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "identifier")]
        public object Identifier { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "datestamp")]
        public System.DateTime Datestamp { get; set; }
    }

    /// <summary>
    /// Maps a single owner element, whose text must be an integer.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute(ElementName = "owners")]
    public class Owners
    {
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "owner")]
        public int Owner { get; set; }
    }

    /// <summary>
    /// Both children are kept as plain text. Each stays null when its element is absent.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute(ElementName = "external_action_uri")]
    public class ExternalActionUri
    {
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "error")]
        public string Error { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "update")]
        public string Update { get; set; }
    }

    /// <summary>
    /// Has the same shape as the Classification class in the update namespace. Code inside that
    /// namespace binds to its own copy, not to this one.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute(ElementName = "classification")]
    public class Classification
    {
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "level")]
        public System.Collections.Generic.List<int> Level { get; set; }
    }

    /// <summary>
    /// Maps only the type and uri attributes. Child elements such as an embedded Segnatura are
    /// ignored here, unlike in the update namespace's Xml.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute(ElementName = "xml")]
    public class Xml
    {
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "type")]
        public string Type { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "uri")]
        public string Uri { get; set; }
    }
}
