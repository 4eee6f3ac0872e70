// Stands in for Syncfusion XlsIO as SolmeLor.ReportBuilder uses it: create or open an xlsx workbook, write values,
// formulas and styles to cells of its first sheet and save it. The workbook is kept by ClosedXML.
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using ClosedXML.Excel;

namespace Syncfusion.XlsIO
{
    public enum ExcelVersion { Excel97to2003, Excel2007, Excel2010, Excel2013 }

    // 0, the default, is black (automatic)
    public enum ExcelKnownColors { Black, White, Red, Green, Blue, Yellow }

    public enum ExcelVAlign { VAlignCenter }

    public enum ExcelHAlign { HAlignCenter }

    public enum ExcelDownloadType { Open, PromptDialog }

    public enum ExcelHttpContentType { Excel97, Excel2000, Excel2007 }

    public enum ExcelSaveType { SaveAsXLS }

    public class ExcelEngine : IDisposable
    {
        public IApplication Excel { get; } = new Application();

        public void Dispose()
        {
        }
    }

    public interface IApplication
    {
        IWorkbooks Workbooks { get; }
    }

    internal class Application : IApplication
    {
        public IWorkbooks Workbooks { get; } = new Workbooks();
    }

    public interface IWorkbooks
    {
        IWorkbook Create();
        IWorkbook Open(Stream stream);
    }

    internal class Workbooks : IWorkbooks
    {
        public IWorkbook Create()
        {
            var workbook = new XLWorkbook();
            workbook.AddWorksheet("Sheet1");
            return new Workbook(workbook);
        }

        public IWorkbook Open(Stream stream)
        {
            return new Workbook(new XLWorkbook(stream));
        }
    }

    public interface IWorkbook
    {
        IWorksheets Worksheets { get; }
        ExcelVersion Version { get; set; }
        void SaveAs(Stream stream);
        void Close();
    }

    internal class Workbook : IWorkbook, IWorksheets
    {
        private readonly XLWorkbook inner;

        internal Workbook(XLWorkbook inner)
        {
            this.inner = inner;
        }

        public IWorksheets Worksheets => this;

        public IWorksheet this[int index] => new Worksheet(inner.Worksheet(index + 1));

        public ExcelVersion Version { get; set; } = ExcelVersion.Excel2007;

        public void SaveAs(Stream stream)
        {
            inner.SaveAs(stream);
        }

        public void Close()
        {
            inner.Dispose();
        }
    }

    public interface IWorksheets
    {
        IWorksheet this[int index] { get; }
    }

    public interface IWorksheet
    {
        IRange Range { get; }
    }

    internal class Worksheet : IWorksheet
    {
        private readonly IXLWorksheet inner;

        internal Worksheet(IXLWorksheet inner)
        {
            this.inner = inner;
        }

        public IRange Range => new Range(inner.Range(1, 1, 1, 1), inner);
    }

    public interface IRange
    {
        IRange this[string address] { get; }
        string Formula { set; }
        string Text { set; }
        double Number { set; }
        IStyle CellStyle { get; }
        double RowHeight { set; }
        double ColumnWidth { set; }
        void BorderAround();
    }

    internal class Range : IRange
    {
        private readonly IXLRange inner;
        private readonly IXLWorksheet sheet;

        internal Range(IXLRange inner, IXLWorksheet sheet)
        {
            this.inner = inner;
            this.sheet = sheet;
        }

        // an A1 address or range on the sheet
        public IRange this[string address] => new Range(sheet.Range(address), sheet);

        public string Formula
        {
            set { inner.FormulaA1 = value.TrimStart('='); }
        }

        public string Text
        {
            set
            {
                foreach (var cell in inner.Cells())
                {
                    cell.SetValue(value);
                    cell.DataType = XLDataType.Text;
                }
            }
        }

        public double Number
        {
            set
            {
                foreach (var cell in inner.Cells()) cell.SetValue(value);
            }
        }

        public IStyle CellStyle => new Style(inner.Style);

        // points
        public double RowHeight
        {
            set
            {
                foreach (var row in inner.Rows()) sheet.Row(row.RowNumber()).Height = value;
            }
        }

        // characters
        public double ColumnWidth
        {
            set
            {
                foreach (var column in inner.Columns()) sheet.Column(column.ColumnNumber()).Width = value;
            }
        }

        public void BorderAround()
        {
            inner.Style.Border.OutsideBorder = XLBorderStyleValues.Thin;
        }
    }

    public interface IStyle
    {
        IFont Font { get; }
        Color Color { set; }
        int Rotation { set; }
        ExcelVAlign VerticalAlignment { set; }
        ExcelHAlign HorizontalAlignment { set; }
        bool WrapText { set; }
        string NumberFormat { set; }
    }

    internal class Style : IStyle, IFont
    {
        private readonly IXLStyle inner;

        internal Style(IXLStyle inner)
        {
            this.inner = inner;
        }

        public IFont Font => this;

        bool IFont.Bold
        {
            set { inner.Font.Bold = value; }
        }

        ExcelKnownColors IFont.Color
        {
            set { inner.Font.FontColor = XLColor.FromColor(Color.FromName(value.ToString())); }
        }

        // Transparent: no fill
        public Color Color
        {
            set
            {
                if (value.A == 0) inner.Fill.PatternType = XLFillPatternValues.None;
                else inner.Fill.BackgroundColor = XLColor.FromColor(value);
            }
        }

        // degrees
        public int Rotation
        {
            set { inner.Alignment.TextRotation = value; }
        }

        public ExcelVAlign VerticalAlignment
        {
            set { inner.Alignment.Vertical = XLAlignmentVerticalValues.Center; }
        }

        public ExcelHAlign HorizontalAlignment
        {
            set { inner.Alignment.Horizontal = XLAlignmentHorizontalValues.Center; }
        }

        public bool WrapText
        {
            set { inner.Alignment.WrapText = value; }
        }

        public string NumberFormat
        {
            set { inner.NumberFormat.Format = value; }
        }
    }

    public interface IFont
    {
        bool Bold { set; }
        ExcelKnownColors Color { set; }
    }
}
