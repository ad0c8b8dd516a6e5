/*
 * Prints a one-page value-added tax summary for a date range. Preview and ExportToPdf set the
 * range and hand off to RunPreview or Pdf. Draw queries four totals through Vat_Report_cls and
 * computes the tax on the net figure using the VAT rate from BillSetting_cls. It then draws three
 * stacked boxes for sales, purchases and tax. Each line inside a box is drawn by drawKayValue.
 */
using Control_System.BL;
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;

namespace Control_System.RPT.Reports
{
    public class RptVat : BaseReport
    {
        private DateTime From;
        private DateTime To;
      


        protected override void Draw(PrintPageEventArgs e)
        {
            base.Draw(e);
      
            CurrentRow = new RectangleF(0, 0, Width, 0);
            HeightRow = 10;
            AddNewRow(Width - 10);
            e.Graphics.DrawString(SettingCompany.CompanyName, Font, new SolidBrush(Color.Red),
                CurrentRow, new StringFormat() { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Center });
            AddNewRow(Width);
            DrawString(e.Graphics, "تقرير القيمة المضافة",
                12, CurrentRow, Color.Red, StringAlignment.Center, StringAlignment.Center);

            HeightRow = 7;
            DrawString(e.Graphics, "من   " + From.ToString("yyyy/MM/dd") + "  الي  " + To.ToString("yyyy/MM/dd")
                , 10, CurrentRow, Color.Red, StringAlignment.Center, StringAlignment.Center);

            AddSepalterA4(e);
            Order_cls Order = new Order_cls();
            Vat_Report_cls V = new Vat_Report_cls();
            //مبيعات
            var sales = V.Details_Orders(From, To, 3).AsEnumerable().Select(x => new { Total = x.Field<double>("total"), Vat = x.Field<double>("vat") }).FirstOrDefault();

            // مردودات مبيعات
            var returnedSales = V.Details_Orders(From, To, 4).AsEnumerable().Select(x => new { Total = x.Field<double>("total"), Vat = x.Field<double>("vat") }).FirstOrDefault();


            //مشتريات

            var buy = V.Details_Orders(From, To, 1).AsEnumerable().Select(x => new { Total = x.Field<double>("total"), Vat = x.Field<double>("vat") }).FirstOrDefault();

            // مردودات مشتريات


            var returnedbuy = V.Details_Orders(From, To, 2).AsEnumerable().Select(x => new { Total = x.Field<double>("total"), Vat = x.Field<double>("vat") }).FirstOrDefault();


            // The rate is read as a percentage, so the division by 100 below converts it to a
            // fraction.
            double vat =Convert.ToDouble( BillSetting_cls.Vat );


            //(الإيرادات (المبيعات – مردودات المبيعات  -(المشتريات  – مردودات المشتريات
            double net = (sales.Total - returnedSales.Total) - (buy.Total - returnedbuy.Total);
            double netVat = (net * vat);
            double netV = netVat / 100;

            HeightRow = 25;


            HeightRow = 10;
            // The boxes are 150 wide and centred horizontally, with tops 75 apart. The sales and
            // purchase boxes are 60 high and the tax box is 30 high.
            Rectangle rec_title_sales = new Rectangle(Width / 2 - 75, CurrentRow.Y.ToInt(), 150, 60);
            Rectangle rec_title_buy = new Rectangle(Width / 2 - 75, CurrentRow.Y.ToInt() + 75, 150, 60);
            Rectangle rec_title_vat = new Rectangle(Width / 2 - 75, CurrentRow.Y.ToInt() + 150, 150, 30);


            DrawString(e.Graphics, "المبيعات",
                 15, rec_title_sales, Color.Red, StringAlignment.Center, StringAlignment.Near);
            DrawString(e.Graphics, "المشتريات",
                15, rec_title_buy, Color.Red, StringAlignment.Center, StringAlignment.Near);
            DrawString(e.Graphics, "ضريبة القيمة المضافة",
                15, rec_title_vat, Color.Red, StringAlignment.Center, StringAlignment.Near);

            Pen p=new Pen(Color.Black,0.3F);
            e.Graphics.DrawRectangle(p, rec_title_sales);
            e.Graphics.DrawRectangle(p, rec_title_buy);
            e.Graphics.DrawRectangle(p, rec_title_vat);

            // The lines start 10 below the box top and are 15 apart, so the three lines at +10,
            // +25 and +40 fit inside the 60-high box.
            rec_title_sales = new Rectangle(rec_title_sales.X, rec_title_sales.Y + 10, rec_title_sales.Width, 15);
            drawKayValue(e.Graphics, "المبيعات",sales.Total.ToString(), rec_title_sales);

            rec_title_sales = new Rectangle(rec_title_sales.X, rec_title_sales.Y + 15, rec_title_sales.Width, 15);
            drawKayValue(e.Graphics, "مردودات المبيعات",returnedSales.Total.ToString(), rec_title_sales);

            rec_title_sales = new Rectangle(rec_title_sales.X, rec_title_sales.Y + 15, rec_title_sales.Width, 15);
            drawKayValue(e.Graphics, "صافي المبيعات",(sales.Total - returnedSales.Total) .ToString(), rec_title_sales);


            rec_title_buy = new Rectangle(rec_title_buy.X, rec_title_buy.Y + 10, rec_title_buy.Width, 15);
            drawKayValue(e.Graphics, "المشتريات", buy.Total.ToString(), rec_title_buy);

            rec_title_buy = new Rectangle(rec_title_buy.X, rec_title_buy.Y + 15, rec_title_buy.Width, 15);
            drawKayValue(e.Graphics, "مردودات المشتريات", returnedbuy.Total.ToString(), rec_title_buy);

            rec_title_buy = new Rectangle(rec_title_buy.X, rec_title_buy.Y + 15, rec_title_buy.Width, 15);
            drawKayValue(e.Graphics, "صافي المشتريات",(buy.Total-returnedbuy.Total).ToString(), rec_title_buy);


            // The tax box has one line, at +10 with height 15, which fits within its height of 30.
            rec_title_vat = new Rectangle(rec_title_vat.X, rec_title_vat.Y + 10, rec_title_vat.Width, 15);
            drawKayValue(e.Graphics, "قيمة الضريبة",netV.ToString(), rec_title_vat);



            p.Dispose();
            Footer(e);



        }
      
        /// <summary>
        /// Draws the label right-aligned in black and the value centred in red on the same line.
        /// Each uses the row rectangle narrowed on its right side, by 20 for the label and 25 for
        /// the value.
        /// </summary>
        private void drawKayValue(Graphics g,string kay,string value,Rectangle rec)
            
        {
            DrawString(g, kay,
                15, new RectangleF(rec.X,rec.Y,rec.Width-20,rec.Height), Color.Black, StringAlignment.Far, StringAlignment.Center);

            DrawString(g, value,
             15, new RectangleF(rec.X,rec.Y,rec.Width-25,rec.Height), Color.Red, StringAlignment.Center, StringAlignment.Center);



        }

        /// <summary>
        /// Draw reads From and To, so they are set before the preview starts.
        /// </summary>
        public void Preview(DateTime form, DateTime to)
        {
            From = form;
            To = to;
           
            RunPreview();
        }

        /// <summary>
        /// Sets the same range as Preview but sends the output through Pdf instead.
        /// </summary>
        public void ExportToPdf(DateTime form, DateTime to)
        {

            
            From = form;
            To = to;
         

            Pdf();

        }

    }
}
