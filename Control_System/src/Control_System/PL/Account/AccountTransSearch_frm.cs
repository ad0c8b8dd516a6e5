/*
 * Load fills the account combo from the list that typeTrans selects, so a caller must set
 * typeTrans before the form loads. Load also adds every voucher type, ticked. Show first reads the
 * sums before datefrom and writes them as an opening row. It then appends each line of the period,
 * carrying running debit and credit sums, so each row's Balance is the opening balance plus every
 * line above it. The status-bar totals are those running sums after the last line, so they include
 * the opening amounts.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Control_System.BL;
using Control_System.BL.Account;

namespace Control_System.PL.Account
{
    /// <summary>
    /// Account statement for a period: the balance before the period, then each journal line of the
    /// chosen voucher types with its running balance (debit minus credit), and the totals.
    /// typeTrans picks the accounts offered: 0 every posting account, 1 customers, 2 suppliers,
    /// 3 banks, 4 treasuries.
    /// </summary>
    public partial class AccountTransSearch_frm : Form
    {
        /// <summary>
        /// This is read only in the Load handler, so changing it afterwards has no effect. Any
        /// value other than 1 to 4 uses the default list.
        /// </summary>
        public int typeTrans = 0;
        AccountTrans_cls cls = new AccountTrans_cls();

        public AccountTransSearch_frm()
        {
            InitializeComponent();
        }

        private void AccountTransSearch_frm_Load(object sender, EventArgs e)
        {
            ERB_Setting.SettingForm(this, false);
            ERB_Setting.SettingDGV(DGV1);
            DGV1.AutoGenerateColumns = false;
            // The period starts on 1 January of the current year. datetto keeps the picker's
            // initial value.
            datefrom.Value = new DateTime(DateTime.Today.Year, 1, 1);
            try
            {
                AccoluntReport_cls report = new AccoluntReport_cls();
                DataTable accounts;
                switch (typeTrans)
                {
                    case 1: accounts = report.Customer(); break;
                    case 2: accounts = report.Supplier(); break;
                    case 3: accounts = report.Banck(); break;
                    case 4: accounts = report.Treasury(); break;
                    default: accounts = new Account_cls().Search__Accounts(1, ""); break;
                }
                cbAccount.DisplayMember = "AccountName";
                cbAccount.ValueMember = "AccountID";
                cbAccount.DataSource = accounts;
                // With no account chosen, SelectedValue is null, so the guard in btnShow_Click
                // blocks the report until the user picks one.
                cbAccount.SelectedIndex = -1;
                // Every voucher type is shown until the user unticks some.
                foreach (DataRow row in cls.VoucherTypes().Rows)
                    clbVoucherType.Items.Add(row["VoucherType"].ToString(), true);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            if (cbAccount.SelectedValue == null)
            {
                MessageBox.Show("يرجي تحديد الحساب", "Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            try
            {
                string accountId = cbAccount.SelectedValue.ToString();
                // These are the sums of the lines before the period start. They seed the running
                // totals below.
                DataTable before = cls.Search_Date_Balacy(datefrom.Value, accountId, null);
                decimal debit = Convert.ToDecimal(before.Rows[0]["Debit"]);
                decimal credit = Convert.ToDecimal(before.Rows[0]["Credit"]);

                DataTable dt = new DataTable();
                foreach (string column in new[] { "VoucherID", "VoucherType", "VoucherDate", "Description", "EmpName" })
                    dt.Columns.Add(column);
                foreach (string column in new[] { "Debit", "Credit", "Balance" })
                    dt.Columns.Add(column, typeof(decimal));
                // The opening row has VoucherID "0" and is dated datefrom. For example, prior sums
                // of debit 1000 and credit 400 give this row a balance of 600.
                dt.Rows.Add("0", "رصيد سابق", datefrom.Value.ToString("yyyy/MM/dd"), "رصيد الفترة السابقة", "", debit, credit, debit - credit);

                // This builds a comma-separated list of quoted values with embedded quotes
                // doubled. Ticked items X and Y'Z become N'X',N'Y''Z'.
                string voucherTypes = string.Join(",", clbVoucherType.CheckedItems.Cast<object>().Select(x => "N'" + x.ToString().Replace("'", "''") + "'"));
                // When nothing is ticked, the query is skipped. Only the opening row is shown, and
                // the totals equal the opening sums.
                if (voucherTypes != "")
                {
                    foreach (DataRow row in cls.Search_Date_AccountTrans(datefrom.Value, datetto.Value, voucherTypes, accountId, null).Rows)
                    {
                        decimal d = Convert.ToDecimal(row["Debit"]), c = Convert.ToDecimal(row["Credit"]);
                        debit += d;
                        // Continuing the example, an opening balance of 600 followed by a line
                        // with debit 200 gives 800. A next line with credit 300 then gives 500.
                        credit += c;
                        // Dates are stored as text in yyyy/MM/dd form because the VoucherDate
                        // column is untyped.
                        dt.Rows.Add(row["VoucherID"], row["VoucherType"], Convert.ToDateTime(row["VoucherDate"]).ToString("yyyy/MM/dd"),
                            row["Description"], row["EmpName"], d, c, debit - credit);
                    }
                }
                DGV1.DataSource = dt;
                // These totals cover the opening row as well as the period lines.
                txt_1.Text = debit.ToString();
                txt_2.Text = credit.ToString();
                txt_3.Text = (debit - credit).ToString();
            }
            catch (Exception ex)
            {
                // If a query fails, the grid and the totals keep their previous contents.
                MessageBox.Show(ex.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
