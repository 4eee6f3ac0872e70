/*
 * Contract for building an .xlsx stream from row header cells, column header cells and body cells.
 * Overloads add optional fixed cells and an optional existing report stream. Row and column
 * offsets default to 0.
 */
using System.Collections.Generic;
using System.IO;
using Syncfusion.XlsIO;
using SolmeLor.ReportBuilder.Model;

namespace SolmeLor.ReportBuilder.Services
{
    public interface IExcelGenerator
    {
        Stream GenerateXlsx(List<CellValue> rows, List<CellValue> columns, List<CellValue> content, int rowOffset = 0,
            int colOffset = 0);

        Stream GenerateXlsx(List<CellValue> rows, List<CellValue> columns, List<CellValue> content,
            List<CellValue> fixedCell, int rowOffset = 0, int colOffset = 0);

        Stream GenerateXlsx(List<CellValue> rows, List<CellValue> columns, List<CellValue> content, Stream report,
            int rowOffset = 0, int colOffset = 0);

        Stream GenerateXlsx(List<CellValue> rows, List<CellValue> columns, List<CellValue> content,
            List<CellValue> fixedCell, Stream report, int rowOffset = 0, int colOffset = 0);
    }
}
