namespace Control_System.PL
{
    /// <summary>
    /// Purchase return (Orders.OrderType 2) in the invoice window of BillBay_frm: opened with ISEdit and billId it
    /// shows that invoice, and it browses the saved invoices of its type.
    /// </summary>
    public class BillBayR_frm : BillBay_frm
    {
        public BillBayR_frm()
        {
            OrderType = 2;
            Name = "BillBayR_frm";
            Text = "مردود مشتريات";
        }
    }
}
