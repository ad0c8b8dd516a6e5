namespace Control_System.PL
{
    /// <summary>
    /// Opening stock (Orders.OrderType 0) in the invoice window of BillBay_frm: opened with ISEdit and billId it
    /// shows that invoice, and it browses the saved invoices of its type.
    /// </summary>
    public class BillFirestItem_frm : BillBay_frm
    {
        public BillFirestItem_frm()
        {
            OrderType = 0;
            Name = "BillFirestItem_frm";
            Text = "بضاعة أول المدة";
        }
    }
}
