using System.Data;

/// <summary>
/// Data access for the Prodecuts table: product searches for the invoice screens and the product
/// card, stock balance and last purchase price. Products of ProdecutType 2 are services; the
/// showProdecutServises flags decide whether they are listed.
/// </summary>
class Prodecut_cls : DataAccessLayer
{
    public string MaxID_Prodecuts()
    {
        return Execute_SQL("select ISNULL (MAX(ProdecutID)+1,1) from Prodecuts", CommandType.Text);
    }

    /// <summary>
    /// Active products whose number, name or first barcode contains the text; an empty search
    /// lists them all.
    /// </summary>
    public DataTable Search_Prodecuts(string Search, bool showProdecutServises)
    {
        return ExecteRader(@"Select *  from Prodecuts where convert(nvarchar,ProdecutID)+ProdecutName+ISNULL(FiestUnitBarcode,'') like '%'+@Search+ '%'
 and Status=1 and (@Servises=1 OR ProdecutType<>2)", CommandType.Text,
            Parameter("@Search", SqlDbType.NVarChar, Search),
            Parameter("@Servises", SqlDbType.Bit, showProdecutServises));
    }

    /// <summary>
    /// Like Search_Prodecuts, but inactive products are listed too.
    /// </summary>
    public DataTable Search_ProdecutsNoActive(string Search, bool showProdecutServises)
    {
        return ExecteRader(@"Select *  from Prodecuts where convert(nvarchar,ProdecutID)+ProdecutName+ISNULL(FiestUnitBarcode,'') like '%'+@Search+ '%'
 and (@Servises=1 OR ProdecutType<>2)", CommandType.Text,
            Parameter("@Search", SqlDbType.NVarChar, Search),
            Parameter("@Servises", SqlDbType.Bit, showProdecutServises));
    }

    /// <summary>
    /// The exact product for an invoice line: the text is matched whole against the name, the
    /// number and the three unit barcodes. An empty table means nothing matched.
    /// </summary>
    public DataTable SearchBill_Prodecuts(string Search, bool showProdecutServises)
    {
        return ExecteRader(@"Select *  from Prodecuts where (ProdecutName=@Search or convert(nvarchar,ProdecutID)=@Search or FiestUnitBarcode=@Search
 or SecoundUnitBarcode=@Search or ThreeUnitBarcode=@Search) and Status=1 and (@Servises=1 OR ProdecutType<>2)", CommandType.Text,
            Parameter("@Search", SqlDbType.NVarChar, Search),
            Parameter("@Servises", SqlDbType.Bit, showProdecutServises));
    }

    /// <summary>
    /// Active products of one category (the repair invoice's "one category" display) whose name
    /// contains the text.
    /// </summary>
    public DataTable ProdecutType2_Categoryid(string Search, string CategoryID)
    {
        return ExecteRader("Select *  from Prodecuts where CategoryID=@CategoryID and ProdecutName like '%'+@Search+ '%' and Status=1", CommandType.Text,
            Parameter("@Search", SqlDbType.NVarChar, Search),
            Parameter("@CategoryID", SqlDbType.Int, CategoryID));
    }

    /// <summary>
    /// One row with column "balance": the product's stock in all stores, in its smallest unit.
    /// </summary>
    public DataTable BalancyProdecuts(string ProdecutID)
    {
        return ExecteRader("select ISNULL(SUM(QtyConverter),0) as balance from OrderDetails where ProdecutID=@ProdecutID", CommandType.Text,
            Parameter("@ProdecutID", SqlDbType.Int, ProdecutID));
    }

    /// <summary>
    /// The price of the product on its latest purchase invoice (OrderType 1), or 0 when it was
    /// never bought.
    /// </summary>
    public object GetLastPurchasePrice(object ProdecutID)
    {
        return Execute_SQL(@"select top 1 dbo.OrderDetails.Price from dbo.OrderDetails INNER JOIN dbo.Orders ON dbo.OrderDetails.OrderId = dbo.Orders.OrderId
 where dbo.OrderDetails.ProdecutID=@ProdecutID and dbo.Orders.OrderType=1 order by dbo.Orders.MyDate desc, dbo.Orders.OrderId desc", CommandType.Text,
            Parameter("@ProdecutID", SqlDbType.Int, ProdecutID)) ?? "0";
    }

    /// <summary>
    /// Saves whether new products get a generated barcode, in the invoice settings row Id.
    /// </summary>
    public void Update_ISGenrateBarcode(string Id, bool ISGenrateBarcode)
    {
        Execute_SQL("Update SettingInvoice Set ISGenrateBarcode=@ISGenrateBarcode where Id=@Id", CommandType.Text,
            Parameter("@Id", SqlDbType.Int, Id),
            Parameter("@ISGenrateBarcode", SqlDbType.Bit, ISGenrateBarcode));
    }
}
