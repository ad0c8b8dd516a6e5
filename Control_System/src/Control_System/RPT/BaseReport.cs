using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PdfSharp.Drawing;
using PdfSharp.Pdf;

namespace Control_System.RPT
{
    /// <summary>
    /// Base of the hand-drawn reports (RPT/Reports): a PrintDocument laid out in millimetres on A4
    /// inside a 10 mm margin, Width wide. A report overrides Draw, calls base.Draw first and moves
    /// down the page with the row cursor: setting HeightRow starts a row of that height under the
    /// current one, AddNewRow(width) starts one HeightRow high and width wide, centred. It pages
    /// itself with e.HasMorePages, CurrentPage, CountRows and CountPages. RunPreview shows the pages,
    /// Pdf saves them to a PDF file.
    /// </summary>
    public class BaseReport : PrintDocument
    {
        public class CompanyInfo
        {
            public string CompanyName { get; set; }
        }

        const float PageMargin = 10;
        // The preview and the PDF draw each page on a bitmap of this many dots per inch.
        const int Dpi = 150;
        // A4 in hundredths of an inch, as PrintDocument counts page bounds.
        static readonly Rectangle A4 = new Rectangle(0, 0, 827, 1169);

        int heightRow;
        int pageNumber;
        float pageHeight;

        public BaseReport()
        {
            DefaultPageSettings.PaperSize = new PaperSize("A4", A4.Width, A4.Height);
        }

        protected CompanyInfo SettingCompany { get; private set; } = new CompanyInfo { CompanyName = "" };
        protected Font Font { get; } = new Font("Arial", Points(10), FontStyle.Bold, GraphicsUnit.World);
        protected RectangleF CurrentRow { get; set; }
        protected int Width { get; private set; }
        /// <summary>Rows a page holds, plus one (the reports count from 1).</summary>
        protected int CountRows { get; set; }
        protected int CountPages { get; set; }
        /// <summary>The page being drawn, 1 for the first; a report moves it on when a page fills.</summary>
        protected int CurrentPage { get; set; }

        /// <summary>Setting it starts a row of this height under the current row, as wide as it.</summary>
        protected int HeightRow
        {
            get { return heightRow; }
            set
            {
                heightRow = value;
                CurrentRow = new RectangleF(CurrentRow.X, CurrentRow.Bottom, CurrentRow.Width, value);
            }
        }

        /// <summary>Font sizes are given in points; the page is drawn in millimetres.</summary>
        static float Points(float size)
        {
            return size * 25.4f / 72;
        }

        protected override void OnBeginPrint(PrintEventArgs e)
        {
            base.OnBeginPrint(e);
            pageNumber = 0;
            CurrentPage = 1;
            CountPages = 1;
            DataTable dt = new CombanyInformatuon_cls().Details_CombanyData();
            SettingCompany = new CompanyInfo { CompanyName = dt.Rows.Count > 0 ? dt.Rows[0]["CombanyName"].ToString() : "" };
        }

        protected override void OnPrintPage(PrintPageEventArgs e)
        {
            base.OnPrintPage(e);
            Draw(e);
        }

        /// <summary>
        /// Sets the page up in millimetres from the margin's top left corner. The scale is a world
        /// transform with fonts in world units, not PageUnit = Millimeter: Mono's libgdiplus misplaces
        /// text under a page unit.
        /// </summary>
        protected virtual void Draw(PrintPageEventArgs e)
        {
            pageNumber++;
            Graphics g = e.Graphics;
            g.PageUnit = GraphicsUnit.Pixel;
            g.ResetTransform();
            g.ScaleTransform(g.DpiX / 25.4f, g.DpiY / 25.4f);
            g.TranslateTransform(PageMargin, PageMargin);
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            Width = (int)(e.PageBounds.Width * 0.254f - 2 * PageMargin);
            pageHeight = e.PageBounds.Height * 0.254f - 2 * PageMargin;
            CurrentRow = new RectangleF(0, 0, Width, 0);
        }

        protected void AddNewRow(float width)
        {
            CurrentRow = new RectangleF((Width - width) / 2, CurrentRow.Bottom, width, HeightRow);
        }

        /// <summary>Writes s in a font of size points, aligned in r.</summary>
        protected virtual void DrawString(Graphics g, string s, float size, RectangleF r, Color c,
            StringAlignment alignment, StringAlignment lineAlignment)
        {
            using (var font = new Font("Arial", Points(size), GraphicsUnit.World))
            using (var brush = new SolidBrush(c))
            using (var format = new StringFormat { Alignment = alignment, LineAlignment = lineAlignment })
                g.DrawString(s, font, brush, r, format);
        }

        /// <summary>A line across the page under the current row; the next row starts under it.</summary>
        protected void AddSepalterA4(PrintPageEventArgs e)
        {
            float y = CurrentRow.Bottom + 2;
            using (var p = new Pen(Color.Black, 0.5F))
                e.Graphics.DrawLine(p, 0, y, Width, y);
            CurrentRow = new RectangleF(0, y + 2, Width, 0);
        }

        /// <summary>
        /// The cells of a table row, widths from left to right, the table centred. They are worked
        /// out each time they are read, on the current row, so one CreateRow serves every row.
        /// </summary>
        protected IEnumerable<Rectangle> CreateRow(params int[] widths)
        {
            int x = (Width - widths.Sum()) / 2;
            foreach (int w in widths)
            {
                yield return new Rectangle(x, (int)CurrentRow.Y, w, (int)CurrentRow.Height);
                x += w;
            }
        }

        /// <summary>Page number and print date at the foot of the page, in the bottom margin.</summary>
        protected void Footer(PrintPageEventArgs e)
        {
            var row = new RectangleF(0, pageHeight + 1, Width, 7);
            using (var p = new Pen(Color.Black, 0.3F))
                e.Graphics.DrawLine(p, 0, row.Y, Width, row.Y);
            DrawString(e.Graphics, "صفحة " + pageNumber, 9, row, Color.Black, StringAlignment.Far, StringAlignment.Center);
            DrawString(e.Graphics, DateTime.Now.ToString("yyyy/MM/dd hh:mm tt"), 9, row, Color.Black, StringAlignment.Near, StringAlignment.Center);
        }

        /// <summary>
        /// Draws every page on an A4 bitmap. PrintDocument.Print cannot do it here: its preview
        /// controller needs an installed printer, and these machines have none.
        /// </summary>
        internal List<Bitmap> RenderPages()
        {
            var pages = new List<Bitmap>();
            OnBeginPrint(new PrintEventArgs());
            PrintPageEventArgs e;
            do
            {
                var page = new Bitmap(A4.Width * Dpi / 100, A4.Height * Dpi / 100);
                page.SetResolution(Dpi, Dpi);
                using (Graphics g = Graphics.FromImage(page))
                {
                    g.Clear(Color.White);
                    e = new PrintPageEventArgs(g, Rectangle.Inflate(A4, -39, -39), A4, null);
                    OnPrintPage(e);
                }
                pages.Add(page);
            } while (e.HasMorePages && !e.Cancel);
            OnEndPrint(new PrintEventArgs());
            return pages;
        }

        /// <summary>Shows the pages in a print preview window, with a button that prints them.</summary>
        protected void RunPreview()
        {
            List<Bitmap> pages = RenderPages();
            using (var frm = new Form { Text = "معاينة الطباعة", Size = new Size(A4.Width + 80, 900), StartPosition = FormStartPosition.CenterScreen, WindowState = FormWindowState.Maximized, RightToLeft = RightToLeft.Yes })
            {
                var panel = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true, FlowDirection = FlowDirection.TopDown, WrapContents = false, BackColor = Color.Gray };
                foreach (Bitmap page in pages)
                    panel.Controls.Add(new PictureBox { Image = page, SizeMode = PictureBoxSizeMode.Zoom, Size = new Size(A4.Width, A4.Height), Margin = new Padding(20) });
                var tools = new ToolStrip();
                tools.Items.Add("طباعة", null, (s, a) =>
                {
                    try
                    {
                        using (var dlg = new PrintDialog { Document = this, UseEXDialog = true })
                            if (dlg.ShowDialog(frm) == DialogResult.OK) Print();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                });
                frm.Controls.Add(panel);
                frm.Controls.Add(tools);
                frm.ShowDialog();
            }
            pages.ForEach(p => p.Dispose());
        }

        /// <summary>Asks for a file name and saves the pages there as a PDF.</summary>
        protected void Pdf()
        {
            using (var dlg = new SaveFileDialog { Filter = "PDF|*.pdf", FileName = GetType().Name + ".pdf" })
                if (dlg.ShowDialog() == DialogResult.OK)
                    SavePdf(dlg.FileName);
        }

        /// <summary>One PDF page per report page, each the page's picture (JPEG).</summary>
        internal void SavePdf(string fileName)
        {
            ImageCodecInfo jpegCodec = ImageCodecInfo.GetImageEncoders().First(c => c.FormatID == ImageFormat.Jpeg.Guid);
            var quality = new EncoderParameters(1);
            quality.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, 90L);
            using (var pdf = new PdfDocument())
            {
                foreach (Bitmap page in RenderPages())
                {
                    PdfPage pdfPage = pdf.AddPage();
                    pdfPage.Width = XUnit.FromPoint(A4.Width * 0.72);
                    pdfPage.Height = XUnit.FromPoint(A4.Height * 0.72);
                    // The stream stays open: the image is read from it when the file is written.
                    var jpeg = new MemoryStream();
                    page.Save(jpeg, jpegCodec, quality);
                    page.Dispose();
                    jpeg.Position = 0;
                    using (XGraphics g = XGraphics.FromPdfPage(pdfPage))
                        g.DrawImage(XImage.FromStream(jpeg), 0, 0, pdfPage.Width.Point, pdfPage.Height.Point);
                }
                pdf.Save(fileName);
            }
        }
    }
}
