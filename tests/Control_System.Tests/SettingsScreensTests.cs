/*
 * Drives the bill settings, invoice column, password and menu screens through their non-public
 * handlers by reflection, each test on a new company logged in as admin. Field reads a named
 * field, Call invokes a non-public instance method, and Pick uses both to answer a search dialog.
 * Modals.Answering runs an action and returns the messages it showed, and the handlers after the
 * action receive the forms it opens, so handler order must match the order in which dialogs
 * appear. Dispose closes every form left open before the next test.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Control_System.PL;
using Control_System.PL.Account;
using Control_System.UControle;
using Xunit;

namespace Control_System.Tests
{
    /// <summary>
    /// The settings and user screens through their own handlers, on a new company logged in as the seeded admin
    /// (admin / 123; Bill_Setting row 1 seeded with salary account 5105 and box 1101).
    /// </summary>
    [Modals.ThreadContext]
    public class SettingsScreensTests : IClassFixture<SqlServerFixture>, IDisposable
    {
        public SettingsScreensTests(SqlServerFixture server)
        {
            server.NewCompany();
            // The login makes the admin, id 1, the current user before any screen opens.
            Assert.True(new LoginUser_Form().CheckLogin("admin", "123"));
        }

        public void Dispose()
        {
            // The list is copied first because disposing a form removes it from
            // Application.OpenForms while it is being enumerated.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Dispose();
        }

        static T Field<T>(object o, string name)
        {
            // GetField returns null for a name it cannot find, so a misspelled field fails with a
            // NullReferenceException rather than a clear message.
            return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        }

        static void Call(object o, string name, params object[] args)
        {
            // Only non-public instance methods are searched, so a public handler name would fail
            // the same way.
            o.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(o, args);
        }

        /// <summary>Types into a search dialog and double-clicks its first row.</summary>
        static void Pick(Form dialog, string search)
        {
            Field<TextBox>(dialog, "txtSearch").Text = search;
            // Cell 0, 0 is the first row left after the search text filters the grid.
            Call(dialog, "DGV1_CellDoubleClick", null, new DataGridViewCellEventArgs(0, 0));
        }

        static int[] Checked(CheckedListBox list)
        {
            return list.CheckedIndices.Cast<int>().ToArray();
        }

        [Fact]
        public void Posting_accounts_are_picked_in_the_search_dialogs_saved_to_row_1_and_logged()
        {
            // The purchase VAT account was deleted since it was set: the accounts after it still load and are saved back.
            new DataAccessLayer().Execute_SQL("Update Bill_Setting Set BayAccountVatId = N'9999'");
            var frm = new BillSetting_frm();
            // Opening with no message shows that the unknown account does not stop the screen from
            // loading.
            Assert.Empty(Modals.Answering(frm.Show));
            Assert.Equal("الرواتب", Field<TextBox>(frm, "txtSalaryName").Text);

            // button17 opens the salary account search and button16 the box search, so the first
            // handler answers the salary dialog and the second the box dialog.
            List<string> messages = Modals.Answering(() =>
            {
                Call(frm, "button17_Click", null, EventArgs.Empty);
                Call(frm, "button16_Click", null, EventArgs.Empty);
                Field<RadioButton>(frm, "Rb2").Checked = true;
                Call(frm, "btnSave_Click", null, EventArgs.Empty);
            }, f => Pick(f, "مصاريف"), f => Pick(f, "البنك"));

            Assert.Equal("مصاريف إضافية على المشتريات", Field<TextBox>(frm, "txtSalaryName").Text);
            Assert.Equal("البنك", Field<Label>(frm, "lblBoxName").Text);
            // No category exists, so the one-category choice is refused before the save.
            Assert.Equal(new[] { "في حالة اختيار مجموعة معينة يرجي اختيار المجموعة " }, messages);

            Field<RadioButton>(frm, "Rb1").Checked = true;
            // With Rb1 the save goes through, and because row 1 already exists it is an update.
            Assert.Equal(new[] { "تم التعديل بنجاح" }, Modals.Answering(() => Call(frm, "btnSave_Click", null, EventArgs.Empty)));
            DataRow row = new BillSetting_cls().Details_Bill_Setting().Rows.Cast<DataRow>().Single();
            // The salary account moved from the seeded 5105 to the picked 5104 and the box from
            // 1101 to 1102. The accounts not touched keep their stored codes, 9999 included.
            Assert.Equal("5104", row["SaleryAccount"]);
            Assert.Equal("1102", row["BoxDefult"]);
            Assert.Equal("5101", row["BayAccountId"]);
            Assert.Equal("9999", row["BayAccountVatId"]);
            Assert.Equal("4101", row["SalesAccountId"]);
            DataRow history = new Histories_cls().ExecteRader("select * from Histories").Rows.Cast<DataRow>().Single();
            // Exactly one history row is written for the save, of type FormType.bill and pointing
            // at row 1.
            Assert.Equal((long)FormType.bill, Convert.ToInt64(history["Type"]));
            Assert.Equal(1L, history["TransactionId"]);
        }

        [Fact]
        public void Settings_save_inserts_row_1_when_the_table_is_empty()
        {
            new DataAccessLayer().Execute_SQL("Delete  From Bill_Setting");
            var frm = new BillSetting_frm();
            Assert.Empty(Modals.Answering(frm.Show));
            // The salary account is required, so the first save is refused before anything is
            // written.
            Assert.Equal(new[] { "يرجي تحديد حساب الرواتب " }, Modals.Answering(() => Call(frm, "btnSave_Click", null, EventArgs.Empty)));

            Modals.Answering(() => Call(frm, "button17_Click", null, EventArgs.Empty), f => Pick(f, "رواتب"));
            Assert.Equal(new[] { "تم الحفظ بنجاح" }, Modals.Answering(() => Call(frm, "btnSave_Click", null, EventArgs.Empty)));
            DataRow row = new BillSetting_cls().Details_Bill_Setting().Rows.Cast<DataRow>().Single();
            // The inserted row gets Id 1, the account found by the salary search (5105), and
            // DisplayProduct "1".
            Assert.Equal(1, row["Id"]);
            Assert.Equal("5105", row["SaleryAccount"]);
            Assert.Equal("1", row["DisplayProduct"]);
        }

        [Fact]
        public void Invoice_columns_are_saved_per_invoice_type_saved_again_on_close_and_loaded_back()
        {
            // Only the purchase invoice has stored columns yet: the other three are inserted by the first save.
            new BillShowHideProperty_cls().Insert_BillShowAndHideRow(1, false, false, false, false, false, false, false, false);
            var frm = new BillShowAndHideRow_frm();
            Assert.Empty(Modals.Answering(frm.Show));
            // One column is changed in each of two invoice types: item 0 of chBay and item 7 of
            // chRSales.
            Field<CheckedListBox>(frm, "chBay").SetItemChecked(0, true);
            Field<CheckedListBox>(frm, "chRSales").SetItemChecked(7, true);
            // toolStripMenuItem1_Click saves without closing the window, so the same form can save
            // again below.
            Assert.Equal(new[] { "تم الحفظ بنجاح" }, Modals.Answering(() => Call(frm, "toolStripMenuItem1_Click", null, EventArgs.Empty)));

            // The second save of the same window updates the rows the first one inserted.
            Field<CheckedListBox>(frm, "chBay").SetItemChecked(0, false);
            Field<CheckedListBox>(frm, "chBay").SetItemChecked(2, true);
            // button1_Click saves and then closes the form, as IsDisposed confirms.
            Assert.Equal(new[] { "تم الحفظ بنجاح" }, Modals.Answering(() => Call(frm, "button1_Click", null, EventArgs.Empty)));
            Assert.True(frm.IsDisposed);

            var again = new BillShowAndHideRow_frm();
            Assert.Empty(Modals.Answering(again.Show));
            // A new window reads back what was stored. chBay has only item 2, because item 0 was
            // cleared before the second save. chRBay stays empty, and chRSales keeps item 7 from
            // the first save.
            Assert.Equal(new[] { 2 }, Checked(Field<CheckedListBox>(again, "chBay")));
            Assert.Empty(Checked(Field<CheckedListBox>(again, "chRBay")));
            Assert.Equal(new[] { 7 }, Checked(Field<CheckedListBox>(again, "chRSales")));
        }

        /// <summary>
        /// The fields are filled after Show, so whatever the form does while loading runs before
        /// the test values are set. The new password and its confirmation always match.
        /// </summary>
        ChangePassword_frm PasswordForm(string oldPassword)
        {
            var frm = new ChangePassword_frm();
            frm.Show();
            frm.txtUserName.Text = "admin";
            frm.txtOldPassword.Text = oldPassword;
            frm.txtNewPassword.Text = "456";
            frm.txtConfirmPassword.Text = "456";
            return frm;
        }

        [Fact]
        public void Own_password_is_changed_and_the_next_login_needs_the_new_one()
        {
            ChangePassword_frm frm = PasswordForm("123");
            Assert.Equal(new[] { "تم تعديل كلمة المرور بنجاح" }, Modals.Answering(frm.button2.PerformClick));

            Assert.False(new LoginUser_Form().CheckLogin("admin", "123"));
            Assert.True(new LoginUser_Form().CheckLogin("admin", "456"));
        }

        [Fact]
        public void A_wrong_old_password_is_refused_and_leaves_the_user_row_unchanged()
        {
            ChangePassword_frm frm = PasswordForm("999");
            Assert.Equal(new[] { "اسم المستخدم او كلمة المرور غير صحيحة  " }, Modals.Answering(frm.button2.PerformClick));

            // Reads the stored password of user 1 directly, to show the refused change wrote
            // nothing.
            Assert.Equal("123", new BL.Users_CLS().Details_Users(1).Rows[0]["Password"]);
        }

        [Fact]
        public void Menus_show_the_user_name_and_open_their_screens_owned_by_the_main_window()
        {
            // The Owner check below expects the opened screen to be owned by this form named
            // frmMain.
            var main = new Form { Name = "frmMain" };
            var settings = new userSettingDefaultBill();
            var user = new userUserName();
            main.Controls.AddRange(new Control[] { settings, user });
            main.Show();
            Assert.Equal("admin", Field<Label>(user, "lbUserName").Text);

            Assert.Empty(Modals.Answering(() =>
            {
                // Each Opne_Click gets its control's own button as sender.
                Call(settings, "Opne_Click", Field<Control>(settings, "GreenButton2"), EventArgs.Empty);
                Call(user, "Opne_Click", Field<Control>(user, "GreenButton71"), EventArgs.Empty);
            }));
            Assert.Same(main, Application.OpenForms["BillShowAndHideRow_frm"].Owner);
            Assert.IsType<ChangePassword_frm>(Application.OpenForms["ChangePassword_frm"]);
            // Opening a screen hides the settings menu control.
            Assert.False(settings.Visible);
        }
    }
}
