using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Green
{
    /// <summary>Container on a Green shape with its Text as a caption (TextAlignment inside PaddingText).</summary>
    public class GreenPanel : BaseContaner
    {
        Padding paddingText;

        [Category("Green")] public Padding PaddingText { get => paddingText; set { paddingText = value; Invalidate(); } }
        /// <summary>Set by the designer files (false there); the panel places its children as they are.</summary>
        [Category("Green")] public bool RightToLeftLayout { get; set; }

        protected override Size DefaultSize => new Size(200, 100);

        protected override void OnTextChanged(System.EventArgs e) { base.OnTextChanged(e); Invalidate(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (string.IsNullOrEmpty(Text)) return;
            e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
            using (var b = new SolidBrush(ForeColor))
                e.Graphics.DrawString(Text, Font, b, new RectangleF(PaddingText.Left, PaddingText.Top, Width - PaddingText.Right, Height - PaddingText.Bottom), StringFormat);
        }
    }
}
