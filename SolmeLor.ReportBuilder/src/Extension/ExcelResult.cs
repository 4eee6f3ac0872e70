/*
 * Bundles an XlsIO engine and workbook with what is needed to send a spreadsheet to a client: the
 * file name, HTTP response, download type and content type. The XlsIOExtension overloads build it.
 * Engine, workbook and response are fixed at construction. File name, download type, content type
 * and separator stay settable.
 */
using System.Web;
using Syncfusion.XlsIO;

namespace SolmeLor.ReportBuilder.Extension
{
    public class ExcelResult
    {
        private IWorkbook m_source;
        private ExcelEngine m_engine;
        private string m_filename;
        private HttpResponse m_response;
        private ExcelDownloadType m_downloadType;
        private ExcelHttpContentType m_contentType;

        private string m_separator;
        public string FileName
        {
            get { return m_filename; }
            set { m_filename = value; }
        }

        public IWorkbook Source
        {
            get { return m_source; }
        }

        public ExcelEngine Engine
        {
            get { return m_engine; }
        }

        public HttpResponse Response
        {
            get { return m_response; }
        }

        public ExcelDownloadType DownloadType
        {
            get { return m_downloadType; }
            set { m_downloadType = value; }
        }

        public ExcelHttpContentType ContentType
        {
            get { return m_contentType; }
            set { m_contentType = value; }
        }

        public string Separator
        {
            get { return m_separator; }
            set { m_separator = value; }
        }

        /// <summary>
        /// Leaves Separator null; only the other constructor sets it.
        /// </summary>
        public ExcelResult(ExcelEngine engine, IWorkbook source, string fileName, HttpResponse response, 
           ExcelDownloadType downloadType, ExcelHttpContentType contentType)
        {
            FileName = fileName;
            m_source = source;
            m_engine = engine;
            m_response = response;
            DownloadType = downloadType;
            ContentType = contentType;
        }

        /// <summary>
        /// Same as the other constructor plus the separator, which the separator overload of
        /// SaveAsActionResult passes through.
        /// </summary>
        public ExcelResult(ExcelEngine engine, IWorkbook source, string fileName, string separator, HttpResponse response,
          ExcelDownloadType downloadType, ExcelHttpContentType contentType)
        {
            FileName = fileName;
            m_source = source;
            m_engine = engine;
            m_response = response;
            DownloadType = downloadType;
            ContentType = contentType;
            Separator = separator;

        }
    }
}
