// Stands in for Zen.Barcode.Code128BarcodeDraw (Zen.Barcode.Rendering.Framework, not served by any package registry).
// Only Draw(text, maxBarHeight), as BarcodePrint_frm calls it; the Code 128 symbol (with its check character) is
// encoded by ZXing.Net and drawn here one pixel per module, black bars on white, with a quiet zone on each side.
using System.Drawing;
using ZXing;
using ZXing.OneD;

namespace Zen.Barcode
{
    public class Code128BarcodeDraw
    {
        internal Code128BarcodeDraw()
        {
        }

        /// <summary>
        /// The barcode of <paramref name="text"/>, <paramref name="maxBarHeight"/> pixels tall. Text that Code 128
        /// cannot encode throws an ArgumentException.
        /// </summary>
        public Image Draw(string text, int maxBarHeight)
        {
            var matrix = new Code128Writer().encode(text, BarcodeFormat.CODE_128, 0, maxBarHeight);
            var image = new Bitmap(matrix.Width, matrix.Height);
            using (Graphics g = Graphics.FromImage(image))
            {
                g.Clear(Color.White);
                for (int x = 0; x < matrix.Width; x++)
                    if (matrix[x, 0])
                        g.FillRectangle(Brushes.Black, x, 0, 1, matrix.Height);
            }
            return image;
        }
    }
}
