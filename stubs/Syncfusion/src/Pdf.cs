// Stands in for Syncfusion.Pdf, Syncfusion.Pdf.Graphics and Syncfusion.Pdf.Parsing as SolmeLor.ReportBuilder
// uses them: save a converted PDF, draw a watermark on its pages, open a saved PDF, read the text of its pages
// and remove pages. Pages are edited with PDFsharp; their text and images are read with PdfPig.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Web;
using PdfSharp.Drawing;
using PdfSharp.Fonts;
using PdfSharp.Pdf.IO;
using Syncfusion.Pdf.Graphics;

namespace Syncfusion.Pdf
{
    public enum HttpReadType { Open, Save }

    public class PdfDocument
    {
        internal readonly PdfSharp.Pdf.PdfDocument Inner;

        internal PdfDocument(byte[] content)
        {
            Inner = PdfReader.Open(new MemoryStream(content), PdfDocumentOpenMode.Modify);
            Pages = new PdfDocumentPageCollection(PdfPageBase.Read(Inner, content));
        }

        public PdfDocumentPageCollection Pages { get; }

        public void Save(Stream stream)
        {
            Pages.EndDrawing();
            Inner.Save(stream, false);
        }

        public void Save(string path)
        {
            Pages.EndDrawing();
            Inner.Save(path);
        }

        public void Save(string fileName, HttpResponse response, HttpReadType type)
        {
            var content = new MemoryStream();
            Save(content);
            response.Clear();
            response.ContentType = "application/pdf";
            response.AddHeader("Content-Disposition", (type == HttpReadType.Save ? "attachment" : "inline") + "; filename=\"" + fileName + "\"");
            response.BinaryWrite(content.ToArray());
            response.Flush();
        }

        public void Close()
        {
            Pages.EndDrawing();
            Inner.Close();
        }
    }

    public class PdfDocumentPageCollection : IEnumerable
    {
        internal readonly List<PdfPage> Items;

        internal PdfDocumentPageCollection(List<PdfPage> items)
        {
            Items = items;
        }

        internal void EndDrawing()
        {
            foreach (var page in Items) page.EndDrawing();
        }

        public IEnumerator GetEnumerator()
        {
            return Items.GetEnumerator();
        }
    }

    public abstract class PdfPageBase
    {
        internal readonly PdfSharp.Pdf.PdfPage Inner;
        private readonly Lazy<UglyToad.PdfPig.PdfDocument> text;
        private readonly int number;
        private PdfGraphics graphics;

        internal PdfPageBase(PdfSharp.Pdf.PdfPage inner, Lazy<UglyToad.PdfPig.PdfDocument> text, int number)
        {
            Inner = inner;
            this.text = text;
            this.number = number;
        }

        internal static List<PdfPage> Read(PdfSharp.Pdf.PdfDocument document, byte[] content)
        {
            var text = new Lazy<UglyToad.PdfPig.PdfDocument>(() => UglyToad.PdfPig.PdfDocument.Open(content));
            return document.Pages.Cast<PdfSharp.Pdf.PdfPage>().Select((p, i) => new PdfPage(p, text, i + 1)).ToList();
        }

        public PdfGraphics Graphics => graphics ?? (graphics = new PdfGraphics(XGraphics.FromPdfPage(Inner, XGraphicsPdfPageOptions.Append)));

        // points
        public SizeF Size => new SizeF((float)Inner.Width.Point, (float)Inner.Height.Point);

        // the text of the page as it was read; empty for a page without text
        public string ExtractText()
        {
            return text.Value.GetPage(number).Text;
        }

        public Image[] ExtractImages()
        {
            var images = new List<Image>();
            foreach (var image in text.Value.GetPage(number).GetImages())
            {
                var bytes = image.TryGetPng(out var png) ? png : image.RawBytes.ToArray();
                try
                {
                    images.Add(Image.FromStream(new MemoryStream(bytes)));
                }
                catch (ArgumentException)
                {
                }
            }
            return images.ToArray();
        }

        internal void EndDrawing()
        {
            graphics?.Dispose();
            graphics = null;
        }
    }

    public class PdfPage : PdfPageBase
    {
        internal PdfPage(PdfSharp.Pdf.PdfPage inner, Lazy<UglyToad.PdfPig.PdfDocument> text, int number) : base(inner, text, number)
        {
        }
    }
}

namespace Syncfusion.Pdf.Graphics
{
    public class PdfGraphics
    {
        private readonly XGraphics inner;
        private double transparency = 1;

        static PdfGraphics()
        {
            if (GlobalFontSettings.FontResolver == null) GlobalFontSettings.FontResolver = new SystemFontResolver();
        }

        internal PdfGraphics(XGraphics inner)
        {
            this.inner = inner;
        }

        public void Save()
        {
            inner.Save();
        }

        // 0 (invisible) to 1 (opaque), for what is drawn next
        public void SetTransparency(float alpha)
        {
            transparency = alpha;
        }

        // degrees, clockwise
        public void RotateTransform(float angle)
        {
            inner.RotateTransform(angle);
        }

        // the point is the top left of the text; the text is filled with the brush, the pen adds nothing here
        public void DrawString(string s, PdfFont font, PdfPen pen, PdfBrush brush, PointF point)
        {
            var color = (brush ?? new PdfBrush(pen.Color)).Color;
            var fill = new XSolidBrush(XColor.FromArgb((int)(transparency * 255), color.R, color.G, color.B));
            inner.DrawString(s, new XFont(font.FamilyName, font.Size), fill, new XPoint(point.X, point.Y), XStringFormats.TopLeft);
        }

        internal void Dispose()
        {
            inner.Dispose();
        }
    }

    public enum PdfFontFamily { Helvetica }

    public abstract class PdfFont
    {
        internal PdfFont(string familyName, float size)
        {
            FamilyName = familyName;
            Size = size;
        }

        internal string FamilyName { get; }

        internal float Size { get; }
    }

    public class PdfStandardFont : PdfFont
    {
        public PdfStandardFont(PdfFontFamily family, float size) : base(family.ToString(), size)
        {
        }
    }

    public class PdfPen
    {
        internal PdfPen(Color color)
        {
            Color = color;
        }

        internal Color Color { get; }
    }

    public class PdfBrush
    {
        internal PdfBrush(Color color)
        {
            Color = color;
        }

        internal Color Color { get; }
    }

    public static class PdfPens
    {
        public static PdfPen Red { get; } = new PdfPen(Color.Red);
    }

    public static class PdfBrushes
    {
        public static PdfBrush Red { get; } = new PdfBrush(Color.Red);
    }

    // the standard fonts are drawn with a sans-serif font of the system
    internal class SystemFontResolver : IFontResolver
    {
        private static readonly string[] Candidates =
        {
            "/usr/share/fonts/truetype/liberation2/LiberationSans-Regular.ttf",
            "/usr/share/fonts/truetype/liberation/LiberationSans-Regular.ttf",
            "/usr/share/fonts/truetype/dejavu/DejaVuSans.ttf",
            Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Fonts), "arial.ttf")
        };

        public FontResolverInfo ResolveTypeface(string familyName, bool isBold, bool isItalic)
        {
            return new FontResolverInfo("sans", isBold, isItalic);
        }

        public byte[] GetFont(string faceName)
        {
            var path = Candidates.FirstOrDefault(File.Exists);
            if (path == null) throw new FileNotFoundException("No sans-serif font found", Candidates[0]);
            return File.ReadAllBytes(path);
        }
    }
}

namespace Syncfusion.Pdf.Parsing
{
    public class PdfLoadedDocument
    {
        private readonly PdfDocument document;

        public PdfLoadedDocument(string path)
        {
            document = new PdfDocument(File.ReadAllBytes(path));
            Pages = new PdfLoadedPageCollection(document);
        }

        public PdfLoadedPageCollection Pages { get; }

        public void Save(string path)
        {
            document.Save(path);
        }

        public void Close(bool completely)
        {
            document.Close();
        }
    }

    public class PdfLoadedPageCollection : IEnumerable
    {
        private readonly PdfDocument document;

        internal PdfLoadedPageCollection(PdfDocument document)
        {
            this.document = document;
        }

        public IEnumerator GetEnumerator()
        {
            return document.Pages.Items.ToList().GetEnumerator();
        }

        public void Remove(PdfPageBase page)
        {
            document.Pages.Items.Remove((PdfPage)page);
            document.Inner.Pages.Remove(page.Inner);
        }
    }
}
