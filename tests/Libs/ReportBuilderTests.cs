using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using ClosedXML.Excel;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;
using SolmeLor.ReportBuilder;
using SolmeLor.ReportBuilder.Helpers;
using SolmeLor.ReportBuilder.Model;
using Xunit;
using ZXing;
using Color = System.Drawing.Color;

namespace iscrizioniNetMvc.Tests.Libs
{
    public class ReportBuilderTests
    {
        // a paragraph: "«X»" parts become MERGEFIELD X fields (written as Word writes them), others plain text
        private static Paragraph P(params string[] parts)
        {
            var paragraph = new Paragraph();
            foreach (var part in parts)
            {
                if (part.StartsWith("«") && part.EndsWith("»"))
                {
                    paragraph.Append(new Run(new FieldChar { FieldCharType = FieldCharValues.Begin }),
                        new Run(new FieldCode(" MERGEFIELD " + part.Trim('«', '»') + " \\* MERGEFORMAT ")),
                        new Run(new FieldChar { FieldCharType = FieldCharValues.Separate }),
                        new Run(new Text(part)),
                        new Run(new FieldChar { FieldCharType = FieldCharValues.End }));
                }
                else paragraph.Append(new Run(new Text(part) { Space = SpaceProcessingModeValues.Preserve }));
            }
            return paragraph;
        }

        private static Table Tbl(params Paragraph[][] rows)
        {
            var table = new Table(new TableProperties(new TableWidth { Width = "9000", Type = TableWidthUnitValues.Dxa }),
                new TableGrid(rows[0].Select(_ => new GridColumn { Width = (9000 / rows[0].Length).ToString() })));
            foreach (var row in rows) table.Append(new TableRow(row.Select(p => new TableCell(p))));
            return table;
        }

        private static MemoryStream Docx(params OpenXmlElement[] body)
        {
            var stream = new MemoryStream();
            using (var document = WordprocessingDocument.Create(stream, WordprocessingDocumentType.Document))
            {
                document.AddMainDocumentPart().Document = new Document(new Body(body));
            }
            stream.Position = 0;
            return stream;
        }

        private static string DocxText(byte[] docx)
        {
            using (var document = WordprocessingDocument.Open(new MemoryStream(docx), false))
            {
                return string.Join("\n", document.MainDocumentPart.Document.Body.Descendants<Paragraph>().Select(p => p.InnerText).Where(t => t.Length > 0));
            }
        }

        private static string PdfText(string path)
        {
            var start = new ProcessStartInfo("pdftotext", $"-layout \"{path}\" -") { UseShellExecute = false, RedirectStandardOutput = true };
            using (var process = Process.Start(start))
            {
                var text = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                Assert.Equal(0, process.ExitCode);
                return text;
            }
        }

        private static string PdfText(byte[] pdf)
        {
            var path = Path.GetTempFileName();
            File.WriteAllBytes(path, pdf);
            try { return PdfText(path); }
            finally { File.Delete(path); }
        }

        private static string TempFolder()
        {
            var folder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "/temp";
            Directory.CreateDirectory(folder);
            return folder;
        }

        private static DataSet Iscrizione()
        {
            var alunni = new DataTable("Alunni");
            alunni.Columns.Add("Nome");
            alunni.Columns.Add("Classe");
            alunni.Rows.Add("Mario Rossi", "1A");
            alunni.Rows.Add("Anna Bianchi", "2B");
            var servizi = new DataTable("Servizi");
            servizi.Columns.Add("Descrizione");
            servizi.Columns.Add("Costo", typeof(decimal));
            servizi.Rows.Add("Mensa", 3.5m);
            servizi.Rows.Add("Trasporto", 20m);
            var ds = new DataSet();
            ds.Tables.Add(alunni);
            ds.Tables.Add(servizi);
            return ds;
        }

        private static MemoryStream IscrizioneTemplate()
        {
            return Docx(P("«TableStart:Alunni»"), P("Alunno ", "«Nome»", " classe ", "«Classe»", "«Sconosciuto»"), P("«TableEnd:Alunni»"),
                Tbl(new[] { P("Servizio"), P("Costo") }, new[] { P("«TableStart:Servizi»", "«Descrizione»"), P("«Costo»", "«TableEnd:Servizi»") }));
        }

        public class Servizio
        {
            public string Descrizione { get; set; }
            public decimal Costo { get; set; }
        }

        public class Domanda
        {
            public string Alunno { get; set; }
            public List<Servizio> Servizi { get; set; }
        }

        private static List<Domanda> Domande()
        {
            return new List<Domanda>
            {
                new Domanda { Alunno = "Mario Rossi", Servizi = new List<Servizio> { new Servizio { Descrizione = "Mensa", Costo = 3.5m }, new Servizio { Descrizione = "Pre-scuola", Costo = 10m } } },
                new Domanda { Alunno = "Anna Bianchi", Servizi = new List<Servizio> { new Servizio { Descrizione = "Trasporto", Costo = 20m } } }
            };
        }

        private static MemoryStream DomandeTemplate()
        {
            return Docx(P("«TableStart:Domande»"), P("Domanda di ", "«Alunno»"),
                Tbl(new[] { P("«TableStart:Servizi»", "«Descrizione»"), P("«Costo»", "«TableEnd:Servizi»") }),
                P("«TableEnd:Domande»"));
        }

        [Fact]
        public void WordGeneratorMergesDataSetIntoDocx()
        {
            var docx = ((MemoryStream)new WordGenerator().GenerateDocx(IscrizioneTemplate(), Iscrizione(),
                args => { if (args.FieldName == "Costo") args.Text = "€ " + ((decimal)args.FieldValue).ToString("0.00"); })).ToArray();

            Assert.Equal("Alunno Mario Rossi classe 1A\nAlunno Anna Bianchi classe 2B\nServizio\nCosto\nMensa\n€ 3.50\nTrasporto\n€ 20.00", DocxText(docx));
        }

        [Fact]
        public void WordGeneratorMergesDataSetIntoPdf()
        {
            var text = PdfText(ReportHelper.ReadFully(new WordGenerator().Pdf(IscrizioneTemplate(), Iscrizione())));

            Assert.Contains("Alunno Mario Rossi classe 1A", text);
            Assert.Contains("Alunno Anna Bianchi classe 2B", text);
            Assert.Contains("Trasporto", text);
            Assert.DoesNotContain("«", text);
        }

        [Fact]
        public void WordGeneratorMergesNestedGroupsIntoDocx()
        {
            var docx = ((MemoryStream)new WordGenerator().GenerateDocx(DomandeTemplate(), Domande(), "Domande")).ToArray();

            Assert.Equal("Domanda di Mario Rossi\nMensa\n3.5\nPre-scuola\n10\nDomanda di Anna Bianchi\nTrasporto\n20", DocxText(docx));
        }

        [Fact]
        public void WordGeneratorMergesNestedGroupsIntoPdf()
        {
            var text = PdfText(ReportHelper.ReadFully(new WordGenerator().Pdf(DomandeTemplate(), Domande(), "Domande")));

            Assert.True(text.IndexOf("Mario Rossi") < text.IndexOf("Pre-scuola") && text.IndexOf("Pre-scuola") < text.IndexOf("Anna Bianchi"));
            Assert.Contains("Trasporto", text);
        }

        [Fact]
        public void WordGeneratorWritesWatermarkedPdf()
        {
            TempFolder();
            var path = new WordGenerator().PdfPath(IscrizioneTemplate(), Iscrizione(), null, "BOZZA");

            var text = PdfText(path);
            string letters;
            using (var pdf = UglyToad.PdfPig.PdfDocument.Open(path))
            {
                letters = string.Concat(pdf.GetPage(1).Letters.Select(l => l.Value)).Replace(" ", "");
            }
            File.Delete(path);
            Assert.Contains("Alunno Mario Rossi classe 1A", text);
            Assert.Contains("BOZZA-BOZZA-BOZZA", letters);
        }

        [Fact]
        public void WordGeneratorBuildsDynamicTable()
        {
            TempFolder();
            var ds = Iscrizione();
            ds.Tables.Remove("Alunni");
            var path = new WordGenerator().GenerateDocxPathDynamicTable(Docx(P("Servizi"), Tbl(new[] { P("«DynamicTable:Servizi»") })), ds, true);
            // a second report right after does not write over the first one's file
            new WordGenerator().GenerateDocxPathDynamicTable(Docx(P("Servizi"), Tbl(new[] { P("«DynamicTable:Servizi»") })), ds, false);

            using (var document = WordprocessingDocument.Open(path, false))
            {
                var rows = document.MainDocumentPart.Document.Body.Descendants<TableRow>()
                    .Select(r => string.Join("|", r.Elements<TableCell>().Select(c => c.InnerText))).ToList();
                Assert.Equal(new[] { "Descrizione|Costo", "Mensa|3.5", "Trasporto|20" }, rows);
                Assert.NotNull(document.MainDocumentPart.Document.Body.Descendants<TableRow>().First().Descendants<Bold>().FirstOrDefault());
            }
        }

        [Fact]
        public void RemoveBlankPagesKeepsPagesWithText()
        {
            TempFolder();
            var template = Docx(P("Pagina uno"), P("<!cpb>"), P("<!cpb>"), P("Pagina tre"));
            var path = new WordGenerator().PdfPath(template, new DataSet());
            Assert.Equal(4, PdfText(path).Split('\f').Length);

            new WordGenerator().RemoveBlankPages(path);

            var pages = PdfText(path).Split('\f');
            File.Delete(path);
            Assert.Equal(3, pages.Length);
            Assert.Contains("Pagina tre", pages[1]);
        }

        [Fact]
        public void DocumentGeneratorAddsHeaderAndFooter()
        {
            var folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            File.WriteAllBytes(Path.Combine(folder, "t.docx"), Docx(P("«TableStart:Alunni»"), P("«Nome»"), P("«TableEnd:Alunni»")).ToArray());
            File.WriteAllBytes(Path.Combine(folder, "h.docx"), Docx(P("Comune di Esempio")).ToArray());
            File.WriteAllBytes(Path.Combine(folder, "f.docx"), Docx(P("Pagina di prova")).ToArray());
            var metadata = new DocumentGeneratorMetadata();
            metadata[DocumentGeneratorMetadataFields.HeaderDocumentPath] = Path.Combine(folder, "h.docx");
            metadata[DocumentGeneratorMetadataFields.FooterDocumentPath] = Path.Combine(folder, "f.docx");

            var text = PdfText(ReportHelper.ReadFully(new DocumentGenerator().GeneratePdf(Path.Combine(folder, "t.docx"), Iscrizione(), metadata)));
            Directory.Delete(folder, true);

            var lines = text.Split('\n').Select(l => l.Trim()).Where(l => l.Length > 0).ToList();
            Assert.Equal("Comune di Esempio", lines.First());
            Assert.Equal(new[] { "Mario Rossi", "Anna Bianchi" }, lines.Skip(1).Take(2));
            Assert.Equal("Pagina di prova", lines.Last());
        }

        [Fact]
        public void ExcelGeneratorPlacesAndStylesCells()
        {
            var rows = new List<CellValue> { new CellValue { Text = "Mensa" }, new CellValue { Text = "Trasporto" } };
            var columns = new List<CellValue> { new CellValue { Text = "Servizio" }, new CellValue { Text = "Gennaio", Cell = new CellFormatter(Color.Yellow) { Bold = true } } };
            var content = new List<CellValue>
            {
                new CellValue { Row = 2, Column = 1, Number = 3.5 },
                new CellValue { Row = 3, Column = 1, Number = 20 },
                new CellValue { Row = 2, Column = 27, Text = "nota" }
            };
            var fixedCell = new List<CellValue> { new CellValue { Location = "B4", Formula = "=SUM(B2:B3)" } };

            var xlsx = new ExcelGenerator().GenerateXlsx(rows, columns, content, fixedCell);

            using (var workbook = new XLWorkbook(xlsx))
            {
                var sheet = workbook.Worksheet(1);
                Assert.Equal("Trasporto", sheet.Cell("A3").GetString());
                Assert.Equal("Gennaio", sheet.Cell("B1").GetString());
                Assert.True(sheet.Cell("B1").Style.Font.Bold);
                Assert.Equal(XLColor.FromColor(Color.Yellow), sheet.Cell("B1").Style.Fill.BackgroundColor);
                Assert.Equal(XLFillPatternValues.None, sheet.Cell("A2").Style.Fill.PatternType);
                Assert.Equal(3.5, sheet.Cell("B2").GetDouble());
                Assert.Equal("0.00", sheet.Cell("B2").Style.NumberFormat.Format);
                Assert.Equal("SUM(B2:B3)", sheet.Cell("B4").FormulaA1);
                Assert.Equal(23.5, sheet.Cell("B4").GetDouble());
                Assert.Equal("nota", sheet.Cell("AB2").GetString());
                Assert.Equal(XLBorderStyleValues.Thin, sheet.Cell("A2").Style.Border.BottomBorder);
            }
        }

        [Fact]
        public void BarcodeHelperDrawsReadableCodes()
        {
            var codes = new Dictionary<BarcodeFormat, byte[]>
            {
                { BarcodeFormat.CODE_39, BarcodeHelper.CreateCode39("ISCR-2025") },
                { BarcodeFormat.CODE_128, BarcodeHelper.CreateCode128A("ISCR-2025", 60, SolmeLor.ReportBuilder.Helpers.TextLocation.None) },
                { BarcodeFormat.DATA_MATRIX, BarcodeHelper.CreateDataMatrix("ISCR-2025") },
                { BarcodeFormat.QR_CODE, BarcodeHelper.CreateQrCode("ISCR-2025") }
            };

            foreach (var code in codes)
            {
                using (var image = new Bitmap(new MemoryStream(code.Value)))
                {
                    var result = new BarcodeReader { Options = { PossibleFormats = new[] { code.Key }, TryHarder = true } }.Decode(image);
                    Assert.Equal("ISCR-2025", result?.Text);
                }
            }
        }
    }
}
