/*
 * Checks the live-refresh watchers and the start-up script runner, each against a database created
 * new for the test instance. The constructor builds a uniquely named database and points
 * Settings.Default.Connection_String at it, so every DataAccessLayer made afterwards, including
 * those inside ASyncData and LocalAsyncData, works on it. Tests in the same xUnit collection never
 * run in parallel, which keeps that shared setting stable. The watchers react on their own
 * threads, so the tests either poll with WaitFor or pump the UI thread with Pump, and Watch
 * records which thread touched the cache and each invoice form's search list. Each test stops its
 * watchers in a finally block so none outlives it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Control_System.Helper;
using Control_System.Properties;
using TableDependency.SqlClient;
using TableDependency.SqlClient.Base.Enums;
using Xunit;

namespace Control_System.Tests
{
    /// <summary>Live refresh (the table-dependency stand-in, ASyncData), the invoice push to the server (LocalAsyncData) and the start-up database updates, on a new company database.</summary>
    [Collection("Program settings")]
    [Modals.ThreadContext]
    public class SyncTests : IClassFixture<SqlServerFixture>
    {
        /// <summary>
        /// Kept so the push test can create a second database on the same server.
        /// </summary>
        readonly SqlServerFixture server;
        /// <summary>
        /// The connection string of this instance's database. The push test also uses it as a
        /// server that lacks the sync procedure.
        /// </summary>
        readonly string db;

        public SyncTests(SqlServerFixture server)
        {
            this.server = server;
            // xUnit builds a new instance for every test, and the GUID keeps each database name
            // distinct.
            string name = "Sync" + Guid.NewGuid().ToString("N");
            using (var master = new SqlConnection(server.ConnectionString("master")))
                DB.Schema.Create(master, name);
            db = server.ConnectionString(name);
            Settings.Default.Connection_String = db;
        }

        static void Sql(string sql)
        {
            // A new DataAccessLayer on each call picks up whatever connection string the settings
            // hold at that moment.
            new DataAccessLayer().Execute_SQL(sql);
        }

        static void WaitFor(Func<bool> done)
        {
            // Waits at most 100 × 100 ms = 10 seconds and returns silently on timeout, so the
            // assertions that follow report the failure.
            for (int i = 0; i < 100 && !done(); i++) Thread.Sleep(100);
        }

        /// <summary>Runs the UI thread's messages (the handlers' work passed to the main form) until done, or for at most 30 seconds.</summary>
        static void Pump(Func<bool> done)
        {
            for (DateTime until = DateTime.Now.AddSeconds(30); DateTime.Now < until && !done(); Thread.Sleep(20))
                Application.DoEvents();
        }

        static int Count(List<string> seen)
        {
            // Locked because the watcher threads add entries while the test thread reads them.
            lock (seen) return seen.Count;
        }

        /// <summary>Records where the cache and the list of the forms' product search boxes are changed: a form's name, or what ran off the UI thread.</summary>
        static List<string> Watch(Form main, params Form[] bills)
        {
            var seen = new List<string>();
            // The calling thread is taken as the UI thread. An entry made on any other thread gets
            // a suffix, so an exact-list assertion fails if work ran off it.
            Thread ui = Thread.CurrentThread;
            Action<string> add = what => { lock (seen) seen.Add(Thread.CurrentThread == ui ? what : what + " off the UI thread"); };
            foreach (Form bill in bills)
            {
                bill.Owner = main;
                // Searches all child controls; the [0] index throws if the form has no txtSearch
                // control.
                var search = bill.Controls.Find("txtSearch", true)[0];
                // The lb field of the txtSearch control is its drop-down list, and a new
                // DataSource on it marks a reload of the form's products.
                var list = (ListBox)typeof(txtSearch).GetField("lb", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(search);
                list.DataSourceChanged += (s, e) => add(bill.Name);
            }
            // Cache changes made on the UI thread are not recorded, so any "cache" entry can only
            // ever appear with the off-thread suffix.
            StaticData.ProductDt.RowChanged += (s, e) => { if (Thread.CurrentThread != ui) add("cache"); };
            StaticData.ProductDt.RowDeleted += (s, e) => { if (Thread.CurrentThread != ui) add("cache"); };
            return seen;
        }

        [Fact]
        public void Dependency_reports_insert_update_and_delete_with_the_changed_row()
        {
            var seen = new List<Tuple<ChangeType, int, string>>();
            // Watches Prodecuts with old values included and maps each row onto DependedcyName,
            // without the user permission check.
            var dependency = new SqlTableDependency<DependedcyName>(db, "Prodecuts", updateOf: null, mapper: null, filter: null,
                dmlTriggerType: DmlTriggerType.All, includeOldValues: true, executeUserPermissionCheck: false);
            dependency.OnChanged += (s, e) => { lock (seen) seen.Add(Tuple.Create(e.ChangeType, e.Entity.ProdecutID, e.Entity.ProdecutName)); };
            // The two arguments are the library's timeout and watchdog timeout, in seconds.
            dependency.Start(120, 180);
            try
            {
                Sql("insert into Prodecuts (ProdecutID, ProdecutName) values (41, N'قلم')");
                Sql("update Prodecuts set ProdecutName = N'قلم أزرق' where ProdecutID = 41");
                Sql("delete from Prodecuts where ProdecutID = 41");
                // Waits until all three changes have been reported, or for ten seconds.
                WaitFor(() => { lock (seen) return seen.Count >= 3; });
            }
            finally
            {
                dependency.Stop();
            }

            // The delete reports the name set by the update, which shows that it carries the
            // deleted row's last values.
            Assert.Equal(new[]
            {
                Tuple.Create(ChangeType.Insert, 41, "قلم"),
                Tuple.Create(ChangeType.Update, 41, "قلم أزرق"),
                Tuple.Create(ChangeType.Delete, 41, "قلم أزرق"),
            }, seen);
        }

        [Fact]
        public void Update_runs_a_dropped_script_once_and_deletes_it()
        {
            // The path is relative to the current directory. The script holds two batches split by
            // GO, and the second depends on the first.
            Directory.CreateDirectory("Updates");
            string script = Path.Combine("Updates", "sync-" + Guid.NewGuid().ToString("N") + ".sql");
            System.IO.File.WriteAllText(script, "insert into JournalEntritsDetails (VoucherID, AccountID) values (77, 1101)\r\nGO\r\nupdate JournalEntritsDetails set Description = N'تحديث' where VoucherID = 77\r\n");

            UpdateDatabase.Update();
            // The second run finds the file already deleted, so the insert is not repeated;
            // Assert.Single below proves there is no duplicate row.
            UpdateDatabase.Update();

            Assert.False(System.IO.File.Exists(script));
            DataTable dt = new DataAccessLayer().ExecteRader("select Description from JournalEntritsDetails where VoucherID = 77");
            Assert.Equal("تحديث", Assert.Single(dt.AsEnumerable()).Field<string>("Description"));
        }

        /// <summary>The refresh runs on the watcher's thread; the cache is read once it shows each change, or after ten seconds.</summary>
        [Fact]
        public void ASyncData_replaces_a_changed_account_in_the_cache_and_drops_a_deleted_one()
        {
            Func<DataRow[]> rows = () => StaticData.AccountsDt.Select("AccountID=910");
            // The cache is loaded before ASyncData starts so that each change is applied to a
            // known table.
            StaticData.AccountsDt = new DataAccessLayer().ExecteRader("Select *  from Accounts", CommandType.Text);
            var sync = new DAL.ASyncData(new System.Windows.Forms.Form());
            try
            {
                Sql("insert into Accounts (AccountID, AccountName, AccountType, MainType) values (910, N'حساب', 1, 1)");
                WaitFor(() => rows().Length != 0);
                Sql("update Accounts set AccountName = N'حساب جديد' where AccountID = 910");
                WaitFor(() => rows().Any(r => (string)r["AccountName"] == "حساب جديد"));
                // Taken before the delete, this snapshot shows that the update replaced the row
                // rather than adding a second one: exactly one name.
                string[] cached = rows().Select(r => (string)r["AccountName"]).ToArray();
                Sql("delete from Accounts where AccountID = 910");
                WaitFor(() => rows().Length == 0);

                Assert.Equal(new[] { "حساب جديد" }, cached);
                Assert.Empty(rows());
            }
            finally
            {
                sync.stop_tbdepend();
            }
        }

        /// <summary>
        /// An order with one product in two stores, while a sales and a purchase invoice are open: the work is done on the
        /// main form's thread, both forms reload their product lists and the cache keeps the product's balance in each store.
        /// </summary>
        [Fact]
        public void ASyncData_refreshes_the_product_cache_and_every_open_invoice_form_on_the_UI_thread_after_an_order()
        {
            Sql("insert into Prodecuts (ProdecutID, ProdecutName) values (6, N'دفتر')");
            // Product 6 is inserted before the cache is filled, so the order below only changes
            // its balances.
            StaticData.ProductDt = new DataAccessLayer().ExecteRader("ProductWithBalance", CommandType.StoredProcedure);
            var main = new Form();
            main.Show();
            var bills = new Form[] { new PL.BillSales_frm(), new PL.BillBay_frm() };
            List<string> seen = Watch(main, bills);
            var sync = new DAL.ASyncData(main);
            try
            {
                // The details go in before the header, so the header's change finds both lines: 4
                // units in store 1 and 1 unit in store 2.
                Sql("insert into OrderDetails (OrderId, ProdecutID, Quantity, QtyConverter, StoreID) values (600, 6, 4, 4, 1), (600, 6, 1, 1, 2)");
                Sql("insert into Orders (OrderId, BillNumber, OrderType, MyDate, UserAdd) values (600, 1, 1, '2026-01-05', 1)");
                // Stops once each open invoice form has reloaded at least once, or after 30
                // seconds.
                Pump(() => Count(seen) >= bills.Length);
            }
            finally
            {
                sync.stop_tbdepend();
                foreach (Form f in bills) f.Dispose();
                main.Dispose();
            }

            // Exactly these two forms in this order, with no entry marked as off the UI thread.
            lock (seen) Assert.Equal(new[] { "BillSales_frm", "BillBay_frm" }, seen);
            Assert.Equal(new[] { "4", "1" }, new[] { StaticData.ItemBalance("6", "1"), StaticData.ItemBalance("6", "2") });
        }

        /// <summary>
        /// The work is done on the main form's thread; the cache keeps the product's balance in each store, also after the
        /// product is edited; an invoice that cannot reach the server is told to the user.
        /// </summary>
        [Fact]
        public void LocalAsyncData_pushes_a_new_invoice_with_its_lines_and_journal_to_the_server()
        {
            string serverDb = "SyncServer" + Guid.NewGuid().ToString("N");
            using (var master = new SqlConnection(server.ConnectionString("master")))
                DB.Schema.Create(master, serverDb);
            Settings.Default.ServerConnection_String = server.ConnectionString(serverDb);
            var remote = new AsyncDataAccessLayer();
            // Splits the server script on lines holding only GO, in any case, because the server
            // does not accept GO itself; empty pieces are skipped.
            foreach (string batch in Regex.Split(System.IO.File.ReadAllText(Path.Combine("DB", "ServerSync.sql")), @"^\s*GO\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
                if (batch.Trim().Length > 0) remote.Execute_SQL(batch);
            // Product 5 exists on both sides before the invoice refers to it.
            foreach (var dal in new DataAccessLayer[] { new DataAccessLayer(), remote })
                dal.Execute_SQL("insert into Prodecuts (ProdecutID, ProdecutName) values (5, N'قلم')");
            StaticData.ProductDt = new DataAccessLayer().ExecteRader("ProductWithBalance", CommandType.StoredProcedure);
            // Only the first branch row is cached, and the pushed lines must carry its Branch_Id,
            // as the third check below shows.
            StaticData.BranchesDt = new DataAccessLayer().ExecteRader("Select top 1 *  from Branches", CommandType.Text);
            // Lets the failure message run its own message loop inside Pump, which the timer below
            // depends on.
            Modals.UseMessageLoop();
            var main = new Form();
            main.Show();
            var bill = new PL.BillSales_frm();
            List<string> seen = Watch(main, bill);
            var sync = new DAL.LocalAsyncData(main);
            Func<string[]> balances = () => new[] { StaticData.ItemBalance("5", "1"), StaticData.ItemBalance("5", "2") };
            string[] afterInvoice;
            List<string> messages;
            try
            {
                // The header goes in last: its change makes the handler read the whole invoice.
                Sql("insert into JournalEntritsMain (VoucherID, VoucherDate) values (500, '2026-01-05')");
                Sql("insert into JournalEntritsDetails (VoucherID, AccountID, Debit) values (500, 1101, 30)");
                // Lines of 3 and 2 in store 1 and 4 in store 2 give balances of 5 and 4 and a
                // QtyConverter sum of 9 on the server.
                Sql("insert into OrderDetails (OrderId, ProdecutID, Quantity, QtyConverter, StoreID) values (500, 5, 3, 3, 1), (500, 5, 2, 2, 1), (500, 5, 4, 4, 2)");
                Sql("insert into Orders (OrderId, BillNumber, OrderType, MyDate, UserAdd, VoucherID) values (500, 1, 1, '2026-01-05', 1, 500)");
                Pump(() => Count(seen) > 0);
                afterInvoice = balances();
                int reloads = Count(seen);
                // Editing the product triggers another reload, after which the cache must still
                // hold one row per store with the same balances.
                Sql("update Prodecuts set ProdecutName = N'قلم أزرق' where ProdecutID = 5");
                Pump(() => Count(seen) > reloads);
                // A server database without the sync procedure refuses the next invoice.
                Settings.Default.ServerConnection_String = db;
                messages = Modals.Answering(() =>
                {
                    // Inserting invoice 501 makes the watcher try another push to the server that
                    // now refuses it.
                    Sql("insert into Orders (OrderId, BillNumber, OrderType, MyDate, UserAdd, VoucherID) values (501, 2, 1, '2026-01-05', 1, 500)");
                    // The message runs its own loop inside the pump, so a tick there tells that it was shown.
                    bool shown = false;
                    using (var tick = new System.Windows.Forms.Timer { Interval = 50, Enabled = true })
                    {
                        tick.Tick += (s, e) => shown |= Application.OpenForms.Cast<Form>().Any(f => f.Modal && f.Visible);
                        Pump(() => shown);
                    }
                });
            }
            finally
            {
                // Every dependency that LocalAsyncData exposes is stopped so no watcher keeps
                // running against the dropped settings.
                foreach (var d in new[] { sync.Prodecuts_table_dependency, sync.cust_table_dependency, sync.vn_table_dependency, sync.orders_table_dependency, sync.ordersdet_table_dependency })
                    d.Stop();
                bill.Dispose();
                main.Dispose();
            }

            // The checks compare the first returned value as text: one header, quantities summing
            // to 9, no line outside branch 1, and the journal debit of 30.
            Assert.Equal("1", remote.Execute_SQL("select count(*) from Orders where OrderId = 500 and VoucherID = 500"));
            Assert.Equal("9", remote.Execute_SQL("select sum(QtyConverter) from OrderDetails where OrderId = 500"));
            Assert.Equal("0", remote.Execute_SQL("select count(*) from OrderDetails where OrderId = 500 and (Branch_Id is null or Branch_Id <> 1)"));
            Assert.Equal("30", remote.Execute_SQL("select sum(Debit) from JournalEntritsDetails where VoucherID = 500 and exists (select * from JournalEntritsMain where VoucherID = 500)"));
            // The form reloads more than once, so duplicates are collapsed, and no entry may be
            // marked as off the UI thread.
            lock (seen) Assert.Equal(new[] { "BillSales_frm" }, seen.Distinct());
            Assert.Equal(new[] { "5", "4" }, afterInvoice);
            // After the product edit there are still two rows for product 5, one per store.
            Assert.Equal(2, StaticData.ProductDt.Select("ProdecutID=5").Length);
            Assert.Equal(new[] { "5", "4" }, balances());
            // The refused push shows exactly one message to the user.
            Assert.Equal(new[] { "لم تتم المزامنة برجاء اعادة التشفيل او التاكد من الاتصال بالخادم" }, messages);
        }
    }
}
