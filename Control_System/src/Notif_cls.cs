/*
 * Runs reporting queries over maintenance jobs, customer account balances and product expiry
 * through the inherited ExecteRader and Parameter helpers. Each method pairs SQL text with typed
 * parameters and returns the rows as a DataTable, or a row count as text.
 */
using System;
using System.Data;
using System.Data.SqlClient;

internal class Notif_cls : DataAccessLayer
{
    /// <summary>
    /// Base select joining each maintenance job to its employee, damage type and customer;
    /// Count_ExpirationDate and Count_CustomerMaxBalency declare their own local Query that hides
    /// this field.
    /// </summary>
    private string Query = @"SELECT        dbo.Users.EmpName, dbo.DamagedType.DamagedTypeName, dbo.Maintenance.*, dbo.Customers.CustomerName, dbo.Customers.Phone, dbo.Customers.Phone2
FROM            dbo.Maintenance INNER JOIN
                         dbo.Users ON dbo.Maintenance.UserID = dbo.Users.ID INNER JOIN
                         dbo.DamagedType ON dbo.Maintenance.DamagedTypeID = dbo.DamagedType.DamagedTypeID INNER JOIN
                         dbo.Customers ON dbo.Maintenance.CustomerID = dbo.Customers.CustomerID ";
    public DataTable Rpt_Maintenance(string search)
    {
        // The search test is joined with "and" onto the Customers ON clause, so it filters the
        // join before the status WHERE appended below; the match is a substring test on the
        // concatenated id, device type, damage type, customer name and phone.
        string SearchQuery = @"SELECT        dbo.Users.EmpName, dbo.DamagedType.DamagedTypeName, dbo.Maintenance.*, dbo.Customers.CustomerName, dbo.Customers.Phone, dbo.Customers.Phone2
FROM            dbo.Maintenance INNER JOIN
                         dbo.Users ON dbo.Maintenance.UserID = dbo.Users.ID INNER JOIN
                         dbo.DamagedType ON dbo.Maintenance.DamagedTypeID = dbo.DamagedType.DamagedTypeID INNER JOIN
                         dbo.Customers ON dbo.Maintenance.CustomerID = dbo.Customers.CustomerID 
and  convert(nvarchar,MaintenanceID)+DeviceTypeID+dbo.DamagedType.DamagedTypeName+dbo.Customers.CustomerName+dbo.Customers.Phone like '%' +@search+ '%'";

        return ExecteRader(SearchQuery + " where DeviceStatus=@DeviceStatus or DeviceStatus=@DeviceStatus2", CommandType.Text, Parameter("@DeviceStatus", SqlDbType.SmallInt, 1), Parameter("@DeviceStatus2", SqlDbType.SmallInt, 4), Parameter("@search", SqlDbType.NVarChar, search));
    }

    public string Count_Maintenance()
    {
        // The count comes from fetching every status-1 row and reading Rows.Count, not from a
        // COUNT query.
        DataTable dt = ExecteRader(Query + " where DeviceStatus=@DeviceStatus", CommandType.Text, Parameter("@DeviceStatus", SqlDbType.SmallInt, 1));
        return dt.Rows.Count.ToString();
    }
    public DataTable Count_CustomerMaxBalency()
    {
        // Balance is currency-converted debits minus credits per customer account; the inner join
        // leaves out customers with no journal lines, and only those with a non-empty Maximum are
        // kept.
        string Query =@"SELECT  ISNULL(SUM(dbo.JournalEntritsDetails.Debit * dbo.JournalEntritsDetails.CurrencyRate),0) -  ISNULL(  SUM(dbo.JournalEntritsDetails.Credit * dbo.JournalEntritsDetails.CurrencyRate),0) AS Balency,
 dbo.Accounts.AccountID,dbo.Accounts.AccountName,dbo.Customers.Maximum
FROM            dbo.Accounts INNER JOIN
                         dbo.Customers ON dbo.Accounts.AccountID = dbo.Customers.AccountId INNER JOIN
                         dbo.JournalEntritsDetails ON dbo.Accounts.AccountID = dbo.JournalEntritsDetails.AccountID

						 where Maximum <>'' 
GROUP BY  dbo.Accounts.AccountID,dbo.Customers.Maximum,dbo.Accounts.AccountName";

        return ExecteRader(Query);
    }

    public DataTable Count_ExpirationDate(int NumberDay,string ProdecutID,DateTime ExpirationDate)
    {

        // A row comes back only when the product has stock and ExpirationDate minus
        // AlertExpirationDate days is not after now: expiry in 30 days with a 45-day alert gives
        // 15 days ago, so it returns; a 10-day alert gives 20 days ahead, so nothing returns.
        string Query = $@"declare  @qty int = (select SUM(QtyConverter) from OrderDetails where ProdecutID=@ProdecutID)
SELECT  top(1)     dbo.Prodecuts.ProdecutID, dbo.Prodecuts.ProdecutName ,@qty as Quentity  , ExpirationDate
FROM            dbo.OrderDetails INNER JOIN
                         dbo.Prodecuts ON dbo.OrderDetails.ProdecutID = dbo.Prodecuts.ProdecutID 
						 where OrderDetails.ExpirationDate is not null and DATEADD(DAY,-dbo.Prodecuts.AlertExpirationDate,@ExpirationDate) <= GETDATE()
						  and    @qty > 0 and dbo.Prodecuts.ProdecutID=@ProdecutID  group by   dbo.Prodecuts.ProdecutID, dbo.Prodecuts.ProdecutName ,ExpirationDate";

        return ExecteRader(Query, CommandType.Text, Parameter("@NumberDay", SqlDbType.Int,NumberDay), Parameter("@ProdecutID", SqlDbType.NVarChar,ProdecutID), Parameter("@ExpirationDate", SqlDbType.Date,ExpirationDate));



    }
}
