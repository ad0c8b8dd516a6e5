/*
 * On load the form applies the shared settings and then calls the same handler as the Show button,
 * so the grid is filled at once for the picker's starting date. Each account returned by
 * Search__Accounts costs one balance query. The grid rows and the status-bar totals are built in
 * the same loop, so the totals always equal the sum of the rows shown.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Control_System.BL.Account;

namespace Control_System.PL.Account
{
    /// <summary>
    /// Balances of the posting accounts up to a date (debit, credit and debit minus credit), for
    /// the accounts that have journal lines, with the totals.
    /// </summary>
    public partial class AccountBalance_frm : Form
    {
        AccountTrans_cls cls = new AccountTrans_cls();

        public AccountBalance_frm()
        {
            InitializeComponent();
        }

        private void AccountBalance_frm_Load(object sender, EventArgs e)
        {
            ERB_Setting.SettingForm(this, false);
            ERB_Setting.SettingDGV(DGV1);
            // The grid keeps its five designer columns and fills them by matching DataPropertyName
            // to the table's column names.
            DGV1.AutoGenerateColumns = false;
            // The handler is called with null sender and args, and it uses neither.
            btnShow_Click(null, null);
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            try
            {
                DataTable dt = new DataTable();
                dt.Columns.Add("AccountID");
                dt.Columns.Add("AccountName");
                // The amount columns are typed as decimal so they bind as numbers rather than
                // text.
                foreach (string column in new[] { "Debit", "Credit", "Balance" })
                    dt.Columns.Add(column, typeof(decimal));
                decimal totalDebit = 0, totalCredit = 0;
                foreach (DataRow account in new Account_cls().Search__Accounts(1, "").Rows)
                {
                    // Search_Date_Balacy sums the lines before its date, so the day after includes dateto.
                    DataRow sums = cls.Search_Date_Balacy(dateto.Value.Date.AddDays(1), account["AccountID"].ToString(), null).Rows[0];
                    decimal debit = Convert.ToDecimal(sums["Debit"]), credit = Convert.ToDecimal(sums["Credit"]);
                    // Only accounts with no movement are skipped. An account with debit 500 and
                    // credit 500 still appears, with a balance of 0.
                    if (debit == 0 && credit == 0)
                        continue;
                    dt.Rows.Add(account["AccountID"], account["AccountName"], debit, credit, debit - credit);
                    totalDebit += debit;
                    totalCredit += credit;
                }
                DGV1.DataSource = dt;
                txt_1.Text = totalDebit.ToString();
                txt_2.Text = totalCredit.ToString();
                txt_3.Text = (totalDebit - totalCredit).ToString();
            }
            catch (Exception ex)
            {
                // If any query fails, the grid and the totals keep their previous contents.
                MessageBox.Show(ex.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
