using Control_System.BL.Account;
using Control_System.DAL;
using Control_System.Helper;
using Control_System.PL.Execl;
using Control_System.UControle;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Control_System.PL
{
    /// <summary>
    /// The main window's handlers: tiles open their forms or menus, the top bar, the dashboard
    /// (totals from the first journal voucher to today) and the notification count.
    /// </summary>
    partial class frmMain
    {
        /// <summary>Accounts.MainType of the expense accounts (the chart in DB/Schema.sql: 1 assets … 5 expenses).</summary>
        const int ExpensesMainType = 5;

        ASyncData asyncData;
        IncomStatment_cls incomStatment = new IncomStatment_cls();
        MainIncome branchIncome = new MainIncome(), otherIncome;
        /// <summary>Tags ("treasury", "bankes", "sales", "exp") of the dashboard panels showing the other branches.</summary>
        readonly HashSet<string> otherBranchPanels = new HashSet<string>();
        string countMaintenance = "0", countProductsLimit = "0";
        userSettingDefaultBill settingDefaultBill;
        userReportAccounts reportAccounts;
        userReportStock reportStock;
        userReportEmployess reportEmployess;
        userUserName userName;

        #region form
        private async void frmMain_Load(object sender, EventArgs e)
        {
            // The borderless window covers the screen (an X server without a window manager does
            // not maximise it), and the tile panels are laid out (Mono lays out a FlowLayoutPanel
            // only when its size changes after the designer's ResumeLayout(false)).
            Bounds = Screen.FromControl(this).WorkingArea;
            foreach (FlowLayoutPanel panel in new[] { flowLayoutPanel1, flowLayoutPanel2, flowLayoutPanel3, flowLayoutPanel4,
                flowLayoutPanel5, flowLayoutPanel6, flowLayoutPanel7, flowLayoutPanel8 })
                panel.PerformLayout();
            try
            {
                UpdateDatabase.Update();
            }
            catch (Exception ex) { MessageBox.Show(ex.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Error); }
            StaticData.FillTempData();
            try
            {
                // Refreshes the caches and the open invoice forms when TransChangesTb changes.
                asyncData = await ASyncData.StartAsync(this);
            }
            catch (Exception ex) { MessageBox.Show(ex.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Error); }
            ShowNotification();
            // The dashboard is filled by timer1 once the caches are in, then every minute.
            timer1.Interval = 1000;
            timer1.Start();
        }

        private void FrmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            timer1.Stop();
            timer2.Stop();
            if (asyncData == null)
                return;
            try
            {
                asyncData.stop_tbdepend();
            }
            catch (Exception) { }
            asyncData = null;
        }

        private void frmMain_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void خروجToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void btnMinmaze_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }

        private void btnChangeLanguage_Click(object sender, EventArgs e)
        {
        }

        private void gBbranchname_DoubleClick(object sender, EventArgs e)
        {
        }

        private void label1_Click(object sender, EventArgs e)
        {
        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {
        }

        private void greenLabel1_Click(object sender, EventArgs e)
        {
        }
        #endregion

        #region tiles
        /// <summary>Opens the form named by the clicked tile's Tag (FormOpener rule).</summary>
        private void OpenForm(object sender, EventArgs e)
        {
            try
            {
                FormOpener.CheckOpen(((Control)sender).Tag.ToString());
            }
            catch (Exception ex) { MessageBox.Show(ex.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        private void greenButton10_Click(object sender, EventArgs e)
        {
            SupplierExecl_frm frm = new SupplierExecl_frm();
            frm.ShowDialog(this);
        }

        // Tiles with a handler of their own that open the form named by their Tag.
        private void greenButton2_Click(object sender, EventArgs e) { OpenForm(sender, e); }
        private void GreenButton8_Click_2(object sender, EventArgs e) { OpenForm(sender, e); }
        private void greenButton8_Click_3(object sender, EventArgs e) { OpenForm(sender, e); }
        private void btnPayment_Click_1(object sender, EventArgs e) { OpenForm(sender, e); }
        private void btnPaymentTearury_Click_1(object sender, EventArgs e) { OpenForm(sender, e); }
        private void GreenButton7_Click(object sender, EventArgs e) { OpenForm(sender, e); }
        private void GreenButton8_Click_1(object sender, EventArgs e) { OpenForm(sender, e); }
        private void greenButton11_Click(object sender, EventArgs e) { OpenForm(sender, e); }
        private void greenButton7_Click_2(object sender, EventArgs e) { OpenForm(sender, e); }
        private void greenButton20_Click(object sender, EventArgs e) { OpenForm(sender, e); }
        private void greenButton12_Click(object sender, EventArgs e) { OpenForm(sender, e); }
        private void greenButton14_Click(object sender, EventArgs e) { OpenForm(sender, e); }
        private void greenButton16_Click(object sender, EventArgs e) { OpenForm(sender, e); }
        private void greenButton15_Click(object sender, EventArgs e) { OpenForm(sender, e); }
        private void greenButton13_Click(object sender, EventArgs e) { OpenForm(sender, e); }
        private void btnListCustomer_Click(object sender, EventArgs e) { OpenForm(sender, e); }
        private void btnListSupplier_Click(object sender, EventArgs e) { OpenForm(sender, e); }
        private void btnListDetailsCustomer_Click(object sender, EventArgs e) { OpenForm(sender, e); }
        private void btnListDetailsSupplier_Click(object sender, EventArgs e) { OpenForm(sender, e); }
        private void greenButton9_Click(object sender, EventArgs e) { OpenForm(sender, e); }
        private void greenButton17_Click(object sender, EventArgs e) { OpenForm(sender, e); }
        private void greenButton18_Click(object sender, EventArgs e) { OpenForm(sender, e); }
        private void greenButton19_Click(object sender, EventArgs e) { OpenForm(sender, e); }
        private void btnSalesDelgete_Click(object sender, EventArgs e) { OpenForm(sender, e); }
        #endregion

        #region menus
        private void btnSettingBill_Click(object sender, EventArgs e)
        {
            ShowMenu(settingDefaultBill ?? (settingDefaultBill = new userSettingDefaultBill()), (Control)sender);
        }

        private void btnReportAccount_Click(object sender, EventArgs e)
        {
            ShowMenu(reportAccounts ?? (reportAccounts = new userReportAccounts()), (Control)sender);
        }

        private void btnReportStock_Click(object sender, EventArgs e)
        {
            ShowMenu(reportStock ?? (reportStock = new userReportStock()), (Control)sender);
        }

        private void btnReportEmployess_Click(object sender, EventArgs e)
        {
            ShowMenu(reportEmployess ?? (reportEmployess = new userReportEmployess()), (Control)sender);
        }

        private void btnUserName_Click(object sender, EventArgs e)
        {
            ShowMenu(userName ?? (userName = new userUserName()), (Control)sender);
        }

        /// <summary>
        /// Shows a menu user control under the button that opened it (it hides itself once it has
        /// opened a form); a second click on the button hides it again.
        /// </summary>
        void ShowMenu(UserControl menu, Control button)
        {
            bool shown = menu.Visible && menu.Parent == this;
            foreach (var other in new Control[] { settingDefaultBill, reportAccounts, reportStock, reportEmployess, userName })
                if (other != null) other.Hide();
            if (shown)
                return;
            if (menu.Parent != this)
                Controls.Add(menu);
            Point p = PointToClient(button.Parent.PointToScreen(button.Location));
            int x = Math.Max(0, Math.Min(p.X + button.Width - menu.Width, ClientSize.Width - menu.Width));
            int y = p.Y + button.Height;
            if (y + menu.Height > ClientSize.Height)
                y = Math.Max(0, p.Y - menu.Height);
            menu.Location = new Point(x, y);
            menu.Show();
            menu.BringToFront();
        }
        #endregion

        #region dashboard
        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Interval = 60000;
            try
            {
                FillStatistics();
            }
            catch (Exception) { }
        }

        /// <summary>Reads this branch's totals (and the other branches' when a panel shows them) and shows them.</summary>
        void FillStatistics()
        {
            if (StaticData.BranchesDt.Rows.Count != 0 && StaticData.BranchesDt.Columns.Contains("BranchName"))
                gBbranchname.Text = StaticData.BranchesDt.Rows[0]["BranchName"].ToString();
            branchIncome = GetIncome(StaticData.Branch_Id);
            if (otherBranchPanels.Count != 0)
                otherIncome = GetOtherBranchesIncome();
            ShowStatistics();
        }

        /// <summary>
        /// Totals of one branch from its first journal voucher to today: sales, treasury and bank
        /// balances (of the main accounts that hold the treasury and bank accounts) and expenses.
        /// </summary>
        MainIncome GetIncome(int? branchid)
        {
            MainIncome income = new MainIncome();
            income.FirstDate = incomStatment.FirstDate(branchid);
            DateTime from = income.FirstDate.Value, to = DateTime.Now;
            DataTable sales = incomStatment.IncomStatment(from, to, branchid);
            if (sales.Rows.Count != 0)
            {
                income.NetInvoice = sales.Rows[0]["NetInvoice"].ToDouble();
                income.TotalSales = sales.Rows[0]["TotalPrice"].ToDouble();
            }
            foreach (long mainAccount in MainAccounts("Pyment"))
                income.TotalTreaysry += incomStatment.GetTotalAccounttTreasuary(mainAccount, from, to, branchid);
            foreach (long mainAccount in MainAccounts("Bank"))
                income.TotalBank += incomStatment.GetTotalAccounttBanks(mainAccount, from, to, branchid);
            // GetTotalAccount gives credit minus debit; expenses are debit balances.
            income.TotalExpenses = -incomStatment.GetTotalAccount(ExpensesMainType, from, to, branchid);
            return income;
        }

        /// <summary>Sum of the totals of every branch in the server's branch list but this one.</summary>
        MainIncome GetOtherBranchesIncome()
        {
            MainIncome income = new MainIncome();
            if (StaticData.BranchesInfo == null)
                return income;
            foreach (DataRow row in StaticData.BranchesInfo.Rows)
            {
                int id = row["Id"].ToInt();
                if (id == StaticData.Branch_Id)
                    continue;
                MainIncome branch = GetIncome(id);
                income.NetInvoice += branch.NetInvoice;
                income.TotalSales += branch.TotalSales;
                income.TotalTreaysry += branch.TotalTreaysry;
                income.TotalBank += branch.TotalBank;
                income.TotalExpenses += branch.TotalExpenses;
            }
            return income;
        }

        /// <summary>Main accounts (MainAccountID) of the cached accounts added as TypeAdd (Pyment: treasury, Bank: bank).</summary>
        static IEnumerable<long> MainAccounts(string typeAdd)
        {
            return StaticData.AccountsDt.AsEnumerable()
                .Where(r => r["TypeAdd"].ToString() == typeAdd && r["MainAccountID"] != DBNull.Value)
                .Select(r => r["MainAccountID"].ToLong()).Distinct().ToList();
        }

        void ShowStatistics()
        {
            ShowValue(lbTotalTreaysry, lbltreasury, "treasury", branchIncome.TotalTreaysry, otherIncome?.TotalTreaysry);
            ShowValue(lbTotalBank, lblbankes, "bankes", branchIncome.TotalBank, otherIncome?.TotalBank);
            ShowValue(lbTotalSales, lblsales, "sales", branchIncome.TotalSales, otherIncome?.TotalSales);
            ShowValue(lbTotalExpenses, lblexp, "exp", branchIncome.TotalExpenses, otherIncome?.TotalExpenses);
            if (branchIncome.FirstDate != null)
                label4.Text = "من " + branchIncome.FirstDate.Value.ToString("yyyy/MM/dd") + " حتى اليوم";
        }

        /// <summary>Shows the panel's value for this branch or the other branches; hidden values show as ****.</summary>
        void ShowValue(Label value, Label scope, string tag, double? branch, double? other)
        {
            bool others = otherBranchPanels.Contains(tag);
            scope.Text = others ? "الفروع الأخرى" : "الفرع الحالي";
            value.Text = btnShowHideValues.Checked ? (others ? other : branch).ToCurreny().ToString("N2") : "****";
        }

        /// <summary>Switches a panel (by tag) to this branch or to the other branches and shows it.</summary>
        void ShowBranchScope(string tag, bool others)
        {
            try
            {
                if (others)
                {
                    otherBranchPanels.Add(tag);
                    if (otherIncome == null)
                        otherIncome = GetOtherBranchesIncome();
                }
                else
                    otherBranchPanels.Remove(tag);
                ShowStatistics();
            }
            catch (Exception ex) { MessageBox.Show(ex.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        private void btnShowHideValues_CheckedChanged(object sender, EventArgs e)
        {
            ShowStatistics();
        }

        private void gBtreasurycurrentbranch_Click(object sender, EventArgs e) { ShowBranchScope("treasury", false); }
        private void gBbankescurrentbranch_Click(object sender, EventArgs e) { ShowBranchScope("bankes", false); }
        private void gBtotalsalescurrentbranch_Click(object sender, EventArgs e) { ShowBranchScope("sales", false); }
        private void gBexpcurrentbranch_Click(object sender, EventArgs e) { ShowBranchScope("exp", false); }

        /// <summary>The other-branches icon of each panel; its Tag names the panel.</summary>
        private void gBotherbranchtot_Click(object sender, EventArgs e)
        {
            ShowBranchScope(((Control)sender).Tag.ToString(), true);
        }

        private void label37_Click(object sender, EventArgs e)
        {
        }

        private void label34_Click(object sender, EventArgs e)
        {
        }

        private void label31_Click(object sender, EventArgs e)
        {
        }

        private void label25_Click(object sender, EventArgs e)
        {
        }

        private void lbTotalSales_Click(object sender, EventArgs e)
        {
        }
        #endregion

        #region notifications
        private void timer2_Tick(object sender, EventArgs e)
        {
            ShowNotification();
        }

        /// <summary>Counts the repair jobs waiting (Notif_cls) and the products at their reorder limit; the bell shows the sum.</summary>
        void ShowNotification()
        {
            try
            {
                countMaintenance = new Notif_cls().Count_Maintenance();
                using (Prodecuts_Minim_Store_frm frm = new Prodecuts_Minim_Store_frm())
                    countProductsLimit = frm.ShowNotifcation();
                btnNotification.Text = (countMaintenance.ToInt() + countProductsLimit.ToInt()).ToString();
            }
            catch (Exception) { }
        }

        private void btnNotification_Click_1(object sender, EventArgs e)
        {
            MessageBox.Show("أجهزة الصيانة قيد الانتظار : " + countMaintenance + "\nالأصناف التي وصلت حد الطلب : " + countProductsLimit,
                "التنبيهات", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        #endregion
    }
}
