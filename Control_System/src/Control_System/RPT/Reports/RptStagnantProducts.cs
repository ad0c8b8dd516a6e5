/*
 * Prints a report of stagnant products for a date range, one page per Draw call. Preview stores
 * the source table, the optional store and the range, then starts the preview. Each Draw call
 * writes the company name, title and range, then up to 20 table rows taken after the rows of
 * earlier pages. The quantity column is looked up per product through Order_cls for the chosen
 * store.
 */
using Control_System.BL;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Threading.Tasks;


namespace Control_System.RPT.Reports
{
    public class RptStagnantProducts : BaseReport
    {
        /// <summary>
        /// Source rows; Draw reads the columns ProdecutID, ProdecutName and MyDate from it.
        /// </summary>
        private DataTable dt;
        private DateTime From;
        private DateTime To;
        /// <summary>
        /// When null, StoreId?.ToString() passes null as the store to Balence_Prodecut.
        /// </summary>
        private int? StoreId = null;
        protected override void Draw(PrintPageEventArgs e)
        {
            base.Draw(e);
            CurrentRow = new RectangleF(0, 0, Width, 0);
            HeightRow = 10;
            AddNewRow(Width - 10);
            using (var brush = new SolidBrush(Color.Red))
            using (var format = new StringFormat() { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Center })
                e.Graphics.DrawString(SettingCompany.CompanyName, Font, brush,
                    CurrentRow, format);

            AddNewRow(Width);
            DrawString(e.Graphics, "تقرير الاصناف الراكدة",
                12, CurrentRow, Color.Red, StringAlignment.Center, StringAlignment.Center);

            HeightRow = 7;
            DrawString(e.Graphics, "من   " + From.ToString("yyyy/MM/dd") + "  الي  " + To.ToString("yyyy/MM/dd")
                , 10, CurrentRow, Color.Red, StringAlignment.Center, StringAlignment.Center);

            AddSepalterA4(e);
            Order_cls order_Cls = new Order_cls();
            // Counter i starts at 1 and the page breaks when it reaches CountRows, so each page
            // holds CountRows - 1 = 20 data rows.
            CountRows = 21;
            // Rows already printed on earlier pages are skipped; for example, page 3 skips (3 - 1)
            // * 20 = 40 rows.
            int skip = CurrentPage == 1 ? 0 : ((CurrentPage - 1) * (CountRows - 1));
     
            // ToList runs the balance lookup for every remaining row, blocking on each Task, even
            // though at most 20 rows are drawn on this page.
            var details = dt.AsEnumerable().Select(x => new {
                ProductId = x.Field<Int32>("ProdecutID"),
                Product = x.Field<string>("ProdecutName"),
                Date = x.Field<DateTime>("MyDate"),
                Qty = Task.Run(() => order_Cls.Balence_Prodecut(x.Field<Int32>("ProdecutID").ToString(),StoreId?.ToString())).Result
            }).Skip(skip).ToList();
            Pen pen = new Pen(Color.Black, 0.3F);
            int i = 1;
            e.HasMorePages = false;
            HeightRow = 5;
            HeightRow = 10;

            // Four cells, drawn in this order: date, quantity, product name, product number,
            // matching the header labels in DrawHeader.
            IEnumerable<Rectangle> tbl = CreateRow(35,35,80,35);
            

            DrawHeader(e, tbl);


            HeightRow = 10;
            foreach (var item in details)
            {
              
                e.Graphics.DrawRectangle(Pens.Black, tbl.First());
                e.Graphics.DrawRectangle(Pens.Black, tbl.Skip(1).First());
                e.Graphics.DrawRectangle(Pens.Black, tbl.Skip(2).First());
                e.Graphics.DrawRectangle(Pens.Black, tbl.Skip(3).First());

                DrawString(e.Graphics, item.Date.ToString("yyyy/MM/dd"), 10, tbl.First(), Color.Black, StringAlignment.Center, StringAlignment.Center);
                DrawString(e.Graphics, item.Qty.ToString(), 10, tbl.Skip(1).First(), Color.Black, StringAlignment.Center, StringAlignment.Center);
                DrawString(e.Graphics, item.Product.ToString(), 10, tbl.Skip(2).First(), Color.Black, StringAlignment.Center, StringAlignment.Center);
                DrawString(e.Graphics, item.ProductId.ToString(), 10, tbl.Skip(3).First(), Color.Black, StringAlignment.Center, StringAlignment.Center);
                HeightRow = 10;
                i++;
                // After the 20th row, another page is requested only if more than 20 rows remained
                // after the skip. CurrentPage is advanced so the next call skips these rows.
                if (i == CountRows)
                {
                    if (details.Count > CountRows - 1)
                        e.HasMorePages = true;
                    CountPages++;
                    CurrentPage++;
                    break;
                }
            }

            pen.Dispose();
            Footer(e);


         



        }

        /// <summary>
        /// Draws the four header cells and their labels in red, using the same rectangles that the
        /// data rows use.
        /// </summary>
        private void DrawHeader(PrintPageEventArgs e, IEnumerable<Rectangle> rec)
        {
            Pen pen = new Pen(Color.Black, 0.3F);
            e.Graphics.DrawRectangle(pen, rec.First());
            e.Graphics.DrawRectangle(pen, rec.Skip(1).First());
            e.Graphics.DrawRectangle(pen, rec.Skip(2).First());
            e.Graphics.DrawRectangle(pen, rec.Skip(3).First());
          

            pen.Dispose();
            using (var brush = new SolidBrush(Color.Red))
            using (var format = new StringFormat() { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
            {
                e.Graphics.DrawString("التاريخ", Font, brush, rec.First(), format);
                e.Graphics.DrawString("الكمية", Font, brush, rec.Skip(1).First(), format);
                e.Graphics.DrawString("اسم الصنف", Font, brush, rec.Skip(2).First(), format);
                e.Graphics.DrawString("رقم الصنف", Font, brush, rec.Skip(3).First(), format);
            }
       

        }



        /// <summary>
        /// Draw reads these fields, so they must be set before RunPreview.
        /// </summary>
        public void Preview(DataTable dt, int? storeId, DateTime form, DateTime to)
        {
            From = form;
            To = to;
            StoreId = storeId;
            this.dt = new DataTable();
            this.dt = dt;
            RunPreview();
        }


    }
}
