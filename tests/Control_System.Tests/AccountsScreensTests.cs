/*
 * Drives three Windows Forms screens through their private handlers and fields, reached by
 * reflection, and checks both what the windows show and the rows they leave in the database. Each
 * test starts on a new company made by the fixture, and every form still open is disposed
 * afterwards. Modals.Answering runs an action and hands each window it opens to the given
 * callback; its result is compared with the texts of the expected messages, so an empty result
 * means no message appeared. The import reads a minimal .xlsx package written to the temp folder
 * on the fly.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Security;
using System.Text;
using System.Windows.Forms;
using Control_System.PL;
using Control_System.PL.Execl;
using Control_System.PL.Invoices;
using Xunit;

namespace Control_System.Tests
{
    /// <summary>
    /// The supplier import, the supplier statement and the invoice status screen through their own handlers,
    /// on a new company (seed: suppliers main account 2101 in Account_Default row 1, admin user 1).
    /// </summary>
    [Modals.ThreadContext]
    public class AccountsScreensTests : IClassFixture<SqlServerFixture>, IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so this runs before each one and no test
        /// sees another's suppliers, entries or orders.
        /// </summary>
        public AccountsScreensTests(SqlServerFixture server)
        {
            server.NewCompany();
            Properties.Settings.Default.UserID = 1;
        }

        public void Dispose()
        {
            // The list is copied first because disposing a shown form takes it out of
            // Application.OpenForms, and enumerating that live collection while it shrinks would
            // fail.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Dispose();
        }

        /// <summary>
        /// NonPublic is included because the handlers and designer controls the tests reach are not
        /// public.
        /// </summary>
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        /// <summary>
        /// GetField returns null for a name the type does not have, so a misspelt name ends in a
        /// NullReferenceException rather than an assertion failure.
        /// </summary>
        static T Field<T>(object o, string name) { return (T)o.GetType().GetField(name, Any).GetValue(o); }

        /// <summary>
        /// Invokes a handler with a null sender and the given arguments, or EventArgs.Empty. Only
        /// two-parameter handlers fit, and a handler that reads its sender sees null.
        /// </summary>
        static void Call(object o, string name, EventArgs e = null) { o.GetType().GetMethod(name, Any).Invoke(o, new object[] { null, e ?? EventArgs.Empty }); }

        static void Sql(string sql) { new DataAccessLayer().Execute_SQL(sql); }

        /// <summary>A one-sheet .xlsx (inline strings) with the given rows.</summary>
        static string Xlsx(params string[][] rows)
        {
            // A new GUID name keeps repeated calls apart; the caller deletes the file.
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xlsx");
            var sheet = new StringBuilder("<worksheet xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\"><sheetData>");
            for (int r = 0; r < rows.Length; r++)
            {
                sheet.Append("<row r=\"" + (r + 1) + "\">");
                // Column letters come from 'A' + c, so a row may hold at most 26 cells. Every cell
                // is an inline string, so no shared-strings part is needed, and
                // SecurityElement.Escape keeps &, < and > from breaking the XML.
                for (int c = 0; c < rows[r].Length; c++)
                    sheet.Append("<c r=\"" + (char)('A' + c) + (r + 1) + "\" t=\"inlineStr\"><is><t>" + SecurityElement.Escape(rows[r][c]) + "</t></is></c>");
                sheet.Append("</row>");
            }
            sheet.Append("</sheetData></worksheet>");
            const string rel = "http://schemas.openxmlformats.org/officeDocument/2006/relationships";
            // The smallest package a reader accepts: content types, the root relation to the
            // workbook, the workbook naming its single sheet, and the workbook's relation to
            // sheet1.xml. The sheet name given here is the one the import test expects in its
            // sheet list.
            var parts = new Dictionary<string, string>
            {
                ["[Content_Types].xml"] = "<Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\"><Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/><Default Extension=\"xml\" ContentType=\"application/xml\"/><Override PartName=\"/xl/workbook.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml\"/><Override PartName=\"/xl/worksheets/sheet1.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml\"/></Types>",
                ["_rels/.rels"] = "<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"" + rel + "/officeDocument\" Target=\"xl/workbook.xml\"/></Relationships>",
                ["xl/workbook.xml"] = "<workbook xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\" xmlns:r=\"" + rel + "\"><sheets><sheet name=\"الموردين\" sheetId=\"1\" r:id=\"rId1\"/></sheets></workbook>",
                ["xl/_rels/workbook.xml.rels"] = "<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"" + rel + "/worksheet\" Target=\"worksheets/sheet1.xml\"/></Relationships>",
                ["xl/worksheets/sheet1.xml"] = sheet.ToString(),
            };
            // The archive writes its central directory only when disposed, so the file is a valid
            // .xlsx only after this using ends; entries are UTF-8 without a byte order mark.
            using (var zip = new ZipArchive(System.IO.File.Create(path), ZipArchiveMode.Create))
                foreach (var part in parts)
                    using (var writer = new StreamWriter(zip.CreateEntry(part.Key).Open(), new UTF8Encoding(false)))
                        writer.Write(part.Value);
            return path;
        }

        /// <summary>Types the path into the open-file dialog and presses its open button.</summary>
        static Action<Form> ChooseFile(string path)
        {
            // Collects the dialog's whole control tree with an explicit stack. It then types into
            // the first drop-down combo box and clicks the button whose text, once the mnemonic
            // ampersand is removed, is Open, so it depends on English labels.
            return dialog =>
            {
                var controls = new List<Control>();
                for (var stack = new Stack<Control>(new[] { dialog }); stack.Count != 0;)
                    foreach (Control c in stack.Pop().Controls) { controls.Add(c); stack.Push(c); }
                controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                controls.OfType<Button>().First(b => b.Text.Replace("&", "") == "Open").PerformClick();
            };
        }

        [Fact]
        public void Excel_import_adds_new_suppliers_with_accounts_and_skips_names_already_saved()
        {
            // Account 210101 under 2101, plus a supplier already using it, named as the sheet's
            // first data row.
            new BL.Account.Account_cls().InsertAccountByOutForm("2101", 210101, "مورد قديم", "", "Supplier", true, 1);
            new Suppliers_cls().InsertSuppliers("1", "مورد قديم", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "1", true, "210101", 1, true);
            // A header row and three data rows. The third name has spaces around it, and it comes
            // back saved without them.
            string file = Xlsx(new[] { "الاسم", "الهاتف", "العنوان" }, new[] { "مورد قديم", "0500000001", "جدة" },
                new[] { "مورد جديد", "0500000002", "الرياض" }, new[] { " مورد ثالث ", "0500000003", "مكة" });
            var frm = new SupplierExecl_frm();
            frm.Show();

            // Browse opens the file dialog, which ChooseFile fills and confirms.
            Modals.Answering(() => Call(frm, "btnBrowse_Click"), ChooseFile(file));
            var sheets = Field<ComboBox>(frm, "cbSheet");
            Assert.Equal(new object[] { "الموردين" }, sheets.Items.Cast<object>());
            sheets.SelectedIndex = 0;
            Call(frm, "btnView_Click");
            // Three is the number of data rows; the header row is not counted.
            Assert.Equal("3", Field<ToolStripStatusLabel>(frm, "txtCount").Text);
            // The save shows a single success message even though one of the three rows is
            // skipped.
            Assert.Equal(new[] { "تم الحفظ بنجاح" }, Modals.Answering(() => Call(frm, "btnSabe_Click")));

            var saved = new DataAccessLayer().ExecteRader("select SupplierID, SupplierName, Phone, Address, AccountId from Suppliers order by SupplierID");
            Assert.Equal(new[] { "مورد قديم", "مورد جديد", "مورد ثالث" }, saved.AsEnumerable().Select(r => r["SupplierName"].ToString()));
            // The old name is skipped, so its account 210101 is not taken again: the new ones get the next codes.
            Assert.Equal(new[] { 210102L, 210103L }, saved.AsEnumerable().Skip(1).Select(r => Convert.ToInt64(r["AccountId"])));
            Assert.Equal("الرياض", saved.Rows[1]["Address"]);
            var accounts = new DataAccessLayer().ExecteRader("select AccountName, MainAccountID, TypeAdd from Accounts where AccountID in (210102, 210103) order by AccountID");
            Assert.Equal(new[] { "مورد جديد|2101|Supplier", "مورد ثالث|2101|Supplier" },
                accounts.AsEnumerable().Select(r => r[0] + "|" + r[1] + "|" + r[2]));

            // Saving the same sheet again adds nothing.
            Modals.Answering(() => Call(frm, "btnSabe_Click"));
            // The count is still three: the old supplier plus the two added the first time, since
            // every name on the sheet is now saved.
            Assert.Equal("3", new DataAccessLayer().Execute_SQL("select count(*) from Suppliers"));
            System.IO.File.Delete(file);

            // A sheet of names and phones only is shown with empty addresses.
            string twoColumns = Xlsx(new[] { "الاسم", "الهاتف" }, new[] { "مورد رابع", "0500000004" });
            Modals.Answering(() => Call(frm, "btnBrowse_Click"), ChooseFile(twoColumns));
            sheets.SelectedIndex = 0;
            Call(frm, "btnView_Click");
            // The missing third column is shown as an empty string, not null.
            Assert.Equal(new object[] { "مورد رابع", "0500000004", "" }, Field<DataGridView>(frm, "dataGridView1").Rows[0].Cells.Cast<DataGridViewCell>().Select(c => c.Value));
            System.IO.File.Delete(twoColumns);
        }

        [Fact]
        public void Excel_import_without_default_accounts_opens_their_screen_and_saves_nothing()
        {
            // With no default-accounts row, the save has no main account to put new suppliers
            // under.
            Sql("Delete  From Account_Default");
            var frm = new SupplierExecl_frm();
            frm.Show();
            // A row put straight into the grid gives the save something to process without loading
            // a file.
            Field<DataGridView>(frm, "dataGridView1").Rows.Add("مورد", "", "");
            string opened = null;
            // The callback records the name of each window opened. The empty result shows that the
            // defaults screen opened without any message.
            Assert.Empty(Modals.Answering(() => Call(frm, "btnSabe_Click"), f => opened = f.Name));
            Assert.Equal("Account_Default_frm", opened);
            Assert.Equal("0", new DataAccessLayer().Execute_SQL("select count(*) from Suppliers"));
        }

        [Fact]
        public void Supplier_statement_starts_with_the_balance_before_the_period_and_ends_with_credit_minus_debit()
        {
            // Supplier 1 on account 210101, whose entries the statement reads.
            new Suppliers_cls().InsertSuppliers("1", "مورد الكشف", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "1", true, "210101", 1, true);
            var from = new DateTime(2024, 3, 1);
            int voucher = 0;
            // Each call adds a voucher header and one line on 210101, using the next voucher
            // number and the date written as yyyy-MM-dd.
            Action<DateTime, string, double, double> entry = (date, type, debit, credit) =>
            {
                voucher++;
                Sql("insert into JournalEntritsMain(VoucherID ,VoucherType ,VoucherDate ,UserId ) values (" + voucher + ",N'" + type + "','" + date.ToString("yyyy-MM-dd") + "',1)");
                Sql("insert into JournalEntritsDetails(VoucherID ,AccountID ,Debit ,Credit ,Description ) values (" + voucher + ",210101," + debit + "," + credit + ",N'" + type + "')");
            };
            // Two entries fall before the period (credit 1000, debit 400) and two fall inside it.
            // The last one comes forty days after the start, past the thirty-day end, and must not
            // appear.
            entry(from.AddDays(-10), "فاتورة مشتريات", 0, 1000);
            entry(from.AddDays(-5), "سند صرف", 400, 0);
            entry(from.AddDays(2), "فاتورة مشتريات", 0, 500);
            entry(from.AddDays(4), "سند صرف", 300, 0);
            entry(from.AddDays(40), "سند صرف", 50, 0);

            var frm = new SuppliersTrans_frm();
            frm.Show();
            frm.datefrom.Value = from;
            frm.datetto.Value = from.AddDays(30);
            // The search window is filtered by part of the name, and its first row is
            // double-clicked to put the supplier into the statement window.
            Modals.Answering(() => Call(frm, "button3_Click"), search =>
            {
                Field<TextBox>(search, "txtSearch").Text = "الكشف";
                Call(search, "DGV1_CellDoubleClick", new DataGridViewCellEventArgs(0, 0));
            });
            Assert.Equal("1", frm.txtAccountID.Text);
            // Builds the statement; no message is expected.
            Assert.Empty(Modals.Answering(() => Call(frm, "btnNew_Click")));

            var rows = (DataTable)frm.DGV1.DataSource;
            // The earlier entries fold into one opening row that keeps debit 400 and credit 1000
            // apart. The period's two entries follow it, and the entry after the period is left
            // out.
            Assert.Equal(new[] { "رصيد سابق|400|1000", "فاتورة مشتريات|0|500", "سند صرف|300|0" },
                rows.AsEnumerable().Select(r => r["VoucherType"] + "|" + Convert.ToDecimal(r["Debit"]) + "|" + Convert.ToDecimal(r["Credit"])));
            // Debit 400 + 300, credit 1000 + 500, balance 1500 - 700.
            Assert.Equal(new[] { "700", "1500", "800" }, new[] { "txt_1", "txt_2", "txt_3" }.Select(n => Field<ToolStripStatusLabel>(frm, n).Text));
        }

        [Fact]
        public void Invoice_status_driver_and_shipping_company_are_saved_and_read_back()
        {
            // Order 7 is an ordinary order with driver 1. Order 8 holds status 9, which the status
            // list does not have.
            Sql("insert into Drivers(DriverId ,DriverName ) values (1,N'سائق أول'),(2,N'سائق ثان')");
            Sql("insert into ShippingCompany(ShippingCompanyId ,ShippingCompanyName ) values (1,N'شركة الشحن')");
            Sql("insert into Orders(OrderId ,BillNumber ,OrderType ,MyDate ,UserAdd ,DriverId ) values (7,70,3,'2024-03-01',1,1)");
            Sql("insert into Orders(OrderId ,BillNumber ,OrderType ,MyDate ,UserAdd ,DriverId ,BillStatus ) values (8,80,3,'2024-03-01',1,1,9)");
            // FillTempData is async void: its last steps run on this thread's message loop, as on the program's UI thread,
            // so they are pumped to the end here.
            Modals.UseMessageLoop();
            // The loop stops once StaticData.BranchesInfo is no longer this placeholder table, or
            // after 20 seconds, and the test goes on either way.
            var pending = new DataTable();
            StaticData.BranchesInfo = pending;
            StaticData.FillTempData();
            for (DateTime until = DateTime.Now.AddSeconds(20); StaticData.BranchesInfo == pending && DateTime.Now < until;)
                Application.DoEvents();

            // orderId must be set before Show, because the window loads the order while it is
            // being shown; the number and driver are read right after.
            var frm = new UpdateBill_frm { orderId = "7" };
            frm.Show();
            Assert.Equal("70", Field<TextBox>(frm, "txtOrderNumber").Text);
            Assert.Equal(1, Field<ComboBox>(frm, "cbDrivers").SelectedValue);
            // Index 2 of the status list; when the order is read back, the status shows as that
            // item's text.
            Field<ComboBox>(frm, "cbBillStatus").SelectedIndex = 2;
            Field<ComboBox>(frm, "cbDrivers").SelectedValue = 2;
            Field<ComboBox>(frm, "cbShippingCompany").SelectedValue = 1;
            Assert.Equal(new[] { "تم التعديل بنجاح" }, Modals.Answering(() => Call(frm, "btnUpdate_Click")));

            var again = new UpdateBill_frm { orderId = "7" };
            again.Show();
            // The trailing space is part of the list item's text, so the expected value must
            // include it.
            Assert.Equal("تم الصرف ", Field<ComboBox>(again, "cbBillStatus").Text);
            Assert.Equal(2, Field<ComboBox>(again, "cbDrivers").SelectedValue);
            Assert.Equal(1, Field<ComboBox>(again, "cbShippingCompany").SelectedValue);

            // A stored status outside the list stops the load: the error is shown and the half-filled window saves nothing.
            var bad = new UpdateBill_frm { orderId = "8" };
            // Showing order 8 gives exactly one message, the error for the unknown status.
            Assert.Single(Modals.Answering(bad.Show));
            // Update then shows nothing, and the row keeps status 9 and driver 1.
            Assert.Empty(Modals.Answering(Field<Button>(bad, "btnUpdate").PerformClick));
            DataRow row = new DataAccessLayer().ExecteRader("select * from Orders where OrderId = 8").Rows[0];
            Assert.Equal(new[] { 9, 1 }, new[] { row["BillStatus"], row["DriverId"] }.Select(Convert.ToInt32));
        }
    }
}
