using System.Drawing;

namespace Control_System.Properties
{
    /// <summary>The program's images. The original pictures are not in the files: each is a blank placeholder.</summary>
    internal static class Resources
    {
        static Bitmap Blank(int size) { return new Bitmap(size, size); }

        internal static Bitmap Search_20 { get { return Blank(20); } }
        internal static Bitmap Print_25 { get { return Blank(25); } }
        internal static Bitmap printrep22 { get { return Blank(22); } }
        internal static Bitmap add { get { return Blank(24); } }
        internal static Bitmap no_image_icon { get { return Blank(128); } }
        internal static Bitmap _4 { get { return Blank(16); } }
    }
}
