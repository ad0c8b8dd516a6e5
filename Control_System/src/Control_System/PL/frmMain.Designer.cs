using Green;
namespace Control_System.PL
{
    partial class frmMain
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.btnSales = new Green.GreenButton();
            this.btnProductA = new Green.GreenButton();
            this.btnReceiptA = new Green.GreenButton();
            this.btnIncomStatementNewA = new Green.GreenButton();
            this.btnReturnSalesA = new Green.GreenButton();
            this.btnStockTakingA = new Green.GreenButton();
            this.btnPaymentReceiptA = new Green.GreenButton();
            this.btnFinancialCenterListA = new Green.GreenButton();
            this.pStatistics = new System.Windows.Forms.Panel();
            this.btnShowHideValues = new Green.GreenToggleCustom();
            this.greenPanel5 = new Green.GreenPanel();
            this.gBtreasurycurrentbranch = new Green.GreenIconAwesome();
            this.greenIconAwesome9 = new Green.GreenIconAwesome();
            this.label35 = new System.Windows.Forms.Label();
            this.lbTotalTreaysry = new System.Windows.Forms.Label();
            this.lbltreasury = new System.Windows.Forms.Label();
            this.greenIconAwesome8 = new Green.GreenIconAwesome();
            this.greenPanel8 = new Green.GreenPanel();
            this.gBbankescurrentbranch = new Green.GreenIconAwesome();
            this.greenIconAwesome11 = new Green.GreenIconAwesome();
            this.label32 = new System.Windows.Forms.Label();
            this.lbTotalBank = new System.Windows.Forms.Label();
            this.lblbankes = new System.Windows.Forms.Label();
            this.greenIconAwesome7 = new Green.GreenIconAwesome();
            this.greenPanel7 = new Green.GreenPanel();
            this.gBtotalsalescurrentbranch = new Green.GreenIconAwesome();
            this.gBotherbranchtot = new Green.GreenIconAwesome();
            this.label28 = new System.Windows.Forms.Label();
            this.lbTotalSales = new System.Windows.Forms.Label();
            this.lblsales = new System.Windows.Forms.Label();
            this.greenIconAwesome6 = new Green.GreenIconAwesome();
            this.greenPanel6 = new Green.GreenPanel();
            this.gBexpcurrentbranch = new Green.GreenIconAwesome();
            this.greenIconAwesome3 = new Green.GreenIconAwesome();
            this.label22 = new System.Windows.Forms.Label();
            this.lbTotalExpenses = new System.Windows.Forms.Label();
            this.lblexp = new System.Windows.Forms.Label();
            this.greenIconAwesome5 = new Green.GreenIconAwesome();
            this.greenLabel1 = new Green.GreenLabel();
            this.tabList = new Green.GreenTabList();
            this.tabControls = new Green.TabListPage();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnCompany = new Green.GreenButton();
            this.greenButton2 = new Green.GreenButton();
            this.btnUserParmations = new Green.GreenButton();
            this.btnSettingBill = new Green.GreenButton();
            this.btnSettingAccount = new Green.GreenButton();
            this.btnBackup = new Green.GreenButton();
            this.btnSettingBarcode = new Green.GreenButton();
            this.btnConnection = new Green.GreenButton();
            this.btnControlUser = new Green.GreenButton();
            this.btnSettingSMS = new Green.GreenButton();
            this.tabAccount = new Green.TabListPage();
            this.flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnBeginJournalEntritsNew = new Green.GreenButton();
            this.btnAccounts = new Green.GreenButton();
            this.btnReceipt = new Green.GreenButton();
            this.btnPaymentReceipt = new Green.GreenButton();
            this.btnRevenueExpense = new Green.GreenButton();
            this.btnPaymentTearury = new Green.GreenButton();
            this.btnPayment = new Green.GreenButton();
            this.btnAccountTransSearch = new Green.GreenButton();
            this.btnCurrency = new Green.GreenButton();
            this.btnAccountBalance = new Green.GreenButton();
            this.btnDayGernal = new Green.GreenButton();
            this.btnCostCenter = new Green.GreenButton();
            this.btnJournalEntrits = new Green.GreenButton();
            this.btnTrialBalance = new Green.GreenButton();
            this.btnEndAccount = new Green.GreenButton();
            this.greenButton1 = new Green.GreenButton();
            this.tabStore = new Green.TabListPage();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnAddProduct = new Green.GreenButton();
            this.btnCategory = new Green.GreenButton();
            this.btnSelling = new Green.GreenButton();
            this.btnTransferStore = new Green.GreenButton();
            this.btnStores = new Green.GreenButton();
            this.btnBegingInventory = new Green.GreenButton();
            this.btnProducts = new Green.GreenButton();
            this.btnUnits = new Green.GreenButton();
            this.btnStockTaking = new Green.GreenButton();
            this.btnProductAVG = new Green.GreenButton();
            this.btnRepairProfit = new Green.GreenButton();
            this.btnManufacturing = new Green.GreenButton();
            this.btnProductFromExel = new Green.GreenButton();
            this.btnProductEditPrice = new Green.GreenButton();
            this.tabSales = new Green.TabListPage();
            this.btnRatioReport = new Green.GreenButton();
            this.btnExpandedSales = new Green.GreenButton();
            this.btnDelegetes = new Green.GreenButton();
            this.bntAddSales = new Green.GreenButton();
            this.btnQutation = new Green.GreenButton();
            this.btnAddRestaurnts = new Green.GreenButton();
            this.btnDrivers = new Green.GreenButton();
            this.btnShippingCompany = new Green.GreenButton();
            this.btnDeliveryAreas = new Green.GreenButton();
            this.btnReturnSales = new Green.GreenButton();
            this.tabBay = new Green.TabListPage();
            this.btnPurchasingAnalysis = new Green.GreenButton();
            this.btnAddBay = new Green.GreenButton();
            this.btnOrder = new Green.GreenButton();
            this.btnReturnBay = new Green.GreenButton();
            this.cus_2 = new Green.TabListPage();
            this.flowLayoutPanel8 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnAddCustomer = new Green.GreenButton();
            this.btnListCustomer = new Green.GreenButton();
            this.btnListDetailsCustomer = new Green.GreenButton();
            this.btnSupplier = new Green.GreenButton();
            this.btnListSupplier = new Green.GreenButton();
            this.btnListDetailsSupplier = new Green.GreenButton();
            this.btnCustomerFromExel = new Green.GreenButton();
            this.btnSupplierFromExel = new Green.GreenButton();
            this.tabEmployess = new Green.TabListPage();
            this.flowLayoutPanel7 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnEmplotyees = new Green.GreenButton();
            this.btnTypeEmployess = new Green.GreenButton();
            this.btnDepartments = new Green.GreenButton();
            this.btnEmployee_AdditionsType = new Green.GreenButton();
            this.btnEmployee_DeductionType = new Green.GreenButton();
            this.btnTypeVacation = new Green.GreenButton();
            this.btnEmployee_Additions = new Green.GreenButton();
            this.btnEmployee_Deduction = new Green.GreenButton();
            this.btnRptEmployee_Salary = new Green.GreenButton();
            this.btnRptEmployee_DetailsSalary = new Green.GreenButton();
            this.btnEmployee_Holiday = new Green.GreenButton();
            this.btnEmployeeAttendance = new Green.GreenButton();
            this.btnEmployee_GOAttendance = new Green.GreenButton();
            this.btnRptEmployeeTrans_Salary = new Green.GreenButton();
            this.btnEmpPayRoll = new Green.GreenButton();
            this.btnStartWork = new Green.GreenButton();
            this.btnOverTime = new Green.GreenButton();
            this.tabReport = new Green.TabListPage();
            this.flowLayoutPanel6 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnReportAccount = new Green.GreenButton();
            this.btnReportStock = new Green.GreenButton();
            this.btnVatReport = new Green.GreenButton();
            this.rpt_16 = new Green.GreenButton();
            this.btnReportEmployess = new Green.GreenButton();
            this.rpt_18 = new Green.GreenButton();
            this.rpt_19 = new Green.GreenButton();
            this.rpt_20 = new Green.GreenButton();
            this.tabMaintenance = new Green.TabListPage();
            this.flowLayoutPanel5 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnMaintenanceRecived = new Green.GreenButton();
            this.btnBillMaintenance = new Green.GreenButton();
            this.btnMaintenanceRecivedFinash = new Green.GreenButton();
            this.btnDeviceType = new Green.GreenButton();
            this.btnMoneyMaintenance = new Green.GreenButton();
            this.btnDamagedType = new Green.GreenButton();
            this.btnMaintenanceCompeny = new Green.GreenButton();
            this.GreenButton76 = new Green.GreenButton();
            this.pfs_1 = new Green.TabListPage();
            this.btnSalesDelgete = new Green.GreenButton();
            this.GreenButton6 = new Green.GreenButton();
            this.btnMoneySales = new Green.GreenButton();
            this.btnFinancialCenterList = new Green.GreenButton();
            this.btnIncomStatementNew = new Green.GreenButton();
            this.TechnicalSupport = new Green.TabListPage();
            this.GreenButton83 = new Green.GreenButton();
            this.GreenButton85 = new Green.GreenButton();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.btnClose = new Green.GreenButton();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.gBbranchname = new Green.GreenButton();
            this.btnChangeLanguage = new Green.GreenButton();
            this.btnMinmaze = new Green.GreenButton();
            this.btnNotification = new Green.GreenButton();
            this.btnUserName = new Green.GreenButton();
            this.btnAddBayW = new Green.GreenButton();
            this.BillBayR_frmW = new Green.GreenButton();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.greenButton3 = new Green.GreenButton();
            this.pStatistics.SuspendLayout();
            this.greenPanel5.SuspendLayout();
            this.greenPanel8.SuspendLayout();
            this.greenPanel7.SuspendLayout();
            this.greenPanel6.SuspendLayout();
            this.tabList.SuspendLayout();
            this.tabControls.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.tabAccount.SuspendLayout();
            this.flowLayoutPanel4.SuspendLayout();
            this.tabStore.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.tabSales.SuspendLayout();
            this.tabBay.SuspendLayout();
            this.cus_2.SuspendLayout();
            this.flowLayoutPanel8.SuspendLayout();
            this.tabEmployess.SuspendLayout();
            this.flowLayoutPanel7.SuspendLayout();
            this.tabReport.SuspendLayout();
            this.flowLayoutPanel6.SuspendLayout();
            this.tabMaintenance.SuspendLayout();
            this.flowLayoutPanel5.SuspendLayout();
            this.pfs_1.SuspendLayout();
            this.TechnicalSupport.SuspendLayout();
            this.panel1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSales
            // 
            resources.ApplyResources(this.btnSales, "btnSales");
            this.btnSales.BackgorundColorIsActive = System.Drawing.Color.FromArgb(39, 152, 212);
            this.btnSales.BackgroundColor = System.Drawing.Color.White;
            this.btnSales.BorderColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btnSales.BorderColorIsActive = System.Drawing.Color.Transparent;
            this.btnSales.BorderWidth = 2;
            this.btnSales.CharSet = "f217";
            this.btnSales.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSales.ForeColor = System.Drawing.Color.FromArgb(39, 152, 212);
            this.btnSales.IconColor = System.Drawing.Color.FromArgb(39, 152, 212);
            this.btnSales.IconColorIsActive = System.Drawing.Color.White;
            this.btnSales.IconIsShow = true;
            this.btnSales.IconSize = 20F;
            this.btnSales.IconStyle = Green.BaseIcon.FontAwesomeStyle.Fontawesome5;
            this.btnSales.Name = "btnSales";
            this.btnSales.PaddingIcon = new System.Windows.Forms.Padding(0, 15, 0, 0);
            this.btnSales.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.btnSales.Radius = 15;
            this.btnSales.Shape = BaseControls.GreenShape.Pill;
            this.btnSales.Side = 8;
            this.btnSales.Tag = "BillSales_frm";
            this.btnSales.TextColorIsActive = System.Drawing.Color.White;
            this.btnSales.Click += new System.EventHandler(this.OpenForm);
            // 
            // btnProductA
            // 
            resources.ApplyResources(this.btnProductA, "btnProductA");
            this.btnProductA.BackgorundColorIsActive = System.Drawing.Color.FromArgb(39, 152, 212);
            this.btnProductA.BackgroundColor = System.Drawing.Color.White;
            this.btnProductA.BorderColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btnProductA.BorderColorIsActive = System.Drawing.Color.Transparent;
            this.btnProductA.BorderWidth = 2;
            this.btnProductA.CharSet = "f49c";
            this.btnProductA.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnProductA.ForeColor = System.Drawing.Color.FromArgb(39, 152, 212);
            this.btnProductA.IconColor = System.Drawing.Color.FromArgb(39, 152, 212);
            this.btnProductA.IconColorIsActive = System.Drawing.Color.White;
            this.btnProductA.IconIsShow = true;
            this.btnProductA.IconSize = 20F;
            this.btnProductA.IconStyle = Green.BaseIcon.FontAwesomeStyle.Fontawesome5;
            this.btnProductA.Name = "btnProductA";
            this.btnProductA.PaddingIcon = new System.Windows.Forms.Padding(0, 15, 0, 0);
            this.btnProductA.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.btnProductA.Radius = 15;
            this.btnProductA.Shape = BaseControls.GreenShape.Pill;
            this.btnProductA.Side = 8;
            this.btnProductA.Tag = "Prodecut_frm";
            this.btnProductA.TextColorIsActive = System.Drawing.Color.White;
            this.btnProductA.Click += new System.EventHandler(this.OpenForm);
            // 
            // btnReceiptA
            // 
            resources.ApplyResources(this.btnReceiptA, "btnReceiptA");
            this.btnReceiptA.BackgorundColorIsActive = System.Drawing.Color.FromArgb(39, 152, 212);
            this.btnReceiptA.BackgroundColor = System.Drawing.Color.White;
            this.btnReceiptA.BorderColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btnReceiptA.BorderColorIsActive = System.Drawing.Color.Transparent;
            this.btnReceiptA.BorderWidth = 2;
            this.btnReceiptA.CharSet = "f570";
            this.btnReceiptA.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnReceiptA.ForeColor = System.Drawing.Color.FromArgb(39, 152, 212);
            this.btnReceiptA.IconColor = System.Drawing.Color.FromArgb(39, 152, 212);
            this.btnReceiptA.IconColorIsActive = System.Drawing.Color.White;
            this.btnReceiptA.IconIsShow = true;
            this.btnReceiptA.IconSize = 20F;
            this.btnReceiptA.IconStyle = Green.BaseIcon.FontAwesomeStyle.Fontawesome5;
            this.btnReceiptA.Name = "btnReceiptA";
            this.btnReceiptA.PaddingIcon = new System.Windows.Forms.Padding(0, 15, 0, 0);
            this.btnReceiptA.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.btnReceiptA.Radius = 15;
            this.btnReceiptA.Shape = BaseControls.GreenShape.Pill;
            this.btnReceiptA.Side = 8;
            this.btnReceiptA.Tag = "CreditReceipt_frm";
            this.btnReceiptA.TextColorIsActive = System.Drawing.Color.White;
            this.btnReceiptA.Click += new System.EventHandler(this.OpenForm);
            // 
            // btnIncomStatementNewA
            // 
            resources.ApplyResources(this.btnIncomStatementNewA, "btnIncomStatementNewA");
            this.btnIncomStatementNewA.BackgorundColorIsActive = System.Drawing.Color.FromArgb(39, 152, 212);
            this.btnIncomStatementNewA.BackgroundColor = System.Drawing.Color.White;
            this.btnIncomStatementNewA.BorderColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btnIncomStatementNewA.BorderColorIsActive = System.Drawing.Color.Transparent;
            this.btnIncomStatementNewA.BorderWidth = 2;
            this.btnIncomStatementNewA.CharSet = "f543";
            this.btnIncomStatementNewA.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnIncomStatementNewA.ForeColor = System.Drawing.Color.FromArgb(39, 152, 212);
            this.btnIncomStatementNewA.IconColor = System.Drawing.Color.FromArgb(39, 152, 212);
            this.btnIncomStatementNewA.IconColorIsActive = System.Drawing.Color.White;
            this.btnIncomStatementNewA.IconIsShow = true;
            this.btnIncomStatementNewA.IconSize = 20F;
            this.btnIncomStatementNewA.IconStyle = Green.BaseIcon.FontAwesomeStyle.Fontawesome5;
            this.btnIncomStatementNewA.Name = "btnIncomStatementNewA";
            this.btnIncomStatementNewA.PaddingIcon = new System.Windows.Forms.Padding(0, 15, 0, 0);
            this.btnIncomStatementNewA.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.btnIncomStatementNewA.Radius = 15;
            this.btnIncomStatementNewA.Shape = BaseControls.GreenShape.Pill;
            this.btnIncomStatementNewA.Side = 8;
            this.btnIncomStatementNewA.Tag = "IncomStatementNew_frm";
            this.btnIncomStatementNewA.TextColorIsActive = System.Drawing.Color.White;
            this.btnIncomStatementNewA.Click += new System.EventHandler(this.OpenForm);
            // 
            // btnReturnSalesA
            // 
            resources.ApplyResources(this.btnReturnSalesA, "btnReturnSalesA");
            this.btnReturnSalesA.BackgorundColorIsActive = System.Drawing.Color.FromArgb(39, 152, 212);
            this.btnReturnSalesA.BackgroundColor = System.Drawing.Color.White;
            this.btnReturnSalesA.BorderColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btnReturnSalesA.BorderColorIsActive = System.Drawing.Color.Transparent;
            this.btnReturnSalesA.BorderWidth = 2;
            this.btnReturnSalesA.CharSet = "f218";
            this.btnReturnSalesA.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnReturnSalesA.ForeColor = System.Drawing.Color.FromArgb(39, 152, 212);
            this.btnReturnSalesA.IconColor = System.Drawing.Color.FromArgb(39, 152, 212);
            this.btnReturnSalesA.IconColorIsActive = System.Drawing.Color.White;
            this.btnReturnSalesA.IconIsShow = true;
            this.btnReturnSalesA.IconSize = 20F;
            this.btnReturnSalesA.IconStyle = Green.BaseIcon.FontAwesomeStyle.Fontawesome5;
            this.btnReturnSalesA.Name = "btnReturnSalesA";
            this.btnReturnSalesA.PaddingIcon = new System.Windows.Forms.Padding(0, 15, 0, 0);
            this.btnReturnSalesA.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.btnReturnSalesA.Radius = 15;
            this.btnReturnSalesA.Shape = BaseControls.GreenShape.Pill;
            this.btnReturnSalesA.Side = 8;
            this.btnReturnSalesA.Tag = "BillSalesR_frm";
            this.btnReturnSalesA.TextColorIsActive = System.Drawing.Color.White;
            this.btnReturnSalesA.Click += new System.EventHandler(this.OpenForm);
            // 
            // btnStockTakingA
            // 
            resources.ApplyResources(this.btnStockTakingA, "btnStockTakingA");
            this.btnStockTakingA.BackgorundColorIsActive = System.Drawing.Color.FromArgb(39, 152, 212);
            this.btnStockTakingA.BackgroundColor = System.Drawing.Color.White;
            this.btnStockTakingA.BorderColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btnStockTakingA.BorderColorIsActive = System.Drawing.Color.Transparent;
            this.btnStockTakingA.BorderWidth = 2;
            this.btnStockTakingA.CharSet = "f733";
            this.btnStockTakingA.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnStockTakingA.ForeColor = System.Drawing.Color.FromArgb(39, 152, 212);
            this.btnStockTakingA.IconColor = System.Drawing.Color.FromArgb(39, 152, 212);
            this.btnStockTakingA.IconColorIsActive = System.Drawing.Color.White;
            this.btnStockTakingA.IconIsShow = true;
            this.btnStockTakingA.IconSize = 20F;
            this.btnStockTakingA.IconStyle = Green.BaseIcon.FontAwesomeStyle.Fontawesome5;
            this.btnStockTakingA.Name = "btnStockTakingA";
            this.btnStockTakingA.PaddingIcon = new System.Windows.Forms.Padding(0, 15, 0, 0);
            this.btnStockTakingA.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.btnStockTakingA.Radius = 15;
            this.btnStockTakingA.Shape = BaseControls.GreenShape.Pill;
            this.btnStockTakingA.Side = 8;
            this.btnStockTakingA.Tag = "BalanseItemes_frm";
            this.btnStockTakingA.TextColorIsActive = System.Drawing.Color.White;
            this.btnStockTakingA.Click += new System.EventHandler(this.OpenForm);
            // 
            // btnPaymentReceiptA
            // 
            resources.ApplyResources(this.btnPaymentReceiptA, "btnPaymentReceiptA");
            this.btnPaymentReceiptA.BackgorundColorIsActive = System.Drawing.Color.FromArgb(39, 152, 212);
            this.btnPaymentReceiptA.BackgroundColor = System.Drawing.Color.White;
            this.btnPaymentReceiptA.BorderColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btnPaymentReceiptA.BorderColorIsActive = System.Drawing.Color.Transparent;
            this.btnPaymentReceiptA.BorderWidth = 2;
            this.btnPaymentReceiptA.CharSet = "f872";
            this.btnPaymentReceiptA.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPaymentReceiptA.ForeColor = System.Drawing.Color.FromArgb(39, 152, 212);
            this.btnPaymentReceiptA.IconColor = System.Drawing.Color.FromArgb(39, 152, 212);
            this.btnPaymentReceiptA.IconColorIsActive = System.Drawing.Color.White;
            this.btnPaymentReceiptA.IconIsShow = true;
            this.btnPaymentReceiptA.IconSize = 20F;
            this.btnPaymentReceiptA.IconStyle = Green.BaseIcon.FontAwesomeStyle.Fontawesome5;
            this.btnPaymentReceiptA.Name = "btnPaymentReceiptA";
            this.btnPaymentReceiptA.PaddingIcon = new System.Windows.Forms.Padding(0, 15, 0, 0);
            this.btnPaymentReceiptA.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.btnPaymentReceiptA.Radius = 15;
            this.btnPaymentReceiptA.Shape = BaseControls.GreenShape.Pill;
            this.btnPaymentReceiptA.Side = 8;
            this.btnPaymentReceiptA.Tag = "DebitReceipt_frm";
            this.btnPaymentReceiptA.TextColorIsActive = System.Drawing.Color.White;
            this.btnPaymentReceiptA.Click += new System.EventHandler(this.OpenForm);
            // 
            // btnFinancialCenterListA
            // 
            resources.ApplyResources(this.btnFinancialCenterListA, "btnFinancialCenterListA");
            this.btnFinancialCenterListA.BackgorundColorIsActive = System.Drawing.Color.FromArgb(39, 152, 212);
            this.btnFinancialCenterListA.BackgroundColor = System.Drawing.Color.White;
            this.btnFinancialCenterListA.BorderColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btnFinancialCenterListA.BorderColorIsActive = System.Drawing.Color.Transparent;
            this.btnFinancialCenterListA.BorderWidth = 2;
            this.btnFinancialCenterListA.CharSet = "f389";
            this.btnFinancialCenterListA.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnFinancialCenterListA.ForeColor = System.Drawing.Color.FromArgb(39, 152, 212);
            this.btnFinancialCenterListA.IconColor = System.Drawing.Color.FromArgb(39, 152, 212);
            this.btnFinancialCenterListA.IconColorIsActive = System.Drawing.Color.White;
            this.btnFinancialCenterListA.IconIsShow = true;
            this.btnFinancialCenterListA.IconSize = 20F;
            this.btnFinancialCenterListA.IconStyle = Green.BaseIcon.FontAwesomeStyle.Fontawesome5;
            this.btnFinancialCenterListA.Name = "btnFinancialCenterListA";
            this.btnFinancialCenterListA.PaddingIcon = new System.Windows.Forms.Padding(0, 15, 0, 0);
            this.btnFinancialCenterListA.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.btnFinancialCenterListA.Radius = 15;
            this.btnFinancialCenterListA.Shape = BaseControls.GreenShape.Pill;
            this.btnFinancialCenterListA.Side = 8;
            this.btnFinancialCenterListA.Tag = "FinancialCenterList_frm";
            this.btnFinancialCenterListA.TextColorIsActive = System.Drawing.Color.White;
            this.btnFinancialCenterListA.Click += new System.EventHandler(this.OpenForm);
            // 
            // pStatistics
            // 
            resources.ApplyResources(this.pStatistics, "pStatistics");
            this.pStatistics.BackColor = System.Drawing.Color.Transparent;
            this.pStatistics.Controls.Add(this.btnShowHideValues);
            this.pStatistics.Controls.Add(this.greenPanel5);
            this.pStatistics.Controls.Add(this.greenPanel8);
            this.pStatistics.Controls.Add(this.greenPanel7);
            this.pStatistics.Controls.Add(this.greenPanel6);
            this.pStatistics.Name = "pStatistics";
            // 
            // btnShowHideValues
            // 
            resources.ApplyResources(this.btnShowHideValues, "btnShowHideValues");
            this.btnShowHideValues.BackgroundColor = System.Drawing.Color.Gray;
            this.btnShowHideValues.BorderColor = System.Drawing.SystemColors.ControlText;
            this.btnShowHideValues.BorderWidth = 2;
            this.btnShowHideValues.CharSet = "f204";
            this.btnShowHideValues.CharSetChecked = "f06e";
            this.btnShowHideValues.CharSetUnChecked = "f070";
            this.btnShowHideValues.Checked = true;
            this.btnShowHideValues.CheckedColor = System.Drawing.SystemColors.ControlText;
            this.btnShowHideValues.IconColor = System.Drawing.SystemColors.ControlText;
            this.btnShowHideValues.IconSize = 12F;
            this.btnShowHideValues.IconStyle = Green.BaseIcon.FontAwesomeStyle.Fontawesome5;
            this.btnShowHideValues.Name = "btnShowHideValues";
            this.btnShowHideValues.PaddingIcon = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.btnShowHideValues.PaddingText = new System.Windows.Forms.Padding(0);
            this.btnShowHideValues.Radius = 8;
            this.btnShowHideValues.Shape = BaseControls.GreenShape.Circle;
            this.btnShowHideValues.Side = 8;
            this.btnShowHideValues.Style = Green.GreenCheckBox.CheckBoxStyle.Animation;
            this.btnShowHideValues.TextUnChecked = "";
            this.btnShowHideValues.UnCheckedColor = System.Drawing.SystemColors.ControlText;
            this.btnShowHideValues.CheckedChanged += new Green.GreenCheckBox.CheckedChangedEventHandler(this.btnShowHideValues_CheckedChanged);
            // 
            // greenPanel5
            // 
            resources.ApplyResources(this.greenPanel5, "greenPanel5");
            this.greenPanel5.BackgroundColor = System.Drawing.Color.LimeGreen;
            this.greenPanel5.BorderColor = System.Drawing.Color.Transparent;
            this.greenPanel5.BorderWidth = 0;
            this.greenPanel5.Controls.Add(this.gBtreasurycurrentbranch);
            this.greenPanel5.Controls.Add(this.greenIconAwesome9);
            this.greenPanel5.Controls.Add(this.label35);
            this.greenPanel5.Controls.Add(this.lbTotalTreaysry);
            this.greenPanel5.Controls.Add(this.lbltreasury);
            this.greenPanel5.Controls.Add(this.greenIconAwesome8);
            this.greenPanel5.Name = "greenPanel5";
            this.greenPanel5.PaddingText = new System.Windows.Forms.Padding(0, 8, 0, 0);
            this.greenPanel5.Radius = 5;
            this.greenPanel5.Shape = BaseContaner.GreenShape.Normal;
            this.greenPanel5.Side = 8;
            this.greenPanel5.TabStop = false;
            // 
            // gBtreasurycurrentbranch
            // 
            this.gBtreasurycurrentbranch.BackgroundColor = System.Drawing.Color.FromArgb(40, 64, 64, 64);
            this.gBtreasurycurrentbranch.BorderColor = System.Drawing.Color.FromArgb(40, 64, 64, 64);
            this.gBtreasurycurrentbranch.BorderWidth = -5;
            this.gBtreasurycurrentbranch.CharSet = "f0c8";
            resources.ApplyResources(this.gBtreasurycurrentbranch, "gBtreasurycurrentbranch");
            this.gBtreasurycurrentbranch.IconColor = System.Drawing.Color.White;
            this.gBtreasurycurrentbranch.IconSize = 16F;
            this.gBtreasurycurrentbranch.IconStyle = Green.BaseIcon.FontAwesomeStyle.Fontawesome5;
            this.gBtreasurycurrentbranch.Name = "gBtreasurycurrentbranch";
            this.gBtreasurycurrentbranch.PaddingIcon = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.gBtreasurycurrentbranch.PaddingText = new System.Windows.Forms.Padding(0);
            this.gBtreasurycurrentbranch.Radius = 10;
            this.gBtreasurycurrentbranch.Shape = BaseControls.GreenShape.Normal;
            this.gBtreasurycurrentbranch.Side = 8;
            this.gBtreasurycurrentbranch.Click += new System.EventHandler(this.gBtreasurycurrentbranch_Click);
            // 
            // greenIconAwesome9
            // 
            this.greenIconAwesome9.BackgroundColor = System.Drawing.Color.FromArgb(40, 64, 64, 64);
            this.greenIconAwesome9.BorderColor = System.Drawing.Color.FromArgb(40, 64, 64, 64);
            this.greenIconAwesome9.BorderWidth = -5;
            this.greenIconAwesome9.CharSet = "f828";
            resources.ApplyResources(this.greenIconAwesome9, "greenIconAwesome9");
            this.greenIconAwesome9.IconColor = System.Drawing.Color.White;
            this.greenIconAwesome9.IconSize = 16F;
            this.greenIconAwesome9.IconStyle = Green.BaseIcon.FontAwesomeStyle.Fontawesome5;
            this.greenIconAwesome9.Name = "greenIconAwesome9";
            this.greenIconAwesome9.PaddingIcon = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.greenIconAwesome9.PaddingText = new System.Windows.Forms.Padding(0);
            this.greenIconAwesome9.Radius = 10;
            this.greenIconAwesome9.Shape = BaseControls.GreenShape.Normal;
            this.greenIconAwesome9.Side = 8;
            this.greenIconAwesome9.Tag = "treasury";
            this.greenIconAwesome9.Click += new System.EventHandler(this.gBotherbranchtot_Click);
            // 
            // label35
            // 
            resources.ApplyResources(this.label35, "label35");
            this.label35.ForeColor = System.Drawing.Color.White;
            this.label35.Name = "label35";
            // 
            // lbTotalTreaysry
            // 
            resources.ApplyResources(this.lbTotalTreaysry, "lbTotalTreaysry");
            this.lbTotalTreaysry.ForeColor = System.Drawing.Color.White;
            this.lbTotalTreaysry.Name = "lbTotalTreaysry";
            // 
            // lbltreasury
            // 
            this.lbltreasury.BackColor = System.Drawing.Color.FromArgb(40, 64, 64, 64);
            resources.ApplyResources(this.lbltreasury, "lbltreasury");
            this.lbltreasury.ForeColor = System.Drawing.Color.White;
            this.lbltreasury.Name = "lbltreasury";
            this.lbltreasury.Click += new System.EventHandler(this.label37_Click);
            // 
            // greenIconAwesome8
            // 
            this.greenIconAwesome8.BackgroundColor = System.Drawing.Color.Empty;
            this.greenIconAwesome8.BorderColor = System.Drawing.Color.Transparent;
            this.greenIconAwesome8.BorderWidth = 2;
            this.greenIconAwesome8.CharSet = "e01d";
            resources.ApplyResources(this.greenIconAwesome8, "greenIconAwesome8");
            this.greenIconAwesome8.IconColor = System.Drawing.Color.White;
            this.greenIconAwesome8.IconSize = 30F;
            this.greenIconAwesome8.IconStyle = Green.BaseIcon.FontAwesomeStyle.Fontawesome5;
            this.greenIconAwesome8.Name = "greenIconAwesome8";
            this.greenIconAwesome8.PaddingIcon = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.greenIconAwesome8.PaddingText = new System.Windows.Forms.Padding(0);
            this.greenIconAwesome8.Radius = 10;
            this.greenIconAwesome8.Shape = BaseControls.GreenShape.Normal;
            this.greenIconAwesome8.Side = 8;
            // 
            // greenPanel8
            // 
            resources.ApplyResources(this.greenPanel8, "greenPanel8");
            this.greenPanel8.BackgroundColor = System.Drawing.Color.FromArgb(33, 66, 82);
            this.greenPanel8.BorderColor = System.Drawing.Color.Transparent;
            this.greenPanel8.BorderWidth = 0;
            this.greenPanel8.Controls.Add(this.gBbankescurrentbranch);
            this.greenPanel8.Controls.Add(this.greenIconAwesome11);
            this.greenPanel8.Controls.Add(this.label32);
            this.greenPanel8.Controls.Add(this.lbTotalBank);
            this.greenPanel8.Controls.Add(this.lblbankes);
            this.greenPanel8.Controls.Add(this.greenIconAwesome7);
            this.greenPanel8.Name = "greenPanel8";
            this.greenPanel8.PaddingText = new System.Windows.Forms.Padding(0, 8, 0, 0);
            this.greenPanel8.Radius = 5;
            this.greenPanel8.Shape = BaseContaner.GreenShape.Normal;
            this.greenPanel8.Side = 8;
            this.greenPanel8.TabStop = false;
            // 
            // gBbankescurrentbranch
            // 
            this.gBbankescurrentbranch.BackgroundColor = System.Drawing.Color.Transparent;
            this.gBbankescurrentbranch.BorderColor = System.Drawing.Color.Transparent;
            this.gBbankescurrentbranch.BorderWidth = 0;
            this.gBbankescurrentbranch.CharSet = "f0c8";
            resources.ApplyResources(this.gBbankescurrentbranch, "gBbankescurrentbranch");
            this.gBbankescurrentbranch.IconColor = System.Drawing.Color.White;
            this.gBbankescurrentbranch.IconSize = 16F;
            this.gBbankescurrentbranch.IconStyle = Green.BaseIcon.FontAwesomeStyle.Fontawesome5;
            this.gBbankescurrentbranch.Name = "gBbankescurrentbranch";
            this.gBbankescurrentbranch.PaddingIcon = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.gBbankescurrentbranch.PaddingText = new System.Windows.Forms.Padding(0);
            this.gBbankescurrentbranch.Radius = 10;
            this.gBbankescurrentbranch.Shape = BaseControls.GreenShape.Normal;
            this.gBbankescurrentbranch.Side = 8;
            this.gBbankescurrentbranch.Click += new System.EventHandler(this.gBbankescurrentbranch_Click);
            // 
            // greenIconAwesome11
            // 
            this.greenIconAwesome11.BackgroundColor = System.Drawing.Color.Transparent;
            this.greenIconAwesome11.BorderColor = System.Drawing.Color.Transparent;
            this.greenIconAwesome11.BorderWidth = 0;
            this.greenIconAwesome11.CharSet = "f828";
            resources.ApplyResources(this.greenIconAwesome11, "greenIconAwesome11");
            this.greenIconAwesome11.IconColor = System.Drawing.Color.White;
            this.greenIconAwesome11.IconSize = 16F;
            this.greenIconAwesome11.IconStyle = Green.BaseIcon.FontAwesomeStyle.Fontawesome5;
            this.greenIconAwesome11.Name = "greenIconAwesome11";
            this.greenIconAwesome11.PaddingIcon = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.greenIconAwesome11.PaddingText = new System.Windows.Forms.Padding(0);
            this.greenIconAwesome11.Radius = 10;
            this.greenIconAwesome11.Shape = BaseControls.GreenShape.Normal;
            this.greenIconAwesome11.Side = 8;
            this.greenIconAwesome11.Tag = "bankes";
            this.greenIconAwesome11.Click += new System.EventHandler(this.gBotherbranchtot_Click);
            // 
            // label32
            // 
            resources.ApplyResources(this.label32, "label32");
            this.label32.ForeColor = System.Drawing.Color.White;
            this.label32.Name = "label32";
            // 
            // lbTotalBank
            // 
            resources.ApplyResources(this.lbTotalBank, "lbTotalBank");
            this.lbTotalBank.ForeColor = System.Drawing.Color.White;
            this.lbTotalBank.Name = "lbTotalBank";
            // 
            // lblbankes
            // 
            this.lblbankes.BackColor = System.Drawing.Color.FromArgb(40, 64, 64, 64);
            resources.ApplyResources(this.lblbankes, "lblbankes");
            this.lblbankes.ForeColor = System.Drawing.Color.White;
            this.lblbankes.Name = "lblbankes";
            this.lblbankes.Click += new System.EventHandler(this.label34_Click);
            // 
            // greenIconAwesome7
            // 
            this.greenIconAwesome7.BackgroundColor = System.Drawing.Color.Empty;
            this.greenIconAwesome7.BorderColor = System.Drawing.Color.Transparent;
            this.greenIconAwesome7.BorderWidth = 2;
            this.greenIconAwesome7.CharSet = "f873";
            resources.ApplyResources(this.greenIconAwesome7, "greenIconAwesome7");
            this.greenIconAwesome7.IconColor = System.Drawing.Color.White;
            this.greenIconAwesome7.IconSize = 30F;
            this.greenIconAwesome7.IconStyle = Green.BaseIcon.FontAwesomeStyle.Fontawesome5;
            this.greenIconAwesome7.Name = "greenIconAwesome7";
            this.greenIconAwesome7.PaddingIcon = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.greenIconAwesome7.PaddingText = new System.Windows.Forms.Padding(0);
            this.greenIconAwesome7.Radius = 10;
            this.greenIconAwesome7.Shape = BaseControls.GreenShape.Normal;
            this.greenIconAwesome7.Side = 8;
            // 
            // greenPanel7
            // 
            resources.ApplyResources(this.greenPanel7, "greenPanel7");
            this.greenPanel7.BackgroundColor = System.Drawing.Color.FromArgb(31, 111, 139);
            this.greenPanel7.BorderColor = System.Drawing.Color.Transparent;
            this.greenPanel7.BorderWidth = 0;
            this.greenPanel7.Controls.Add(this.gBtotalsalescurrentbranch);
            this.greenPanel7.Controls.Add(this.gBotherbranchtot);
            this.greenPanel7.Controls.Add(this.label28);
            this.greenPanel7.Controls.Add(this.lbTotalSales);
            this.greenPanel7.Controls.Add(this.lblsales);
            this.greenPanel7.Controls.Add(this.greenIconAwesome6);
            this.greenPanel7.Name = "greenPanel7";
            this.greenPanel7.PaddingText = new System.Windows.Forms.Padding(0, 8, 0, 0);
            this.greenPanel7.Radius = 5;
            this.greenPanel7.Shape = BaseContaner.GreenShape.Normal;
            this.greenPanel7.Side = 8;
            this.greenPanel7.TabStop = false;
            // 
            // gBtotalsalescurrentbranch
            // 
            this.gBtotalsalescurrentbranch.BackgroundColor = System.Drawing.Color.Transparent;
            this.gBtotalsalescurrentbranch.BorderColor = System.Drawing.Color.Transparent;
            this.gBtotalsalescurrentbranch.BorderWidth = 0;
            this.gBtotalsalescurrentbranch.CharSet = "f0c8";
            resources.ApplyResources(this.gBtotalsalescurrentbranch, "gBtotalsalescurrentbranch");
            this.gBtotalsalescurrentbranch.IconColor = System.Drawing.Color.White;
            this.gBtotalsalescurrentbranch.IconSize = 16F;
            this.gBtotalsalescurrentbranch.IconStyle = Green.BaseIcon.FontAwesomeStyle.Fontawesome5;
            this.gBtotalsalescurrentbranch.Name = "gBtotalsalescurrentbranch";
            this.gBtotalsalescurrentbranch.PaddingIcon = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.gBtotalsalescurrentbranch.PaddingText = new System.Windows.Forms.Padding(0);
            this.gBtotalsalescurrentbranch.Radius = 10;
            this.gBtotalsalescurrentbranch.Shape = BaseControls.GreenShape.Normal;
            this.gBtotalsalescurrentbranch.Side = 8;
            this.gBtotalsalescurrentbranch.Click += new System.EventHandler(this.gBtotalsalescurrentbranch_Click);
            // 
            // gBotherbranchtot
            // 
            this.gBotherbranchtot.BackgroundColor = System.Drawing.Color.Transparent;
            this.gBotherbranchtot.BorderColor = System.Drawing.Color.Transparent;
            this.gBotherbranchtot.BorderWidth = 0;
            this.gBotherbranchtot.CharSet = "f828";
            resources.ApplyResources(this.gBotherbranchtot, "gBotherbranchtot");
            this.gBotherbranchtot.IconColor = System.Drawing.Color.White;
            this.gBotherbranchtot.IconSize = 16F;
            this.gBotherbranchtot.IconStyle = Green.BaseIcon.FontAwesomeStyle.Fontawesome5;
            this.gBotherbranchtot.Name = "gBotherbranchtot";
            this.gBotherbranchtot.PaddingIcon = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.gBotherbranchtot.PaddingText = new System.Windows.Forms.Padding(0);
            this.gBotherbranchtot.Radius = 10;
            this.gBotherbranchtot.Shape = BaseControls.GreenShape.Normal;
            this.gBotherbranchtot.Side = 8;
            this.gBotherbranchtot.Tag = "sales";
            this.gBotherbranchtot.Click += new System.EventHandler(this.gBotherbranchtot_Click);
            // 
            // label28
            // 
            resources.ApplyResources(this.label28, "label28");
            this.label28.ForeColor = System.Drawing.Color.White;
            this.label28.Name = "label28";
            // 
            // lbTotalSales
            // 
            resources.ApplyResources(this.lbTotalSales, "lbTotalSales");
            this.lbTotalSales.ForeColor = System.Drawing.Color.White;
            this.lbTotalSales.Name = "lbTotalSales";
            this.lbTotalSales.Click += new System.EventHandler(this.lbTotalSales_Click);
            // 
            // lblsales
            // 
            this.lblsales.BackColor = System.Drawing.Color.FromArgb(40, 64, 64, 64);
            resources.ApplyResources(this.lblsales, "lblsales");
            this.lblsales.ForeColor = System.Drawing.Color.White;
            this.lblsales.Name = "lblsales";
            this.lblsales.Click += new System.EventHandler(this.label31_Click);
            // 
            // greenIconAwesome6
            // 
            this.greenIconAwesome6.BackgroundColor = System.Drawing.Color.Empty;
            this.greenIconAwesome6.BorderColor = System.Drawing.Color.Transparent;
            this.greenIconAwesome6.BorderWidth = 2;
            this.greenIconAwesome6.CharSet = "f643";
            resources.ApplyResources(this.greenIconAwesome6, "greenIconAwesome6");
            this.greenIconAwesome6.IconColor = System.Drawing.Color.White;
            this.greenIconAwesome6.IconSize = 30F;
            this.greenIconAwesome6.IconStyle = Green.BaseIcon.FontAwesomeStyle.Fontawesome5;
            this.greenIconAwesome6.Name = "greenIconAwesome6";
            this.greenIconAwesome6.PaddingIcon = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.greenIconAwesome6.PaddingText = new System.Windows.Forms.Padding(0);
            this.greenIconAwesome6.Radius = 10;
            this.greenIconAwesome6.Shape = BaseControls.GreenShape.Normal;
            this.greenIconAwesome6.Side = 8;
            // 
            // greenPanel6
            // 
            resources.ApplyResources(this.greenPanel6, "greenPanel6");
            this.greenPanel6.BackgroundColor = System.Drawing.Color.Purple;
            this.greenPanel6.BorderColor = System.Drawing.Color.Transparent;
            this.greenPanel6.BorderWidth = 0;
            this.greenPanel6.Controls.Add(this.gBexpcurrentbranch);
            this.greenPanel6.Controls.Add(this.greenIconAwesome3);
            this.greenPanel6.Controls.Add(this.label22);
            this.greenPanel6.Controls.Add(this.lbTotalExpenses);
            this.greenPanel6.Controls.Add(this.lblexp);
            this.greenPanel6.Controls.Add(this.greenIconAwesome5);
            this.greenPanel6.Name = "greenPanel6";
            this.greenPanel6.PaddingText = new System.Windows.Forms.Padding(0, 8, 0, 0);
            this.greenPanel6.Radius = 5;
            this.greenPanel6.Shape = BaseContaner.GreenShape.Normal;
            this.greenPanel6.Side = 8;
            this.greenPanel6.TabStop = false;
            // 
            // gBexpcurrentbranch
            // 
            this.gBexpcurrentbranch.BackgroundColor = System.Drawing.Color.Transparent;
            this.gBexpcurrentbranch.BorderColor = System.Drawing.Color.Transparent;
            this.gBexpcurrentbranch.BorderWidth = 0;
            this.gBexpcurrentbranch.CharSet = "f0c8";
            resources.ApplyResources(this.gBexpcurrentbranch, "gBexpcurrentbranch");
            this.gBexpcurrentbranch.IconColor = System.Drawing.Color.White;
            this.gBexpcurrentbranch.IconSize = 16F;
            this.gBexpcurrentbranch.IconStyle = Green.BaseIcon.FontAwesomeStyle.Fontawesome5;
            this.gBexpcurrentbranch.Name = "gBexpcurrentbranch";
            this.gBexpcurrentbranch.PaddingIcon = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.gBexpcurrentbranch.PaddingText = new System.Windows.Forms.Padding(0);
            this.gBexpcurrentbranch.Radius = 10;
            this.gBexpcurrentbranch.Shape = BaseControls.GreenShape.Normal;
            this.gBexpcurrentbranch.Side = 8;
            this.gBexpcurrentbranch.Click += new System.EventHandler(this.gBexpcurrentbranch_Click);
            // 
            // greenIconAwesome3
            // 
            this.greenIconAwesome3.BackgroundColor = System.Drawing.Color.Transparent;
            this.greenIconAwesome3.BorderColor = System.Drawing.Color.Transparent;
            this.greenIconAwesome3.BorderWidth = 0;
            this.greenIconAwesome3.CharSet = "f828";
            resources.ApplyResources(this.greenIconAwesome3, "greenIconAwesome3");
            this.greenIconAwesome3.IconColor = System.Drawing.Color.White;
            this.greenIconAwesome3.IconSize = 16F;
            this.greenIconAwesome3.IconStyle = Green.BaseIcon.FontAwesomeStyle.Fontawesome5;
            this.greenIconAwesome3.Name = "greenIconAwesome3";
            this.greenIconAwesome3.PaddingIcon = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.greenIconAwesome3.PaddingText = new System.Windows.Forms.Padding(0);
            this.greenIconAwesome3.Radius = 10;
            this.greenIconAwesome3.Shape = BaseControls.GreenShape.Normal;
            this.greenIconAwesome3.Side = 8;
            this.greenIconAwesome3.Tag = "exp";
            this.greenIconAwesome3.Click += new System.EventHandler(this.gBotherbranchtot_Click);
            // 
            // label22
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.ForeColor = System.Drawing.Color.White;
            this.label22.Name = "label22";
            // 
            // lbTotalExpenses
            // 
            resources.ApplyResources(this.lbTotalExpenses, "lbTotalExpenses");
            this.lbTotalExpenses.ForeColor = System.Drawing.Color.White;
            this.lbTotalExpenses.Name = "lbTotalExpenses";
            // 
            // lblexp
            // 
            this.lblexp.BackColor = System.Drawing.Color.FromArgb(40, 64, 64, 64);
            resources.ApplyResources(this.lblexp, "lblexp");
            this.lblexp.ForeColor = System.Drawing.Color.White;
            this.lblexp.Name = "lblexp";
            this.lblexp.Click += new System.EventHandler(this.label25_Click);
            // 
            // greenIconAwesome5
            // 
            this.greenIconAwesome5.BackgroundColor = System.Drawing.Color.Empty;
            this.greenIconAwesome5.BorderColor = System.Drawing.Color.Transparent;
            this.greenIconAwesome5.BorderWidth = 2;
            this.greenIconAwesome5.CharSet = "f218";
            resources.ApplyResources(this.greenIconAwesome5, "greenIconAwesome5");
            this.greenIconAwesome5.IconColor = System.Drawing.Color.White;
            this.greenIconAwesome5.IconSize = 30F;
            this.greenIconAwesome5.IconStyle = Green.BaseIcon.FontAwesomeStyle.Fontawesome5;
            this.greenIconAwesome5.Name = "greenIconAwesome5";
            this.greenIconAwesome5.PaddingIcon = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.greenIconAwesome5.PaddingText = new System.Windows.Forms.Padding(0);
            this.greenIconAwesome5.Radius = 10;
            this.greenIconAwesome5.Shape = BaseControls.GreenShape.Normal;
            this.greenIconAwesome5.Side = 8;
            // 
            // greenLabel1
            // 
            resources.ApplyResources(this.greenLabel1, "greenLabel1");
            this.greenLabel1.BackgroundColor = System.Drawing.Color.Empty;
            this.greenLabel1.BorderColor = System.Drawing.Color.Transparent;
            this.greenLabel1.BorderWidth = 0;
            this.greenLabel1.CenterPoint = new System.Drawing.Point(20, 10);
            this.greenLabel1.ForeColor = System.Drawing.Color.White;
            this.greenLabel1.GammaCorrection = false;
            this.greenLabel1.Gradient = new System.Drawing.Color[] {
        System.Drawing.Color.Transparent,
        System.Drawing.Color.FromArgb(31, 111, 139),
        System.Drawing.Color.Transparent};
            this.greenLabel1.GradientStyle = Green.GreenLabel.GradientKind.TopDown;
            this.greenLabel1.LinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.greenLabel1.Name = "greenLabel1";
            this.greenLabel1.PaddingText = new System.Windows.Forms.Padding(0);
            this.greenLabel1.Radius = 10;
            this.greenLabel1.Shape = BaseControls.GreenShape.Normal;
            this.greenLabel1.Side = 8;
            this.greenLabel1.SizeRec = new System.Drawing.Size(50, 200);
            this.greenLabel1.WrapModes = System.Drawing.Drawing2D.WrapMode.Tile;
            this.greenLabel1.Click += new System.EventHandler(this.greenLabel1_Click);
            // 
            // tabList
            // 
            resources.ApplyResources(this.tabList, "tabList");
            this.tabList.BackColor = System.Drawing.Color.White;
            this.tabList.BackColorHeader = System.Drawing.Color.FromArgb(39, 152, 212);
            this.tabList.BorderColorIsActive = System.Drawing.Color.White;
            this.tabList.Controls.Add(this.tabControls);
            this.tabList.Controls.Add(this.tabAccount);
            this.tabList.Controls.Add(this.tabStore);
            this.tabList.Controls.Add(this.tabSales);
            this.tabList.Controls.Add(this.tabBay);
            this.tabList.Controls.Add(this.cus_2);
            this.tabList.Controls.Add(this.tabEmployess);
            this.tabList.Controls.Add(this.tabReport);
            this.tabList.Controls.Add(this.tabMaintenance);
            this.tabList.Controls.Add(this.pfs_1);
            this.tabList.Controls.Add(this.TechnicalSupport);
            this.tabList.ForeColor = System.Drawing.Color.White;
            this.tabList.HeaderSize = new System.Drawing.Size(80, 55);
            this.tabList.IconColor = System.Drawing.Color.White;
            this.tabList.IconColorIsActive = System.Drawing.Color.FromArgb(39, 152, 212);
            this.tabList.Name = "tabList";
            this.tabList.PaddingIcon = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.tabList.Paddingtext = new System.Windows.Forms.Padding(0);
            this.tabList.PageSelectdColor = System.Drawing.Color.White;
            this.tabList.ShowIcons = true;
            this.tabList.TabStyel = Green.GreenTabList.TabStyle.Flat;
            this.tabList.TextColorIsActive = System.Drawing.Color.FromArgb(39, 152, 212);
            // 
            // tabControls
            // 
            this.tabControls.CharSet = "f3f1";
            this.tabControls.Controls.Add(this.flowLayoutPanel3);
            this.tabControls.IconSize = 15F;
            this.tabControls.IconStyle = Green.TabListPage.FontAwesomeStyle.Fontawesome5;
            this.tabControls.Name = "tabControls";
            resources.ApplyResources(this.tabControls, "tabControls");
            this.tabControls.TabVisible = true;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.btnCompany);
            this.flowLayoutPanel3.Controls.Add(this.greenButton2);
            this.flowLayoutPanel3.Controls.Add(this.btnUserParmations);
            this.flowLayoutPanel3.Controls.Add(this.btnSettingBill);
            this.flowLayoutPanel3.Controls.Add(this.btnSettingAccount);
            this.flowLayoutPanel3.Controls.Add(this.btnBackup);
            this.flowLayoutPanel3.Controls.Add(this.btnSettingBarcode);
            this.flowLayoutPanel3.Controls.Add(this.btnConnection);
            this.flowLayoutPanel3.Controls.Add(this.btnControlUser);
            this.flowLayoutPanel3.Controls.Add(this.btnSettingSMS);
            resources.ApplyResources(this.flowLayoutPanel3, "flowLayoutPanel3");
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            // 
            // btnCompany
            // 
            resources.ApplyResources(this.btnCompany, "btnCompany");
            this.btnCompany.BackgorundColorIsActive = System.Drawing.Color.FromArgb(39, 152, 212);
            this.btnCompany.BackgroundColor = System.Drawing.Color.Empty;
            this.btnCompany.BorderColor = System.Drawing.Color.Transparent;
            this.btnCompany.BorderColorIsActive = System.Drawing.Color.Transparent;
            this.btnCompany.BorderWidth = 0;
            this.btnCompany.CharSet = "f51b";
            this.btnCompany.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCompany.ForeColor = System.Drawing.Color.FromArgb(39, 152, 212);
            this.btnCompany.IconColor = System.Drawing.Color.FromArgb(39, 152, 212);
            this.btnCompany.IconColorIsActive = System.Drawing.Color.White;
            this.btnCompany.IconIsShow = true;
            this.btnCompany.IconSize = 15F;
            this.btnCompany.IconStyle = Green.BaseIcon.FontAwesomeStyle.Fontawesome5;
            this.btnCompany.Name = "btnCompany";
            this.btnCompany.PaddingIcon = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.btnCompany.PaddingText = new System.Windows.Forms.Padding(0, 0, 35, 0);
            this.btnCompany.Radius = 10;
            this.btnCompany.Shape = BaseControls.GreenShape.Pill;
            this.btnCompany.Side = 8;
            this.btnCompany.Tag = "CombanyInformatuon_FormAR";
            this.btnCompany.TextColorIsActive = System.Drawing.Color.White;
            this.InitializeSettingsAccountsStoreTabs();
            this.InitializeSalesPurchasesCustomersTabs();
            this.InitializeEmployeesReportsMaintenanceTabs();
            this.InitializeFinancialSupportTabsTopBar();
        }

        #endregion
    }
}
