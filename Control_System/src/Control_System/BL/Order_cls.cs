using System;
using System.Data;
using System.Windows.Forms;

namespace Control_System.BL
{
    /// <summary>
    /// Reads invoices (Orders with their OrderDetails lines) and the journal entry each invoice
    /// posts, for the invoice screens, the reports and the sync handler.
    /// </summary>
    class Order_cls : DataAccessLayer
    {
        /// <summary>
        /// Stored in Orders.OrderType.
        /// </summary>
        public enum OrderTypes { Sales = 3, BillMaintenance = 12 }

        /// <summary>
        /// Stock balance of a product: the sum of QtyConverter over its invoice lines, counted in
        /// its smallest unit. A null store sums every store. A product never invoiced gives "0".
        /// </summary>
        public string Balence_Prodecut(string ProdecutID, string StoreID)
        {
            return Execute_SQL("select ISNULL(SUM(QtyConverter),0) from OrderDetails where ProdecutID=@ProdecutID and (@StoreID IS NULL OR StoreID=@StoreID)", CommandType.Text,
                Parameter("@ProdecutID", SqlDbType.Int, ProdecutID),
                Parameter("@StoreID", SqlDbType.Int, StoreID));
        }

        /// <summary>
        /// The invoice header. Without OrderType any type matches. Branch_Id is left out: the sync
        /// handler appends its own Branch_Id column before sending the table to the server.
        /// </summary>
        public DataTable Details_Orders(int OrderId, int? OrderType = null)
        {
            return WithoutBranch(ExecteRader("Select *  from Orders where OrderId=@OrderId and (@OrderType IS NULL OR OrderType=@OrderType)", CommandType.Text,
                Parameter("@OrderId", SqlDbType.BigInt, OrderId),
                Parameter("@OrderType", SqlDbType.Int, OrderType)));
        }

        /// <summary>
        /// The invoice lines, without Branch_Id (see Details_Orders).
        /// </summary>
        public DataTable Details_Orders_det(int OrderId)
        {
            return WithoutBranch(ExecteRader("Select *  from OrderDetails where OrderId=@OrderId", CommandType.Text,
                Parameter("@OrderId", SqlDbType.BigInt, OrderId)));
        }

        /// <summary>
        /// The journal header posted by an invoice, without Branch_Id (see Details_Orders).
        /// </summary>
        public DataTable journal_main(long VoucherID)
        {
            return WithoutBranch(ExecteRader("Select *  from JournalEntritsMain where VoucherID=@VoucherID", CommandType.Text,
                Parameter("@VoucherID", SqlDbType.BigInt, VoucherID)));
        }

        public DataTable journal_det(long VoucherID)
        {
            return ExecteRader("Select *  from JournalEntritsDetails where VoucherID=@VoucherID", CommandType.Text,
                Parameter("@VoucherID", SqlDbType.BigInt, VoucherID));
        }

        DataTable WithoutBranch(DataTable dt)
        {
            if (dt.Columns.Contains("Branch_Id"))
                dt.Columns.Remove("Branch_Id");
            return dt;
        }

        /// <summary>
        /// Every invoice of one type.
        /// </summary>
        public DataTable SearchAllBy_Orders(int OrderType)
        {
            return ExecteRader("Select *  from Orders where OrderType=@OrderType", CommandType.Text,
                Parameter("@OrderType", SqlDbType.Int, OrderType));
        }

        /// <summary>
        /// Shows or hides the optional invoice grid columns as saved for the order type in
        /// BillShowAndHideRow. With no saved row the grid is left as designed.
        /// </summary>
        public void ShowHideRowDgv(DataGridView DGV, int OrderType)
        {
            DataTable dt = new BillShowHideProperty_cls().Details_BillShowAndHideRow(OrderType);
            if (dt.Rows.Count == 0)
                return;
            DataRow row = dt.Rows[0];
            string[,] columns = {
                { "ShowDiscount", "Discount" }, { "ShowTotalAfterDiscount", "TotalAfterDiscount" },
                { "ShowVat", "Vat" }, { "ShowNetAfterVat", "NetAfterVat" }, { "ShowCostCenter", "CostCenterName" },
                { "ShowNote", "Note" }, { "ShowStore", "StoreName" }, { "ShowExpirationDate", "ExpirationDate" } };
            for (int i = 0; i < columns.GetLength(0); i++)
            {
                if (DGV.Columns.Contains(columns[i, 1]) && row[columns[i, 0]] != DBNull.Value)
                    DGV.Columns[columns[i, 1]].Visible = Convert.ToBoolean(row[columns[i, 0]]);
            }
        }

        /// <summary>
        /// Saves the delivery data of an invoice; a null id clears that link.
        /// </summary>
        public void UpdateBillStatus(string OrderId, int? ShippingCompanyId, int? DriverId, int BillStatus)
        {
            Execute_SQL("Update Orders Set ShippingCompanyId=@ShippingCompanyId ,DriverId=@DriverId ,BillStatus=@BillStatus where OrderId=@OrderId", CommandType.Text,
                Parameter("@OrderId", SqlDbType.BigInt, OrderId),
                Parameter("@ShippingCompanyId", SqlDbType.Int, ShippingCompanyId),
                Parameter("@DriverId", SqlDbType.Int, DriverId),
                Parameter("@BillStatus", SqlDbType.Int, BillStatus));
        }
    }
}
