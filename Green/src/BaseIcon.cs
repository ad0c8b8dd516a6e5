using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Green
{
    /// <summary>
    /// A Green control with a Font Awesome glyph beside its text: CharSet is the glyph's hex code
    /// (e.g. "f067"), IconStyle picks the font, IconAlign places it inside PaddingIcon.
    /// </summary>
    public class BaseIcon : BaseControls
    {
        public enum FontAwesomeStyle { Solid, Regular, Normal, Fixed, Fontawesome5 }

        string charSet = "";
        FontAwesomeStyle iconStyle = FontAwesomeStyle.Solid;
        float iconSize = 15;
        Color iconColor = Control.DefaultForeColor;
        ContentAlignment iconAlign = ContentAlignment.MiddleLeft;
        Padding paddingIcon;

        public BaseIcon()
        {
            StringFormatIcon = ToStringFormat(iconAlign);
        }

        protected StringFormat StringFormatIcon { get; private set; }

        [Category("Icon")] public string CharSet { get => charSet; set { charSet = value; Invalidate(); } }
        [Category("Icon")] public FontAwesomeStyle IconStyle { get => iconStyle; set { iconStyle = value; Invalidate(); } }
        [Category("Icon")] public float IconSize { get => iconSize; set { iconSize = value; Invalidate(); } }
        [Category("Icon")] public Color IconColor { get => iconColor; set { iconColor = value; Invalidate(); } }
        [Category("Icon")] public Padding PaddingIcon { get => paddingIcon; set { paddingIcon = value; Invalidate(); } }
        [Category("Icon")]
        public ContentAlignment IconAlign
        {
            get => iconAlign;
            set { iconAlign = value; StringFormatIcon = ToStringFormat(value); Invalidate(); }
        }

        /// <summary>Draws the glyph of charSet inside PaddingIcon; nothing when the font is missing.</summary>
        protected void PaintIcon(Graphics g, string charSet, Color color, float size)
        {
            string glyph = charSet.UnicodeToChar();
            if (glyph.Length == 0 || size <= 0) return;
            using (var f = new Font(IconStyle.GetFontAwesome(), size))
            using (var b = new SolidBrush(color))
                g.DrawString(glyph, f, b, new RectangleF(PaddingIcon.Left, PaddingIcon.Top,
                    Width - PaddingIcon.Right, Height - PaddingIcon.Bottom), StringFormatIcon);
        }
    }
}
