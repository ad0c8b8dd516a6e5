/*
 * Runs one job of each business class against a new company database per test. Each test inserts
 * rows with plain SQL and checks what the class's methods return or leave in the tables. The
 * constructor sets the branch and user to 1 together with TypeUser and the user setting, and
 * Dispose restores only the branch and user, because StaticData and Info are static state that
 * other test classes share. The Order, Line, Voucher and Entry helpers fill every column with
 * fixed defaults, so each test names only the values its sums depend on, and the asserts hold
 * worked totals of those values.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Control_System;
using Control_System.BL;
using Control_System.BL.Account;
using Control_System.Employee.BL;
using Control_System.PL.IncomExpenses;
using Control_System.Tests;
using Xunit;
using static System.FormattableString;

/// <summary>
/// The business classes no screen of the first commit calls, one job each through the class as written,
/// on a company database made from DB/Schema.sql (branch 1, user 1 the admin, store 1001, cash 1101, bank 1102).
/// </summary>
[Modals.ThreadContext]
public class BusinessJobsTests : IClassFixture<SqlServerFixture>, IDisposable
{
    static readonly DateTime Jan1 = new DateTime(2024, 1, 1), Jan31 = new DateTime(2024, 1, 31);
    // The branch and user the tests change, put back for the other test classes.
    readonly int? branch = StaticData.Branch_Id;
    readonly int user = Info.UserId;

    /// <summary>
    /// xUnit makes a new instance per test, so every test starts from this state.
    /// </summary>
    public BusinessJobsTests(SqlServerFixture server)
    {
        server.NewCompany();
        StaticData.Branch_Id = 1;
        DataAccessLayer.TypeUser = true;
        Control_System.Properties.Settings.Default.UserID = 1;
        Info.UserId = 1;
    }

    /// <summary>
    /// Tests that move StaticData.Branch_Id to 2 or null rely on this restore.
    /// </summary>
    public void Dispose() { StaticData.Branch_Id = branch; Info.UserId = user; }

    static void Sql(string sql) { new DataAccessLayer().Execute_SQL(sql); }
    static double D(object o) { return Convert.ToDouble(o); }
    /// <summary>
    /// Converts each cell to T with Convert.ChangeType, in row order; a DBNull cell throws.
    /// </summary>
    static T[] Col<T>(DataTable dt, string c) { return dt.AsEnumerable().Select(r => (T)Convert.ChangeType(r[c], typeof(T))).ToArray(); }
    static double V(DataTable dt, string c) { return D(dt.Rows[0][c]); }
    /// <summary>
    /// Single throws unless the table has exactly one row, so every use also checks the row count.
    /// </summary>
    static DataRow One(DataTable dt) { return dt.Rows.Cast<DataRow>().Single(); }

    /// <summary>
    /// Every order is paid from cash 1101 and numbered by its id. Invariant writes doubles such as
    /// 250.5 with a point whatever the culture, since the text goes straight into SQL.
    /// </summary>
    static void Order(long id, int type, string date, double total = 0, double net = 0, int branch = 1, int user = 1)
    {
        Sql(Invariant($"insert into Orders(OrderId,BillNumber,OrderType,MyDate,AccountId,TotalInvoice,NetInvoice,UserAdd,Branch_Id) values ({id},{id},{type},'{date}',1101,{total},{net},{user},{branch})"));
    }

    // A line of product 1 in store 1001; net is also its TotalPrice, TotalAfterDiscount and TotalInvoice.
    static void Line(long order, double qty, double net, double cost = 0, double profit = 0, double rate = 1, string costCenter = "NULL")
    {
        // Vat is 15% of net, so a line of 100 carries 15. costCenter is pasted in as it stands:
        // the default "NULL" becomes SQL NULL, and a number stays unquoted.
        Sql(Invariant($"insert into OrderDetails(OrderId,ProdecutID,Quantity,QtyConverter,TotalPrice,TotalAfterDiscount,NetAfterVat,TotalBayPrice,Profits,StoreID,CurrencyRate,CostCenterId,TotalInvoice,Vat) values ({order},1,{qty},{qty},{net},{net},{net},{cost},{profit},1001,{rate},{costCenter},{net},{net * 0.15})"));
    }

    static void Voucher(long id, string date, string type = "x", int branch = 1)
    {
        // Only ints and a type name go into this text, so no Invariant is needed; the voucher code
        // is the id as text.
        Sql($"insert into JournalEntritsMain(VoucherID,VoucherCode,VoucherType,VoucherDate,UserId,Branch_Id) values ({id},N'{id}',N'{type}','{date}',1,{branch})");
    }

    static void Entry(long voucher, long account, double debit, double credit, double rate = 1, int tax = 0)
    {
        // The reports multiply amounts by rate; tax 1 flags the line for the VAT report.
        Sql(Invariant($"insert into JournalEntritsDetails(VoucherID,AccountID,Debit,Credit,CurrencyRate,AddToTax) values ({voucher},{account},{debit},{credit},{rate},{tax})"));
    }

    /// <summary>
    /// Product 1 is in category 7, the category the groups check filters on.
    /// </summary>
    static void Product() { Sql("insert into Prodecuts(ProdecutID,ProdecutName,CategoryID,AlertExpirationDate) values (1,N'قلم',7,10)"); }
    static void Employees() { Sql("insert into Employees(EmployeeID,EmployeeName) values (1,N'أحمد'),(2,N'سالم')"); }
    static void User2() { Sql("insert into Users(ID,EmpName,UserName,Password) values (2,N'محاسب',N'b',N'1')"); }

    [Fact]
    public void Cost_center_invoice_report_rolls_up_children_in_the_branch()
    {
        var cls = new CostCenter_cls();
        // Center 2 is placed under 1, while 3 is top-level like 1.
        cls.Insert_CostCenters("1", "الإدارة", "", "0", "1", true);
        cls.Insert_CostCenters("2", "المعرض", "", "1", "2", true);
        cls.Insert_CostCenters("3", "المستودع", "", "0", "1", true);
        cls.Insert_CostCenterGroup("1", "2", "100");
        Product();
        Order(1, 3, "2024-01-10");
        Line(1, 2, 50, rate: 2, costCenter: "2");
        Line(1, 1, 70, costCenter: "3");
        Order(2, 3, "2024-01-10", branch: 2);
        Line(2, 1, 90, costCenter: "1");

        // Under center 1, only its child 2 has lines in branch 1: 50 at rate 2 gives 100. Center 3
        // is not under 1, and the 90 booked on center 1 is in branch 2, so exactly one row comes
        // back.
        DataRow row = One(cls.Rpt_CostCenterDetailsProduct(Jan1, Jan31, "1", null));
        Assert.Equal("المعرض", row["CostCenterName"]);
        Assert.Equal(100.0, D(row["TotalPrice"]));
    }

    [Fact]
    public void Store_users_are_linked_listed_and_cleared()
    {
        var cls = new Store_cls();
        User2();
        cls.Insert_StoreUsers(1001, 2);
        // Users 1 and 2 are listed, so the seed already links user 1 to store 1001.
        Assert.Equal(new[] { 1, 2 }, Col<int>(cls.Details_StoreUsers(1001), "UserID").OrderBy(x => x));
        Assert.Contains("محاسب", Col<string>(cls.Details_StoreUsers(1001), "EmpName"));
        Assert.Equal("المخزن الرئيسي", One(cls.Search_StoreUsers(2))["StoreName"]);
        Sql("insert into Store_Prodecut(StoreID,ProdecutID) values (1001,1)");
        Assert.Single(cls.Details_Store_Prodecut("1001").Rows);

        // The delete clears every user of the store, seeded user 1 included, so a search by user 1
        // then finds nothing.
        cls.Delete_StoreUsers(1001);
        Assert.Empty(cls.Details_StoreUsers(1001).Rows);
        Assert.Empty(cls.Search_StoreUsers(1).Rows);
    }

    [Fact]
    public void Payroll_report_lines_stay_under_their_header()
    {
        Employees();
        var cls = new EmployeeSalaryReport_cls();
        string id = cls.MaxID_EmployeeSalaryReportMain();
        cls.Insert_EmployeeSalaryReportMain(id, Jan1, Jan31, 2, 5500, "", 1);
        // Lines net 3100 and 2400 under the header built from the next id.
        cls.Insert_EmployeeSalaryReport(id, Jan1, Jan31, 1, 3000, 200, 100, 0, 0, 0, 3100, 0);
        cls.Insert_EmployeeSalaryReport(id, Jan1, Jan31, 2, 2500, 0, 100, 0, 0, 0, 2400, 0);
        DataTable lines = cls.Details_EmployeeSalaryReport(id);
        Assert.Equal(new[] { "أحمد", "سالم" }, Col<string>(lines, "EmployeeName"));

        // Changing the second line's net from 2400 to 2600 gives 3100 + 2600 = 5700.
        cls.Update_EmployeeSalaryReport(lines.Rows[1]["Id"].ToString(), 2500, 200, 100, 0, 0, 0, 2600, 0);
        Assert.Equal(5700, Col<double>(cls.Details_EmployeeSalaryReport(id), "NetSalary").Sum());
        Assert.Single(cls.SearchEmployeeSalaryReportMain(Jan1, Jan31, "").Rows);
        Assert.Empty(cls.SearchEmployeeSalaryReportMain(Jan31.AddDays(1), Jan31.AddDays(9), "").Rows);

        // The lines are removed by their header id before the header itself.
        cls.Delete_EmployeeSalaryReportWithMainId(id);
        cls.Delete_EmployeeSalaryReportMain(id);
        Assert.Empty(cls.Details_EmployeeSalaryReport(id).Rows);
        Assert.Empty(cls.Details_EmployeeSalaryReportMain(id).Rows);
    }

    [Fact]
    public void Overtime_batch_lists_its_lines_by_employee()
    {
        Employees();
        var cls = new EmployeeOverTime_cls();
        string id = cls.MaxID_EmployeeOverTimeMain();
        cls.Insert_EmployeeOverTimeMain(id, Jan1, "150", false);
        cls.Insert_EmployeeOverTime(id, Jan1, "2", "3", "50", "150", "", false);
        // This line belongs to batch 9, which was never made, so the new batch's details still
        // hold only employee 2's line.
        cls.Insert_EmployeeOverTime("9", Jan1, "1", "1", "50", "50", "", false);
        Assert.Equal("سالم", One(cls.Details_EmployeeOverTime(id))["EmployeeName"]);

        cls.Update_EmployeeOverTimeMain(id, Jan1, "150", true);
        Assert.True((bool)cls.Details_EmployeeOverTimeMain(id).Rows[0]["AddedToSalary"]);
        Assert.Single(cls.SearchEmployeeOverTimeMain("", Jan1, Jan31).Rows);

        cls.Delete_EmployeeOverTime(id);
        // With both deleted no batch is left, so the list of all batches is empty.
        cls.Delete_EmployeeOverTimeMain(id);
        Assert.Empty(cls.Details_EmployeeOverTime(id).Rows);
        Assert.Empty(cls.SearchEmployeeOverTimeMainAll().Rows);
    }

    [Fact]
    public void Employee_groups_are_kept_in_order()
    {
        var cls = new Employee_Group_cls();
        // Each insert takes its id from MaxID at that moment, giving 1 and then 2; the update then
        // moves group 1 to 07:00–15:00.
        cls.Insert_EmployeesGroup(cls.MaxID_EmployeeGroups(), "صباحية", "", "1", "", "08:00", "16:00");
        cls.Insert_EmployeesGroup(cls.MaxID_EmployeeGroups(), "مسائية", "", "2", "", "16:00", "23:00");
        cls.Update_EmployeesGroup("1", "صباحية", "", "1", "", "07:00", "15:00");

        Assert.Equal(new[] { "صباحية", "مسائية" }, Col<string>(cls.AllDetails_EmployeesGroup(), "Name"));
        Assert.Equal("07:00", cls.Details_EmployeesGroup("1").Rows[0]["TimeAttendance"]);
        Assert.Single(cls.NameSearch_EmployeesGroup("مسائية").Rows);
        cls.Delete_EmployeesGroup("2");
        Assert.Empty(cls.NameSearch_EmployeesGroup("مسائية").Rows);
    }

    [Fact]
    public void Sales_targets_are_read_by_day_period_and_employee()
    {
        Employees();
        var cls = new NetSalesEmployeeTarget_cls();
        DateTime jan2 = Jan1.AddDays(1);
        cls.Insert_NetSalesEmployeeTarget(Jan1, 1, 1000, 100, 900, 500, 400, 40, 0, 0, 40, 1);
        cls.Insert_NetSalesEmployeeTarget(jan2, 1, 600, 0, 600, 500, 100, 10, 0, 0, 10, 1);
        cls.Insert_NetSalesEmployeeTarget(jan2, 2, 800, 0, 800, 500, 300, 30, 0, 0, 30, 1);

        Assert.Equal(2, cls.GetWithDate(null, jan2).Rows.Count);
        // NetSales of the three rows: 900 + 600 + 800 = 2300.
        Assert.Equal(2300, Col<double>(cls.GetWithDate(Jan1, jan2), "NetSales").Sum());
        DataRow row = One(cls.GetId(jan2, "2"));
        // The due amount passed is 30 + 20 = 50, and it reads back unchanged.
        cls.Update_NetSalesEmployeeTarget((int)row["Id"], jan2, 2, 800, 0, 800, 500, 300, 30, 20, 0, 50, 1);
        Assert.Equal(50.0, V(cls.GetId(jan2, "2"), "TotalAmountDue"));
    }

    [Fact]
    public void Opening_entries_are_marked_by_voucher()
    {
        var cls = new JournalEntritsFirst_cls();
        cls.Insert_JournalEntritsFirst("5");
        cls.Insert_JournalEntritsFirst("6");
        // Deleting voucher 5's mark leaves only voucher 6.
        cls.Delete_JournalEntritsFirst("5");
        Assert.Equal(new[] { 6L }, Col<long>(cls.Search_JournalEntritsFirst(), "VoucherID"));
    }

    [Fact]
    public void Opening_stock_lines_name_product_and_store()
    {
        Product();
        var cls = new Prodecut_Firest_cls();
        string id = cls.MaxID_Firist_Main();
        cls.InsertFirist_Main(id, Jan1, "", "75", 1);
        // One line of 5 at 15 = 75 in store 1001, matching the header total.
        cls.InsertFirist_Details(id, "1", "حبة", "1", "1", "5", "15", "75", "1001", false);

        DataRow line = One(cls.Details_Firist_Details(id));
        Assert.Equal("قلم", line["ProdecutName"]);
        Assert.Equal("المخزن الرئيسي", line["StoreName"]);
        // All three keys must match: the same product and store with 12 in place of 1 finds
        // nothing.
        Assert.Single(cls.Search_Firist_Details("1", "1", "1001").Rows);
        Assert.Empty(cls.Search_Firist_Details("1", "12", "1001").Rows);

        Assert.Equal(75.0, D(One(cls.Details_Firist_Main())["TotalInvoice"]));
        cls.DeleteFirist_Details(id);
        cls.DeleteFirist_Main(id);
        Assert.Empty(cls.Details_Firist_Details(id).Rows);
        Assert.Empty(cls.Details_Firist_Main(id).Rows);
    }

    [Fact]
    public void Notifications_of_repairs_balances_and_expiry()
    {
        Sql("insert into Accounts(AccountID,AccountName,MainAccountID) values (110301,N'علي',1103),(110302,N'منى',1103)");
        // Customer 1 has a limit of 500; customer 2's limit is empty.
        Sql("insert into Customers(CustomerID,CustomerName,Phone,AccountId,Maximum) values (1,N'علي',N'050',110301,N'500'),(2,N'منى',N'055',110302,N'')");
        Sql("insert into DamagedType(DamagedTypeID,DamagedTypeName) values (1,N'شاشة')");
        Sql("insert into Maintenance(MaintenanceID,UserID,CustomerID,DamagedTypeID,DeviceTypeID,DeviceStatus) values (1,1,1,1,N'جوال',1),(2,1,2,1,N'جوال',4),(3,1,1,1,N'جوال',2)");
        var cls = new Notif_cls();
        // The repairs of status 1 and 4 are listed and the one of status 2 is not; the name filter
        // keeps only customer 2's.
        Assert.Equal(new[] { 1L, 2L }, Col<long>(cls.Rpt_Maintenance(""), "MaintenanceID").OrderBy(x => x));
        Assert.Equal(new[] { 2L }, Col<long>(cls.Rpt_Maintenance("منى"), "MaintenanceID"));
        Assert.Equal("1", cls.Count_Maintenance());

        Voucher(1, "2024-01-01");
        Entry(1, 110301, 300, 0, 2);
        Entry(1, 110301, 0, 50);
        Entry(1, 110302, 900, 0);
        // Customer 1 owes 300 × 2 − 50 = 550, over its 500 limit, and is the only row. Customer 2
        // owes 900 but, with an empty limit, is not listed.
        Assert.Equal(550.0, D(One(cls.Count_CustomerMaxBalency())["Balency"]));

        Product();
        Order(1, 1, "2024-01-01");
        Line(1, 5, 50);
        // Gives the five units bought on order 1 an expiry date, so the expiry check has them to
        // count.
        Sql("update OrderDetails set ExpirationDate='2024-06-01'");
        Assert.Equal(5, Convert.ToInt32(One(cls.Count_ExpirationDate(0, "1", DateTime.Today.AddDays(5)))["Quentity"]));
        Assert.Empty(cls.Count_ExpirationDate(0, "1", DateTime.Today.AddDays(30)).Rows);
    }

    [Fact]
    public void History_is_searched_by_period_user_and_type()
    {
        User2();
        var cls = new Histories_cls();
        cls.Add(HistoryType.SaveNew, "فاتورة", "7", "", FormType.bill);
        // The second entry belongs to user 2, as the history takes its user from Info.UserId.
        Info.UserId = 2;
        cls.Add(HistoryType.Delete, "فاتورة", "8", "حذف الفاتورة", FormType.bill);

        DateTime today = DateTime.Today, tomorrow = today.AddDays(1);
        Assert.Equal(2, cls.Search(today, tomorrow, null, null).Rows.Count);
        // An end date equal to the start still finds today's entries, so the end day counts in
        // full.
        Assert.Equal(2, cls.Search(today, today, null, null).Rows.Count);
        DataRow mine = One(cls.Search(today, tomorrow, 2, (int)FormType.bill));
        Assert.Equal("محاسب", mine["EmpName"]);
        Assert.Equal(8L, mine["TransactionId"]);
        Assert.Equal("حذف الفاتورة", mine["Details"]);
        // Form type 2 matches neither entry.
        Assert.Empty(cls.Search(today, tomorrow, null, 2).Rows);
        Assert.Empty(cls.Search(today.AddDays(-2), today.AddDays(-1), null, null).Rows);

        cls.Delete_Histories(mine["Id"].ToString());
        // Once user 2's entry is deleted, only user 1's is left.
        Assert.Equal(1L, One(cls.Search(today, tomorrow, null, null))["UserId"]);
    }

    [Fact]
    public void Store_box_suggests_the_number_and_name_of_every_store()
    {
        Sql("insert into Stores(StoreID,StoreName,phone,Branch_Id) values (1002,N'الفرع',N'',1),(1003,N'المعرض',N'',1)");
        var txt = new TextBox();

        loadaccount_CLS.StoreLoadtxt(txt);

        // Each store gives its number and then its name, in store order, starting with the seeded
        // 1001.
        Assert.Equal(new[] { "1001", "المخزن الرئيسي", "1002", "الفرع", "1003", "المعرض" }, txt.AutoCompleteCustomSource.Cast<string>());
    }

    [Fact]
    public void Expenses_carry_their_type_and_a_used_type_shows()
    {
        var types = new ExpenseType_cls();
        types.InsertExpenseType(types.MaxID_ExpenseType(), "كهرباء", "");
        types.InsertExpenseType(types.MaxID_ExpenseType(), "ماء", "");
        var cls = new Expense_cls();
        // Expense 1 is of type 1, paid from cash 1101, and the string "250.5" comes back as the
        // number 250.5.
        cls.InsertExpenses(cls.MaxID_Expenses(), "1", Jan1, "", "250.5", "", "1101", 1);
        Assert.Equal(250.5, V(cls.Details_Expenses("1"), "ExpenseValue"));

        // Moving the expense to type 2 leaves type 2 in use and type 1 unused.
        cls.UpdateExpenses("1", "2", Jan1, "", "300", "", "1101");
        DataRow row = One(cls.Search_Expenses());
        Assert.Equal("ماء", row["ExpenseName"]);
        Assert.Equal(300.0, D(row["ExpenseValue"]));
        Assert.Single(types.NODelete_ExpenseType("2").Rows);
        Assert.Empty(types.NODelete_ExpenseType("1").Rows);

        types.Update_ExpenseType("1", "كهرباء المعرض", "");
        // The renamed type is found by part of its new name.
        Assert.Equal("كهرباء المعرض", One(types.Search_ExpenseType("المعرض"))["ExpenseName"]);
        cls.DeleteExpenses("1");
        types.Delete_ExpenseType("1");
        Assert.Empty(cls.Search_Expenses().Rows);
        Assert.Empty(types.NameSearch_ExpenseType("كهرباء المعرض").Rows);
    }

    [Fact]
    public void Income_and_expense_main_accounts()
    {
        Sql("insert into Accounts(AccountID,AccountName,MainAccountID,AccountType,MainType) values (51,N'إدارية',5,0,5)");
        var cls = new IncomExpenses_CLS();
        // Main account 5 comes back together with its new child 51.
        Assert.Equal(new[] { 5L, 51L }, Col<long>(cls.GetByMainAccountId(5), "AccountID").OrderBy(x => x));
        DataTable all = new DataAccessLayer().ExecteRader("select * from Accounts");
        // This overload filters a table already read; for 4 it returns only account 4 itself.
        Assert.Equal(new[] { 4L }, Col<long>(cls.GetByMainAccountId(all, 4), "AccountID"));
        // A search under 5 by name finds the seeded account 5105.
        Assert.Equal(new[] { 5105L }, Col<long>(cls.Search(5, "الرواتب"), "AccountID"));
    }

    [Fact]
    public void Sales_analysis_nets_returns_per_product_and_keeps_to_user_and_branch()
    {
        Product();
        User2();
        Order(1, 3, "2024-01-05", 100, 90);
        Line(1, 5, 100, 60, 40);
        Order(2, 3, "2024-01-06", 60, 60, user: 2);
        Line(2, 1, 30, 20, 10);
        Order(3, 4, "2024-01-07", 50, 50);
        Line(3, 1, 20, 12, 8);
        Order(4, 3, "2024-01-07", 1000, 1000, branch: 2);
        Line(4, 9, 900, 100, 800);
        Order(5, 12, "2024-01-08");
        Line(5, 1, 70, 20, 50, 2);
        var cls = new Money_Prodecuts_cls();

        // Orders 1 and 2 are branch-1 sales by users 1 and 2. Order 3 is type 4, order 4 is a
        // branch-2 sale and order 5 is type 12, so the totals are 100 + 60 = 160 gross and 90 + 60
        // = 150 net.
        DataRow all = cls.NetSalesUsers(Jan1, Jan31, null, null, Order_cls.OrderTypes.Sales).Rows[0];
        Assert.Equal(160.0, D(all["TotalInvoice"]));
        Assert.Equal(150.0, D(all["NetInvoice"]));
        Assert.Equal(60.0, V(cls.NetSalesUsers(Jan1, Jan31, 2, null, Order_cls.OrderTypes.Sales), "NetInvoice"));
        Assert.Equal(1000.0, V(cls.NetSalesUsers(Jan1, Jan31, null, null, Order_cls.OrderTypes.Sales, 2), "NetInvoice"));

        DataTable lines = cls.Money_Prodects(Jan1, Jan31, null, null, null, null, null, null);
        // These are the lines of orders 1, 2 and 3 in branch 1. The first line's ProfitRate is
        // profit over net: 40 / 100 = 40%.
        Assert.Equal(new[] { 40.0, 10, 8 }, Col<double>(lines, "Profits"));
        Assert.Equal(40.0, V(lines, "ProfitRate"));
        DataTable groups = cls.Money_ProdectGroups(Jan1, Jan31, null, 7, 1, null, null, null);
        // For category 7 the returned unit and its profit are taken off: 5 + 1 − 1 = 5 units and
        // 40 + 10 − 8 = 42.
        Assert.Equal(6 - 1, Col<double>(groups, "Quantity").Sum());
        Assert.Equal(50 - 8, Col<double>(groups, "Profits").Sum());
        // Order 5's profit at its rate: 50 × 2 = 100.
        Assert.Equal(100.0, D(One(cls.Money_Prodects_Maintenance(Jan1, Jan31))["Profits"]));
    }

    [Fact]
    public void Sales_summaries_per_customer_and_store()
    {
        Product();
        Sql("insert into Customers(CustomerID,CustomerName,AccountId) values (1,N'علي',110301),(2,N'منى',110302)");
        Sql("insert into Stores(StoreID,StoreName,Branch_Id) values (1002,N'الفرع',1)");
        // Invoices 1 and 2 fall in January, for 100 and 80; invoice 3 falls after Jan31.
        Sql("insert into Sales_Main(MainID,MyDate,CustomerID,NetInvoice,UserAdd) values (1,'2024-01-05',1,100,1),(2,'2024-01-06',2,80,1),(3,'2024-02-01',1,60,1)");
        Sql("insert into Sales_Details(ID,MainID,ProdecutID,Quantity,TotalPrice,StoreID) values (1,1,1,2,100,1001),(2,2,1,1,80,1002)");

        var customers = new Money_Customer_cls();
        Assert.Equal(180, Col<double>(customers.Money_Prodects_Sales_Details(Jan1, Jan31), "NetInvoice").Sum());
        // An end date one day past Jan31 takes in invoice 3, so customer 1 has invoices 1 and 3.
        Assert.Equal(new[] { 1L, 3L }, Col<long>(customers.Money_Prodects(Jan1, Jan31.AddDays(1), "1"), "MainID").OrderBy(x => x));

        var cls = new Money_Prodecuts_cls();
        Assert.Equal(2, cls.Money_Prodects_Sales_Details(Jan1, Jan31).Rows.Count);
        Assert.Equal("الفرع", One(cls.Money_Prodects_Sales_Details(Jan1, Jan31, "1002"))["StoreName"]);
        cls.createstore();
        // The second call must not fail because the procedure already exists.
        cls.createstore();
        DataTable profiles = cls.ExecteRader("ProductProfiles", CommandType.StoredProcedure,
            cls.Parameter("@MyDate", SqlDbType.Date, Jan1), cls.Parameter("@MyDate2", SqlDbType.Date, Jan31), cls.Parameter("@StoreID", SqlDbType.Int, 1001));
        // For store 1001 in January, the procedure sees only invoice 1's line, which belongs to
        // customer 1.
        Assert.Equal("علي", One(profiles)["CustomerName"]);
    }

    [Fact]
    public void Vat_totals_by_vat_type_and_tax_journal_lines()
    {
        Product();
        Sql("insert into Prodecuts(ProdecutID,ProdecutName,VatType) values (2,N'خبز',2)");
        Order(1, 3, "2024-01-05");
        Line(1, 1, 100);
        Line(1, 1, 40);
        // The 40 line is moved to product 2, of VAT type 2, so each VAT type has one January line;
        // order 2's 500 falls after January.
        Sql("update OrderDetails set ProdecutID=2 where TotalPrice=40");
        Order(2, 3, "2024-02-05");
        Line(2, 1, 500);
        var cls = new Vat_Report_cls();
        DataRow std = cls.Details_Orders(Jan1, Jan31, 3, 1).Rows[0];
        Assert.Equal(100.0, D(std["total"]));
        // 15% of 100, compared to six places because it is a double.
        Assert.Equal(15.0, D(std["vat"]), 6);
        Assert.Equal(40.0, V(cls.Details_Orders(Jan1, Jan31, 3, 2), "total"));

        Voucher(1, "2024-01-10");
        Entry(1, 1105, 30, 0, tax: 1);
        Entry(1, 2102, 0, 12, tax: 1);
        Entry(1, 1101, 0, 18);
        // Without a type, the method reads the journal lines flagged for tax: 30 debit and 12
        // credit. The cash line of 18 is not flagged.
        DataRow tax = cls.Details_Orders(Jan1, Jan31).Rows[0];
        Assert.Equal(30.0, D(tax["Debit"]));
        Assert.Equal(12.0, D(tax["Credit"]));
    }

    [Fact]
    public void Account_statement_keeps_to_period_and_types()
    {
        Voucher(1, "2023-12-31", "قبض");
        Entry(1, 1101, 50, 0, 2);
        Voucher(2, "2024-01-10", "قبض");
        Entry(2, 1101, 50, 0, 2);
        Voucher(3, "2024-01-11", "صرف");
        Entry(3, 1101, 0, 30);
        Voucher(4, "2024-01-12", "قيد");
        Entry(4, 1101, 0, 5);
        var cls = new AccountTrans_cls();

        // The types go in as a quoted SQL list. Voucher 2's 50 at rate 2 gives 100 debit and
        // voucher 3 gives 30 credit. Voucher 1 falls before the period, and voucher 4's type is
        // not in the list.
        DataTable lines = cls.Search_Date_AccountTrans(Jan1, Jan31, "N'قبض',N'صرف'", "1101", null);
        Assert.Equal(new[] { 100.0, 0 }, Col<double>(lines, "Debit"));
        Assert.Equal(new[] { 0, 30.0 }, Col<double>(lines, "Credit"));
        // The balance before Jan1 is voucher 1 alone: 50 × 2 = 100.
        Assert.Equal(100.0, V(cls.Search_Date_Balacy(Jan1, "1101", null), "balence"));
        // Vouchers numbered after 2, of type صرف, up to Jan31: only voucher 3.
        Assert.Equal(new[] { 3L }, Col<long>(cls.Search_Date_AccountTrans_byVoucherNum(2, Jan31, "'صرف'", "1101", null), "VoucherID"));
        // Through voucher 3 the balance is 100 + 100 − 30 = 170; voucher 4's credit of 5 is not
        // counted.
        Assert.Equal(170.0, V(cls.Search_Date_Balacy_byVouherNum(Jan31, 3, "1101", null), "balence"));
    }

    [Fact]
    public void Account_report_sums_at_rate_and_lists_branch_boxes()
    {
        Voucher(1, "2024-01-10");
        Entry(1, 1101, 100, 0, 3.75);
        Entry(1, 1101, 0, 40);
        Voucher(2, "2024-02-10");
        Entry(2, 1101, 999, 0);
        Sql("insert into Accounts(AccountID,AccountName,MainAccountID,TypeAdd) values (1106,N'صندوق 2',11,N'Pyment'),(110301,N'علي',1103,NULL),(210101,N'مورد',2101,NULL)");
        Sql("insert into Banks_Payment(Id,AccountId,BankPymentName,Branch_Id) values (3,1106,N'صندوق 2',2)");
        Sql("insert into Customers(CustomerID,CustomerName,AccountId) values (1,N'علي',110301)");
        Sql("insert into Suppliers(SupplierID,SupplierName,AccountId) values (1,N'مورد',210101)");
        var cls = new AccoluntReport_cls();

        DataRow sums = cls.Search_JournalEntritsDetails(Jan1, Jan31, "1101").Rows[0];
        // The January debit of 100 at rate 3.75 gives 375; the later 999 falls outside the period.
        Assert.Equal(375.0, D(sums["SumDebit"]));
        Assert.Equal(40.0, D(sums["SumCredit"]));
        Assert.Equal(new[] { 110301L }, Col<long>(cls.Customer(), "AccountID"));
        Assert.Equal(new[] { 210101L }, Col<long>(cls.Supplier(), "AccountID"));
        // In branch 1 the cash box is 1101 and the bank is 1102; branch 2's box is 1106, from its
        // Banks_Payment row.
        Assert.Equal(new[] { 1101L }, Col<long>(cls.Treasury(), "AccountID"));
        Assert.Equal(new[] { 1102L }, Col<long>(cls.Banck(), "AccountID"));
        StaticData.Branch_Id = 2;
        Assert.Equal(new[] { 1106L }, Col<long>(cls.Treasury(), "AccountID"));
    }

    [Fact]
    public void Receipt_vouchers_are_numbered_and_kept_per_branch()
    {
        var credit = new CreditReceipt_cls();
        var debit = new DebitReceipt_cls();
        // Numbering starts at 1001 in branch 1 and, further down, at 2001 in branch 2.
        Assert.Equal("1001", credit.MaxID_CreditReceipts());
        credit.Insert_CreditReceipts("1001", Jan1, "11", "1", "1", "500", "");
        debit.Insert_DebitReceipts(debit.MaxID_DebitReceipts(), Jan1, "21", "1", "1", "300", "");
        Assert.Equal("1002", credit.MaxID_CreditReceipts());
        credit.Update_CreditReceipts("1001", Jan1, "11", "1", "1", "450", "");
        debit.Update_DebitReceipts("1001", Jan1, "22", "1", "1", "350", "");
        Assert.Equal(450.0, V(credit.Details_CreditReceipts("11"), "TotalResived"));
        Assert.Equal(350.0, V(debit.Details_DebitReceipts("22"), "TotalResived"));

        StaticData.Branch_Id = 2;
        Assert.Equal("2001", credit.MaxID_CreditReceipts());
        Assert.Equal("2001", debit.MaxID_DebitReceipts());
        credit.Insert_CreditReceipts("2001", Jan1, "12", "1", "1", "70", "");
        Assert.Equal(new[] { 2001 }, Col<int>(credit.Search__CreditReceipts(), "CreditId"));
        // From branch 2, the branch-1 receipts are found by neither code nor number.
        Assert.Empty(credit.Details_CreditReceipts("11").Rows);
        Assert.Empty(credit.Filter__CreditReceipts("1001").Rows);
        Assert.Empty(debit.Filter__DebitReceipts("1001").Rows);
        Assert.Empty(debit.Search__DebitReceipts().Rows);
        // These are deleted by code while in branch 2. With the branch cleared, the only credit
        // receipt left is 2001 and no debit receipt remains, so the deletes reached branch 1's
        // receipts.
        credit.Delete_CreditReceipts("11");
        debit.Delete_DebitReceipts("22");
        StaticData.Branch_Id = null;
        Assert.Equal(new[] { 2001 }, Col<int>(credit.Search__CreditReceipts(), "CreditId"));
        Assert.Empty(debit.Search__DebitReceipts().Rows);
    }

    [Fact]
    public void Income_statement_sums_sales_returns_and_repair_profits()
    {
        Product();
        Order(1, 3, "2024-01-05");
        Line(1, 2, 100, 60, 40, 2);
        Order(2, 3, "2024-01-05", branch: 2);
        Line(2, 1, 1000);
        Order(3, 4, "2024-01-06");
        Line(3, 1, 30, 20, 10);
        Order(5, 12, "2024-01-08");
        Sql("update Orders set TotalProfits=25, CurrencyRate=2 where OrderId=5");
        Sql("update OrderDetails set Discount=4 where OrderId=3");
        Sql("update Orders set Extra=10, Disc=3, CurrencyRate=2 where OrderId in (1,3)");
        var cls = new IncomStatment_cls();

        DataRow sales = cls.IncomStatment(Jan1, Jan31).Rows[0];
        // Order 1 at rate 2 gives net 100 × 2 = 200 and cost 60 × 2 = 120. Branch 2's 1000 appears
        // only in the branch-2 total.
        Assert.Equal(200.0, D(sales["NetInvoice"]));
        Assert.Equal(120.0, D(sales["TotalBayPrice"]));
        Assert.Equal(1000.0, V(cls.IncomStatment(Jan1, Jan31, 2), "NetInvoice"));
        DataRow returns = cls.IncomStatmentReturnSales(Jan1, Jan31).Rows[0];
        // The return line's 30 and its discount of 4 come back as stored.
        Assert.Equal(30.0, D(returns["TotalPrice"]));
        Assert.Equal(4.0, D(returns["Discount"]));
        // Order 5's profit of 25 at rate 2 gives 50.
        Assert.Equal(50.0, V(cls.Incom_Maintenance_Profits(Jan1, Jan31), "Profits"));
        // Extra 10 and Disc 3 were set at rate 2 on orders 1 and 3, yet each total is one order's
        // worth: 10 × 2 = 20 and 3 × 2 = 6.
        Assert.Equal(20.0, V(cls.Extra_Dic_Cridet(Jan1, Jan31), "Extra"));
        Assert.Equal(6.0, V(cls.Extra_Dic_Debit(Jan1, Jan31), "Disc"));
    }

    [Fact]
    public void Income_statement_account_totals_per_branch()
    {
        Sql("insert into Banks_Payment(Id,AccountId,BankPymentName,IsBankPayment,Branch_Id) values (3,1106,N'صندوق 2',0,2)");
        Sql("insert into Accounts(AccountID,AccountName,MainAccountID) values (1106,N'صندوق 2',11)");
        Voucher(1, "2024-01-05");
        Entry(1, 1101, 200, 0, 2);
        Entry(1, 4101, 0, 400);
        Entry(1, 5105, 50, 0);
        Entry(1, 1102, 80, 0);
        Voucher(2, "2024-01-06", branch: 2);
        Entry(2, 4101, 0, 1000);
        Entry(2, 1106, 1000, 0);
        Voucher(3, "2024-01-02", branch: 2);
        var cls = new IncomStatment_cls();

        // Credit minus debit: 400 on 4101 in branch 1 and −50 for 5105. Branch 2's 1000 shows only
        // when branch 2 is asked for.
        Assert.Equal(400.0, cls.GetTotalAccount(4, Jan1, Jan31));
        Assert.Equal(-50.0, cls.GetTotalAccount(5, Jan1, Jan31));
        Assert.Equal(1000.0, cls.GetTotalAccount(4, Jan1, Jan31, 2));
        // Debits under 11 in branch 1 are cash 200 × 2 = 400 plus bank 80; the treasury and bank
        // totals split them into 400 and 80, and branch 2's 1106 is left out.
        Assert.Equal(480.0, cls.GetTotalAccountt(11, Jan1, Jan31));
        Assert.Equal(400.0, cls.GetTotalAccounttTreasuary(11, Jan1, Jan31));
        Assert.Equal(80.0, cls.GetTotalAccounttBanks(11, Jan1, Jan31));
        // Voucher 3 has no lines, but its date, a day after Jan1, is still branch 2's first.
        Assert.Equal(new DateTime(2024, 1, 2), cls.FirstDate(2));
    }

    [Fact]
    public void Permission_tree_is_seeded_and_roles_kept()
    {
        var cls = new UserRoles_cls();
        cls.ShowRols();
        cls.Delete_Forms();
        // Seeding, clearing and seeding again leaves 34 forms: four roots under 0 and three under
        // cc_01.
        cls.ShowRols();
        DataTable forms = cls.Search__Forms();
        Assert.Equal(34, forms.Rows.Count);
        Assert.Equal(new[] { "a1", "b1", "c1", "d1" }, forms.Select("form_parint='0'").Select(r => (string)r["form_Id"]).OrderBy(s => s));
        Assert.Equal(3, forms.Select("form_parint='cc_01'").Length);

        // Role ids come from MaxID at each insert, 1 and then 2.
        cls.Insert_User_Rols(cls.MaxID_User_Rols(), "كاشير", "");
        cls.Insert_User_Rols(cls.MaxID_User_Rols(), "محاسب", "");
        cls.Update_User_Rols("1", "كاشير 2", "مبيعات");
        Assert.Equal("مبيعات", cls.Details_User_Rols("1").Rows[0]["Role_disc"]);
        Assert.Single(cls.NameSearch__User_Rols("كاشير 2").Rows);
        Assert.Equal(2, cls.Search__User_Rols("").Rows.Count);
        cls.Delete_User_Rols("2");
        Assert.Empty(cls.Search__User_Rols("محاسب").Rows);
    }

    [Fact]
    public void Autocomplete_loaders_fill_their_lists()
    {
        var box = new TxtSearchAutoComplet();
        loadaccount_CLS.Account(box);
        Assert.Contains("الصندوق", box.Values);
        Assert.DoesNotContain("الأصول", box.Values);
        var txt = new TextBox();
        loadaccount_CLS.Account(txt);
        Assert.Contains("1101", txt.AutoCompleteCustomSource.Cast<string>());
        // The text box gets two entries for each row of the table it keeps in Tag, a number and a
        // name.
        Assert.Equal(((DataTable)txt.Tag).Rows.Count * 2, txt.AutoCompleteCustomSource.Count);

        new CostCenter_cls().Insert_CostCenters("1", "الإدارة", "", "0", "1", true);
        loadaccount_CLS.CostCenterLoadtxt(txt);
        // The cost-center list holds names only.
        Assert.Equal(new[] { "الإدارة" }, txt.AutoCompleteCustomSource.Cast<string>());
        Sql("insert into DamagedType(DamagedTypeID,DamagedTypeName) values (4,N'شاشة')");
        loadaccount_CLS.MaintenanceLoadtxt(txt);
        Assert.Equal(new[] { "4", "شاشة" }, txt.AutoCompleteCustomSource.Cast<string>());
        Product();
        Sql("insert into Prodecuts(ProdecutID,ProdecutName,CategoryID) values (2,N'دفتر',8)");
        // Only the product of category 8 is offered, while FillProductMainance with an empty
        // filter returns both products.
        loadaccount_CLS.ItemsMaintanceLoadtxt(txt, "8");
        Assert.Equal(new[] { "دفتر" }, txt.AutoCompleteCustomSource.Cast<string>());
        Assert.Equal(2, loadaccount_CLS.FillProductMainance("").Rows.Count);
    }
}
