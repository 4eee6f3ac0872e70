/*
 * Contract for merging report data, either a DataSet or a typed sequence, into a Word template
 * stream. The result comes back as DOCX or PDF, either as a Stream or as a string. Overloads can
 * add a callback that receives each MergeFieldEventArgs for conditional formatting, a merge field
 * name, HTML text or a watermark. The DynamicTable variants take a flag for a header row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using SolmeLor.ReportBuilder.Helpers;
using Syncfusion.DocIO.DLS;

namespace SolmeLor.ReportBuilder.Services
{
    public interface IWordGenerator
    {
        /// <summary>
        /// These are the DataSet overloads. The generic ones below mirror them for
        /// IEnumerable&lt;T&gt; and add merge-field-name and HTML-text variants.
        /// </summary>
        Stream GenerateDocx(Stream report, DataSet ds);
        Stream GenerateDocx(Stream report, DataSet ds, Action<MergeFieldEventArgs> conditionalFormattingAction);
        string GenerateDocxPath(Stream report, DataSet ds);
        string GenerateDocxPath(Stream report, DataSet ds, Action<MergeFieldEventArgs> conditionalFormattingAction);
        string GenerateDocxPathDynamicTable(Stream report, DataSet ds, bool withHeader);
        string GenerateDocxPathDynamicTable(Stream report, DataSet ds, bool withHeader, Action<MergeFieldEventArgs> conditionalFormattingAction);
        Stream Pdf(Stream report, DataSet ds);
        
        Stream Pdf(Stream report, DataSet ds, Action<MergeFieldEventArgs> conditionalFormattingAction);
        string PdfPath(Stream report, DataSet ds);
        string PdfPath(Stream report, DataSet ds, Action<MergeFieldEventArgs> conditionalFormattingAction);
        /// <summary>
        /// Only the PdfPath overloads take a watermark string.
        /// </summary>
        string PdfPath(Stream report, DataSet ds, Action<MergeFieldEventArgs> conditionalFormattingAction, string watermark);
        string PdfPathDynamicTable(Stream report, DataSet ds, bool withHeader);
        string PdfPathDynamicTable(Stream report, DataSet ds, bool withHeader, Action<MergeFieldEventArgs> conditionalFormattingAction);

        Stream GenerateDocx<T>(Stream report, IEnumerable<T> ds);
        Stream GenerateDocx<T>(Stream report, IEnumerable<T> ds, string mergeFieldName);
        Stream GenerateDocx<T>(Stream report, IEnumerable<T> ds, Action<MergeFieldEventArgs> conditionalFormattingAction);
        string GenerateDocxPath<T>(Stream report, IEnumerable<T> ds);
        string GenerateDocxPath<T>(Stream report, IEnumerable<T> ds, Action<MergeFieldEventArgs> conditionalFormattingAction);
        string GenerateDocxPathDynamicTable<T>(Stream report, IEnumerable<T> ds, bool withHeader);
        string GenerateDocxPathDynamicTable<T>(Stream report, IEnumerable<T> ds, bool withHeader, Action<MergeFieldEventArgs> conditionalFormattingAction);

        Stream Pdf<T>(Stream report, IEnumerable<T> ds);
        Stream Pdf<T>(Stream report, IEnumerable<T> ds, string mergeFieldName);
        /// <summary>
        /// The only overload that takes HTML text, and it always comes with a merge field name.
        /// </summary>
        Stream Pdf<T>(Stream report, IEnumerable<T> ds, string mergeFieldName, string htmlText);
        Stream Pdf<T>(Stream report, IEnumerable<T> ds, Action<MergeFieldEventArgs> conditionalFormattingAction);
        string PdfPath<T>(Stream report, IEnumerable<T> ds);
        string PdfPath<T>(Stream report, IEnumerable<T> ds, string mergeFieldName);
        string PdfPath<T>(Stream report, IEnumerable<T> ds, string mergeFieldName, Action<MergeFieldEventArgs> conditionalFormattingAction);
        string PdfPath<T>(Stream report, IEnumerable<T> ds, Action<MergeFieldEventArgs> conditionalFormattingAction);
        string PdfPath<T>(Stream report, IEnumerable<T> ds, Action<MergeFieldEventArgs> conditionalFormattingAction, string watermark);
        string PdfPathDynamicTable<T>(Stream report, IEnumerable<T> ds, bool withHeader);
        string PdfPathDynamicTable<T>(Stream report, IEnumerable<T> ds, bool withHeader, Action<MergeFieldEventArgs> conditionalFormattingAction);

        /// <summary>
        /// Takes a string named path, the same type that the Path methods return.
        /// </summary>
        void RemoveBlankPages(string path);
    }
}
