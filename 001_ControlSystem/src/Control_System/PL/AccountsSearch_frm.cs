using System;
using System.Windows.Forms;
using Control_System.BL.Account;

namespace Control_System.PL
{
    /// <summary>
    /// Account picker. The caller sets AccountType, opens it with ShowDialog and, when loaddata is
    /// true, reads the "AccountId" and "AccountName" cells of DGV1.CurrentRow.
    /// </summary>
    public partial class AccountsSearch_frm : Form
    {
        public int AccountType;
        /// <summary>True only when a row was chosen (double-click, or Enter in the search box).</summary>
        public bool loaddata = false;
        Account_cls cls = new Account_cls();

        public AccountsSearch_frm()
        {
            InitializeComponent();
        }

        private void AccountsSearch_frm_Load(object sender, EventArgs e)
        {
            ERB_Setting.SettingForm(this, false);
            ERB_Setting.SettingDGV(DGV1);
            DGV1.AutoGenerateColumns = false;
            txtSearch_TextChanged(null, null);
        }

        /// <summary>Accounts of the type asked for whose number joined to the name contains the text.</summary>
        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            try
            {
                DGV1.DataSource = cls.Search__Accounts(AccountType, txtSearch.Text);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void DGV1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0) SelectRow();
        }

        /// <summary>Enter takes the current row, the down arrow moves into the list, Escape closes without a choice.</summary>
        private void AccountsSearch_frm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) Close();
            else if (e.KeyCode == Keys.Enter && txtSearch.Focused) SelectRow();
            else if (e.KeyCode == Keys.Down && txtSearch.Focused) DGV1.Focus();
        }

        void SelectRow()
        {
            if (DGV1.CurrentRow == null) return;
            loaddata = true;
            Close();
        }
    }
}
