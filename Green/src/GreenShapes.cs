/*
 * Draws one shape with text straight onto a host control's surface instead of being a control
 * itself. EndInit takes the designer host's root component and assigns it to ContainerControl,
 * whose setter hooks that control's mouse, paint and resize events. The paint handler rotates the
 * graphics about the rectangle's centre, fills and outlines the path from ShapePath, then draws
 * the text inside the padded rectangle. Most property setters store their value and call refesh,
 * which repaints the host once one is set. In design mode a left-drag moves the rectangle and a
 * right-drag resizes it, using offsets captured at mouse down.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Green
{
    /// <summary>
    /// As ISupportInitialize, BeginInit does nothing and EndInit is where the host control is
    /// looked up.
    /// </summary>
    public class GreenShapes : Component, ISupportInitialize
    {
        /// <summary>
        /// Host whose surface is painted and whose mouse events drive editing; while it is null,
        /// refesh does nothing and the shape is not drawn anywhere.
        /// </summary>
        private Control _containerControl;
        /// <summary>
        /// Cursor screen position at mouse down minus the rectangle's size, so a right-drag can
        /// subtract it from the cursor to get the new width and height.
        /// </summary>
        private Point locationContro;
        /// <summary>
        /// mousex and mousey hold the cursor's offset from the rectangle's top-left at mouse down
        /// and stay fixed while a left-drag moves the rectangle.
        /// </summary>
        private int mousex;
        private int mousey;
        private int _Radius;
        private int _BorderWidth;
        private Color _BorderColor;
        private Rectangle rectangle;
        private Color backgroundColor;
        private string text;
        private Padding _PaddingText;
        private Font font;
        private Color foreColor;
        public void BeginInit()
        {
        }

        public void EndInit()
        {
            setUpParentForm();
        }

        /// <summary>
        /// Rotation in degrees about the rectangle's centre; it affects drawing only, not the hit
        /// tests in the mouse handlers.
        /// </summary>
        float rotateAngle = 0;
        /// <summary>
        /// Chooses which branch of ShapePath builds the outline.
        /// </summary>
        private BaseContaner.GreenShape _Styel = Green.BaseContaner.GreenShape.RoundedRectangl;
        [Category("Border")]
        private int _Side = 8;
        /// <summary>
        /// Shared with the paint handler; its Alignment and LineAlignment are set only inside the
        /// TextAlignment setter.
        /// </summary>
        protected StringFormat StringFormat = new StringFormat();
        private ContentAlignment _TextAlignment = ContentAlignment.MiddleCenter;

        /// <summary>
        /// The setters run refesh here, but with no host control yet it does nothing.
        /// </summary>
        public GreenShapes()
        {
            Rectangle = new Rectangle(10, 10, 50, 50);
            BackgroundColor = Color.Red;
            BorderColor = Color.Black;
            ForeColor = Color.Black;
            font = new Font("", 10);
            Radius = 1;
        }

        public float RotateAngle
        {
            get
            {
                return rotateAngle;
            }
            set
            {
                rotateAngle = value;
                refesh();
            }
        }
        /// <summary>
        /// Only acts when the component is sited and the designer's root component is a Control;
        /// otherwise ContainerControl is left as it was.
        /// </summary>
        private void setUpParentForm()
        {
            if (Site != null)
            {
                IDesignerHost host = Site.GetService(typeof(IDesignerHost)) as IDesignerHost;// сервис хост обязательно IdesignerHost
                if (host != null)
                {
                    if (host.RootComponent is Control)
                    {
                        ContainerControl = (Control)host.RootComponent;
                    }

                }

            }

        }
        public virtual BaseContaner.GreenShape Shape
        {
            get
            {
                return _Styel;
            }
            set
            {
                _Styel = value;
                refesh();
            }
        }

        private void Value_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            e.Graphics.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            e.Graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;
            e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
            e.Graphics.FillPath(new SolidBrush(BackgroundColor), ShapePath(new Rectangle(rectangle.X, rectangle.Y, rectangle.Width, rectangle.Height), Radius));
            e.Graphics.DrawPath(new Pen(BorderColor, BorderWidth), ShapePath(new Rectangle(rectangle.X, rectangle.Y, rectangle.Width, rectangle.Height), Radius));
        }

        public Color ForeColor
        {
            get
            {
                return foreColor;
            }
            set
            {
                foreColor = value;
                refesh();
            }
        }
        public Font Font
        {
            get
            {
                return font;
            }
            set
            {
                font = value;
                refesh();
            }
        }
        public Rectangle Rectangle
        {
            get
            {
                return rectangle;
            }
            set
            {
                rectangle = value;
                refesh();
            }
        }

        /// <summary>
        /// The setter wires the shape into the given control: mouse handlers for design-time
        /// editing, an anonymous Paint handler that does all drawing, and Resize for invalidation.
        /// </summary>
        public Control ContainerControl
        {
            get
            {
                return _containerControl;
            }
            set
            {
                _containerControl = value;
                if (value != null)
                {
                    value.MouseDown += Value_MouseDown;
                    value.MouseMove += Value_MouseMove;

                    _containerControl.Paint += new PaintEventHandler(delegate (object d, PaintEventArgs e)
                    {

                        e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                        e.Graphics.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
                        e.Graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;
                        e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;

                        // Rotating about the centre takes three steps: move the origin to the
                        // centre, rotate, move it back. Rectangle (10,10,50,50) rotates about
                        // (35,35).
                        e.Graphics.TranslateTransform((float)Rectangle.Width / 2 + Rectangle.X, (float)Rectangle.Height / 2 + Rectangle.Y);
                        e.Graphics.RotateTransform(RotateAngle);
                        e.Graphics.TranslateTransform((float)-Rectangle.Width / 2 - Rectangle.X, (float)-Rectangle.Height / 2 - Rectangle.Y);

                        // A new path is built for the fill and another for the outline, and each
                        // is disposed right after use.
                        using (var b = new SolidBrush(BackgroundColor)) using (var path = ShapePath(Rectangle, Radius)) e.Graphics.FillPath(b, path);
                        using (var p = new Pen(BorderColor, BorderWidth)) using (var path = ShapePath(Rectangle, Radius)) e.Graphics.DrawPath(p, path);


                        // Padding Left and Top shift the text box's origin, and all four sides
                        // shrink its size. Padding 5 on all sides with Rectangle (10,10,50,50)
                        // gives (15,15,40,40).
                        Rectangle tr = new Rectangle(PaddingText.Left + Rectangle.X, PaddingText.Top + Rectangle.Y, Rectangle.Width - PaddingText.Horizontal, Rectangle.Height - PaddingText.Vertical);
                        // Text is drawn under the same rotation, so it turns together with the
                        // shape.
                        using (var b = new SolidBrush(ForeColor)) e.Graphics.DrawString(Text, Font, b, tr, StringFormat);
                        // Clears the rotation so anything drawn on this Graphics afterwards is not
                        // rotated.
                        e.Graphics.ResetTransform();


                    });
                    _containerControl.Resize += ParentControl_Resize;
                    refesh();
                }
            }
        }

        /// <summary>
        /// Works only in design mode, and both branches require the cursor to lie inside the
        /// unrotated rectangle, so a drag that outruns the rectangle stops moving it.
        /// </summary>
        private void Value_MouseMove(object sender, MouseEventArgs e)
        {
            if (DesignMode)
            {

                if (Rectangle.Contains(ContainerControl.PointToClient(Cursor.Position)) && e.Button == MouseButtons.Left)
                {
                    // New location is the cursor minus the offset from mouse down. Pressing at
                    // screen (300,200) on rectangle (10,10,50,50) gives offset (290,190); moving
                    // to (310,205) places it at (20,15).
                    Rectangle = new Rectangle(new Point(Cursor.Position.X - mousex, Cursor.Position.Y - mousey), rectangle.Size);
                }
                if (Rectangle.Contains(ContainerControl.PointToClient(Cursor.Position)) && e.Button == MouseButtons.Right)
                {
                    // New size is the cursor minus locationContro. Pressing at (300,200) on a
                    // 50x50 rectangle stores (250,150); moving to (320,220) gives 70x70.
                    Rectangle = new Rectangle(rectangle.X, rectangle.Y, Cursor.Position.X - locationContro.X, Cursor.Position.Y - locationContro.Y);
                }

            }


        }

        /// <summary>
        /// Records both drag offsets in screen coordinates; later moves also use screen
        /// coordinates, so the offsets stay consistent.
        /// </summary>
        private void Value_MouseDown(object sender, MouseEventArgs e)
        {
            if (DesignMode)
            {

                locationContro = new Point(Cursor.Position.X - Rectangle.Width, Cursor.Position.Y - Rectangle.Height);
                mousex = Cursor.Position.X - Rectangle.Left;
                mousey = Cursor.Position.Y - Rectangle.Top;
            }


        }

        /// <summary>
        /// Refresh repaints at once and Invalidate then queues a further paint of the host.
        /// </summary>
        private void refesh()
        {
            if (_containerControl != null)
            {
                _containerControl.Refresh();
                _containerControl.Invalidate();
            }
        }

        /// <summary>
        /// Repaints the whole host after a resize.
        /// </summary>
        private void ParentControl_Resize(object sender, EventArgs e)
        {
            if (_containerControl != null)
            {
                _containerControl.Invalidate();
            }
        }

        /// <summary>
        /// Needs ContainerControl to be set, since unlike refesh it makes no null check.
        /// </summary>
        public void Invalidate()
        {
            _containerControl.Invalidate();
        }

        /// <summary>
        /// Width and height of each corner arc in ShapePath, which clamps it to between 1 and the
        /// rectangle's height.
        /// </summary>
        [Category("Border")]
        public virtual int Radius
        {
            get
            {
                return _Radius;
            }
            set
            {
                _Radius = value;
                refesh();
            }
        }

        [Category("Border")]
        public virtual int BorderWidth
        {
            get
            {
                return _BorderWidth;
            }
            set
            {
                _BorderWidth = value;
                refesh();
            }
        }

        [Category("Border")]
        public virtual Color BorderColor
        {
            get
            {
                return _BorderColor;
            }
            set
            {
                _BorderColor = value;
                refesh();
            }
        }
        /// <summary>
        /// Changing it rebuilds the Polygon outline with that many vertices.
        /// </summary>
        [Category("Border")]
        public virtual int Side
        {
            get
            {
                return _Side;
            }
            set
            {
                _Side = value;
                refesh();
            }
        }


        public Color BackgroundColor
        {
            get
            {
                return backgroundColor;
            }
            set
            {
                backgroundColor = value;
                refesh();
            }
        }
        public string Text
        {
            get
            {
                return text;
            }
            set
            {
                text = value;
                refesh();
            }
        }

        /// <summary>
        /// Left and Top move the text box's origin; each pair of sides shrinks its width and
        /// height.
        /// </summary>
        public virtual Padding PaddingText
        {
            get
            {
                return _PaddingText;
            }
            set
            {
                _PaddingText = value;
                refesh();
            }
        }


        /// <summary>
        /// Column maps to Alignment and row to LineAlignment: Left and Top give Near, Center and
        /// Middle give Center, Right and Bottom give Far.
        /// </summary>
        [Localizable(true)]
        public virtual ContentAlignment TextAlignment
        {
            get { return _TextAlignment; }
            set
            {
                _TextAlignment = value;
                switch (_TextAlignment)
                {
                    case ContentAlignment.TopLeft:
                        StringFormat.Alignment = StringAlignment.Near;
                        StringFormat.LineAlignment = StringAlignment.Near;
                        break;

                    case ContentAlignment.TopCenter:
                        StringFormat.Alignment = StringAlignment.Center;
                        StringFormat.LineAlignment = StringAlignment.Near;
                        break;

                    case ContentAlignment.TopRight:
                        StringFormat.Alignment = StringAlignment.Far;
                        StringFormat.LineAlignment = StringAlignment.Near;
                        break;

                    case ContentAlignment.MiddleLeft:
                        StringFormat.Alignment = StringAlignment.Near;
                        StringFormat.LineAlignment = StringAlignment.Center;
                        break;

                    case ContentAlignment.MiddleCenter:
                        StringFormat.Alignment = StringAlignment.Center;
                        StringFormat.LineAlignment = StringAlignment.Center;
                        break;

                    case ContentAlignment.MiddleRight:
                        StringFormat.Alignment = StringAlignment.Far;
                        StringFormat.LineAlignment = StringAlignment.Center;
                        break;

                    case ContentAlignment.BottomLeft:
                        StringFormat.Alignment = StringAlignment.Near;
                        StringFormat.LineAlignment = StringAlignment.Far;
                        break;

                    case ContentAlignment.BottomCenter:
                        StringFormat.Alignment = StringAlignment.Center;
                        StringFormat.LineAlignment = StringAlignment.Far;
                        break;

                    case ContentAlignment.BottomRight:
                        StringFormat.Alignment = StringAlignment.Far;
                        StringFormat.LineAlignment = StringAlignment.Far;
                        break;
                }
                refesh();
            }
        }
        /// <summary>
        /// curve is the bounding-box size of each corner arc, not a radius. For a height of 50,
        /// curve 80 becomes 50 and curve 0 becomes 1.
        /// </summary>
        public GraphicsPath ShapePath(RectangleF r, int curve)
        {
            // автоматическая подстройка радиуса закругления углов в соответствии с размером фигуры   
            // A curve of 0 or less, or a flat rectangle, gives 1x1 arcs: practically square corners.
            curve = Math.Max(1, curve >= (int)r.Height ? (int)r.Height : curve);
            // Winding fill mode fills the whole enclosed area.
            GraphicsPath path = new GraphicsPath(FillMode.Winding);
            switch (Shape)
            {
                case BaseContaner.GreenShape.RoundedRectangl:
                    // Four arcs run clockwise from top-left, and GraphicsPath joins successive
                    // arcs with straight edges.
                    path.AddArc(r.X, r.Y, curve, curve, 180, 90);
                    path.AddArc(r.Right - curve, r.Y, curve, curve, 270, 90);
                    path.AddArc(r.Right - curve, r.Bottom - curve, curve, curve, 0, 90);
                    path.AddArc(r.X, r.Bottom - curve, curve, curve, 90, 90);
                    break;
                // Ellipse inscribed in the rectangle; curve is not used.
                case BaseContaner.GreenShape.Round:
                    path.AddEllipse(r);
                    break;
                case BaseContaner.GreenShape.Right:
                    // Rounds only top-left and bottom-right; the other two corners are 1x1 arcs
                    // just outside the rectangle's edge, which makes them sharp.
                    path.AddArc(r.X, r.Y, curve, curve, 180, 90);
                    path.AddArc(r.Right, r.Y, 1, 1, 270, 90);
                    path.AddArc(r.Right - curve, r.Bottom - curve, curve, curve, 0, 90);
                    path.AddArc(r.X, r.Bottom, 1, 1, 90, 90);
                    break;
                case BaseContaner.GreenShape.Left:
                    // Rounds only top-right and bottom-left, with 1x1 arcs at the other two
                    // corners.
                    path.AddArc(r.X, r.Y, 1, 1, 180, 90);
                    path.AddArc(r.Right - curve, r.Y, curve, curve, 270, 90);
                    path.AddArc(r.Right, r.Bottom, 1, 1, 0, 90);
                    path.AddArc(r.X, r.Bottom - curve, curve, curve, 90, 90);
                    break;
                case BaseContaner.GreenShape.Rectangl:
                    // Plain rectangle; curve is not used.
                    path.AddRectangle(r);
                    break;
                case BaseContaner.GreenShape.Polygon:
                    // The polygon uses the stored rectangle field rather than the r argument. It is
                    // centred in the rectangle, and Side sets the number of vertices.
                    path.AddPolygon(GetOctagonPoints(new PointF(rectangle.X + rectangle.Width / 2f, rectangle.Y + rectangle.Height / 2f), Side, rectangle.Width / 2f));
                    break;
                default:
                    break;
            }
            // Joins the last point back to the first so the outline is closed for DrawPath.
            path.CloseFigure();
            return path;
        }
        /// <summary>
        /// Example with 4 sides and rectangle (10,10,50,50): centre (35,35) gives vertices (35,10),
        /// (60,35), (35,60), (10,35).
        /// </summary>
        private PointF[] GetOctagonPoints(PointF center, int side, float radius)
        {
            // One point per side; the array length equals the vertex count.
            PointF[] points = new PointF[side];
            // Starting at minus a quarter turn puts the first vertex at top centre, since screen y
            // grows downward.
            double theta = -Math.PI / 2;
            // Even spacing: 8 sides step by 45 degrees.
            double thetaIncrement = 2 * Math.PI / side;
            for (int i = 0; i < side; i++)
            {
                // The x distance comes from half the rectangle's width and the y distance from half
                // its height, so the vertices touch its edges. A non-square rectangle therefore
                // gives a stretched polygon.
                points[i] = new PointF(center.X + (float)(rectangle.Width / 2f * Math.Cos(theta)),
                    center.Y + (float)(rectangle.Height / 2f * Math.Sin(theta)));
                // Each step moves clockwise on screen to the next vertex.
                theta += thetaIncrement;
            }
            return points;
        }
    }

}
