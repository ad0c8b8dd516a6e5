using System.Data;
using System.Windows.Forms;

namespace Control_System.PL
{
    /// <summary>
    /// Picker of the stores open to the user. The caller opens it with ShowDialog and, when loaddata
    /// is true, reads the "StoreID" and "StoreName" cells of DGV1.CurrentRow.
    /// </summary>
    public class StoreSearch_frm : SearchDialog_frm
    {
        Store_cls cls = new Store_cls();

        public StoreSearch_frm() : base("المخازن", 460,
            Column("StoreID", "رقم المخزن", 35F), Column("StoreName", "اسم المخزن")) { }

        protected override DataTable Search(string text) { return cls.Search_Stores(text); }

        /// <summary>Enter takes the current row from the list too.</summary>
        protected override void SearchDialog_frm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && DGV1.Focused) SelectRow();
            else base.SearchDialog_frm_KeyDown(sender, e);
        }
    }
}
