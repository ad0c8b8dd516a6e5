/*
 * Builds a fresh company database for each test, logs in, seeds a product, three orders, journal
 * vouchers and a credit receipt, and refills the StaticData caches the windows read. Each test
 * then drives BillBay_frm or a related window by setting its private boxes through reflection,
 * calling its private handlers directly, and reading the results back from the same controls.
 * Windows that fill their grids only after being shown, or that open modally, are waited on by
 * pumping messages or by a timer that inspects the modal form, each for at most 20 seconds.
 * Dispose disposes every open form and puts back the branch id that the constructor clears.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Control_System.PL;
using Xunit;

namespace Control_System.Tests
{
    /// <summary>
    /// The purchase invoice window (BillBay_frm) and the windows built on it or opened by voucher type, on a new
    /// company logged in as the seeded admin, with one product (pen, VAT 15%) last bought at 12, and a purchase, a sale and a purchase return.
    /// </summary>
    [Modals.ThreadContext]
    public class PurchaseInvoiceTests : IClassFixture<SqlServerFixture>, IDisposable
    {
        readonly DataAccessLayer dal;
        /// <summary>
        /// Field initializers run before the constructor body sets Branch_Id to null, so this
        /// captures the earlier value for Dispose.
        /// </summary>
        readonly int? branch = StaticData.Branch_Id;

        public PurchaseInvoiceTests(SqlServerFixture server)
        {
            // xUnit creates a new class instance for each test, so every test starts on its own
            // newly seeded company.
            server.NewCompany();
            dal = new DataAccessLayer();
            // The login is asserted so that a failed login stops the test here.
            Assert.True(new LoginUser_Form().CheckLogin("admin", "123"));
            dal.Execute_SQL(@"INSERT INTO Prodecuts (ProdecutID, ProdecutName, FiestUnit, FiestUnitOperating, FiestUnitFactor, FiestUnitPrice1, Vat)
 VALUES (1, N'قلم', N'حبة', N'1', N'1', 12, 15)");
            // The tests treat OrderType 1 as a purchase, 3 as a sale and 2 as a purchase return,
            // which makes orders 7, 8 and 9 one of each.
            dal.Execute_SQL(@"INSERT INTO Orders (OrderId, BillNumber, OrderType, MyDate, AccountId, UserAdd, Disc, StoreID) VALUES
 (7, 4, 1, '2024-05-01', 1101, 1, 5, 1001), (8, 1, 3, '2024-05-02', 1101, 1, 0, 1001), (9, 1, 2, '2024-05-03', 1101, 1, 0, 1001)");
            // Order 7 holds two pen lines, 10 and 1 at 12, with nets 138 and 13.8; with its
            // invoice discount of 5 these give the totals 132 and 146.8 checked later.
            dal.Execute_SQL(@"INSERT INTO OrderDetails (OrderId, ProdecutID, UnitType, Unit, Quantity, Price, TotalPrice, Discount, TotalAfterDiscount, Vat, MainVat, NetAfterVat, StoreID) VALUES
 (7, 1, N'1', N'حبة', 10, 12, 120, 0, 120, 18, 15, 138, 1001), (7, 1, N'1', N'حبة', 1, 12, 12, 0, 12, 1.8, 15, 13.8, 1001),
 (8, 1, N'1', N'حبة', 2, 20, 40, 0, 40, 6, 15, 46, 1001), (9, 1, N'1', N'حبة', 3, 12, 36, 0, 36, 5.4, 15, 41.4, 1001)");
            dal.Execute_SQL(@"INSERT INTO JournalEntritsMain (VoucherID, Notes, VoucherDate, TypeFormAdd) VALUES (40, N'قيد', '2024-05-04', 22), (41, N'قبض', '2024-05-05', 21), (42, N'بيع', '2024-05-02', 3)");
            // Vouchers 40 and 41 have two entry lines each, which is the row count 2 expected in
            // the theory below.
            dal.Execute_SQL("INSERT INTO JournalEntritsDetails (VoucherID, AccountID, Debit, Credit) VALUES (40, 1101, 500, 0), (40, 3101, 0, 500), (41, 1101, 200, 0), (41, 1103, 0, 200)");
            // Receipt 5 points at voucher 41, so the receipt window shows number 5.
            dal.Execute_SQL("INSERT INTO CreditReceipts (CreditId, MyDate, VoucherId, TotalResived) VALUES (5, '2024-05-05', 41, 200)");
            // Linking sale order 8 to voucher 42 lets that voucher lead to sales bill 1, which has
            // one line.
            dal.Execute_SQL("UPDATE Orders SET VoucherID = 42 WHERE OrderId = 8");
            StaticData.AccountsDt = dal.ExecteRader("Select * from Accounts");
            StaticData.CurrencyDt = dal.ExecteRader("FillCurrency", CommandType.StoredProcedure);
            StaticData.Banks_PaymentDt = dal.ExecteRader("Select * from Banks_Payment");
            StaticData.Branch_Id = null;
        }

        public void Dispose()
        {
            // Iterates over a copied list, because disposing a form removes it from
            // Application.OpenForms.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Dispose();
            StaticData.Branch_Id = branch;
        }

        static T Field<T>(object o, string name)
        {
            // Walks up the base types until the field is found, which reaches controls that
            // derived windows inherit; an unknown name runs BaseType out to null and ends in a
            // NullReferenceException.
            for (Type t = o.GetType(); ; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null) return (T)f.GetValue(o);
            }
        }

        static void Call(object o, string name, params object[] args)
        {
            // The method is always looked up on BillBay_frm, even when o is a derived window, and
            // args must match its parameters in number.
            typeof(BillBay_frm).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(o, args);
        }

        static double Number(BillBay_frm bill, string box) { return Field<TextBox>(bill, box).Text.ToDouble(); }

        /// <summary>
        /// Cell values keep whatever type was stored in them, which is why the assertions below
        /// compare doubles in some columns and strings in others.
        /// </summary>
        static object Cell(BillBay_frm bill, int row, string column) { return Field<DataGridView>(bill, "DGV1").Rows[row].Cells[column].Value; }

        /// <summary>Runs open (which shows a modal window) and returns what read says of the window once ready says it is loaded.</summary>
        static string Modal(Action open, Func<Form, bool> ready, Func<Form, string> read)
        {
            string seen = null;
            DateTime until = DateTime.Now.AddSeconds(20);
            // A WinForms Timer fires inside the message loop that ShowDialog runs on this thread,
            // so Tick still runs while open() is blocked.
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    // Takes the last visible modal form, the one opened most recently.
                    Form f = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Modal && x.Visible);
                    // Each tick waits until ready is true; after 20 seconds the form is read
                    // anyway, so the test fails on its contents instead of hanging.
                    if (f == null || (!ready(f) && DateTime.Now < until)) return;
                    seen = f.Name + ": " + read(f);
                    // Closing the modal form lets open() return.
                    f.Close();
                };
                timer.Start();
                open();
            }
            // Stays null if no modal form ever appeared.
            return seen;
        }

        [Fact]
        public void An_entered_line_and_the_totals_take_the_line_discount_VAT_and_the_invoice_discount_and_extra()
        {
            var bill = new BillBay_frm();
            Field<TextBox>(bill, "txtStoreID").Text = "1001";
            Field<TextBox>(bill, "txtProdecutID").Text = "1";
            Field<ComboBox>(bill, "combUnit").Items.Add("حبة");
            Field<ComboBox>(bill, "combUnit").SelectedIndex = 0;
            Field<TextBox>(bill, "txtQuantity").Text = "2";
            Field<TextBox>(bill, "txtPrice").Text = "50";
            Field<TextBox>(bill, "txtMainVat").Text = "15";
            Field<TextBox>(bill, "txtDiscount").Text = "10";
            // Enter in the price box adds the entered line to the grid; no sender is needed.
            Call(bill, "txtPrice_KeyDown", null, new KeyEventArgs(Keys.Enter));
            Field<TextBox>(bill, "txtDisc").Text = "5";
            Field<TextBox>(bill, "txtExtra").Text = "3";
            Field<TextBox>(bill, "txtExtraVat").Text = "0.45";
            Field<TextBox>(bill, "txtDiscountVat").Text = "0.75";
            Field<TextBox>(bill, "txtpaid_Invoice").Text = "100";

            // 2 x 50 = 100, 10% off = 90, VAT 13.5, net 103.5.
            Assert.Equal(new object[] { 100.0, "10", 90.0, 13.5, 103.5 }, new[] { "TotalPrice", "Discount", "TotalAfterDiscount", "Vat", "NetAfterVat" }.Select(c => Cell(bill, 0, c)));
            // The invoice total is taken before any discount: 2 x 50 = 100.
            Assert.Equal(100, Number(bill, "txtTotalInvoice"));
            // Total discount 15 is the line discount 10 plus the invoice discount 5.
            Assert.Equal(15, Number(bill, "txtTotalDescound"));
            // VAT 13.2 is the line VAT 13.5 plus the extra's VAT 0.45, less the discount's VAT
            // 0.75.
            Assert.Equal(13.2, Number(bill, "txtVatValue"), 6);
            // Net 101.2 is 90 after the line discount, less 5, plus 3, plus 13.2 VAT.
            Assert.Equal(101.2, Number(bill, "txtNetInvoice"), 6);
            // The remainder is the net 101.2 less the 100 paid.
            Assert.Equal(1.2, Number(bill, "txtRestInvoise"), 6);
        }

        [Fact]
        public void New_after_a_supplier_was_chosen_leaves_the_supplier_empty()
        {
            dal.Execute_SQL("INSERT INTO Accounts (AccountID, AccountName, TypeAdd) VALUES (210101, N'مورد أ', N'Supplier'), (210102, N'مورد ب', N'Supplier')");
            StaticData.AccountsDt = dal.ExecteRader("Select * from Accounts");
            var bill = new BillBay_frm();
            bill.Show();
            var account = Field<ComboBox>(bill, "combAccount");
            // The account combo has no DataSource right after Show, so messages are pumped until
            // it is bound or 20 seconds pass.
            for (DateTime until = DateTime.Now.AddSeconds(20); account.DataSource == null && DateTime.Now < until;)
                Application.DoEvents();
            account.SelectedIndex = 1;
            Assert.Equal("مورد ب", account.Text);

            // Control.OnClick is protected, and invoking it through reflection still runs the
            // button's override, as a real click would.
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Field<Green.GreenButton>(bill, "btnNew"), new object[] { EventArgs.Empty });

            Assert.Equal(-1, account.SelectedIndex);
            Assert.Equal("", account.Text);
        }

        [Fact]
        public void The_last_purchase_price_is_given_for_the_chosen_unit()
        {
            dal.Execute_SQL(@"INSERT INTO Prodecuts (ProdecutID, ProdecutName, FiestUnit, FiestUnitOperating, FiestUnitFactor, SecoundUnit, SecoundUnitOperating, SecoundUnitFactor, Vat)
 VALUES (2, N'عصير', N'كرتونة', N'1', N'6', N'علبة', N'6', N'1', 15)");
            dal.Execute_SQL("INSERT INTO Orders (OrderId, BillNumber, OrderType, MyDate, UserAdd) VALUES (20, 5, 1, '2024-06-01', 1), (21, 6, 1, '2024-06-02', 1)");
            // The newer purchase, order 21, bought the second unit, a can of factor 1, at 9.
            dal.Execute_SQL(@"INSERT INTO OrderDetails (OrderId, ProdecutID, UnitType, Unit, UnitFactor, Quantity, Price, StoreID) VALUES
 (20, 2, N'1', N'كرتونة', 6, 2, 50, 1001), (21, 2, N'2', N'علبة', 1, 6, 9, 1001)");
            var bill = new BillBay_frm();
            Field<TextBox>(bill, "txtSearch").Text = "عصير";
            Call(bill, "Search_KeyDown");
            var unit = Field<ComboBox>(bill, "combUnit");

            unit.SelectedIndex = 0;
            // The first unit is a carton of factor 6, so its price is the latest can price
            // converted: 9 x 6 = 54.
            Assert.Equal(54, Number(bill, "txtPrice"));
            unit.SelectedIndex = 1;
            Assert.Equal(9, Number(bill, "txtPrice"));
        }

        [Fact]
        public void A_picked_item_already_on_the_invoice_in_that_store_and_price_adds_to_its_line()
        {
            dal.Execute_SQL("UPDATE SettingInvoice SET ShowMessageQty = 1");
            // Clearing BillSetting_cls's cached static setting makes the next read load the
            // updated SettingInvoice row.
            typeof(BillSetting_cls).GetField("setting", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
            var bill = new BillBay_frm();
            Field<TextBox>(bill, "txtStoreID").Text = "1001";
            // Returns a new list on each call, so every pick hands over fresh ProductSearch
            // objects.
            Func<List<ProductSearch>> pick = () => new List<ProductSearch> { new ProductSearch { Id = 1, ProdcutName = "قلم", FiestUnit = "حبة", FiestUnitFactor = "1", FiestUnitOperating = "1", FiestUnitPrice1 = "12", UnitType = "1", Vat = 15, IsCheck = true } };

            Call(bill, "TxtSearch_AfteSelected", null, pick());
            // The pen again, picked together with an item not on the invoice (never bought, so priced 0).
            Call(bill, "TxtSearch_AfteSelected", null, pick().Concat(new[] { new ProductSearch { Id = 2, ProdcutName = "عصير", FiestUnit = "علبة", FiestUnitFactor = "1", FiestUnitOperating = "1", FiestUnitPrice1 = "0", UnitType = "1", Vat = 15, IsCheck = true } }).ToList());
            Field<TextBox>(bill, "txtStoreID").Text = "1002";
            Call(bill, "TxtSearch_AfteSelected", null, pick());

            // Priced at the last purchase (12); the second pick raises the first line to 2 and adds the juice, the third store gets its own line.
            Assert.Equal(new object[] { "قلم", "عصير", "قلم" }, Field<DataGridView>(bill, "DGV1").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["ProdecutName"].Value));
            // The two pen picks in store 1001 merged into one line of quantity 2, worth 2 x 12 x
            // 1.15 = 27.6.
            Assert.Equal(2.0, Cell(bill, 0, "Quantity"));
            Assert.Equal(27.6, Cell(bill, 0, "NetAfterVat").ToDouble(), 6);
            // The pick in store 1002 opened its own line, and its quantity is still the text "1".
            Assert.Equal("1", Cell(bill, 2, "Quantity"));
            // Invoice net is 27.6 + 0 for the juice + 13.8 for the second pen line = 41.4.
            Assert.Equal(41.4, Number(bill, "txtNetInvoice"), 6);
        }

        [Fact]
        public void The_product_search_box_searches_on_every_change_and_tells_its_subscribers_of_each()
        {
            dal.Execute_SQL("INSERT INTO Prodecuts (ProdecutID, ProdecutName, FiestUnit, Vat) VALUES (2, N'قهوة', N'كيس', 15)");
            var bill = new BillBay_frm();
            bill.Show();
            TextBox search = Field<TextBox>(bill, "txtSearch");
            // The suggestion list "lb" is found by name among all nested controls.
            var list = (ListBox)bill.Controls.Find("lb", true).Single();
            int changes = 0;
            search.TextChanged += (s, e) => changes++;

            search.Text = "ق";
            search.Text = "قل";
            // After the second character only product 1 matches; the product added in this test
            // does not.
            Assert.Equal(new object[] { "قلم" }, list.Items.Cast<DataRowView>().Select(r => r["ProdecutName"]));
            search.Text = "";
            // The extra subscriber saw all three changes, the last one to empty included.
            Assert.Equal(3, changes);
        }

        [Fact]
        public void SearchBill_shows_an_invoice_of_the_windows_type_with_its_lines_and_totals()
        {
            var bill = new BillBay_frm();
            bill.SearchBill("7");
            bill.SearchBill("8");

            // Sales invoice 8 is not a purchase, so invoice 7 stays.
            Assert.Equal("4", Field<TextBox>(bill, "txtBillNumber").Text);
            // Both of order 7's lines are loaded.
            Assert.Equal(2, Field<DataGridView>(bill, "DGV1").Rows.Count);
            Assert.Equal("قلم", Cell(bill, 1, "ProdecutName"));
            Assert.Equal("المخزن الرئيسي", Cell(bill, 1, "StoreName"));
            // Total 120 + 12 = 132; net 138 + 13.8 less the invoice discount 5 = 146.8.
            Assert.Equal(132, Number(bill, "txtTotalInvoice"));
            Assert.Equal(146.8, Number(bill, "txtNetInvoice"), 6);
            // Saving is disabled while a stored invoice is shown.
            Assert.False(Field<Green.GreenButton>(bill, "btnSave").Enabled);
        }

        [Theory]
        [InlineData("40", "JournalEntrits_frm: 40 2")]
        [InlineData("41", "CreditReceipt_frm: 5 2")]
        [InlineData("42", "BillSales_frm: 1 1")]
        public void ShowVotchar_opens_the_window_of_the_vouchers_type_showing_the_document(string voucher, string shown)
        {
            // Each expected string is the window name, the document number and the grid's row
            // count; read uses txtBillNumber when the window is a BillBay_frm and txtNumber
            // otherwise.
            Assert.Equal(shown, Modal(() => new OpenVouther_cls().ShowVotchar(voucher),
                f => f.Controls.Find("DGV1", true).Cast<DataGridView>().Single().Rows.Count > 0,
                f => f.Controls.Find(f is BillBay_frm ? "txtBillNumber" : "txtNumber", true)[0].Text + " " + f.Controls.Find("DGV1", true).Cast<DataGridView>().Single().Rows.Count));
        }

        [Fact]
        public void A_return_window_opened_with_ISEdit_shows_the_return_invoice()
        {
            // With ISEdit set, the return window is expected to load order 9 once it is shown.
            var ret = new BillBayR_frm { ISEdit = true, billId = "9" };
            ret.Show();
            // The grid fills only after Show, so messages are pumped until it has rows or 20
            // seconds pass.
            for (DateTime until = DateTime.Now.AddSeconds(20); Field<DataGridView>(ret, "DGV1").Rows.Count == 0 && DateTime.Now < until;)
                Application.DoEvents();

            Assert.Equal("BillBayR_frm", ret.Name);
            Assert.Equal(3.0, Cell(ret, 0, "Quantity"));
            // Three pens at 12 make 36, plus 15% VAT of 5.4, giving 41.4.
            Assert.Equal(41.4, Number(ret, "txtNetInvoice"), 6);
        }
    }
}
