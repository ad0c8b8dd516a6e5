using System.Data;

namespace Control_System.BL.Account
{
    /// <summary>
    /// Reads journal vouchers (JournalEntritsMain) and the invoice a voucher was posted from.
    /// </summary>
    class JournalEntrits_cls : DataAccessLayer
    {
        public DataTable Details_JournalEntritsMain(string VoucherID)
        {
            return ExecteRader("Select *  from JournalEntritsMain where VoucherID=@VoucherID", CommandType.Text,
                Parameter("@VoucherID", SqlDbType.BigInt, VoucherID));
        }

        /// <summary>
        /// The lines of a voucher, with their account names.
        /// </summary>
        public DataTable Details_JournalEntritsDetails(string VoucherID)
        {
            return ExecteRader(@"SELECT dbo.JournalEntritsDetails.*, dbo.Accounts.AccountName FROM dbo.JournalEntritsDetails
 LEFT JOIN dbo.Accounts ON dbo.JournalEntritsDetails.AccountID = dbo.Accounts.AccountID WHERE dbo.JournalEntritsDetails.VoucherID=@VoucherID", CommandType.Text,
                Parameter("@VoucherID", SqlDbType.BigInt, VoucherID));
        }

        /// <summary>
        /// The invoice (Orders row) that posted the voucher; empty for vouchers entered by hand.
        /// </summary>
        public DataTable Get_OrderId(long VoucherID)
        {
            return ExecteRader("Select OrderId  from Orders where VoucherID=@VoucherID", CommandType.Text,
                Parameter("@VoucherID", SqlDbType.BigInt, VoucherID));
        }
    }
}
