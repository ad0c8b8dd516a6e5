namespace Control_System.PL
{
    partial class frmMain
    {
        private void InitializeSettingsAccountsStoreTabs()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            //
            // btnCompany
            //
            this.btnCompany.Click += new System.EventHandler(this.OpenForm);
            // 
            // greenButton2
            // 
            resources.ApplyResources(this.greenButton2, "greenButton2");
            this.greenButton2.BackgorundColorIsActive = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(152)))), ((int)(((byte)(212)))));
            this.greenButton2.BackgroundColor = System.Drawing.Color.Empty;
            this.greenButton2.BorderColor = System.Drawing.Color.Transparent;
            this.greenButton2.BorderColorIsActive = System.Drawing.Color.Transparent;
            this.greenButton2.BorderWidth = 0;
            this.greenButton2.CharSet = "f51b";
            this.greenButton2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.greenButton2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(152)))), ((int)(((byte)(212)))));
            this.greenButton2.IconColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(152)))), ((int)(((byte)(212)))));
            this.greenButton2.IconColorIsActive = System.Drawing.Color.White;
            this.greenButton2.IconIsShow = true;
            this.greenButton2.IconSize = 15F;
            this.greenButton2.IconStyle = Green.BaseIcon.FontAwesomeStyle.Solid;
            this.greenButton2.Name = "greenButton2";
            this.greenButton2.PaddingIcon = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.greenButton2.PaddingText = new System.Windows.Forms.Padding(0, 0, 35, 0);
            this.greenButton2.Radius = 10;
            this.greenButton2.Shape = Green.BaseControls.GreenShape.Half;
            this.greenButton2.Side = 8;
            this.greenButton2.Tag = "Branches_frm";
            this.greenButton2.TextColorIsActive = System.Drawing.Color.White;
            this.greenButton2.Click += new System.EventHandler(this.greenButton2_Click);
            // 
            // btnUserParmations
            // 
            resources.ApplyResources(this.btnUserParmations, "btnUserParmations");
            this.btnUserParmations.BackgorundColorIsActive = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(152)))), ((int)(((byte)(212)))));
            this.btnUserParmations.BackgroundColor = System.Drawing.Color.Empty;
            this.btnUserParmations.BorderColor = System.Drawing.Color.Transparent;
            this.btnUserParmations.BorderColorIsActive = System.Drawing.Color.Transparent;
            this.btnUserParmations.BorderWidth = 0;
            this.btnUserParmations.CharSet = "e058";
            this.btnUserParmations.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnUserParmations.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(152)))), ((int)(((byte)(212)))));
            this.btnUserParmations.IconColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(152)))), ((int)(((byte)(212)))));
            this.btnUserParmations.IconColorIsActive = System.Drawing.Color.White;
            this.btnUserParmations.IconIsShow = true;
            this.btnUserParmations.IconSize = 15F;
            this.btnUserParmations.IconStyle = Green.BaseIcon.FontAwesomeStyle.Solid;
            this.btnUserParmations.Name = "btnUserParmations";
            this.btnUserParmations.PaddingIcon = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.btnUserParmations.PaddingText = new System.Windows.Forms.Padding(0, 0, 35, 0);
            this.btnUserParmations.Radius = 10;
            this.btnUserParmations.Shape = Green.BaseControls.GreenShape.Half;
            this.btnUserParmations.Side = 8;
            this.btnUserParmations.Tag = "UserPermetion_frm";
            this.btnUserParmations.TextColorIsActive = System.Drawing.Color.White;
            this.btnUserParmations.Click += new System.EventHandler(this.OpenForm);
            // 
            // btnSettingBill
            // 
            resources.ApplyResources(this.btnSettingBill, "btnSettingBill");
            this.btnSettingBill.BackgorundColorIsActive = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(152)))), ((int)(((byte)(212)))));
            this.btnSettingBill.BackgroundColor = System.Drawing.Color.Empty;
            this.btnSettingBill.BorderColor = System.Drawing.Color.Transparent;
            this.btnSettingBill.BorderColorIsActive = System.Drawing.Color.Transparent;
            this.btnSettingBill.BorderWidth = 0;
            this.btnSettingBill.CharSet = "f078";
            this.btnSettingBill.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSettingBill.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(152)))), ((int)(((byte)(212)))));
            this.btnSettingBill.IconColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(152)))), ((int)(((byte)(212)))));
            this.btnSettingBill.IconColorIsActive = System.Drawing.Color.White;
            this.btnSettingBill.IconIsShow = true;
            this.btnSettingBill.IconSize = 15F;
            this.btnSettingBill.IconStyle = Green.BaseIcon.FontAwesomeStyle.Solid;
            this.btnSettingBill.Name = "btnSettingBill";
            this.btnSettingBill.PaddingIcon = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.btnSettingBill.PaddingText = new System.Windows.Forms.Padding(0, 0, 35, 0);
            this.btnSettingBill.Radius = 10;
            this.btnSettingBill.Shape = Green.BaseControls.GreenShape.Half;
            this.btnSettingBill.Side = 8;
            this.btnSettingBill.TextColorIsActive = System.Drawing.Color.White;
            this.btnSettingBill.Click += new System.EventHandler(this.btnSettingBill_Click);
            // 
            // btnSettingAccount
            // 
            resources.ApplyResources(this.btnSettingAccount, "btnSettingAccount");
            this.btnSettingAccount.BackgorundColorIsActive = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(152)))), ((int)(((byte)(212)))));
            this.btnSettingAccount.BackgroundColor = System.Drawing.Color.Empty;
            this.btnSettingAccount.BorderColor = System.Drawing.Color.Transparent;
            this.btnSettingAccount.BorderColorIsActive = System.Drawing.Color.Transparent;
            this.btnSettingAccount.BorderWidth = 0;
            this.btnSettingAccount.CharSet = "f0ae";
            this.btnSettingAccount.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSettingAccount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(152)))), ((int)(((byte)(212)))));
            this.btnSettingAccount.IconColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(152)))), ((int)(((byte)(212)))));
            this.btnSettingAccount.IconColorIsActive = System.Drawing.Color.White;
            this.btnSettingAccount.IconIsShow = true;
            this.btnSettingAccount.IconSize = 15F;
            this.btnSettingAccount.IconStyle = Green.BaseIcon.FontAwesomeStyle.Solid;
            this.btnSettingAccount.Name = "btnSettingAccount";
            this.btnSettingAccount.PaddingIcon = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.btnSettingAccount.PaddingText = new System.Windows.Forms.Padding(0, 0, 35, 0);
            this.btnSettingAccount.Radius = 10;
            this.btnSettingAccount.Shape = Green.BaseControls.GreenShape.Half;
            this.btnSettingAccount.Side = 8;
            this.btnSettingAccount.Tag = "Account_Default_frm";
            this.btnSettingAccount.TextColorIsActive = System.Drawing.Color.White;
            this.btnSettingAccount.Click += new System.EventHandler(this.OpenForm);
            // 
            // btnBackup
            // 
            resources.ApplyResources(this.btnBackup, "btnBackup");
            this.btnBackup.BackgorundColorIsActive = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(152)))), ((int)(((byte)(212)))));
            this.btnBackup.BackgroundColor = System.Drawing.Color.Empty;
            this.btnBackup.BorderColor = System.Drawing.Color.Transparent;
            this.btnBackup.BorderColorIsActive = System.Drawing.Color.Transparent;
            this.btnBackup.BorderWidth = 0;
            this.btnBackup.CharSet = "f1c0";
            this.btnBackup.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBackup.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(152)))), ((int)(((byte)(212)))));
            this.btnBackup.IconColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(152)))), ((int)(((byte)(212)))));
            this.btnBackup.IconColorIsActive = System.Drawing.Color.White;
            this.btnBackup.IconIsShow = true;
            this.btnBackup.IconSize = 15F;
            this.btnBackup.IconStyle = Green.BaseIcon.FontAwesomeStyle.Solid;
            this.btnBackup.Name = "btnBackup";
            this.btnBackup.PaddingIcon = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.btnBackup.PaddingText = new System.Windows.Forms.Padding(0, 0, 35, 0);
            this.btnBackup.Radius = 10;
            this.btnBackup.Shape = Green.BaseControls.GreenShape.Half;
            this.btnBackup.Side = 8;
            this.btnBackup.Tag = "Baukup_Form";
            this.btnBackup.TextColorIsActive = System.Drawing.Color.White;
            this.btnBackup.Click += new System.EventHandler(this.OpenForm);
            // 
            // btnSettingBarcode
            // 
            resources.ApplyResources(this.btnSettingBarcode, "btnSettingBarcode");
            this.btnSettingBarcode.BackgorundColorIsActive = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(152)))), ((int)(((byte)(212)))));
            this.btnSettingBarcode.BackgroundColor = System.Drawing.Color.Empty;
            this.btnSettingBarcode.BorderColor = System.Drawing.Color.Transparent;
            this.btnSettingBarcode.BorderColorIsActive = System.Drawing.Color.Transparent;
            this.btnSettingBarcode.BorderWidth = 0;
            this.btnSettingBarcode.CharSet = "f464";
            this.btnSettingBarcode.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSettingBarcode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(152)))), ((int)(((byte)(212)))));
            this.btnSettingBarcode.IconColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(152)))), ((int)(((byte)(212)))));
            this.btnSettingBarcode.IconColorIsActive = System.Drawing.Color.White;
            this.btnSettingBarcode.IconIsShow = true;
            this.btnSettingBarcode.IconSize = 15F;
            this.btnSettingBarcode.IconStyle = Green.BaseIcon.FontAwesomeStyle.Solid;
            this.btnSettingBarcode.Name = "btnSettingBarcode";
            this.btnSettingBarcode.PaddingIcon = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.btnSettingBarcode.PaddingText = new System.Windows.Forms.Padding(0, 0, 35, 0);
            this.btnSettingBarcode.Radius = 10;
            this.btnSettingBarcode.Shape = Green.BaseControls.GreenShape.Half;
            this.btnSettingBarcode.Side = 8;
            this.btnSettingBarcode.Tag = "BarcodeSettings_frm";
            this.btnSettingBarcode.TextColorIsActive = System.Drawing.Color.White;
            this.btnSettingBarcode.Click += new System.EventHandler(this.OpenForm);
            // 
            // btnConnection
            // 
            resources.ApplyResources(this.btnConnection, "btnConnection");
            this.btnConnection.BackgorundColorIsActive = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(152)))), ((int)(((byte)(212)))));
            this.btnConnection.BackgroundColor = System.Drawing.Color.Empty;
            this.btnConnection.BorderColor = System.Drawing.Color.Transparent;
            this.btnConnection.BorderColorIsActive = System.Drawing.Color.Transparent;
            this.btnConnection.BorderWidth = 0;
            this.btnConnection.CharSet = "f233";
            this.btnConnection.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnConnection.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(152)))), ((int)(((byte)(212)))));
            this.btnConnection.IconColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(152)))), ((int)(((byte)(212)))));
            this.btnConnection.IconColorIsActive = System.Drawing.Color.White;
            this.btnConnection.IconIsShow = true;
            this.btnConnection.IconSize = 15F;
            this.btnConnection.IconStyle = Green.BaseIcon.FontAwesomeStyle.Solid;
            this.btnConnection.Name = "btnConnection";
            this.btnConnection.PaddingIcon = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.btnConnection.PaddingText = new System.Windows.Forms.Padding(0, 0, 35, 0);
            this.btnConnection.Radius = 10;
            this.btnConnection.Shape = Green.BaseControls.GreenShape.Half;
            this.btnConnection.Side = 8;
            this.btnConnection.Tag = "ConnectSQLServer_Form";
            this.btnConnection.TextColorIsActive = System.Drawing.Color.White;
            this.btnConnection.Click += new System.EventHandler(this.OpenForm);
            // 
            // btnControlUser
            // 
            resources.ApplyResources(this.btnControlUser, "btnControlUser");
            this.btnControlUser.BackgorundColorIsActive = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(152)))), ((int)(((byte)(212)))));
            this.btnControlUser.BackgroundColor = System.Drawing.Color.Empty;
            this.btnControlUser.BorderColor = System.Drawing.Color.Transparent;
            this.btnControlUser.BorderColorIsActive = System.Drawing.Color.Transparent;
            this.btnControlUser.BorderWidth = 0;
            this.btnControlUser.CharSet = "e058";
            this.btnControlUser.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnControlUser.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(152)))), ((int)(((byte)(212)))));
            this.btnControlUser.IconColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(152)))), ((int)(((byte)(212)))));
            this.btnControlUser.IconColorIsActive = System.Drawing.Color.White;
            this.btnControlUser.IconIsShow = true;
            this.btnControlUser.IconSize = 15F;
            this.btnControlUser.IconStyle = Green.BaseIcon.FontAwesomeStyle.Solid;
            this.btnControlUser.Name = "btnControlUser";
            this.btnControlUser.PaddingIcon = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.btnControlUser.PaddingText = new System.Windows.Forms.Padding(0, 0, 35, 0);
            this.btnControlUser.Radius = 10;
            this.btnControlUser.Shape = Green.BaseControls.GreenShape.Half;
            this.btnControlUser.Side = 8;
            this.btnControlUser.Tag = "Histories_frm";
            this.btnControlUser.TextColorIsActive = System.Drawing.Color.White;
            this.btnControlUser.Click += new System.EventHandler(this.GreenButton8_Click_2);
            // 
            // btnSettingSMS
            // 
            resources.ApplyResources(this.btnSettingSMS, "btnSettingSMS");
            this.btnSettingSMS.BackgorundColorIsActive = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(152)))), ((int)(((byte)(212)))));
            this.btnSettingSMS.BackgroundColor = System.Drawing.Color.Empty;
            this.btnSettingSMS.BorderColor = System.Drawing.Color.Transparent;
            this.btnSettingSMS.BorderColorIsActive = System.Drawing.Color.Transparent;
            this.btnSettingSMS.BorderWidth = 0;
            this.btnSettingSMS.CharSet = "f7cd";
            this.btnSettingSMS.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSettingSMS.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(152)))), ((int)(((byte)(212)))));
            this.btnSettingSMS.IconColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(152)))), ((int)(((byte)(212)))));
            this.btnSettingSMS.IconColorIsActive = System.Drawing.Color.White;
            this.btnSettingSMS.IconIsShow = true;
            this.btnSettingSMS.IconSize = 15F;
            this.btnSettingSMS.IconStyle = Green.BaseIcon.FontAwesomeStyle.Solid;
            this.btnSettingSMS.Name = "btnSettingSMS";
            this.btnSettingSMS.PaddingIcon = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.btnSettingSMS.PaddingText = new System.Windows.Forms.Padding(0, 0, 35, 0);
            this.btnSettingSMS.Radius = 10;
            this.btnSettingSMS.Shape = Green.BaseControls.GreenShape.Half;
            this.btnSettingSMS.Side = 8;
            this.btnSettingSMS.Tag = "frmSettingSMS";
            this.btnSettingSMS.TextColorIsActive = System.Drawing.Color.White;
            this.btnSettingSMS.Click += new System.EventHandler(this.GreenButton8_Click_2);
            // 
            // tabAccount
            // 
            this.tabAccount.CharSet = "f571";
            this.tabAccount.Controls.Add(this.flowLayoutPanel4);
            this.tabAccount.IconSize = 15F;
            this.tabAccount.IconStyle = Green.TabListPage.FontAwesomeStyle.Solid;
            this.tabAccount.Name = "tabAccount";
            resources.ApplyResources(this.tabAccount, "tabAccount");
            this.tabAccount.TabVisible = true;
            // 
            // flowLayoutPanel4
            // 
            this.flowLayoutPanel4.Controls.Add(this.btnBeginJournalEntritsNew);
            this.flowLayoutPanel4.Controls.Add(this.btnAccounts);
            this.flowLayoutPanel4.Controls.Add(this.btnReceipt);
            this.flowLayoutPanel4.Controls.Add(this.btnPaymentReceipt);
            this.flowLayoutPanel4.Controls.Add(this.btnRevenueExpense);
            this.flowLayoutPanel4.Controls.Add(this.btnPaymentTearury);
            this.flowLayoutPanel4.Controls.Add(this.btnPayment);
            this.flowLayoutPanel4.Controls.Add(this.btnAccountTransSearch);
            this.flowLayoutPanel4.Controls.Add(this.btnCurrency);
            this.flowLayoutPanel4.Controls.Add(this.btnAccountBalance);
            this.flowLayoutPanel4.Controls.Add(this.btnDayGernal);
            this.flowLayoutPanel4.Controls.Add(this.btnCostCenter);
            this.flowLayoutPanel4.Controls.Add(this.btnJournalEntrits);
            this.flowLayoutPanel4.Controls.Add(this.btnTrialBalance);
            this.flowLayoutPanel4.Controls.Add(this.btnEndAccount);
            this.flowLayoutPanel4.Controls.Add(this.greenButton1);
            resources.ApplyResources(this.flowLayoutPanel4, "flowLayoutPanel4");
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            // 
            // btnBeginJournalEntritsNew
            // 
            resources.ApplyResources(this.btnBeginJournalEntritsNew, "btnBeginJournalEntritsNew");
            this.btnBeginJournalEntritsNew.BackgorundColorIsActive = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(152)))), ((int)(((byte)(212)))));
            this.btnBeginJournalEntritsNew.BackgroundColor = System.Drawing.Color.Empty;
            this.btnBeginJournalEntritsNew.BorderColor = System.Drawing.Color.Transparent;
            this.btnBeginJournalEntritsNew.BorderColorIsActive = System.Drawing.Color.Transparent;
            this.btnBeginJournalEntritsNew.BorderWidth = 0;
            this.btnBeginJournalEntritsNew.CharSet = "f0fa";
            this.btnBeginJournalEntritsNew.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBeginJournalEntritsNew.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(152)))), ((int)(((byte)(212)))));
            this.btnBeginJournalEntritsNew.IconColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(152)))), ((int)(((byte)(212)))));
            this.btnBeginJournalEntritsNew.IconColorIsActive = System.Drawing.Color.White;
            this.btnBeginJournalEntritsNew.IconIsShow = true;
            this.btnBeginJournalEntritsNew.IconSize = 15F;
            this.btnBeginJournalEntritsNew.IconStyle = Green.BaseIcon.FontAwesomeStyle.Solid;
            this.btnBeginJournalEntritsNew.Name = "btnBeginJournalEntritsNew";
            this.btnBeginJournalEntritsNew.PaddingIcon = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.btnBeginJournalEntritsNew.PaddingText = new System.Windows.Forms.Padding(0, 0, 35, 0);
            this.btnBeginJournalEntritsNew.Radius = 10;
            this.btnBeginJournalEntritsNew.Shape = Green.BaseControls.GreenShape.Half;
            this.btnBeginJournalEntritsNew.Side = 8;
            this.btnBeginJournalEntritsNew.Tag = "JournalEntritsNew_frm";
            this.btnBeginJournalEntritsNew.TextColorIsActive = System.Drawing.Color.White;
            this.btnBeginJournalEntritsNew.Click += new System.EventHandler(this.OpenForm);
            // 
            // btnAccounts
            // 
            resources.ApplyResources(this.btnAccounts, "btnAccounts");
            this.btnAccounts.BackgorundColorIsActive = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(152)))), ((int)(((byte)(212)))));
            this.btnAccounts.BackgroundColor = System.Drawing.Color.Empty;
            this.btnAccounts.BorderColor = System.Drawing.Color.Transparent;
            this.btnAccounts.BorderColorIsActive = System.Drawing.Color.Transparent;
            this.btnAccounts.BorderWidth = 0;
            this.btnAccounts.CharSet = "f802";
            this.btnAccounts.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAccounts.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(152)))), ((int)(((byte)(212)))));
            this.btnAccounts.IconColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(152)))), ((int)(((byte)(212)))));
            this.btnAccounts.IconColorIsActive = System.Drawing.Color.White;
            this.btnAccounts.IconIsShow = true;
            this.btnAccounts.IconSize = 15F;
            this.btnAccounts.IconStyle = Green.BaseIcon.FontAwesomeStyle.Solid;
            this.btnAccounts.Name = "btnAccounts";
            this.btnAccounts.PaddingIcon = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.btnAccounts.PaddingText = new System.Windows.Forms.Padding(0, 0, 35, 0);
            this.btnAccounts.Radius = 10;
            this.btnAccounts.Shape = Green.BaseControls.GreenShape.Half;
            this.btnAccounts.Side = 8;
            this.btnAccounts.Tag = "Accounts_frm";
            this.btnAccounts.TextColorIsActive = System.Drawing.Color.White;
            this.btnAccounts.Click += new System.EventHandler(this.OpenForm);
            // 
            // btnReceipt
            // 
            resources.ApplyResources(this.btnReceipt, "btnReceipt");
            this.btnReceipt.BackgorundColorIsActive = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(152)))), ((int)(((byte)(212)))));
            this.btnReceipt.BackgroundColor = System.Drawing.Color.Empty;
            this.btnReceipt.BorderColor = System.Drawing.Color.Transparent;
            this.btnReceipt.BorderColorIsActive = System.Drawing.Color.Transparent;
            this.btnReceipt.BorderWidth = 0;
            this.btnReceipt.CharSet = "f570";
            this.btnReceipt.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnReceipt.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(152)))), ((int)(((byte)(212)))));
            this.btnReceipt.IconColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(152)))), ((int)(((byte)(212)))));
            this.btnReceipt.IconColorIsActive = System.Drawing.Color.White;
            this.btnReceipt.IconIsShow = true;
            this.btnReceipt.IconSize = 15F;
            this.btnReceipt.IconStyle = Green.BaseIcon.FontAwesomeStyle.Solid;
            this.btnReceipt.Name = "btnReceipt";
            this.btnReceipt.PaddingIcon = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.btnReceipt.PaddingText = new System.Windows.Forms.Padding(0, 0, 35, 0);
            this.btnReceipt.Radius = 10;
            this.btnReceipt.Shape = Green.BaseControls.GreenShape.Half;
            this.btnReceipt.Side = 8;
            this.btnReceipt.Tag = "CreditReceipt_frm";
            this.btnReceipt.TextColorIsActive = System.Drawing.Color.White;
            this.btnReceipt.Click += new System.EventHandler(this.OpenForm);
            // 
            // btnPaymentReceipt
            // 
            resources.ApplyResources(this.btnPaymentReceipt, "btnPaymentReceipt");
            this.btnPaymentReceipt.BackgorundColorIsActive = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(152)))), ((int)(((byte)(212)))));
            this.btnPaymentReceipt.BackgroundColor = System.Drawing.Color.Empty;
            this.btnPaymentReceipt.BorderColor = System.Drawing.Color.Transparent;
            this.btnPaymentReceipt.BorderColorIsActive = System.Drawing.Color.Transparent;
            this.btnPaymentReceipt.BorderWidth = 0;
            this.btnPaymentReceipt.CharSet = "f872";
            this.btnPaymentReceipt.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPaymentReceipt.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(152)))), ((int)(((byte)(212)))));
            this.btnPaymentReceipt.IconColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(152)))), ((int)(((byte)(212)))));
            this.btnPaymentReceipt.IconColorIsActive = System.Drawing.Color.White;
            this.btnPaymentReceipt.IconIsShow = true;
            this.btnPaymentReceipt.IconSize = 15F;
            this.btnPaymentReceipt.IconStyle = Green.BaseIcon.FontAwesomeStyle.Solid;
            this.btnPaymentReceipt.Name = "btnPaymentReceipt";
            this.btnPaymentReceipt.PaddingIcon = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.btnPaymentReceipt.PaddingText = new System.Windows.Forms.Padding(0, 0, 35, 0);
            this.btnPaymentReceipt.Radius = 10;
            this.btnPaymentReceipt.Shape = Green.BaseControls.GreenShape.Half;
            this.btnPaymentReceipt.Side = 8;
            this.btnPaymentReceipt.Tag = "DebitReceipt_frm";
            this.btnPaymentReceipt.TextColorIsActive = System.Drawing.Color.White;
            this.btnPaymentReceipt.Click += new System.EventHandler(this.OpenForm);
            // 
            // btnRevenueExpense
            // 
            resources.ApplyResources(this.btnRevenueExpense, "btnRevenueExpense");
            this.btnRevenueExpense.BackgorundColorIsActive = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(152)))), ((int)(((byte)(212)))));
            this.btnRevenueExpense.BackgroundColor = System.Drawing.Color.Empty;
            this.btnRevenueExpense.BorderColor = System.Drawing.Color.Transparent;
            this.btnRevenueExpense.BorderColorIsActive = System.Drawing.Color.Transparent;
            this.btnRevenueExpense.BorderWidth = 0;
            this.btnRevenueExpense.CharSet = "f51e";
            this.btnRevenueExpense.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRevenueExpense.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(152)))), ((int)(((byte)(212)))));
            this.btnRevenueExpense.IconColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(152)))), ((int)(((byte)(212)))));
            this.btnRevenueExpense.IconColorIsActive = System.Drawing.Color.White;
            this.btnRevenueExpense.IconIsShow = true;
            this.btnRevenueExpense.IconSize = 15F;
            this.btnRevenueExpense.IconStyle = Green.BaseIcon.FontAwesomeStyle.Solid;
            this.btnRevenueExpense.Name = "btnRevenueExpense";
            this.btnRevenueExpense.PaddingIcon = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.btnRevenueExpense.PaddingText = new System.Windows.Forms.Padding(0, 0, 35, 0);
            this.btnRevenueExpense.Radius = 10;
            this.btnRevenueExpense.Shape = Green.BaseControls.GreenShape.Half;
            this.btnRevenueExpense.Side = 8;
            this.btnRevenueExpense.Tag = "frmSettingSMS";
            this.btnRevenueExpense.TextColorIsActive = System.Drawing.Color.White;
            this.btnRevenueExpense.Click += new System.EventHandler(this.greenButton8_Click_3);
            // 
            // btnPaymentTearury
            // 
            resources.ApplyResources(this.btnPaymentTearury, "btnPaymentTearury");
            this.btnPaymentTearury.BackgorundColorIsActive = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(152)))), ((int)(((byte)(212)))));
            this.btnPaymentTearury.BackgroundColor = System.Drawing.Color.Empty;
            this.btnPaymentTearury.BorderColor = System.Drawing.Color.Transparent;
            this.btnPaymentTearury.BorderColorIsActive = System.Drawing.Color.Transparent;
            this.btnPaymentTearury.BorderWidth = 0;
            this.btnPaymentTearury.CharSet = "f723";
            this.btnPaymentTearury.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPaymentTearury.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(152)))), ((int)(((byte)(212)))));
            this.btnPaymentTearury.IconColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(152)))), ((int)(((byte)(212)))));
            this.btnPaymentTearury.IconColorIsActive = System.Drawing.Color.White;
            this.btnPaymentTearury.IconIsShow = true;
            this.btnPaymentTearury.IconSize = 15F;
            this.btnPaymentTearury.IconStyle = Green.BaseIcon.FontAwesomeStyle.Solid;
            this.btnPaymentTearury.Name = "btnPaymentTearury";
            this.btnPaymentTearury.PaddingIcon = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.btnPaymentTearury.PaddingText = new System.Windows.Forms.Padding(0, 0, 35, 0);
            this.btnPaymentTearury.Radius = 10;
            this.btnPaymentTearury.Shape = Green.BaseControls.GreenShape.Half;
            this.btnPaymentTearury.Side = 8;
            this.btnPaymentTearury.Tag = "Payment_frm";
            this.btnPaymentTearury.TextColorIsActive = System.Drawing.Color.White;
            this.btnPaymentTearury.Click += new System.EventHandler(this.btnPaymentTearury_Click_1);
            // 
            // btnPayment
            // 
            resources.ApplyResources(this.btnPayment, "btnPayment");
            this.btnPayment.BackgorundColorIsActive = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(152)))), ((int)(((byte)(212)))));
            this.btnPayment.BackgroundColor = System.Drawing.Color.Empty;
            this.btnPayment.BorderColor = System.Drawing.Color.Transparent;
            this.btnPayment.BorderColorIsActive = System.Drawing.Color.Transparent;
            this.btnPayment.BorderWidth = 0;
            this.btnPayment.CharSet = "f1f1";
            this.btnPayment.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPayment.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(152)))), ((int)(((byte)(212)))));
            this.btnPayment.IconColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(152)))), ((int)(((byte)(212)))));
            this.btnPayment.IconColorIsActive = System.Drawing.Color.White;
            this.btnPayment.IconIsShow = true;
            this.btnPayment.IconSize = 15F;
            this.btnPayment.IconStyle = Green.BaseIcon.FontAwesomeStyle.Regular;
            this.btnPayment.Name = "btnPayment";
            this.btnPayment.PaddingIcon = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.btnPayment.PaddingText = new System.Windows.Forms.Padding(0, 0, 35, 0);
            this.btnPayment.Radius = 10;
            this.btnPayment.Shape = Green.BaseControls.GreenShape.Half;
            this.btnPayment.Side = 8;
            this.btnPayment.Tag = "Payment_frm";
            this.btnPayment.TextColorIsActive = System.Drawing.Color.White;
            this.btnPayment.Click += new System.EventHandler(this.btnPayment_Click_1);
            // 
            // btnAccountTransSearch
            // 
            resources.ApplyResources(this.btnAccountTransSearch, "btnAccountTransSearch");
            this.btnAccountTransSearch.BackgorundColorIsActive = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(152)))), ((int)(((byte)(212)))));
            this.btnAccountTransSearch.BackgroundColor = System.Drawing.Color.Empty;
            this.btnAccountTransSearch.BorderColor = System.Drawing.Color.Transparent;
            this.btnAccountTransSearch.BorderColorIsActive = System.Drawing.Color.Transparent;
            this.btnAccountTransSearch.BorderWidth = 0;
            this.btnAccountTransSearch.CharSet = "f38a";
            this.btnAccountTransSearch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAccountTransSearch.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(152)))), ((int)(((byte)(212)))));
            this.btnAccountTransSearch.IconColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(152)))), ((int)(((byte)(212)))));
            this.btnAccountTransSearch.IconColorIsActive = System.Drawing.Color.White;
            this.btnAccountTransSearch.IconIsShow = true;
            this.btnAccountTransSearch.IconSize = 15F;
            this.btnAccountTransSearch.IconStyle = Green.BaseIcon.FontAwesomeStyle.Solid;
            this.btnAccountTransSearch.Name = "btnAccountTransSearch";
            this.btnAccountTransSearch.PaddingIcon = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.btnAccountTransSearch.PaddingText = new System.Windows.Forms.Padding(0, 0, 35, 0);
            this.btnAccountTransSearch.Radius = 10;
            this.btnAccountTransSearch.Shape = Green.BaseControls.GreenShape.Half;
            this.btnAccountTransSearch.Side = 8;
            this.btnAccountTransSearch.Tag = "AccountTransSearch_frm";
            this.btnAccountTransSearch.TextColorIsActive = System.Drawing.Color.White;
            this.btnAccountTransSearch.Click += new System.EventHandler(this.OpenForm);
            // 
            // btnCurrency
            // 
            resources.ApplyResources(this.btnCurrency, "btnCurrency");
            this.btnCurrency.BackgorundColorIsActive = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(152)))), ((int)(((byte)(212)))));
            this.btnCurrency.BackgroundColor = System.Drawing.Color.Empty;
            this.btnCurrency.BorderColor = System.Drawing.Color.Transparent;
            this.btnCurrency.BorderColorIsActive = System.Drawing.Color.Transparent;
            this.btnCurrency.BorderWidth = 0;
            this.btnCurrency.CharSet = "f51e";
            this.btnCurrency.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCurrency.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(152)))), ((int)(((byte)(212)))));
            this.btnCurrency.IconColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(152)))), ((int)(((byte)(212)))));
            this.btnCurrency.IconColorIsActive = System.Drawing.Color.White;
            this.btnCurrency.IconIsShow = true;
            this.btnCurrency.IconSize = 15F;
            this.btnCurrency.IconStyle = Green.BaseIcon.FontAwesomeStyle.Solid;
            this.btnCurrency.Name = "btnCurrency";
            this.btnCurrency.PaddingIcon = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.btnCurrency.PaddingText = new System.Windows.Forms.Padding(0, 0, 35, 0);
            this.btnCurrency.Radius = 10;
            this.btnCurrency.Shape = Green.BaseControls.GreenShape.Half;
            this.btnCurrency.Side = 8;
            this.btnCurrency.Tag = "Currency_frm";
            this.btnCurrency.TextColorIsActive = System.Drawing.Color.White;
            this.btnCurrency.Click += new System.EventHandler(this.OpenForm);
            // 
            // btnAccountBalance
            // 
            resources.ApplyResources(this.btnAccountBalance, "btnAccountBalance");
            this.btnAccountBalance.BackgorundColorIsActive = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(152)))), ((int)(((byte)(212)))));
            this.btnAccountBalance.BackgroundColor = System.Drawing.Color.Empty;
            this.btnAccountBalance.BorderColor = System.Drawing.Color.Transparent;
            this.btnAccountBalance.BorderColorIsActive = System.Drawing.Color.Transparent;
            this.btnAccountBalance.BorderWidth = 0;
            this.btnAccountBalance.CharSet = "f65c";
            this.btnAccountBalance.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAccountBalance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(152)))), ((int)(((byte)(212)))));
            this.btnAccountBalance.IconColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(152)))), ((int)(((byte)(212)))));
            this.btnAccountBalance.IconColorIsActive = System.Drawing.Color.White;
            this.btnAccountBalance.IconIsShow = true;
            this.btnAccountBalance.IconSize = 15F;
            this.btnAccountBalance.IconStyle = Green.BaseIcon.FontAwesomeStyle.Solid;
            this.btnAccountBalance.Name = "btnAccountBalance";
            this.btnAccountBalance.PaddingIcon = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.btnAccountBalance.PaddingText = new System.Windows.Forms.Padding(0, 0, 35, 0);
            this.btnAccountBalance.Radius = 10;
            this.btnAccountBalance.Shape = Green.BaseControls.GreenShape.Half;
            this.btnAccountBalance.Side = 8;
            this.btnAccountBalance.Tag = "AccountBalance_frm";
            this.btnAccountBalance.TextColorIsActive = System.Drawing.Color.White;
            this.btnAccountBalance.Click += new System.EventHandler(this.OpenForm);
            // 
            // btnDayGernal
            // 
            resources.ApplyResources(this.btnDayGernal, "btnDayGernal");
            this.btnDayGernal.BackgorundColorIsActive = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(152)))), ((int)(((byte)(212)))));
            this.btnDayGernal.BackgroundColor = System.Drawing.Color.Empty;
            this.btnDayGernal.BorderColor = System.Drawing.Color.Transparent;
            this.btnDayGernal.BorderColorIsActive = System.Drawing.Color.Transparent;
            this.btnDayGernal.BorderWidth = 0;
            this.btnDayGernal.CharSet = "f873";
            this.btnDayGernal.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDayGernal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(152)))), ((int)(((byte)(212)))));
            this.btnDayGernal.IconColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(152)))), ((int)(((byte)(212)))));
            this.btnDayGernal.IconColorIsActive = System.Drawing.Color.White;
            this.btnDayGernal.IconIsShow = true;
            this.btnDayGernal.IconSize = 15F;
            this.btnDayGernal.IconStyle = Green.BaseIcon.FontAwesomeStyle.Solid;
            this.btnDayGernal.Name = "btnDayGernal";
            this.btnDayGernal.PaddingIcon = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.btnDayGernal.PaddingText = new System.Windows.Forms.Padding(0, 0, 35, 0);
            this.btnDayGernal.Radius = 10;
            this.btnDayGernal.Shape = Green.BaseControls.GreenShape.Half;
            this.btnDayGernal.Side = 8;
            this.btnDayGernal.Tag = "DayGernal_frm";
            this.btnDayGernal.TextColorIsActive = System.Drawing.Color.White;
            this.btnDayGernal.Click += new System.EventHandler(this.OpenForm);
            // 
            // btnCostCenter
            // 
            resources.ApplyResources(this.btnCostCenter, "btnCostCenter");
            this.btnCostCenter.BackgorundColorIsActive = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(152)))), ((int)(((byte)(212)))));
            this.btnCostCenter.BackgroundColor = System.Drawing.Color.Empty;
            this.btnCostCenter.BorderColor = System.Drawing.Color.Transparent;
            this.btnCostCenter.BorderColorIsActive = System.Drawing.Color.Transparent;
            this.btnCostCenter.BorderWidth = 0;
            this.btnCostCenter.CharSet = "f155";
            this.btnCostCenter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCostCenter.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(152)))), ((int)(((byte)(212)))));
            this.btnCostCenter.IconColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(152)))), ((int)(((byte)(212)))));
            this.btnCostCenter.IconColorIsActive = System.Drawing.Color.White;
            this.btnCostCenter.IconIsShow = true;
            this.btnCostCenter.IconSize = 15F;
            this.btnCostCenter.IconStyle = Green.BaseIcon.FontAwesomeStyle.Solid;
            this.btnCostCenter.Name = "btnCostCenter";
            this.btnCostCenter.PaddingIcon = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.btnCostCenter.PaddingText = new System.Windows.Forms.Padding(0, 0, 35, 0);
            this.btnCostCenter.Radius = 10;
            this.btnCostCenter.Shape = Green.BaseControls.GreenShape.Half;
            this.btnCostCenter.Side = 8;
            this.btnCostCenter.Tag = "CostCenter_frm";
            this.btnCostCenter.TextColorIsActive = System.Drawing.Color.White;
            this.btnCostCenter.Click += new System.EventHandler(this.OpenForm);
            // 
            // btnJournalEntrits
            // 
            resources.ApplyResources(this.btnJournalEntrits, "btnJournalEntrits");
            this.btnJournalEntrits.BackgorundColorIsActive = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(152)))), ((int)(((byte)(212)))));
            this.btnJournalEntrits.BackgroundColor = System.Drawing.Color.Empty;
            this.btnJournalEntrits.BorderColor = System.Drawing.Color.Transparent;
            this.btnJournalEntrits.BorderColorIsActive = System.Drawing.Color.Transparent;
            this.btnJournalEntrits.BorderWidth = 0;
            this.btnJournalEntrits.CharSet = "f4ff";
            this.btnJournalEntrits.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnJournalEntrits.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(152)))), ((int)(((byte)(212)))));
            this.btnJournalEntrits.IconColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(152)))), ((int)(((byte)(212)))));
            this.btnJournalEntrits.IconColorIsActive = System.Drawing.Color.White;
            this.btnJournalEntrits.IconIsShow = true;
            this.btnJournalEntrits.IconSize = 15F;
            this.btnJournalEntrits.IconStyle = Green.BaseIcon.FontAwesomeStyle.Solid;
            this.btnJournalEntrits.Name = "btnJournalEntrits";
            this.btnJournalEntrits.PaddingIcon = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.btnJournalEntrits.PaddingText = new System.Windows.Forms.Padding(0, 0, 35, 0);
            this.btnJournalEntrits.Radius = 10;
            this.btnJournalEntrits.Shape = Green.BaseControls.GreenShape.Half;
            this.btnJournalEntrits.Side = 8;
            this.btnJournalEntrits.Tag = "JournalEntrits_frm";
            this.btnJournalEntrits.TextColorIsActive = System.Drawing.Color.White;
            this.btnJournalEntrits.Click += new System.EventHandler(this.OpenForm);
            // 
            // btnTrialBalance
            // 
            resources.ApplyResources(this.btnTrialBalance, "btnTrialBalance");
            this.btnTrialBalance.BackgorundColorIsActive = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(152)))), ((int)(((byte)(212)))));
            this.btnTrialBalance.BackgroundColor = System.Drawing.Color.Empty;
            this.btnTrialBalance.BorderColor = System.Drawing.Color.Transparent;
            this.btnTrialBalance.BorderColorIsActive = System.Drawing.Color.Transparent;
            this.btnTrialBalance.BorderWidth = 0;
            this.btnTrialBalance.CharSet = "f515";
            this.btnTrialBalance.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTrialBalance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(152)))), ((int)(((byte)(212)))));
            this.btnTrialBalance.IconColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(152)))), ((int)(((byte)(212)))));
            this.btnTrialBalance.IconColorIsActive = System.Drawing.Color.White;
            this.btnTrialBalance.IconIsShow = true;
            this.btnTrialBalance.IconSize = 15F;
            this.btnTrialBalance.IconStyle = Green.BaseIcon.FontAwesomeStyle.Solid;
            this.btnTrialBalance.Name = "btnTrialBalance";
            this.btnTrialBalance.PaddingIcon = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.btnTrialBalance.PaddingText = new System.Windows.Forms.Padding(0, 0, 35, 0);
            this.btnTrialBalance.Radius = 10;
            this.btnTrialBalance.Shape = Green.BaseControls.GreenShape.Half;
            this.btnTrialBalance.Side = 8;
            this.btnTrialBalance.Tag = "TrialBalanceNew_frm";
            this.btnTrialBalance.TextColorIsActive = System.Drawing.Color.White;
            this.btnTrialBalance.Click += new System.EventHandler(this.OpenForm);
            // 
            // btnEndAccount
            // 
            resources.ApplyResources(this.btnEndAccount, "btnEndAccount");
            this.btnEndAccount.BackgorundColorIsActive = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(152)))), ((int)(((byte)(212)))));
            this.btnEndAccount.BackgroundColor = System.Drawing.Color.Empty;
            this.btnEndAccount.BorderColor = System.Drawing.Color.Transparent;
            this.btnEndAccount.BorderColorIsActive = System.Drawing.Color.Transparent;
            this.btnEndAccount.BorderWidth = 0;
            this.btnEndAccount.CharSet = "f022";
            this.btnEndAccount.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEndAccount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(152)))), ((int)(((byte)(212)))));
            this.btnEndAccount.IconColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(152)))), ((int)(((byte)(212)))));
            this.btnEndAccount.IconColorIsActive = System.Drawing.Color.White;
            this.btnEndAccount.IconIsShow = true;
            this.btnEndAccount.IconSize = 15F;
            this.btnEndAccount.IconStyle = Green.BaseIcon.FontAwesomeStyle.Solid;
            this.btnEndAccount.Name = "btnEndAccount";
            this.btnEndAccount.PaddingIcon = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.btnEndAccount.PaddingText = new System.Windows.Forms.Padding(0, 0, 35, 0);
            this.btnEndAccount.Radius = 10;
            this.btnEndAccount.Shape = Green.BaseControls.GreenShape.Half;
            this.btnEndAccount.Side = 8;
            this.btnEndAccount.Tag = "ClosingAccounts_frm";
            this.btnEndAccount.TextColorIsActive = System.Drawing.Color.White;
            this.btnEndAccount.Click += new System.EventHandler(this.OpenForm);
            // 
            // greenButton1
            // 
            resources.ApplyResources(this.greenButton1, "greenButton1");
            this.greenButton1.BackgorundColorIsActive = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(152)))), ((int)(((byte)(212)))));
            this.greenButton1.BackgroundColor = System.Drawing.Color.Empty;
            this.greenButton1.BorderColor = System.Drawing.Color.Transparent;
            this.greenButton1.BorderColorIsActive = System.Drawing.Color.Transparent;
            this.greenButton1.BorderWidth = 0;
            this.greenButton1.CharSet = "f022";
            this.greenButton1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.greenButton1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(152)))), ((int)(((byte)(212)))));
            this.greenButton1.IconColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(152)))), ((int)(((byte)(212)))));
            this.greenButton1.IconColorIsActive = System.Drawing.Color.White;
            this.greenButton1.IconIsShow = true;
            this.greenButton1.IconSize = 15F;
            this.greenButton1.IconStyle = Green.BaseIcon.FontAwesomeStyle.Solid;
            this.greenButton1.Name = "greenButton1";
            this.greenButton1.PaddingIcon = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.greenButton1.PaddingText = new System.Windows.Forms.Padding(0, 0, 35, 0);
            this.greenButton1.Radius = 10;
            this.greenButton1.Shape = Green.BaseControls.GreenShape.Half;
            this.greenButton1.Side = 8;
            this.greenButton1.Tag = "frmJournalEntryError";
            this.greenButton1.TextColorIsActive = System.Drawing.Color.White;
            this.greenButton1.Click += new System.EventHandler(this.OpenForm);
            // 
            // tabStore
            // 
            this.tabStore.CharSet = "f468";
            this.tabStore.Controls.Add(this.flowLayoutPanel2);
            this.tabStore.IconSize = 15F;
            this.tabStore.IconStyle = Green.TabListPage.FontAwesomeStyle.Solid;
            this.tabStore.Name = "tabStore";
            resources.ApplyResources(this.tabStore, "tabStore");
            this.tabStore.TabVisible = true;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.btnAddProduct);
            this.flowLayoutPanel2.Controls.Add(this.btnCategory);
            this.flowLayoutPanel2.Controls.Add(this.btnSelling);
            this.flowLayoutPanel2.Controls.Add(this.btnTransferStore);
            this.flowLayoutPanel2.Controls.Add(this.btnStores);
            this.flowLayoutPanel2.Controls.Add(this.btnBegingInventory);
            this.flowLayoutPanel2.Controls.Add(this.btnProducts);
            this.flowLayoutPanel2.Controls.Add(this.btnUnits);
            this.flowLayoutPanel2.Controls.Add(this.btnStockTaking);
            this.flowLayoutPanel2.Controls.Add(this.btnProductAVG);
            this.flowLayoutPanel2.Controls.Add(this.btnRepairProfit);
            this.flowLayoutPanel2.Controls.Add(this.btnManufacturing);
            this.flowLayoutPanel2.Controls.Add(this.btnProductFromExel);
            this.flowLayoutPanel2.Controls.Add(this.btnProductEditPrice);
            resources.ApplyResources(this.flowLayoutPanel2, "flowLayoutPanel2");
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            // 
            // btnAddProduct
            // 
            resources.ApplyResources(this.btnAddProduct, "btnAddProduct");
            this.btnAddProduct.BackgorundColorIsActive = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(152)))), ((int)(((byte)(212)))));
            this.btnAddProduct.BackgroundColor = System.Drawing.Color.Empty;
            this.btnAddProduct.BorderColor = System.Drawing.Color.Transparent;
            this.btnAddProduct.BorderColorIsActive = System.Drawing.Color.Transparent;
            this.btnAddProduct.BorderWidth = 0;
            this.btnAddProduct.CharSet = "f49c";
            this.btnAddProduct.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAddProduct.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(152)))), ((int)(((byte)(212)))));
            this.btnAddProduct.IconColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(152)))), ((int)(((byte)(212)))));
            this.btnAddProduct.IconColorIsActive = System.Drawing.Color.White;
            this.btnAddProduct.IconIsShow = true;
            this.btnAddProduct.IconSize = 15F;
            this.btnAddProduct.IconStyle = Green.BaseIcon.FontAwesomeStyle.Solid;
            this.btnAddProduct.Name = "btnAddProduct";
            this.btnAddProduct.PaddingIcon = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.btnAddProduct.PaddingText = new System.Windows.Forms.Padding(0, 0, 35, 0);
            this.btnAddProduct.Radius = 10;
            this.btnAddProduct.Shape = Green.BaseControls.GreenShape.Half;
            this.btnAddProduct.Side = 8;
            this.btnAddProduct.Tag = "Prodecut_frm";
            this.btnAddProduct.TextColorIsActive = System.Drawing.Color.White;
            this.btnAddProduct.Click += new System.EventHandler(this.OpenForm);
            // 
            // btnCategory
            // 
            resources.ApplyResources(this.btnCategory, "btnCategory");
            this.btnCategory.BackgorundColorIsActive = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(152)))), ((int)(((byte)(212)))));
            this.btnCategory.BackgroundColor = System.Drawing.Color.Empty;
            this.btnCategory.BorderColor = System.Drawing.Color.Transparent;
            this.btnCategory.BorderColorIsActive = System.Drawing.Color.Transparent;
            this.btnCategory.BorderWidth = 0;
            this.btnCategory.CharSet = "f5fd";
            this.btnCategory.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCategory.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(152)))), ((int)(((byte)(212)))));
            this.btnCategory.IconColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(152)))), ((int)(((byte)(212)))));
            this.btnCategory.IconColorIsActive = System.Drawing.Color.White;
            this.btnCategory.IconIsShow = true;
            this.btnCategory.IconSize = 15F;
            this.btnCategory.IconStyle = Green.BaseIcon.FontAwesomeStyle.Solid;
            this.btnCategory.Name = "btnCategory";
            this.btnCategory.PaddingIcon = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.btnCategory.PaddingText = new System.Windows.Forms.Padding(0, 0, 35, 0);
            this.btnCategory.Radius = 10;
            this.btnCategory.Shape = Green.BaseControls.GreenShape.Half;
            this.btnCategory.Side = 8;
            this.btnCategory.Tag = "Category_frm";
            this.btnCategory.TextColorIsActive = System.Drawing.Color.White;
            this.btnCategory.Click += new System.EventHandler(this.OpenForm);
            // 
            // btnSelling
            // 
            resources.ApplyResources(this.btnSelling, "btnSelling");
            this.btnSelling.BackgorundColorIsActive = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(152)))), ((int)(((byte)(212)))));
            this.btnSelling.BackgroundColor = System.Drawing.Color.Empty;
            this.btnSelling.BorderColor = System.Drawing.Color.Transparent;
            this.btnSelling.BorderColorIsActive = System.Drawing.Color.Transparent;
            this.btnSelling.BorderWidth = 0;
            this.btnSelling.CharSet = "f52c";
            this.btnSelling.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSelling.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(152)))), ((int)(((byte)(212)))));
            this.btnSelling.IconColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(152)))), ((int)(((byte)(212)))));
            this.btnSelling.IconColorIsActive = System.Drawing.Color.White;
            this.btnSelling.IconIsShow = true;
            this.btnSelling.IconSize = 15F;
            this.btnSelling.IconStyle = Green.BaseIcon.FontAwesomeStyle.Solid;
            this.btnSelling.Name = "btnSelling";
            this.btnSelling.PaddingIcon = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.btnSelling.PaddingText = new System.Windows.Forms.Padding(0, 0, 35, 0);
            this.btnSelling.Radius = 10;
            this.btnSelling.Shape = Green.BaseControls.GreenShape.Half;
            this.btnSelling.Side = 8;
            this.btnSelling.Tag = "BillChangeQuantity";
            this.btnSelling.TextColorIsActive = System.Drawing.Color.White;
            this.btnSelling.Click += new System.EventHandler(this.OpenForm);
            // 
            // btnTransferStore
            // 
            resources.ApplyResources(this.btnTransferStore, "btnTransferStore");
            this.btnTransferStore.BackgorundColorIsActive = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(152)))), ((int)(((byte)(212)))));
            this.btnTransferStore.BackgroundColor = System.Drawing.Color.Empty;
            this.btnTransferStore.BorderColor = System.Drawing.Color.Transparent;
            this.btnTransferStore.BorderColorIsActive = System.Drawing.Color.Transparent;
            this.btnTransferStore.BorderWidth = 0;
            this.btnTransferStore.CharSet = "f364";
            this.btnTransferStore.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTransferStore.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(152)))), ((int)(((byte)(212)))));
            this.btnTransferStore.IconColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(152)))), ((int)(((byte)(212)))));
            this.btnTransferStore.IconColorIsActive = System.Drawing.Color.White;
            this.btnTransferStore.IconIsShow = true;
            this.btnTransferStore.IconSize = 15F;
            this.btnTransferStore.IconStyle = Green.BaseIcon.FontAwesomeStyle.Solid;
            this.btnTransferStore.Name = "btnTransferStore";
            this.btnTransferStore.PaddingIcon = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.btnTransferStore.PaddingText = new System.Windows.Forms.Padding(0, 0, 35, 0);
            this.btnTransferStore.Radius = 10;
            this.btnTransferStore.Shape = Green.BaseControls.GreenShape.Half;
            this.btnTransferStore.Side = 8;
            this.btnTransferStore.Tag = "BillChangeStores_frm";
            this.btnTransferStore.TextColorIsActive = System.Drawing.Color.White;
            this.btnTransferStore.Click += new System.EventHandler(this.OpenForm);
            // 
            // btnStores
            // 
            resources.ApplyResources(this.btnStores, "btnStores");
            this.btnStores.BackgorundColorIsActive = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(152)))), ((int)(((byte)(212)))));
            this.btnStores.BackgroundColor = System.Drawing.Color.Empty;
            this.btnStores.BorderColor = System.Drawing.Color.Transparent;
            this.btnStores.BorderColorIsActive = System.Drawing.Color.Transparent;
            this.btnStores.BorderWidth = 0;
            this.btnStores.CharSet = "f0e8";
            this.btnStores.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnStores.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(152)))), ((int)(((byte)(212)))));
            this.btnStores.IconColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(152)))), ((int)(((byte)(212)))));
            this.btnStores.IconColorIsActive = System.Drawing.Color.White;
            this.btnStores.IconIsShow = true;
            this.btnStores.IconSize = 15F;
            this.btnStores.IconStyle = Green.BaseIcon.FontAwesomeStyle.Solid;
            this.btnStores.Name = "btnStores";
            this.btnStores.PaddingIcon = new System.Windows.Forms.Padding(0, 0, 5, 0);
        }
    }
}
