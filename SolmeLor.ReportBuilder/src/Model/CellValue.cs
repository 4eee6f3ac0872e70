using Syncfusion.XlsIO;

namespace SolmeLor.ReportBuilder.Model
{
    public class CellValue
    {
        public CellValue()
        {
            Cell = new CellFormatter();
        }


        public int Row { get; set; }
        public int Column { get; set; }
        public string Text { get; set; }
        public string Location { get; set; }
        public double Number { get; set; }

        public string Formula { get; set; }
        public bool IsFormula { get { return !string.IsNullOrEmpty(Formula); } }
        public bool IsText { get { return !string.IsNullOrEmpty(Text); } }
        public bool ForceNumber { get; set; }
        public string NumberFormat { get; set; }

        public CellFormatter Cell { get; set; }

        /// <summary>
        /// Content is written first: the formula, then the text, so if both are set the text is
        /// written after the formula. A number is written only when neither is set, and only if it
        /// is non-zero or ForceNumber is true.
        /// </summary>
        public IRange FormatCell(IRange model)
        {
            if (IsFormula)
            {
                model.Formula = Formula;
            }
            if (IsText)
            {
                model.Text = Text ?? string.Empty;
            }

            if (!IsFormula && !IsText)
            {
                if (Number != 0 || (Number == 0 && ForceNumber))
                {
                    model.Number = Number;
                }
            }

	        model.CellStyle.Font.Bold = Cell.Bold;
	        model.CellStyle.Font.Color = Cell.ForeGroundColor;
            model.CellStyle.Color = Cell.BackgroundColor;
            model.CellStyle.Rotation = Cell.Rotation;

            // Alignment is always centred both ways, whatever the formatter holds.
            model.CellStyle.VerticalAlignment = ExcelVAlign.VAlignCenter;
            model.CellStyle.HorizontalAlignment = ExcelHAlign.HAlignCenter;
            model.CellStyle.WrapText = Cell.WrapText;

            // The number format depends on the raw Number, not on ForceNumber. A forced zero with
            // no formula is written but keeps the range's existing format. Any non-zero number or
            // any formula gets NumberFormat, or "0.00" when NumberFormat is empty.
            if (Number != 0 || IsFormula) model.CellStyle.NumberFormat = string.IsNullOrEmpty(NumberFormat) ? "0.00" : NumberFormat;
            
            // A zero height or width leaves the sheet's current size in place, so zero means "keep
            // as is".
            if (Cell.RowHeight != 0) model.RowHeight = Cell.RowHeight;
            if (Cell.ColumnWidth != 0) model.ColumnWidth = Cell.ColumnWidth;
            
			if (Cell.Bordered) model.BorderAround();

	        return model;
	    }
	}

    public class CellFormatter
    {
        /// <summary>
        /// A bare new CellFormatter() binds to this constructor rather than to the one with
        /// optional parameters; both give the same defaults.
        /// </summary>
        public CellFormatter():this(System.Drawing.Color.Transparent)
        {
        }

        public CellFormatter(System.Drawing.Color backgroundColor)
        {
            BackgroundColor = backgroundColor;
            Bold = false;
            ForeGroundColor = default(ExcelKnownColors);
            RowHeight = 18;
            ColumnWidth = 8.43;
            Rotation = 0;
            WrapText = true;
            Bordered = true;
        }
        public CellFormatter(double width = 8.43, double height=18)
        {
            BackgroundColor = System.Drawing.Color.Transparent;
            Bold = false;
            ForeGroundColor = default(ExcelKnownColors);
            RowHeight = height;
            ColumnWidth = width;
            Rotation = 0;
            WrapText = true;
            Bordered = true;
        }

        public System.Drawing.Color BackgroundColor { get; set; }
        public ExcelKnownColors ForeGroundColor { get; set; }
        public bool Bold { get; set; }
        public double RowHeight { get; set; }
        public double ColumnWidth { get; set; }
        public int Rotation { get; set; }
        public bool WrapText { get; set; }
        public bool Bordered { get; set; }
    }

}
