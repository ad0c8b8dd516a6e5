/*
 * Three overloads sum sales, VAT and tax-flagged journal amounts over an inclusive date range for
 * a VAT report. Each returns a single row. ISNULL turns the NULL that SUM gives for no matching
 * rows into 0.
 */
using System;
using System.Data;
using System.Data.SqlClient;

class Vat_Report_cls : DataAccessLayer
{
    public DataTable Details_Orders(DateTime MyDate, DateTime MyDate2, int OrderType)
    {
        // Totals the invoice and VAT values stored on order header rows of one order type, with
        // both date bounds inclusive.
        return ExecteRader("Select ISNULL( SUM(TotalInvoice),0) as total , ISNULL(SUM(VatValue),0) as vat from  Orders Where MyDate>= @MyDate And MyDate<= @MyDate2 and  OrderType=@OrderType", CommandType.Text
                             , Parameter("@MyDate", SqlDbType.Date, MyDate)
                             , Parameter("@MyDate2", SqlDbType.Date, MyDate2)
                             , Parameter("@OrderType", SqlDbType.SmallInt, OrderType)
                );
    }

    //تقرير ضريب القيمة المضافة جدول جديد
    public DataTable Details_Orders(DateTime MyDate, DateTime MyDate2, int OrderType, int VatType)
    {
        // Sums line-level totals and VAT for one order type, counting only products whose VatType
        // matches. This splits the figures by VAT category. Lines whose product has no Prodecuts
        // row are dropped by the join.
        return ExecteRader(@"SELECT   ISNULL( SUM(OrderDetails.TotalInvoice),0) as total , ISNULL(SUM(OrderDetails.Vat),0) as vat  
FROM         dbo.OrderDetails INNER JOIN
                      dbo.Prodecuts ON dbo.OrderDetails.ProdecutID = dbo.Prodecuts.ProdecutID INNER JOIN
                      dbo.Orders ON dbo.OrderDetails.OrderId = dbo.Orders.OrderId Where dbo.Orders.MyDate>= @MyDate And dbo.Orders.MyDate<= @MyDate2 and  dbo.Orders.OrderType=@OrderType and  dbo.Prodecuts.VatType=@VatType", CommandType.Text
                         , Parameter("@MyDate", SqlDbType.Date, MyDate)
                         , Parameter("@MyDate2", SqlDbType.Date, MyDate2)
                         , Parameter("@OrderType", SqlDbType.SmallInt, OrderType)
                         , Parameter("@VatType", SqlDbType.SmallInt, VatType)
            );
    }

    public DataTable Details_Orders(DateTime MyDate, DateTime MyDate2)
    {
        // Sums the debit and credit of journal lines marked AddToTax = 1, dated by their voucher's
        // VoucherDate in the range. The result is one row holding the two sums.
        return ExecteRader("SELECT  ISNULL(sum(Debit),0) as Debit,  ISNULL(sum(Credit),0) as Credit FROM  JournalEntritsDetails INNER JOIN  JournalEntritsMain ON JournalEntritsDetails.VoucherID = JournalEntritsMain.VoucherID  where AddToTax =1 and JournalEntritsMain.VoucherDate >= @MyDate And JournalEntritsMain.VoucherDate<= @MyDate2", CommandType.Text
                        , Parameter("@MyDate", SqlDbType.Date, MyDate)
                        , Parameter("@MyDate2", SqlDbType.Date, MyDate2)
            );
    }
}
