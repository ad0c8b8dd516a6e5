using System.Drawing;
using System.Windows.Forms;

namespace Green
{
    /// <summary>A Font Awesome glyph on a Green shape (the glyph only, no text).</summary>
    public class GreenIconAwesome : BaseIcon
    {
        public GreenIconAwesome()
        {
            IconAlign = ContentAlignment.MiddleCenter;
        }

        protected override Size DefaultSize => new Size(50, 50);

        protected override void OnPaint(PaintEventArgs e)
        {
            PaintShape(e.Graphics, BackgroundColor, BorderColor);
            PaintIcon(e.Graphics, CharSet, IconColor, IconSize);
        }
    }
}
