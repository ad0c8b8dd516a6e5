using System;
using System.Data;

namespace Control_System
{
    /// <summary>
    /// Movement reports read from the journal entries: the cash boxes (Banks_Payment accounts
    /// that are not banks) or, with Type "Supp", the account of one supplier (AccountID is its SupplierID).
    /// </summary>
    class RbtTreasuryMovement_cls : DataAccessLayer
    {
        const string From = @" FROM dbo.JournalEntritsDetails INNER JOIN dbo.JournalEntritsMain ON dbo.JournalEntritsDetails.VoucherID = dbo.JournalEntritsMain.VoucherID
 INNER JOIN dbo.Users ON dbo.JournalEntritsMain.UserId = dbo.Users.ID";
        const string Where = @" where ((@Type IS NULL AND dbo.JournalEntritsDetails.AccountID in (select AccountId from dbo.Banks_Payment where IsBankPayment=0))
 OR (@Type IS NOT NULL AND dbo.JournalEntritsDetails.AccountID=(select AccountId from dbo.Suppliers where SupplierID=@AccountID)))";

        /// <summary>
        /// One row per journal line between the two dates. For the cash boxes: VoucherID,
        /// VoucherType, VoucherDate, Description, income (debit), Export (credit), EmpName. For a
        /// supplier: the same with Remark, Debit and Credit. Amounts are in the local currency.
        /// </summary>
        public DataTable TreasuryMovement(DateTime VoucherDate, DateTime VoucherDate2, string AccountID = null, string Type = null)
        {
            return ExecteRader(@"SELECT dbo.JournalEntritsMain.VoucherID, dbo.JournalEntritsMain.VoucherType, dbo.JournalEntritsMain.VoucherDate,
 dbo.JournalEntritsDetails.Description, dbo.JournalEntritsDetails.Description AS Remark,
 ISNULL(dbo.JournalEntritsDetails.Debit,0) * ISNULL(dbo.JournalEntritsDetails.CurrencyRate,1) AS income, ISNULL(dbo.JournalEntritsDetails.Credit,0) * ISNULL(dbo.JournalEntritsDetails.CurrencyRate,1) AS Export,
 ISNULL(dbo.JournalEntritsDetails.Debit,0) * ISNULL(dbo.JournalEntritsDetails.CurrencyRate,1) AS Debit, ISNULL(dbo.JournalEntritsDetails.Credit,0) * ISNULL(dbo.JournalEntritsDetails.CurrencyRate,1) AS Credit,
 dbo.Users.EmpName" + From + Where + @" and dbo.JournalEntritsMain.VoucherDate>=@VoucherDate and dbo.JournalEntritsMain.VoucherDate<=@VoucherDate2
 ORDER BY dbo.JournalEntritsMain.VoucherDate", CommandType.Text,
                Parameter("@VoucherDate", SqlDbType.Date, VoucherDate),
                Parameter("@VoucherDate2", SqlDbType.Date, VoucherDate2),
                Parameter("@AccountID", SqlDbType.BigInt, AccountID),
                Parameter("@Type", SqlDbType.NVarChar, Type));
        }

        /// <summary>
        /// One row with the totals before the date: [0] debit (income), [1] credit (export).
        /// </summary>
        public DataTable TreasuryMovement2(DateTime VoucherDate, string AccountID = null, string Type = null)
        {
            return ExecteRader(@"SELECT SUM(dbo.JournalEntritsDetails.Debit * ISNULL(dbo.JournalEntritsDetails.CurrencyRate,1)) AS Debit,
 SUM(dbo.JournalEntritsDetails.Credit * ISNULL(dbo.JournalEntritsDetails.CurrencyRate,1)) AS Credit" + From + Where + @" and dbo.JournalEntritsMain.VoucherDate<@VoucherDate", CommandType.Text,
                Parameter("@VoucherDate", SqlDbType.Date, VoucherDate),
                Parameter("@AccountID", SqlDbType.BigInt, AccountID),
                Parameter("@Type", SqlDbType.NVarChar, Type));
        }
    }
}
