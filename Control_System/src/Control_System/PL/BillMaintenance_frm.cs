namespace Control_System.PL
{
    /// <summary>
    /// Maintenance invoice (Orders.OrderType 12) in the invoice window of BillBay_frm: opened with ISEdit and billId it
    /// shows that invoice, and it browses the saved invoices of its type.
    /// </summary>
    public class BillMaintenance_frm : BillBay_frm
    {
        public BillMaintenance_frm()
        {
            OrderType = 12;
            Name = "BillMaintenance_frm";
            Text = "فاتورة صيانة";
        }
    }
}
