using System;
using System.Windows.Forms;

namespace Control_System.PL
{
    /// <summary>
    /// Picker of the stores open to the user. The caller opens it with ShowDialog and, when loaddata
    /// is true, reads the "StoreID" and "StoreName" cells of DGV1.CurrentRow.
    /// </summary>
    public partial class StoreSearch_frm : Form
    {
        /// <summary>True only when a row was chosen (double-click, or Enter in the search box).</summary>
        public bool loaddata = false;
        Store_cls cls = new Store_cls();

        public StoreSearch_frm()
        {
            InitializeComponent();
        }

        private void StoreSearch_frm_Load(object sender, EventArgs e)
        {
            ERB_Setting.SettingForm(this, false);
            ERB_Setting.SettingDGV(DGV1);
            DGV1.AutoGenerateColumns = false;
            txtSearch_TextChanged(null, null);
        }

        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            try
            {
                DGV1.DataSource = cls.Search_Stores(txtSearch.Text);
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
        private void StoreSearch_frm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) Close();
            else if (e.KeyCode == Keys.Enter && (txtSearch.Focused || DGV1.Focused)) SelectRow();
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
