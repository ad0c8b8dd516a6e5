/*
 * Writes order data to the database through the inherited AsyncDataAccessLayer helpers. A stored
 * procedure takes an order, its lines and its journal entry as whole tables, plain deletes remove
 * an order or its journal voucher, and a single insert adds one order line from string values. The
 * sync handler in LocalAsyncData calls Insert_Orders and Delete_Orders on worker threads through
 * Task.Run.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Control_System.DAL;
 


namespace Control_System.BL
{
    public class OrdersAsync : AsyncDataAccessLayer
    {
        #region orders data
        /// <summary>
        /// The four tables reach the insertorder procedure as table-valued parameters
        /// (SqlDbType.Structured). Their columns must line up with the table types the procedure
        /// declares, so adding a column to the tables built in LocalAsyncData needs a matching
        /// change to those types. How the rows are written is up to the procedure.
        /// </summary>
        public void Insert_Orders(DataTable dtord,DataTable dtorddet,DataTable dtminjournal,
            DataTable dtdetjournal)
        {
            Execute_SQL("insertorder",CommandType.StoredProcedure,Parameter("@tbord",SqlDbType.Structured,dtord),
                Parameter("@tboeddet", SqlDbType.Structured, dtorddet), Parameter("@tbjournalmain", SqlDbType.Structured, dtminjournal),
                Parameter("@tbjoutnaldet",SqlDbType.Structured,dtdetjournal));
           
        }
        public void Delete_Orders(int orderid)
        {
            #region implementation
            // The id is an int, so the interpolated statement holds only its digits. This
            // statement touches only the Orders row.
            Execute_SQL($@"delete from Orders where OrderId={orderid}", CommandType.Text);
            #endregion
        }
        /// <summary>
        /// The journal voucher is deleted first and the order second, as two separate calls. If the
        /// second call fails, the voucher is already gone. Both calls go through ExecteRader, so
        /// any table it returns is discarded.
        /// </summary>
        public void DeleteOrder(int orderid, int VoucherID )
        {
            ExecteRader($@"delete from JournalEntritsMain where VoucherID={VoucherID}");
            ExecteRader($@"delete from Orders where OrderId={orderid}");
        }

        /// <summary>
        /// Values arrive as strings and are typed by their parameters. Money amounts pass through
        /// ToCurreny first, while CurrencyRate and branchid are sent as NVarChar. ExpirationDate
        /// and branchid default to null.
        /// </summary>
        public void Insert_OrderDetails(string OrderId, string ProdecutID,
                string UnitType, string Unit, string UnitFactor, string UnitOperating, string Quantity,
                string QtyConverter, string Price, string TotalPrice, string Discount,
                string TotalAfterDiscount, string Vat, string MainVat, string NetAfterVat,
                string BayPrice, string TotalBayPrice, string Profits, string StoreID,
                string CurrencyID, string CurrencyRate, string CostCenterId, string Note, bool IsRecived,
            DateTime? ExpirationDate = null, string QtySecondUnit = "1", string QtyThirdUnit = "1", int Balance = 0,int? branchid=null)
        {
            // The column list and the VALUES list are matched by position, so a new column must go
            // in the same place in both. The parameters below are matched by name, so their order
            // does not matter.
            Execute_SQL(@"insert into OrderDetails
(OrderId ,ProdecutID,UnitType ,Unit ,UnitFactor ,UnitOperating ,Quantity ,
QtyConverter ,Price ,TotalPrice ,Discount ,TotalAfterDiscount ,Vat ,MainVat ,NetAfterVat,
BayPrice ,TotalBayPrice ,Profits ,StoreID ,CurrencyID ,CurrencyRate ,CostCenterId ,ExpirationDate, Note,IsRecived,Balance,Branch_Id)
Values (@OrderId ,@ProdecutID,@UnitType ,@Unit ,@UnitFactor ,@UnitOperating ,@Quantity ,
@QtyConverter ,@Price ,@TotalPrice ,@Discount ,@TotalAfterDiscount ,@Vat ,@MainVat ,@NetAfterVat,
@BayPrice ,@TotalBayPrice ,@Profits ,@StoreID ,@CurrencyID ,@CurrencyRate ,@CostCenterId,@ExpirationDate,
 @Note ,@IsRecived,@Balance,@branchid)",CommandType.Text
                , Parameter("@OrderId", SqlDbType.BigInt, OrderId),
                  Parameter("@ProdecutID", SqlDbType.NVarChar, ProdecutID),
                  Parameter("@UnitType", SqlDbType.NVarChar, UnitType),
                  Parameter("@Unit", SqlDbType.NVarChar, Unit),
                  Parameter("@UnitFactor", SqlDbType.Float, UnitFactor),
                 Parameter("@UnitOperating", SqlDbType.Float, UnitOperating),
                 Parameter("@Quantity", SqlDbType.Float, Quantity),
                  Parameter("@QtyConverter", SqlDbType.Float, QtyConverter),
                  Parameter("@Price", SqlDbType.Float, Price.ToCurreny()),
                 Parameter("@TotalPrice", SqlDbType.Float, TotalPrice.ToCurreny()),
                 Parameter("@Discount", SqlDbType.Float, Discount.ToCurreny()),
                 Parameter("@TotalAfterDiscount", SqlDbType.Float, TotalAfterDiscount.ToCurreny()),
                  Parameter("@Vat", SqlDbType.Float, Vat.ToCurreny()),
                  Parameter("@MainVat", SqlDbType.Float, MainVat.ToCurreny()),
                 Parameter("@NetAfterVat", SqlDbType.Float, NetAfterVat.ToCurreny()),
                 Parameter("@BayPrice", SqlDbType.Float, BayPrice.ToCurreny()),
                 Parameter("@TotalBayPrice", SqlDbType.Float, TotalBayPrice.ToCurreny()),
                 Parameter("@Profits", SqlDbType.Float, Profits.ToCurreny()),
                 Parameter("@StoreID", SqlDbType.NVarChar, StoreID),
                  Parameter("@CurrencyID", SqlDbType.NVarChar, CurrencyID),
                  Parameter("@CurrencyRate", SqlDbType.NVarChar, CurrencyRate),
                  Parameter("@CostCenterId", SqlDbType.NVarChar, CostCenterId),
                Parameter("@IsRecived", SqlDbType.Bit, IsRecived),
                 Parameter("@ExpirationDate", SqlDbType.Date, ExpirationDate),
                   Parameter("@Note", SqlDbType.NVarChar, Note),
                Parameter("@Balance", SqlDbType.NVarChar,Balance.ToCurreny()),
                   Parameter("@branchid", SqlDbType.NVarChar, branchid));
        }
         #endregion
    }
}
