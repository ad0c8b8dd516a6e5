/*
 * Reads and writes the show/hide switches for bill rows, kept as one set of bit flags per order
 * type in the BillShowAndHideRow table. OrderType is the key for all three methods: Insert adds a
 * set for a type, Update overwrites the flags where OrderType matches, and Details reads them
 * back. Each bool goes to a SQL bit parameter, so true is stored as 1 and false as 0. Nothing here
 * checks whether a row for the type already exists before inserting.
 */
using System.Data;
using System.Data.SqlClient;

class BillShowHideProperty_cls : DataAccessLayer
{
    /// <summary>
    /// Adds a flag set for an order type without checking for an existing row. If one exists, a
    /// second row for the same OrderType could be added, and Details would then return both.
    /// </summary>
    public void Insert_BillShowAndHideRow(int OrderType, bool ShowDiscount, bool ShowTotalAfterDiscount, bool ShowVat, bool ShowNetAfterVat, bool ShowCostCenter, bool ShowNote, bool ShowStore, bool ShowExpirationDate)
    {
        Execute_SQL("insert into BillShowAndHideRow(OrderType ,ShowDiscount ,ShowTotalAfterDiscount ,ShowVat ,ShowNetAfterVat ,ShowCostCenter ,ShowNote ,ShowStore,ShowExpirationDate )Values (@OrderType ,@ShowDiscount ,@ShowTotalAfterDiscount ,@ShowVat ,@ShowNetAfterVat ,@ShowCostCenter ,@ShowNote ,@ShowStore,@ShowExpirationDate )", CommandType.Text
                                                , Parameter("@OrderType", SqlDbType.Int, OrderType)
                                                , Parameter("@ShowDiscount", SqlDbType.Bit, ShowDiscount)
                                                , Parameter("@ShowTotalAfterDiscount", SqlDbType.Bit, ShowTotalAfterDiscount)
                                                , Parameter("@ShowVat", SqlDbType.Bit, ShowVat)
                                                , Parameter("@ShowNetAfterVat", SqlDbType.Bit, ShowNetAfterVat)
                                                , Parameter("@ShowCostCenter", SqlDbType.Bit, ShowCostCenter)
                                                , Parameter("@ShowNote", SqlDbType.Bit, ShowNote)
                                                , Parameter("@ShowStore", SqlDbType.Bit, ShowStore)
                                                , Parameter("@ShowExpirationDate", SqlDbType.Bit, ShowExpirationDate)
         );
    }

    /// <summary>
    /// Matches rows on OrderType and rewrites every flag. If no row exists for that type, the
    /// statement changes nothing and gives no error here, so a new order type needs Insert first.
    /// </summary>
    public void Update_BillShowAndHideRow(int OrderType, bool ShowDiscount, bool ShowTotalAfterDiscount, bool ShowVat, bool ShowNetAfterVat, bool ShowCostCenter, bool ShowNote, bool ShowStore, bool ShowExpirationDate)
    {
        Execute_SQL("Update BillShowAndHideRow Set OrderType=@OrderType ,ShowDiscount=@ShowDiscount ,ShowTotalAfterDiscount=@ShowTotalAfterDiscount ,ShowVat=@ShowVat ,ShowNetAfterVat=@ShowNetAfterVat ,ShowCostCenter=@ShowCostCenter ,ShowNote=@ShowNote ,ShowStore=@ShowStore,ShowExpirationDate=@ShowExpirationDate  where OrderType=@OrderType", CommandType.Text
                                                    , Parameter("@OrderType", SqlDbType.Int, OrderType)
                                                    , Parameter("@ShowDiscount", SqlDbType.Bit, ShowDiscount)
                                                    , Parameter("@ShowTotalAfterDiscount", SqlDbType.Bit, ShowTotalAfterDiscount)
                                                    , Parameter("@ShowVat", SqlDbType.Bit, ShowVat)
                                                    , Parameter("@ShowNetAfterVat", SqlDbType.Bit, ShowNetAfterVat)
                                                    , Parameter("@ShowCostCenter", SqlDbType.Bit, ShowCostCenter)
                                                    , Parameter("@ShowNote", SqlDbType.Bit, ShowNote)
                                                    , Parameter("@ShowStore", SqlDbType.Bit, ShowStore)
                                                    , Parameter("@ShowExpirationDate", SqlDbType.Bit, ShowExpirationDate)
         );
    }

    /// <summary>
    /// Returns every column of the rows for the given OrderType. The table is empty when no flag
    /// set has been saved for that type.
    /// </summary>
    public DataTable Details_BillShowAndHideRow(int OrderType)
    {
        return ExecteRader("Select *  from BillShowAndHideRow Where OrderType=@OrderType", CommandType.Text
                             , Parameter("@OrderType", SqlDbType.Int, OrderType)
                );
    }
}
