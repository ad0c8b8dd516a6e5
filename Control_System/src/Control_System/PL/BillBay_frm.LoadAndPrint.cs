/*
 * Handles the bill form's grid clicks, image attachment preview, background startup loading and
 * printing of the incoming-store report. Startup work runs in a background worker but is
 * marshalled onto the UI thread, where it fills the combos, resets the form and, in edit mode,
 * loads the existing bill. Printing asks a count dialog for copies and a printer, then builds a
 * Crystal report once per copy from the bill selected by txtOrderId. The two VAT text boxes both
 * recompute totals through SumDgv.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Control_System.Helper;
using Control_System.PL.HelpersForm;

namespace Control_System.PL
{
    public partial class BillBay_frm : Form
    {
        private void DGV1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A negative column index is a click on the row header, a negative row index on the
                // column header.
                if (DGV1.Rows.Count == 0 || e.ColumnIndex < 0 || e.RowIndex < 0)
                    return;
                // Only the column named "img" reacts; clicks on any other cell fall through and do
                // nothing.
                string ColName = DGV1.Columns[e.ColumnIndex].Name;
                if (ColName == "img")
                {
                    // The product id is read from DGV1.CurrentRow and converted with ToInt before
                    // the product's images are shown.
                    int ProdecutID_ = ExtentionMethed_cls.ToInt(DGV1.CurrentRow.Cells["ProdecutID"].Value);

                    HelperProducts_cls.showImages(ProdecutID_);

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        /// <summary>
        /// Only stores the chosen path in txtPathFile; the preview happens separately in
        /// button6_Click.
        /// </summary>
        private void btnAtte_Click(object sender, EventArgs e)
        {
            OpenFileDialog Op = new OpenFileDialog();
            Op.Filter = "Image Files | *.jpg; *.BMP;*.png; *.bmp; *.gif | All Files (*.*) | *.*";
            if (Op.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                txtPathFile.Text = Op.FileName;
            }
        }
        private void button6_Click(object sender, EventArgs e)
        {
            try
            {
                // With an empty path nothing is shown. A missing file or unreadable image makes
                // Image.FromFile throw, which is caught and shown as a warning box.
                if (txtPathFile.Text != "")
                {
                    frmAtt f = new frmAtt();
                    f.pic.Image = Image.FromFile(txtPathFile.Text);
                    f.Text = txtPathFile.Text;
                    f.ShowDialog();
                    // Releases the image file and the window once the preview is closed.
                    f.pic.Image.Dispose();
                    f.Dispose();
                }
            }
            catch (Exception)
            {
                MessageBox.Show("مسار الصورة غير صحيح", "خطأ"
                , MessageBoxButtons.OK,MessageBoxIcon.Warning);
            }

        }
        /// <summary>
        /// Discount and extra VAT both feed the totals, so either change reruns SumDgv.
        /// </summary>
        private void txtDiscountVat_TextChanged(object sender, EventArgs e)
        {
            SumDgv();
        }
        private void txtExtraVat_TextChanged(object sender, EventArgs e)
        {
            SumDgv();
        }
        private void button7_Click(object sender, EventArgs e)
        {
            txtSearch.LoadData();
        }
        /// <summary>
        /// DoWork runs off the UI thread, so everything touching controls is passed to this.Invoke
        /// and runs on the UI thread. The order matters: combos are filled before btnNew_Click
        /// resets the form, and SearchBill runs last so the loaded bill is what stays in the
        /// controls.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                System.Threading.Thread.Sleep(80);
                this.Invoke(new Action(() =>
                {

                    this.defualtAccount();
                    UserID = Properties.Settings.Default.UserID;
                    FillCombAccount();

                    FillData.Fill_Currency(combCurrency, true);
                    FillData.Fill_Banks_Payment(combPymentType, true);

                    this.btnNew_Click(null, null);

                    if (ISEdit)
                    {
                        SearchBill(billId);
                    }
                }));

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        private void PrintImportStore_Click(object sender, EventArgs e)
        {
            try
            {
                // Printing is refused while the Save button is enabled.
                if (btnSave.Enabled == true)
                    return;
                PrintCount_frm p = new PrintCount_frm();
                p.ShowDialog(this);
                if (p.IsLoad)
                {
                    // Int32.Parse throws if the count box is not a whole number; the catch below
                    // reports it.
                    PrintBillImportStore(Int32.Parse(p.txtCount.Text), p.combPrint.Text);

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        /// <summary>
        /// Prints countPrint separate copies by rebuilding the report each time; a count of zero or
        /// less prints nothing. An exception stops the loop, so copies after the failing one are
        /// not printed.
        /// </summary>
        public void PrintBillImportStore(int countPrint, string PrinterName = "")
        {
            try
            {
                for (int i = 0; i < countPrint; i++)
                {
                    PrintImportStoreMM(PrinterName);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void PrintImportStoreMM(string PrinterName = "")
        {

            BillSetting_cls c = new BillSetting_cls();
            // The bill rows come from txtOrderId, while the bill number shown on the report comes
            // from txtBillNumber.
            DataTable bill = c.BillPrint(txtOrderId.Text);

            Reportes_Form frm = new Reportes_Form();
            RPT.Bill2StoreNoPriceCR_ rpt = new RPT.Bill2StoreNoPriceCR_();

            CombanyInformatuon_cls ComInfo = new CombanyInformatuon_cls();
            rpt.Database.Tables["CombanyData"].SetDataSource(ComInfo.Details_CombanyData());
            rpt.Database.Tables["Bill"].SetDataSource(bill);

            #region Set_Pargrameter_Value
            // Parameters are set by position, so indexes 0 to 5 must match the order of the
            // report's parameter fields.
            rpt.SetParameterValue(0, D1.Value);
            rpt.SetParameterValue(1, "امر وارد");
            rpt.SetParameterValue(2, txtBillNumber.Text);
            rpt.SetParameterValue(3, combAccount.Text);
            rpt.SetParameterValue(4, txtNote.Text);
            #endregion

            rpt.SetParameterValue(5, ": اسم المورد");
            // The viewer form is never shown; the report is sent straight to the printer.
            frm.crystalReportViewer1.ReportSource = rpt;
            frm.crystalReportViewer1.Refresh();

            PrintDialog Pd = new PrintDialog();
            if (!string.IsNullOrEmpty(PrinterName))
            {
                rpt.PrintOptions.PrinterName = PrinterName;
            }
            else
            {
                // With no printer name given, a new PrintDialog's settings supply the system
                // default printer.
                rpt.PrintOptions.PrinterName = Pd.PrinterSettings.PrinterName;
            }
        
            // One copy, uncollated; start and end page 0 print every page.
            rpt.PrintToPrinter(1, false, 0, 0);
            // Each copy builds its own report and viewer, so both are released once it is sent.
            rpt.Dispose();
            frm.Dispose();
        }
        /// <summary>
        /// Releases the designer-created components before the base form disposes itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
