namespace Control_System.PL
{
    /// <summary>
    /// Sales return (Orders.OrderType 4) in the invoice window of BillBay_frm: opened with ISEdit and billId it
    /// shows that invoice, and it browses the saved invoices of its type.
    /// </summary>
    public class BillSalesR_frm : BillBay_frm
    {
        public BillSalesR_frm()
        {
            OrderType = 4;
            Name = "BillSalesR_frm";
            Text = "مردود مبيعات";
        }
    }
}
