/*
 * Gives the DebitReceipts table the same data access as credit receipts. MaxID_DebitReceipts
 * yields the next DebitId, Insert_DebitReceipts stores a row stamped with StaticData.Branch_Id,
 * and the read methods return DataTables for that branch, or for all branches when it is null.
 * Unlike the credit version, an update finds its row by DebitId and leaves that id unchanged,
 * while a delete still goes by VoucherId.
 */
using System.Data;
using System.Data.SqlClient;
using System;
namespace Control_System.BL.Account
{
    class DebitReceipt_cls : DataAccessLayer
    {
        /// <summary>
        /// Numbering follows the credit rule. A branch with no debit receipts starts at the branch
        /// number followed by 001, so branch 12 gives 12001. Otherwise the result is the highest id
        /// plus one, and a null branch counts across the whole table and starts at 1.
        /// </summary>
        public string MaxID_DebitReceipts()
        {
            // The interpolated count comes back as a string and is compared with "0" to decide
            // whether the branch-prefix rule applies.
            if (StaticData.Branch_Id != null && Execute_SQL($@"Select count(*) from DebitReceipts where Branch_Id={StaticData.Branch_Id}",CommandType.Text) == "0")
            {
                return Execute_SQL(@"select ISNULL (MAX(DebitId)+1,convert(nvarchar(50),@branchid)+'001') from DebitReceipts  where Branch_Id=@branchid"
                    , CommandType.Text, Parameter("@branchid", SqlDbType.Int, StaticData.Branch_Id));
            }
            else
            {
                return Execute_SQL(@"select ISNULL (MAX(DebitId)+1,1) from DebitReceipts  where Branch_Id=@branchid  or @branchid is null"
                    , CommandType.Text, Parameter("@branchid", SqlDbType.Int, StaticData.Branch_Id));
            }
        }

        public void Insert_DebitReceipts(string DebitId, DateTime MyDate, string VoucherId, string CurrencyId, string CurrencyRate, string TotalResived, string Notes)
        {
            // The branch comes from StaticData, not from the caller. Numeric fields arrive as
            // strings and are bound as Int, BigInt or Float.
            Execute_SQL(@"insert into DebitReceipts(DebitId ,MyDate ,VoucherId ,CurrencyId ,CurrencyRate ,TotalResived ,Notes ,Branch_Id)Values (@DebitId ,@MyDate ,@VoucherId ,@CurrencyId ,@CurrencyRate ,@TotalResived ,@Notes ,@branchid)", CommandType.Text,
                 Parameter("@DebitId", SqlDbType.Int, DebitId),
                Parameter("@MyDate", SqlDbType.Date, MyDate),
                Parameter("@VoucherId", SqlDbType.BigInt, VoucherId),
                Parameter("@CurrencyId", SqlDbType.Int, CurrencyId),
                Parameter("@CurrencyRate", SqlDbType.Float, CurrencyRate),
                Parameter("@TotalResived", SqlDbType.Float, TotalResived),
                Parameter("@Notes", SqlDbType.NVarChar, Notes),
                Parameter("@branchid", SqlDbType.Int, StaticData.Branch_Id));
        }

        public void Update_DebitReceipts(string DebitId, DateTime MyDate, string VoucherId, string CurrencyId, string CurrencyRate, string TotalResived, string Notes)
        {
            // DebitId is the lookup key and is not rewritten, while VoucherId can change. No
            // branch condition is applied, and Branch_Id keeps its stored value.
            Execute_SQL(@"Update DebitReceipts Set MyDate=@MyDate ,VoucherId=@VoucherId ,CurrencyId=@CurrencyId ,CurrencyRate=@CurrencyRate ,TotalResived=@TotalResived ,Notes=@Notes  where DebitId=@DebitId",
                CommandType.Text,
                Parameter("@DebitId", SqlDbType.Int, DebitId),
                Parameter("@MyDate", SqlDbType.Date, MyDate),
                Parameter("@VoucherId", SqlDbType.BigInt, VoucherId),
                Parameter("@CurrencyId", SqlDbType.Int, CurrencyId),
                Parameter("@CurrencyRate", SqlDbType.Float, CurrencyRate),
                Parameter("@TotalResived", SqlDbType.Float, TotalResived),
                Parameter("@Notes", SqlDbType.NVarChar, Notes));
        }

        public void Delete_DebitReceipts(string VoucherId)
        {
            // Deletes every row carrying this VoucherId, in any branch.
            Execute_SQL("Delete  From DebitReceipts where VoucherId=@VoucherId", CommandType.Text,
            Parameter("@VoucherId", SqlDbType.NVarChar, VoucherId));
        }

        public  DataTable Details_DebitReceipts(string VoucherId)
        {
            // Returns the rows for one voucher, limited to the current branch unless Branch_Id is
            // null.
            return ExecteRader("Select *  from DebitReceipts Where VoucherId=@VoucherId and (Branch_Id=@branchid or @branchid is null)", 
                CommandType.Text,
                Parameter("@VoucherId", SqlDbType.NVarChar, VoucherId),
            Parameter("@branchid", SqlDbType.Int, StaticData.Branch_Id));
        }

        public  DataTable Search__DebitReceipts()
        {
            // Lists all debit receipts of the current branch, or of every branch when Branch_Id is
            // null.
            return ExecteRader("Select *  from DebitReceipts where (Branch_Id=@branchid or @branchid is null)", 
                CommandType.Text,
            Parameter("@branchid", SqlDbType.Int, StaticData.Branch_Id));
        }

        public DataTable Filter__DebitReceipts(string DebitId)
        {
            // Looks up one DebitId within the current branch, or across all branches when
            // Branch_Id is null.
            return ExecteRader("select* from DebitReceipts where DebitId=@DebitId and (Branch_Id=@branchid or @branchid is null)", CommandType.Text,
                Parameter("@DebitId", SqlDbType.NVarChar, DebitId),
            Parameter("@branchid", SqlDbType.Int, StaticData.Branch_Id));
        }
    }
}
