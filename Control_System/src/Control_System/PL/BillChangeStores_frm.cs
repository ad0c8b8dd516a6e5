namespace Control_System.PL
{
    /// <summary>
    /// Transfer between stores (Orders.OrderType 5) in the invoice window of BillBay_frm: opened with ISEdit and billId it
    /// shows that invoice, and it browses the saved invoices of its type.
    /// Its type number 5 is the one left between the returns (4) and the stock settlement (6); nothing
    /// in the program's files names it.
    /// </summary>
    public class BillChangeStores_frm : BillBay_frm
    {
        public BillChangeStores_frm()
        {
            OrderType = 5;
            Name = "BillChangeStores_frm";
            Text = "تحويل بين المخازن";
        }
    }
}
