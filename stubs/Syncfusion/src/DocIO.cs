// Stands in for Syncfusion DocIO (Syncfusion.DocIO, Syncfusion.DocIO.DLS), the Word document model that
// SolmeLor.ReportBuilder opens its .docx templates with, walks, mail-merges and saves.
// Only the members the report builder calls; the document itself is kept by DocumentFormat.OpenXml.
// Sections: the whole body is section 0; AddSection closes it with a section break and adds to the end.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Web;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using W = DocumentFormat.OpenXml.Wordprocessing;

namespace Syncfusion.DocIO
{
    public enum FormatType { Docx, Word2013 }

    public enum HttpContentDisposition { Attachment, InBrowser }
}

namespace Syncfusion.DocIO.DLS
{
    using Syncfusion.DocIO;

    public interface IEntity
    {
        IEntity Clone();
    }

    public interface IWordDocument
    {
    }

    public abstract class TextBodyItem : IEntity
    {
        internal readonly OpenXmlElement Element;

        internal TextBodyItem(OpenXmlElement element)
        {
            Element = element;
        }

        public IEntity Clone()
        {
            return Wrap(Element.CloneNode(true));
        }

        internal static TextBodyItem Wrap(OpenXmlElement element)
        {
            if (element is W.Table table) return new WTable(table);
            if (element is W.Paragraph paragraph) return new WParagraph(paragraph);
            return null;
        }
    }

    public class EntityCollection : IEnumerable
    {
        private readonly OpenXmlCompositeElement owner;

        internal EntityCollection(OpenXmlCompositeElement owner)
        {
            this.owner = owner;
        }

        public int Add(IEntity entity)
        {
            WTextBody.Append(owner, ((TextBodyItem)entity).Element);
            return owner.ChildElements.Count(e => e is W.Paragraph || e is W.Table) - 1;
        }

        public IEnumerator GetEnumerator()
        {
            return owner.ChildElements.Select(TextBodyItem.Wrap).Where(i => i != null).ToList().GetEnumerator();
        }
    }

    public class WTextBody
    {
        internal readonly OpenXmlCompositeElement Element;

        internal WTextBody(OpenXmlCompositeElement element)
        {
            Element = element;
        }

        public EntityCollection ChildEntities => new EntityCollection(Element);

        public WParagraphCollection Paragraphs => new WParagraphCollection(Element);

        // keeps a body's closing section properties last
        internal static void Append(OpenXmlCompositeElement owner, OpenXmlElement child)
        {
            var sectPr = owner.Elements<W.SectionProperties>().LastOrDefault();
            if (sectPr != null) sectPr.InsertBeforeSelf(child);
            else owner.AppendChild(child);
        }
    }

    public class HeaderFooter : WTextBody
    {
        internal HeaderFooter(OpenXmlCompositeElement element) : base(element)
        {
        }
    }

    public class WHeadersFooters
    {
        private readonly WordDocument document;

        internal WHeadersFooters(WordDocument document)
        {
            this.document = document;
        }

        public HeaderFooter Header
        {
            get
            {
                var main = document.Package.MainDocumentPart;
                var sectPr = document.SectionProperties();
                var reference = sectPr.Elements<W.HeaderReference>().FirstOrDefault(r => r.Type == null || r.Type.Value == W.HeaderFooterValues.Default);
                if (reference != null) return new HeaderFooter(((HeaderPart)main.GetPartById(reference.Id)).Header);
                var part = main.AddNewPart<HeaderPart>();
                part.Header = new W.Header();
                sectPr.PrependChild(new W.HeaderReference { Type = W.HeaderFooterValues.Default, Id = main.GetIdOfPart(part) });
                return new HeaderFooter(part.Header);
            }
        }

        public HeaderFooter Footer
        {
            get
            {
                var main = document.Package.MainDocumentPart;
                var sectPr = document.SectionProperties();
                var reference = sectPr.Elements<W.FooterReference>().FirstOrDefault(r => r.Type == null || r.Type.Value == W.HeaderFooterValues.Default);
                if (reference != null) return new HeaderFooter(((FooterPart)main.GetPartById(reference.Id)).Footer);
                var part = main.AddNewPart<FooterPart>();
                part.Footer = new W.Footer();
                var afterHeaders = sectPr.Elements<W.HeaderReference>().LastOrDefault();
                var footerReference = new W.FooterReference { Type = W.HeaderFooterValues.Default, Id = main.GetIdOfPart(part) };
                if (afterHeaders != null) afterHeaders.InsertAfterSelf(footerReference);
                else sectPr.PrependChild(footerReference);
                return new HeaderFooter(part.Footer);
            }
        }
    }

    public interface IWSection
    {
        WTextBody Body { get; }
        WHeadersFooters HeadersFooters { get; }
        IWTableCollection Tables { get; }
        IWParagraph AddParagraph();
    }

    public class WSection : IWSection
    {
        private readonly WordDocument document;

        internal WSection(WordDocument document)
        {
            this.document = document;
        }

        public WTextBody Body => new WTextBody(document.Body);

        public WHeadersFooters HeadersFooters => new WHeadersFooters(document);

        public IWTableCollection Tables => new WTableCollection(document.Body);

        public IWParagraph AddParagraph()
        {
            var paragraph = new W.Paragraph();
            WTextBody.Append(document.Body, paragraph);
            return new WParagraph(paragraph);
        }
    }

    public class WSectionCollection : IEnumerable
    {
        internal readonly List<WSection> Items = new List<WSection>();

        public WSection this[int index] => Items[index];

        public IEnumerator GetEnumerator()
        {
            return Items.GetEnumerator();
        }
    }

    public interface IWTableCollection : IEnumerable
    {
    }

    internal class WTableCollection : IWTableCollection
    {
        private readonly OpenXmlCompositeElement owner;

        internal WTableCollection(OpenXmlCompositeElement owner)
        {
            this.owner = owner;
        }

        public IEnumerator GetEnumerator()
        {
            return owner.Elements<W.Table>().Select(t => new WTable(t)).ToList().GetEnumerator();
        }
    }

    public interface IWTable
    {
        WRowCollection Rows { get; }
        float Width { get; }
    }

    public class WTable : TextBodyItem, IWTable
    {
        internal WTable(W.Table table) : base(table)
        {
        }

        public WRowCollection Rows => new WRowCollection((W.Table)Element);

        // width in points: the sum of the grid columns, else the preferred table width
        public float Width
        {
            get
            {
                var grid = Element.GetFirstChild<W.TableGrid>();
                if (grid != null && grid.Elements<W.GridColumn>().Any())
                    return grid.Elements<W.GridColumn>().Sum(c => float.Parse(c.Width?.Value ?? "0")) / 20f;
                var width = Element.GetFirstChild<W.TableProperties>()?.TableWidth;
                if (width != null && width.Type != null && width.Type.Value == W.TableWidthUnitValues.Dxa)
                    return float.Parse(width.Width.Value) / 20f;
                return 0f;
            }
        }
    }

    public class WRowCollection
    {
        private readonly W.Table table;

        internal WRowCollection(W.Table table)
        {
            this.table = table;
        }

        public WTableRow this[int index] => new WTableRow(table.Elements<W.TableRow>().ElementAt(index));

        public void Clear()
        {
            foreach (var row in table.Elements<W.TableRow>().ToList()) row.Remove();
        }

        public int Add(WTableRow row)
        {
            table.AppendChild(row.Element);
            return table.Elements<W.TableRow>().Count() - 1;
        }
    }

    public class WTableRow
    {
        internal readonly W.TableRow Element;

        public WTableRow(IWordDocument document) : this(new W.TableRow())
        {
        }

        internal WTableRow(W.TableRow row)
        {
            Element = row;
        }

        public WCellCollection Cells => new WCellCollection(Element);
    }

    public class WCellCollection
    {
        private readonly W.TableRow row;

        internal WCellCollection(W.TableRow row)
        {
            this.row = row;
        }

        public WTableCell this[int index] => new WTableCell(row.Elements<W.TableCell>().ElementAt(index));

        public int Add(WTableCell cell)
        {
            row.AppendChild(cell.Element);
            // the table grid follows the cells of its widest row
            if (row.Parent is W.Table table)
            {
                var cells = row.Elements<W.TableCell>().ToList();
                var grid = table.GetFirstChild<W.TableGrid>();
                if (grid == null)
                {
                    grid = new W.TableGrid();
                    var properties = table.GetFirstChild<W.TableProperties>();
                    if (properties != null) properties.InsertAfterSelf(grid);
                    else table.PrependChild(grid);
                }
                if (grid.Elements<W.GridColumn>().Count() <= cells.Count)
                {
                    grid.RemoveAllChildren();
                    foreach (var c in cells)
                        grid.AppendChild(new W.GridColumn { Width = c.TableCellProperties?.TableCellWidth?.Width?.Value ?? "1000" });
                }
            }
            return row.Elements<W.TableCell>().Count() - 1;
        }
    }

    public class WTableCell : WTextBody
    {
        public WTableCell(IWordDocument document) : this(new W.TableCell(new W.TableCellProperties()))
        {
        }

        internal WTableCell(W.TableCell cell) : base(cell)
        {
        }

        internal W.TableCellProperties Properties
        {
            get
            {
                var properties = Element.GetFirstChild<W.TableCellProperties>();
                if (properties == null) properties = Element.PrependChild(new W.TableCellProperties());
                return properties;
            }
        }

        public float Width
        {
            get { return float.Parse(Properties.TableCellWidth?.Width?.Value ?? "0") / 20f; }
            set { Properties.TableCellWidth = new W.TableCellWidth { Width = ((int)(value * 20)).ToString(), Type = W.TableWidthUnitValues.Dxa }; }
        }

        public CellFormat CellFormat => new CellFormat(this);
    }

    public class CellFormat
    {
        private readonly WTableCell cell;

        internal CellFormat(WTableCell cell)
        {
            this.cell = cell;
        }

        public Borders Borders => new Borders(cell);
    }

    public class Borders
    {
        private readonly WTableCell cell;

        internal Borders(WTableCell cell)
        {
            this.cell = cell;
        }

        public Border Bottom
        {
            get
            {
                var properties = cell.Properties;
                var borders = properties.TableCellBorders ?? (properties.TableCellBorders = new W.TableCellBorders());
                var bottom = borders.BottomBorder ?? (borders.BottomBorder = new W.BottomBorder { Val = W.BorderValues.Single });
                return new Border(bottom);
            }
        }
    }

    public enum BorderStyle { None, Single, Thick }

    public class Border
    {
        private readonly W.BorderType element;

        internal Border(W.BorderType element)
        {
            this.element = element;
        }

        public BorderStyle BorderType
        {
            set { element.Val = value == BorderStyle.Thick ? W.BorderValues.Thick : value == BorderStyle.Single ? W.BorderValues.Single : W.BorderValues.None; }
        }

        // points; stored in eighths of a point
        public float LineWidth
        {
            set { element.Size = (uint)(value * 8); }
        }

        public Color Color
        {
            set { element.Color = WParagraphFormat.Hex(value); }
        }
    }

    public class WParagraphCollection
    {
        private readonly OpenXmlCompositeElement owner;

        internal WParagraphCollection(OpenXmlCompositeElement owner)
        {
            this.owner = owner;
        }

        public WParagraph this[int index] => new WParagraph(owner.Elements<W.Paragraph>().ElementAt(index));

        public int Add(IWParagraph paragraph)
        {
            WTextBody.Append(owner, ((WParagraph)paragraph).Element);
            return owner.Elements<W.Paragraph>().Count() - 1;
        }
    }

    public enum BreakType { PageBreak, ColumnBreak, LineBreak }

    public enum FieldType { FieldMergeField }

    public class Break
    {
        internal Break()
        {
        }
    }

    public interface IWField
    {
    }

    internal class WField : IWField
    {
    }

    public interface IWParagraph
    {
        IWTextRange AppendText(string text);
        Break AppendBreak(BreakType type);
        string Text { get; set; }
        WParagraphFormat ParagraphFormat { get; }
        IWField AppendField(string fieldName, FieldType type);
    }

    public class WParagraph : TextBodyItem, IWParagraph
    {
        public WParagraph(IWordDocument document) : this(new W.Paragraph())
        {
        }

        internal WParagraph(W.Paragraph paragraph) : base(paragraph)
        {
        }

        internal W.Paragraph Paragraph => (W.Paragraph)Element;

        // the text shown, merge field results included
        public string Text
        {
            get { return string.Concat(Paragraph.Descendants<W.Text>().Select(t => t.Text)); }
            set
            {
                var format = Paragraph.Descendants<W.RunProperties>().FirstOrDefault()?.CloneNode(true);
                foreach (var child in Paragraph.ChildElements.Where(c => !(c is W.ParagraphProperties)).ToList()) child.Remove();
                if (!string.IsNullOrEmpty(value))
                {
                    var run = new W.Run(new W.Text(value) { Space = SpaceProcessingModeValues.Preserve });
                    if (format != null) run.PrependChild(format);
                    Paragraph.AppendChild(run);
                }
            }
        }

        public WParagraphFormat ParagraphFormat => new WParagraphFormat(Paragraph);

        public IWTextRange AppendText(string text)
        {
            var run = Paragraph.AppendChild(new W.Run(new W.Text(text ?? string.Empty) { Space = SpaceProcessingModeValues.Preserve }));
            return new WTextRange(this, new List<W.Run> { run });
        }

        public Break AppendBreak(BreakType type)
        {
            var element = new W.Break();
            if (type == BreakType.PageBreak) element.Type = W.BreakValues.Page;
            if (type == BreakType.ColumnBreak) element.Type = W.BreakValues.Column;
            Paragraph.AppendChild(new W.Run(element));
            return new Break();
        }

        public IWField AppendField(string fieldName, FieldType type)
        {
            var name = fieldName.Contains(" ") ? "\"" + fieldName + "\"" : fieldName;
            Paragraph.AppendChild(new W.SimpleField(new W.Run(new W.Text("«" + fieldName + "»"))) { Instruction = " MERGEFIELD " + name + " " });
            return new WField();
        }
    }

    public class WParagraphFormat
    {
        private readonly W.Paragraph paragraph;

        internal WParagraphFormat(W.Paragraph paragraph)
        {
            this.paragraph = paragraph;
        }

        public Color BackColor
        {
            set
            {
                var properties = paragraph.ParagraphProperties ?? paragraph.PrependChild(new W.ParagraphProperties());
                properties.Shading = new W.Shading { Val = W.ShadingPatternValues.Clear, Fill = Hex(value) };
            }
        }

        internal static string Hex(Color color)
        {
            return $"{color.R:X2}{color.G:X2}{color.B:X2}";
        }
    }

    public interface IWTextRange
    {
        WCharacterFormat CharacterFormat { get; }
        WParagraph OwnerParagraph { get; }
    }

    internal class WTextRange : IWTextRange
    {
        private readonly List<W.Run> runs;

        internal WTextRange(WParagraph owner, List<W.Run> runs)
        {
            OwnerParagraph = owner;
            this.runs = runs;
        }

        public WCharacterFormat CharacterFormat => new WCharacterFormat(runs);

        public WParagraph OwnerParagraph { get; }
    }

    public class WCharacterFormat
    {
        private readonly List<W.Run> runs;

        internal WCharacterFormat(List<W.Run> runs)
        {
            this.runs = runs;
        }

        public bool Bold
        {
            get { return runs.Any(r => r.RunProperties?.Bold != null); }
            set
            {
                foreach (var run in runs)
                {
                    var properties = run.RunProperties ?? run.PrependChild(new W.RunProperties());
                    properties.Bold = value ? new W.Bold() : null;
                }
            }
        }
    }

    public class TextSelection
    {
        private readonly WParagraph paragraph;
        private readonly List<W.Run> runs;

        internal TextSelection(WParagraph paragraph, List<W.Run> runs)
        {
            this.paragraph = paragraph;
            this.runs = runs;
        }

        public IWTextRange GetAsOneRange()
        {
            return new WTextRange(paragraph, runs);
        }
    }

    public class WordDocument : IWordDocument
    {
        private MemoryStream data;
        internal WordprocessingDocument Package;

        public WordDocument()
        {
            MailMerge = new MailMerge(this);
            Sections = new WSectionCollection();
        }

        public WordDocument(Stream stream, FormatType type) : this()
        {
            Open(stream);
        }

        public MailMerge MailMerge { get; }

        public WSectionCollection Sections { get; }

        internal W.Body Body => Package.MainDocumentPart.Document.Body;

        internal W.SectionProperties SectionProperties()
        {
            return Body.Elements<W.SectionProperties>().LastOrDefault() ?? Body.AppendChild(new W.SectionProperties());
        }

        // the file is read once; the document is edited in memory
        public void OpenReadOnly(string path, FormatType type)
        {
            using (var file = File.OpenRead(path))
            {
                Open(file);
            }
        }

        // the document is read from the start of the stream, also when it is handed over straight after a Save
        private void Open(Stream stream)
        {
            if (stream.CanSeek) stream.Position = 0;
            data = new MemoryStream();
            stream.CopyTo(data);
            data.Position = 0;
            Package = WordprocessingDocument.Open(data, true);
            Sections.Items.Clear();
            Sections.Items.Add(new WSection(this));
        }

        public IWSection AddSection()
        {
            var closing = SectionProperties();
            var sectionBreak = new W.Paragraph(new W.ParagraphProperties((W.SectionProperties)closing.CloneNode(true)));
            closing.InsertBeforeSelf(sectionBreak);
            var section = new WSection(this);
            Sections.Items.Add(section);
            return section;
        }

        public TextSelection[] FindAll(string given, bool caseSensitive, bool wholeWord)
        {
            var found = new List<TextSelection>();
            var comparison = caseSensitive ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase;
            foreach (var paragraph in Body.Descendants<W.Paragraph>().ToList())
            {
                var texts = paragraph.Descendants<W.Text>().ToList();
                var text = string.Concat(texts.Select(t => t.Text));
                for (var at = text.IndexOf(given, comparison); at >= 0; at = text.IndexOf(given, at + given.Length, comparison))
                {
                    if (wholeWord && ((at > 0 && char.IsLetterOrDigit(text[at - 1])) ||
                                      (at + given.Length < text.Length && char.IsLetterOrDigit(text[at + given.Length]))))
                        continue;
                    var runs = new List<W.Run>();
                    var offset = 0;
                    foreach (var t in texts)
                    {
                        if (offset < at + given.Length && offset + t.Text.Length > at && t.Parent is W.Run run && !runs.Contains(run)) runs.Add(run);
                        offset += t.Text.Length;
                    }
                    found.Add(new TextSelection(new WParagraph(paragraph), runs));
                }
            }
            return found.Count == 0 ? null : found.ToArray();
        }

        public void Save(Stream stream, FormatType type)
        {
            Package.Save();
            using (Package.Clone(stream))
            {
            }
        }

        public void Save(string path, FormatType type)
        {
            using (var file = File.Create(path))
            {
                Save(file, type);
            }
        }

        public void Save(string fileName, FormatType type, HttpResponse response, HttpContentDisposition disposition)
        {
            var content = new MemoryStream();
            Save(content, type);
            response.Clear();
            response.ContentType = "application/vnd.openxmlformats-officedocument.wordprocessingml.document";
            response.AddHeader("Content-Disposition", (disposition == HttpContentDisposition.Attachment ? "attachment" : "inline") + "; filename=\"" + fileName + "\"");
            response.BinaryWrite(content.ToArray());
            response.Flush();
        }

        public void Close()
        {
            Package?.Dispose();
            Package = null;
        }
    }
}
