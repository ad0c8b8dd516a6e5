/*
 * Declares the main window's constructor, its disposal and the fields for the controls and timers
 * it holds. The constructor's only work is InitializeComponent, which has to run before any field
 * below is read: none of them has an initializer here, so each stays null until it is assigned.
 * Dispose releases the components container only on an explicit dispose, and then always passes on
 * to the base Form. The fields fall into groups: quick-action buttons, a statistics panel, a tab
 * list whose pages hold buttons, and a top bar.
 */
namespace Control_System.PL
{
    /// <summary>
    /// The main window: the controls its designer parts create (frmMain.Designer.cs, then one file a group of
    /// tabs: SettingsAccountsStoreTabs, SalesPurchasesCustomersTabs, EmployeesReportsMaintenanceTabs and
    /// FinancialSupportTabsTopBar), its constructor and Dispose. The handlers are in frmMain.Handlers.cs;
    /// captions, sizes and docking come from frmMain.resx.
    /// </summary>
    partial class frmMain
    {
        public frmMain()
        {
            // Code added before this call would find every control field below still null, so
            // setup that touches controls belongs after it.
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // disposing is false when the call comes from the finalizer. Managed objects such as
            // components may already be finalized at that point, so they are left alone. The null
            // check covers a form whose components container was never created.
            if (disposing && (components != null))
            {
                // A Windows Forms Timer such as timer1 or timer2 is a component, not a control, so
                // it is not released along with the child controls. It is freed by this call only
                // if it was added to components.
                components.Dispose();
            }
            // This runs on both paths and whether or not components is null, so the Form always
            // gets to release its window handle and child controls.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Several buttons ending in A share a base name with buttons on the tab pages below, such
        /// as btnReceiptA and btnReceipt, or btnStockTakingA and btnStockTaking. Each pair is two
        /// separate fields and two separate controls, so a change to one does not reach the other.
        /// </summary>
        private Green.GreenButton btnSales;
        private Green.GreenButton btnProductA;
        private Green.GreenButton btnReceiptA;
        private Green.GreenButton btnIncomStatementNewA;
        private Green.GreenButton btnReturnSalesA;
        private Green.GreenButton btnStockTakingA;
        private Green.GreenButton btnPaymentReceiptA;
        private Green.GreenButton btnFinancialCenterListA;
        /// <summary>
        /// pStatistics and the toggle after it are declared next to the four panel groups that
        /// follow, each of which pairs a total label with a treasury, bank, sales or expenses name.
        /// </summary>
        private System.Windows.Forms.Panel pStatistics;
        private Green.GreenToggleCustom btnShowHideValues;
        /// <summary>
        /// Each group holds a GreenPanel, some GreenIconAwesome icons, a plain numbered label, an
        /// lbTotal label and an lbl label. The groups do not run in the same order as their panel
        /// numbers: greenPanel5 comes first, then 8, 7 and 6.
        /// </summary>
        private Green.GreenPanel greenPanel5;
        private Green.GreenIconAwesome gBtreasurycurrentbranch;
        private Green.GreenIconAwesome greenIconAwesome9;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label lbTotalTreaysry;
        private System.Windows.Forms.Label lbltreasury;
        private Green.GreenIconAwesome greenIconAwesome8;
        private Green.GreenPanel greenPanel8;
        private Green.GreenIconAwesome gBbankescurrentbranch;
        private Green.GreenIconAwesome greenIconAwesome11;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label lbTotalBank;
        private System.Windows.Forms.Label lblbankes;
        private Green.GreenIconAwesome greenIconAwesome7;
        private Green.GreenPanel greenPanel7;
        private Green.GreenIconAwesome gBtotalsalescurrentbranch;
        /// <summary>
        /// The sales group is the only one of the four with a second named icon, gBotherbranchtot,
        /// besides its current-branch icon.
        /// </summary>
        private Green.GreenIconAwesome gBotherbranchtot;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label lbTotalSales;
        private System.Windows.Forms.Label lblsales;
        private Green.GreenIconAwesome greenIconAwesome6;
        private Green.GreenPanel greenPanel6;
        private Green.GreenIconAwesome gBexpcurrentbranch;
        private Green.GreenIconAwesome greenIconAwesome3;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label lbTotalExpenses;
        private System.Windows.Forms.Label lblexp;
        private Green.GreenIconAwesome greenIconAwesome5;
        private Green.GreenLabel greenLabel1;
        /// <summary>
        /// tabList holds the TabListPage fields below. Each page's buttons follow its declaration,
        /// and some pages also declare a FlowLayoutPanel right after the page.
        /// </summary>
        private Green.GreenTabList tabList;
        /// <summary>
        /// tabControls is paired with flowLayoutPanel3. Across the pages the flowLayoutPanel
        /// numbers do not follow page order: tabAccount gets 4, tabStore 2, cus_2 8, tabEmployess
        /// 7, tabReport 6 and tabMaintenance 5.
        /// </summary>
        private Green.TabListPage tabControls;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private Green.GreenButton btnCompany;
        private Green.GreenButton greenButton2;
        private Green.GreenButton btnUserParmations;
        private Green.GreenButton btnSettingBill;
        private Green.GreenButton btnSettingAccount;
        private Green.GreenButton btnBackup;
        private Green.GreenButton btnSettingBarcode;
        private Green.GreenButton btnConnection;
        private Green.GreenButton btnControlUser;
        private Green.GreenButton btnSettingSMS;
        private Green.TabListPage tabAccount;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel4;
        private Green.GreenButton btnBeginJournalEntritsNew;
        private Green.GreenButton btnAccounts;
        private Green.GreenButton btnReceipt;
        private Green.GreenButton btnPaymentReceipt;
        private Green.GreenButton btnRevenueExpense;
        private Green.GreenButton btnPaymentTearury;
        private Green.GreenButton btnPayment;
        private Green.GreenButton btnAccountTransSearch;
        private Green.GreenButton btnCurrency;
        private Green.GreenButton btnAccountBalance;
        private Green.GreenButton btnDayGernal;
        private Green.GreenButton btnCostCenter;
        private Green.GreenButton btnJournalEntrits;
        private Green.GreenButton btnTrialBalance;
        private Green.GreenButton btnEndAccount;
        private Green.GreenButton greenButton1;
        private Green.TabListPage tabStore;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private Green.GreenButton btnAddProduct;
        private Green.GreenButton btnCategory;
        private Green.GreenButton btnSelling;
        private Green.GreenButton btnTransferStore;
        private Green.GreenButton btnStores;
        private Green.GreenButton btnBegingInventory;
        private Green.GreenButton btnProducts;
        private Green.GreenButton btnUnits;
        private Green.GreenButton btnStockTaking;
        private Green.GreenButton btnProductAVG;
        private Green.GreenButton btnRepairProfit;
        private Green.GreenButton btnManufacturing;
        private Green.GreenButton btnProductFromExel;
        private Green.GreenButton btnProductEditPrice;
        /// <summary>
        /// tabSales, tabBay, pfs_1 and TechnicalSupport have no FlowLayoutPanel declared with them;
        /// their buttons follow the page directly.
        /// </summary>
        private Green.TabListPage tabSales;
        private Green.GreenButton btnRatioReport;
        private Green.GreenButton btnExpandedSales;
        private Green.GreenButton btnDelegetes;
        private Green.GreenButton bntAddSales;
        private Green.GreenButton btnQutation;
        private Green.GreenButton btnAddRestaurnts;
        private Green.GreenButton btnDrivers;
        private Green.GreenButton btnShippingCompany;
        private Green.GreenButton btnDeliveryAreas;
        private Green.GreenButton btnReturnSales;
        private Green.TabListPage tabBay;
        private Green.GreenButton btnPurchasingAnalysis;
        private Green.GreenButton btnAddBay;
        private Green.GreenButton btnOrder;
        private Green.GreenButton btnReturnBay;
        /// <summary>
        /// cus_2 keeps its name as it stands. It is the page whose buttons cover both customers and
        /// suppliers, including the Exel import buttons for each.
        /// </summary>
        private Green.TabListPage cus_2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel8;
        private Green.GreenButton btnAddCustomer;
        private Green.GreenButton btnListCustomer;
        private Green.GreenButton btnListDetailsCustomer;
        private Green.GreenButton btnSupplier;
        private Green.GreenButton btnListSupplier;
        private Green.GreenButton btnListDetailsSupplier;
        private Green.GreenButton btnCustomerFromExel;
        private Green.GreenButton btnSupplierFromExel;
        private Green.TabListPage tabEmployess;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel7;
        private Green.GreenButton btnEmplotyees;
        private Green.GreenButton btnTypeEmployess;
        private Green.GreenButton btnDepartments;
        private Green.GreenButton btnEmployee_AdditionsType;
        private Green.GreenButton btnEmployee_DeductionType;
        private Green.GreenButton btnTypeVacation;
        private Green.GreenButton btnEmployee_Additions;
        private Green.GreenButton btnEmployee_Deduction;
        private Green.GreenButton btnRptEmployee_Salary;
        private Green.GreenButton btnRptEmployee_DetailsSalary;
        private Green.GreenButton btnEmployee_Holiday;
        private Green.GreenButton btnEmployeeAttendance;
        private Green.GreenButton btnEmployee_GOAttendance;
        private Green.GreenButton btnRptEmployeeTrans_Salary;
        private Green.GreenButton btnEmpPayRoll;
        private Green.GreenButton btnStartWork;
        private Green.GreenButton btnOverTime;
        private Green.TabListPage tabReport;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel6;
        private Green.GreenButton btnReportAccount;
        private Green.GreenButton btnReportStock;
        private Green.GreenButton btnVatReport;
        /// <summary>
        /// rpt_16, rpt_18, rpt_19 and rpt_20 sit among the named report buttons. A rename must
        /// update every reference to these identifiers.
        /// </summary>
        private Green.GreenButton rpt_16;
        private Green.GreenButton btnReportEmployess;
        private Green.GreenButton rpt_18;
        private Green.GreenButton rpt_19;
        private Green.GreenButton rpt_20;
        private Green.TabListPage tabMaintenance;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel5;
        private Green.GreenButton btnMaintenanceRecived;
        private Green.GreenButton btnBillMaintenance;
        private Green.GreenButton btnMaintenanceRecivedFinash;
        private Green.GreenButton btnDeviceType;
        private Green.GreenButton btnMoneyMaintenance;
        private Green.GreenButton btnDamagedType;
        private Green.GreenButton btnMaintenanceCompeny;
        private Green.GreenButton GreenButton76;
        /// <summary>
        /// pfs_1 and TechnicalSupport keep their names as they stand; like the other pages they
        /// hold GreenButton fields only.
        /// </summary>
        private Green.TabListPage pfs_1;
        private Green.GreenButton btnSalesDelgete;
        private Green.GreenButton GreenButton6;
        private Green.GreenButton btnMoneySales;
        private Green.GreenButton btnFinancialCenterList;
        private Green.GreenButton btnIncomStatementNew;
        private Green.TabListPage TechnicalSupport;
        private Green.GreenButton GreenButton83;
        private Green.GreenButton GreenButton85;
        /// <summary>
        /// timer1 and timer2 are System.Windows.Forms.Timer. That type raises Tick on the UI
        /// thread, so handlers can touch these controls directly without marshalling.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        /// <summary>
        /// The fields from here to label4 are declared as one run: close, minimize, language,
        /// notification, user name and branch name buttons, along with panel1, flowLayoutPanel1 and
        /// labels 1 to 4.
        /// </summary>
        private Green.GreenButton btnClose;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel1;
        private Green.GreenButton gBbranchname;
        private Green.GreenButton btnChangeLanguage;
        private Green.GreenButton btnMinmaze;
        private Green.GreenButton btnNotification;
        private Green.GreenButton btnUserName;
        /// <summary>
        /// btnAddBayW and BillBayR_frmW are separate fields from btnAddBay on tabBay, so each needs
        /// its own wiring.
        /// </summary>
        private Green.GreenButton btnAddBayW;
        private Green.GreenButton BillBayR_frmW;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Timer timer2;
        /// <summary>
        /// greenButton3 is declared last and sits apart from the numbered greenButton1 and
        /// greenButton2, which belong to tabAccount and tabControls.
        /// </summary>
        private Green.GreenButton greenButton3;
    }
}
