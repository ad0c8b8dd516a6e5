using System.Data;

namespace Control_System.PL
{
    /// <summary>
    /// Supplier picker. The caller opens it with ShowDialog and, when loaddata is true, reads the
    /// "SupplierID" and "SupplierName" cells of DGV1.CurrentRow.
    /// </summary>
    public class Suppliers_Search_Form : SearchDialog_frm
    {
        Suppliers_cls cls = new Suppliers_cls();

        public Suppliers_Search_Form() : base("بحث الموردين", 500,
            Column("SupplierID", "رقم المورد", 30F), Column("SupplierName", "اسم المورد"), Column("Phone", "رقم الهاتف", 50F)) { }

        /// <summary>Suppliers whose number joined to the name contains the text.</summary>
        protected override DataTable Search(string text) { return cls.Search_Suppliers(text); }
    }
}
