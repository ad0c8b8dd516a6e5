/*
 * Checks the hand-drawn VAT and product-profit reports by subclassing them so that every string
 * they draw is recorded page by page, then reading values back by their labels. A third test runs
 * the treasury statement screen's print handler and inspects the Crystal report it hands to the
 * report viewer. Rows are put in with plain SQL before each report runs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Control_System.PL;
using Control_System.RPT.Reports;
using CrystalDecisions.CrystalReports.Engine;
using Xunit;

namespace Control_System.Tests
{
    /// <summary>
    /// The hand-drawn reports (what they write, page by page, through their preview) and a Crystal report as a
    /// screen fills it, each on a new company database.
    /// </summary>
    [Modals.ThreadContext]
    public class ReportTests : IClassFixture<SqlServerFixture>
    {
        public ReportTests(SqlServerFixture server)
        {
            // xUnit builds a new instance for every test, so every test starts on an empty
            // company.
            server.NewCompany();
        }

        static void Sql(string sql)
        {
            new DataAccessLayer().Execute_SQL(sql);
        }

        /// <summary>
        /// Draw opens a new page list before the base report draws, so each DrawString call lands
        /// in the list of the page being drawn. A DrawString call before any Draw would make Last
        /// throw on the empty list.
        /// </summary>
        class VatProbe : RptVat
        {
            public readonly List<List<string>> Pages = new List<List<string>>();
            protected override void Draw(PrintPageEventArgs e) { Pages.Add(new List<string>()); base.Draw(e); }
            protected override void DrawString(Graphics g, string s, float size, RectangleF r, Color c, StringAlignment a, StringAlignment l)
            {
                Pages.Last().Add(s);
                base.DrawString(g, s, size, r, c, a, l);
            }
        }

        /// <summary>
        /// Records text the same way as VatProbe, so Pages.Count is the number of pages printed.
        /// </summary>
        class ProfitProbe : RptProfitProducts
        {
            public readonly List<List<string>> Pages = new List<List<string>>();
            protected override void Draw(PrintPageEventArgs e) { Pages.Add(new List<string>()); base.Draw(e); }
            protected override void DrawString(Graphics g, string s, float size, RectangleF r, Color c, StringAlignment a, StringAlignment l)
            {
                Pages.Last().Add(s);
                base.DrawString(g, s, size, r, c, a, l);
            }
        }

        /// <summary>The text written right after the last one equal to label (a box line: label, then its value).</summary>
        static string Value(List<string> texts, string label)
        {
            // If label was never drawn, LastIndexOf gives -1, and this returns the first text on
            // the page instead of failing.
            return texts[texts.LastIndexOf(label) + 1];
        }

        [Fact]
        public void Vat_report_shows_the_period_totals_and_the_tax_on_the_net_at_the_set_rate()
        {
            int id = 1;
            // Each entry is OrderType, date, total and VAT. For January: type 3 sales are 1000 +
            // 500 = 1500, type 4 returns are 100, type 1 purchases are 600 and type 2 returns are
            // 50. The February row with 9999 must fall outside the date range.
            foreach (var o in new[] { "3,'2024-01-05',1000,150", "3,'2024-01-20',500,75", "4,'2024-01-21',100,15",
                                      "1,'2024-01-10',600,90", "2,'2024-01-11',50,7.5", "3,'2024-02-01',9999,0" })
            {
                // OrderId and BillNumber both take the running id, so keys never repeat.
                Sql("insert into Orders(OrderId ,BillNumber ,UserAdd ,OrderType ,MyDate ,TotalInvoice ,VatValue ) values (" + id + "," + id + ",1," + o + ")");
                id++;
            }
            var rpt = new VatProbe();

            Modals.Answering(() => rpt.Preview(new DateTime(2024, 1, 1), new DateTime(2024, 1, 31)));

            // The whole report must fit on exactly one page.
            List<string> page = Assert.Single(rpt.Pages);
            Assert.Equal("1500", Value(page, "المبيعات"));
            Assert.Equal("100", Value(page, "مردودات المبيعات"));
            Assert.Equal("1400", Value(page, "صافي المبيعات"));
            Assert.Equal("600", Value(page, "المشتريات"));
            Assert.Equal("50", Value(page, "مردودات المشتريات"));
            Assert.Equal("550", Value(page, "صافي المشتريات"));
            // The rate is read from the company's settings. A zero rate would let the tax check
            // pass with nothing to check, hence the NotEqual.
            double vat = Convert.ToDouble(BillSetting_cls.Vat);
            Assert.NotEqual(0, vat);
            // Tax is taken on net sales minus net purchases, 1400 - 550 = 850, times the rate over
            // 100. The VatValue stored on each order plays no part in the expected figure.
            Assert.Equal((850 * vat / 100).ToString(), Value(page, "قيمة الضريبة"));
        }

        [Fact]
        public void Profit_report_goes_on_to_a_second_page_after_twenty_rows_with_that_page_totals()
        {
            var dt = new DataTable();
            dt.Columns.Add("ProdecutID", typeof(int));
            dt.Columns.Add("ProdecutName");
            dt.Columns.Add("BillNumber", typeof(long));
            dt.Columns.Add("AccountName");
            dt.Columns.Add("Unit");
            // The values in Rows.Add below must follow this column order exactly.
            foreach (string c in new[] { "Quantity", "UnitFactor", "QtyConverter", "Price" }) dt.Columns.Add(c, typeof(double));
            dt.Columns.Add("StoreName");
            foreach (string c in new[] { "Profits", "TotalBayPrice", "TotalPrice", "NetAfterVat" }) dt.Columns.Add(c, typeof(double));
            dt.Columns.Add("MyDate", typeof(DateTime));
            dt.Columns.Add("EmpName");
            dt.Columns.Add("OrderType", typeof(short));
            // Row i has profit 10 × i. Only row 25 has OrderType 4, which makes it the one return.
            for (int i = 1; i <= 25; i++)
                dt.Rows.Add(i, "item" + i, 100L + i, "c", "u", 1.0, 1.0, 1.0, 5.0, "s", 10.0 * i, 3.0, 5.0, 5.0, new DateTime(2024, 1, 1), "e", (short)(i == 25 ? 4 : 3));
            var rpt = new ProfitProbe();

            Modals.Answering(() => rpt.Preview(dt, new DateTime(2024, 1, 1), new DateTime(2024, 1, 31)));

            // Twenty-five rows at twenty per page make two pages.
            Assert.Equal(2, rpt.Pages.Count);
            Assert.Contains("item20", rpt.Pages[0]);
            Assert.DoesNotContain("item21", rpt.Pages[0]);
            // Page 1 totals its own twenty sales: 10 + 20 + ... + 200.
            Assert.Contains(rpt.Pages[0], t => t.Contains("اجمالي الربح: 2100 ") && t.Contains("عدد المبيعات: 20 ") && t.EndsWith("عدد م.المبيعات: 0"));
            Assert.Equal(new[] { "item21", "item22", "item23", "item24", "item25" }, rpt.Pages[1].Where(t => t.StartsWith("item")));
            // Profit of the rows left for page 2, the return (row 25) taken off: 210 + 220 + 230 + 240 - 250.
            Assert.Contains(rpt.Pages[1], t => t.Contains("اجمالي الربح: 650 ") && t.Contains("عدد المبيعات: 4 ") && t.EndsWith("عدد م.المبيعات: 1"));
        }

        [Fact]
        public void Treasury_statement_print_hands_its_rows_and_totals_to_the_report()
        {
            // The voucher is dated today, so it falls inside the range from seven days back to
            // tomorrow set on the form below.
            Sql("insert into JournalEntritsMain(VoucherID ,VoucherType ,VoucherDate ,UserId ) values (1,N'سند قبض','" + DateTime.Today.ToString("yyyy-MM-dd") + "',1)");
            Sql("insert into JournalEntritsDetails(VoucherID ,AccountID ,Debit ,Credit ,Description ) values (1,1101,300,0,N'قبض')");
            var form = new TreasuryMovementTrans_Form();
            form.datefrom.Value = DateTime.Today.AddDays(-7);
            form.datetto.Value = DateTime.Today.AddDays(1);
            ReportDocument report = null;

            // toolStripButton1_Click is private, so it is called by reflection. The form handler
            // catches the report window and keeps its ReportSource.
            Modals.Answering(() => form.GetType().GetMethod("toolStripButton1_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty }),
                f => report = ((Reportes_Form)f).crystalReportViewer1.ReportSource as ReportDocument);

            var cr = Assert.IsType<PL.RPT.MovementTransCR>(report);
            var rows = (DataTable)cr.Database.Tables["TreasuryMovement"].DataSource;
            Assert.Equal(new[] { "رصيد سابق", "سند قبض" }, rows.AsEnumerable().Select(r => r["VoucherType"].ToString()));
            Assert.Equal(DateTime.Today.AddDays(-7), cr.Parameter_DateFrom.Value);
            // Totals reach the report as strings: 300 in, 0 out, and a balance of 300 - 0 = 300.
            Assert.Equal(new object[] { "300", "0", "300" }, new[] { cr.Parameter_TotalIn.Value, cr.Parameter_TotalOut.Value, cr.Parameter_Balance.Value });
            form.Dispose();
        }
    }
}
