/*
 * Prints a paged sales-profit report from a DataTable of order lines for a date range. Preview
 * stores the table and dates in fields and starts the base class preview, which calls Draw for
 * each page. Draw reads those fields, so Preview must run first. Each page draws the company name,
 * title and date range, then a ten-column header. It then draws up to twenty data rows starting at
 * the offset for CurrentPage, a totals line for just those rows, and the footer. Paging state
 * lives in the base members CurrentPage and CountPages, which Draw advances when a page fills.
 */
using Control_System.BL;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;

namespace Control_System.RPT.Reports
{
    public class RptProfitProducts : BaseReport
    {
        /// <summary>
        /// Set only by Preview and read again on every page, so the table's rows must not change
        /// while printing is in progress or the per-page offsets will no longer line up.
        /// </summary>
        DataTable dt; DateTime From; DateTime To;
        protected override void Draw(System.Drawing.Printing.PrintPageEventArgs e)
        {
            base.Draw(e);
            // Starts the layout cursor at the page's top-left with zero height before the heading
            // lines are added.
            CurrentRow = new RectangleF(0, 0, Width, 0);
            HeightRow = 10;
            AddNewRow(Width - 10);
            // The company name is drawn right-aligned (Far) inside a row ten units narrower than
            // the page width.
            using (var brush = new SolidBrush(Color.Red))
            using (var format = new StringFormat
                       {
                           Alignment = StringAlignment.Far,
                           LineAlignment = StringAlignment.Center,
                       })
                e.Graphics.DrawString(SettingCompany.CompanyName, Font, brush, CurrentRow, format);
            AddNewRow(Width);
            DrawString(e.Graphics, "تقرير ارباح المبيعات", 12, CurrentRow, Color.Red,
                StringAlignment.Center, StringAlignment.Center);
            HeightRow = 7;
            DrawString(e.Graphics, "من   " + From.ToString("yyyy/MM/dd") + "  الي  " + To.ToString("yyyy/MM/dd"), 10, CurrentRow, Color.Red,
              StringAlignment.Center, StringAlignment.Center);

            AddSepalterA4(e);
            var Bl = new Order_cls();
            // CountRows is one more than the rows per page. Count starts at 1 and the loop stops
            // when it reaches 21, so each page holds 20 rows.
            CountRows = 21;
            // Rows printed on earlier pages are skipped: page 1 skips 0, page 2 skips 20, page 3
            // skips 40.
            var Skip = CurrentPage == 1 ? 0 : (CurrentPage - 1) * (CountRows - 1);
            // Field<T> needs each column's stored type to match exactly (int, long, double, short,
            // DateTime, string), or it throws InvalidCastException. A DBNull in a value-type
            // column also throws. The list holds every row from the offset onward, not just this
            // page's rows.
            var L = (from x in dt.AsEnumerable() select new { ProdecutID = x.Field<int>("ProdecutID"), Product = x.Field<string>("ProdecutName"), BillNumber = x.Field<long>("BillNumber"), AccountName = x.Field<string>("AccountName"), Unit = x.Field<string>("Unit"), Qty = x.Field<double>("Quantity"), UnitFactor = x.Field<double>("UnitFactor"), QtyConverter = x.Field<double>("QtyConverter"), Price = x.Field<double>("Price"), StoreName = x.Field<string>("StoreName"), Profits = x.Field<double>("Profits"), TotalBayPrice = x.Field<double>("TotalBayPrice"), TotalPrice = x.Field<double>("TotalPrice"), NetAfterVat = x.Field<double>("NetAfterVat"), Date = x.Field<DateTime>("MyDate"), EmpName = x.Field<string>("EmpName"), OrderType = x.Field<short>("OrderType") }).Skip(Skip).ToList();
            // Order type 3 counts as a sale and 4 as a sales return. Rows of any other type are
            // drawn and counted in neither count, but their profits are still added to SumProfits
            // as positive values.
            short ordertypesales = 3;
            short ordertypeReturnSales = 4;
            // These counts and SumProfits cover the rows drawn on this page only.
            int SalseCount = L.Take(CountRows - 1).Where(x => x.OrderType == ordertypesales).Count();
            int ReturnSalseCount = L.Take(CountRows - 1).Where(x => x.OrderType == ordertypeReturnSales).Count();
            // Returns reduce the total: a page with a sale earning 50 and a return of 10 gives 40.
            double SumProfits = L.Take(CountRows - 1).Sum(x => x.OrderType == ordertypeReturnSales ? -x.Profits : x.Profits);
            var p = new Pen(Color.Black, .3F);
            int Count = 1;
            e.HasMorePages = false;
            HeightRow = 5;

            HeightRow = 10;
            // Ten column widths, in the same order as the header labels and the cell values drawn
            // below. The product column gets the widest share (35).
            var rec = CreateRow(20, 20, 20, 14, 14, 15, 14, 14, 35, 18);
            DrawHeader(e, rec);
            HeightRow = 10;
            // The loop walks every remaining row but breaks once the page is full. Each cell is
            // outlined with the thin pen, then its value is drawn centred at font size 8.
            foreach (var item in L)
            {
                e.Graphics.DrawRectangle(p, rec.First());
                e.Graphics.DrawRectangle(p, rec.Skip(1).First());
                e.Graphics.DrawRectangle(p, rec.Skip(2).First());
                e.Graphics.DrawRectangle(p, rec.Skip(3).First());
                e.Graphics.DrawRectangle(p, rec.Skip(4).First());
                e.Graphics.DrawRectangle(p, rec.Skip(5).First());
                e.Graphics.DrawRectangle(p, rec.Skip(6).First());
                e.Graphics.DrawRectangle(p, rec.Skip(7).First());
                e.Graphics.DrawRectangle(p, rec.Skip(8).First());
                e.Graphics.DrawRectangle(p, rec.Skip(9).First());

                // The string columns (user, account, store, unit, product) must be non-null in
                // every row, since ToString is called on each one. Numbers use default ToString
                // formatting.
                DrawString(e.Graphics, item.EmpName.ToString(), 8, rec.First(), Color.Black,
                   StringAlignment.Center, StringAlignment.Center);

                DrawString(e.Graphics, item.AccountName.ToString(), 8, rec.Skip(1).First(), Color.Black,
                 StringAlignment.Center, StringAlignment.Center);

                DrawString(e.Graphics, item.StoreName.ToString(), 8, rec.Skip(2).First(), Color.Black,
              StringAlignment.Center, StringAlignment.Center);

                DrawString(e.Graphics, item.Profits.ToString(), 8, rec.Skip(3).First(), Color.Black,
              StringAlignment.Center, StringAlignment.Center);

                DrawString(e.Graphics, item.TotalBayPrice.ToString(), 8, rec.Skip(4).First(), Color.Black,
              StringAlignment.Center, StringAlignment.Center);

                DrawString(e.Graphics, item.NetAfterVat.ToString(), 8, rec.Skip(5).First(), Color.Black,
                 StringAlignment.Center, StringAlignment.Center);


                DrawString(e.Graphics, item.Qty.ToString(), 8, rec.Skip(6).First(), Color.Black,
                 StringAlignment.Center, StringAlignment.Center);

                DrawString(e.Graphics, item.Unit.ToString(), 8, rec.Skip(7).First(), Color.Black,
                StringAlignment.Center, StringAlignment.Center);

                DrawString(e.Graphics, item.Product.ToString(), 8, rec.Skip(8).First(), Color.Black,
                    StringAlignment.Center, StringAlignment.Center);

                // Only the date gets an explicit format, matching the yyyy/MM/dd used in the
                // heading.
                DrawString(e.Graphics, item.Date.ToString("yyyy/MM/dd"), 8, rec.Skip(9).First(), Color.Black,
                 StringAlignment.Center, StringAlignment.Center);

                HeightRow = 10;

                Count++;
                // After the twentieth row Count equals CountRows, which ends the page.
                if (Count == CountRows)
                {
                    // Another page is requested only if more than 20 rows remain from this page's
                    // offset. With exactly 20 left, printing stops after this page. When the loop
                    // ends without filling a page, CurrentPage is not advanced.
                    if (L.Count > CountRows - 1)
                        e.HasMorePages = true;
                    CountPages++;
                    CurrentPage++;
                    break;
                }
            }
            p.Dispose();
            // The totals line prints below the last drawn row on every page, with that page's totals.
            AddNewRow(Width - 10);
            // Red text at size 12, right-aligned (Far). SumProfits uses default double formatting.
            DrawString(e.Graphics, string.Format(@" اجمالي الربح: {0}    عدد المبيعات: {1}   عدد م.المبيعات: {2}", SumProfits, SalseCount, ReturnSalseCount), 12, CurrentRow, Color.Red,
             StringAlignment.Far, StringAlignment.Center);

            Footer(e);
        }

        /// <summary>
        /// Outlines the same ten rectangles used for data rows and writes a red column label
        /// centred in each, using the report's Font rather than the size-8 DrawString helper. The
        /// label order must stay in step with the value order in Draw's loop.
        /// </summary>
        private void DrawHeader(System.Drawing.Printing.PrintPageEventArgs e, IEnumerable<Rectangle> rec)
        {
            var p = new Pen(Color.Black, .3F);
            e.Graphics.DrawRectangle(p, rec.First());
            e.Graphics.DrawRectangle(p, rec.Skip(1).First());
            e.Graphics.DrawRectangle(p, rec.Skip(2).First());
            e.Graphics.DrawRectangle(p, rec.Skip(3).First());
            e.Graphics.DrawRectangle(p, rec.Skip(4).First());
            e.Graphics.DrawRectangle(p, rec.Skip(5).First());
            e.Graphics.DrawRectangle(p, rec.Skip(6).First());
            e.Graphics.DrawRectangle(p, rec.Skip(7).First());
            e.Graphics.DrawRectangle(p, rec.Skip(8).First());
            e.Graphics.DrawRectangle(p, rec.Skip(9).First());
            p.Dispose();

            using (var brush = new SolidBrush(Color.Red))
            using (var format = new StringFormat
               {
                   Alignment = StringAlignment.Center,
                   LineAlignment = StringAlignment.Center,
               })
            {
                e.Graphics.DrawString("المستخدم", Font, brush, rec.First(), format);
                e.Graphics.DrawString("العميل", Font, brush, rec.Skip(1).First(), format);
                e.Graphics.DrawString("المخزن", Font, brush, rec.Skip(2).First(), format);
                e.Graphics.DrawString("الربح", Font, brush, rec.Skip(3).First(), format);
                e.Graphics.DrawString(" التكلفة", Font, brush, rec.Skip(4).First(), format);
                e.Graphics.DrawString("المبيعات", Font, brush, rec.Skip(5).First(), format);
                e.Graphics.DrawString("الكمية", Font, brush, rec.Skip(6).First(), format);
                e.Graphics.DrawString("الوحدة", Font, brush, rec.Skip(7).First(), format);
                e.Graphics.DrawString("الصنف", Font, brush, rec.Skip(8).First(), format);
                e.Graphics.DrawString("التاريخ", Font, brush, rec.Skip(9).First(), format);
            }
        }

        /// <summary>
        /// Keeps a reference to the caller's table rather than a copy, so its rows are read only
        /// when pages are drawn. RunPreview then starts the preview. The parameter named form is
        /// the start date.
        /// </summary>
        public void Preview(DataTable dt, DateTime form, DateTime to)
        {
            From = form; To = to; this.dt = new DataTable(); this.dt = dt; RunPreview();
        }
    }
}
