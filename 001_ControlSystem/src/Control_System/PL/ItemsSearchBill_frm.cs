using System;
using System.Windows.Forms;

namespace Control_System.PL
{
    /// <summary>
    /// Picker of the products (F1 on the invoice and product screens, "عرض الاصناف" on the label screen). The caller
    /// may preset txtSearch.Text and ShowProductServise, opens it with ShowDialog and, when loaddata is true, reads
    /// prodecutName or the cells of DGV1.CurrentRow ("ProdecutID", "ProdecutName", "FiestUnitBarcode", "FiestUnitPrice1").
    /// </summary>
    public partial class ItemsSearchBill_frm : Form
    {
        /// <summary>True only when a row was chosen (double-click, or Enter).</summary>
        public bool loaddata = false;
        /// <summary>The name of the chosen product.</summary>
        public string prodecutName = "";
        /// <summary>True lists the services (ProdecutType 2) too.</summary>
        public bool ShowProductServise = false;
        Prodecut_cls cls = new Prodecut_cls();

        public ItemsSearchBill_frm()
        {
            InitializeComponent();
        }

        private void ItemsSearchBill_frm_Load(object sender, EventArgs e)
        {
            ERB_Setting.SettingForm(this, false);
            ERB_Setting.SettingDGV(DGV1);
            DGV1.AutoGenerateColumns = false;
            txtSearch_TextChanged(null, null);
            txtSearch.Select(txtSearch.Text.Length, 0);
        }

        /// <summary>The active products whose number, name or first barcode contains the text.</summary>
        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            try
            {
                DGV1.DataSource = cls.Search_Prodecuts(txtSearch.Text, ShowProductServise);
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
        private void ItemsSearchBill_frm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) Close();
            else if (e.KeyCode == Keys.Enter) { e.Handled = true; SelectRow(); }
            else if (e.KeyCode == Keys.Down && txtSearch.Focused) DGV1.Focus();
        }

        void SelectRow()
        {
            if (DGV1.CurrentRow == null) return;
            prodecutName = DGV1.CurrentRow.Cells["ProdecutName"].Value.ToString();
            loaddata = true;
            Close();
        }
    }
}
