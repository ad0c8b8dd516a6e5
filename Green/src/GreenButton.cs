using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Green
{
    /// <summary>
    /// Button drawn as a Green shape with a glyph and text. While the mouse is over it or it has
    /// focus it is drawn in its "is active" colours.
    /// </summary>
    public class GreenButton : BaseIcon
    {
        Color backgorundColorIsActive, borderColorIsActive, iconColorIsActive = Color.White, textColorIsActive = Color.White;
        bool iconIsShow = true, hover;

        public GreenButton()
        {
            BackgorundColorIsActive = ColorGreen;
            BorderColorIsActive = ColorGreen;
            Cursor = Cursors.Hand;
        }

        [Category("IsActive")] public Color BackgorundColorIsActive { get => backgorundColorIsActive; set { backgorundColorIsActive = value; Invalidate(); } }
        [Category("IsActive")] public Color BorderColorIsActive { get => borderColorIsActive; set { borderColorIsActive = value; Invalidate(); } }
        [Category("IsActive")] public Color IconColorIsActive { get => iconColorIsActive; set { iconColorIsActive = value; Invalidate(); } }
        [Category("IsActive")] public Color TextColorIsActive { get => textColorIsActive; set { textColorIsActive = value; Invalidate(); } }
        [Category("Icon")] public bool IconIsShow { get => iconIsShow; set { iconIsShow = value; Invalidate(); } }
        public StringFormatFlags StringFormatFlags { get => StringFormat.FormatFlags; set { StringFormat.FormatFlags = value; Invalidate(); } }

        bool Active => hover || Focused;
        protected override Size DefaultSize => new Size(150, 40);
        protected override void OnMouseEnter(EventArgs e) { base.OnMouseEnter(e); hover = true; Invalidate(); }
        protected override void OnMouseLeave(EventArgs e) { base.OnMouseLeave(e); hover = false; Invalidate(); }
        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); Invalidate(); }
        protected override void OnLostFocus(EventArgs e) { base.OnLostFocus(e); Invalidate(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            bool a = Active;
            PaintShape(e.Graphics, a ? BackgorundColorIsActive : BackgroundColor, a ? BorderColorIsActive : BorderColor);
            if (IconIsShow) PaintIcon(e.Graphics, CharSet, a ? IconColorIsActive : IconColor, IconSize);
            PaintText(e.Graphics, Text, a ? TextColorIsActive : ForeColor);
        }
    }
}
