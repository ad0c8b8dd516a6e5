/*
 * Lets the user enter a barcode, price, product name and number of copies, previews the barcode as
 * a Code128 image in pictureBox1, and prints one small label per page. On load, the label size,
 * margins and font size (in centimetres and points) come from template 1, the print flags come
 * from invoice settings, and the company name and phone come from company data. Print sends each
 * copy as its own PrintDocument, either to the configured barcode printer or through a print
 * dialog. pdoc_PrintPage then lays the label out from top to bottom, converting centimetres to
 * pixels at the form's DPI. The barcode graphic is copied out of pictureBox1, so
 * txtBarcodeID_TextChanged must have drawn it before printing.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Control_System.PL
{
    public partial class BarcodePrint_frm : Form
    {
        DataTable dt = new DataTable();

        BarodeTemplate_cls BarodeTemplate = new BarodeTemplate_cls();

        /// <summary>
        /// Label width and height in centimetres. These defaults apply only when template 1 has no
        /// row.
        /// </summary>
        double BarcodeWidth = 4, BarcodeHeight = 2.5;
        /// <summary>
        /// Margins in centimetres; only SpaceLeft and SpaceRight affect the printed layout below.
        /// </summary>
        double SpaceTop = 0, SpaceDowen = 0, SpaceLeft = 0, SpaceRight = 0;
        /// <summary>
        /// Gaps between labels in centimetres; SpaceHeight feeds spaceH in the page layout.
        /// </summary>
        double SpaceWidth = 0.8, SpaceHeight = 0.55;
        /// <summary>
        /// Point size of the Arial font used for every text line on the label.
        /// </summary>
        double BarodeFontSize = 8;

        public BarcodePrint_frm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each of the three lookups overwrites its values only when it returns a row, so an empty
        /// table keeps the field defaults or the designer's checked state. The bool casts need
        /// non-null bit columns, because unboxing DBNull to bool throws.
        /// </summary>
        public void BarcodePrint_frm_Load(object sender, EventArgs e)
        {
            ERB_Setting.SettingForm(this, false);

            // Only the template with id 1 is read.
            DataTable dt = BarodeTemplate.Details_BarcodeTemplate(1);
            if (dt.Rows.Count > 0)
            {
                DataRow row = dt.Rows[0];
                BarcodeWidth = row["BarcodeWidth"].ToDouble();
                BarcodeHeight = row["BarcodeHeight"].ToDouble();

                SpaceTop = row["SpaceTop"].ToDouble();
                SpaceDowen = row["SpaceDowen"].ToDouble();
                SpaceLeft = row["SpaceLeft"].ToDouble();
                SpaceRight = row["SpaceRight"].ToDouble();

                SpaceWidth = row["SpaceWidth"].ToDouble();
                SpaceHeight = row["SpaceHeight"].ToDouble();

                BarodeFontSize = row["BarodeFontSize"].ToDouble();
            }

            DataTable _dtSetting = new clsEldevan.SettingInvoice_cls().Details_Setting();
            if (_dtSetting.Rows.Count > 0)
            {
                DataRow row = _dtSetting.Rows[0];
                chPrintCompanyName.Checked = (bool)row["PrintCompanyName"];
                chPrintPhoneNumber.Checked = (bool)row["PrintPgoneNumber"];
                chTaxesIncluded.Checked = (bool)row["TaxesIncluded"];
            }

            var Info = new CombanyInformatuon_cls();
            var dt_Combany = Info.Details_CombanyData();
            if (dt_Combany.Rows.Count > 0)
            {
                txtCombanyName.Text = dt_Combany.Rows[0]["CombanyName"].ToString();
                txtPhoneNamber.Text = dt_Combany.Rows[0]["PhoneNamber"].ToString();
            }
        }

        /// <summary>
        /// count defaults to 1 when the box is empty. If int.Parse fails here, the catch parses the
        /// same text again, and that exception reaches btnView_Click's message box.
        /// </summary>
        private void Print()
        {
            try
            {
                PrintDialog pdlg = new PrintDialog();
                PrinterSettings psetting = new PrinterSettings();

                int count = 1;
                if (txtCount.Text != "")
                    count = int.Parse(txtCount.Text);

                // An empty configured printer name sends the user to the print dialog instead.
                if (BillSetting_cls.BarcodePrintName != "")
                {
                    // Each copy is a separate one-page print job; StandardPrintController prints
                    // without the progress dialog.
                    for (int i = 0; i < count; i++)
                    {
                        pdoc = new PrintDocument();
                        pdoc.PrintPage += pdoc_PrintPage;
                        pdoc.PrinterSettings.PrinterName = BillSetting_cls.BarcodePrintName;
                        PrintController standardPrintController = new StandardPrintController();
                        pdoc.PrintController = standardPrintController;
                        pdoc.Print();
                        pdoc.Dispose();
                        GC.Collect();
                    }
                }
                else PrintDialog(count);
            }
            catch
            {
                // Any failure while printing to the configured printer, such as an unknown printer
                // name, falls back to the dialog; count is read again because the try block's
                // local is out of scope here.
                int count = 1;
                if (txtCount.Text != "")
                    count = int.Parse(txtCount.Text);

                PrintDialog(count);
            }
        }

        PrintDocument pdoc = new PrintDocument();

        /// <summary>
        /// Nothing prints if the dialog is cancelled. Only the chosen printer's name is copied into
        /// each document, not the dialog's other settings.
        /// </summary>
        private void PrintDialog(int count)
        {
            PrintDialog pdlg = new PrintDialog();
            PrinterSettings psetting = new PrinterSettings();

            if (pdlg.ShowDialog() == DialogResult.OK)
            {
                for (int i = 0; i < count; i++)
                {
                    pdoc = new PrintDocument();
                    pdoc.PrintPage += pdoc_PrintPage;

                    pdoc.PrinterSettings.PrinterName = pdlg.PrinterSettings.PrinterName;

                    PrintController standardPrintController = new StandardPrintController();
                    pdoc.PrintController = standardPrintController;
                    pdoc.Print();
                    pdoc.Dispose();
                    GC.Collect();
                }
            }
        }

        /// <summary>
        /// Converts centimetres to pixels at the given Graphics' vertical DPI and truncates the
        /// result: 4 cm at 96 DPI gives 151.18, which becomes 151.
        /// </summary>
        private int GetPixel(double Centimeter, Graphics g)
        {
            double pixel = -1;
            pixel = Centimeter * g.DpiY / 2.54;
            return (int)pixel;
        }

        /// <summary>
        /// Aligns the text to the far edge of r and centres it vertically.
        /// </summary>
        private void DrawString(Graphics g, string s, Font f, RectangleF r, Color c)
        {
            using (StringFormat format = new StringFormat())
            using (SolidBrush brush = new SolidBrush(c))
            {
                format.Alignment = StringAlignment.Far;
                format.LineAlignment = StringAlignment.Center;
                g.DrawString(s, f, brush, r, format);
            }
        }

        /// <summary>
        /// Renders pictureBox1 into a bitmap that is BarcodeWidth wide and 150 px tall, offset so
        /// the control's image sits about mid-width. It then draws that bitmap horizontally centred
        /// in r and vertically centred on r's band shifted down by yy, with the drawn height shrunk
        /// by yy/2. Throws if the preview has no image; pdoc_PrintPage catches this.
        /// </summary>
        private void DrawImages(Graphics g, string s, Font f, RectangleF r, int yy)
        {
            float baseXpoint = r.Width / 2;
            int imageWidth = pictureBox1.Image.Width / 2;
            float x = baseXpoint - imageWidth;

            using (Bitmap img = new Bitmap(CentimeterToPixel(BarcodeWidth), 150))
            {
                pictureBox1.DrawToBitmap(img, new Rectangle(x.ToInt() + 2, 63, CentimeterToPixel(BarcodeWidth), 150));

                g.DrawImage(img, new Rectangle((int)r.Width / 2 - img.Width / 2,
                    yy + ((int)r.Height / 2 - img.Height / 2), img.Width, img.Height - yy / 2));
            }
        }

        /// <summary>
        /// Uses the form's screen DPI, not the printer's, so every size on the label depends on the
        /// display. At 96 DPI, 0.3 cm gives 11.33, which becomes 11.
        /// </summary>
        private int CentimeterToPixel(double Centimeter)
        {
            double pixel = -1;
            using (Graphics g = this.CreateGraphics())
            {
                pixel = Centimeter * g.DpiY / 2.54;
            }
            return (int)pixel;
        }

        /// <summary>
        /// Same as the other overload but with caller-chosen alignments; the page layout always
        /// passes Center, Center.
        /// </summary>
        private void DrawString(Graphics g, string s, Font f, RectangleF r, Color c,
            StringAlignment Sl_Alignment, StringAlignment Sl_LineAlignment)
        {
            using (StringFormat format = new StringFormat())
            using (SolidBrush brush = new SolidBrush(c))
            {
                format.Alignment = Sl_Alignment;
                format.LineAlignment = Sl_LineAlignment;
                g.DrawString(s, f, brush, r, format);
            }
        }

        /// <summary>
        /// Errors from Print, such as a non-numeric copy count, appear as a message box.
        /// </summary>
        public void btnView_Click(object sender, EventArgs e)
        {
            try
            {
                Print();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void pdoc_PrintPage(object sender, PrintPageEventArgs e)
        {
            // A drawing error is shown, and the page prints with whatever was drawn before it.
            try
            {
                RectangleF rec1 = new RectangleF();

                Graphics g = e.Graphics;

                Font f = new Font("Arial", float.Parse(BarodeFontSize.ToString()));

                // All margins and sizes are converted once per page; every text row starts at
                // originX.
                int originX = CentimeterToPixel(SpaceLeft);
                int originY = CentimeterToPixel(SpaceTop);

                int originRight = CentimeterToPixel(SpaceRight);
                int originDowen = CentimeterToPixel(SpaceDowen);

                int spaceW = CentimeterToPixel(SpaceWidth);
                int spaceH = CentimeterToPixel(SpaceHeight);

                int w = CentimeterToPixel(BarcodeWidth);
                int h = CentimeterToPixel(BarcodeHeight);

                // Text rows span the label width minus the left and right margins; each row is 0.3
                // cm tall.
                int widthLabel = w - (originX + originRight);
                int heightLabel = CentimeterToPixel(0.3);

                int Y1 = CentimeterToPixel(0.3);

                string BarcodePrice = txtBarcodePrice.Text;

                // The currency shortcut is appended only when a price is given and the
                // default-currency setting is on. Otherwise the price prints with just a trailing
                // space.
                string CrrencyShortcut = "";
                if (!string.IsNullOrEmpty(BarcodePrice))
                {
                    if (BillSetting_cls.UseCrrencyDefault)
                    {
                      
                        var _Currency = new Currency_cls();
                        var dt_Currency = _Currency.Details_Currency(BillSetting_cls.CurrencyID.ToString());
                        if (dt_Currency != null)
                        {
                            if (dt_Currency.Rows.Count > 0)
                            {
                                CrrencyShortcut = dt_Currency.Rows[0]["CurrencyShortcut"].ToString();
                            }
                        }
                    }
                }

                // The loop runs once with i = 0, so Y starts at Y1. At 96 DPI with heightLabel =
                // 11, the rows are: price at 11, name at 22, barcode band at 44 to 66, barcode
                // text at 63, company line at 74.
                for (int i = 0; i < 1; i++)
                {
                    int Y = (h - Y1) * i + Y1 + spaceH * i;

                    rec1 = new Rectangle(originX, Y, widthLabel, heightLabel);

                    DrawString(e.Graphics, $"{BarcodePrice + " "}{ CrrencyShortcut}", f, rec1, Color.Black, StringAlignment.Center, StringAlignment.Center);
                    Y += heightLabel;
                    rec1 = new Rectangle(originX, Y, widthLabel, heightLabel);
                    DrawString(e.Graphics, $"{txtProductName.Text}", f, rec1, Color.Black, StringAlignment.Center, StringAlignment.Center);
                    // Skips one empty row between the name and the barcode band.
                    Y += heightLabel * 2;

                    string Barcode = txtBarcodeID.Text.Trim();

                    rec1 = new Rectangle(originX, Y, widthLabel, heightLabel * 2);
                    // The band is two rows tall; Y is passed as yy even though rec1 already starts
                    // at Y, so DrawImages offsets the image by it.
                    DrawImages(e.Graphics, txtBarcodeID.Text, f, rec1, Y);

                    // Moves the barcode text up 3 px so it sits close under the bars.
                    Y = Y + (heightLabel * 2) - 3;

                    rec1 = new Rectangle(originX, Y, widthLabel, heightLabel);
                    DrawString(e.Graphics, $"{txtBarcodeID.Text}", f, rec1, Color.Black, StringAlignment.Center, StringAlignment.Center);

                    string CombanyName = "";
                    string PhoneNumber = "";

                    // The company line prints only if at least one enabled field is non-empty; the
                    // two parts are separated by three spaces.
                    if (chPrintCompanyName.Checked) CombanyName = txtCombanyName.Text;
                    if (chPrintPhoneNumber.Checked) PhoneNumber = txtPhoneNamber.Text;

                    if (CombanyName != "" || PhoneNumber != "")
                    {
                        Y += heightLabel;
                        rec1 = new Rectangle(originX, Y, widthLabel, heightLabel);
                        DrawString(e.Graphics, $"{CombanyName + "   "}{PhoneNumber}", f, rec1, Color.Black, StringAlignment.Center, StringAlignment.Center);
                    }

                    Y += heightLabel + spaceH;
                }
                f.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// An empty barcode clears the preview. Otherwise the image is redrawn as Code128 with
        /// checksum, passing 30 as the height argument. Text that cannot be encoded shows an error
        /// and leaves the previous image in place.
        /// </summary>
        private void txtBarcodeID_TextChanged(object sender, EventArgs e)
        {
            try
            {
                txtBarcodeID.BackColor = System.Drawing.Color.White;
                if (txtBarcodeID.Text.Length == 0)
                {
                    pictureBox1.Image = null;
                    pictureBox1.BackgroundImage = null;
                }
                else
                {
                    string CODE128 = txtBarcodeID.Text;
                    Zen.Barcode.Code128BarcodeDraw barcode = Zen.Barcode.BarcodeDrawFactory.Code128WithChecksum;
                    pictureBox1.Image = barcode.Draw(CODE128, 30);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Keystroke filtering is delegated to the shared helper; the result is parsed later by
        /// Print.
        /// </summary>
        private void txtCount_KeyPress(object sender, KeyPressEventArgs e)
        {
            DataAccessLayer.UseNamberOnly(e);
        }

        /// <summary>
        /// Opens the product search dialog. When it reports loaddata, it copies the current row's
        /// name, first-unit price and first-unit barcode. Setting txtBarcodeID raises TextChanged,
        /// which redraws the preview. Any error, such as no current row, is silently ignored.
        /// </summary>
        private void BtnInstallFonts_Click(object sender, EventArgs e)
        {
            try
            {
                ItemsSearchBill_frm frm = new ItemsSearchBill_frm();

                frm.ShowProductServise = true;
                frm.ShowDialog(this);
                if (frm.loaddata)
                {
                    txtProductName.Text = frm.DGV1.CurrentRow.Cells["ProdecutName"].Value.ToString();
                    txtBarcodePrice.Text = frm.DGV1.CurrentRow.Cells["FiestUnitPrice1"].Value.ToString();
                    txtBarcodeID.Text = frm.DGV1.CurrentRow.Cells["FiestUnitBarcode"].Value.ToString();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Any change in the price box resets its background to white.
        /// </summary>
        private void txtBarcodePrice_TextChanged(object sender, EventArgs e)
        {
            txtBarcodePrice.BackColor = System.Drawing.Color.White;
        }

        /// <summary>
        /// Applies the same shared keystroke filter as txtCount_KeyPress.
        /// </summary>
        private void txtBarcodePrice_KeyPress(object sender, KeyPressEventArgs e)
        {
            DataAccessLayer.UseNamberOnly(e);
        }
    }
}
