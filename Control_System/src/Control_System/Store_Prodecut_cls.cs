using System.Data;

namespace Control_System
{
    /// <summary>
    /// Stock of products per store, read from the invoice lines (OrderDetails.QtyConverter, in
    /// each product's smallest unit).
    /// </summary>
    class Store_Prodecut_cls : DataAccessLayer
    {
        /// <summary>
        /// Products whose balance has fallen to their RequestLimit or below, with the unit columns
        /// needed to show the balance in units. Each null filter leaves that filter out; a null
        /// store counts every store.
        /// </summary>
        public DataTable ProductRequestLimit(int? StoreID, int? CategoryID, int? ProdecutID)
        {
            return ExecteRader(@"SELECT dbo.Prodecuts.ProdecutID, dbo.Prodecuts.ProdecutName, dbo.Prodecuts.RequestLimit, ISNULL(SUM(dbo.OrderDetails.QtyConverter),0) AS Balence,
 dbo.Prodecuts.FiestUnit, dbo.Prodecuts.FiestUnitFactor, dbo.Prodecuts.SecoundUnit, dbo.Prodecuts.SecoundUnitOperating, dbo.Prodecuts.SecoundUnitFactor,
 dbo.Prodecuts.ThreeUnit, dbo.Prodecuts.ThreeUnitOperating, dbo.Prodecuts.ThreeUnitFactor
FROM dbo.Prodecuts LEFT JOIN dbo.OrderDetails ON dbo.Prodecuts.ProdecutID = dbo.OrderDetails.ProdecutID AND (@StoreID IS NULL OR dbo.OrderDetails.StoreID=@StoreID)
WHERE (@CategoryID IS NULL OR dbo.Prodecuts.CategoryID=@CategoryID) AND (@ProdecutID IS NULL OR dbo.Prodecuts.ProdecutID=@ProdecutID)
GROUP BY dbo.Prodecuts.ProdecutID, dbo.Prodecuts.ProdecutName, dbo.Prodecuts.RequestLimit, dbo.Prodecuts.FiestUnit, dbo.Prodecuts.FiestUnitFactor, dbo.Prodecuts.SecoundUnit,
 dbo.Prodecuts.SecoundUnitOperating, dbo.Prodecuts.SecoundUnitFactor, dbo.Prodecuts.ThreeUnit, dbo.Prodecuts.ThreeUnitOperating, dbo.Prodecuts.ThreeUnitFactor
HAVING ISNULL(SUM(dbo.OrderDetails.QtyConverter),0) <= dbo.Prodecuts.RequestLimit", CommandType.Text,
                Parameter("@StoreID", SqlDbType.Int, StoreID),
                Parameter("@CategoryID", SqlDbType.Int, CategoryID),
                Parameter("@ProdecutID", SqlDbType.Int, ProdecutID));
        }
    }
}
