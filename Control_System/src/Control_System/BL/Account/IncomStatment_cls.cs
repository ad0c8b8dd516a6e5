/*
 * Reads summed figures for an income statement from orders and journal entries between two dates,
 * and gives each one back as a one-row DataTable or as a double read from that row. Every query
 * goes through the inherited ExecteRader and Parameter helpers. Amounts are multiplied by a
 * CurrencyRate column before summing and wrapped in ISNULL, so a range with no matching rows still
 * yields one row holding 0. Some methods filter by branch with the pattern (Branch_Id=@x or @x is
 * null), where a branchid argument takes precedence over StaticData.Branch_Id; the order-type
 * methods from Incom_Maintenance_Profits down have no branch filter. The methods share no state
 * besides StaticData.Branch_Id, so they can be called in any order and their results combined by
 * the caller.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace Control_System.BL.Account
{
    /// <summary>
    /// Declares no fields here; each method builds its own query, and the caller combines the
    /// results, for example by setting IncomStatmentReturnSales against IncomStatment.
    /// </summary>
    class IncomStatment_cls : DataAccessLayer
    {
        /// <summary>
        /// Gives one row with NetInvoice, TotalPrice, TotalBayPrice and Discount for order type 3
        /// lines. The date parameters are typed as Date, so any time of day in the arguments is
        /// dropped. Passing branchid 5 filters on branch 5 even when StaticData.Branch_Id is 2;
        /// when both are null, every branch is summed.
        /// </summary>
        public DataTable IncomStatment(DateTime MyDate,DateTime MyDate2,int? branchid = null)
        {
            // Every amount is multiplied by its line CurrencyRate before summing, so totals come
            // out in one currency; ISNULL turns an empty range into 0.
            return ExecteRader(@"SELECT    ISNULL(SUM(dbo.OrderDetails.NetAfterVat * dbo.OrderDetails.CurrencyRate),0) NetInvoice, ISNULL(SUM(dbo.OrderDetails.TotalPrice * dbo.OrderDetails.CurrencyRate),0) as TotalPrice, ISNULL(SUM( dbo.OrderDetails.TotalBayPrice* dbo.OrderDetails.CurrencyRate),0) as TotalBayPrice
   , ISNULL(SUM( dbo.OrderDetails.Discount * dbo.OrderDetails.CurrencyRate),0) as Discount FROM  dbo.Orders INNER JOIN
                         dbo.OrderDetails ON dbo.Orders.OrderId = dbo.OrderDetails.OrderId
						 where dbo.Orders.MyDate>= @MyDate And dbo.Orders.MyDate<= @MyDate2 and dbo.Orders.OrderType=@OrderType and (Orders.Branch_Id=@Branch_Id or @Branch_Id is null)",
                        CommandType.Text,
            Parameter("@MyDate", SqlDbType.Date, MyDate),
            Parameter("@MyDate2", SqlDbType.Date, MyDate2),
            Parameter("@OrderType", SqlDbType.Int, 3),
            Parameter("@Branch_Id", SqlDbType.Int, branchid ?? StaticData.Branch_Id));
        }

        /// <summary>
        /// Reads the earliest journal voucher date for the branch, or for all branches when none is
        /// set.
        /// </summary>
        public DateTime FirstDate(int? branchid = null)
        {
            // Because of ??, passing null cannot ask for all branches while StaticData.Branch_Id
            // is set; it falls back to the current branch.
            var bId =  branchid ?? StaticData.Branch_Id;
            // TOP 1 with an ascending order on VoucherDate picks the earliest date, so the table
            // holds zero or one row.
            var Dt= ExecteRader(@"SELECT TOP 1  VoucherDate FROM JournalEntritsMain where (Branch_Id=@Branch_Id or @Branch_Id is null) order by VoucherDate",
                        CommandType.Text,
            Parameter("@Branch_Id", SqlDbType.Int, bId));
            // With no journal vouchers at all, the current date and time is returned.
            DateTime DateLastMove = DateTime.Now;
            if (Dt.Rows.Count != 0)
            {
                // The value goes through ToString and back through Convert.ToDateTime, so the text
                // is parsed with the current culture's date format.
                DateLastMove= Convert.ToDateTime(Dt.Rows[0][0].ToString());
            }
            return DateLastMove;
        }

        /// <summary>
        /// Gives credit minus debit at the line rates, for detail accounts (AccountType=1) whose
        /// MainType matches; for example, credits of 500 and debits of 200 give 300.
        /// </summary>
        public double GetTotalAccount(long MainAccountId,  DateTime MyDate, DateTime MyDate2, int? branchid = null)
        {
            // Rows[0] is read without a null check, unlike the methods below.
            return ExtentionMethed_cls.ToDouble (ExecteRader(@"SELECT ISNULL(SUM(JournalEntritsDetails.Credit* JournalEntritsDetails.CurrencyRate),0) - ISNULL(SUM(JournalEntritsDetails.Debit* JournalEntritsDetails.CurrencyRate),0)  as Total 
                     FROM  Accounts INNER JOIN JournalEntritsDetails ON Accounts.AccountID = JournalEntritsDetails.AccountID INNER JOIN
                         JournalEntritsMain ON JournalEntritsDetails.VoucherID = JournalEntritsMain.VoucherID
                    where AccountType=1 and Accounts.MainType=@MainType and JournalEntritsMain.VoucherDate>= @MyDate And JournalEntritsMain.VoucherDate <= @MyDate2 and (JournalEntritsMain.Branch_Id=@Branch_Id or @Branch_Id is null)",
                     CommandType.Text,
            Parameter("@MainType", SqlDbType.BigInt, MainAccountId),
            Parameter("@MyDate", SqlDbType.Date, MyDate),
            Parameter("@MyDate2", SqlDbType.Date, MyDate2),
            Parameter("@Branch_Id", SqlDbType.Int, branchid ?? StaticData.Branch_Id)).Rows[0][0]);
        }

        /// <summary>
        /// Gives debit minus credit, the reverse sign of GetTotalAccount, and filters on
        /// MainAccountID instead of MainType.
        /// </summary>
        public double GetTotalAccountt(long MainAccountId,  DateTime MyDate, DateTime MyDate2, int? branchid = null)
        {
            // Each line is converted before summing. For example, a debit of 100 at rate 3.5
            // counts as 350, and debits of 800 against credits of 300 at rate 1 give 500. Accounts
            // are matched on their MainAccountID column, so only accounts filed directly under
            // that parent are included.
            var dt= ExecteRader(@"SELECT ISNULL(SUM(JournalEntritsDetails.Debit* JournalEntritsDetails.CurrencyRate),0)  - ISNULL(SUM(JournalEntritsDetails.Credit* JournalEntritsDetails.CurrencyRate),0)  as Total 
                     FROM  Accounts INNER JOIN JournalEntritsDetails ON Accounts.AccountID = JournalEntritsDetails.AccountID INNER JOIN
                         JournalEntritsMain ON JournalEntritsDetails.VoucherID = JournalEntritsMain.VoucherID
                    where AccountType=1 and Accounts.MainAccountID=@MainAccountID and JournalEntritsMain.VoucherDate>= @MyDate And JournalEntritsMain.VoucherDate <= @MyDate2 and (JournalEntritsMain.Branch_Id=@Branch_Id or @Branch_Id is null)",
                     CommandType.Text,
            Parameter("@MainAccountID", SqlDbType.BigInt, MainAccountId),
            Parameter("@MyDate", SqlDbType.Date, MyDate),
            Parameter("@MyDate2", SqlDbType.Date, MyDate2),
            Parameter("@Branch_Id", SqlDbType.Int, branchid ?? StaticData.Branch_Id));
            // A null table returns 0. The aggregate always gives one row, so Rows[0] exists
            // whenever a table comes back.
            if (dt != null )
                return ExtentionMethed_cls.ToDouble(dt.Rows[0][0]);
            else
                return 0;
        }
        /// <summary>
        /// Limited to accounts in Banks_Payment with IsBankPayment=0, and branch-filtered through
        /// Banks_Payment rather than the journal header.
        /// </summary>
        public double GetTotalAccounttTreasuary(long MainAccountId, DateTime MyDate, DateTime MyDate2, int? branchid = null)
        {
            // The inner join on Banks_Payment keeps only accounts that have a Banks_Payment row
            // with IsBankPayment=0. The branch test reads Banks_Payment.Branch_Id, so a voucher
            // whose header is in another branch still counts when the account's Banks_Payment row
            // belongs to the requested branch.
            var dt = ExecteRader(@"SELECT ISNULL(SUM(JournalEntritsDetails.Debit* JournalEntritsDetails.CurrencyRate),0)  - ISNULL(SUM(JournalEntritsDetails.Credit* JournalEntritsDetails.CurrencyRate),0)  as Total 
                     FROM  Accounts INNER JOIN JournalEntritsDetails ON Accounts.AccountID = JournalEntritsDetails.AccountID INNER JOIN
                         JournalEntritsMain ON JournalEntritsDetails.VoucherID = JournalEntritsMain.VoucherID
                    inner join Banks_Payment on Accounts.AccountID=Banks_Payment.AccountId
                    where AccountType=1 and Banks_Payment.IsBankPayment=0 and Accounts.MainAccountID=@MainAccountID and JournalEntritsMain.VoucherDate>= @MyDate And JournalEntritsMain.VoucherDate <= @MyDate2 and (Banks_Payment.Branch_Id=@Branch_Id or @Branch_Id is null)",
                     CommandType.Text,
            Parameter("@MainAccountID", SqlDbType.BigInt, MainAccountId),
            Parameter("@MyDate", SqlDbType.Date, MyDate),
            Parameter("@MyDate2", SqlDbType.Date, MyDate2),
            Parameter("@Branch_Id", SqlDbType.Int, branchid ?? StaticData.Branch_Id));
            if (dt != null)
                return ExtentionMethed_cls.ToDouble(dt.Rows[0][0]);
            else
                return 0;
        }
        /// <summary>
        /// Same as the method above but with IsBankPayment=1; the same duplication from the join
        /// applies.
        /// </summary>
        public double GetTotalAccounttBanks(long MainAccountId, DateTime MyDate, DateTime MyDate2, int? branchid = null)
        {
            // The sign is debit minus credit, as in GetTotalAccountt. For example, debits of 1000
            // and credits of 400 on a matching account give 600, and a null table gives 0.
            var dt = ExecteRader(@"SELECT ISNULL(SUM(JournalEntritsDetails.Debit* JournalEntritsDetails.CurrencyRate),0)  - ISNULL(SUM(JournalEntritsDetails.Credit* JournalEntritsDetails.CurrencyRate),0)  as Total 
                     FROM  Accounts INNER JOIN JournalEntritsDetails ON Accounts.AccountID = JournalEntritsDetails.AccountID INNER JOIN
                         JournalEntritsMain ON JournalEntritsDetails.VoucherID = JournalEntritsMain.VoucherID
                    inner join Banks_Payment on Accounts.AccountID=Banks_Payment.AccountId
                    where AccountType=1 and Banks_Payment.IsBankPayment=1 and Accounts.MainAccountID=@MainAccountID and JournalEntritsMain.VoucherDate>= @MyDate And JournalEntritsMain.VoucherDate <= @MyDate2 and (Banks_Payment.Branch_Id=@Branch_Id or @Branch_Id is null)",
                     CommandType.Text,
            Parameter("@MainAccountID", SqlDbType.BigInt, MainAccountId),
            Parameter("@MyDate", SqlDbType.Date, MyDate),
            Parameter("@MyDate2", SqlDbType.Date, MyDate2),
            Parameter("@Branch_Id", SqlDbType.Int, branchid ?? StaticData.Branch_Id));
            if (dt != null)
                return ExtentionMethed_cls.ToDouble(dt.Rows[0][0]);
            else
                return 0;
        }

        /// <summary>
        /// Has no branch filter, so profits from every branch are summed.
        /// </summary>
        public DataTable Incom_Maintenance_Profits(DateTime MyDate, DateTime MyDate2 )
        {
            // Order type is fixed at 12 here.
            int OrderType = 12;
            // Reads the TotalProfits and CurrencyRate columns from the Orders header without
            // joining OrderDetails, so each order is counted once. Order type 12 is sent as Int,
            // while the methods below send their types as NVarChar.
            return ExecteRader(@"select ISNULL( sum(TotalProfits *CurrencyRate),0)  as Profits from [dbo].[Orders]
						 where dbo.Orders.MyDate>= @MyDate And dbo.Orders.MyDate<= @MyDate2 and dbo.Orders.OrderType=@OrderType",
                        CommandType.Text,
            Parameter("@MyDate", SqlDbType.Date, MyDate),
            Parameter("@MyDate2", SqlDbType.Date, MyDate2),
            Parameter("@OrderType", SqlDbType.Int, OrderType));
        }
        /// <summary>
        /// Sums only TotalPrice at the line rate, over all branches, and returns one row with a
        /// single TotalPrice column.
        /// </summary>
        public DataTable IncomStatmentProduct_Plase(DateTime MyDate, DateTime MyDate2)
        {
            // Order type 6 lines with a positive QtyConverter; IncomStatmentDamaged takes the
            // negative ones, and zero lines fall in neither.
            return ExecteRader(@"SELECT  ISNULL(SUM(dbo.OrderDetails.TotalPrice * dbo.OrderDetails.CurrencyRate),0) as TotalPrice FROM  dbo.Orders INNER JOIN
                         dbo.OrderDetails ON dbo.Orders.OrderId = dbo.OrderDetails.OrderId
						 where dbo.Orders.MyDate>= @MyDate And dbo.Orders.MyDate<= @MyDate2 and dbo.Orders.OrderType=@OrderType and dbo.OrderDetails.QtyConverter > 0",
                        CommandType.Text,
            Parameter("@MyDate", SqlDbType.Date, MyDate),
            Parameter("@MyDate2", SqlDbType.Date, MyDate2),
            Parameter("@OrderType", SqlDbType.NVarChar, 6));
        }
        /// <summary>
        /// Has the same shape and order type as IncomStatmentProduct_Plase, so the two tables can
        /// be read side by side. Only the sign test on QtyConverter differs.
        /// </summary>
        public DataTable IncomStatmentDamaged(DateTime MyDate, DateTime MyDate2)
        {
            return ExecteRader(@"SELECT  ISNULL(SUM(dbo.OrderDetails.TotalPrice * dbo.OrderDetails.CurrencyRate),0) as TotalPrice FROM  dbo.Orders INNER JOIN
                         dbo.OrderDetails ON dbo.Orders.OrderId = dbo.OrderDetails.OrderId
						 where dbo.Orders.MyDate>= @MyDate And dbo.Orders.MyDate<= @MyDate2 and dbo.Orders.OrderType=@OrderType and dbo.OrderDetails.QtyConverter < 0",
                        CommandType.Text,
            Parameter("@MyDate", SqlDbType.Date, MyDate),
            Parameter("@MyDate2", SqlDbType.Date, MyDate2),
            Parameter("@OrderType", SqlDbType.NVarChar, 6));
        }

        /// <summary>
        /// The columns match IncomStatment except that there is no NetInvoice column, so code
        /// reading NetInvoice from this table would not find it.
        /// </summary>
        public DataTable IncomStatmentReturnSales(DateTime MyDate, DateTime MyDate2)
        {
            // Order type 4, with no branch filter. The type is sent as NVarChar and converted when
            // compared with the column.
            return ExecteRader(@"SELECT  ISNULL(SUM(dbo.OrderDetails.TotalPrice * dbo.OrderDetails.CurrencyRate),0) as TotalPrice, ISNULL(SUM( dbo.OrderDetails.TotalBayPrice* dbo.OrderDetails.CurrencyRate),0) as TotalBayPrice
   , ISNULL(SUM( dbo.OrderDetails.Discount * dbo.OrderDetails.CurrencyRate),0) as Discount FROM  dbo.Orders INNER JOIN
                         dbo.OrderDetails ON dbo.Orders.OrderId = dbo.OrderDetails.OrderId
						 where dbo.Orders.MyDate>= @MyDate And dbo.Orders.MyDate<= @MyDate2 and dbo.Orders.OrderType=@OrderType",
                        CommandType.Text,
            Parameter("@MyDate", SqlDbType.Date, MyDate),
            Parameter("@MyDate2", SqlDbType.Date, MyDate2),
            Parameter("@OrderType", SqlDbType.NVarChar, 4));

        }

        /// <summary>
        /// Both order types land in one row with no split between them. For example, a type 1 order
        /// with Extra 10 at rate 2 and a type 4 order with Extra 5 at rate 1 give Extra 25. There
        /// is no branch filter.
        /// </summary>
        public DataTable Extra_Dic_Cridet(DateTime MyDate, DateTime MyDate2)
        {
            // Header-level Extra and Disc, converted by the order's CurrencyRate like the line sums,
            // for order types 1 and 4.
            return ExecteRader(@"SELECT     ISNULL(SUM(Extra * CurrencyRate),0) as Extra ,  ISNULL(SUM(Disc * CurrencyRate),0) as Disc FROM  Orders
						 where dbo.Orders.MyDate>= @MyDate And dbo.Orders.MyDate<= @MyDate2 and (dbo.Orders.OrderType=@OrderType OR dbo.Orders.OrderType=@RSales)",
                        CommandType.Text,
            Parameter("@MyDate", SqlDbType.Date, MyDate),
            Parameter("@MyDate2", SqlDbType.Date, MyDate2),
            Parameter("@OrderType", SqlDbType.NVarChar, 1),
            Parameter("@RSales", SqlDbType.NVarChar, 4));
        }
        /// <summary>
        /// Types 3 and 2 are summed together into one Extra and one Disc value across all branches.
        /// These are the header columns, not the line Discount that IncomStatment sums.
        /// </summary>
        public DataTable Extra_Dic_Debit(DateTime MyDate, DateTime MyDate2)
        {
            // Same header sums, for order types 3 and 2.
            return ExecteRader(@"SELECT     ISNULL(SUM(Extra * CurrencyRate),0) as Extra ,  ISNULL(SUM(Disc * CurrencyRate),0) as Disc FROM  Orders
						 where dbo.Orders.MyDate>= @MyDate And dbo.Orders.MyDate<= @MyDate2 and (dbo.Orders.OrderType=@OrderType  OR dbo.Orders.OrderType=@RBay)",
                        CommandType.Text,
            Parameter("@MyDate", SqlDbType.Date, MyDate),
            Parameter("@MyDate2", SqlDbType.Date, MyDate2),
            Parameter("@OrderType", SqlDbType.NVarChar, 3),
            Parameter("@RBay", SqlDbType.NVarChar, 2));
        }

        /// <summary>
        /// Reads only line-level Discount. The header Disc column for the same orders comes from
        /// Extra_Dic_Cridet, so line and header discounts are read by separate calls. There is no
        /// branch filter.
        /// </summary>
        public DataTable Dic_Bay(DateTime MyDate, DateTime MyDate2)
        {
            // Line discounts for order type 1, converted by the line rate.
            return ExecteRader(@"SELECT  ISNULL(SUM(dbo.OrderDetails.Discount * dbo.OrderDetails.CurrencyRate),0) as Discount    
                        FROM    dbo.Orders INNER JOIN  dbo.OrderDetails ON dbo.Orders.OrderId = dbo.OrderDetails.OrderId
						 where dbo.Orders.MyDate>= @MyDate And dbo.Orders.MyDate<= @MyDate2 and dbo.Orders.OrderType=@OrderType",
                        CommandType.Text,
            Parameter("@MyDate", SqlDbType.Date, MyDate),
            Parameter("@MyDate2", SqlDbType.Date, MyDate2),
            Parameter("@OrderType", SqlDbType.NVarChar, 1));
        }
        /// <summary>
        /// Mirrors Dic_Bay for type 2. The header Disc of type 2 orders is included in
        /// Extra_Dic_Debit instead.
        /// </summary>
        public DataTable Dic_RBay(DateTime MyDate, DateTime MyDate2)
        {
            // Line discounts for order type 2, converted by the line rate.
            return ExecteRader(@"SELECT ISNULL(SUM(dbo.OrderDetails.Discount * dbo.OrderDetails.CurrencyRate),0) as Discount    
                        FROM    dbo.Orders INNER JOIN  dbo.OrderDetails ON dbo.Orders.OrderId = dbo.OrderDetails.OrderId
						 where dbo.Orders.MyDate>= @MyDate And dbo.Orders.MyDate<= @MyDate2 and dbo.Orders.OrderType=@OrderType",
                        CommandType.Text,
            Parameter("@MyDate", SqlDbType.Date, MyDate),
            Parameter("@MyDate2", SqlDbType.Date, MyDate2),
            Parameter("@OrderType", SqlDbType.NVarChar, 2));
        }
    }
}
