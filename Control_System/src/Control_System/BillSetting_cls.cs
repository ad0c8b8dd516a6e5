using System;
using System.Data;

namespace Control_System
{
    /// <summary>
    /// Data access for the invoice posting accounts (Bill_Setting, a single row with Id 1) and
    /// the invoice printouts. The statics are the default invoice settings (SettingInvoice row),
    /// read once on first use and kept for the rest of the session.
    /// </summary>
    class BillSetting_cls : DataAccessLayer
    {
        public DataTable Details_Bill_Setting()
        {
            return ExecteRader("Select *  from Bill_Setting", CommandType.Text);
        }

        /// <summary>
        /// Account ids are kept as the text of their boxes; an empty string means no account.
        /// DisplayProduct is "1" for every item on the repair invoice, "2" for CategoryID only.
        /// </summary>
        public void Insert_Bill_Setting(int Id, string BayAccountId, string RBayAccountId, string BayAccountVatId, string BayProfitsTaxId, string BayDiscount, string BayExtra,
            string SalesAccountId, string RSalesAccountId, string SalesAccountVatId, string SalesProfitsTaxId, string SalesDiscount, string SalesExtra,
            string FirstProduct, string ShareCapital, string DisplayProduct, string CategoryID, bool ViewDeviceName, string BoxDefult, bool PrintLablBarcode,
            string SaleryAccount, string BayTaxDeductionCalculation, string BayTaxAdditionAccount, string SalesTaxAdditionAccount, string SalesTaxDeductionCalculation)
        {
            Execute_SQL(@"insert into Bill_Setting(Id ,BayAccountId ,RBayAccountId ,BayAccountVatId ,BayProfitsTaxId ,BayDiscount ,BayExtra ,SalesAccountId ,RSalesAccountId ,SalesAccountVatId ,SalesProfitsTaxId ,SalesDiscount ,SalesExtra ,FirstProduct ,ShareCapital ,DisplayProduct ,CategoryID ,ViewDeviceName ,BoxDefult ,PrintLablBarcode ,SaleryAccount ,BayTaxDeductionCalculation ,BayTaxAdditionAccount ,SalesTaxAdditionAccount ,SalesTaxDeductionCalculation )Values 
 (@Id ,@BayAccountId ,@RBayAccountId ,@BayAccountVatId ,@BayProfitsTaxId ,@BayDiscount ,@BayExtra ,@SalesAccountId ,@RSalesAccountId ,@SalesAccountVatId ,@SalesProfitsTaxId ,@SalesDiscount ,@SalesExtra ,@FirstProduct ,@ShareCapital ,@DisplayProduct ,@CategoryID ,@ViewDeviceName ,@BoxDefult ,@PrintLablBarcode ,@SaleryAccount ,@BayTaxDeductionCalculation ,@BayTaxAdditionAccount ,@SalesTaxAdditionAccount ,@SalesTaxDeductionCalculation )",
                CommandType.Text, Parameters(Id, BayAccountId, RBayAccountId, BayAccountVatId, BayProfitsTaxId, BayDiscount, BayExtra, SalesAccountId, RSalesAccountId, SalesAccountVatId, SalesProfitsTaxId, SalesDiscount, SalesExtra,
                FirstProduct, ShareCapital, DisplayProduct, CategoryID, ViewDeviceName, BoxDefult, PrintLablBarcode, SaleryAccount, BayTaxDeductionCalculation, BayTaxAdditionAccount, SalesTaxAdditionAccount, SalesTaxDeductionCalculation));
        }

        /// <summary>
        /// Replaces every column of row Id with the values given (same list as the insert).
        /// </summary>
        public void Update_Bill_Setting(int Id, string BayAccountId, string RBayAccountId, string BayAccountVatId, string BayProfitsTaxId, string BayDiscount, string BayExtra,
            string SalesAccountId, string RSalesAccountId, string SalesAccountVatId, string SalesProfitsTaxId, string SalesDiscount, string SalesExtra,
            string FirstProduct, string ShareCapital, string DisplayProduct, string CategoryID, bool ViewDeviceName, string BoxDefult, bool PrintLablBarcode,
            string SaleryAccount, string BayTaxDeductionCalculation, string BayTaxAdditionAccount, string SalesTaxAdditionAccount, string SalesTaxDeductionCalculation)
        {
            Execute_SQL(@"Update Bill_Setting Set BayAccountId=@BayAccountId ,RBayAccountId=@RBayAccountId ,BayAccountVatId=@BayAccountVatId ,BayProfitsTaxId=@BayProfitsTaxId ,BayDiscount=@BayDiscount ,BayExtra=@BayExtra ,SalesAccountId=@SalesAccountId ,RSalesAccountId=@RSalesAccountId ,SalesAccountVatId=@SalesAccountVatId ,SalesProfitsTaxId=@SalesProfitsTaxId ,SalesDiscount=@SalesDiscount ,SalesExtra=@SalesExtra ,FirstProduct=@FirstProduct ,ShareCapital=@ShareCapital ,DisplayProduct=@DisplayProduct ,CategoryID=@CategoryID ,ViewDeviceName=@ViewDeviceName ,BoxDefult=@BoxDefult ,PrintLablBarcode=@PrintLablBarcode ,SaleryAccount=@SaleryAccount ,BayTaxDeductionCalculation=@BayTaxDeductionCalculation ,BayTaxAdditionAccount=@BayTaxAdditionAccount ,SalesTaxAdditionAccount=@SalesTaxAdditionAccount ,SalesTaxDeductionCalculation=@SalesTaxDeductionCalculation  where Id=@Id",
                CommandType.Text, Parameters(Id, BayAccountId, RBayAccountId, BayAccountVatId, BayProfitsTaxId, BayDiscount, BayExtra, SalesAccountId, RSalesAccountId, SalesAccountVatId, SalesProfitsTaxId, SalesDiscount, SalesExtra,
                FirstProduct, ShareCapital, DisplayProduct, CategoryID, ViewDeviceName, BoxDefult, PrintLablBarcode, SaleryAccount, BayTaxDeductionCalculation, BayTaxAdditionAccount, SalesTaxAdditionAccount, SalesTaxDeductionCalculation));
        }

        System.Data.SqlClient.SqlParameter[] Parameters(int Id, string BayAccountId, string RBayAccountId, string BayAccountVatId, string BayProfitsTaxId, string BayDiscount, string BayExtra,
            string SalesAccountId, string RSalesAccountId, string SalesAccountVatId, string SalesProfitsTaxId, string SalesDiscount, string SalesExtra,
            string FirstProduct, string ShareCapital, string DisplayProduct, string CategoryID, bool ViewDeviceName, string BoxDefult, bool PrintLablBarcode,
            string SaleryAccount, string BayTaxDeductionCalculation, string BayTaxAdditionAccount, string SalesTaxAdditionAccount, string SalesTaxDeductionCalculation)
        {
            return new[] {
                Parameter("@Id", SqlDbType.Int, Id),
                Parameter("@BayAccountId", SqlDbType.NVarChar, BayAccountId),
                Parameter("@RBayAccountId", SqlDbType.NVarChar, RBayAccountId),
                Parameter("@BayAccountVatId", SqlDbType.NVarChar, BayAccountVatId),
                Parameter("@BayProfitsTaxId", SqlDbType.NVarChar, BayProfitsTaxId),
                Parameter("@BayDiscount", SqlDbType.NVarChar, BayDiscount),
                Parameter("@BayExtra", SqlDbType.NVarChar, BayExtra),
                Parameter("@SalesAccountId", SqlDbType.NVarChar, SalesAccountId),
                Parameter("@RSalesAccountId", SqlDbType.NVarChar, RSalesAccountId),
                Parameter("@SalesAccountVatId", SqlDbType.NVarChar, SalesAccountVatId),
                Parameter("@SalesProfitsTaxId", SqlDbType.NVarChar, SalesProfitsTaxId),
                Parameter("@SalesDiscount", SqlDbType.NVarChar, SalesDiscount),
                Parameter("@SalesExtra", SqlDbType.NVarChar, SalesExtra),
                Parameter("@FirstProduct", SqlDbType.NVarChar, FirstProduct),
                Parameter("@ShareCapital", SqlDbType.NVarChar, ShareCapital),
                Parameter("@DisplayProduct", SqlDbType.NVarChar, DisplayProduct),
                Parameter("@CategoryID", SqlDbType.Int, CategoryID == "" ? null : CategoryID),
                Parameter("@ViewDeviceName", SqlDbType.Bit, ViewDeviceName),
                Parameter("@BoxDefult", SqlDbType.NVarChar, BoxDefult),
                Parameter("@PrintLablBarcode", SqlDbType.Bit, PrintLablBarcode),
                Parameter("@SaleryAccount", SqlDbType.NVarChar, SaleryAccount),
                Parameter("@BayTaxDeductionCalculation", SqlDbType.NVarChar, BayTaxDeductionCalculation),
                Parameter("@BayTaxAdditionAccount", SqlDbType.NVarChar, BayTaxAdditionAccount),
                Parameter("@SalesTaxAdditionAccount", SqlDbType.NVarChar, SalesTaxAdditionAccount),
                Parameter("@SalesTaxDeductionCalculation", SqlDbType.NVarChar, SalesTaxDeductionCalculation) };
        }

        /// <summary>
        /// The lines of one invoice with product and store names, for the printed forms.
        /// </summary>
        public DataTable BillPrint(string OrderId)
        {
            return ExecteRader(@"SELECT dbo.OrderDetails.*, dbo.Prodecuts.ProdecutName, dbo.Stores.StoreName
FROM dbo.OrderDetails INNER JOIN dbo.Prodecuts ON dbo.OrderDetails.ProdecutID = dbo.Prodecuts.ProdecutID
 LEFT JOIN dbo.Stores ON dbo.OrderDetails.StoreID = dbo.Stores.StoreID
WHERE dbo.OrderDetails.OrderId=@OrderId", CommandType.Text,
                Parameter("@OrderId", SqlDbType.BigInt, OrderId));
        }

        #region default invoice settings
        static DataRow setting;

        /// <summary>
        /// A column of the SettingInvoice row, null when it is empty or no row exists yet.
        /// </summary>
        static object Setting(string Column)
        {
            if (setting == null)
            {
                DataTable dt = new clsEldevan.SettingInvoice_cls().Details_Setting();
                if (dt.Rows.Count == 0)
                    return null;
                setting = dt.Rows[0];
            }
            return setting[Column] == DBNull.Value ? null : setting[Column];
        }

        /// <summary>VAT percentage applied to new products and the VAT report.</summary>
        public static string Vat => Convert.ToString(Setting("Vat"));
        /// <summary>Adding an item already on the invoice adds one to its quantity without asking.</summary>
        public static bool ShowMessageQty => Convert.ToBoolean(Setting("ShowMessageQty"));
        /// <summary>After an item is found, focus goes back to the search box for the next scan.</summary>
        public static bool UsingFastInput => Convert.ToBoolean(Setting("UsingFastInput"));
        public static bool UseStoreDefult => Convert.ToBoolean(Setting("UseStoreDefult"));
        public static string StoreDefualtId => Convert.ToString(Setting("StoreDefualtId"));
        public static bool UseCrrencyDefault => Convert.ToBoolean(Setting("UseCrrencyDefault"));
        public static int CurrencyID => Convert.ToInt32(Setting("CurrencyID"));
        /// <summary>Fixed printer for barcode labels; empty means ask with the print dialog.</summary>
        public static string BarcodePrintName => Convert.ToString(Setting("BarcodePrintName"));

        /// <summary>
        /// Setting it changes only the value kept for this session; the caller saves it with
        /// Prodecut_cls.Update_ISGenrateBarcode.
        /// </summary>
        public static bool ISGenrateBarcode
        {
            get { return Convert.ToBoolean(Setting("ISGenrateBarcode")); }
            set { Setting("ISGenrateBarcode"); if (setting != null) setting["ISGenrateBarcode"] = value; }
        }
        #endregion
    }
}
