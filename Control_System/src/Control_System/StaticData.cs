/*
 * Loads lookup tables from the local database into static DataTables that the rest of the
 * application reads. It also calls a remote HTTP service to check that the server is up, forward
 * SQL commands and fetch tables. FillTempData must run before ItemBalance and AccountBalance,
 * because those two filter the cached tables in memory and return "0" when nothing matches.
 * ExecuteData, ProcType and GetKeys look at the leading keyword of a SQL statement to find its
 * table name, its operation code and that table's primary-key column.
 */
using RestSharp;
using System;
using System.Collections.Generic;
using System.Data.Odbc;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using Microsoft.Win32;
using System.Net;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Green;

namespace Control_System
{
    public class StaticData
    {
        /// <summary>
        /// Holds only the Bill_Setting row whose Id is 1, once FillTempData has run.
        /// </summary>
        public static DataTable Details_Bill_Setting { get; set; } = new DataTable();


        public static DataTable DriversDt { get; set; } = new DataTable();
        public static DataTable ShippingCompanyDt { get; set; } = new DataTable();
        public static DataTable DeliveryAreaDt { get; set; } = new DataTable();
        public static DataTable Banks_PaymentDt { get; set; } = new DataTable();
        public static DataTable UsersDt { get; set; } = new DataTable();
        public static DataTable CurrencyDt { get; set; } = new DataTable();
        public static DataTable DelegatesDt { get; set; } = new DataTable();
        /// <summary>
        /// Holds only the AccountID and AccountName columns, for accounts typed as customer,
        /// supplier or employee.
        /// </summary>
        public static DataTable Customer_Supplier_EmoloyeeDt { get; set; } = new DataTable();
        public static DataTable ShowHideDt { get; set; } = new DataTable();
        /// <summary>
        /// The initial table is named "product" with namespace "product", and FillTempData replaces
        /// it with the ProductWithBalance result.
        /// </summary>
        public static DataTable ProductDt { get; set; } = new DataTable("product", "product");
        public static DataTable AccountsDt { get; set; } = new DataTable();
        public static DataTable BranchesDt { get; set; } = new DataTable();
        public static DataTable BranchesInfo { get; set; } = new DataTable();



        public static DataTable OrderTmpDt { get; set; } = new DataTable();
        /// <summary>
        /// Stays null until FillTempData finds at least one row in Branches.
        /// </summary>
        public static int? Branch_Id { get; set; }
        public static bool IsSuperUser { get; set; } = false;














        static DataAccessLayer dataAccessLayer = new DataAccessLayer();
        static AsyncDataAccessLayer asyncdataAccessLayer = new AsyncDataAccessLayer();

        static string filespath = Application.StartupPath + "/SettingFile";
        #region functions
        /// <summary>
        /// Because this method is async void, callers cannot await it. Control returns to the
        /// caller at the first await, so every table up to BranchesDt is loaded synchronously
        /// before that. BranchesDt and BranchesInfo may still hold their earlier values when the
        /// caller continues.
        /// </summary>
        public static async void FillTempData()
        {
            Details_Bill_Setting =
          dataAccessLayer.ExecteRader("Select *  from Bill_Setting Where Id='1'", CommandType.Text);

            DriversDt = dataAccessLayer.ExecteRader("select * from Drivers where IsActive =1", CommandType.Text);

            ShippingCompanyDt = dataAccessLayer.ExecteRader("select * from ShippingCompany where IsActive =1", CommandType.Text);

            DeliveryAreaDt = dataAccessLayer.ExecteRader("select * from DeliveryArea where IsActive =1", CommandType.Text);

            // When TypeUser is false, the list is limited to payment accounts linked to the
            // current user through Banks_PaymentUsers. Otherwise all active payment accounts are
            // loaded.
            if (!DataAccessLayer.TypeUser)
            {
                // If the user id is null, the filter matches links for every user. GROUP BY then
                // collapses the duplicate account rows the join produces.
                Banks_PaymentDt = dataAccessLayer.ExecteRader("SELECT        dbo.Banks_Payment.AccountId, dbo.Banks_Payment.BankPymentName\r\nFROM            dbo.Banks_Payment INNER JOIN\r\n                         dbo.Banks_PaymentUsers ON dbo.Banks_Payment.Id = dbo.Banks_PaymentUsers.Banks_PaymentId\r\nwhere  (@UserId IS NULL OR   dbo.Banks_PaymentUsers.UserId = @UserId)\r\nGROUP BY dbo.Banks_Payment.AccountId, dbo.Banks_Payment.BankPymentName",
                      CommandType.Text, dataAccessLayer.Parameter("@UserId", SqlDbType.Int, Properties.Settings.Default.UserID));

            }
            else
            {
                Banks_PaymentDt = dataAccessLayer.ExecteRader("SELECT * from dbo.Banks_Payment where IsAvtive =1", CommandType.Text);

            }

            UsersDt = dataAccessLayer.ExecteRader("select * from Users where Status=1", CommandType.Text);

            CurrencyDt = dataAccessLayer.ExecteRader("FillCurrency", CommandType.StoredProcedure);

            DelegatesDt = dataAccessLayer.ExecteRader("FillDelegates", CommandType.StoredProcedure);

            Customer_Supplier_EmoloyeeDt = dataAccessLayer.ExecteRader("select AccountID,AccountName from [dbo].[Accounts] where TypeAdd= 'Customer' or TypeAdd= 'Supplier' or TypeAdd= 'Employee'", CommandType.Text);
            ProductDt = dataAccessLayer.ExecteRader("ProductWithBalance", CommandType.StoredProcedure);
            
            AccountsDt = dataAccessLayer.ExecteRader("Select *  from Accounts", CommandType.Text);

            // Takes only one branch row and runs the query on a thread-pool thread.
            BranchesDt = await Task.Run(() => dataAccessLayer.ExecteRader("Select top 1 *  from Branches", CommandType.Text));

            if (BranchesDt != null && BranchesDt.Rows.Count != 0)
            {
                // The first column of the first row is used as the current branch id.
                Branch_Id = BranchesDt.Rows[0][0].ToInt();
            }

            // Comes from the remote service, so it is null if the service is unreachable or
            // answers with anything but 200.
            BranchesInfo = await FillDataFromServer("Branches");

        }
        /// <summary>
        /// Returns true only on HTTP 200. Any other status, or any exception such as a bad host or
        /// connection failure, gives false. The call blocks until the request finishes.
        /// </summary>
        public static bool CheckServer()
        {
            try
            {
                var client = new RestClient();
                client.BaseUrl = new Uri("http://" + Properties.Settings.Default.ServiceHost + "/api/Codes/IsServerRun");
                var request = new RestRequest(Method.GET);
                IRestResponse response = client.Execute(request);
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    return true;
                }
                return false;

            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Copies each SqlParameter's name, value and SqlDbType into a paramat entry and posts the
        /// whole model as JSON. ParamSend.paramaerts is never filled. Returns true only on HTTP
        /// 200. A null parameter array throws inside the foreach and is caught, so the result is
        /// false.
        /// </summary>
        public static async Task<bool> BeginAsync(string sql, CommandType sqlCommand, SqlParameter[] sqlParameters)
        {
            try
            {
                papaviewmodel pview = new papaviewmodel();
                pview.param = new ParamSend();
                pview.paramaerts =new List<paramat>();
                foreach (var item in sqlParameters)
                    pview.paramaerts.Add(new paramat { name=item.ParameterName,val=item.Value,type=item.SqlDbType  });
                pview.param.sql = sql;
                pview.param.sCommand = sqlCommand;
                var client = new RestClient();
                client.BaseUrl = new Uri("http://" + Properties.Settings.Default.ServiceHost + "/api/Codes/PostData");
                var request = new RestRequest(Method.POST);
                var objserlized = JsonConvert.SerializeObject(pview);
                request.AddJsonBody(objserlized);
                var response = await client.ExecuteAsync(request);
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    return true;
                }
                return false;

            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// Builds a DataTable filter by string concatenation. For example, product "5" and store
        /// "2" give "ProdecutID=5 and (StoreID=2 or StoreID=0)". The Qty of the first matching row
        /// is returned, so if rows exist for both store 2 and store 0, table order decides which
        /// one wins. No match, or an id that breaks the expression, throws and yields "0".
        /// </summary>
        public static string ItemBalance(string productid, string storid)
        {
            try
            {
                DataRow[] row = ProductDt.Select("ProdecutID=" + productid + " and (StoreID=" + storid + " or StoreID=0)");
                return row.ElementAt(0)["Qty"].ToString();
            }
            catch (Exception)
            {
                return "0";
            }
        }
        /// <summary>
        /// Returns column 0 of the first Accounts row with that AccountID, whatever that column is.
        /// Returns "0" when there is no match or the filter cannot be parsed.
        /// </summary>
        public static string AccountBalance(string accountid)
        {
            try
            {
                DataRow[] row = AccountsDt.Select("AccountID=" + accountid);
                return row.ElementAt(0)[0].ToString();
            }
            catch (Exception)
            {
                return "0";
            }
        }
        /// <summary>
        /// Sends filename as a query parameter and expects a JSON object whose "data" member
        /// deserializes into a DataTable. A non-200 status gives null. A missing "data" member or
        /// unparsable content throws inside the try, which also gives null.
        /// </summary>
        public static async Task<DataTable> FillDataFromServer(string filename)
        {
            try
            {
                var client = new RestClient();
                client.BaseUrl = new Uri("http://" + Properties.Settings.Default.ServiceHost + "/api/Codes/FillData");
                var request = new RestRequest(Method.GET);
                request.AddQueryParameter("filename", filename);
                var response = await client.ExecuteAsync(request);
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    JObject o = JObject.Parse(response.Content);
                    return JsonConvert.DeserializeObject<DataTable>(o["data"].ToString());   
                }
                return null;
            }
            catch (Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// DataColumnCollection.Remove throws ArgumentException if the column does not exist.
        /// </summary>
        public static void Removefield(DataTable dt, string fieldname)
        {
            dt.Columns.Remove(fieldname);
        }

        /// <summary>
        /// Always writes to SettingFile/product.xml, whatever the table is called. The schema is
        /// written so that XmlToDataTable gets the column types back. Adding dt to a new DataSet
        /// throws if dt already belongs to another DataSet.
        /// </summary>
        public static void DataTableToXml(DataTable dt)
        {
            DataSet ds = new DataSet();
            ds.Tables.Add(dt);

            ds.WriteXml(Application.StartupPath + "/SettingFile/product.xml", XmlWriteMode.WriteSchema);

        }
        /// <summary>
        /// Returns null when product.xml contains no table with the given name.
        /// </summary>
        public static DataTable XmlToDataTable(string name)
        {
            DataSet ds = new DataSet();
            ds.ReadXml(Application.StartupPath + "/SettingFile/product.xml");
            return ds.Tables[name];

        }
        #endregion
        #region methods

        /// <summary>
        /// Extracts the target table from a statement that uses single spaces. "insert into
        /// Orders(Id) values" splits to "Orders(Id)" at index 2 and is cut at "(" to give "Orders".
        /// "update Orders set" gives index 1. "delete from Orders where" gives index 2. Any other
        /// statement, including one with leading whitespace, returns "".
        /// </summary>
        public static string ExecuteData(string sql)
        {

            var tbname = "";
            if (sql.ToLower().StartsWith("insert into"))
            {
                tbname = sql.Split(' ')[2].Split('(')[0].Trim();
            }
            else
            if (sql.ToLower().StartsWith("update"))
            {
                tbname = sql.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries)[1];

            }
            else
            if (sql.ToLower().StartsWith("delete"))
            {
                tbname = sql.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries)[2];

            }
            return tbname;
        }
        /// <summary>
        /// Uses the same case-insensitive prefix tests as ExecuteData, so the code ("1" insert, "2"
        /// update, "3" delete, "" otherwise) always agrees with the table name found there.
        /// </summary>
        public static string ProcType(string sql)
        {
            if (sql.ToLower().StartsWith("insert into"))
            {
                return "1";
            }
            else
            if (sql.ToLower().StartsWith("update"))
            {
                return "2";

            }
            else
            if (sql.ToLower().StartsWith("delete"))
            {
                return "3";

            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// Returns only the first row's column, so a composite key yields one of its columns in
        /// unspecified order. A table with no primary key leaves zero rows, and Rows[0] throws.
        /// </summary>
        public static string GetKeys(string tbname)
        {
            DataAccessLayer dataAccessLayer = new DataAccessLayer();
            string sql = @"SELECT
 kcu.COLUMN_NAME   
FROM INFORMATION_SCHEMA.TABLE_CONSTRAINTS AS tc
INNER JOIN INFORMATION_SCHEMA.KEY_COLUMN_USAGE AS kcu
    ON kcu.CONSTRAINT_NAME = tc.CONSTRAINT_NAME
WHERE tc.CONSTRAINT_TYPE = 'PRIMARY KEY'
AND tc.TABLE_NAME = @TableName";
            DataTable dt = dataAccessLayer.ExecteRader(sql, CommandType.Text, dataAccessLayer.Parameter("@TableName", SqlDbType.NVarChar, tbname));
            return dt.Rows[0][0].ToString();
        }
        #endregion
    }
    /// <summary>
    /// Carries the SQL text and command type inside the body that BeginAsync posts.
    /// </summary>
    public class ParamSend
    {
        public string sql { get; set; }
        public List<SqlParameter> paramaerts { get; set; }
        public CommandType sCommand { get; set; }

    }
    /// <summary>
    /// Serializable form of one SqlParameter, holding just its name, type and value.
    /// </summary>
    public class paramat
    {
        public string name { get; set; }
        public SqlDbType type { get; set; }
        public object val { get; set; }
    }
    /// <summary>
    /// Root object serialized as the JSON body of the PostData request.
    /// </summary>
    public  class papaviewmodel
    {
       public  ParamSend param { get; set; }
       public  List<paramat> paramaerts { get; set; }
    }
    /// <summary>
    /// Flat record of order, voucher, customer, product, supplier and employee ids and names. The
    /// table name, key value, transaction type and branch id are all held as strings.
    /// </summary>
    public class DependedcyName
    {
        public int Id { get; set; }
        public long OrderId { get; set; }
        public long VoucherID { get; set; }
        public int CustomerID { get; set; }
        public int AccountID { get; set; }
        public string CustomerName { get; set; }
        public int ProdecutID { get; set; }
        public string ProdecutName { get; set; }
        public int SupplierID { get; set; }
        public string SupplierName { get; set; }
        public int EmployeeID { get; set; }


        public string TableNm { get; set; }
        public string Keyval { get; set; }
        public string TransType { get; set; }
        public string Branch_Id { get; set; }


    }
}
