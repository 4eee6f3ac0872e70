/*
 * Writes styled cells into the first worksheet of either a new blank workbook or one opened from a
 * caller's stream, and returns the saved workbook as a rewound memory stream. Every public
 * overload funnels into Generate. Generate places row labels down one column, column labels across
 * one header row, content cells at their own row and column, and fixed cells at explicit
 * addresses, each styled through CellValue.FormatCell. The engine and workbook are created for
 * each call and released before returning, so only the stream outlives the call.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Syncfusion.XlsIO;
using SolmeLor.ReportBuilder.Extension;
using SolmeLor.ReportBuilder.Model;
using SolmeLor.ReportBuilder.Services;

namespace SolmeLor.ReportBuilder
{
    public class ExcelGenerator : IExcelGenerator
    {
        public Stream GenerateXlsx(List<CellValue> rows, List<CellValue> columns, List<CellValue> content, int rowOffset = 0, int colOffset = 0)
        {
            return GenerateNewXls(rows, columns, content, null, rowOffset, colOffset);
        }

        public Stream GenerateXlsx(List<CellValue> rows, List<CellValue> columns, List<CellValue> content, List<CellValue> fixedCell, int rowOffset = 0, int colOffset = 0)
        {
            return GenerateNewXls(rows, columns, content, fixedCell, rowOffset, colOffset);
        }

        /// <summary>
        /// Writes onto the first sheet of the workbook read from report instead of a blank one;
        /// cells already in that sheet stay unless they are overwritten.
        /// </summary>
        public Stream GenerateXlsx(List<CellValue> rows, List<CellValue> columns, List<CellValue> content, Stream report, int rowOffset = 0, int colOffset = 0)
        {
            return GenerateNewXlsFromStream(rows, columns, content, null, report, rowOffset, colOffset);
        }

        public Stream GenerateXlsx(List<CellValue> rows, List<CellValue> columns, List<CellValue> content, List<CellValue> fixedCell, Stream report, int rowOffset = 0, int colOffset = 0)
        {
            return GenerateNewXlsFromStream(rows, columns, content, fixedCell, report, rowOffset, colOffset);
        }

        private Stream GenerateNewXls(List<CellValue> rows, List<CellValue> columns, List<CellValue> content, List<CellValue> fixedCell, int rowOffset = 0, int colOffset = 0)
        {
            // Starting new Engine to read spreadsheet
            var excelEngine = new ExcelEngine();
            // Starting new Application will open a new workbook
            IWorkbook workbook = excelEngine.Excel.Workbooks.Create();
            // Getting the first worksheet
            IWorksheet sheet = workbook.Worksheets[0];

            return Generate(rows, columns, content, fixedCell, excelEngine, workbook, sheet, rowOffset, colOffset);
        }

        private Stream GenerateNewXlsFromStream(List<CellValue> rows, List<CellValue> columns, List<CellValue> content, List<CellValue> fixedCell, Stream report, int rowOffset = 0, int colOffset = 0)
        {
            // Starting new Engine to read spreadsheet
            var excelEngine = new ExcelEngine();
            // Opening the workbook from the given stream
            IWorkbook workbook = excelEngine.Excel.Workbooks.Open(report);
            // Getting the first worksheet
            IWorksheet sheet = workbook.Worksheets[0];

            return Generate(rows, columns, content, fixedCell, excelEngine, workbook, sheet, rowOffset, colOffset);
        }

        private Stream Generate(List<CellValue> rows, List<CellValue> columns, List<CellValue> content, List<CellValue> fixedCell,
            ExcelEngine excelEngine, IWorkbook workbook, IWorksheet sheet, int rowOffset = 0, int colOffset = 0)
        {

            // Row labels go down the column chosen by colOffset, starting one row below the header
            // row: with rowOffset 3, label 0 lands on row 5 and label 1 on row 6. A null rows list
            // makes the null-propagated count null, so the comparison is false and the loop is
            // skipped.
            for (var i = 0; i < rows?.ToList().Count(); i++)
            {
                CellValue row = rows[i];
                IRange rowCell = sheet.Range[$"{ColumnName.GetSingleColumnName(colOffset)}{i + 2 + rowOffset}"];
                row.FormatCell(rowCell);
            }

            // The header row is 1 + rowOffset, and the column comes from the index alone, so
            // colOffset is not applied here. A null columns list is skipped in the same way as
            // rows.
            for (var i = 0; i < columns?.ToList().Count(); i++)
            {
                CellValue column = columns[i];
                IRange columnCell = sheet.Range[$"{ColumnName.GetColumnName(i)}{ 1 + rowOffset}"];
                column.FormatCell(columnCell);
            }

            // Content has no null check and must be non-null. Each cell's row is shifted by
            // rowOffset but its column is not: Row 4 with rowOffset 2 writes to row 6.
            foreach (CellValue cell in content)
            {
                IRange newcell = sheet.Range[$"{ColumnName.GetColumnName(cell.Column)}{cell.Row + rowOffset}"];
                cell.FormatCell(newcell);
            }

            // Fixed cells use their literal Location address with no offsets. Because they are
            // written last, they replace anything placed earlier in the same cell.
            if (fixedCell != null)
            {
                foreach (CellValue cell in fixedCell)
                {
                    IRange newcell = sheet.Range[cell.Location];
                    cell.FormatCell(newcell);
                }
            }

            // Saving the workbook
            workbook.Version = ExcelVersion.Excel2013;
            // Saved in Excel 2013 format into memory. The stream is rewound before the workbook
            // and engine are released, and the caller owns it.
            MemoryStream ms = new MemoryStream();
            workbook.SaveAs(ms);
            ms.Position = 0;
            ms.Seek(0, SeekOrigin.Begin);
            workbook.Close();
            excelEngine.Dispose();

            return ms;
        }
    }
}
