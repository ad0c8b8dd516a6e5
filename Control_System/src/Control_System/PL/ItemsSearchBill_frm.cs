using System;
using System.Data;
using System.Windows.Forms;

namespace Control_System.PL
{
    /// <summary>
    /// Picker of the products (F1 on the invoice and product screens, "عرض الاصناف" on the label screen). The caller
    /// may preset txtSearch.Text and ShowProductServise, opens it with ShowDialog and, when loaddata is true, reads
    /// prodecutName or the cells of DGV1.CurrentRow ("ProdecutID", "ProdecutName", "FiestUnitBarcode", "FiestUnitPrice1").
    /// </summary>
    public class ItemsSearchBill_frm : SearchDialog_frm
    {
        /// <summary>The name of the chosen product.</summary>
        public string prodecutName = "";
        /// <summary>True lists the services (ProdecutType 2) too.</summary>
        public bool ShowProductServise = false;
        Prodecut_cls cls = new Prodecut_cls();

        public ItemsSearchBill_frm() : base("بحث عن صنف", 640,
            Column("ProdecutID", "رقم الصنف", 40F), Column("ProdecutName", "اسم الصنف", 150F), Column("FiestUnit", "الوحدة", 50F),
            Column("FiestUnitBarcode", "الباركود", 80F), Column("FiestUnitPrice1", "السعر", 50F)) { }

        protected override void SearchDialog_frm_Load(object sender, EventArgs e)
        {
            base.SearchDialog_frm_Load(sender, e);
            txtSearch.Select(txtSearch.Text.Length, 0);
        }

        /// <summary>The active products whose number, name or first barcode contains the text.</summary>
        protected override DataTable Search(string text) { return cls.Search_Prodecuts(text, ShowProductServise); }

        /// <summary>Enter takes the current row wherever the focus is.</summary>
        protected override void SearchDialog_frm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) { e.Handled = true; SelectRow(); }
            else base.SearchDialog_frm_KeyDown(sender, e);
        }

        protected override void SelectRow()
        {
            if (DGV1.CurrentRow != null) prodecutName = DGV1.CurrentRow.Cells["ProdecutName"].Value.ToString();
            base.SelectRow();
        }
    }
}
