/*
 * Checks business rules of the program's data classes against a real SQL Server database. Each
 * test gets a fresh company database built by DB.Schema.Create through the master connection. It
 * seeds rows with raw SQL through Sql and Purchase, then reads results back through the class
 * under test. Cls binds every data object to that test's own connection string, so no test sees
 * another test's rows.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Control_System.BL;
using Control_System.BL.Account;
using Xunit;

namespace Control_System.Tests
{
    /// <summary>
    /// Rules of the business classes, each test on a new company database made from DB/Schema.sql.
    /// </summary>
    [Modals.ThreadContext]
    public class BusinessTests : IClassFixture<SqlServerFixture>
    {
        /// <summary>
        /// Connection string of the database made for this test instance; xUnit builds a new
        /// instance for each test, so each test has its own database.
        /// </summary>
        readonly string db;

        public BusinessTests(SqlServerFixture server)
        {
            // Format N drops the hyphens, so the name is Biz followed by 32 hex digits, unique to
            // this test.
            string name = "Biz" + Guid.NewGuid().ToString("N");
            using (var master = new SqlConnection(server.ConnectionString("master")))
                DB.Schema.Create(master, name);
            db = server.ConnectionString(name);
        }

        /// <summary>A data class of the program bound to this test's database.</summary>
        T Cls<T>() where T : DataAccessLayer, new()
        {
            // Each object gets its own new connection to the test database, set through
            // connSQLServer in the initializer before any call is made.
            return new T { connSQLServer = new SqlConnection(db) };
        }

        void Sql(string sql)
        {
            Cls<DataAccessLayer>().Execute_SQL(sql);
        }

        /// <summary>
        /// Writes one order header and one detail line that use orderId as the order, bill and
        /// voucher number. The quantity fills both Quantity and QtyConverter, user and branch are
        /// 1, and the store defaults to 1001. The tests below use type 1 for purchases and type 3,
        /// with a negative quantity, for sales.
        /// </summary>
        void Purchase(int orderId, int type, string date, int productId, double qty, double total, int store = 1001)
        {
            Sql("insert into Orders(OrderId ,BillNumber ,OrderType ,MyDate ,UserAdd ,Branch_Id ,VoucherID ) values (" + orderId + "," + orderId + "," + type + ",'" + date + "',1,1," + orderId + ")");
            Sql("insert into OrderDetails(OrderId ,ProdecutID ,Quantity ,QtyConverter ,TotalAfterDiscount ,StoreID ,Branch_Id ) values (" + orderId + "," + productId + "," + qty + "," + qty + "," + total + "," + store + ",1)");
        }

        [Fact]
        public void Bill_setting_row_1_is_inserted_when_missing_then_updated_in_place()
        {
            var cls = Cls<BillSetting_cls>();
            // Clearing the table first means the insert starts from no row, so a count of one at
            // the end shows the update changed that row in place instead of adding another.
            Sql("Delete  From Bill_Setting");
            cls.Insert_Bill_Setting(1, "5101", "", "", "", "", "", "4101", "", "", "", "", "", "", "", "1", "", false, "1101", false, "5105", "", "", "", "");
            cls.Update_Bill_Setting(1, "5101", "", "", "", "", "", "4102", "", "", "", "", "", "", "", "2", "7", true, "1101", false, "5105", "", "", "", "");

            DataTable dt = cls.Details_Bill_Setting();
            Assert.Equal(1, dt.Rows.Count);
            Assert.Equal("4102", dt.Rows[0]["SalesAccountId"].ToString());
            Assert.Equal("7", dt.Rows[0]["CategoryID"].ToString());
            Assert.True(Convert.ToBoolean(dt.Rows[0]["ViewDeviceName"]));
        }

        [Fact]
        public void Update_password_changes_only_the_given_user()
        {
            Sql("insert into Users(ID ,EmpName ,UserName ,Password ) values (2,'b','b','old')");
            var cls = Cls<Users_CLS>();
            // The id is passed as a string; user 1 comes from the seed, and user 2, added above,
            // is the control that must keep old.
            cls.Update_Password("1", "new");

            Assert.Equal("new", cls.Details_Users(1).Rows[0]["Password"].ToString());
            Assert.Equal("old", cls.Details_Users(2).Rows[0]["Password"].ToString());
        }

        [Fact]
        public void Order_copies_for_the_server_leave_out_Branch_Id_and_keep_to_the_order_type()
        {
            Sql("insert into Prodecuts(ProdecutID ,ProdecutName ) values (1,'p')");
            Purchase(5, 3, "2024-01-10", 1, -2, 20);
            var cls = Cls<Order_cls>();

            DataTable order = cls.Details_Orders(5);
            Assert.Equal(1, order.Rows.Count);
            // Both the header and detail copies drop Branch_Id, while the type filter finds order
            // 5 under Sales, which is type 3 here, and nothing under type 1.
            Assert.False(order.Columns.Contains("Branch_Id"));
            Assert.False(cls.Details_Orders_det(5).Columns.Contains("Branch_Id"));
            Assert.Equal(1, cls.Details_Orders(5, (int)Order_cls.OrderTypes.Sales).Rows.Count);
            Assert.Equal(0, cls.Details_Orders(5, 1).Rows.Count);

            // A null shipping company is stored as DBNull, while driver 4 and status 2 are written
            // to the order.
            cls.UpdateBillStatus("5", null, 4, 2);
            order = cls.Details_Orders(5);
            Assert.Equal(DBNull.Value, order.Rows[0]["ShippingCompanyId"]);
            Assert.Equal("4", order.Rows[0]["DriverId"].ToString());
            Assert.Equal("2", order.Rows[0]["BillStatus"].ToString());
        }

        [Fact]
        public void Sub_accounts_are_numbered_under_their_main_account()
        {
            var cls = Cls<Account_cls>();
            // With no sub account yet, the first code is the main code plus 01; once 210101
            // exists, the next code is 210102.
            Assert.Equal("210101", cls.AccountCode("2101"));

            cls.InsertAccountByOutForm("2101", 210101, "مورد", "", "Supplier", true, 1);
            Assert.Equal("210102", cls.AccountCode("2101"));
            DataRow row = cls.Details_Accounts("210101").Rows[0];
            Assert.Equal("2", row["MainType"].ToString());
            Assert.Equal("Supplier", row["TypeAdd"].ToString());
        }

        [Fact]
        public void Average_cost_weights_the_purchases_up_to_the_date()
        {
            Sql("insert into Prodecuts(ProdecutID ,ProdecutName ) values (1,'p')");
            Purchase(1, 1, "2024-01-01", 1, 10, 100);
            Purchase(2, 1, "2024-02-01", 1, 30, 600);
            Purchase(3, 3, "2024-02-02", 1, -5, 999);
            var cls = Cls<AVG_cls>();

            // Only the purchases count: (100 + 600) / (10 + 30) = 17.5, and the sale in order 3
            // with its total of 999 leaves the average unchanged. By 15 January only the first
            // purchase counts, 100 / 10 = 10, and before any purchase the average is 0.
            Assert.Equal(17.5, cls.AVG(1, null), 6);
            Assert.Equal(10, cls.getAvgByDate(1, new DateTime(2024, 1, 15)), 6);
            Assert.Equal(0, cls.getAvgByDate(1, new DateTime(2023, 12, 31)), 6);
        }

        [Fact]
        public void Request_limit_lists_the_products_at_or_below_their_limit()
        {
            Sql("insert into Prodecuts(ProdecutID ,ProdecutName ,RequestLimit ) values (1,'low',5)");
            Sql("insert into Prodecuts(ProdecutID ,ProdecutName ,RequestLimit ) values (2,'enough',5)");
            Purchase(1, 1, "2024-01-01", 1, 4, 40);
            Purchase(2, 1, "2024-01-01", 2, 6, 60);
            Purchase(3, 1, "2024-01-01", 1, 9, 90, 1002);
            var cls = Cls<Store_Prodecut_cls>();

            // In store 1001, product 1 holds 4, at or below its limit of 5, and product 2 holds 6,
            // above it; the 9 units in store 1002 are not counted here. With no store given,
            // product 1 holds 4 + 9 = 13, so nothing is listed.
            DataTable inStore = cls.ProductRequestLimit(1001, null, null);
            Assert.Equal(1, inStore.Rows.Count);
            Assert.Equal("low", inStore.Rows[0]["ProdecutName"].ToString());
            Assert.Equal(4, Convert.ToDouble(inStore.Rows[0]["Balence"]));
            Assert.Equal(0, cls.ProductRequestLimit(null, null, null).Rows.Count);
        }

        [Fact]
        public void Bill_search_matches_a_unit_barcode_and_leaves_services_out()
        {
            Sql("insert into Prodecuts(ProdecutID ,ProdecutName ,SecoundUnitBarcode ,ProdecutType ) values (1,'item','111',0)");
            Sql("insert into Prodecuts(ProdecutID ,ProdecutName ,FiestUnitBarcode ,ProdecutType ) values (2,'service','222',2)");
            var cls = Cls<Prodecut_cls>();

            // The second unit barcode 111 matches only in full, so the partial 11 finds nothing;
            // the type 2 service is found by its barcode only when the flag is true.
            Assert.Equal("item", cls.SearchBill_Prodecuts("111", false).Rows[0]["ProdecutName"].ToString());
            Assert.Equal(0, cls.SearchBill_Prodecuts("11", false).Rows.Count);
            Assert.Equal(0, cls.SearchBill_Prodecuts("222", false).Rows.Count);
            Assert.Equal(1, cls.SearchBill_Prodecuts("222", true).Rows.Count);
        }

        [Fact]
        public void Treasury_movement_lists_cash_box_or_supplier_lines_and_sums_those_before_the_period()
        {
            Sql("insert into JournalEntritsMain(VoucherID ,VoucherType ,VoucherDate ,UserId ) values (1,'a','2024-01-01',1)");
            Sql("insert into JournalEntritsMain(VoucherID ,VoucherType ,VoucherDate ,UserId ) values (2,'b','2024-02-01',1)");
            Sql("insert into JournalEntritsDetails(VoucherID ,AccountID ,Debit ,Credit ) values (1,1101,100,0)");
            Sql("insert into JournalEntritsDetails(VoucherID ,AccountID ,Debit ,Credit ) values (1,4101,0,100)");
            Sql("insert into JournalEntritsDetails(VoucherID ,AccountID ,Debit ,Credit ,CurrencyRate ) values (2,1101,0,30,2)");
            var cls = Cls<RbtTreasuryMovement_cls>();

            // Only the cash box line of voucher 2 falls inside the period, and its credit of 30 at
            // rate 2 gives an export of 60. The debit of 100 on 1 January lies before the start,
            // so TreasuryMovement2 sums it as the amount before the period.
            DataTable period = cls.TreasuryMovement(new DateTime(2024, 1, 15), new DateTime(2024, 2, 28));
            Assert.Equal(1, period.Rows.Count);
            Assert.Equal(60, Convert.ToDouble(period.Rows[0]["Export"]));
            DataTable before = cls.TreasuryMovement2(new DateTime(2024, 1, 15));
            Assert.Equal(100, Convert.ToDouble(before.Rows[0][0]));

            // Supplier 3 is linked to account 4101, so its movement lists the single credit of
            // voucher 1 on that account.
            Sql("insert into Suppliers(SupplierID ,SupplierName ,AccountId ) values (3,'s',4101)");
            Assert.Equal(1, cls.TreasuryMovement(new DateTime(2023, 12, 1), new DateTime(2024, 2, 28), "3", "Supp").Rows.Count);
        }
    }
}
