using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Green
{
    /// <summary>
    /// Label on a Green shape filled with a colour gradient: Gradient's colours evenly spaced,
    /// across the control by LinearGradientMode (Linear) or from top to bottom (TopDown).
    /// </summary>
    public class GreenLabel : BaseControls
    {
        public enum GradientKind { Linear, TopDown }

        Color[] gradient = new Color[0];
        GradientKind gradientStyle;
        LinearGradientMode linearGradientMode;
        bool gammaCorrection;
        WrapMode wrapModes = WrapMode.Tile;

        [Category("Gradient")] public Color[] Gradient { get => gradient; set { gradient = value ?? new Color[0]; Invalidate(); } }
        [Category("Gradient")] public GradientKind GradientStyle { get => gradientStyle; set { gradientStyle = value; Invalidate(); } }
        [Category("Gradient")] public LinearGradientMode LinearGradientMode { get => linearGradientMode; set { linearGradientMode = value; Invalidate(); } }
        [Category("Gradient")] public bool GammaCorrection { get => gammaCorrection; set { gammaCorrection = value; Invalidate(); } }
        /// <summary>How the gradient repeats past its rectangle (Clamp is not allowed by GDI+ and is taken as Tile).</summary>
        [Category("Gradient")] public WrapMode WrapModes { get => wrapModes; set { wrapModes = value; Invalidate(); } }
        /// <summary>Gradient rectangle of the designer files; the gradient always spans the whole control.</summary>
        [Category("Gradient")] public Size SizeRec { get; set; }
        [Category("Gradient")] public Point CenterPoint { get; set; }

        protected override Size DefaultSize => new Size(200, 40);

        protected override void OnPaint(PaintEventArgs e)
        {
            PaintShape(e.Graphics, BackgroundColor, BorderColor);
            if (Gradient.Length > 1 && Width > 0 && Height > 0)
            {
                var mode = GradientStyle == GradientKind.TopDown ? LinearGradientMode.Vertical : LinearGradientMode;
                var blend = new ColorBlend { Colors = Gradient, Positions = new float[Gradient.Length] };
                for (int i = 0; i < Gradient.Length; i++) blend.Positions[i] = (float)i / (Gradient.Length - 1);
                using (var b = new LinearGradientBrush(ClientRectangle, Color.Black, Color.Black, mode))
                using (var path = ShapePath(GetPath(), Radius))
                {
                    b.InterpolationColors = blend;
                    b.GammaCorrection = GammaCorrection;
                    b.WrapMode = WrapModes == WrapMode.Clamp ? WrapMode.Tile : WrapModes;
                    e.Graphics.FillPath(b, path);
                }
            }
            PaintText(e.Graphics, Text, ForeColor);
        }
    }
}
