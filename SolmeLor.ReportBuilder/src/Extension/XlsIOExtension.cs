/*
 * Extension overloads on ExcelEngine that wrap a workbook and response in an ExcelResult without
 * writing anything themselves. The shorter overloads fill in defaults: a prompt dialog as download
 * type, and a content type picked from the workbook's version. The longer overloads take these
 * values from the caller.
 */
using System.Web;
using Syncfusion.XlsIO;

namespace SolmeLor.ReportBuilder.Extension
{
    public static class XlsIOExtension
    {

        /// <summary>
        /// Version Excel2007 maps to the Excel2007 content type and Excel97to2003 maps to
        /// Excel2000. Any other version keeps the Excel2007 default that is set first. Download
        /// type is always PromptDialog.
        /// </summary>
        public static ExcelResult SaveAsActionResult(this ExcelEngine _engine, IWorkbook _workbook, string filename, 
            HttpResponse response)
        {
            ExcelHttpContentType contentType = ExcelHttpContentType.Excel2007;
            if (_workbook.Version == ExcelVersion.Excel2007)
            {
                contentType = ExcelHttpContentType.Excel2007;
            }
            else if (_workbook.Version == ExcelVersion.Excel97to2003)
            {
                contentType = ExcelHttpContentType.Excel2000;
            }

            return new ExcelResult(_engine, _workbook, filename, response, ExcelDownloadType.PromptDialog, contentType);
        }

        /// <summary>
        /// Picks the content type from the workbook version exactly as the first overload does, but
        /// uses the caller's download type.
        /// </summary>
        public static ExcelResult SaveAsActionResult(this ExcelEngine _engine, IWorkbook _workbook, string filename,
            HttpResponse response, ExcelDownloadType DownloadType)
        {
            ExcelHttpContentType contentType = ExcelHttpContentType.Excel2007;
            if (_workbook.Version == ExcelVersion.Excel2007)
            {
                contentType = ExcelHttpContentType.Excel2007;
            }
            else if (_workbook.Version == ExcelVersion.Excel97to2003)
            {
                contentType = ExcelHttpContentType.Excel2000;
            }

            return new ExcelResult(_engine, _workbook, filename, response, DownloadType, contentType);
        }

        /// <summary>
        /// Uses the given content type as is, even if it does not match the workbook version,
        /// together with PromptDialog.
        /// </summary>
        public static ExcelResult SaveAsActionResult(this ExcelEngine _engine, IWorkbook _workbook, string filename,
                    HttpResponse response, ExcelHttpContentType contentType)
        {
            
            return new ExcelResult(_engine, _workbook, filename, response, ExcelDownloadType.PromptDialog, contentType);
        }

        public static ExcelResult SaveAsActionResult(this ExcelEngine _engine, IWorkbook _workbook, string filename,
            HttpResponse response, ExcelDownloadType DownloadType, ExcelHttpContentType contentType)
        {
            
            return new ExcelResult(_engine, _workbook, filename, response, DownloadType, contentType);
        }

        public static ExcelResult SaveAsActionResult(this ExcelEngine _engine, IWorkbook _workbook, string filename,
            ExcelSaveType saveType, HttpResponse response, ExcelDownloadType DownloadType, ExcelHttpContentType contentType)
        {
            
            return new ExcelResult(_engine, _workbook, filename, response, DownloadType, contentType);
        }

        /// <summary>
        /// The only overload that hands a separator to ExcelResult; all the others leave it null.
        /// </summary>
        public static ExcelResult SaveAsActionResult(this ExcelEngine _engine, IWorkbook _workbook, string filename,
            string separator, HttpResponse response, ExcelDownloadType DownloadType, ExcelHttpContentType contentType)
        {
            
            return new ExcelResult(_engine, _workbook, filename, separator, response, DownloadType, contentType);
        }
    }
}
