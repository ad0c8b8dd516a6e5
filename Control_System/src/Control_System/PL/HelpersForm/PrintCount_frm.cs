using System;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Control_System.PL.HelpersForm
{
    /// <summary>
    /// Asks how many copies to print and on which printer (the default printer first). IsLoad is
    /// true only when the user confirmed; the caller then reads txtCount and combPrint.
    /// </summary>
    public partial class PrintCount_frm : Form
    {
        public bool IsLoad = false;

        public PrintCount_frm()
        {
            InitializeComponent();
        }

        private void PrintCount_frm_Load(object sender, EventArgs e)
        {
            try
            {
                combPrint.Text = new PrinterSettings().PrinterName;
                foreach (string printer in PrinterSettings.InstalledPrinters)
                    combPrint.Items.Add(printer);
            }
            catch (Exception)
            {
                // No printing system: the printer name stays empty, which prints on the default.
            }
        }

        private void txtCount_KeyPress(object sender, KeyPressEventArgs e)
        {
            DataAccessLayer.UseNamberOnly(e);
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            IsLoad = true;
            Close();
        }
    }
}
