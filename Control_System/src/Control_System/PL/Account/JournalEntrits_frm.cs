using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Control_System.BL.Account;

namespace Control_System.PL.Account
{
    /// <summary>
    /// A journal voucher: number, date, notes and its lines (account, debit, credit, description)
    /// with their totals. Opened with IsView and VocharId it shows that voucher.
    /// </summary>
    public partial class JournalEntrits_frm : Form
    {
        public bool IsView = false;
        public string VocharId = "";
        JournalEntrits_cls cls = new JournalEntrits_cls();

        public JournalEntrits_frm()
        {
            InitializeComponent();
        }

        private void JournalEntrits_frm_Load(object sender, EventArgs e)
        {
            ERB_Setting.SettingForm(this, false);
            ERB_Setting.SettingDGV(DGV1);
            DGV1.AutoGenerateColumns = false;
            ShowDocument();
        }

        /// <summary>
        /// Shows the document the window was opened for.
        /// </summary>
        protected virtual void ShowDocument()
        {
            if (IsView)
                ShowVoucher(VocharId);
        }

        /// <summary>
        /// Shows voucher VoucherID under the number given (the voucher id when none). An unknown
        /// voucher leaves the window empty.
        /// </summary>
        protected void ShowVoucher(string VoucherID, object Number = null)
        {
            DataTable main = cls.Details_JournalEntritsMain(VoucherID);
            if (main.Rows.Count == 0)
                return;
            txtNumber.Text = (Number ?? VoucherID).ToString();
            D1.Value = Convert.ToDateTime(main.Rows[0]["VoucherDate"]);
            txtNotes.Text = main.Rows[0]["Notes"].ToString();
            DataTable lines = cls.Details_JournalEntritsDetails(VoucherID);
            DGV1.DataSource = lines;
            txtDebit.Text = lines.AsEnumerable().Sum(r => r["Debit"].ToDouble()).ToCurreny().ToString();
            txtCredit.Text = lines.AsEnumerable().Sum(r => r["Credit"].ToDouble()).ToCurreny().ToString();
        }
    }
}
