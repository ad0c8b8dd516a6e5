using System.Data;
using Control_System;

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
    /// never bought. Given a unit's factor (how many smallest units it holds), the price is for that
    /// unit: the line's price per smallest unit (over the line's own factor) times UnitFactor.
    /// </summary>
    public object GetLastPurchasePrice(object ProdecutID, object UnitFactor = null)
    {
        DataTable dt = ExecteRader(@"select top 1 dbo.OrderDetails.Price, dbo.OrderDetails.UnitFactor from dbo.OrderDetails INNER JOIN dbo.Orders ON dbo.OrderDetails.OrderId = dbo.Orders.OrderId
 where dbo.OrderDetails.ProdecutID=@ProdecutID and dbo.Orders.OrderType=1 order by dbo.Orders.MyDate desc, dbo.Orders.OrderId desc", CommandType.Text,
            Parameter("@ProdecutID", SqlDbType.Int, ProdecutID));
        if (dt.Rows.Count == 0) return "0";
        if (UnitFactor == null) return dt.Rows[0]["Price"].ToString();
        double factor = dt.Rows[0]["UnitFactor"].ToDouble();
        return (dt.Rows[0]["Price"].ToDouble() / (factor > 0 ? factor : 1) * UnitFactor.ToDouble()).ToString();
    }

    /// <summary>
    /// One product card (any status and type); an empty table when the number is unused.
    /// </summary>
    public DataTable Details_Prodecuts(int ProdecutID)
    {
        return ExecteRader("Select *  from Prodecuts where ProdecutID=@ProdecutID", CommandType.Text,
            Parameter("@ProdecutID", SqlDbType.Int, ProdecutID));
    }

    /// <summary>
    /// Products other than ProdecutID that already carry the barcode on any of their three units.
    /// </summary>
    public DataTable Search_Barcode(string Barcode, string ProdecutID)
    {
        return ExecteRader(@"Select ProdecutID, ProdecutName from Prodecuts where (FiestUnitBarcode=@Barcode or SecoundUnitBarcode=@Barcode or ThreeUnitBarcode=@Barcode)
 and ProdecutID<>@ProdecutID", CommandType.Text,
            Parameter("@Barcode", SqlDbType.NVarChar, Barcode),
            Parameter("@ProdecutID", SqlDbType.Int, ProdecutID));
    }

    /// <summary>
    /// The product card as the screen holds it. Empty number boxes are stored as NULL; unit factors are the
    /// number of smallest units in each unit; the image is null when none was chosen.
    /// </summary>
    public void Insert_Prodecuts(string ProdecutID, string ProdecutName, string CategoryID, string RequestLimit,
        string FiestUnit, string FiestUnitOperating, string FiestUnitFactor, string FiestUnitBarcode, string FiestUnitPrice1, string FiestUnitPrice2, string FiestUnitPrice3,
        string SecoundUnit, string SecoundUnitOperating, string SecoundUnitFactor, string SecoundUnitBarcode, string SecoundUnitPrice1, string SecoundUnitPrice2, string SecoundUnitPrice3,
        string ThreeUnit, string ThreeUnitOperating, string ThreeUnitFactor, string ThreeUnitBarcode, string ThreeUnitPrice1, string ThreeUnitPrice2, string ThreeUnitPrice3,
        string ProdecutAvg, int ProdecutType, byte[] ProdecutImage, bool Status, bool PrintParcodeBill, bool UseExpirationDate, string AlertExpirationDate, string Vat, int VatType)
    {
        Execute_SQL(@"insert into Prodecuts(ProdecutID ,ProdecutName ,CategoryID ,RequestLimit ,LastUpdate ,FiestUnit ,FiestUnitOperating ,FiestUnitFactor ,FiestUnitBarcode ,FiestUnitPrice1 ,FiestUnitPrice2 ,FiestUnitPrice3
 ,SecoundUnit ,SecoundUnitOperating ,SecoundUnitFactor ,SecoundUnitBarcode ,SecoundUnitPrice1 ,SecoundUnitPrice2 ,SecoundUnitPrice3 ,ThreeUnit ,ThreeUnitOperating ,ThreeUnitFactor ,ThreeUnitBarcode ,ThreeUnitPrice1 ,ThreeUnitPrice2 ,ThreeUnitPrice3
 ,ProdecutAvg ,ProdecutType ,ProdecutImage ,Status ,PrintParcodeBill ,UseExpirationDate ,AlertExpirationDate ,Vat ,VatType )Values
 (@ProdecutID ,@ProdecutName ,@CategoryID ,@RequestLimit ,GETDATE() ,@FiestUnit ,@FiestUnitOperating ,@FiestUnitFactor ,@FiestUnitBarcode ,@FiestUnitPrice1 ,@FiestUnitPrice2 ,@FiestUnitPrice3
 ,@SecoundUnit ,@SecoundUnitOperating ,@SecoundUnitFactor ,@SecoundUnitBarcode ,@SecoundUnitPrice1 ,@SecoundUnitPrice2 ,@SecoundUnitPrice3 ,@ThreeUnit ,@ThreeUnitOperating ,@ThreeUnitFactor ,@ThreeUnitBarcode ,@ThreeUnitPrice1 ,@ThreeUnitPrice2 ,@ThreeUnitPrice3
 ,@ProdecutAvg ,@ProdecutType ,@ProdecutImage ,@Status ,@PrintParcodeBill ,@UseExpirationDate ,@AlertExpirationDate ,@Vat ,@VatType )", CommandType.Text,
            Parameters(ProdecutID, ProdecutName, CategoryID, RequestLimit, FiestUnit, FiestUnitOperating, FiestUnitFactor, FiestUnitBarcode, FiestUnitPrice1, FiestUnitPrice2, FiestUnitPrice3,
            SecoundUnit, SecoundUnitOperating, SecoundUnitFactor, SecoundUnitBarcode, SecoundUnitPrice1, SecoundUnitPrice2, SecoundUnitPrice3,
            ThreeUnit, ThreeUnitOperating, ThreeUnitFactor, ThreeUnitBarcode, ThreeUnitPrice1, ThreeUnitPrice2, ThreeUnitPrice3,
            ProdecutAvg, ProdecutType, ProdecutImage, Status, PrintParcodeBill, UseExpirationDate, AlertExpirationDate, Vat, VatType));
    }

    /// <summary>
    /// Replaces every card column of product ProdecutID (same list as the insert).
    /// </summary>
    public void Update_Prodecuts(string ProdecutID, string ProdecutName, string CategoryID, string RequestLimit,
        string FiestUnit, string FiestUnitOperating, string FiestUnitFactor, string FiestUnitBarcode, string FiestUnitPrice1, string FiestUnitPrice2, string FiestUnitPrice3,
        string SecoundUnit, string SecoundUnitOperating, string SecoundUnitFactor, string SecoundUnitBarcode, string SecoundUnitPrice1, string SecoundUnitPrice2, string SecoundUnitPrice3,
        string ThreeUnit, string ThreeUnitOperating, string ThreeUnitFactor, string ThreeUnitBarcode, string ThreeUnitPrice1, string ThreeUnitPrice2, string ThreeUnitPrice3,
        string ProdecutAvg, int ProdecutType, byte[] ProdecutImage, bool Status, bool PrintParcodeBill, bool UseExpirationDate, string AlertExpirationDate, string Vat, int VatType)
    {
        Execute_SQL(@"Update Prodecuts Set ProdecutName=@ProdecutName ,CategoryID=@CategoryID ,RequestLimit=@RequestLimit ,LastUpdate=GETDATE() ,FiestUnit=@FiestUnit ,FiestUnitOperating=@FiestUnitOperating ,FiestUnitFactor=@FiestUnitFactor
 ,FiestUnitBarcode=@FiestUnitBarcode ,FiestUnitPrice1=@FiestUnitPrice1 ,FiestUnitPrice2=@FiestUnitPrice2 ,FiestUnitPrice3=@FiestUnitPrice3 ,SecoundUnit=@SecoundUnit ,SecoundUnitOperating=@SecoundUnitOperating
 ,SecoundUnitFactor=@SecoundUnitFactor ,SecoundUnitBarcode=@SecoundUnitBarcode ,SecoundUnitPrice1=@SecoundUnitPrice1 ,SecoundUnitPrice2=@SecoundUnitPrice2 ,SecoundUnitPrice3=@SecoundUnitPrice3 ,ThreeUnit=@ThreeUnit
 ,ThreeUnitOperating=@ThreeUnitOperating ,ThreeUnitFactor=@ThreeUnitFactor ,ThreeUnitBarcode=@ThreeUnitBarcode ,ThreeUnitPrice1=@ThreeUnitPrice1 ,ThreeUnitPrice2=@ThreeUnitPrice2 ,ThreeUnitPrice3=@ThreeUnitPrice3
 ,ProdecutAvg=@ProdecutAvg ,ProdecutType=@ProdecutType ,ProdecutImage=@ProdecutImage ,Status=@Status ,PrintParcodeBill=@PrintParcodeBill ,UseExpirationDate=@UseExpirationDate ,AlertExpirationDate=@AlertExpirationDate
 ,Vat=@Vat ,VatType=@VatType  where ProdecutID=@ProdecutID", CommandType.Text,
            Parameters(ProdecutID, ProdecutName, CategoryID, RequestLimit, FiestUnit, FiestUnitOperating, FiestUnitFactor, FiestUnitBarcode, FiestUnitPrice1, FiestUnitPrice2, FiestUnitPrice3,
            SecoundUnit, SecoundUnitOperating, SecoundUnitFactor, SecoundUnitBarcode, SecoundUnitPrice1, SecoundUnitPrice2, SecoundUnitPrice3,
            ThreeUnit, ThreeUnitOperating, ThreeUnitFactor, ThreeUnitBarcode, ThreeUnitPrice1, ThreeUnitPrice2, ThreeUnitPrice3,
            ProdecutAvg, ProdecutType, ProdecutImage, Status, PrintParcodeBill, UseExpirationDate, AlertExpirationDate, Vat, VatType));
    }

    System.Data.SqlClient.SqlParameter[] Parameters(string ProdecutID, string ProdecutName, string CategoryID, string RequestLimit,
        string FiestUnit, string FiestUnitOperating, string FiestUnitFactor, string FiestUnitBarcode, string FiestUnitPrice1, string FiestUnitPrice2, string FiestUnitPrice3,
        string SecoundUnit, string SecoundUnitOperating, string SecoundUnitFactor, string SecoundUnitBarcode, string SecoundUnitPrice1, string SecoundUnitPrice2, string SecoundUnitPrice3,
        string ThreeUnit, string ThreeUnitOperating, string ThreeUnitFactor, string ThreeUnitBarcode, string ThreeUnitPrice1, string ThreeUnitPrice2, string ThreeUnitPrice3,
        string ProdecutAvg, int ProdecutType, byte[] ProdecutImage, bool Status, bool PrintParcodeBill, bool UseExpirationDate, string AlertExpirationDate, string Vat, int VatType)
    {
        return new[] {
            Parameter("@ProdecutID", SqlDbType.Int, ProdecutID),
            Parameter("@ProdecutName", SqlDbType.NVarChar, ProdecutName),
            Parameter("@CategoryID", SqlDbType.Int, Number(CategoryID)),
            Parameter("@RequestLimit", SqlDbType.Float, Number(RequestLimit)),
            Parameter("@FiestUnit", SqlDbType.NVarChar, FiestUnit),
            Parameter("@FiestUnitOperating", SqlDbType.NVarChar, FiestUnitOperating),
            Parameter("@FiestUnitFactor", SqlDbType.NVarChar, FiestUnitFactor),
            Parameter("@FiestUnitBarcode", SqlDbType.NVarChar, FiestUnitBarcode),
            Parameter("@FiestUnitPrice1", SqlDbType.Float, Number(FiestUnitPrice1)),
            Parameter("@FiestUnitPrice2", SqlDbType.Float, Number(FiestUnitPrice2)),
            Parameter("@FiestUnitPrice3", SqlDbType.Float, Number(FiestUnitPrice3)),
            Parameter("@SecoundUnit", SqlDbType.NVarChar, SecoundUnit),
            Parameter("@SecoundUnitOperating", SqlDbType.NVarChar, SecoundUnitOperating),
            Parameter("@SecoundUnitFactor", SqlDbType.NVarChar, SecoundUnitFactor),
            Parameter("@SecoundUnitBarcode", SqlDbType.NVarChar, SecoundUnitBarcode),
            Parameter("@SecoundUnitPrice1", SqlDbType.Float, Number(SecoundUnitPrice1)),
            Parameter("@SecoundUnitPrice2", SqlDbType.Float, Number(SecoundUnitPrice2)),
            Parameter("@SecoundUnitPrice3", SqlDbType.Float, Number(SecoundUnitPrice3)),
            Parameter("@ThreeUnit", SqlDbType.NVarChar, ThreeUnit),
            Parameter("@ThreeUnitOperating", SqlDbType.NVarChar, ThreeUnitOperating),
            Parameter("@ThreeUnitFactor", SqlDbType.NVarChar, ThreeUnitFactor),
            Parameter("@ThreeUnitBarcode", SqlDbType.NVarChar, ThreeUnitBarcode),
            Parameter("@ThreeUnitPrice1", SqlDbType.Float, Number(ThreeUnitPrice1)),
            Parameter("@ThreeUnitPrice2", SqlDbType.Float, Number(ThreeUnitPrice2)),
            Parameter("@ThreeUnitPrice3", SqlDbType.Float, Number(ThreeUnitPrice3)),
            Parameter("@ProdecutAvg", SqlDbType.Float, Number(ProdecutAvg)),
            Parameter("@ProdecutType", SqlDbType.Int, ProdecutType),
            Parameter("@ProdecutImage", SqlDbType.VarBinary, ProdecutImage),
            Parameter("@Status", SqlDbType.Bit, Status),
            Parameter("@PrintParcodeBill", SqlDbType.Bit, PrintParcodeBill),
            Parameter("@UseExpirationDate", SqlDbType.Bit, UseExpirationDate),
            Parameter("@AlertExpirationDate", SqlDbType.Int, Number(AlertExpirationDate)),
            Parameter("@Vat", SqlDbType.Float, Number(Vat) ?? "0"),
            Parameter("@VatType", SqlDbType.SmallInt, VatType) };
    }

    /// <summary>An empty number box is NULL.</summary>
    static string Number(string value)
    {
        return value == null || value.Trim() == "" ? null : value.Trim();
    }

    /// <summary>
    /// Removes the product card (its offer lines are removed with Delete_Prodecut_Offer).
    /// </summary>
    public void Delete_Prodecuts(string ProdecutID)
    {
        Execute_SQL("Delete  From Prodecuts where ProdecutID=@ProdecutID", CommandType.Text,
            Parameter("@ProdecutID", SqlDbType.Int, ProdecutID));
    }

    /// <summary>
    /// One row for each invoice line of the product, and none when no invoice uses it.
    /// </summary>
    public DataTable Details_Prodecut_Orders(string ProdecutID)
    {
        return ExecteRader("Select ProdecutID  from OrderDetails where ProdecutID=@ProdecutID", CommandType.Text,
            Parameter("@ProdecutID", SqlDbType.Int, ProdecutID));
    }

    /// <summary>
    /// Adds one component line to the offer product OfferID (the product card's offer grid).
    /// </summary>
    public void Insert_Prodecut_Offer(string OfferID, string ProdecutID, string UnitType, string Unit, string UnitFactor, string UnitOperating, string Quantity, string XQuantity,
        string BayPrice, string TotalBayPrice, string Price, string Vat, string MainVat, string TotalPrice, string Profits, string TotalAfterDiscount, string Discount, string NetAfterVat, string Note)
    {
        Execute_SQL(@"insert into Prodecut_Offer(OfferID ,ProdecutID ,UnitType ,Unit ,UnitFactor ,UnitOperating ,Quantity ,XQuantity ,BayPrice ,TotalBayPrice ,Price ,Vat ,MainVat ,TotalPrice ,Profits ,TotalAfterDiscount ,Discount ,NetAfterVat ,Note )Values
 (@OfferID ,@ProdecutID ,@UnitType ,@Unit ,@UnitFactor ,@UnitOperating ,@Quantity ,@XQuantity ,@BayPrice ,@TotalBayPrice ,@Price ,@Vat ,@MainVat ,@TotalPrice ,@Profits ,@TotalAfterDiscount ,@Discount ,@NetAfterVat ,@Note )", CommandType.Text,
            Parameter("@OfferID", SqlDbType.Int, OfferID),
            Parameter("@ProdecutID", SqlDbType.Int, ProdecutID),
            Parameter("@UnitType", SqlDbType.NVarChar, UnitType),
            Parameter("@Unit", SqlDbType.NVarChar, Unit),
            Parameter("@UnitFactor", SqlDbType.Float, Number(UnitFactor)),
            Parameter("@UnitOperating", SqlDbType.Float, Number(UnitOperating)),
            Parameter("@Quantity", SqlDbType.Float, Number(Quantity) ?? "0"),
            Parameter("@XQuantity", SqlDbType.Float, Number(XQuantity) ?? "0"),
            Parameter("@BayPrice", SqlDbType.Float, Number(BayPrice)),
            Parameter("@TotalBayPrice", SqlDbType.Float, Number(TotalBayPrice)),
            Parameter("@Price", SqlDbType.Float, Number(Price)),
            Parameter("@Vat", SqlDbType.Float, Number(Vat)),
            Parameter("@MainVat", SqlDbType.Float, Number(MainVat)),
            Parameter("@TotalPrice", SqlDbType.Float, Number(TotalPrice)),
            Parameter("@Profits", SqlDbType.Float, Number(Profits)),
            Parameter("@TotalAfterDiscount", SqlDbType.Float, Number(TotalAfterDiscount)),
            Parameter("@Discount", SqlDbType.Float, Number(Discount)),
            Parameter("@NetAfterVat", SqlDbType.Float, Number(NetAfterVat)),
            Parameter("@Note", SqlDbType.NVarChar, Note));
    }

    public void Delete_Prodecut_Offer(string OfferID)
    {
        Execute_SQL("Delete  From Prodecut_Offer where OfferID=@OfferID", CommandType.Text,
            Parameter("@OfferID", SqlDbType.Int, OfferID));
    }

    /// <summary>
    /// The component lines of an offer product, in the order they were added, with the components' names.
    /// </summary>
    public DataTable Details_Prodecut_Offer(int OfferID)
    {
        return ExecteRader(@"SELECT dbo.Prodecut_Offer.*, dbo.Prodecuts.ProdecutName FROM dbo.Prodecut_Offer INNER JOIN
 dbo.Prodecuts ON dbo.Prodecut_Offer.ProdecutID = dbo.Prodecuts.ProdecutID where dbo.Prodecut_Offer.OfferID=@OfferID order by dbo.Prodecut_Offer.Id", CommandType.Text,
            Parameter("@OfferID", SqlDbType.Int, OfferID));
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
