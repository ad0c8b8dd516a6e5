/*
 * Reads and writes rows of the CreditReceipts table through the inherited Execute_SQL and
 * ExecteRader helpers. Most queries are scoped to the branch held in StaticData.Branch_Id.
 * MaxID_CreditReceipts supplies the next CreditId, which a caller passes to Insert_CreditReceipts
 * along with the voucher fields, and the insert stamps the current branch on the new row. Update
 * and delete find rows by VoucherId, and the three read methods return DataTables. Where a branch
 * filter is used, a null Branch_Id makes it match every row.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace Control_System.BL.Account
{
    class CreditReceipt_cls : DataAccessLayer
    {
        /// <summary>
        /// Returns the next CreditId as a string. A branch with no receipts yet gets the branch
        /// number followed by 001, so branch 3 starts at 3001. After that it gets the branch's
        /// highest id plus one, such as 3008 after 3007.
        /// </summary>
        public  string MaxID_CreditReceipts(int? brnahid=null)
        {
            // The count query has the branch id written straight into the SQL text, and its single
            // result is compared as the string "0". When no branch is set, this test is skipped
            // and the else branch runs.
            if (StaticData.Branch_Id != null && Execute_SQL($@"Select count(*) from CreditReceipts where Branch_Id={StaticData.Branch_Id}", CommandType.Text) == "0")
            {
                // MAX over no rows is NULL, so ISNULL falls back to the branch-number prefix plus
                // 001.
                return Execute_SQL(@"select ISNULL (MAX(CreditId)+1,convert(nvarchar(50),@branchid)+'001') from CreditReceipts where Branch_Id=@branchid",
                    CommandType.Text,
                Parameter("@branchid", SqlDbType.Int, StaticData.Branch_Id));
            }
            else
            {
                // With a null branch the or-clause matches every row, so the id is one past the
                // table-wide maximum, or 1 for an empty table.
                return Execute_SQL(@"select ISNULL (MAX(CreditId)+1,1) from CreditReceipts where Branch_Id=@branchid or @branchid is null",
                    CommandType.Text,
                Parameter("@branchid", SqlDbType.Int, StaticData.Branch_Id));
            }
        }

        /// <summary>
        /// Branch_Id is not a parameter here; the row always takes the current
        /// StaticData.Branch_Id. The string arguments are bound under numeric SqlDbType values, so
        /// each is expected to hold text of that type.
        /// </summary>
        public  void Insert_CreditReceipts(string CreditId, DateTime MyDate, string VoucherId, string CurrencyId, string CurrencyRate, string TotalResived, string Notes)
        {
            Execute_SQL(@"insert into CreditReceipts(CreditId ,MyDate ,VoucherId ,CurrencyId ,CurrencyRate ,TotalResived ,Notes,Branch_Id)Values (@CreditId ,@MyDate ,@VoucherId ,@CurrencyId ,@CurrencyRate ,@TotalResived ,@Notes ,@branchid)",
                CommandType.Text,
                 Parameter("@CreditId", SqlDbType.Int, CreditId),
                Parameter("@MyDate", SqlDbType.Date, MyDate),
                Parameter("@VoucherId", SqlDbType.BigInt, VoucherId),
                Parameter("@CurrencyId", SqlDbType.Int, CurrencyId),
                Parameter("@CurrencyRate", SqlDbType.Float, CurrencyRate),
                Parameter("@TotalResived", SqlDbType.Float, TotalResived),
                Parameter("@Notes", SqlDbType.NVarChar, Notes),
                Parameter("@branchid", SqlDbType.Int, StaticData.Branch_Id));
        }

        public  void Update_CreditReceipts(string CreditId, DateTime MyDate, string VoucherId, string CurrencyId, string CurrencyRate, string TotalResived, string Notes)
        {
            // The row is found by VoucherId and every listed column, including CreditId, is
            // overwritten. Branch_Id keeps its stored value, and there is no branch condition, so
            // matching rows in any branch are changed.
            Execute_SQL(@"Update CreditReceipts Set CreditId=@CreditId ,MyDate=@MyDate ,VoucherId=@VoucherId ,CurrencyId=@CurrencyId ,CurrencyRate=@CurrencyRate ,TotalResived=@TotalResived ,Notes=@Notes  where VoucherId=@VoucherId",
                    CommandType.Text,
                 Parameter("@CreditId", SqlDbType.Int, CreditId),
                Parameter("@MyDate", SqlDbType.Date, MyDate),
                Parameter("@VoucherId", SqlDbType.BigInt, VoucherId),
                Parameter("@CurrencyId", SqlDbType.Int, CurrencyId),
                Parameter("@CurrencyRate", SqlDbType.Float, CurrencyRate),
                Parameter("@TotalResived", SqlDbType.Float, TotalResived),
                Parameter("@Notes", SqlDbType.NVarChar, Notes));
        }

        public  void Delete_CreditReceipts(string VoucherId)
        {
            // Removes every row with this VoucherId, whatever its branch.
            Execute_SQL("Delete  From CreditReceipts where VoucherId=@VoucherId", CommandType.Text,
            Parameter("@VoucherId", SqlDbType.NVarChar, VoucherId));
        }

        public  DataTable Details_CreditReceipts(string VoucherId)
        {
            // Returns the rows for one voucher, limited to the current branch unless Branch_Id is
            // null.
            return ExecteRader("Select *  from CreditReceipts Where VoucherId=@VoucherId and (Branch_Id=@branchid or @branchid is null)", 
                CommandType.Text,
                Parameter("@VoucherId", SqlDbType.NVarChar, VoucherId),
            Parameter("@branchid", SqlDbType.Int, StaticData.Branch_Id));
        }

        public DataTable Search__CreditReceipts()
        {
            // Lists all receipts of the current branch, or of every branch when Branch_Id is null.
            return ExecteRader("Select *  from CreditReceipts where (Branch_Id=@branchid or @branchid is null)", CommandType.Text,
            Parameter("@branchid", SqlDbType.Int, StaticData.Branch_Id));
        }

        public DataTable Filter__CreditReceipts(string CreditId)
        {

            // Matches one CreditId inside the current branch, or in any branch when Branch_Id is
            // null.
            return ExecteRader("select* from CreditReceipts where CreditId=@CreditId and (Branch_Id=@branchid or @branchid is null);", 
                CommandType.Text,
                Parameter("@CreditId", SqlDbType.NVarChar, CreditId),
            Parameter("@branchid", SqlDbType.Int, StaticData.Branch_Id));
        }
    }
}
