/*
 * Drives the main window through reflection. Its private OpenForm handler is invoked with a tile
 * whose Tag names a form, and its timer1_Tick handler is run once against a freshly built database
 * so the four dashboard labels can be read. The dashboard test rewrites the program's connection
 * string and StaticData, and the shared "Program settings" collection keeps xUnit from running it
 * in parallel with the other classes in that collection.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Control_System.DB;
using Control_System.Properties;
using Xunit;

namespace Control_System.Tests
{
    /// <summary>The main window: tiles open forms by their Tag, and the dashboard totals.</summary>
    [Collection("Program settings")]
    [Modals.ThreadContext]
    public class FrmMainTests : IClassFixture<SqlServerFixture>
    {
        readonly SqlServerFixture server;
        public FrmMainTests(SqlServerFixture server) { this.server = server; }

        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>
        /// Loads frmMain by name with throwOnError true, so a missing type fails the test at once
        /// instead of yielding null.
        /// </summary>
        static Form NewMain() { return (Form)Activator.CreateInstance(Type.GetType("Control_System.PL.frmMain, Control_System", true)); }

        static object Field(Form main, string name) { return main.GetType().GetField(name, Private).GetValue(main); }

        /// <summary>
        /// Invokes a non-public handler with the given sender and EventArgs.Empty; anything it
        /// throws arrives wrapped in a TargetInvocationException and fails the test.
        /// </summary>
        static void Handler(Form main, string name, object sender) { main.GetType().GetMethod(name, Private).Invoke(main, new[] { sender, EventArgs.Empty }); }

        /// <summary>
        /// Counts live windows by Name, so a second copy of a form shows up as a second match.
        /// </summary>
        static Form[] Open(string name) { return Application.OpenForms.Cast<Form>().Where(f => f.Name == name).ToArray(); }

        [Fact]
        public void A_tile_opens_its_form_once_restores_it_and_ignores_an_absent_name()
        {
            using (Form main = NewMain())
            {
                var tile = new Green.GreenButton { Tag = "SupplierExecl_frm" };
                Handler(main, "OpenForm", tile);
                Form opened = Assert.Single(Open("SupplierExecl_frm"));
                try
                {
                    // Minimizing first lets the second click show that the window is reused and
                    // restored rather than opened again.
                    opened.WindowState = FormWindowState.Minimized;
                    Handler(main, "OpenForm", tile);
                    Assert.Same(opened, Assert.Single(Open("SupplierExecl_frm")));
                    Assert.Equal(FormWindowState.Normal, opened.WindowState);

                    // A Tag naming no form must open nothing and must not throw.
                    int count = Application.OpenForms.Count;
                    Handler(main, "OpenForm", new Green.GreenButton { Tag = "NoSuchForm_frm" });
                    Assert.Equal(count, Application.OpenForms.Count);
                }
                finally { opened.Close(); }
            }
        }

        [Fact]
        public void Dashboard_shows_this_branchs_treasury_bank_sales_and_expenses()
        {
            using (var master = new SqlConnection(server.ConnectionString("master")))
                Schema.Create(master, "MainDashboard");
            // Points the program's saved connection string at the new database before the
            // DataAccessLayer is created.
            Settings.Default.Connection_String = server.ConnectionString("MainDashboard");
            var dal = new DataAccessLayer();
            var day = dal.Parameter("@day", SqlDbType.Date, DateTime.Today.AddDays(-2));
            // Capital into the treasury 1000, salaries paid from it 300, a sale of 400 paid into the bank.
            dal.Execute_SQL("INSERT INTO JournalEntritsMain (VoucherID, VoucherDate, Branch_Id) VALUES (1, @day, 1), (2, @day, 1), (3, @day, 1)", CommandType.Text, day);
            dal.Execute_SQL("INSERT INTO JournalEntritsDetails (VoucherID, AccountID, Debit, Credit) VALUES " +
                "(1, 1101, 1000, 0), (1, 3101, 0, 1000), (2, 5105, 300, 0), (2, 1101, 0, 300), (3, 1102, 400, 0), (3, 4101, 0, 400)");
            dal.Execute_SQL("INSERT INTO Orders (OrderId, BillNumber, OrderType, MyDate, UserAdd, Branch_Id) VALUES (1, 1, 3, @day, 1, 1)", CommandType.Text, day);
            dal.Execute_SQL("INSERT INTO OrderDetails (OrderId, ProdecutID, TotalPrice, NetAfterVat) VALUES (1, 1, 400, 460)");
            // The cached accounts table and branch id are set after the inserts, so they match the
            // rows just written.
            StaticData.AccountsDt = dal.ExecteRader("Select * from Accounts", CommandType.Text);
            StaticData.Branch_Id = 1;

            using (Form main = NewMain())
            {
                Handler(main, "timer1_Tick", Field(main, "timer1"));
                // Treasury 700 is account 1101's debit of 1000 less its credit of 300; bank 400 is
                // 1102's debit; expenses 300 is 5105's debit. Formatting with N2 builds the
                // expected text in the current culture.
                Assert.Equal(700.0.ToString("N2"), ((Label)Field(main, "lbTotalTreaysry")).Text);
                Assert.Equal(400.0.ToString("N2"), ((Label)Field(main, "lbTotalBank")).Text);
                Assert.Equal(400.0.ToString("N2"), ((Label)Field(main, "lbTotalSales")).Text);
                Assert.Equal(300.0.ToString("N2"), ((Label)Field(main, "lbTotalExpenses")).Text);
            }
        }
    }
}
