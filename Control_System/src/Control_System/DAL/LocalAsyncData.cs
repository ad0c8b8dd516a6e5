/*
 * Keeps the application's cached product table and its open sales forms in step with the server by
 * watching database tables through SqlTableDependency. The constructor creates one watcher per
 * table, connects them all to a single handler and starts them. If setup throws, it shows a
 * sync-failure message and asks the application to exit. The handler moves to the main form's UI
 * thread and acts on the table that changed. Product changes refresh StaticData.ProductDt, and new
 * TransChangesTb rows that name an order write or delete that order through OrdersAsync and then
 * reload the stock of that order's products.
 */
using Control_System.PL;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Control_System.DAL
{
    class LocalAsyncData
    {
        #region  Table_dependency

        public TableDependency.SqlClient.SqlTableDependency<DependedcyName> Prodecuts_table_dependency;
        public TableDependency.SqlClient.SqlTableDependency<DependedcyName> cust_table_dependency;
        public TableDependency.SqlClient.SqlTableDependency<DependedcyName> vn_table_dependency;
        public TableDependency.SqlClient.SqlTableDependency<DependedcyName> orders_table_dependency;
        public TableDependency.SqlClient.SqlTableDependency<DependedcyName> ordersdet_table_dependency;
        public TableDependency.SqlClient.SqlTableDependency<DependedcyName> emp_table_dependency;

        #endregion
        /// <summary>
        /// The owning window. The handler runs on this window's thread, and the window's OwnedForms
        /// are searched for BillSales_frm forms to refresh.
        /// </summary>
        public Form MainParentFrm { get; set; }
        /// <summary>
        /// MainParentFrm needs its handle created before any change arrives, because the handler's
        /// InvokeRequired and BeginInvoke calls rely on it.
        /// </summary>
        public LocalAsyncData(Form mdiparent)
        {
            MainParentFrm = mdiparent;
            if (!start_Order_table_dependency())
            {
                MessageBox.Show("لم تتم المزامنة برجاء اعادة التشفيل او التاكد من الاتصال بالخادم");
                // Application.Exit only asks the message loops to close, so the constructor still
                // returns normally afterwards.
                Application.Exit();
            }

        }
        #region Tablee_dependency
        /// <summary>
        /// Returns true once the watchers are started. Any exception while creating, subscribing or
        /// starting them is swallowed, and the caller sees only false.
        /// </summary>
        private bool start_Order_table_dependency()
        {

            try
            {
                // Each watcher uses the stored connection string, fires on inserts, updates and
                // deletes, and includes old values. executeUserPermissionCheck: false turns off
                // the library's permission check at start.
                Prodecuts_table_dependency = new TableDependency.SqlClient.SqlTableDependency<DependedcyName>(Properties.Settings.Default.Connection_String,
                     "Prodecuts", updateOf: null, mapper: null,
                     filter: null, dmlTriggerType: TableDependency.SqlClient.Base.Enums.DmlTriggerType.All,
                     includeOldValues: true, executeUserPermissionCheck: false);
                cust_table_dependency = new TableDependency.SqlClient.SqlTableDependency<DependedcyName>(Properties.Settings.Default.Connection_String,
                    "Customers", updateOf: null, mapper: null,
                    filter: null, dmlTriggerType: TableDependency.SqlClient.Base.Enums.DmlTriggerType.All,
                     includeOldValues: true, executeUserPermissionCheck: false);
                vn_table_dependency = new TableDependency.SqlClient.SqlTableDependency<DependedcyName>(Properties.Settings.Default.Connection_String,
                     "Suppliers", updateOf: null, mapper: null,
                     filter: null, dmlTriggerType: TableDependency.SqlClient.Base.Enums.DmlTriggerType.All,
                     includeOldValues: true, executeUserPermissionCheck: false);
                // Despite its name, this watcher observes TransChangesTb. The handler's order sync
                // is driven by inserts into that table.
                orders_table_dependency = new TableDependency.SqlClient.SqlTableDependency<DependedcyName>(Properties.Settings.Default.Connection_String,
                     "TransChangesTb", updateOf: null, mapper: null,
                     filter: null, dmlTriggerType: TableDependency.SqlClient.Base.Enums.DmlTriggerType.All,
                    includeOldValues: true, executeUserPermissionCheck: false);
                // Despite its name, this watcher observes the Orders table.
                ordersdet_table_dependency = new TableDependency.SqlClient.SqlTableDependency<DependedcyName>(Properties.Settings.Default.Connection_String,
                     "Orders", updateOf: null, mapper: null,
                     filter: null, dmlTriggerType: TableDependency.SqlClient.Base.Enums.DmlTriggerType.All,
                     includeOldValues: true, executeUserPermissionCheck: false);
                emp_table_dependency = new TableDependency.SqlClient.SqlTableDependency<DependedcyName>(Properties.Settings.Default.Connection_String,
                    "Employees", updateOf: null, mapper: null,
                    filter: null, dmlTriggerType: TableDependency.SqlClient.Base.Enums.DmlTriggerType.All,
                    includeOldValues: true, executeUserPermissionCheck: false);


                // All the watchers share one handler, which tells them apart by the sender's
                // TableName.
                Prodecuts_table_dependency.OnChanged += orderdet_table_dependency_Changed;
                cust_table_dependency.OnChanged += orderdet_table_dependency_Changed;
                vn_table_dependency.OnChanged += orderdet_table_dependency_Changed;
                orders_table_dependency.OnChanged += orderdet_table_dependency_Changed;
                ordersdet_table_dependency.OnChanged += orderdet_table_dependency_Changed;
                emp_table_dependency.OnChanged += orderdet_table_dependency_Changed;

                // The two arguments are the library's timeout and watchdog timeout, in seconds.
                Prodecuts_table_dependency.Start(120, 180);
                cust_table_dependency.Start(120, 180);
                vn_table_dependency.Start(120, 180);
                ordersdet_table_dependency.Start(120, 180);
                orders_table_dependency.Start(120, 180);
                return true;
            }
            catch (Exception)
            {
                // A failure here leaves any watchers created or started before it in place.
                return false;
            }
        }
       /// <summary>
       /// Raised on the watcher's worker thread; the work is passed to MainParentFrm's UI thread,
       /// where the cached tables are read and the owned forms live. This is async void, so nothing
       /// awaits it and a thrown exception would surface on the UI context. The outer catch absorbs
       /// every failure and tells the user that the change was not synced.
       /// </summary>
       async void orderdet_table_dependency_Changed(object sender, TableDependency.SqlClient.Base.EventArgs.RecordChangedEventArgs<DependedcyName> e)
        {
            try
            {
                // A call on the watcher's thread is posted again to the UI thread with the same
                // arguments, and this call returns. The posted call finds InvokeRequired false and
                // does the work.
                if (MainParentFrm.InvokeRequired)
                {
                    MainParentFrm.BeginInvoke(new Action(() => orderdet_table_dependency_Changed(sender, e)));
                    return;
                }
                // The sender is the watcher that fired, and its TableName chooses the branch
                // below.
                var targettb = sender as TableDependency.SqlClient.SqlTableDependency<DependedcyName>;
                var changedEntity = e.Entity;
                DataAccessLayer dataAccessLayer = new DataAccessLayer();
                AsyncDataAccessLayer asyncdataAccessLayer = new AsyncDataAccessLayer();
                BL.OrdersAsync ordersAsync = new BL.OrdersAsync();
                BL.Order_cls orderscls = new BL.Order_cls();
                DataTable dt = new DataTable();
                DataTable dttmporder = new DataTable();
                DataTable dttmporderdet = new DataTable();
                DataTable dttmpjournalmain = new DataTable();
                DataTable dttmpjournaldet = new DataTable();
                object keyord = 0, key = 0, journalnum=0;
                StringWriter writer = new StringWriter();
                if (targettb.TableName == "Prodecuts")
                {
                    switch (e.ChangeType)
                    {
                        case TableDependency.SqlClient.Base.Enums.ChangeType.Insert:
                            // ProductWithBalance runs on a worker thread. After the await, the
                            // code resumes on the UI thread, where ProductDt and the forms are
                            // touched.
                            dt =await Task.Run(()=> asyncdataAccessLayer.ExecteRader("ProductWithBalance",CommandType.StoredProcedure,
                                asyncdataAccessLayer.Parameter("@productid",SqlDbType.Int,e.Entity.ProdecutID)));
                            // Only the first returned row is imported. If the result is empty,
                            // Rows[0] throws and the outer catch reports it.
                            StaticData.ProductDt.ImportRow(dt.Rows[0]);
                            // Each open sales form has its txtSearch control found by name
                            // anywhere in its control tree and reloaded, so it reads the new
                            // cache. If the control is missing, ElementAt throws.
                            if (MainParentFrm.OwnedForms.Where(i => i.Name == "BillSales_frm").Count() != 0)
                            {
                                foreach (BillSales_frm frm in MainParentFrm.OwnedForms.Where(i => i.Name == "BillSales_frm"))
                                {
                                    UControle.txtProduct search = (UControle.txtProduct)frm.Controls.Find("txtSearch", true).ElementAt(0);
                                    search.LoadData();
                                }
                            }
                            break;
                        case TableDependency.SqlClient.Base.Enums.ChangeType.Update:
                            // The product's cached rows (one per store) are replaced by the fresh ones.
                            dt = await Task.Run(() => asyncdataAccessLayer.ExecteRader("ProductWithBalance", CommandType.StoredProcedure,
                                asyncdataAccessLayer.Parameter("@productid", SqlDbType.Int, e.Entity.ProdecutID)));
                            // Select returns an array, so removing rows from ProductDt while
                            // looping over that array is allowed. The id is an int, so the filter
                            // is a plain numeric comparison.
                            foreach (DataRow old in StaticData.ProductDt.Select("ProdecutID=" + e.Entity.ProdecutID)) StaticData.ProductDt.Rows.Remove(old);
                            foreach (DataRow row in dt.Rows) StaticData.ProductDt.ImportRow(row);
                            if (MainParentFrm.OwnedForms.Where(i => i.Name == "BillSales_frm").Count() != 0)
                            {
                                foreach (BillSales_frm frm in MainParentFrm.OwnedForms.Where(i => i.Name == "BillSales_frm"))
                                {
                                    UControle.txtProduct search = (UControle.txtProduct)frm.Controls.Find("txtSearch", true).ElementAt(0);
                                    search.LoadData();
                                }
                            }
                            break;
                        case TableDependency.SqlClient.Base.Enums.ChangeType.Delete:
                            // Every cached row of the product goes, one per store.
                            key = e.Entity.ProdecutID;
                            // Unlike insert and update, a delete does not reload the open sales
                            // forms.
                            foreach (DataRow old in StaticData.ProductDt.Select("ProdecutID=" + key.ToInt())) StaticData.ProductDt.Rows.Remove(old);
                            break;
                    }
                  
                }
                else if (targettb.TableName == "TransChangesTb" )
                {
                    switch (e.ChangeType)
                    {
                        case TableDependency.SqlClient.Base.Enums.ChangeType.Insert:
                            // Only a TableNm of "orders", in any letter case, is acted on. Every
                            // other name falls to default and does nothing.
                            switch (e.Entity.TableNm.ToLower())
                            {
                                case "orders" :
                                    keyord = e.Entity.Keyval;
                                    // The order and its lines are read before the branch on
                                    // TransType. This way the line list is still there for the
                                    // stock reload below, even when the order is deleted.
                                    dttmporder = orderscls.Details_Orders(keyord.ToInt());
                                    dttmporderdet = orderscls.Details_Orders_det(keyord.ToInt());

                                    #region if transtype==delete
                                    // TransType "3" leads to Delete_Orders. Every other value
                                    // takes the write path.
                                    if (e.Entity.TransType == "3")
                                    {
                                        keyord = e.Entity.Keyval;
                                        await Task.Run(() => ordersAsync.Delete_Orders(keyord.ToInt()));
                                    }
                                    #endregion
                                    #region if transtype==update or insert
                                    else
                                    {
                                        keyord = e.Entity.Keyval;


                                        // Nothing is written when the order is not found. The
                                        // stock reload below then has no lines to loop over
                                        // either.
                                        if (dttmporder.Rows.Count != 0)
                                        {
                                            // The order's VoucherID links it to its journal header
                                            // and journal lines, which are read next.
                                            journalnum = dttmporder.Rows[0]["VoucherID"];
                                            dttmpjournalmain = orderscls.journal_main(journalnum.ToLong());
                                            dttmpjournaldet = orderscls.journal_det(journalnum.ToLong());
                                            // Branch_Id is added to the order, order detail and
                                            // journal header tables, and set from the first cached
                                            // branch or left null when none is cached, on the header
                                            // rows and every detail row. The journal detail table is
                                            // sent as it is.
                                            dttmporder.Columns.Add("Branch_Id");
                                            dttmporderdet.Columns.Add("Branch_Id");
                                            dttmpjournalmain.Columns.Add("Branch_Id");
                                            // Rows[0] of the journal header table is assumed. A
                                            // voucher with no header row throws here, and the
                                            // outer catch reports it.
                                            dttmporder.Rows[0]["Branch_Id"] = dttmpjournalmain.Rows[0]["Branch_Id"] = StaticData.BranchesDt.Rows.Count != 0 ? StaticData.BranchesDt.Rows[0]["Id"] : DBNull.Value;
                                            foreach (DataRow row in dttmporderdet.Rows) row["Branch_Id"] = dttmporder.Rows[0]["Branch_Id"];
                                            // All four tables go to the insertorder procedure in a
                                            // single call on a worker thread.
                                            await Task.Run(() => ordersAsync.Insert_Orders(dttmporder, dttmporderdet, dttmpjournalmain, dttmpjournaldet));
                                        }
                                    }
                                    #endregion
                                    ///update prodecuts balance in table and static data
                                    foreach (DataRow item in dttmporderdet.Rows)
                                    {
                                        // The product id is an int and is interpolated as digits.
                                        // The left join keeps a product that has no order lines,
                                        // so it returns one row with Qty 0 from ISNULL and a null
                                        // StoreID.
                                        string query = $@"SELECT    ISNULL( sum(QtyConverter),0) Qty, OrderDetails.StoreID StoreID,   Prodecuts.ProdecutID, Prodecuts.ProdecutName, Prodecuts.FiestUnit, Prodecuts.FiestUnitOperating, Prodecuts.FiestUnitFactor, Prodecuts.FiestUnitBarcode, Prodecuts.FiestUnitPrice1, Prodecuts.FiestUnitPrice2, 
                         Prodecuts.FiestUnitPrice3, Prodecuts.Vat, Prodecuts.VatType FROM Prodecuts left JOIN
                         OrderDetails ON Prodecuts.ProdecutID = OrderDetails.ProdecutID
                            where Prodecuts.ProdecutID ={item["ProdecutID"].ToInt()}
						 group by Prodecuts.ProdecutID, Prodecuts.ProdecutName, Prodecuts.FiestUnit, Prodecuts.FiestUnitOperating, Prodecuts.FiestUnitFactor, Prodecuts.FiestUnitBarcode, Prodecuts.FiestUnitPrice1, Prodecuts.FiestUnitPrice2, 
                         Prodecuts.FiestUnitPrice3, Prodecuts.Vat, Prodecuts.VatType,ProdecutType,StoreID ";
                                        // The query groups by store, so a product held in several
                                        // stores returns several rows, and all of them replace the
                                        // product's cached rows. For example, 5 units in store 1 and
                                        // 3 in store 2 leave two cached rows, 5 and 3.
                                        dt = await Task.Run(() => asyncdataAccessLayer.ExecteRader(query, CommandType.Text, new SqlParameter[] { }));
                                        foreach (DataRow old in StaticData.ProductDt.Select("ProdecutID=" + item["ProdecutID"].ToInt())) StaticData.ProductDt.Rows.Remove(old);
                                        foreach (DataRow row in dt.Rows) StaticData.ProductDt.ImportRow(row);
                                    }
                                    // The sales forms are reloaded once, after every line's
                                    // product has been refreshed.
                                    if (MainParentFrm.OwnedForms.Where(i => i.Name == "BillSales_frm").Count() != 0)
                                    {
                                        foreach (BillSales_frm frm in MainParentFrm.OwnedForms.Where(i => i.Name == "BillSales_frm"))
                                        {
                                            UControle.txtProduct search = (UControle.txtProduct)frm.Controls.Find("txtSearch", true).ElementAt(0);
                                            search.LoadData();
                                        }
                                    }
                                    break;
                                
                                    default: break;
                            }

                            break;
                        // Updates and deletes of TransChangesTb rows are ignored. Only inserts are
                        // acted on.
                        case TableDependency.SqlClient.Base.Enums.ChangeType.Update:
                            break;
                        case TableDependency.SqlClient.Base.Enums.ChangeType.Delete:
                            break;
                    }

                   
                   
                }
                else if (targettb.TableName == "Orders")
                {
               
                }
                
               
            }
            catch (Exception ex)
            {
                // Every failure in any branch ends here with the same message and no retry. Cache
                // rows removed or imported before the failure stay as they are.
                MessageBox.Show("لم تتم المزامنة برجاء اعادة التشفيل او التاكد من الاتصال بالخادم");
            }
        }
        #endregion
    }
}
