/*
 * Reads journal entries for an account's transactions. Each method builds one SQL query over the
 * voucher header table JournalEntritsMain and its line table JournalEntritsDetails, binds its
 * arguments as parameters and returns the rows from ExecteRader as a DataTable. The listing and
 * balance queries come in pairs: a Search_Date_Balacy method sums an account's lines up to a
 * starting point, and the matching Search_Date_AccountTrans method lists the lines after it. An
 * opening balance plus the listing therefore covers the account with no line counted twice.
 * VoucherTypeList turns a comma-separated type list into numbered parameters, so the IN clause of
 * both listing queries is bound rather than built from caller text.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace Control_System.BL.Account
{
    internal class AccountTrans_cls : DataAccessLayer
    {
        /// <summary>
        /// Returns every line of one voucher with its header fields, the user's EmpName and the
        /// AccountName. A null accountId makes the OR test true, so every account in the voucher
        /// comes back; otherwise only that account's lines do. Debit and Credit are multiplied by
        /// the line's CurrencyRate, so a debit of 100 at rate 3.75 comes back as 375. The inner
        /// joins drop any line whose header, user or account row is missing.
        /// </summary>
        public DataTable Search_Id_AccountTrans(int VoucherID , int? accountId)
        {
            string SQL;

            SQL = @"SELECT  dbo.JournalEntritsMain.VoucherCode, dbo.JournalEntritsMain.Notes, dbo.Users.EmpName, dbo.JournalEntritsMain.VoucherType, dbo.JournalEntritsMain.VoucherDate, dbo.JournalEntritsMain.Posted, 
                         dbo.JournalEntritsDetails.VoucherID, dbo.JournalEntritsDetails.Debit * dbo.JournalEntritsDetails.CurrencyRate AS Debit, dbo.JournalEntritsDetails.Credit * dbo.JournalEntritsDetails.CurrencyRate AS Credit, 
                         dbo.JournalEntritsDetails.AccountID, dbo.JournalEntritsDetails.CurrencyID, dbo.JournalEntritsDetails.CurrencyRate, dbo.JournalEntritsDetails.Description, dbo.Accounts.AccountName, dbo.JournalEntritsMain.TypeFormAdd
FROM            dbo.JournalEntritsDetails INNER JOIN
                         dbo.JournalEntritsMain ON dbo.JournalEntritsDetails.VoucherID = dbo.JournalEntritsMain.VoucherID INNER JOIN
                         dbo.Users ON dbo.JournalEntritsMain.UserId = dbo.Users.ID INNER JOIN
                         dbo.Accounts ON dbo.JournalEntritsDetails.AccountID = dbo.Accounts.AccountID
               Where dbo.JournalEntritsDetails.VoucherID=@VoucherID and (@accountId IS NULL OR  dbo.JournalEntritsDetails.AccountID=@accountId) ";
            return ExecteRader(SQL, CommandType.Text,
                 Parameter("@VoucherID", SqlDbType.Int, VoucherID),
                   Parameter("@accountId", SqlDbType.Int, accountId)

                );
        }
        /// <summary>
        /// Returns the lines of one voucher for one account, joined to their header. Because of
        /// select *, the columns of both tables come back and VoucherID appears twice. Both IDs
        /// arrive as strings but are bound as Int parameters.
        /// </summary>
        public DataTable Search_VoucherID_AccountID(string VoucherID, string AccountID)
        {
            string SQL;
            SQL = @"select * from JournalEntritsDetails  INNER JOIN
                         dbo.JournalEntritsMain ON dbo.JournalEntritsDetails.VoucherID = dbo.JournalEntritsMain.VoucherID where
JournalEntritsDetails.VoucherID =@VoucherID and JournalEntritsDetails.AccountID=@AccountID ";
            return ExecteRader(SQL, CommandType.Text,
                 Parameter("@VoucherID", SqlDbType.Int, VoucherID),
                 Parameter("@AccountID", SqlDbType.Int, AccountID)

                );
        }
        /// <summary>
        /// This overload takes only the voucher and returns all of its lines straight from
        /// JournalEntritsDetails. It has no join, so lines come back even when no header row
        /// matches.
        /// </summary>
        public DataTable Search_VoucherID_AccountID(string VoucherID)
        {
            string SQL;
            SQL = @"select * from JournalEntritsDetails where VoucherID =@VoucherID";
            return ExecteRader(SQL, CommandType.Text,
                 Parameter("@VoucherID", SqlDbType.Int, VoucherID)

                );
        }
        /// <summary>
        /// Returns the credit-side lines of a voucher (Credit &gt; 0) with the account name. Expr1
        /// to Expr3 repeat Debit, Credit and VoucherID under fixed names. Unlike
        /// Search_VoucherID_Debit, this query also joins JournalEntritsMain, so a line without a
        /// header row is left out here but kept there. Amounts are raw, not multiplied by
        /// CurrencyRate.
        /// </summary>
        public DataTable Search_VoucherID_Credit(string VoucherID , int? accountId)
        {
            string SQL;
            SQL = @"SELECT        dbo.Accounts.AccountName, dbo.JournalEntritsDetails.*, dbo.JournalEntritsDetails.Debit AS Expr1, dbo.JournalEntritsDetails.Credit AS Expr2, dbo.JournalEntritsDetails.VoucherID AS Expr3
FROM            dbo.Accounts INNER JOIN
                         dbo.JournalEntritsDetails ON dbo.Accounts.AccountID = dbo.JournalEntritsDetails.AccountID
INNER JOIN
                         dbo.JournalEntritsMain ON dbo.JournalEntritsDetails.VoucherID = dbo.JournalEntritsMain.VoucherID
WHERE        (dbo.JournalEntritsDetails.Credit > 0 ) AND (dbo.JournalEntritsDetails.VoucherID =@VoucherID) and (@accountId IS NULL OR dbo.JournalEntritsDetails.AccountID=@accountId) ";
            return ExecteRader(SQL, CommandType.Text,
                 Parameter("@VoucherID", SqlDbType.Int, VoucherID),
                 Parameter("@accountId", SqlDbType.Int, accountId)

                );
        }
        /// <summary>
        /// Debit-side counterpart (Debit &gt; 0) with the same columns; a null accountId returns
        /// the debit lines of every account in the voucher.
        /// </summary>
        public DataTable Search_VoucherID_Debit(string VoucherID , int? accountId)
        {
            string SQL;
            SQL = @"SELECT        dbo.Accounts.AccountName, dbo.JournalEntritsDetails.*, dbo.JournalEntritsDetails.Debit AS Expr1, dbo.JournalEntritsDetails.Credit AS Expr2, dbo.JournalEntritsDetails.VoucherID AS Expr3
FROM            dbo.Accounts INNER JOIN
                         dbo.JournalEntritsDetails ON dbo.Accounts.AccountID = dbo.JournalEntritsDetails.AccountID
WHERE        (dbo.JournalEntritsDetails.Debit > 0 ) AND (dbo.JournalEntritsDetails.VoucherID =@VoucherID) and (@accountId IS NULL OR dbo.JournalEntritsDetails.AccountID=@accountId)";
            return ExecteRader(SQL, CommandType.Text,
                 Parameter("@VoucherID", SqlDbType.Int, VoucherID),
                 Parameter("@accountId", SqlDbType.Int, accountId)

                );
        }
        private string VoucherTypeList(string voucherType, List<SqlParameter> parameters)
        {
            var names = new List<string>();
            string[] items = voucherType.Split(',');
            for (int i = 0; i < items.Length; i++)
            {
                string item = items[i].Trim();
                // The length check of at least three keeps a bare N' as it is.
                if (item.Length >= 3 && (item[0] == 'N' || item[0] == 'n') && item[1] == '\'')
                    item = item.Substring(1);
                // Outer quotes are stripped only when both ends have one; an unquoted item passes
                // through unchanged.
                if (item.Length >= 2 && item[0] == '\'' && item[item.Length - 1] == '\'')
                    item = item.Substring(1, item.Length - 2).Replace("''", "'");
                // Names come from the loop index, so they are unique within one call and are the
                // only text that enters the SQL.
                string name = "@VoucherType" + i;
                names.Add(name);
                parameters.Add(Parameter(name, SqlDbType.NVarChar, item));
            }
            return string.Join(",", names);
        }
        /// <summary>
        /// Lists an account's lines dated from VoucherDate to VoucherDate2, both ends inclusive. It
        /// is limited to the given voucher types and, when UserId is not null, to one user's
        /// vouchers. Rows are ordered by date, then DoneInDate, then VoucherCode, so same-day
        /// entries keep a fixed order. Amounts are scaled by CurrencyRate.
        /// </summary>
        public DataTable Search_Date_AccountTrans(DateTime VoucherDate, DateTime VoucherDate2, string VoucherType, string AccountId, int? UserId)
        {
            string SQL;
            var parameters = new List<SqlParameter>
            {
                 Parameter("@VoucherDate", SqlDbType.Date, VoucherDate),
                 Parameter("@VoucherDate2", SqlDbType.Date, VoucherDate2),
                 Parameter("@VoucherTypes", SqlDbType.NVarChar, VoucherType),
                 Parameter("@AccountId", SqlDbType.NVarChar, AccountId),
                 Parameter("@UserId", SqlDbType.Int, UserId)
            };
            // This call must come after the list is created, because it appends the @VoucherType
            // parameters to that list; the names it returns go into the IN clause below.
            string voucherTypes = VoucherTypeList(VoucherType, parameters);
            SQL = @"SELECT  dbo.JournalEntritsMain.Branch_Id,dbo.JournalEntritsMain.VoucherCode, dbo.JournalEntritsMain.Notes, dbo.Users.EmpName, dbo.JournalEntritsMain.VoucherType, dbo.JournalEntritsMain.VoucherDate, dbo.JournalEntritsMain.Posted, 
                         dbo.JournalEntritsDetails.VoucherID, dbo.JournalEntritsDetails.Debit * dbo.JournalEntritsDetails.CurrencyRate AS Debit, dbo.JournalEntritsDetails.Credit * dbo.JournalEntritsDetails.CurrencyRate AS Credit, 
                         dbo.JournalEntritsDetails.AccountID, dbo.JournalEntritsDetails.CurrencyID, dbo.JournalEntritsDetails.CurrencyRate, dbo.JournalEntritsDetails.Description, dbo.Accounts.AccountName, dbo.JournalEntritsMain.TypeFormAdd
FROM            dbo.JournalEntritsDetails INNER JOIN
                         dbo.JournalEntritsMain ON dbo.JournalEntritsDetails.VoucherID = dbo.JournalEntritsMain.VoucherID INNER JOIN
                         dbo.Users ON dbo.JournalEntritsMain.UserId = dbo.Users.ID INNER JOIN
                         dbo.Accounts ON dbo.JournalEntritsDetails.AccountID = dbo.Accounts.AccountID
               Where dbo.JournalEntritsMain.VoucherDate >= @VoucherDate And dbo.JournalEntritsMain.VoucherDate <= @VoucherDate2 and dbo.JournalEntritsDetails.AccountId=@AccountId And VoucherType in (" + voucherTypes + ") AND (@UserId IS NULL OR  dbo.JournalEntritsMain.UserId = @UserId)  order by dbo.JournalEntritsMain.VoucherDate,DoneInDate,VoucherCode";
            return ExecteRader(SQL, CommandType.Text, parameters.ToArray());
        }
        /// <summary>
        /// Lists an account's lines whose VoucherID is greater than VoucherNum and whose date is on
        /// or before VoucherDate2, with the same type filter, user filter and order as
        /// Search_Date_AccountTrans. The strict &gt; pairs with the &lt;= in
        /// Search_Date_Balacy_byVouherNum: with VoucherNum 120, the balance covers IDs up to 120
        /// and this list starts at 121.
        /// </summary>
        public DataTable Search_Date_AccountTrans_byVoucherNum(int VoucherNum, DateTime VoucherDate2, string VoucherType, string AccountId, int? UserId)
        {
            string SQL;
            var parameters = new List<SqlParameter>
            {
                 Parameter("@VoucherID", SqlDbType.BigInt, VoucherNum),
                 Parameter("@VoucherDate2", SqlDbType.Date, VoucherDate2),
                 Parameter("@VoucherTypes", SqlDbType.NVarChar, VoucherType),
                Parameter("@AccountId", SqlDbType.NVarChar, AccountId),
                Parameter("@UserId", SqlDbType.Int, UserId)
            };
            string voucherTypes = VoucherTypeList(VoucherType, parameters);
            SQL = @"SELECT      dbo.JournalEntritsMain.VoucherCode, dbo.JournalEntritsMain.Notes,  dbo.Users.EmpName, dbo.JournalEntritsMain.VoucherType, dbo.JournalEntritsMain.VoucherDate, dbo.JournalEntritsMain.Posted, dbo.JournalEntritsDetails.VoucherID, 
                         dbo.JournalEntritsDetails.Debit * dbo.JournalEntritsDetails.CurrencyRate AS Debit, dbo.JournalEntritsDetails.Credit * dbo.JournalEntritsDetails.CurrencyRate AS Credit, dbo.JournalEntritsDetails.AccountID, 
                         dbo.JournalEntritsDetails.CurrencyID, dbo.JournalEntritsDetails.CurrencyRate, dbo.JournalEntritsDetails.Description, dbo.Accounts.AccountName, dbo.JournalEntritsMain.TypeFormAdd
FROM            dbo.JournalEntritsDetails INNER JOIN
                         dbo.JournalEntritsMain ON dbo.JournalEntritsDetails.VoucherID = dbo.JournalEntritsMain.VoucherID INNER JOIN
                         dbo.Users ON dbo.JournalEntritsMain.UserId = dbo.Users.ID
INNER JOIN
                         dbo.Accounts ON dbo.JournalEntritsDetails.AccountID = dbo.Accounts.AccountID
               Where (dbo.JournalEntritsMain.VoucherID > @VoucherID And dbo.JournalEntritsMain.VoucherDate <= @VoucherDate2) and
dbo.JournalEntritsDetails.AccountId=@AccountId And VoucherType in (" + voucherTypes + ") AND (@UserId IS NULL OR  dbo.JournalEntritsMain.UserId = @UserId) order by dbo.JournalEntritsMain.VoucherDate,DoneInDate,VoucherCode";
            return ExecteRader(SQL, CommandType.Text, parameters.ToArray());
        }
        /// <summary>
        /// The voucher types the journal holds, for the VoucherType list of the statement.
        /// </summary>
        public DataTable VoucherTypes()
        {
            return ExecteRader("select distinct VoucherType from JournalEntritsMain where VoucherType IS NOT NULL order by VoucherType", CommandType.Text);
        }
        /// <summary>
        /// Sums an account's debits and credits dated strictly before VoucherDate, each scaled by
        /// CurrencyRate, with balence as debits minus credits: debits of 500 and credits of 200
        /// give 300. The aggregate has no GROUP BY, so exactly one row comes back, and ISNULL turns
        /// the sums of an empty set into 0. The strict &lt; matches the &gt;= of
        /// Search_Date_AccountTrans.
        /// </summary>
        public DataTable Search_Date_Balacy(DateTime VoucherDate, string AccountId, int? UserId, string vmnum=null)
        {
            string SQL;
            SQL = @"SELECT  ISNULL(SUM(Debit * CurrencyRate),0 ) as  Debit , ISNULL(SUM(Credit * CurrencyRate),0 )  as Credit , ISNULL(SUM(Debit * CurrencyRate)-SUM(Credit * CurrencyRate),0 ) as balence
FROM            dbo.JournalEntritsMain INNER JOIN
                         dbo.JournalEntritsDetails ON dbo.JournalEntritsMain.VoucherID = dbo.JournalEntritsDetails.VoucherID
               Where dbo.JournalEntritsMain.VoucherDate < @VoucherDate and  dbo.JournalEntritsDetails.AccountId=@AccountId AND (@UserId IS NULL OR  dbo.JournalEntritsMain.UserId = @UserId)";
            return ExecteRader(SQL, CommandType.Text,
                Parameter("@VoucherDate", SqlDbType.Date, VoucherDate),
                Parameter("@AccountId", SqlDbType.NVarChar, AccountId),
                 Parameter("@UserId", SqlDbType.Int, UserId)

                );
        }

        /// <summary>
        /// Gives the balance through a voucher number. It sums the account's lines with VoucherID
        /// up to and including vouchernum and dated on or before VoucherDate, returning the same
        /// three columns with the same zero handling as Search_Date_Balacy.
        /// </summary>
        public DataTable Search_Date_Balacy_byVouherNum(DateTime VoucherDate, int vouchernum, string AccountId, int? UserId)
        {
            string SQL;
            SQL = @"SELECT  ISNULL(SUM(Debit * CurrencyRate),0 ) as  Debit , ISNULL(SUM(Credit * CurrencyRate),0 )  as Credit , ISNULL(SUM(Debit * CurrencyRate)-SUM(Credit * CurrencyRate),0 ) as balence
FROM            dbo.JournalEntritsMain INNER JOIN
                         dbo.JournalEntritsDetails ON dbo.JournalEntritsMain.VoucherID = dbo.JournalEntritsDetails.VoucherID
               Where dbo.JournalEntritsMain.VoucherID <= @VoucherID  and JournalEntritsMain.VoucherDate<=@VoucherDate and  dbo.JournalEntritsDetails.AccountId=@AccountId AND (@UserId IS NULL OR  dbo.JournalEntritsMain.UserId = @UserId )";
            return ExecteRader(SQL, CommandType.Text,
                Parameter("@VoucherID", SqlDbType.BigInt, vouchernum),
                Parameter("@AccountId", SqlDbType.NVarChar, AccountId),
                 Parameter("@UserId", SqlDbType.Int, UserId),
                 Parameter("@VoucherDate", SqlDbType.DateTime, VoucherDate)

                );
        }
    }
}
