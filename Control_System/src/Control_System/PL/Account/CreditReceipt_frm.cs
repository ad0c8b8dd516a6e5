using System.Data;
using Control_System.BL.Account;

namespace Control_System.PL.Account
{
    /// <summary>
    /// Receipt voucher (CreditReceipts): opened with ISEdit and billId (its voucher id) it shows
    /// the receipt under its own number, with the journal lines it posted.
    /// </summary>
    public class CreditReceipt_frm : JournalEntrits_frm
    {
        public bool ISEdit = false;
        public string billId = "";

        public CreditReceipt_frm()
        {
            Name = "CreditReceipt_frm";
            Text = "سند قبض";
        }

        protected override void ShowDocument()
        {
            if (!ISEdit)
                return;
            DataTable dt = new CreditReceipt_cls().Details_CreditReceipts(billId);
            ShowVoucher(billId, dt.Rows.Count > 0 ? dt.Rows[0]["CreditId"] : null);
        }
    }
}
