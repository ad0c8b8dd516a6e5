/*
 * Keeps the in-memory tables StaticData.ProductDt and StaticData.AccountsDt, and the bill forms
 * that show them, in step with changes made in the database. The constructor subscribes a
 * SqlTableDependency to the TransChangesTb table. Each change notification is moved onto
 * MainParentFrm's UI thread, and the changed entity's TableNm then picks a branch. That branch
 * re-reads the affected rows, swaps them into the cached table, and reloads the product search
 * boxes or account combo boxes on the forms that MainParentFrm owns. stop_tbdepend ends the
 * subscription, so it needs the constructor to have subscribed successfully first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Threading.Tasks;
using TableDependency.SqlClient;
using TableDependency.SqlClient.Base.Enums;
using TableDependency.SqlClient.Base.EventArgs;
using System.Data.SqlClient;
using Control_System.Properties;
using Control_System.BL;
using Control_System.PL;
using Control_System.UControle;
using TableDependency.SqlClient.Base;

namespace Control_System.DAL
{
    public class ASyncData 
    {
      
      /// <summary>
      /// These fields are public. Within this class, only orders_table_dependency is given a value,
      /// and that happens in start_Order_table_dependency.
      /// </summary>
      public  SqlTableDependency<DependedcyName> Prodecuts_table_dependency;
      public SqlTableDependency<DependedcyName> cust_table_dependency;
      
      public SqlTableDependency<DependedcyName> vn_table_dependency;
      public SqlTableDependency<DependedcyName> orders_table_dependency;
     public   SqlTableDependency<DependedcyName> ordersdet_table_dependency;
      public SqlTableDependency<DependedcyName> accounts_table_dependency;
    
      /// <summary>
      /// Change handling is marshalled to this form's UI thread. Its OwnedForms are searched by
      /// Name for the sales, purchase and store-transfer bill forms that need reloading.
      /// </summary>
      public Form MainParentFrm { get; set; }
   
     /// <summary>
     /// Precondition: orders_table_dependency must be non-null. If the constructor's subscription
     /// failed before the assignment, this throws. Notifications are stopped before the trigger is
     /// dropped.
     /// </summary>
     public void stop_tbdepend()
     {
         orders_table_dependency.Stop();
         DataAccessLayer dataAccessLayer = new DataAccessLayer();
         // The trigger name is "[dbo].[tr_" followed by the dependency's
         // DataBaseObjectsNamingConvention and "]". The statement runs on a new DataAccessLayer.
         dataAccessLayer.Execute_SQL("DROP TRIGGER " + "[dbo].[tr_" + orders_table_dependency.DataBaseObjectsNamingConvention + "]");
    }
    public ASyncData(Form mdiparent)
        {
            // The form is stored before subscribing, because the change handler uses it to marshal
            // every notification.
            MainParentFrm = mdiparent;
           
            // If the subscription fails, the object is still constructed but receives no
            // notifications.
            if (!start_Order_table_dependency())
                MessageBox.Show("لم تتم المزامنة برجاء اعادة التشفيل او التاكد من الاتصال بالخادم");
        }
        /// <summary>
        /// The method contains no await, so the constructor, including the subscription attempt,
        /// runs synchronously on the caller's thread and the returned task is already complete.
        /// </summary>
        public static async Task<ASyncData> StartAsync(Form mdiparent)
        {
            return new ASyncData(mdiparent);
        }
        /// <summary>
        /// Returns false if the connection or subscription fails; the exception is discarded, and
        /// the constructor tells the user that changes will not be synced.
        /// </summary>
        private bool start_Order_table_dependency()
        {
            bool started;
            try
            {
                // The connection string comes from the application settings. Rows of
                // TransChangesTb map to DependedcyName, whose TableNm, Keyval and AccountID values
                // drive the handler.
                orders_table_dependency = new SqlTableDependency<DependedcyName>
                    (Settings.Default.Connection_String, "TransChangesTb");
                orders_table_dependency.OnChanged += orderdet_table_dependency_Changed;
                // OnError goes to an empty handler, so errors raised after Start produce no action
                // here.
                orders_table_dependency.OnError += Prodecuts_table_dependency_OnError;
                // 120 and 180 are passed as the library's timeout and watchdog-timeout arguments.
                orders_table_dependency.Start(120,180);
                 started = true;
            }
            catch (Exception)
            {
                started = false;
            }
            return started;
        }
        private void Prodecuts_table_dependency_OnError(object sender, ErrorEventArgs e)
        {
        }
        /// <summary>
        /// Raised on the library's background thread; the work is passed to MainParentFrm's UI
        /// thread, where the cached tables are read and the owned forms live. Every exception is
        /// swallowed, so a failed refresh leaves the cache as it was.
        /// </summary>
        private void orderdet_table_dependency_Changed(object sender, RecordChangedEventArgs<DependedcyName> e)
        {
            try
            {
                // When the library's thread calls in, BeginInvoke queues this same call on the UI
                // thread and returns at once. The queued run sees InvokeRequired as false and does
                // the work inside its own try block.
                if (MainParentFrm.InvokeRequired)
                {
                    MainParentFrm.BeginInvoke(new Action(() => orderdet_table_dependency_Changed(sender, e)));
                    return;
                }
                // If sender is not a SqlTableDependency<DependedcyName>, the cast yields null. The
                // next check then throws, and the catch below discards the notification.
                var TableDependency = sender as SqlTableDependency<DependedcyName>;
                var changedEntity = e.Entity;
                DataAccessLayer _cls_Back = new DataAccessLayer();
                AsyncDataAccessLayer BackAsync = new AsyncDataAccessLayer();
                OrdersAsync ordersAsync = new OrdersAsync();
                Order_cls order = new Order_cls();
                DataTable ParameterDetailes = new DataTable();
                DataTable dt_prod = new DataTable();
                DataTable dt_Details = new DataTable();
                DataTable data = new DataTable();
                DataTable productsdt = new DataTable();
                DataRow Row = null;
                object orderdel = 0;
                object billdel = 0;
                object productid = 0;

                if (TableDependency.TableName == "TransChangesTb")
                {
                    FillData_cls FillData = new FillData_cls();
                    // TableNm is lowercased, so "Orders" and "ORDERS" reach the same case. Names
                    // that match no case fall to default and change nothing.
                    switch (e.Entity.TableNm.ToLower())
                    {
                        #region orders

                        // An order change can alter the balances of every product on it, so each
                        // product's rows (one per store) are replaced with fresh ProductWithBalance
                        // rows. If the procedure returns no row, the product simply drops out of the
                        // cache.
                        case "orders":
                            // For this case, Keyval holds the order id.
                            orderdel = e.Entity.Keyval;
                           
                            // One row comes back per order line. A product that appears on two
                            // lines is refreshed twice, and the second pass gives the same cached
                            // rows as the first.
                            dt_Details = _cls_Back.ExecteRader("select * from OrderDetails where OrderId=@OrderId", CommandType.Text, _cls_Back.Parameter("@OrderId", SqlDbType.Int, e.Entity.Keyval));
                            foreach (DataRow item in dt_Details.Rows)
                            {
                                productid = item["ProdecutID"];
                                dt_prod = _cls_Back.ExecteRader("ProductWithBalance", CommandType.StoredProcedure, _cls_Back.Parameter("@productid", SqlDbType.Int, productid));
                                // The filter text uses the integer value, for example productid 42
                                // gives "ProdecutID=42". Select returns an array, so removing rows
                                // while looping is allowed. Removing the old rows before importing
                                // keeps the cache from holding both old and fresh rows.
                                foreach (DataRow old in StaticData.ProductDt.Select("ProdecutID=" + productid.ToInt()))
                                    StaticData.ProductDt.Rows.Remove(old);
                                foreach (DataRow fresh in dt_prod.Rows)
                                {
                                    // ImportRow adds a copy of the row, because a DataRow already
                                    // belonging to dt_prod cannot be added to another table.
                                    StaticData.ProductDt.ImportRow(fresh);
                                }
                            }

                            #region change color of quantity product
                            // The search boxes of every open BillChangeStores_frm, sales and
                            // purchase form are reloaded.
                            if (this.MainParentFrm.OwnedForms.Where(i => i.Name == "BillChangeStores_frm").Count() != 0)
                            {
                                // The foreach casts each form whose Name matches to
                                // BillChangeStores_frm. A form with that name but another type
                                // throws, the catch ends the handler, and later forms are not
                                // reloaded.
                                foreach (BillChangeStores_frm itmChange in this.MainParentFrm.OwnedForms.Where(i => i.Name == "BillChangeStores_frm"))
                                {
                                    // Controls.Find with true also searches nested controls.
                                    // ElementAt(0) throws when no "txtSearch" control exists, and
                                    // the cast throws when the control found is not a txtProduct.
                                    // Either exception is swallowed, leaving the remaining forms
                                    // unreloaded.
                                    txtProduct Search = (txtProduct)itmChange.Controls.Find("txtSearch", true).ElementAt(0);
                                    Search.LoadData();
                                }
                            }
                            if (this.MainParentFrm.OwnedForms.Where(i => i.Name == "BillSales_frm").Count() != 0)
                            {
                                foreach (BillSales_frm itmSales in this.MainParentFrm.OwnedForms.Where(i => i.Name == "BillSales_frm"))
                                {
                                    txtProduct Search = (txtProduct)itmSales.Controls.Find("txtSearch", true).ElementAt(0);
                                    Search.LoadData();
                                }
                            }
                            if (this.MainParentFrm.OwnedForms.Where(i => i.Name == "BillBay_frm").Count() != 0)
                            {
                                foreach (BillBay_frm itmBay in this.MainParentFrm.OwnedForms.Where(i => i.Name == "BillBay_frm"))
                                {
                                    txtProduct Search = (txtProduct)itmBay.Controls.Find("txtSearch", true).ElementAt(0);
                                    Search.LoadData();
                                }
                            }
                            #endregion
                            break;
                        #endregion

                        #region Accounts
                        // For accounts, Keyval is the AccountID. The cached row is dropped and
                        // replaced with the current database row.
                        case "accounts":
                            {
                                orderdel = e.Entity.Keyval;
                                dt_Details = _cls_Back.ExecteRader("select * from Accounts where AccountID=@AccountID", CommandType.Text, _cls_Back.Parameter("@AccountID", SqlDbType.BigInt, e.Entity.Keyval));
                                // SingleOrDefault throws if more than one cached row has this
                                // AccountID, which leaves the cache unchanged. Field<Int64>
                                // requires the AccountID column to hold long values.
                                Row = StaticData.AccountsDt.AsEnumerable().Where(i => i.Field<Int64>("AccountID") == orderdel.ToInt()).SingleOrDefault();
                                if (Row != null)
                                    StaticData.AccountsDt.Rows.Remove(Row);
                                // When the account no longer exists, no row comes back, so it
                                // simply drops out of the cache.
                                if (dt_Details.Rows.Count != 0)
                                {
                                    StaticData.AccountsDt.ImportRow(dt_Details.Rows[0]);
                                }
                            }
                            break;
                        #endregion

                        #region suppliers
                        // Suppliers update the cached account row the same way as the accounts
                        // case, then refill the account combo box on every open sales and purchase
                        // form.
                        case "suppliers":
                            {
                                orderdel = e.Entity.Keyval;
                                dt_Details = _cls_Back.ExecteRader("select * from Accounts where AccountID=@AccountID", CommandType.Text, _cls_Back.Parameter("@AccountID", SqlDbType.BigInt, e.Entity.AccountID));
                                Row = StaticData.AccountsDt.AsEnumerable().Where(i => i.Field<Int64>("AccountID") == orderdel.ToInt()).SingleOrDefault();
                                if (Row != null)
                                    StaticData.AccountsDt.Rows.Remove(Row);
                                if (dt_Details.Rows.Count != 0)
                                {
                                    StaticData.AccountsDt.ImportRow(dt_Details.Rows[0]);
                                }

                                if (this.MainParentFrm.OwnedForms.Where(i => i.Name == "BillSales_frm").Count() != 0)
                                {
                                    foreach (BillSales_frm itm in this.MainParentFrm.OwnedForms.Where(i => i.Name == "BillSales_frm"))
                                    {
                                        // The handler is already on the UI thread at this point.
                                        // The task runs on a pool thread, and Invoke blocks that
                                        // thread until the UI thread performs the fill, which
                                        // cannot happen before this handler returns. An exception
                                        // inside the task stays in the task and does not reach the
                                        // handler's catch.
                                        Task.Factory.StartNew(() =>
                                        {

                                            itm.Invoke(new Action(() =>
                                            {

                                                // Sales forms are refilled with
                                                // Fill_Customer_Supplier_Emoloyee, while purchase
                                                // forms further down use Fill_Supplier. Both target
                                                // the nested "combAccount" control.
                                                FillData.Fill_Customer_Supplier_Emoloyee((CustomeComboBox)itm.Controls.Find("combAccount", true).ElementAt(0), true);
                                            }));
                                        });
                                    }
                                }
                                if (this.MainParentFrm.OwnedForms.Where(i => i.Name == "BillBay_frm").Count() != 0)
                                {
                                    foreach (BillBay_frm itmbay in this.MainParentFrm.OwnedForms.Where(i => i.Name == "BillBay_frm"))
                                    {
                                         
                                       
                                        
                                        Task.Factory.StartNew(() =>
                                        {

                                            itmbay.Invoke(new Action(() =>
                                            {

                                                FillData.Fill_Supplier((CustomeComboBox)itmbay.Controls.Find("combAccount", true).ElementAt(0), true);
                                            }));
                                        });
                                    }
                                }
                            }
                            break;
                        #endregion

                        #region customers

                        // Unlike the accounts and suppliers cases, this branch leaves
                        // StaticData.AccountsDt unchanged and only refills the combo boxes.
                        case "customers":
                            {
                                orderdel = e.Entity.Keyval;
                                dt_Details = _cls_Back.ExecteRader("select * from Accounts where AccountID=@AccountID", CommandType.Text, _cls_Back.Parameter("@AccountID", SqlDbType.BigInt, e.Entity.Keyval));


                                if (this.MainParentFrm.OwnedForms.Where(i => i.Name == "BillSales_frm").Count() != 0)
                                {
                                    foreach (var itm in this.MainParentFrm.OwnedForms.Where(i => i.Name == "BillSales_frm"))
                                    {
                                        Task.Factory.StartNew(() =>
                                        {
                                            itm.Invoke(new Action(() =>
                                            {

                                                FillData.Fill_Customer_Supplier_Emoloyee((CustomeComboBox)itm.Controls.Find("combAccount", true).ElementAt(0), true);
                                            }));
                                        });
                                    }

                                }
                                else if (this.MainParentFrm.OwnedForms.Where(i => i.Name == "BillBay_frm").Count() != 0)
                                {
                                    foreach (var itmbay in this.MainParentFrm.OwnedForms.Where(i => i.Name == "BillBay_frm"))
                                    {


                                        Task.Factory.StartNew(() =>
                                        {

                                            itmbay.Invoke(new Action(() =>
                                            {

                                                FillData.Fill_Supplier((CustomeComboBox)itmbay.Controls.Find("combAccount", true).ElementAt(0), true);
                                            }));
                                        });
                                    }

                                }
                            }
                            break;
                        #endregion

                        #region prodecuts

                        // For products, Keyval is the product id. The product's cached rows are
                        // replaced exactly as in the orders case, then the search boxes of open
                        // sales and purchase forms are reloaded. BillChangeStores_frm forms are
                        // not reloaded here.
                        case "prodecuts":
                            {


                                orderdel = e.Entity.Keyval;
                                productid = orderdel;
                                dt_prod = _cls_Back.ExecteRader("ProductWithBalance", CommandType.StoredProcedure, _cls_Back.Parameter("@productid", SqlDbType.Int, e.Entity.Keyval.ToInt()));
                                foreach (DataRow old in StaticData.ProductDt.Select("ProdecutID=" + productid.ToInt()))
                                    StaticData.ProductDt.Rows.Remove(old);
                                foreach (DataRow fresh in dt_prod.Rows)
                                {
                                    StaticData.ProductDt.ImportRow(fresh);
                                }
                                if (this.MainParentFrm.OwnedForms.Where(i => i.Name == "BillSales_frm").Count() != 0)
                                {
                                    foreach (var itm in this.MainParentFrm.OwnedForms.Where(i => i.Name == "BillSales_frm"))
                                    {
                                        txtProduct Search = (txtProduct)itm.Controls.Find("txtSearch", true).ElementAt(0);

                                        Search.LoadData();
                                    }

                                }
                                if (this.MainParentFrm.OwnedForms.Where(i => i.Name == "BillBay_frm").Count() != 0)
                                {
                                    foreach (var itm in this.MainParentFrm.OwnedForms.Where(i => i.Name == "BillBay_frm"))
                                    {
                                        txtProduct Search = (txtProduct)itm.Controls.Find("txtSearch", true).ElementAt(0);

                                        Search.LoadData();
                                    }

                                }

                            }
                            break;
                        #endregion

                        #region Default

                        // Table names without a case are ignored.
                        default:
                            break;

                            #endregion


                    }
                }
            }
            catch (Exception)
            {
            }

        }
    }  

}
