/*
 * Fills a Word template by mail merge from each table of a DataSet. It can also copy the body
 * content of separate header and footer documents into the template's first section. The result is
 * delivered as DOCX or, after conversion, as PDF. Each public method first stores the caller's
 * metadata in the instance field, because the shared internal builder reads the header and footer
 * paths from it. The output is either a rewound memory stream or a save straight to an HTTP
 * response, and DocumentGeneratorMetadata is a small keyed lookup that returns null for absent
 * fields.
 */
using System.Collections.Generic;
using System.IO;
using System.Web;
using Syncfusion.DocIO;
using Syncfusion.DocIO.DLS;
using Syncfusion.DocToPDFConverter;
using Syncfusion.Pdf;
using System;
using System.Data;
using SolmeLor.ReportBuilder.Model;
using SolmeLor.ReportBuilder.Services;

namespace SolmeLor.ReportBuilder
{   
    /// <summary>
    /// Wraps a dictionary so that reading an absent field yields null instead of throwing, and
    /// writing a field either adds it or overwrites it.
    /// </summary>
    public class DocumentGeneratorMetadata
    {
        private readonly System.Collections.Generic.Dictionary<DocumentGeneratorMetadataFields, string> metadata;
        public DocumentGeneratorMetadata()
        {
            this.metadata = new System.Collections.Generic.Dictionary<DocumentGeneratorMetadataFields, string>();
        }

        public string this[DocumentGeneratorMetadataFields index]
        {
            get
            {
                if (!metadata.ContainsKey(index))
                    return null;
                return this.metadata[index];
            }
            set
            {
                if (!metadata.ContainsKey(index))
                    this.metadata.Add(index, value);
                this.metadata[index] = value;
            }
        }

        /// <summary>
        /// True only when a non-null value is stored, so a field explicitly set to null reports
        /// false, the same as one never set.
        /// </summary>
        public bool HasKey(DocumentGeneratorMetadataFields index)
        {
            return (this[index] != null);
        }
    }

    public class DocumentGenerator : IDocumentGenerator
    {
        /// <summary>
        /// Every public method sets this before any internal call, and it keeps the last metadata
        /// passed; GenerateDocxInternal dereferences it, so a null metadata argument fails there.
        /// </summary>
        private DocumentGeneratorMetadata Metadata;

        public Stream GenerateDocx(string templatePath, DataSet ds, DocumentGeneratorMetadata metadata)
        {
            this.Metadata = metadata;
            var document = GenerateDocxInternal(templatePath, ds);
            var outputStream = new System.IO.MemoryStream();
            document.Save(outputStream, FormatType.Docx);
            document.Close();
            // Rewound so the caller reads the whole DOCX from the start; the caller owns and
            // disposes the returned stream.
            outputStream.Position = 0;
            return outputStream;
        }

        public void GenerateDocx(string templatePath, DataSet ds, DocumentGeneratorMetadata metadata, HttpResponse response)
        {
            this.Metadata = metadata;
            var document = GenerateDocxInternal(templatePath, ds);
            // Falls back to File.docx when no output file name is set, and sends the document to
            // the response as an attachment.
            document.Save(metadata[DocumentGeneratorMetadataFields.OutputFileName] ?? "File.docx", FormatType.Docx, response, HttpContentDisposition.Attachment);
            document.Close();
        }

        public Stream GeneratePdf(string templatePath, DataSet ds, DocumentGeneratorMetadata metadata)
        {
            this.Metadata = metadata;
            var document = GeneratePdfInternal(templatePath, ds);
            var outputStream = new System.IO.MemoryStream();
            document.Save(outputStream);
            document.Close();
            outputStream.Position = 0;
            return outputStream;
        }

        public void GeneratePdf(string templatePath, DataSet ds, DocumentGeneratorMetadata metadata, HttpResponse response)
        {
            this.Metadata = metadata;
            var document = GeneratePdfInternal(templatePath, ds);
            // Falls back to File.pdf when no output file name is set.
            document.Save(metadata[DocumentGeneratorMetadataFields.OutputFileName] ?? "File.pdf", response, HttpReadType.Save);
            document.Close();
        }

        /// <summary>
        /// The template is opened read-only, so the template file itself is never modified. Each
        /// DataTable is merged as a group, in the DataSet's table order, before any header or
        /// footer content is added.
        /// </summary>
        private WordDocument GenerateDocxInternal(string templatePath, DataSet ds)
        {
            var document = new WordDocument();
            document.OpenReadOnly(templatePath, FormatType.Word2013);
            var headerDocumentPath = Metadata[DocumentGeneratorMetadataFields.HeaderDocumentPath];
            var footerDocumentPath = Metadata[DocumentGeneratorMetadataFields.FooterDocumentPath];

            foreach (DataTable dt in ds.Tables)
            {
                document.MailMerge.ExecuteGroup(dt);
            }


            // An empty path, or a file that does not exist, is skipped silently and leaves the
            // template's own header in place. Only the first section of the source and of the
            // target is used, and the cloned items are appended after any header content the
            // template already has.
            if (!string.IsNullOrEmpty(headerDocumentPath))
            {
                if (System.IO.File.Exists(headerDocumentPath))
                {
                    var header = new WordDocument();
                    header.OpenReadOnly(headerDocumentPath, FormatType.Word2013);
                    foreach (TextBodyItem body in header.Sections[0].Body.ChildEntities)
                    {
                        document.Sections[0].HeadersFooters.Header.ChildEntities.Add((IEntity)body.Clone());
                    }
                    header.Close();
                }
            }

            // Follows the same rules as the header: a missing file is skipped, and cloned body
            // items are appended to the first section's footer.
            if (!string.IsNullOrEmpty(footerDocumentPath))
            {
                if (System.IO.File.Exists(footerDocumentPath))
                {
                    var footer = new WordDocument();
                    footer.OpenReadOnly(footerDocumentPath, FormatType.Word2013);
                    foreach (TextBodyItem body in footer.Sections[0].Body.ChildEntities)
                    {
                        document.Sections[0].HeadersFooters.Footer.ChildEntities.Add((IEntity)body.Clone());
                    }
                    footer.Close();
                }
            }

            return document;
        }

        private PdfDocument GeneratePdfInternal(string templatePath, DataSet ds)
        {
            WordDocument wordDocument = GenerateDocxInternal(templatePath, ds);

            //Instantiation of DocToPDFConverter 
            DocToPDFConverter converter = new DocToPDFConverter();

            //Convert word document to PDF document 
            PdfDocument pdfDocument = converter.ConvertToPDF(wordDocument);

            // The Word document is closed once converted; the calling public method then saves and
            // closes the returned PdfDocument.
            wordDocument.Close();

            return pdfDocument;
        }

    }
}
