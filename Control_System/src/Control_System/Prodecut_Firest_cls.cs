/*
 * Stores and reads a two-level record in SQL Server: header rows in Firist_Main and line rows in
 * Firist_Details, linked by MainID. Every query goes through the inherited Execute_SQL,
 * ExecteRader and Parameter helpers, with values bound as parameters. New keys come from MAX+1
 * queries. Header IDs are exposed for the caller to fetch and pass in. Detail IDs are fetched
 * inside each detail insert. Detail reads join the product and store tables to add their names.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace Control_System
{
    class Prodecut_Firest_cls : DataAccessLayer
    {
        public string MaxID_Firist_Main()
        {
            // ISNULL covers the empty table, where MAX is NULL, so the first ID is 1; with a
            // highest MainID of 7 the result is 8.
            return Execute_SQL("select ISNULL (MAX(MainID)+1,1) from Firist_Main", CommandType.Text);
        }
        /// <summary>
        /// UserAdd is written only here, because the update method has no such parameter and leaves
        /// it unchanged.
        /// </summary>
        public void InsertFirist_Main(string MainID, DateTime MyDate, string Remarks, string TotalInvoice, int UserAdd)

        {
            Execute_SQL("insert into Firist_Main(MainID ,MyDate ,Remarks ,TotalInvoice ,UserAdd )Values (@MainID ,@MyDate ,@Remarks ,@TotalInvoice ,@UserAdd )", CommandType.Text,
            Parameter("@MainID",SqlDbType.NVarChar,MainID),
            Parameter("@MyDate",SqlDbType.Date,MyDate),
            Parameter("@Remarks",SqlDbType.NVarChar,Remarks),
            Parameter("@TotalInvoice",SqlDbType.Float,TotalInvoice),
            Parameter("@UserAdd",SqlDbType.Int,UserAdd));

        }
        public void UpdateFirist_Main(string MainID, DateTime MyDate, string Remarks, string TotalInvoice)

        {
            // MainID appears in both SET and WHERE with the same value, so the key never changes
            // and only date, remarks and total are replaced.
            Execute_SQL("Update Firist_Main Set MainID=@MainID ,MyDate=@MyDate ,Remarks=@Remarks ,TotalInvoice=@TotalInvoice  where MainID=@MainID", CommandType.Text,
            Parameter("@MainID",SqlDbType.NVarChar,MainID),
            Parameter("@MyDate",SqlDbType.Date,MyDate),
            Parameter("@Remarks",SqlDbType.NVarChar,Remarks),
            Parameter("@TotalInvoice",SqlDbType.Float,TotalInvoice));

        }
        public void DeleteFirist_Main(string MainID)

        {
            // Only the header row is removed; the matching lines are removed separately through
            // DeleteFirist_Details.
            Execute_SQL("Delete  From Firist_Main where MainID=@MainID", CommandType.Text,
            Parameter ("@MainID",SqlDbType.NVarChar,MainID));

        }
        public DataTable Details_Firist_Main(string MainID)
        {
            // Returns every header row whose MainID equals the argument, as a DataTable.
            return ExecteRader("Select MainID ,MyDate ,Remarks ,TotalInvoice ,UserAdd  from Firist_Main where MainID=@MainID", CommandType.Text,
            Parameter ("@MainID",SqlDbType.NVarChar,MainID));
        }
        public DataTable Details_Firist_Main()
        {
            // Returns all header rows unfiltered, with no ORDER BY, so row order is whatever the
            // server returns.
            return ExecteRader("Select MainID ,MyDate ,Remarks ,TotalInvoice ,UserAdd  from Firist_Main", CommandType.Text);
        }
        /// <summary>
        /// Private and used only by InsertFirist_Details, which calls it once per inserted row.
        /// </summary>
        string MaxID_Firist_Details()
        {
            return Execute_SQL("select ISNULL (MAX(ID)+1,1) from Firist_Details", CommandType.Text);
        }
        public void InsertFirist_Details(string MainID, string ProdecutID, string Unit, string UnitFactor, string UnitOperating, string Quantity, string Price, string TotalPrice, string StoreID, bool Recived)

        {
            Execute_SQL("insert into Firist_Details(ID ,MainID ,ProdecutID ,Unit ,UnitFactor ,UnitOperating ,Quantity ,Price ,TotalPrice ,StoreID ,Recived )Values (@ID ,@MainID ,@ProdecutID ,@Unit ,@UnitFactor ,@UnitOperating ,@Quantity ,@Price ,@TotalPrice ,@StoreID ,@Recived )", CommandType.Text,
            Parameter("@ID",SqlDbType.NVarChar,MaxID_Firist_Details()),
            Parameter("@MainID",SqlDbType.BigInt,MainID),
            Parameter("@ProdecutID",SqlDbType.Int,ProdecutID),
            Parameter("@Unit",SqlDbType.NVarChar,Unit),
            Parameter("@UnitFactor",SqlDbType.Float,UnitFactor),
            Parameter("@UnitOperating",SqlDbType.Float,UnitOperating),
            Parameter("@Quantity",SqlDbType.Float,Quantity),
            Parameter("@Price",SqlDbType.Float,Price),
            Parameter("@TotalPrice",SqlDbType.Float,TotalPrice),
            Parameter("@StoreID",SqlDbType.Int,StoreID),
            Parameter("@Recived",SqlDbType.Bit,Recived));

        }
        public void DeleteFirist_Details(string MainID)

        {
            // Removes every line row belonging to one header in a single statement.
            Execute_SQL("Delete  From Firist_Details where MainID=@MainID", CommandType.Text,
            Parameter("@MainID",SqlDbType.NVarChar,MainID));

        }
        public DataTable Details_Firist_Details(string MainID)
        {
            // The INNER JOINs drop any line whose ProdecutID or StoreID has no matching row in
            // Prodecuts or Stores, so such lines are missing from the result.
            return ExecteRader("SELECT        dbo.Firist_Details.ID, dbo.Firist_Details.MainID, dbo.Firist_Details.ProdecutID, dbo.Prodecuts.ProdecutName, dbo.Firist_Details.Unit, dbo.Firist_Details.UnitFactor, dbo.Firist_Details.UnitOperating, dbo.Firist_Details.Quantity, \n                         dbo.Firist_Details.Price, dbo.Firist_Details.TotalPrice, dbo.Firist_Details.StoreID, dbo.Stores.StoreName, dbo.Firist_Details.Recived\n" +
                              "FROM            dbo.Prodecuts INNER JOIN\n" +
                              "                         dbo.Firist_Details ON dbo.Prodecuts.ProdecutID = dbo.Firist_Details.ProdecutID INNER JOIN\n" +
                              "                         dbo.Stores ON dbo.Firist_Details.StoreID = dbo.Stores.StoreID\n" +
                              "WHERE(dbo.Firist_Details.MainID =@MainID)", CommandType.Text,Parameter ("@MainID",SqlDbType.NVarChar,MainID));
        }
        public DataTable Search_Firist_Details(string ProdecutID, string UnitFactor, string StoreID)
        {
            // A row matches only when product, unit factor and store all match, and only those
            // three columns come back; a non-empty result shows that the combination is already
            // recorded.
            return ExecteRader("Select ProdecutID, UnitFactor ,StoreID  from Firist_Details where ProdecutID=@ProdecutID and UnitFactor=@UnitFactor and StoreID=@StoreID", CommandType.Text,
            Parameter ("@ProdecutID",SqlDbType.NVarChar,ProdecutID)
            ,Parameter ("@UnitFactor",SqlDbType.NVarChar,UnitFactor),
            Parameter ("@StoreID",SqlDbType.NVarChar,StoreID));
        }

    }
}
