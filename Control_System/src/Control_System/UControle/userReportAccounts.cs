/*
 * Shows six report buttons and, when the control loads, enables or disables each one from the
 * current user's permission row. InitializeComponent creates the buttons, wires each Click to a
 * handler and subscribes the Load handler, so it must run in the constructor before anything
 * touches the buttons. Five handlers open an AccountTransSearch_frm with a statement kind set in
 * typeTrans, and one opens AccountBalance_frm. Each handler makes the main form the owner, shows
 * the new form and hides this panel.
 */
using Control_System.BL;
using Control_System.PL;
using Control_System.PL.Account;
using Green;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Control_System.UControle
{
    /// <summary>
    /// Report menu whose buttons follow the current user's stored permissions.
    /// </summary>
    public class userReportAccounts : UserControl
    {
        /// <summary>
        /// Permission columns match the names rpt_2, rpt_3, rpt_9, rpt_10 and rpt_11, but this
        /// button reads the JournalEntries column instead.
        /// </summary>
        private GreenButton btnJournalEntries;
        private GreenButton rpt_9;
        private GreenButton rpt_10;
        private GreenButton rpt_11;
        private GreenButton rpt_2;
        private GreenButton rpt_3;
        Users_CLS cls = new Users_CLS();
        private IContainer components = null;

        public userReportAccounts()
        {
            InitializeComponent();
        }

        private void GreenButton2_Click(object sender, EventArgs e)
        {
            AccountTransSearch_frm frm = new AccountTransSearch_frm();
            // typeTrans picks the statement kind. This handler serves rpt_3 (bank) with 3; rpt_2
            // uses 4, btnJournalEntries 0, rpt_10 1, rpt_11 2.
            frm.typeTrans = 3;
            // OpenForms yields null when no open form is named "frmMain", and the report then has
            // no owner.
            frm.Owner = Application.OpenForms["frmMain"];
            frm.Show();
            frm.BringToFront();
            
            // The panel is only hidden after the report opens, not disposed.
            this.Hide();
        }
        private void GreenButton1_Click(object sender, EventArgs e)
        {
            AccountTransSearch_frm frm = new AccountTransSearch_frm();
            frm.typeTrans = 4;
            frm.Owner = Application.OpenForms["frmMain"];
            frm.Show();
            frm.BringToFront();
            
            this.Hide();
        }

        private void GreenButton69_Click(object sender, EventArgs e)
        {
            AccountTransSearch_frm frm = new AccountTransSearch_frm();
            frm.typeTrans = 0;
            frm.Owner = Application.OpenForms["frmMain"];
            frm.Show();
            frm.BringToFront();
            
            this.Hide();
        }

        private void GreenButton75_Click(object sender, EventArgs e)
        {
            AccountTransSearch_frm frm = new AccountTransSearch_frm();
            // Only the customer and supplier handlers set a window title; the other statement
            // handlers leave Text unchanged.
            frm.Text = "كشف حساب عميل";
            frm.typeTrans = 1;
            frm.Owner = Application.OpenForms["frmMain"];
            frm.Show();
            frm.BringToFront();
            
            this.Hide();
        }


        private void GreenButton77_Click(object sender, EventArgs e)
        {
            AccountTransSearch_frm frm = new AccountTransSearch_frm();
            frm.Text = "كشف حساب مورد";
            frm.typeTrans = 2;
            frm.Owner = Application.OpenForms["frmMain"];
            frm.Show();
            frm.BringToFront();
            
            this.Hide();
        }

        private void GreenButton72_Click(object sender, EventArgs e)
        {
            // The balances report takes no typeTrans, and rpt_9 is the button that opens it.
            AccountBalance_frm frm = new AccountBalance_frm();
            frm.Owner = Application.OpenForms["frmMain"];
            frm.Show();
            frm.BringToFront();
            
            this.Hide();
        }

        private void userReportAccounts_Load(object sender, EventArgs e)
        {
            // Only the first row is read. Each listed column must hold a non-null bool, since a
            // DBNull value makes the cast throw.
            var x = cls.Details_UserPermissions(Info.UserId);
            // With no permission row the method returns early, so every button keeps the Enabled
            // state set in the designer.
            if (x.Rows.Count == 0)
                return;

            DataRow dr = x.Rows[0];

            // Column names are looked up as strings, so renaming a button or a column without the
            // other makes the indexer throw.
            rpt_2.Enabled = (bool)dr["rpt_2"];
            rpt_3.Enabled = (bool)dr["rpt_3"];
            rpt_9.Enabled = (bool)dr["rpt_9"];
            rpt_10.Enabled = (bool)dr["rpt_10"];
            rpt_11.Enabled = (bool)dr["rpt_11"];

            btnJournalEntries.Enabled = (bool)dr["JournalEntries"];
        }

        protected override void Dispose(bool disposing)
        {
            // components is never assigned in this class, so this check skips it and base.Dispose
            // releases the child buttons.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// From top to bottom the buttons sit at y = 14 (rpt_2), 54 (rpt_3), 97
        /// (btnJournalEntries), 131 (rpt_9), 174 (rpt_10) and 214 (rpt_11). All are at x = 15 and
        /// anchored to the top right.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnJournalEntries = new GreenButton();
            this.rpt_9 = new GreenButton();
            this.rpt_10 = new GreenButton();
            this.rpt_11 = new GreenButton();
            this.rpt_2 = new GreenButton();
            this.rpt_3 = new GreenButton();
            this.SuspendLayout();
            // 
            // btnJournalEntries
            // 
            this.btnJournalEntries.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnJournalEntries.BackgorundColorIsActive = Color.FromArgb(39, 152, 212);
            this.btnJournalEntries.BackgroundColor = Color.Empty;
            this.btnJournalEntries.BorderColor = Color.LightGray;
            this.btnJournalEntries.BorderColorIsActive = Color.Transparent;
            this.btnJournalEntries.BorderWidth = 0;
            this.btnJournalEntries.CharSet = "f53c";
            this.btnJournalEntries.Cursor = Cursors.Hand;
            this.btnJournalEntries.Font = new Font("Cairo", 9.749999F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnJournalEntries.ForeColor = Color.FromArgb(39, 152, 212);
            this.btnJournalEntries.IconAlign = ContentAlignment.MiddleRight;
            this.btnJournalEntries.IconColor = Color.FromArgb(39, 152, 212);
            this.btnJournalEntries.IconColorIsActive = Color.White;
            this.btnJournalEntries.IconIsShow = true;
            this.btnJournalEntries.IconSize = 12F;
            this.btnJournalEntries.IconStyle = BaseIcon.FontAwesomeStyle.Solid;
            this.btnJournalEntries.Location = new Point(15, 97);
            this.btnJournalEntries.Name = "btnJournalEntries";
            this.btnJournalEntries.PaddingIcon = new Padding(0, 0, 5, 0);
            this.btnJournalEntries.PaddingText = new Padding(0, 0, 30, 0);
            this.btnJournalEntries.Radius = 10;
            this.btnJournalEntries.Shape = BaseControls.GreenShape.Rounded;
            this.btnJournalEntries.Side = 8;
            this.btnJournalEntries.Size = new Size(170, 37);
            this.btnJournalEntries.TabIndex = 43;
            this.btnJournalEntries.Text = "كشف حساب ";
            this.btnJournalEntries.TextAlignment = ContentAlignment.MiddleRight;
            this.btnJournalEntries.TextColorIsActive = Color.White;
            this.btnJournalEntries.Click += new EventHandler(this.GreenButton69_Click);
            // 
            // rpt_9
            // 
            this.rpt_9.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.rpt_9.BackgorundColorIsActive = Color.FromArgb(39, 152, 212);
            this.rpt_9.BackgroundColor = Color.Empty;
            this.rpt_9.BorderColor = Color.LightGray;
            this.rpt_9.BorderColorIsActive = Color.Transparent;
            this.rpt_9.BorderWidth = 0;
            this.rpt_9.CharSet = "f570";
            this.rpt_9.Cursor = Cursors.Hand;
            this.rpt_9.Font = new Font("Cairo", 9.749999F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.rpt_9.ForeColor = Color.FromArgb(39, 152, 212);
            this.rpt_9.IconAlign = ContentAlignment.MiddleRight;
            this.rpt_9.IconColor = Color.FromArgb(39, 152, 212);
            this.rpt_9.IconColorIsActive = Color.White;
            this.rpt_9.IconIsShow = true;
            this.rpt_9.IconSize = 15F;
            this.rpt_9.IconStyle = BaseIcon.FontAwesomeStyle.Solid;
            this.rpt_9.Location = new Point(15, 131);
            this.rpt_9.Name = "rpt_9";
            this.rpt_9.PaddingIcon = new Padding(0, 0, 5, 0);
            this.rpt_9.PaddingText = new Padding(0, 0, 30, 0);
            this.rpt_9.Radius = 10;
            this.rpt_9.Shape = BaseControls.GreenShape.Rounded;
            this.rpt_9.Side = 8;
            this.rpt_9.Size = new Size(170, 37);
            this.rpt_9.TabIndex = 45;
            this.rpt_9.Tag = "AccountBalance_frm";
            this.rpt_9.Text = "أرصدة الحسابات";
            this.rpt_9.TextAlignment = ContentAlignment.MiddleRight;
            this.rpt_9.TextColorIsActive = Color.White;
            this.rpt_9.Click += new EventHandler(this.GreenButton72_Click);
            // 
            // rpt_10
            // 
            this.rpt_10.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.rpt_10.BackgorundColorIsActive = Color.FromArgb(39, 152, 212);
            this.rpt_10.BackgroundColor = Color.Empty;
            this.rpt_10.BorderColor = Color.LightGray;
            this.rpt_10.BorderColorIsActive = Color.Transparent;
            this.rpt_10.BorderWidth = 0;
            this.rpt_10.CharSet = "f4c0";
            this.rpt_10.Cursor = Cursors.Hand;
            this.rpt_10.Font = new Font("Cairo", 9.749999F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.rpt_10.ForeColor = Color.FromArgb(39, 152, 212);
            this.rpt_10.IconAlign = ContentAlignment.MiddleRight;
            this.rpt_10.IconColor = Color.FromArgb(39, 152, 212);
            this.rpt_10.IconColorIsActive = Color.White;
            this.rpt_10.IconIsShow = true;
            this.rpt_10.IconSize = 12F;
            this.rpt_10.IconStyle = BaseIcon.FontAwesomeStyle.Solid;
            this.rpt_10.Location = new Point(15, 174);
            this.rpt_10.Name = "rpt_10";
            this.rpt_10.PaddingIcon = new Padding(0, 0, 5, 0);
            this.rpt_10.PaddingText = new Padding(0, 0, 30, 0);
            this.rpt_10.Radius = 10;
            this.rpt_10.Shape = BaseControls.GreenShape.Rounded;
            this.rpt_10.Side = 8;
            this.rpt_10.Size = new Size(170, 37);
            this.rpt_10.TabIndex = 44;
            this.rpt_10.Text = "كشف حساب عميل";
            this.rpt_10.TextAlignment = ContentAlignment.MiddleRight;
            this.rpt_10.TextColorIsActive = Color.White;
            this.rpt_10.Click += new EventHandler(this.GreenButton75_Click);
            // 
            // rpt_11
            // 
            this.rpt_11.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.rpt_11.BackgorundColorIsActive = Color.FromArgb(39, 152, 212);
            this.rpt_11.BackgroundColor = Color.Empty;
            this.rpt_11.BorderColor = Color.LightGray;
            this.rpt_11.BorderColorIsActive = Color.Transparent;
            this.rpt_11.BorderWidth = 0;
            this.rpt_11.CharSet = "f4c0";
            this.rpt_11.Cursor = Cursors.Hand;
            this.rpt_11.Font = new Font("Cairo", 9.749999F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.rpt_11.ForeColor = Color.FromArgb(39, 152, 212);
            this.rpt_11.IconAlign = ContentAlignment.MiddleRight;
            this.rpt_11.IconColor = Color.FromArgb(39, 152, 212);
            this.rpt_11.IconColorIsActive = Color.White;
            this.rpt_11.IconIsShow = true;
            this.rpt_11.IconSize = 12F;
            this.rpt_11.IconStyle = BaseIcon.FontAwesomeStyle.Solid;
            this.rpt_11.Location = new Point(15, 214);
            this.rpt_11.Name = "rpt_11";
            this.rpt_11.PaddingIcon = new Padding(0, 0, 5, 0);
            this.rpt_11.PaddingText = new Padding(0, 0, 30, 0);
            this.rpt_11.Radius = 10;
            this.rpt_11.Shape = BaseControls.GreenShape.Rounded;
            this.rpt_11.Side = 8;
            this.rpt_11.Size = new Size(170, 37);
            this.rpt_11.TabIndex = 46;
            this.rpt_11.Text = "كشف حساب مورد";
            this.rpt_11.TextAlignment = ContentAlignment.MiddleRight;
            this.rpt_11.TextColorIsActive = Color.White;
            this.rpt_11.Click += new EventHandler(this.GreenButton77_Click);
            // 
            // rpt_2
            // 
            this.rpt_2.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.rpt_2.BackgorundColorIsActive = Color.FromArgb(39, 152, 212);
            this.rpt_2.BackgroundColor = Color.Empty;
            this.rpt_2.BorderColor = Color.LightGray;
            this.rpt_2.BorderColorIsActive = Color.Transparent;
            this.rpt_2.BorderWidth = 0;
            this.rpt_2.CharSet = "f723";
            this.rpt_2.Cursor = Cursors.Hand;
            this.rpt_2.Font = new Font("Cairo", 9.749999F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.rpt_2.ForeColor = Color.FromArgb(39, 152, 212);
            this.rpt_2.IconAlign = ContentAlignment.MiddleRight;
            this.rpt_2.IconColor = Color.FromArgb(39, 152, 212);
            this.rpt_2.IconColorIsActive = Color.White;
            this.rpt_2.IconIsShow = true;
            this.rpt_2.IconSize = 12F;
            this.rpt_2.IconStyle = BaseIcon.FontAwesomeStyle.Solid;
            this.rpt_2.Location = new Point(15, 14);
            this.rpt_2.Name = "rpt_2";
            this.rpt_2.PaddingIcon = new Padding(0, 0, 5, 0);
            this.rpt_2.PaddingText = new Padding(0, 0, 30, 0);
            this.rpt_2.Radius = 10;
            this.rpt_2.Shape = BaseControls.GreenShape.Rounded;
            this.rpt_2.Side = 8;
            this.rpt_2.Size = new Size(170, 37);
            this.rpt_2.TabIndex = 45;
            this.rpt_2.Tag = "AccountTransSearch_frm";
            this.rpt_2.Text = "كشف حساب الخزينة";
            this.rpt_2.TextAlignment = ContentAlignment.MiddleRight;
            this.rpt_2.TextColorIsActive = Color.White;
            this.rpt_2.Click += new EventHandler(this.GreenButton1_Click);
            // 
            // rpt_3
            // 
            this.rpt_3.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.rpt_3.BackgorundColorIsActive = Color.FromArgb(39, 152, 212);
            this.rpt_3.BackgroundColor = Color.Empty;
            this.rpt_3.BorderColor = Color.LightGray;
            this.rpt_3.BorderColorIsActive = Color.Transparent;
            this.rpt_3.BorderWidth = 0;
            this.rpt_3.CharSet = "f09d";
            this.rpt_3.Cursor = Cursors.Hand;
            this.rpt_3.Font = new Font("Cairo", 9.749999F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.rpt_3.ForeColor = Color.FromArgb(39, 152, 212);
            this.rpt_3.IconAlign = ContentAlignment.MiddleRight;
            this.rpt_3.IconColor = Color.FromArgb(39, 152, 212);
            this.rpt_3.IconColorIsActive = Color.White;
            this.rpt_3.IconIsShow = true;
            this.rpt_3.IconSize = 12F;
            this.rpt_3.IconStyle = BaseIcon.FontAwesomeStyle.Solid;
            this.rpt_3.Location = new Point(15, 54);
            this.rpt_3.Name = "rpt_3";
            this.rpt_3.PaddingIcon = new Padding(0, 0, 5, 0);
            this.rpt_3.PaddingText = new Padding(0, 0, 30, 0);
            this.rpt_3.Radius = 10;
            this.rpt_3.Shape = BaseControls.GreenShape.Rounded;
            this.rpt_3.Side = 8;
            this.rpt_3.Size = new Size(170, 37);
            this.rpt_3.TabIndex = 43;
            this.rpt_3.Text = "كشف حساب البنك.";
            this.rpt_3.TextAlignment = ContentAlignment.MiddleRight;
            this.rpt_3.TextColorIsActive = Color.White;
            this.rpt_3.Click += new EventHandler(this.GreenButton2_Click);
            // 
            // userReportAccounts
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.Controls.Add(this.rpt_11);
            this.Controls.Add(this.rpt_3);
            this.Controls.Add(this.btnJournalEntries);
            this.Controls.Add(this.rpt_2);
            this.Controls.Add(this.rpt_9);
            this.Controls.Add(this.rpt_10);
            this.Name = "userReportAccounts";
            this.Size = new Size(201, 269);
            this.Load += new EventHandler(this.userReportAccounts_Load);
            this.ResumeLayout(false);
        }

    }
}
