/*
 * Builds sales reports from Sales_Main for a date range, adding the customer name from Customers
 * and the employee name from Users to each invoice row. The inner joins drop any sale whose
 * customer or adding user has no matching row.
 */
using System;
using System.Data.SqlClient;

namespace Control_System
{
    class Money_Customer_cls:DataAccessLayer
    {
        public System.Data.DataTable Money_Prodects_Sales_Details(DateTime MyDate, DateTime MyDate2)
        {
            // Both bounds are inclusive, so a single day is covered by passing it as both MyDate
            // and MyDate2; a start later than the end returns no rows.
            return ExecteRader("SELECT        dbo.Sales_Main.MyDate, dbo.Sales_Main.CustomerID, dbo.Customers.CustomerName, dbo.Sales_Main.NetInvoice, dbo.Sales_Main.ReturnInvoise, dbo.Sales_Main.TotalProfits, dbo.Users.EmpName, " +
                         "dbo.Sales_Main.MainID FROM   dbo.Customers INNER JOIN " +
                         "dbo.Sales_Main ON dbo.Customers.CustomerID = dbo.Sales_Main.CustomerID INNER JOIN " +
                         "dbo.Users ON dbo.Sales_Main.UserAdd = dbo.Users.ID " +
                 "Where MyDate>= @MyDate And MyDate<= @MyDate2", System.Data.CommandType.Text,
                 Parameter("@MyDate", System.Data.SqlDbType.Date, MyDate),
                 Parameter("@MyDate2", System.Data.SqlDbType.Date, MyDate2));
        }
               public System.Data.DataTable Money_Prodects(DateTime MyDate, DateTime MyDate2,string CustomerID)
        {
            // Gives the same report narrowed to one customer through Sales_Main.CustomerID.
            return ExecteRader("SELECT        dbo.Sales_Main.MyDate, dbo.Sales_Main.CustomerID, dbo.Customers.CustomerName, dbo.Sales_Main.NetInvoice, dbo.Sales_Main.ReturnInvoise, dbo.Sales_Main.TotalProfits, dbo.Users.EmpName, " +
                         "dbo.Sales_Main.MainID\n" +
                "FROM            dbo.Customers INNER JOIN " +
                         "dbo.Sales_Main ON dbo.Customers.CustomerID = dbo.Sales_Main.CustomerID INNER JOIN " +
                         "dbo.Users ON dbo.Sales_Main.UserAdd = dbo.Users.ID " +
                 "Where MyDate>= @MyDate And MyDate<= @MyDate2 and dbo.Sales_Main.CustomerID=@CustomerID", System.Data.CommandType.Text,
                 Parameter("@MyDate", System.Data.SqlDbType.Date, MyDate),
                 Parameter("@MyDate2", System.Data.SqlDbType.Date, MyDate2),
                 Parameter("@CustomerID",System.Data.SqlDbType.NVarChar,CustomerID ));
        }
    }
}
