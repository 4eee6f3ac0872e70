/*
 * Fills Word templates by mail merge from a DataSet or from a collection of item lists. It returns
 * the result as a DOCX or, through DocToPDFConverter, as a PDF, either in a new MemoryStream or as
 * the path of a new GUID-named file under the application-data temp folder. Every generation path
 * follows the same order: load the template, ask the formatter whether debug mode is on,
 * optionally hook the caller's MergeField callback, merge each group, run the formatter, and in
 * debug mode pass the data to the formatter's Debug. The DynamicTable variants first rebuild a
 * marked template table so its columns match the data, and RemoveBlankPages and SetWatermark
 * post-process PDFs.
 */
using Syncfusion.DocIO.DLS;
using Syncfusion.DocIO;
using Syncfusion.DocToPDFConverter;
using Syncfusion.Pdf;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Web;
using SolmeLor.ReportBuilder.Services;
using System.Linq;
using Syncfusion.Pdf.Graphics;
using Syncfusion.Pdf.Parsing;

namespace SolmeLor.ReportBuilder
{
    /// <summary>
    /// Classe para a geração de relatórios Word e Pdf.
    /// </summary>
    public class WordGenerator : IWordGenerator
    {
        /// <summary>
        /// Supplies the debug check, the post-merge formatting pass and the debug dump used by
        /// every generation path; the constructor always sets it to a new Formatter.
        /// </summary>
        private Services.IFormatter formatter;
        /// <summary>
        /// Callback that the MergeField handler forwards to. It is assigned only when a caller
        /// passes a non-null action and is never reset, so it is shared by all calls made on the
        /// same instance.
        /// </summary>
        private Action<MergeFieldEventArgs> ConditionalFormattingAction { get; set; }

        public WordGenerator()
        {
            this.formatter = new Formatter();
        }

        /// <summary>
        /// Rewrites the PDF at path in place, dropping every page whose extracted text is null,
        /// empty or whitespace and which yields no images; since only text and images are checked,
        /// a page holding only drawn shapes also counts as blank. Pages are gathered first and
        /// removed in a second loop so the Pages collection is not modified while it is being
        /// enumerated.
        /// </summary>
        public void RemoveBlankPages(string path)
        {
            PdfLoadedDocument document = new PdfLoadedDocument(path);

            List<PdfPageBase> pagesToRemove = new List<PdfPageBase>();
            foreach (PdfPageBase page in document.Pages)
            {
                string stringPage = page.ExtractText();
                var images = page.ExtractImages();

                if (string.IsNullOrWhiteSpace(stringPage) && (images == null || images.Length == 0))
                {
                    pagesToRemove.Add(page);
                }
            }

            foreach (PdfPageBase page in pagesToRemove)
            {
                document.Pages.Remove(page);
            }

            // Saving to the same path the document was loaded from overwrites the input file;
            // Close(true) then releases the loaded document.
            document.Save(path);
            document.Close(true);
        }

        /// <summary>
        /// Método para geração de relatórios Word
        /// </summary>
        public Stream GenerateDocx(Stream report, DataSet ds)
        {
            // Merges every DataTable in ds into the template with no conditional-formatting
            // callback and serializes the merged document as DOCX into a new MemoryStream.
            WordDocument document = GenerateDocInternal(report, ds, null);

            MemoryStream result = new MemoryStream();

            document.Save(result, FormatType.Docx);

            return result;
        }

        public Stream GenerateDocx(Stream report, DataSet ds, Action<MergeFieldEventArgs> conditionalFormattingAction)
        {
            // Same as the overload without a callback, except that the action is invoked through
            // ConditionalFormating for each merge field as it is merged.
            WordDocument document = GenerateDocInternal(report, ds, conditionalFormattingAction);

            MemoryStream result = new MemoryStream();

            document.Save(result, FormatType.Docx);

            return result;
        }

        /// <summary>
        /// Método para geração de relatórios Word com retorno de arquivo Word
        /// </summary>
        public string GenerateDocxPath(Stream report, DataSet ds)
        {
            // Delegates with a null action, so no MergeField handler is attached to the document.
            return GenerateDocxPath(report, ds, null);
        }

        public string GenerateDocxPath(Stream report, DataSet ds, Action<MergeFieldEventArgs> conditionalFormattingAction)
        {
            WordDocument document = GenerateDocInternal(report, ds, conditionalFormattingAction);

            // The file name is a new GUID in N format (32 hex digits, no hyphens) under a temp
            // subfolder of the application-data folder, so each call gets its own name; the path
            // is returned and nothing here deletes the file afterwards.
            string documentPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + $"/temp/{Guid.NewGuid().ToString("N")}.docx";

            document.Save(documentPath, FormatType.Docx);

            return documentPath;
        }

        public string GenerateDocxPathDynamicTable(Stream report, DataSet ds, bool withHeader)
        {
            return GenerateDocxPathDynamicTable(report, ds, withHeader, null);
        }

        public string GenerateDocxPathDynamicTable(Stream report, DataSet ds, bool withHeader, Action<MergeFieldEventArgs> conditionalFormattingAction)
        {
            // Like GenerateDocxPath, but for each DataTable the template table marked
            // «DynamicTable:name» is rebuilt from the table's columns before merging; withHeader
            // adds a bold header row of column names.
            WordDocument document = GenerateDynamicDocInternal(report, ds, withHeader, conditionalFormattingAction);

            string documentPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + $"/temp/{Guid.NewGuid().ToString("N")}.docx";

            document.Save(documentPath, FormatType.Docx);

            return documentPath;
        }

        /// <summary>
        /// Core pipeline shared by the DataSet overloads. Debug mode is read from the freshly
        /// loaded template, ClearFields and the MergeField handler are set before any ExecuteGroup
        /// call so they govern the merge, and the formatter pass and debug dump run on the already
        /// merged document.
        /// </summary>
        private WordDocument GenerateDocInternal(Stream report, DataSet ds, Action<MergeFieldEventArgs> conditionalFormattingAction)
        {
            WordDocument doc = new WordDocument(report, FormatType.Docx);

            bool isDebug = this.formatter.IsDebug(doc);

            // In debug mode ClearFields is false, so merge fields that receive no data stay in the
            // output instead of being removed, keeping unmatched fields visible.
            doc.MailMerge.ClearFields = !isDebug;

            if (conditionalFormattingAction != null)
            {
                this.ConditionalFormattingAction = conditionalFormattingAction;
                doc.MailMerge.MergeField += new MergeFieldEventHandler(ConditionalFormating);
            }

            // Each DataTable is merged as its own group, matched to the template region named
            // after its TableName. An empty DataSet merges nothing and the template only goes
            // through formatting.
            foreach (DataTable dt in ds.Tables)
            {
                doc.MailMerge.ExecuteGroup(dt);
            }

            this.formatter.Format(doc);

            if (isDebug)
            {
                this.formatter.Debug(doc, ds);
            }

            return doc;

        }

        /// <summary>
        /// Same steps as GenerateDocInternal with one extra step per DataTable: the marked template
        /// table is rebuilt before that table is merged, because the rebuilt row carries the
        /// TableStart/TableEnd fields ExecuteGroup needs to repeat it once per data row.
        /// </summary>
        private WordDocument GenerateDynamicDocInternal(Stream report, DataSet ds, bool withHeader, Action<MergeFieldEventArgs> conditionalFormattingAction)
        {
            WordDocument doc = new WordDocument(report, FormatType.Docx);

            bool isDebug = this.formatter.IsDebug(doc);

            doc.MailMerge.ClearFields = !isDebug;

            if (conditionalFormattingAction != null)
            {
                this.ConditionalFormattingAction = conditionalFormattingAction;
                doc.MailMerge.MergeField += new MergeFieldEventHandler(ConditionalFormating);
            }

            foreach (DataTable dt in ds.Tables)
            {
                // doc is reassigned from SetMergeTable, which returns the same instance it
                // received.
                doc = this.SetMergeTable(doc, dt.TableName, withHeader, dt);
                doc.MailMerge.ExecuteGroup(dt);
            }

            this.formatter.Format(doc);

            if (isDebug)
            {
                this.formatter.Debug(doc, ds);
            }

            return doc;

        }

        /// <summary>
        /// Searches section by section for the first table whose first cell's first paragraph reads
        /// exactly «DynamicTable:tableName» (for tableName Orders, «DynamicTable:Orders»), deletes
        /// all its rows and adds one merge row, plus a header row above it when withHeader is set.
        /// A null DataTable or no matching table leaves the document unchanged. Each table examined
        /// must have at least one row, cell and paragraph, because the check indexes [0] directly.
        /// </summary>
        private WordDocument SetMergeTable(WordDocument doc, string tableName, bool withHeader, DataTable dt)
        {
            if (dt == null) return doc;

            IWTable tableAux = null;
            foreach (IWSection section in doc.Sections)
            {
                foreach (IWTable table in section.Tables)
                {
                    if (((WTextBody)table.Rows[0].Cells[0]).Paragraphs[0].Text == string.Format("«DynamicTable:{0}»", tableName))
                    {
                        tableAux = table;
                        // break leaves only the inner loop; the check after it stops the section
                        // loop too, so the first match in document order wins.
                        break;
                    }
                    
                }

                if (tableAux != null) break;
            }

            if (tableAux != null)
            {
                // The table's current width is split evenly, and it is read before the rows are
                // cleared: a width of 400 with 4 columns gives 100 per cell.
                float cellWidth = tableAux.Width / dt.Columns.Count;
                tableAux.Rows.Clear();
                tableAux.Rows.Add(new WTableRow(doc));

                // With a header, Rows[0] becomes the header row and Rows[1] the merge row; without
                // one, Rows[0] is the merge row.
                if (withHeader)
                {
                    tableAux.Rows.Add(new WTableRow(doc));
                }

                foreach (DataColumn col in dt.Columns)
                {
                    WTableCell tableCell1 = new WTableCell(doc);
                    WParagraph par1 = new WParagraph(doc);
                    // The first column's cell opens the region with TableStart and the last
                    // column's cell closes it with TableEnd, so the whole row repeats per record.
                    // For columns Id and Name in table T the cells hold «TableStart:T»«Id» and
                    // «Name»«TableEnd:T»; a single column puts all three fields in one paragraph.
                    if (dt.Columns[0] == col)
                        par1.AppendField($"TableStart:{tableName}", FieldType.FieldMergeField);
                    // Header text and merge field name both come from col.ToString(), so they
                    // always match each other.
                    par1.AppendField(col.ToString(), FieldType.FieldMergeField);
                    if (dt.Columns[dt.Columns.Count - 1] == col)
                        par1.AppendField($"TableEnd:{tableName}", FieldType.FieldMergeField);
                    tableCell1.Paragraphs.Add(par1);
                    tableCell1.Width = cellWidth;

                    if (withHeader)
                    {
                        WTableCell tableCell2 = new WTableCell(doc);
                        WParagraph par2 = new WParagraph(doc);
                        // AppendText returns the text range whose character format is made bold;
                        // the header cell also gets a thick black bottom border of width 1 to set
                        // it apart from the data row.
                        par2.AppendText(col.ToString()).CharacterFormat.Bold = true;
                        tableCell2.Paragraphs.Add(par2);
                        tableCell2.Width = cellWidth;
                        tableCell2.CellFormat.Borders.Bottom.BorderType = BorderStyle.Thick;
                        tableCell2.CellFormat.Borders.Bottom.LineWidth = 1f;
                        tableCell2.CellFormat.Borders.Bottom.Color = Color.Black;
                        tableAux.Rows[0].Cells.Add(tableCell2);
                        tableAux.Rows[1].Cells.Add(tableCell1);
                    }
                    else
                    {
                        tableAux.Rows[0].Cells.Add(tableCell1);
                    }
                    
                }
            }

            return doc;
        }

        /// <summary>
        /// Subscribed to MergeField; it reads the instance property at the moment each field is
        /// merged, so it calls whichever action was stored last and does nothing when none has been
        /// stored.
        /// </summary>
        private void ConditionalFormating(object sender, MergeFieldEventArgs args)
        {
            if (ConditionalFormattingAction == null) return;

            ConditionalFormattingAction(args);
        }

        #region PDF

        public Stream Pdf(Stream report, DataSet ds)
        {

            // Merges with no callback, converts the merged WordDocument to PDF and saves the PDF
            // into a new MemoryStream.
            var converter = new DocToPDFConverter();

            WordDocument document = GenerateDocInternal(report, ds, null);

            PdfDocument pdf = converter.ConvertToPDF(document);

            MemoryStream stream = new MemoryStream();

            pdf.Save(stream);

            return stream;
        }

        public Stream Pdf(Stream report, DataSet ds, Action<MergeFieldEventArgs> conditionalFormattingAction)
        {

            var converter = new DocToPDFConverter();

            WordDocument document = GenerateDocInternal(report, ds, conditionalFormattingAction);

            PdfDocument pdf = converter.ConvertToPDF(document);

            MemoryStream stream = new MemoryStream();

            pdf.Save(stream);

            return stream;
        }

        public string PdfPath(Stream report, DataSet ds)
        {
            // Delegates with no callback and no watermark.
            return PdfPath(report, ds, null);
        }

        public string PdfPath(Stream report, DataSet ds, Action<MergeFieldEventArgs> conditionalFormattingAction)
        {
            return PdfPath(report, ds, conditionalFormattingAction, null);
        }

        /// <summary>
        /// Merges, converts to PDF, applies the optional watermark to every page, then saves to a
        /// new GUID-named .pdf under the application-data temp folder and returns that path. A null
        /// or empty watermark leaves the pages as converted.
        /// </summary>
        public string PdfPath(Stream report, DataSet ds, Action<MergeFieldEventArgs> conditionalFormattingAction, string watermark)
        {

            var converter = new DocToPDFConverter();

            WordDocument document = GenerateDocInternal(report, ds, conditionalFormattingAction);

            PdfDocument pdf = converter.ConvertToPDF(document);

            // The watermark is drawn on the converted PDF pages, over their content, so it never
            // appears in the Word document itself.
            SetWatermark(pdf, watermark);

            string pdfPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + $"/temp/{Guid.NewGuid().ToString("N")}.pdf";

            pdf.Save(pdfPath);

            return pdfPath;
        }

        public string PdfPathDynamicTable(Stream report, DataSet ds, bool withHeader)
        {
            return PdfPathDynamicTable(report, ds, withHeader, null);
        }

        /// <summary>
        /// Dynamic-table PDF: rebuilds marked tables per DataTable, merges, converts and saves to a
        /// temp file; there is no watermark step in this path.
        /// </summary>
        public string PdfPathDynamicTable(Stream report, DataSet ds, bool withHeader, Action<MergeFieldEventArgs> conditionalFormattingAction)
        {

            var converter = new DocToPDFConverter();

            WordDocument document = GenerateDynamicDocInternal(report, ds, withHeader, conditionalFormattingAction);

            PdfDocument pdf = converter.ConvertToPDF(document);

            string pdfPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + $"/temp/{Guid.NewGuid().ToString("N")}.pdf";

            pdf.Save(pdfPath);

            return pdfPath;
        }

        #endregion

        #region Generics

        #region DOCX

        /// <summary>
        /// Método para geração de relatórios Word
        /// </summary>
        public Stream GenerateDocx<T>(Stream report, IEnumerable<T> ds)
        {
            // Generic variant: ds is a collection of item lists, each merged as its own group
            // named after its element type; see the generic GenerateDocInternal.
            WordDocument document = GenerateDocInternal(report, ds, null);

            MemoryStream result = new MemoryStream();

            document.Save(result, FormatType.Docx);

            return result;
        }

        /// <summary>
        /// Docx com dados da tabela passada por parâmetro, nao da listagem
        /// </summary>
        public Stream GenerateDocx<T>(Stream report, IEnumerable<T> ds, string mergeFieldName)
        {
            // Unlike the other generic overloads, the whole ds is merged as one nested group named
            // mergeFieldName, so the template region must carry that name rather than an element
            // type's name. No MergeField callback is attached in this overload.
            WordDocument document = new WordDocument(report, FormatType.Docx);

            bool isDebug = this.formatter.IsDebug(document);

            document.MailMerge.ClearFields = !isDebug;

            MailMerge mergeFields = document.MailMerge;
            // ExecuteNestedGroup, unlike ExecuteGroup, also fills groups nested inside the
            // mergeFieldName region.
            mergeFields.ExecuteNestedGroup(new MailMergeDataTable(mergeFieldName, ds));

            this.formatter.Format(document);

            if (isDebug)
            {
                // In debug mode the formatter receives the item collection instead of a DataSet.
                this.formatter.Debug(document, ds);
            }

            MemoryStream result = new MemoryStream();

            document.Save(result, FormatType.Docx);

            return result;
        }

        public Stream GenerateDocx<T>(Stream report, IEnumerable<T> ds, Action<MergeFieldEventArgs> conditionalFormattingAction)
        {
            WordDocument document = GenerateDocInternal(report, ds, conditionalFormattingAction);

            MemoryStream result = new MemoryStream();

            document.Save(result, FormatType.Docx);

            return result;
        }

        /// <summary>
        /// Método para geração de relatórios Word com retorno de arquivo Word
        /// </summary>
        public string GenerateDocxPath<T>(Stream report, IEnumerable<T> ds)
        {
            // Delegates with a null action, so no MergeField handler is attached.
            return GenerateDocxPath(report, ds, null);
        }

        public string GenerateDocxPath<T>(Stream report, IEnumerable<T> ds, Action<MergeFieldEventArgs> conditionalFormattingAction)
        {
            WordDocument document = GenerateDocInternal(report, ds, conditionalFormattingAction);

            string documentPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + $"/temp/{Guid.NewGuid().ToString("N")}.docx";

            document.Save(documentPath, FormatType.Docx);

            return documentPath;
        }

        public string GenerateDocxPathDynamicTable<T>(Stream report, IEnumerable<T> ds, bool withHeader)
        {
            return GenerateDocxPathDynamicTable(report, ds, withHeader, null);
        }

        public string GenerateDocxPathDynamicTable<T>(Stream report, IEnumerable<T> ds, bool withHeader, Action<MergeFieldEventArgs> conditionalFormattingAction)
        {
            // Each element of ds must be a list of a generic element type; that type's name
            // selects the «DynamicTable:...» marker and its public properties become the columns.
            WordDocument document = GenerateDynamicDocInternal(report, ds, withHeader, conditionalFormattingAction);

            string documentPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + $"/temp/{Guid.NewGuid().ToString("N")}.docx";

            document.Save(documentPath, FormatType.Docx);

            return documentPath;
        }

        #endregion
        #region PDF

        public Stream Pdf<T>(Stream report, IEnumerable<T> ds)
        {

            // Per-list group merge with no callback, converted to PDF in a new MemoryStream.
            var converter = new DocToPDFConverter();

            WordDocument document = GenerateDocInternal(report, ds, null);

            PdfDocument pdf = converter.ConvertToPDF(document);

            MemoryStream stream = new MemoryStream();

            pdf.Save(stream);

            return stream;
        }

        public Stream Pdf<T>(Stream report, IEnumerable<T> ds, string mergeFieldName)
        {
            // Merges ds as a single nested group named mergeFieldName and converts it to PDF,
            // following the same merge steps as the generic GenerateDocx overload that takes
            // mergeFieldName.
            WordDocument document = new WordDocument(report, FormatType.Docx);

            bool isDebug = this.formatter.IsDebug(document);

            document.MailMerge.ClearFields = !isDebug;

            var converter = new DocToPDFConverter();

            var mdt = new MailMergeDataTable(mergeFieldName, ds);

            document.MailMerge.ExecuteNestedGroup(mdt);

            this.formatter.Format(document);

            if (isDebug)
            {
                this.formatter.Debug(document, ds);
            }

            PdfDocument pdf = converter.ConvertToPDF(document);

            MemoryStream stream = new MemoryStream();

            pdf.Save(stream);


            return stream;
        }

        public Stream Pdf<T>(Stream report, IEnumerable<T> ds, string mergeFieldName, string htmlText)
        {
            WordDocument document = new WordDocument(report, FormatType.Docx);

            bool isDebug = this.formatter.IsDebug(document);

            document.MailMerge.ClearFields = !isDebug;

            var converter = new DocToPDFConverter();

            var mdt = new MailMergeDataTable(mergeFieldName, ds);

            document.MailMerge.ExecuteNestedGroup(mdt);

            this.formatter.Format(document);

            if (isDebug)
            {
                this.formatter.Debug(document, ds);
            }

            PdfDocument pdf = converter.ConvertToPDF(document);

            MemoryStream stream = new MemoryStream();

            pdf.Save(stream);


            return stream;
        }

        public Stream Pdf<T>(Stream report, IEnumerable<T> ds, Action<MergeFieldEventArgs> conditionalFormattingAction)
        {

            var converter = new DocToPDFConverter();

            WordDocument document = GenerateDocInternal(report, ds, conditionalFormattingAction);

            PdfDocument pdf = converter.ConvertToPDF(document);

            MemoryStream stream = new MemoryStream();

            pdf.Save(stream);

            return stream;
        }

        public string PdfPath<T>(Stream report, IEnumerable<T> ds)
        {
            // Generic PDF path with no callback and no watermark: per-list groups, conversion,
            // then a GUID-named temp file whose path is returned.
            var converter = new DocToPDFConverter();

            WordDocument document = GenerateDocInternal(report, ds, null);

            PdfDocument pdf = converter.ConvertToPDF(document);

            string pdfPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + $"/temp/{Guid.NewGuid().ToString("N")}.pdf";

            pdf.Save(pdfPath);

            return pdfPath;
        }

        public string PdfPath<T>(Stream report, IEnumerable<T> ds, Action<MergeFieldEventArgs> conditionalFormattingAction)
        {
            return this.PdfPath(report, ds, conditionalFormattingAction, null);
        }

        /// <summary>
        /// Generic counterpart of the watermarking PdfPath: per-list groups, optional callback,
        /// watermark on every page when the text is non-empty, file saved under the temp folder.
        /// </summary>
        public string PdfPath<T>(Stream report, IEnumerable<T> ds, Action<MergeFieldEventArgs> conditionalFormattingAction, string watermark)
        {

            var converter = new DocToPDFConverter();

            WordDocument document = GenerateDocInternal(report, ds, conditionalFormattingAction);

            PdfDocument pdf = converter.ConvertToPDF(document);

            SetWatermark(pdf, watermark);

            string pdfPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + $"/temp/{Guid.NewGuid().ToString("N")}.pdf";

            pdf.Save(pdfPath);

            return pdfPath;
        }

        public string PdfPath<T>(Stream report, IEnumerable<T> ds, string mergeFieldName)
        {
            return this.PdfPath(report, ds, mergeFieldName, null);
        }

        public string PdfPath<T>(Stream report, IEnumerable<T> ds, string mergeFieldName, Action<MergeFieldEventArgs> conditionalFormattingAction)
        {

            // Merges ds as one nested group named mergeFieldName with an optional callback hooked
            // before the merge, converts to PDF and saves it to a GUID-named temp file whose path
            // is returned.
            WordDocument document = new WordDocument(report, FormatType.Docx);

            bool isDebug = this.formatter.IsDebug(document);

            document.MailMerge.ClearFields = !isDebug;

            if (conditionalFormattingAction != null)
            {
                this.ConditionalFormattingAction = conditionalFormattingAction;
                document.MailMerge.MergeField += new MergeFieldEventHandler(ConditionalFormating);
            }

            var converter = new DocToPDFConverter();

            var mdt = new MailMergeDataTable(mergeFieldName, ds);

            document.MailMerge.ExecuteNestedGroup(mdt);

            this.formatter.Format(document);

            if (isDebug)
            {
                this.formatter.Debug(document, ds);
            }

            PdfDocument pdf = converter.ConvertToPDF(document);

            string pdfPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + $"/temp/{Guid.NewGuid().ToString("N")}.pdf";

            pdf.Save(pdfPath);

            return pdfPath;
        }
        

        public string PdfPathDynamicTable<T>(Stream report, IEnumerable<T> ds, bool withHeader)
        {
            // Delegates with a null action, so no MergeField handler is attached.
            return this.PdfPathDynamicTable(report, ds, withHeader, null);
        }

        public string PdfPathDynamicTable<T>(Stream report, IEnumerable<T> ds, bool withHeader, Action<MergeFieldEventArgs> conditionalFormattingAction)
        {

            // Generic dynamic-table PDF: each list's marked table is rebuilt and merged, then the
            // document is converted and saved without a watermark.
            var converter = new DocToPDFConverter();

            WordDocument document = GenerateDynamicDocInternal(report, ds, withHeader, conditionalFormattingAction);

            PdfDocument pdf = converter.ConvertToPDF(document);

            string pdfPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + $"/temp/{Guid.NewGuid().ToString("N")}.pdf";

            pdf.Save(pdfPath);

            return pdfPath;
        }

        #endregion

        /// <summary>
        /// Each element of ds is one data source: the first generic argument of its runtime type
        /// names the group, and the element itself, cast to IEnumerable&lt;object&gt;, supplies the
        /// rows. The same Format and Debug steps as the DataSet pipeline follow the merge.
        /// </summary>
        private WordDocument GenerateDocInternal<T>(Stream report, IEnumerable<T> ds, Action<MergeFieldEventArgs> conditionalFormattingAction)
        {
            WordDocument doc = new WordDocument(report, FormatType.Docx);

            bool isDebug = this.formatter.IsDebug(doc);

            doc.MailMerge.ClearFields = !isDebug;

            if (conditionalFormattingAction != null)
            {
                this.ConditionalFormattingAction = conditionalFormattingAction;
                doc.MailMerge.MergeField += new MergeFieldEventHandler(ConditionalFormating);
            }

            foreach (var dataSet in ds)
            {
                // For an element of type List<Order> the group is named Order, so the template
                // region must be named Order. An element whose type has no generic arguments, such
                // as an array, makes the [0] index throw IndexOutOfRangeException, and a list of
                // value types becomes null through the as cast because IEnumerable<T> covariance
                // applies only to reference types.
                MailMergeDataTable mailMergeDataTable = new MailMergeDataTable(dataSet.GetType().GetGenericArguments()[0].Name, (object)dataSet as IEnumerable<object>);

                doc.MailMerge.ExecuteGroup(mailMergeDataTable);
            }

            this.formatter.Format(doc);

            if (isDebug)
            {
                this.formatter.Debug(doc, ds);
            }

            return doc;

        }

        /// <summary>
        /// Same as the generic GenerateDocInternal, with the marked table rebuilt for each list
        /// before it is merged; the element type name serves both as the DynamicTable marker name
        /// and as the group name, so the generated TableStart/TableEnd fields match the group that
        /// ExecuteGroup fills.
        /// </summary>
        private WordDocument GenerateDynamicDocInternal<T>(Stream report, IEnumerable<T> ds, bool withHeader, Action<MergeFieldEventArgs> conditionalFormattingAction)
        {
            WordDocument doc = new WordDocument(report, FormatType.Docx);

            bool isDebug = this.formatter.IsDebug(doc);

            doc.MailMerge.ClearFields = !isDebug;

            if (conditionalFormattingAction != null)
            {
                this.ConditionalFormattingAction = conditionalFormattingAction;
                doc.MailMerge.MergeField += new MergeFieldEventHandler(ConditionalFormating);
            }

            foreach (var dataSet in ds)
            {
                var genericType = dataSet.GetType().GetGenericArguments()[0];
                doc = this.SetMergeTable(doc, genericType.Name, withHeader, (object)dataSet as IEnumerable<object>);
                MailMergeDataTable mailMergeDataTable = new MailMergeDataTable(genericType.Name, (object)dataSet as IEnumerable<object>);

                doc.MailMerge.ExecuteGroup(mailMergeDataTable);
            }

            this.formatter.Format(doc);

            if (isDebug)
            {
                this.formatter.Debug(doc, ds);
            }

            return doc;

        }

        /// <summary>
        /// Same table search and rebuild as the DataTable version, but the columns are the public
        /// properties of the element type, and each property's Name is used as merge field and
        /// header text. It is called with an IEnumerable&lt;object&gt;, so T is object and the
        /// element type is read from the concrete collection through dt.GetType(); a list that
        /// became null through the as cast returns the document unchanged.
        /// </summary>
        private WordDocument SetMergeTable<T>(WordDocument doc, string tableName, bool withHeader, IEnumerable<T> dt)
        {
            if (dt == null) return doc;

            IWTable tableAux = null;
            var dtGeneric = dt.GetType().GetGenericArguments()[0];
            var props = dtGeneric.GetProperties();
            foreach (IWSection section in doc.Sections)
            {
                foreach (IWTable table in section.Tables)
                {
                    if (((WTextBody)table.Rows[0].Cells[0]).Paragraphs[0].Text == string.Format("«DynamicTable:{0}»", tableName))
                    {
                        tableAux = table;
                        break;
                    }

                }

                if (tableAux != null) break;
            }

            if (tableAux != null)
            {
                // A type with no public properties gives props.Length 0; the float division then
                // yields infinity or NaN instead of throwing, and the loop below adds no cells.
                float cellWidth = tableAux.Width / props.Length;
                tableAux.Rows.Clear();
                tableAux.Rows.Add(new WTableRow(doc));

                if (withHeader)
                {
                    tableAux.Rows.Add(new WTableRow(doc));
                }

                foreach (var prop in props)
                {
                    WTableCell tableCell1 = new WTableCell(doc);
                    WParagraph par1 = new WParagraph(doc);
                    // props[0] == prop compares PropertyInfo references, marking the first and
                    // last properties for TableStart and TableEnd just as the DataTable version
                    // does with columns.
                    if(props[0] == prop)
                        par1.AppendField($"TableStart:{tableName}", FieldType.FieldMergeField);
                    par1.AppendField(prop.Name, FieldType.FieldMergeField);
                    if(props[props.Length - 1] == prop)
                        par1.AppendField($"TableEnd:{tableName}", FieldType.FieldMergeField);

                    tableCell1.Paragraphs.Add(par1);
                    tableCell1.Width = cellWidth;

                    if (withHeader)
                    {
                        WTableCell tableCell2 = new WTableCell(doc);
                        WParagraph par2 = new WParagraph(doc);
                        par2.AppendText(prop.Name).CharacterFormat.Bold = true;
                        tableCell2.Paragraphs.Add(par2);
                        tableCell2.Width = cellWidth;
                        tableCell2.CellFormat.Borders.Bottom.BorderType = BorderStyle.Thick;
                        tableCell2.CellFormat.Borders.Bottom.LineWidth = 1f;
                        tableCell2.CellFormat.Borders.Bottom.Color = Color.Black;
                        tableAux.Rows[0].Cells.Add(tableCell2);
                        tableAux.Rows[1].Cells.Add(tableCell1);
                    }
                    else
                    {
                        tableAux.Rows[0].Cells.Add(tableCell1);
                    }

                }
            }

            return doc;
        }

        #endregion

        /// <summary>
        /// Stamps each page with the watermark text repeated 20 times with " - " separators: for
        /// DRAFT the string is DRAFT - DRAFT - … 160 characters long. It is drawn in 30-point
        /// Helvetica with a red pen and brush at 10 percent opacity, rotated by -60 degrees.
        /// </summary>
        private void SetWatermark(PdfDocument pdf, string watermark)
        {
            if (string.IsNullOrEmpty(watermark)) return;

            foreach (PdfPage page in pdf.Pages)
            {
                PdfGraphics graphics = page.Graphics;
                PdfFont font = new PdfStandardFont(PdfFontFamily.Helvetica, 30);
                // Save records the graphics state before transparency and rotation are changed for
                // the stamp.
                graphics.Save();
                graphics.SetTransparency(0.1f);
                graphics.RotateTransform(-60);
                // The start point (-page height, page width / 2) is interpreted after the
                // rotation, so it is measured along the rotated axes.
                graphics.DrawString(
                    string.Concat(Enumerable.Repeat((watermark + " - "), 20)),
                    font,
                    PdfPens.Red,
                    PdfBrushes.Red,
                    new PointF(-1 * page.Size.Height, page.Size.Width / 2));
            }
        }
    }
}
