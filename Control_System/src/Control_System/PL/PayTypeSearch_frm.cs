using System.Data;

namespace Control_System.PL
{
    /// <summary>
    /// Picker of the cash boxes and banks (payment types). The caller opens it with ShowDialog and,
    /// when loaddata is true, reads the "AccountId" and "BankPymentName" cells of DGV1.CurrentRow.
    /// </summary>
    public class PayTypeSearch_frm : SearchDialog_frm
    {
        Banks_Payment_cls cls = new Banks_Payment_cls();

        public PayTypeSearch_frm() : base("طرق الدفع", 460,
            Column("AccountId", "رقم الحساب", 35F), Column("BankPymentName", "الصندوق / البنك")) { }

        /// <summary>The active boxes and banks open to this user whose name contains the text.</summary>
        protected override DataTable Search(string text) { return cls.Search__Banks_Payment(text); }
    }
}
