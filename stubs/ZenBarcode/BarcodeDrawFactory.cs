// Stands in for Zen.Barcode.BarcodeDrawFactory (Zen.Barcode.Rendering.Framework, not served by any package registry).
// Only the Code 128 drawer the program asks for.
namespace Zen.Barcode
{
    public static class BarcodeDrawFactory
    {
        static readonly Code128BarcodeDraw code128 = new Code128BarcodeDraw();

        /// <summary>Code 128 with its modulo-103 check character (Code 128 always carries one).</summary>
        public static Code128BarcodeDraw Code128WithChecksum
        {
            get { return code128; }
        }
    }
}
