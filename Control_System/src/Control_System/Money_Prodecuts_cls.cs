/*
 * Runs report queries over orders, order lines, sales lines and maintenance bills, and returns
 * each result set as a DataTable through the inherited ExecteRader; createstore is the exception,
 * running its script through Execute_SQL. Each method stands alone: it builds a fixed SQL text,
 * binds its arguments as parameters and runs it once. No fields are kept between calls, and call
 * order does not matter. Optional filters all use a clause of the form "@X IS NULL OR column =
 * @X", so a NULL parameter turns that filter off. Three methods fill a missing branchid from
 * StaticData.Branch_Id. The static import of Order_cls lets OrderTypes be used unqualified.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using static Control_System.BL.Order_cls;

namespace Control_System
{
    /// <summary>
    /// Report queries over sales, returns and maintenance bills. Each method hands its SQL and
    /// parameters to ExecteRader or Execute_SQL.
    /// </summary>
    class Money_Prodecuts_cls : DataAccessLayer
    {
        /// <summary>
        /// Sums order totals of one OrderType between two dates, optionally for one user or
        /// delegate.
        /// </summary>
        public DataTable NetSalesUsers(DateTime MyDate, DateTime MyDate2,int? UserAdd, int? DelegateId, OrderTypes  OrderType, int? branchid = null)
        {

            // ISNULL makes an empty match return one row of zeros rather than NULLs, so callers
            // can always read row 0.
            string strSQL = "select ISNULL(sum(TotalInvoice),0) as TotalInvoice, ISNULL(sum(NetInvoice),0) as NetInvoice from Orders where \r\n" +
            "MyDate>= @MyDate And MyDate<= @MyDate2 and (@UserAdd IS NULL OR UserAdd=@UserAdd) and (@DelegateId IS NULL OR DelegateId=@DelegateId) and (Branch_Id=@branchid  or @branchid is null) and OrderType=@OrderType";
            // A null branchid is replaced by StaticData.Branch_Id before binding, so leaving it
            // out limits the totals to that branch. The "@branchid is null" branch applies only if
            // that fallback is itself null. The OrderTypes value is bound as an Int parameter to
            // match OrderType.
            SqlParameter[] parameters_sales = {
                Parameter ("@MyDate",SqlDbType.Date,MyDate),
                Parameter ("@MyDate2",SqlDbType.Date,MyDate2),
                Parameter ("@UserAdd",SqlDbType.Int,UserAdd),
                Parameter ("@DelegateId",SqlDbType.Int,DelegateId),
                Parameter ("@OrderType",SqlDbType.Int,OrderType),
                Parameter ("@branchid",SqlDbType.Int,branchid ?? StaticData.Branch_Id)
            };
            // Only orders of the one OrderType passed are summed. Totals for sales and their
            // returns need one call per type.
            return ExecteRader(strSQL, CommandType.Text, parameters_sales);
        }

        /// <summary>
        /// Lists sales lines from Sales_Main and Sales_Details with customer, product, user and
        /// store names for a date range.
        /// </summary>
        public DataTable Money_Prodects_Sales_Details(DateTime MyDate, DateTime MyDate2)
        {
            // All joins are INNER JOINs. A detail line whose product, customer, user or store row
            // cannot be matched is dropped from the result instead of showing blank names.
            string strSQL = "SELECT        dbo.Sales_Details.ID, dbo.Sales_Details.MainID, dbo.Sales_Main.MyDate, dbo.Sales_Main.CustomerID, dbo.Customers.CustomerName, dbo.Sales_Details.ProdecutID, dbo.Prodecuts.ProdecutName, dbo.Sales_Details.Unit, \r\n" +
                              "                         dbo.Sales_Details.UnitFactor, dbo.Sales_Details.UnitOperating, dbo.Sales_Details.Quantity, dbo.Sales_Details.ReturnQuantity, dbo.Sales_Details.BayPrice, dbo.Sales_Details.Price, dbo.Sales_Details.Vat, \r\n" +
                              "                         dbo.Sales_Details.TotalPrice, dbo.Sales_Details.ReturnTotalPrice, dbo.Sales_Details.StoreID, dbo.Sales_Main.UserAdd, dbo.Users.EmpName, dbo.Sales_Details.TotalBayPrice, dbo.Stores.StoreName\r\n" +
                              "FROM            dbo.Sales_Main INNER JOIN\r\n" +
                              "                         dbo.Sales_Details ON dbo.Sales_Main.MainID = dbo.Sales_Details.MainID INNER JOIN\r\n" +
                              "                         dbo.Prodecuts ON dbo.Sales_Details.ProdecutID = dbo.Prodecuts.ProdecutID INNER JOIN\r\n" +
                              "                         dbo.Customers ON dbo.Sales_Main.CustomerID = dbo.Customers.CustomerID INNER JOIN\r\n" +
                              "                         dbo.Users ON dbo.Sales_Main.UserAdd = dbo.Users.ID INNER JOIN\r\n" +
                              "                         dbo.Stores ON dbo.Sales_Details.StoreID = dbo.Stores.StoreID\r\n" +
                              "                  Where MyDate>= @MyDate And MyDate<= @MyDate2";
            // Both bounds are bound as SqlDbType.Date and compared with >= and <=, so the range
            // includes both end dates. For example, 1 to 31 gives the whole month.
            SqlParameter[] parameters_sales = {
                Parameter ("@MyDate",SqlDbType.Date,MyDate),
                Parameter ("@MyDate2",SqlDbType.Date,MyDate2)
            };
            // The result has one row per matching Sales_Details line, with the columns listed in
            // the SELECT above.
            return ExecteRader(strSQL, CommandType.Text, parameters_sales);
        }

        /// <summary>
        /// Same as the overload above, but limited to one store.
        /// </summary>
        public DataTable Money_Prodects_Sales_Details(DateTime MyDate, DateTime MyDate2, string StoreID)
        {
            // The select list and joins are copied from the two-argument overload. A column
            // changed in one must be changed in the other, or callers that read both tables will
            // see different shapes.
            string strSQL = "SELECT        dbo.Sales_Details.ID, dbo.Sales_Details.MainID, dbo.Sales_Main.MyDate, dbo.Sales_Main.CustomerID, dbo.Customers.CustomerName, dbo.Sales_Details.ProdecutID, dbo.Prodecuts.ProdecutName, dbo.Sales_Details.Unit, \r\n" +
                              "                         dbo.Sales_Details.UnitFactor, dbo.Sales_Details.UnitOperating, dbo.Sales_Details.Quantity, dbo.Sales_Details.ReturnQuantity, dbo.Sales_Details.BayPrice, dbo.Sales_Details.Price, dbo.Sales_Details.Vat, \r\n" +
                              "                         dbo.Sales_Details.TotalPrice, dbo.Sales_Details.ReturnTotalPrice, dbo.Sales_Details.StoreID, dbo.Sales_Main.UserAdd, dbo.Users.EmpName, dbo.Sales_Details.TotalBayPrice, dbo.Stores.StoreName\r\n" +
                              "FROM            dbo.Sales_Main INNER JOIN\r\n" +
                              "                         dbo.Sales_Details ON dbo.Sales_Main.MainID = dbo.Sales_Details.MainID INNER JOIN\r\n" +
                              "                         dbo.Prodecuts ON dbo.Sales_Details.ProdecutID = dbo.Prodecuts.ProdecutID INNER JOIN\r\n" +
                              "                         dbo.Customers ON dbo.Sales_Main.CustomerID = dbo.Customers.CustomerID INNER JOIN\r\n" +
                              "                         dbo.Users ON dbo.Sales_Main.UserAdd = dbo.Users.ID INNER JOIN\r\n" +
                              "                         dbo.Stores ON dbo.Sales_Details.StoreID = dbo.Stores.StoreID\r\n" +
                              "                  Where MyDate>= @MyDate And MyDate<= @MyDate2 and dbo.Sales_Details.StoreID=@StoreID";
            // Unlike the other methods in this class, the store filter arrives as a string and is
            // bound as NVarChar. It has no IS NULL branch, so every row must match the StoreID
            // given.
            SqlParameter[] parameters_sales = {
                Parameter ("@MyDate",SqlDbType.Date,MyDate),
                Parameter ("@MyDate2",SqlDbType.Date,MyDate2),Parameter ("@StoreID",SqlDbType.NVarChar,StoreID)
            };
            return ExecteRader(strSQL, CommandType.Text, parameters_sales);
        }

        /// <summary>
        /// Returns one row per order line for order types 3 and 4, sorted by line profit, highest
        /// first. Every int? filter left null is ignored.
        /// </summary>
        public DataTable Money_Prodects(DateTime MyDate, DateTime MyDate2,int? StoreID,int? CategoryID, int? ProdecutID, int? UserAdd, int? AccountId, int? DelegateId, int? branchid = null)
        {
            // ProfitRate is profit as a percentage of the discounted total. For example, Profits
            // 25 and TotalAfterDiscount 200 give 25 / 200 * 100 = 12.5. NULLIF turns a zero total
            // into NULL, so the division yields a NULL rate instead of a divide-by-zero error.
            string strSQL = "SELECT dbo.Accounts.AccountName, dbo.Prodecuts.ProdecutName, dbo.OrderDetails.ProdecutID, dbo.OrderDetails.UnitType, dbo.OrderDetails.Unit, dbo.OrderDetails.Quantity, dbo.OrderDetails.QtyConverter, \r\n" +
                "                         dbo.OrderDetails.NetAfterVat, dbo.OrderDetails.TotalAfterDiscount,dbo.OrderDetails.TotalBayPrice, dbo.OrderDetails.Profits, dbo.Stores.StoreName, dbo.Users.EmpName, dbo.Prodecuts.CategoryID, dbo.Orders.AccountId, dbo.Orders.DelegateId, \r\n" +
                "                         dbo.Orders.OrderType, dbo.Orders.MyDate, dbo.Orders.BillNumber,(Profits/NULLIF(TotalAfterDiscount,0)*100) as ProfitRate\r\n" +
                "FROM            dbo.Orders INNER JOIN\r\n" +
                "                         dbo.OrderDetails ON dbo.Orders.OrderId = dbo.OrderDetails.OrderId INNER JOIN\r\n" +
                "                         dbo.Accounts ON dbo.Orders.AccountId = dbo.Accounts.AccountID INNER JOIN\r\n" +
                "                         dbo.Prodecuts ON dbo.OrderDetails.ProdecutID = dbo.Prodecuts.ProdecutID INNER JOIN\r\n" +
                "                         dbo.Stores ON dbo.OrderDetails.StoreID = dbo.Stores.StoreID INNER JOIN\r\n" +
                "                         dbo.Users ON dbo.Orders.UserAdd = dbo.Users.ID \r\n" +
                "where MyDate>=@MyDate And MyDate<= @MyDate2 and (Orders.Branch_Id=@branchid  or @branchid is null)and\r\n" +
                "(@StoreID IS NULL OR dbo.OrderDetails.StoreID=@StoreID)  and \r\n" +
                "(@CategoryID IS NULL OR dbo.Prodecuts.CategoryID=@CategoryID)  and \r\n" +
                "(@ProdecutID IS NULL OR dbo.OrderDetails.ProdecutID=@ProdecutID)  and \r\n" +
                "(@UserAdd IS NULL OR dbo.Orders.UserAdd =@UserAdd)  and \r\n" +
                "(@AccountId IS NULL OR dbo.Orders.AccountId =@AccountId)  and \r\n" +
                "(@DelegateId IS NULL OR  dbo.Orders.DelegateId=@DelegateId)  and \r\n" +
                "(dbo.Orders.OrderType=@sales or dbo.Orders.OrderType=@rsales)\r\n" +
                "ORDER BY dbo.OrderDetails.Profits DESC\r\n";
            // @sales and @rsales are fixed at 3 and 4, so callers cannot pick other order types.
            // The branch parameter is filled from StaticData.Branch_Id the same way as in
            // NetSalesUsers.
            SqlParameter[] parameters_Details = {
                Parameter ("@MyDate",SqlDbType.Date,MyDate),
                Parameter ("@MyDate2",SqlDbType.Date,MyDate2),
                Parameter ("@StoreID",SqlDbType.Int,StoreID),
                Parameter ("@CategoryID",SqlDbType.Int,CategoryID),
                Parameter ("@ProdecutID",SqlDbType.Int,ProdecutID),
                Parameter ("@UserAdd",SqlDbType.Int,UserAdd),
                Parameter ("@AccountId",SqlDbType.Int,AccountId),
                Parameter ("@DelegateId",SqlDbType.Int,DelegateId),
                Parameter ("@sales",SqlDbType.Int,3),
                Parameter ("@rsales",SqlDbType.Int,4),
                Parameter ("@branchid",SqlDbType.Int,branchid ?? StaticData.Branch_Id)

            };
            // Rows come back sorted by the stored per-line Profits, highest first. Lines with
            // negative profit sit at the end.
            return ExecteRader(strSQL, CommandType.Text, parameters_Details);
        }
        /// <summary>
        /// Groups lines by product, unit and order type. Type 3 sums stay positive and type 4 sums
        /// are negated, so adding a product's rows gives a net figure.
        /// </summary>
        public DataTable Money_ProdectGroups(DateTime MyDate, DateTime MyDate2, int? StoreID, int? CategoryID, int? ProdecutID, int? UserAdd, int? AccountId, int? DelegateId, int? branchid = null)
        {
            // OrderType is in the GROUP BY, so each product and unit gives at most two rows: one
            // for type 3 and one for type 4. For example, 10 units sold and 2 returned give
            // Quantity rows of 10 and -2, which add to 8. ProfitRate is built from the unsigned
            // sums, so it keeps the stored sign on type 4 rows. ORDER BY Profits uses the signed
            // alias, so return rows sort low.
            string strSQL = "SELECT        dbo.Prodecuts.ProdecutName, dbo.OrderDetails.ProdecutID, dbo.OrderDetails.Unit, \r\n" +
                "case when dbo.Orders.OrderType=3 then SUM(dbo.OrderDetails.Quantity) else SUM(dbo.OrderDetails.Quantity)*-1 end Quantity,case when dbo.Orders.OrderType=3 then SUM(dbo.OrderDetails.NetAfterVat)  else SUM(dbo.OrderDetails.NetAfterVat) *-1  end AS NetAfterVat, \r\n" +
                              "case when dbo.Orders.OrderType=3 then  SUM(dbo.OrderDetails.TotalBayPrice) else  SUM(dbo.OrderDetails.TotalBayPrice)*-1 end\r\n" +
                              "                         AS TotalBayPrice,case when  dbo.Orders.OrderType=3 then Sum(dbo.OrderDetails.TotalAfterDiscount)\r\n" +
                              "\t\t\t\t\t\t else Sum(dbo.OrderDetails.TotalAfterDiscount) *-1 end\r\n" +
                              "TotalAfterDiscount,case when  dbo.Orders.OrderType=3 then SUM(dbo.OrderDetails.Profits) else SUM(dbo.OrderDetails.Profits)*-1 end AS Profits, (SUM(dbo.OrderDetails.Profits)/NULLIF(SUM(dbo.OrderDetails.TotalAfterDiscount),0)*100) as ProfitRate\r\n" +

                              "FROM            dbo.Orders INNER JOIN\r\n" +
                              "                         dbo.OrderDetails ON dbo.Orders.OrderId = dbo.OrderDetails.OrderId INNER JOIN\r\n" +
                              "                         dbo.Accounts ON dbo.Orders.AccountId = dbo.Accounts.AccountID INNER JOIN\r\n" +
                              "                         dbo.Prodecuts ON dbo.OrderDetails.ProdecutID = dbo.Prodecuts.ProdecutID\t\t\t\t\t\t\r\n" +
                              "where MyDate>=@MyDate And MyDate<= @MyDate2 and (Orders.Branch_Id=@branchid  or @branchid is null)and\r\n" +
                              "(@StoreID IS NULL OR dbo.OrderDetails.StoreID=@StoreID)  and \r\n" +
                              "(@CategoryID IS NULL OR dbo.Prodecuts.CategoryID=@CategoryID)  and \r\n" +
                              "(@ProdecutID IS NULL OR dbo.OrderDetails.ProdecutID=@ProdecutID)  and \r\n" +
                              "(@UserAdd IS NULL OR dbo.Orders.UserAdd =@UserAdd)  and \r\n" +
                              "(@AccountId IS NULL OR dbo.Orders.AccountId =@AccountId)  and \r\n" +
                              "(@DelegateId IS NULL OR  dbo.Orders.DelegateId=@DelegateId)  and \r\n" +
                              "(dbo.Orders.OrderType=@sales or dbo.Orders.OrderType=@rsales)\r\n" +
                              "\r\n" +
                              "GROUP BY dbo.Prodecuts.ProdecutName,  dbo.OrderDetails.ProdecutID, dbo.OrderDetails.Unit,dbo.Orders.OrderType\r\n" +
                              "ORDER BY Profits DESC";
            // The parameters match Money_Prodects, so both reports give the same filter results
            // for the same input.
            SqlParameter[] parameters_Details = {
                Parameter ("@MyDate",SqlDbType.Date,MyDate),
                Parameter ("@MyDate2",SqlDbType.Date,MyDate2),
                Parameter ("@StoreID",SqlDbType.Int,StoreID),
                Parameter ("@CategoryID",SqlDbType.Int,CategoryID),
                Parameter ("@ProdecutID",SqlDbType.Int,ProdecutID),
                Parameter ("@UserAdd",SqlDbType.Int,UserAdd),
                Parameter ("@AccountId",SqlDbType.Int,AccountId),
                Parameter ("@DelegateId",SqlDbType.Int,DelegateId),
                Parameter ("@sales",SqlDbType.Int,3),
                Parameter ("@rsales",SqlDbType.Int,4),
                Parameter ("@branchid",SqlDbType.Int,branchid ?? StaticData.Branch_Id)

            };
            // Unlike Money_Prodects, this query does not join Stores or Users. Store and user are
            // still filtered through the OrderDetails and Orders columns.
            return ExecteRader(strSQL, CommandType.Text, parameters_Details);
        }


        /// <summary>
        /// Lists order lines of the maintenance bill type. Cost, profit and net amounts are
        /// multiplied by CurrencyRate, but Price and TotalPrice are returned as stored.
        /// </summary>
        public DataTable Money_Prodects_Maintenance(DateTime? MyDate=null, DateTime? MyDate2=null,int? StoreID=null,int? CategoryID=null, int? ProdecutID=null, int? UserAdd=null, int? AccountId=null, int? DelegateId=null)
        {

            // The order type is taken from the OrderTypes enum, not a literal, so it follows the
            // enum value.
            int Maintenanceint = Convert.ToInt32(OrderTypes.BillMaintenance);
            // The three amount columns are multiplied by each line's own CurrencyRate. For
            // example, TotalBayPrice 50 at rate 3.75 comes back as 187.5. CurrencyRate is also
            // returned so a caller can recover the stored amount. Unlike the other order reports,
            // the dates have IS NULL branches, so leaving out either date opens that end of the
            // range.
            string strSQL = "SELECT   dbo.Accounts.AccountName, dbo.Users.EmpName, dbo.OrderDetails.Id, dbo.OrderDetails.OrderId, dbo.OrderDetails.ProdecutID, dbo.OrderDetails.Unit, \r\n" +
                              "                         dbo.OrderDetails.UnitFactor, dbo.OrderDetails.UnitOperating, dbo.OrderDetails.Quantity, dbo.OrderDetails.QtyConverter, dbo.OrderDetails.Price, \r\n" +
                              "                         dbo.OrderDetails.TotalPrice, dbo.OrderDetails.TotalBayPrice * dbo.OrderDetails.CurrencyRate AS TotalBayPrice, \r\n" +
                              "                         dbo.OrderDetails.Profits * dbo.OrderDetails.CurrencyRate AS Profits, dbo.OrderDetails.CurrencyRate, dbo.Orders.BillNumber, dbo.Prodecuts.ProdecutName, \r\n" +
                              "                         dbo.Prodecuts.CategoryID, dbo.Orders.OrderType, dbo.Orders.MyDate, dbo.Stores.StoreName, \r\n" +
                              "                         dbo.OrderDetails.NetAfterVat * dbo.OrderDetails.CurrencyRate AS NetAfterVat\r\n" +
                              "FROM            dbo.Accounts INNER JOIN\r\n" +
                              "                         dbo.Orders ON dbo.Accounts.AccountID = dbo.Orders.AccountId INNER JOIN\r\n" +
                              "                         dbo.OrderDetails ON dbo.Orders.OrderId = dbo.OrderDetails.OrderId INNER JOIN\r\n" +
                              "                         dbo.Prodecuts ON dbo.OrderDetails.ProdecutID = dbo.Prodecuts.ProdecutID INNER JOIN\r\n" +
                              "                         dbo.Users ON dbo.Orders.UserAdd = dbo.Users.ID INNER JOIN\r\n" +
                              "                         dbo.Stores ON dbo.OrderDetails.StoreID = dbo.Stores.StoreID\r\n\r\n\r\n" +
                              "\t\t Where\t (@MyDate IS NULL OR dbo.Orders. MyDate >=@MyDate) AND   (@MyDate2 IS NULL OR dbo.Orders. MyDate<=@MyDate2)\t\t\t  \r\n" +
                              "\tAND  (@StoreID IS NULL OR  dbo.OrderDetails.StoreID = @StoreID)\r\n" +
                              "\tAND  (@CategoryID IS NULL OR  dbo.Prodecuts.CategoryID = @CategoryID)\r\n" +
                              "\tAND  (@ProdecutID IS NULL OR  dbo.Prodecuts.ProdecutID = @ProdecutID)\r\n" +
                              "    AND  (@UserAdd IS NULL OR  dbo.Orders.UserAdd = @UserAdd)\r\n" +
                              "\tAND  (@AccountId IS NULL OR  dbo.Orders.AccountId = @AccountId)\r\n" +
                              "\tAND  (@DelegateId IS NULL OR  dbo.Orders.DelegateId = @DelegateId)\r\n" +
                              "\tAND  (@Maintenance IS NULL OR  dbo.Orders.OrderType = @Maintenance)\r\n\r\n";
            // Every filter defaults to null, so calling with no arguments lists maintenance lines
            // from all dates, stores, categories, products, users, accounts and delegates.
            // @Maintenance always receives the enum value, which restricts the order type.
            SqlParameter[] parameters_Details = {
                Parameter ("@MyDate",SqlDbType.Date,MyDate),
                Parameter ("@MyDate2",SqlDbType.Date,MyDate2),
                Parameter ("@StoreID",SqlDbType.Int,StoreID),
                Parameter ("@CategoryID",SqlDbType.Int,CategoryID),
                Parameter ("@ProdecutID",SqlDbType.Int,ProdecutID),
                Parameter ("@UserAdd",SqlDbType.Int,UserAdd),
                Parameter ("@AccountId",SqlDbType.Int,AccountId),
                Parameter ("@DelegateId",SqlDbType.Int,DelegateId),
                Parameter ("@Maintenance",SqlDbType.Int,Maintenanceint)

            };

            // There is no branch filter here, so lines from every branch are returned.
            return ExecteRader(strSQL, CommandType.Text, parameters_Details);
        }

        /// <summary>
        /// Creates the ProductProfiles stored procedure when no procedure of that name exists, and
        /// does nothing otherwise.
        /// </summary>
        public void createstore()
        {
            // Because of this existence check, editing the body below never changes a procedure
            // already in the database. It must be dropped first for a new body to apply.
            // CREATE PROCEDURE must open its batch, so after the IF it runs through EXEC.
            Execute_SQL("IF  ( SELECT COUNT(*)            FROM   sysobjects \r\n" +
            "            WHERE  id = object_id(N'[dbo].[ProductProfiles]') \r\n" +
            "                   and OBJECTPROPERTY(id, N'IsProcedure') = 1 )=0\r\n" +
            "EXEC(N'CREATE\tPROCEDURE [dbo].[ProductProfiles]\r\n" +
            "    @MyDate\tdate=NULL,\r\n" +
            "    @MyDate2\tdate=NULL,\r\n" +
            "    @StoreID int = NULL,\r\n" +
            "    @CategoryID int = NULL,\r\n" +
            "    @ProdecutID int = NULL\r\n" +
            "\tAS\r\n" +
            "\r\n" +
            "SELECT        dbo.Sales_Details.ID, dbo.Sales_Details.MainID, dbo.Sales_Main.MyDate, dbo.Sales_Main.CustomerID, dbo.Customers.CustomerName, \r\n" +
            "                         dbo.Sales_Details.ProdecutID, dbo.Prodecuts.ProdecutName, dbo.Sales_Details.Unit, dbo.Sales_Details.UnitFactor, dbo.Sales_Details.UnitOperating, \r\n" +
            "                         dbo.Sales_Details.Quantity, dbo.Sales_Details.ReturnQuantity, dbo.Sales_Details.BayPrice, dbo.Sales_Details.Price, dbo.Sales_Details.Vat, \r\n" +
            "                         dbo.Sales_Details.TotalPrice, dbo.Sales_Details.ReturnTotalPrice, dbo.Sales_Details.StoreID, dbo.Sales_Main.UserAdd, dbo.Users.EmpName, \r\n" +
            "                         dbo.Sales_Details.TotalBayPrice, dbo.Stores.StoreName, dbo.Prodecuts.CategoryID\r\n" +
            "FROM            dbo.Sales_Main INNER JOIN\r\n" +
            "                         dbo.Sales_Details ON dbo.Sales_Main.MainID = dbo.Sales_Details.MainID INNER JOIN\r\n" +
            "                         dbo.Prodecuts ON dbo.Sales_Details.ProdecutID = dbo.Prodecuts.ProdecutID INNER JOIN\r\n" +
            "                         dbo.Customers ON dbo.Sales_Main.CustomerID = dbo.Customers.CustomerID INNER JOIN\r\n" +
            "                         dbo.Users ON dbo.Sales_Main.UserAdd = dbo.Users.ID INNER JOIN\r\n" +
            "                         dbo.Stores ON dbo.Sales_Details.StoreID = dbo.Stores.StoreID\r\n" +
            "\r\n" +
            "\t\t where\t dbo.Sales_Main. MyDate >=@MyDate AND   dbo.Sales_Main. MyDate<=@MyDate2\r\n" +
            "\t\t\t  \r\n" +
            "\tAND  (@StoreID IS NULL OR  dbo.Sales_Details.StoreID = @StoreID)\r\n" +
            "\tAND  (@CategoryID IS NULL OR  dbo.Prodecuts.CategoryID = @CategoryID)\r\n" +
            "\tAND  (@ProdecutID IS NULL OR  dbo.Prodecuts.ProdecutID = @ProdecutID )')", CommandType.Text);
        }

    }
}
