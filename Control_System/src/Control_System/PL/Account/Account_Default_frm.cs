/*
 * Lets the user pick, from the main accounts, the supplier account kept in Account_Default row 1,
 * and saves that choice. On load the stored SupplierId is preselected. On save, row 1 is inserted
 * when missing and updated otherwise, then the window closes; any exception is shown in a message
 * box.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Control_System.BL.Account;

namespace Control_System.PL.Account
{
    /// <summary>
    /// The default main accounts (Account_Default row 1): the main account new suppliers get their
    /// accounts under. Opened from the settings tile and by the supplier import when the row is missing.
    /// </summary>
    public partial class Account_Default_frm : Form
    {
        Account_cls cls = new Account_cls();

        public Account_Default_frm()
        {
            InitializeComponent();
        }

        private void Account_Default_frm_Load(object sender, EventArgs e)
        {
            ERB_Setting.SettingForm(this, false);
            try
            {
                // Main accounts only (AccountType 0): sub accounts are added under them.
                cbSupplier.DisplayMember = "AccountName";
                cbSupplier.ValueMember = "AccountID";
                cbSupplier.DataSource = cls.Search__Accounts(0, "");
                // Binding a DataSource selects the first account, so the choice is cleared here.
                // It stays empty when row 1 is missing or its SupplierId is null.
                cbSupplier.SelectedIndex = -1;
                DataTable dt = cls.Account_Default(1);
                // The DBNull check comes first because Convert.ToInt64 throws on DBNull.
                if (dt.Rows.Count != 0 && dt.Rows[0]["SupplierId"] != DBNull.Value)
                    cbSupplier.SelectedValue = Convert.ToInt64(dt.Rows[0]["SupplierId"]);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // With nothing chosen, SelectedValue is null, so the save stops with a warning.
            if (cbSupplier.SelectedValue == null)
            {
                MessageBox.Show("يرجي تحديد حساب الموردين", "Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            try
            {
                // Row 1 is read again at save time to choose between insert and update. The
                // account id is stored as its string form.
                if (cls.Account_Default(1).Rows.Count == 0)
                    cls.Insert_Account_Default(1, cbSupplier.SelectedValue.ToString());
                else
                    cls.Update_Account_Default(1, cbSupplier.SelectedValue.ToString());
                MessageBox.Show("تم الحفظ بنجاح", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
