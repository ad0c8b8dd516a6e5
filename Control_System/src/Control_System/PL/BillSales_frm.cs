using System.Data;

namespace Control_System.PL
{
    /// <summary>
    /// Sales invoice (Orders.OrderType 3) in the invoice window of BillBay_frm: opened with ISEdit and billId it
    /// shows that invoice, and it browses the saved invoices of its type.
    /// Opened with an order and its lines already read (ShowBills.Display), it shows those for billId.
    /// </summary>
    public class BillSales_frm : BillBay_frm
    {
        DataTable order, orderDetails;

        public BillSales_frm()
        {
            OrderType = 3;
            Name = "BillSales_frm";
            Text = "فاتورة مبيعات";
        }

        public BillSales_frm(DataTable order, DataTable orderDetails) : this()
        {
            this.order = order;
            this.orderDetails = orderDetails;
        }

        public override void SearchBill(string OrderId)
        {
            if (order != null && orderDetails != null && OrderId == billId)
                ShowBill(order, orderDetails);
            else
                base.SearchBill(OrderId);
        }
    }
}
