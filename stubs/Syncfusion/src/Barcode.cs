// Stands in for Syncfusion.Pdf.Barcode as SolmeLor.ReportBuilder uses it: Code39, Code128 (code set A),
// DataMatrix and QR codes drawn to an image. The symbols are encoded by ZXing.Net.
using System.Drawing;
using ZXing;
using ZXing.Common;
using ZXing.OneD;

namespace Syncfusion.Pdf.Barcode
{
    public enum TextLocation { None, Top, Bottom }

    public abstract class PdfBarcode
    {
        public string Text { get; set; }

        // width of the image in pixels (0: the smallest the symbol allows)
        public float XDimension { get; set; }
    }

    public abstract class PdfUnidimensionalBarcode : PdfBarcode
    {
        private readonly BarcodeFormat format;

        internal PdfUnidimensionalBarcode(BarcodeFormat format, string text)
        {
            this.format = format;
            Text = text;
            BarHeight = 50;
            TextDisplayLocation = TextLocation.Bottom;
        }

        // pixels
        public float BarHeight { get; set; }

        public TextLocation TextDisplayLocation { get; set; }

        internal virtual EncodingOptions Options => new EncodingOptions();

        public Image ToImage()
        {
            var options = Options;
            options.Width = (int)XDimension;
            options.Height = (int)BarHeight;
            options.PureBarcode = true;
            var bars = new BarcodeWriter { Format = format, Options = options }.Write(Text);
            if (TextDisplayLocation == TextLocation.None) return bars;

            using (var font = new Font(FontFamily.GenericSansSerif, 10))
            {
                var textHeight = (int)font.GetHeight() + 2;
                var image = new Bitmap(bars.Width, bars.Height + textHeight);
                using (var g = System.Drawing.Graphics.FromImage(image))
                {
                    g.Clear(Color.White);
                    var top = TextDisplayLocation == TextLocation.Top;
                    g.DrawImage(bars, 0, top ? textHeight : 0, bars.Width, bars.Height);
                    var centered = new StringFormat { Alignment = StringAlignment.Center };
                    g.DrawString(Text, font, Brushes.Black, new RectangleF(0, top ? 0 : bars.Height, bars.Width, textHeight), centered);
                }
                bars.Dispose();
                return image;
            }
        }
    }

    public class PdfCode39Barcode : PdfUnidimensionalBarcode
    {
        public PdfCode39Barcode(string text) : base(BarcodeFormat.CODE_39, text)
        {
        }
    }

    public class PdfCode128ABarcode : PdfUnidimensionalBarcode
    {
        public PdfCode128ABarcode(string text) : base(BarcodeFormat.CODE_128, text)
        {
        }

        internal override EncodingOptions Options => new Code128EncodingOptions { ForceCodeset = Code128EncodingOptions.Codesets.A };
    }

    public abstract class PdfBidimensionalBarcode : PdfBarcode
    {
        private readonly BarcodeFormat format;

        internal PdfBidimensionalBarcode(BarcodeFormat format)
        {
            this.format = format;
        }

        public Image ToImage()
        {
            var size = (int)XDimension;
            return new BarcodeWriter { Format = format, Options = new EncodingOptions { Width = size, Height = size } }.Write(Text);
        }
    }

    public class PdfDataMatrixBarcode : PdfBidimensionalBarcode
    {
        public PdfDataMatrixBarcode(string text) : base(BarcodeFormat.DATA_MATRIX)
        {
            Text = text;
        }
    }

    public class PdfQRBarcode : PdfBidimensionalBarcode
    {
        public PdfQRBarcode() : base(BarcodeFormat.QR_CODE)
        {
        }
    }
}
