/*
 * Drives the stock screens by calling their handlers through reflection on a fresh company
 * database. Every message box and dialog is caught by Modals.Answering, which returns the texts
 * that were shown. Each test builds a product card with NewCard, fills its controls by field name
 * and invokes a click handler. It then checks both the controls and the rows read back through
 * Prodecut_cls. The constructor seeds the units and category that the cards' combo boxes refer to,
 * and Dispose closes every form a test left open.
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
using Control_System.UControle;
using Xunit;

namespace Control_System.Tests
{
    /// <summary>
    /// The stock screens through their own handlers, on a new company logged in as the seeded admin: the product card,
    /// the barcode label, the products at their reorder limit and the stock report menu.
    /// </summary>
    [Modals.ThreadContext]
    public class StockScreensTests : IClassFixture<SqlServerFixture>, IDisposable
    {
        /// <summary>
        /// Used only to seed rows directly, without going through any screen.
        /// </summary>
        readonly DataAccessLayer db;

        public StockScreensTests(SqlServerFixture server)
        {
            server.NewCompany();
            // Stops the test at once if the seeded admin cannot log in, so no screen is opened
            // without a logged-in user.
            Assert.True(new LoginUser_Form().CheckLogin("admin", "123"));
            db = new DataAccessLayer();
            // These unit names must match the text that NewCard and the first test type into the
            // unit combo boxes, and category 1 is the value combGroup selects.
            db.Execute_SQL("insert into Units(UnitID,UnitName) values (1,N'كرتونة'),(2,N'حبة')");
            db.Execute_SQL("insert into Category(CategoryID,CategoryName) values (1,N'مشروبات')");
        }

        public void Dispose()
        {
            // The collection is copied to a list first because disposing a form removes it from
            // Application.OpenForms while it is being enumerated.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Dispose();
        }

        /// <summary>
        /// Reads a field by its declared name, public or not. A wrong name makes GetField return
        /// null, so the test ends in a NullReferenceException rather than a failed assertion.
        /// </summary>
        static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        }

        /// <summary>
        /// Any exception thrown by the handler reaches the test wrapped in a
        /// TargetInvocationException.
        /// </summary>
        static void Call(object o, string name, params object[] args)
        {
            o.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(o, args);
        }

        /// <summary>
        /// Fills only the name, the first unit and its barcode, which every save in these tests
        /// needs. Asserting that Show raises no message checks that the empty card opens quietly,
        /// and the card is returned open and unsaved.
        /// </summary>
        static Prodecut_frm NewCard(string name, string barcode)
        {
            var frm = new Prodecut_frm();
            Assert.Empty(Modals.Answering(frm.Show));
            Field<TextBox>(frm, "txtProdecutName").Text = name;
            Field<ComboBox>(frm, "combFiestUnit").Text = "كرتونة";
            Field<TextBox>(frm, "txtFiestUnitBarcode").Text = barcode;
            return frm;
        }

        [Fact]
        public void Product_card_saves_a_product_loads_it_back_and_saves_a_change()
        {
            Prodecut_frm frm = NewCard("عصير برتقال", "6281001");
            Field<ComboBox>(frm, "combSecoundUnit").Text = "حبة";
            Field<TextBox>(frm, "txtSecoundUnitOperating").Text = "12";
            Field<TextBox>(frm, "txtFiestUnitPrice1").Text = "48";
            Field<TextBox>(frm, "txtRequestLimit").Text = "24";
            Field<ComboBox>(frm, "combGroup").SelectedValue = 1;
            Assert.Equal(new[] { "تم الحفظ بنجاح" }, Modals.Answering(() => Call(frm, "btnSave_Click", null, EventArgs.Empty)));
            // After saving product 1 the card moves on to the next free number, so the ID box
            // reads 2.
            Assert.Equal("2", Field<TextBox>(frm, "txtProdecutID").Text);

            frm.LoadProdecut(1);
            Assert.Equal("عصير برتقال", Field<TextBox>(frm, "txtProdecutName").Text);
            Assert.Equal("حبة", Field<ComboBox>(frm, "combSecoundUnit").Text);
            Assert.Equal("1", Field<ComboBox>(frm, "combGroup").SelectedValue.ToString());
            // Loading an existing product disables Save, which leaves Update as the only way to
            // store the edit.
            Assert.False(Field<Button>(frm, "btnSave").Enabled);
            Field<TextBox>(frm, "txtFiestUnitPrice1").Text = "50";
            Assert.Equal(new[] { "تم التعديل بنجاح" }, Modals.Answering(() => Call(frm, "btnUpdate_Click", null, EventArgs.Empty)));

            // The stored row shows how the card maps its boxes: the 12 typed as the second unit's
            // count is stored in FiestUnitFactor, SecoundUnitFactor holds 1, and the price and
            // limit come back as doubles.
            DataRow row = new Prodecut_cls().Details_Prodecuts(1).Rows[0];
            Assert.Equal(50.0, row["FiestUnitPrice1"]);
            Assert.Equal("12", row["FiestUnitFactor"]);
            Assert.Equal("1", row["SecoundUnitFactor"]);
            Assert.Equal(1, row["CategoryID"]);
            Assert.Equal(24.0, row["RequestLimit"]);

            // A default store that has been deleted leaves the store empty, and the card still loads its product.
            db.Execute_SQL("update SettingInvoice set UseStoreDefult=1, StoreDefualtId=1009");
            // Clearing the static cache makes BillSetting_cls read the updated SettingInvoice row.
            // The finally block clears it again so later tests do not inherit store 1009.
            typeof(BillSetting_cls).GetField("setting", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
            try
            {
                Modals.UseMessageLoop();
                var card = new Prodecut_frm(1);
                Modals.Answering(() =>
                {
                    card.Show();
                    // A card opened with an ID fills its name only while messages are processed,
                    // so this loop pumps for at most 250 × 20 ms = 5 seconds.
                    for (int i = 0; i < 250 && Field<TextBox>(card, "txtProdecutName").Text == ""; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
                });
                Assert.Equal("عصير برتقال", Field<TextBox>(card, "txtProdecutName").Text);
                // Store 1009 does not exist, so the store box stays empty while the product still
                // loads.
                Assert.Equal("", Field<ComboBox>(card, "combStore").Text);
            }
            finally
            {
                typeof(BillSetting_cls).GetField("setting", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
            }
        }

        [Fact]
        public void Offer_line_added_again_raises_its_quantity_and_the_offer_price()
        {
            Prodecut_frm item = NewCard("عصير", "111");
            Field<TextBox>(item, "txtFiestUnitPrice1").Text = "10";
            Modals.Answering(() => Call(item, "btnSave_Click", null, EventArgs.Empty));
            Prodecut_frm offer = NewCard("عرض", "999");
            // With no VAT on the offer card, the sum is the plain price times the quantity.
            Field<TextBox>(offer, "txtMainVat").Text = "0";
            // Each pass searches by barcode 111, sets a zero discount and answers Yes to the
            // dialog that AddItem_DGV shows.
            for (int i = 0; i < 2; i++)
            {
                Field<TextBox>(offer, "txtSearch").Text = "111";
                Call(offer, "Search_KeyDown");
                Field<TextBox>(offer, "txtDiscount").Text = "0";
                Modals.Answering(DialogResult.Yes, offer.AddItem_DGV);
            }

            // The second add merges into the existing line instead of adding a row: a quantity of
            // 2 × 10 = 20, and the offer's own price follows that sum.
            Assert.Equal(1, Field<DataGridView>(offer, "DGV1").Rows.Count);
            Assert.Equal("20", Field<TextBox>(offer, "txtSum").Text);
            Assert.Equal("20", Field<TextBox>(offer, "txtFiestUnitPrice1").Text);
        }

        [Fact]
        public void Delete_keeps_the_product_on_No_removes_it_on_Yes_and_refuses_one_an_invoice_uses()
        {
            Modals.Answering(() => Call(NewCard("صنف 1", "111"), "btnSave_Click", null, EventArgs.Empty));
            Modals.Answering(() => Call(NewCard("صنف 2", "222"), "btnSave_Click", null, EventArgs.Empty));
            // This third card's blank fields are replaced by loading product 1, and its unused
            // number becomes 3.
            Prodecut_frm frm = NewCard("", "");
            frm.LoadProdecut(1);
            Button delete = Field<Button>(frm, "btnDelete");

            // Given no answer, the confirmation is declined, and product 1 is still there
            // afterwards.
            Assert.Equal(new[] { "سوف يتم حذف المحدد ! : هل تريد الاستمرار" }, Modals.Answering(delete.PerformClick));
            Assert.Equal(1, new Prodecut_cls().Details_Prodecuts(1).Rows.Count);
            Modals.Answering(DialogResult.Yes, delete.PerformClick);
            Assert.Empty(new Prodecut_cls().Details_Prodecuts(1).Rows);
            // After the delete the card shows a new number, 3, because the highest ID left is 2.
            Assert.Equal("3", Field<TextBox>(frm, "txtProdecutID").Text);
            // This handler steps one record back, from 3 to 2. A second press reports a message
            // because 1 is gone and 2 is now the lowest.
            Call(frm, "button6_Click", null, EventArgs.Empty);
            Assert.Equal("2", Field<TextBox>(frm, "txtProdecutID").Text);
            Assert.Equal(new[] { "هذا اضغر سند " }, Modals.Answering(() => Call(frm, "button6_Click", null, EventArgs.Empty)));

            // One order line that refers to product 2 is enough to make delete refuse, even after
            // Yes.
            db.Execute_SQL("insert into OrderDetails(OrderId,ProdecutID,Quantity,QtyConverter,StoreID) values (1,2,1,1,1001)");
            Assert.Equal(new[] { "لا يمكن حذف هذا الصنف لانه مستخدم في الفواتير" }, Modals.Answering(DialogResult.Yes, delete.PerformClick));
            Assert.Equal(1, new Prodecut_cls().Details_Prodecuts(2).Rows.Count);
        }

        [Fact]
        public void A_number_taken_while_the_card_was_open_is_replaced_by_the_next_and_barcodes_stay_unique()
        {
            Prodecut_frm first = NewCard("صنف 1", "111");
            Prodecut_frm second = NewCard("صنف 2", "111");
            // Both cards are opened before either is saved, so both propose number 1.
            Assert.Equal("1", Field<TextBox>(second, "txtProdecutID").Text);
            Modals.Answering(() => Call(first, "btnSave_Click", null, EventArgs.Empty));

            // The second card's save is refused on the duplicate barcode 111 before any number is
            // taken.
            Assert.Equal(new[] { "هذا الباركود مستخدم لصنف اخر" }, Modals.Answering(() => Call(second, "btnSave_Click", null, EventArgs.Empty)));
            Field<TextBox>(second, "txtFiestUnitBarcode").Text = "222";
            // The save takes the next free number, 2, instead of the stale 1, and the ID box then
            // moves on to 3.
            Modals.Answering(() => Call(second, "btnSave_Click", null, EventArgs.Empty));
            Assert.Equal("صنف 2", new Prodecut_cls().Details_Prodecuts(2).Rows[0]["ProdecutName"]);
            Assert.Equal("3", Field<TextBox>(second, "txtProdecutID").Text);
        }

        [Fact]
        public void Reorder_list_counts_the_balance_of_the_chosen_store_and_opens_the_card()
        {
            // Adds a second store in branch 1; store 1001 already comes with the new company and
            // holds the order line below.
            db.Execute_SQL("insert into Stores(StoreID,StoreName,phone,Branch_Id) values (1002,N'مخزن الفرع','',1)");
            Modals.Answering(() => Call(NewCard("عصير", "1"), "btnSave_Click", null, EventArgs.Empty));
            db.Execute_SQL("update Prodecuts set RequestLimit=24");
            db.Execute_SQL("insert into Orders(OrderId,BillNumber,OrderType,MyDate,UserAdd) values (1,1,1,'2024-01-01',1)");
            // Store 1001 now holds 30 units, which is above the limit of 24, while store 1002
            // holds none.
            db.Execute_SQL("insert into OrderDetails(OrderId,ProdecutID,Quantity,QtyConverter,StoreID) values (1,1,30,30,1001)");

            var frm = new Prodecuts_Minim_Store_frm();
            Assert.Empty(Modals.Answering(frm.Show));
            // Returns "0" because the only product's balance of 30 is above its limit of 24.
            Assert.Equal("0", frm.ShowNotifcation());
            var store = Field<ComboBox>(frm, "combStore");
            store.SelectedValue = 1001;
            frm.btnView_Click(null, null);
            // No rows appear for store 1001 (30 > 24), but store 1002 lists the product with a
            // balance of 0.
            Assert.Equal(0, frm.DGV1.Rows.Count);
            store.SelectedValue = 1002;
            frm.btnView_Click(null, null);
            Assert.Equal("1", frm.DGV1.Rows[0].Cells["ProdecutID"].Value);
            Assert.Equal(0.0, frm.DGV1.Rows[0].Cells["Balence"].Value);

            Prodecut_frm card = null;
            // The callback receives the card that the menu handler opens. It keeps the loaded name
            // in Tag before clearing the box, and the assertions read that Tag afterwards.
            Modals.Answering(() => Call(frm, "ipMenuItem_Click", null, EventArgs.Empty), f =>
            {
                card = (Prodecut_frm)f;
                Field<TextBox>(card, "txtProdecutName").Tag = Field<TextBox>(card, "txtProdecutName").Text;
                Field<TextBox>(card, "txtProdecutName").Text = "";
            });
            Assert.Equal("عصير", Field<TextBox>(card, "txtProdecutName").Tag);
            Assert.Equal("1", Field<TextBox>(card, "txtProdecutID").Text);
        }

        [Fact]
        public void Label_page_carries_a_code128_barcode_that_reads_back()
        {
            var frm = new BarcodePrint_frm();
            Assert.Empty(Modals.Answering(frm.Show));
            frm.txtBarcodeID.Text = "6281001";
            frm.txtBarcodePrice.Text = "50";
            frm.txtProductName.Text = "عصير";
            // A new bitmap starts fully transparent, so it is cleared to white to give the reader
            // a light background behind the bars.
            var page = new Bitmap(300, 200);
            using (Graphics g = Graphics.FromImage(page))
            {
                g.Clear(Color.White);
                // The print handler draws onto the bitmap through a PrintPageEventArgs built over
                // its Graphics, with the margins and page both set to the 300 × 200 area.
                Call(frm, "pdoc_PrintPage", null, new PrintPageEventArgs(g, new Rectangle(0, 0, 300, 200), new Rectangle(0, 0, 300, 200), null));
            }
            var reader = new ZXing.BarcodeReader();
            // Restricting the reader to CODE_128 and letting it try harder means the test passes
            // only if that symbology encodes the ID typed into the form.
            reader.Options.PossibleFormats = new[] { ZXing.BarcodeFormat.CODE_128 };
            reader.Options.TryHarder = true;
            ZXing.Result result = reader.Decode(page);
            Assert.NotNull(result);
            Assert.Equal("6281001", result.Text);
        }

        [Fact]
        public void Stock_report_menu_follows_the_user_permissions()
        {
            // Only rpt_6 is switched off for user 1. The load handler must disable that item and
            // leave rpt_5 enabled.
            db.Execute_SQL("update UserPermissions set rpt_6=0 where UserID=1");
            var menu = new userReportStock();
            Call(menu, "userReportStock_Load", null, EventArgs.Empty);
            Assert.False(Field<Control>(menu, "rpt_6").Enabled);
            Assert.True(Field<Control>(menu, "rpt_5").Enabled);
        }
    }
}
