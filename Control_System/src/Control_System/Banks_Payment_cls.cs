using System.Data;

namespace Control_System
{
    /// <summary>
    /// Data access for the cash boxes and bank accounts invoices are paid through
    /// (Banks_Payment).
    /// </summary>
    class Banks_Payment_cls : DataAccessLayer
    {
        /// <summary>
        /// Active boxes and banks whose name contains the text. As for the cached list in
        /// StaticData, a user who is not an administrator sees only those linked to him in
        /// Banks_PaymentUsers.
        /// </summary>
        public DataTable Search__Banks_Payment(string Search)
        {
            return ExecteRader(@"Select *  from Banks_Payment where IsAvtive =1 and BankPymentName like '%'+@Search+ '%'
 and (@UserId IS NULL OR Id in (select Banks_PaymentId from Banks_PaymentUsers where UserId=@UserId))", CommandType.Text,
                Parameter("@Search", SqlDbType.NVarChar, Search),
                Parameter("@UserId", SqlDbType.Int, TypeUser ? (int?)null : Properties.Settings.Default.UserID));
        }
    }
}
