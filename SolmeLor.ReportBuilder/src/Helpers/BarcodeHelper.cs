/*
 * Renders barcodes and QR codes with the Syncfusion PDF barcode types and returns them as PNG
 * bytes through toByte. The local TextLocation enum is cast to the library's enum by number, so
 * its values 0, 1 and 2 must keep matching the library's members.
 */
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using Syncfusion.Pdf.Barcode;
using Syncfusion.Pdf.Graphics;

namespace SolmeLor.ReportBuilder.Helpers
{
    public static class BarcodeHelper
    {
        /// <summary>
        /// height goes to BarHeight. displayText sets where the encoded text is printed, and is
        /// Bottom by default.
        /// </summary>
        public static byte[] CreateCode39(string value, int height=100, TextLocation displayText=TextLocation.Bottom)
        {
            var barCode = new PdfCode39Barcode(value);
            barCode.BarHeight = height;
            barCode.TextDisplayLocation = (Syncfusion.Pdf.Barcode.TextLocation)displayText;
            return toByte(barCode.ToImage());
        }

        public static byte[] CreateCode128A(string value, int height=100, TextLocation displayText=TextLocation.Bottom)
        {
            var barCode = new PdfCode128ABarcode(value);
            barCode.BarHeight = height;
            barCode.TextDisplayLocation = (Syncfusion.Pdf.Barcode.TextLocation)displayText;

            return toByte(barCode.ToImage());
        }

        /// <summary>
        /// width sets XDimension, the size of one module, not the overall image width.
        /// </summary>
        public static byte[] CreateDataMatrix(string value, int width=300)
        {
            var barCode = new PdfDataMatrixBarcode(value);
            barCode.XDimension = width;
            return toByte(barCode.ToImage());
        }

        public static byte[] CreateQrCode(string value, int width=300)
        {
            var barCode = new PdfQRBarcode();
            barCode.Text = value;
            barCode.XDimension = width;
            return toByte(barCode.ToImage());
        }

        /// <summary>
        /// Encodes the image as PNG into an in-memory stream and returns the stream's full
        /// contents.
        /// </summary>
        public static byte[] toByte(System.Drawing.Image image)
        {
            MemoryStream ms = new MemoryStream();
            image.Save(ms, ImageFormat.Png);
            return ms.ToArray();
        }
    }
    public enum TextLocation
    {
        None=0,
        Top=1,
        Bottom=2
    }
}
