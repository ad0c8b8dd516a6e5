using System.Data;
using Control_System.BL.Account;

namespace Control_System.PL.Account
{
    /// <summary>
    /// Payment voucher (DebitReceipts): opened with ISEdit and billId (its voucher id) it shows
    /// the receipt under its own number, with the journal lines it posted.
    /// </summary>
    public class DebitReceipt_frm : JournalEntrits_frm
    {
        public bool ISEdit = false;
        public string billId = "";

        public DebitReceipt_frm()
        {
            Name = "DebitReceipt_frm";
            Text = "سند صرف";
        }

        protected override void ShowDocument()
        {
            if (!ISEdit)
                return;
            DataTable dt = new DebitReceipt_cls().Details_DebitReceipts(billId);
            ShowVoucher(billId, dt.Rows.Count > 0 ? dt.Rows[0]["DebitId"] : null);
        }
    }
}
