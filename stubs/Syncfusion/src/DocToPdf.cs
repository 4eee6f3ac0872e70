// Stands in for Syncfusion DocToPDFConverter: the merged Word document is laid out and printed to PDF by
// LibreOffice (`soffice --headless --convert-to pdf`), which must be installed.
using System;
using System.Diagnostics;
using System.IO;
using Syncfusion.DocIO;
using Syncfusion.DocIO.DLS;
using Syncfusion.Pdf;

namespace Syncfusion.DocToPDFConverter
{
    public class DocToPDFConverter
    {
        public PdfDocument ConvertToPDF(WordDocument document)
        {
            var folder = Path.Combine(Path.GetTempPath(), "doctopdf-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            try
            {
                var docx = Path.Combine(folder, "document.docx");
                document.Save(docx, FormatType.Docx);
                var start = new ProcessStartInfo("soffice",
                    $"-env:UserInstallation={new Uri(Path.Combine(folder, "profile")).AbsoluteUri} --headless --convert-to pdf --outdir \"{folder}\" \"{docx}\"")
                {
                    UseShellExecute = false,
                    RedirectStandardOutput = true,
                    RedirectStandardError = true
                };
                string errors;
                using (var process = Process.Start(start))
                {
                    process.StandardOutput.ReadToEnd();
                    errors = process.StandardError.ReadToEnd();
                    process.WaitForExit();
                }
                var pdf = Path.Combine(folder, "document.pdf");
                if (!File.Exists(pdf)) throw new InvalidOperationException("The document could not be converted to PDF: " + errors);
                return new PdfDocument(File.ReadAllBytes(pdf));
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }
    }
}
