using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Green
{
    /// <summary>
    /// Check box drawn as a Green shape: a click flips Checked. The glyph is CharSetChecked or
    /// CharSetUnChecked (CharSet when that one is empty), the text Text or TextUnChecked, and the
    /// outline CheckedColor or UnCheckedColor. With Style Animation the new glyph grows in.
    /// </summary>
    [DefaultEvent("CheckedChanged")]
    public class GreenCheckBox : BaseIcon
    {
        public delegate void CheckedChangedEventHandler(object sender, EventArgs e);
        public enum CheckBoxStyle { Animation }

        public event CheckedChangedEventHandler CheckedChanged;

        bool isChecked;
        string charSetChecked = "", charSetUnChecked = "", textUnChecked = "";
        Color checkedColor, unCheckedColor;
        float grow = 1;
        readonly Timer timer = new Timer { Interval = 15 };

        public GreenCheckBox()
        {
            CheckedColor = ColorGreen;
            UnCheckedColor = BorderColor;
            Cursor = Cursors.Hand;
            timer.Tick += (s, e) => { grow = Math.Min(1, grow + 0.2f); if (grow >= 1) timer.Stop(); Invalidate(); };
        }

        [Category("Check")]
        public bool Checked
        {
            get => isChecked;
            set
            {
                if (isChecked == value) return;
                isChecked = value;
                if (Style == CheckBoxStyle.Animation && IsHandleCreated) { grow = 0.2f; timer.Start(); }
                Invalidate();
                CheckedChanged?.Invoke(this, EventArgs.Empty);
            }
        }
        [Category("Check")] public CheckBoxStyle Style { get; set; }
        [Category("Check")] public string CharSetChecked { get => charSetChecked; set { charSetChecked = value; Invalidate(); } }
        [Category("Check")] public string CharSetUnChecked { get => charSetUnChecked; set { charSetUnChecked = value; Invalidate(); } }
        [Category("Check")] public string TextUnChecked { get => textUnChecked; set { textUnChecked = value; Invalidate(); } }
        [Category("Check")] public Color CheckedColor { get => checkedColor; set { checkedColor = value; Invalidate(); } }
        [Category("Check")] public Color UnCheckedColor { get => unCheckedColor; set { unCheckedColor = value; Invalidate(); } }

        protected override Size DefaultSize => new Size(40, 40);

        protected override void OnClick(EventArgs e)
        {
            Checked = !Checked;
            base.OnClick(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            PaintShape(e.Graphics, BackgroundColor, Checked ? CheckedColor : UnCheckedColor);
            string glyph = Checked ? CharSetChecked : CharSetUnChecked;
            PaintIcon(e.Graphics, string.IsNullOrEmpty(glyph) ? CharSet : glyph, IconColor, IconSize * grow);
            PaintText(e.Graphics, Checked ? Text : TextUnChecked, ForeColor);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) timer.Dispose();
            base.Dispose(disposing);
        }
    }

    /// <summary>The check box as the app's show/hide toggle.</summary>
    public class GreenToggleCustom : GreenCheckBox
    {
    }
}
