using System;
using System.Windows.Forms;

namespace Control_System.PL
{
    /// <summary>
    /// Supplier picker. The caller opens it with ShowDialog and, when loaddata is true, reads the
    /// "SupplierID" and "SupplierName" cells of DGV1.CurrentRow.
    /// </summary>
    public partial class Suppliers_Search_Form : Form
    {
        /// <summary>True only when a row was chosen (double-click, or Enter in the search box).</summary>
        public bool loaddata = false;
        Suppliers_cls cls = new Suppliers_cls();

        public Suppliers_Search_Form()
        {
            InitializeComponent();
        }

        private void Suppliers_Search_Form_Load(object sender, EventArgs e)
        {
            ERB_Setting.SettingForm(this, false);
            ERB_Setting.SettingDGV(DGV1);
            DGV1.AutoGenerateColumns = false;
            txtSearch_TextChanged(null, null);
        }

        /// <summary>Suppliers whose number joined to the name contains the text.</summary>
        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            try
            {
                DGV1.DataSource = cls.Search_Suppliers(txtSearch.Text);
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
        private void Suppliers_Search_Form_KeyDown(object sender, KeyEventArgs e)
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
