using System;
using System.Data;

namespace Control_System
{
    /// <summary>
    /// Average cost of a product per smallest unit: what its opening-stock and purchase lines
    /// (OrderType 0 and 1) cost, after discount and in the local currency, divided by the
    /// quantity they brought in. Callers multiply it by a unit's factor. 0 when never bought.
    /// </summary>
    class AVG_cls : DataAccessLayer
    {
        const string Sql = @"select ISNULL(SUM(dbo.OrderDetails.TotalAfterDiscount*ISNULL(dbo.OrderDetails.CurrencyRate,1))/NULLIF(SUM(dbo.OrderDetails.QtyConverter),0),0)
 from dbo.OrderDetails INNER JOIN dbo.Orders ON dbo.OrderDetails.OrderId = dbo.Orders.OrderId
 where dbo.OrderDetails.ProdecutID=@ProdecutID and dbo.Orders.OrderType in (0,1) and dbo.OrderDetails.QtyConverter>0";

        /// <summary>
        /// Over all purchases; a null store takes every store.
        /// </summary>
        public double AVG(int ProdecutID, int? StoreID)
        {
            return Convert.ToDouble(Execute_SQL(Sql + " and (@StoreID IS NULL OR dbo.OrderDetails.StoreID=@StoreID)", CommandType.Text,
                Parameter("@ProdecutID", SqlDbType.Int, ProdecutID),
                Parameter("@StoreID", SqlDbType.Int, StoreID)));
        }

        /// <summary>
        /// Over the purchases dated up to and including MyDate, so an invoice is costed as of
        /// its own date.
        /// </summary>
        public double getAvgByDate(int ProdecutID, DateTime MyDate)
        {
            return Convert.ToDouble(Execute_SQL(Sql + " and dbo.Orders.MyDate<=@MyDate", CommandType.Text,
                Parameter("@ProdecutID", SqlDbType.Int, ProdecutID),
                Parameter("@MyDate", SqlDbType.Date, MyDate)));
        }
    }
}
