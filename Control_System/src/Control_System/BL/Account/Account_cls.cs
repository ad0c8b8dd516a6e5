using System.Data;

namespace Control_System.BL.Account
{
    /// <summary>
    /// Data access for the chart of accounts (Accounts) and the default main accounts
    /// (Account_Default). AccountType 0 is a main account, 1 a sub account that takes postings.
    /// </summary>
    class Account_cls : DataAccessLayer
    {
        public DataTable Details_Accounts(string AccountID)
        {
            return ExecteRader("Select *  from Accounts where AccountID=@AccountID", CommandType.Text,
                Parameter("@AccountID", SqlDbType.BigInt, AccountID));
        }

        /// <summary>
        /// Accounts of one type whose number joined to the name contains the text; an empty
        /// search lists every account of that type.
        /// </summary>
        public DataTable Search__Accounts(int AccountType, string Search)
        {
            return ExecteRader("Select *  from Accounts where AccountType=@AccountType and convert(nvarchar,AccountID)+AccountName like '%'+@Search+ '%' ", CommandType.Text,
                Parameter("@AccountType", SqlDbType.SmallInt, AccountType),
                Parameter("@Search", SqlDbType.NVarChar, Search));
        }

        /// <summary>
        /// The default main accounts row (SupplierId is the main account new suppliers go under).
        /// </summary>
        public DataTable Account_Default(int Id)
        {
            return ExecteRader("Select *  from Account_Default where Id=@Id", CommandType.Text,
                Parameter("@Id", SqlDbType.Int, Id));
        }

        public void Insert_Account_Default(int Id, string SupplierId)
        {
            Execute_SQL("insert into Account_Default(Id ,SupplierId )Values (@Id ,@SupplierId )", CommandType.Text,
                Parameter("@Id", SqlDbType.Int, Id),
                Parameter("@SupplierId", SqlDbType.BigInt, SupplierId));
        }

        public void Update_Account_Default(int Id, string SupplierId)
        {
            Execute_SQL("Update Account_Default Set SupplierId=@SupplierId where Id=@Id", CommandType.Text,
                Parameter("@Id", SqlDbType.Int, Id),
                Parameter("@SupplierId", SqlDbType.BigInt, SupplierId));
        }

        /// <summary>
        /// Next sub-account number under a main account: the highest child number plus one, or
        /// the main number followed by "01" for its first child (main 21 gives 2101, 2102, ...).
        /// </summary>
        public string AccountCode(string MainAccountID)
        {
            return Execute_SQL("select ISNULL (MAX(AccountID)+1,convert(nvarchar(50),@MainAccountID)+'01') from Accounts where MainAccountID=@MainAccountID", CommandType.Text,
                Parameter("@MainAccountID", SqlDbType.NVarChar, MainAccountID));
        }

        /// <summary>
        /// Adds an account from another screen (a supplier, customer or employee card). The new
        /// account takes MainType from its main account; TypeAdd names the kind of card.
        /// </summary>
        public void InsertAccountByOutForm(string MainAccountID, long AccountID, string AccountName, string Notes, string TypeAdd, bool IsActive, int AccountType)
        {
            Execute_SQL(@"insert into Accounts(AccountID ,AccountName ,MainAccountID ,AccountType ,MainType ,TypeAdd ,IsActive ,Notes )Values 
 (@AccountID ,@AccountName ,@MainAccountID ,@AccountType ,(select MainType from Accounts where AccountID=@MainAccountID) ,@TypeAdd ,@IsActive ,@Notes )", CommandType.Text,
                Parameter("@AccountID", SqlDbType.BigInt, AccountID),
                Parameter("@AccountName", SqlDbType.NVarChar, AccountName),
                Parameter("@Notes", SqlDbType.NVarChar, Notes),
                Parameter("@MainAccountID", SqlDbType.BigInt, MainAccountID),
                Parameter("@AccountType", SqlDbType.SmallInt, AccountType),
                Parameter("@TypeAdd", SqlDbType.NVarChar, TypeAdd),
                Parameter("@IsActive", SqlDbType.Bit, IsActive));
        }
    }
}
