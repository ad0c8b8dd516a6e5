/*
 * Runs read-only queries over the accounts tables through the inherited ExecteRader helper and
 * returns each result as a DataTable. One query totals an account's debits and credits, converted
 * by each entry's currency rate, over a date range. The other queries list the accounts linked to
 * customers, suppliers, treasuries or banks, and the last two are limited to the current branch.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;


namespace Control_System.BL
{
    class AccoluntReport_cls : DataAccessLayer
    {
        public DataTable Search_JournalEntritsDetails(
         DateTime VoucherDate, DateTime VoucherDate2, string AccountID)
        {
            // ISNULL turns empty sums into 0, so the result is always one row with both totals
            // even when no entry matches. Both date bounds are inclusive.
            return ExecteRader(@"SELECT  ISNULL(  sum(Debit * CurrencyRate),0) as SumDebit,  ISNULL(SUM(Credit * CurrencyRate),0) as SumCredit FROM  dbo.JournalEntritsDetails INNER JOIN
                         dbo.JournalEntritsMain ON dbo.JournalEntritsDetails.VoucherID = dbo.JournalEntritsMain.VoucherID  
                Where VoucherDate>= @VoucherDate And VoucherDate<= @VoucherDate2 and AccountID =@AccountID",
                CommandType.Text,
                Parameter("@VoucherDate", SqlDbType.Date, VoucherDate),
                Parameter("@VoucherDate2", SqlDbType.Date, VoucherDate2),
                Parameter("@AccountID", SqlDbType.NVarChar, AccountID)
                );
        }


        public DataTable Customer()
        {
            return ExecteRader("SELECT        dbo.Accounts.*\nFROM            dbo.Accounts INNER JOIN\n                         dbo.Customers ON dbo.Accounts.AccountID = dbo.Customers.AccountId"
                );
        }


        public DataTable Supplier()
        {
            return ExecteRader("SELECT        dbo.Accounts.*\nFROM            dbo.Accounts INNER JOIN\n                         dbo.Suppliers ON dbo.Accounts.AccountID = dbo.Suppliers.AccountId"
                );
        }

        public DataTable Treasury()
        {
            // When @branchid reaches SQL as NULL, the OR lets rows of every branch through. Only
            // Accounts columns are returned here.
            return ExecteRader(@"select Accounts.* from [dbo].[Accounts] inner join Banks_Payment on Banks_Payment.AccountId=Accounts.AccountID where TypeAdd='Pyment'
and (Branch_Id=@branchid or @branchid is null)",CommandType.Text,Parameter("@branchid",SqlDbType.Int, StaticData.Branch_Id)); 
        }
        public DataTable Banck()
        {
            // Unlike Treasury, select * returns the Banks_Payment columns as well as the Accounts
            // columns.
            return ExecteRader("select * from [dbo].[Accounts] inner join Banks_Payment on Banks_Payment.AccountId=Accounts.AccountID where TypeAdd='Bank' and (Branch_Id=@branchid or @branchid is null)",
                CommandType.Text,Parameter("@branchid",SqlDbType.Int, StaticData.Branch_Id));
        }
    }
}
