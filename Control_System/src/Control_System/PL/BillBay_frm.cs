/*
 * Builds an item invoice in a grid and browses saved invoices of one order type. An item is found
 * by barcode or name (Search_KeyDown). Choosing its unit fills the factor, the average cost and
 * the last purchase price (combUnit_SelectedIndexChanged). Enter in the price box then adds a line
 * or merges into an existing one (txtPrice_KeyDown), and several items picked at once come in
 * through TxtSearch_AfteSelected with quantity one. Each line is worked out on its grid row, and
 * SumDgv then sums the rows into the totals boxes. btnNew_Click lists the saved orders and resets
 * the window, PageCurrent moves through that list, and ShowBill fills the window from a saved
 * order.
 */
using Control_System.BL;
using Control_System.BL.Account;
using Control_System.BL.Sales;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Control_System.PL
{
    public partial class BillBay_frm : Form
    {
        #region Controls

        internal Label label2;
        internal TextBox txtNote;
        private DateTimePicker D1;
        private Label label1;
        private TextBox txtStoreName;
        private Label label6;
        private Button button1;
        /// <summary>
        /// Item search box: its AfteSelected event is wired in the Load handler, its text is what
        /// Search_KeyDown looks up, and cleartxt empties it after each line.
        /// </summary>
        private Control_System.UControle.txtProduct txtSearch;
        private TextBox txtQuantity;
        private ComboBox combUnit;
        private TextBox txtPrice;
        private Label label9;
        private TextBox txtAccountID;
        public Label label19;
        public TextBox txtRestInvoise;
        public TextBox txtpaid_Invoice;
        public TextBox txtNetInvoice;
        public TextBox txtTotalDescound;
        public TextBox txtCustomersBlanse;
        public TextBox txtTotalInvoice;
        public Label label24;
        public Label label15;
        public Label label18;
        public Label label20;
        public ComboBox combPayKind;
        private StatusStrip statusStrip1;
        private ToolStripButton toolStripButton3;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private ToolStripStatusLabel lblCount;
        private Label label13;
        private TextBox txtPhone;
        private TextBox txtBalence;
        private TextBox txtTotalBayPrice;
        /// <summary>
        /// Account list bound by FillCombAccount. ShowBill sets it from the order's AccountId and
        /// btnNew_Click clears its selection.
        /// </summary>
        private CustomeComboBox combAccount;
        private ToolTip toolTip1;
        private Button button3;
        public TextBox txtVatValue;
        public Label label16;
        private TextBox txtMainVat;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private BackgroundWorker backgroundWorker1;
        public TextBox txtCurrencyRate;
        private Label label21;
        private Label label17;
        private ComboBox combCurrency;
        private ToolStripStatusLabel toolStripStatusLabel3;
        private ToolStripStatusLabel lblQTY;
        private TextBox txtOrderId;
        private ToolStripButton btnEditProdect;
        private ComboBox combPymentType;
        private Label label22;
        private TextBox txtDiscount;
        public TextBox txtProfitsTaxValue;
        public Label label5;
        private TextBox txtProfitsTax;
        private TextBox txtProfitsTaxMoreThan;
        public TextBox txtDisc;
        public TextBox txtExtra;
        private Label label26;
        private Label label28;
        private Button btnDebitRecust;
        /// <summary>
        /// Invoice lines. The columns named in RowColumns plus Profits are read and written by name
        /// throughout, so renaming a column breaks every lookup that uses it.
        /// </summary>
        public DataGridView DGV1;
        private Label txtAvg;
        private Label txtProductBalanse;
        private Button btnAddProduct;
        private Label label4;
        private Label label25;
        private Label label29;
        private Label label27;
        private Label label14;
        private Label label30;
        private ToolStripButton btnPrintBarcode;
        private Label label3;
        private Button button2;
        private Button button4;
        /// <summary>
        /// Id of the current store. New lines take it as their StoreID, and it is part of the match
        /// that decides whether an item merges into an existing line.
        /// </summary>
        private TextBox txtStoreID;
        /// <summary>
        /// Id of the item last found by Search_KeyDown. combUnit_SelectedIndexChanged and
        /// txtPrice_KeyDown read it, and an empty value stops txtPrice_KeyDown from adding a line.
        /// </summary>
        private TextBox txtProdecutID;
        /// <summary>
        /// Factor of the chosen unit. It multiplies the average cost and is passed to the last
        /// purchase price lookup.
        /// </summary>
        private TextBox txtUnitFactor;
        private TextBox txtUnitOperating;
        private TextBox txtBillTypeID;
        /// <summary>
        /// Average cost for the chosen unit, as of the invoice date. A line added by
        /// txtPrice_KeyDown takes it as its BayPrice.
        /// </summary>
        private TextBox txtProdecutAvg;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem كشفحسابToolStripMenuItem;
        private ToolStripMenuItem اعادةتحميلالاصنافToolStripMenuItem1;
        private ToolStripMenuItem تحميلالاصنافمنفاتورةطلبالشراءToolStripMenuItem;
        private ToolStripMenuItem عرضسندالقيدToolStripMenuItem1;
        private ToolStripMenuItem طباعةToolStripMenuItem;
        private Panel panel1;
        private Green.GreenButton button5;
        private Green.GreenButton btn3;
        private Green.GreenButton btn2;
        private Green.GreenButton btnDelete;
        private Green.GreenButton btnUpdate;
        private Green.GreenButton btnPrint;
        private Green.GreenButton btnSave_Print;
        private Green.GreenButton btnSave;
        private Green.GreenButton btnNew;
        private Green.GreenButton btnChosee;
        private TextBox txtBillNumber;
        /// <summary>
        /// Holds the invoice time as text: the current short time for a new invoice, or the saved
        /// MyTime when one is shown.
        /// </summary>
        private ToolStripMenuItem MyTime;
        private DataGridViewTextBoxColumn ID;
        private DataGridViewTextBoxColumn ProdecutID;
        private DataGridViewTextBoxColumn ProdecutName;
        private DataGridViewTextBoxColumn Unit;
        private DataGridViewTextBoxColumn Quantity;
        private DataGridViewTextBoxColumn XQuantity;
        private DataGridViewTextBoxColumn Price;
        private DataGridViewTextBoxColumn TotalPrice;
        private DataGridViewTextBoxColumn Discount;
        private DataGridViewTextBoxColumn TotalAfterDiscount;
        private DataGridViewTextBoxColumn Vat;
        private DataGridViewTextBoxColumn StoreID;
        private DataGridViewTextBoxColumn UnitFactor;
        private DataGridViewTextBoxColumn UnitOperating;
        private DataGridViewTextBoxColumn BayPrice;
        private DataGridViewTextBoxColumn TotalBayPrice;
        private DataGridViewTextBoxColumn MainVat;
        private DataGridViewTextBoxColumn NetAfterVat;
        private DataGridViewTextBoxColumn StoreName;
        private DataGridViewTextBoxColumn UnitType;
        private DataGridViewTextBoxColumn CostCenterName;
        private DataGridViewTextBoxColumn CostCenterId;
        private DataGridViewTextBoxColumn Note;
        private DataGridViewTextBoxColumn ExpirationDate;
        private DataGridViewImageColumn img;
        private Button btnAtte;
        private DataGridViewImageColumn dataGridViewImageColumn1;
        private TextBox txtPathFile;
        private Button button6;
        public TextBox txtExtraVat;
        public TextBox txtDiscountVat;
        private Label label43;
        private Label label45;
        private Button button7;
        private IContainer components = null;

        #endregion Controls

        #region Methods

        #region Delcration

        /// <summary>
        /// Order data access. It lists and reads orders of OrderType and shows or hides grid rows
        /// for it.
        /// </summary>
        Order_cls cls = new Order_cls();
        AVG_cls AVG_cls = new AVG_cls();
        PurchaseOrder_cls purchaseOrder_cls = new PurchaseOrder_cls();
        JournalEntrits_cls JournalEntrits_CLS = new JournalEntrits_cls();
        Prodecut_cls Prodecut_CLS = new Prodecut_cls();
        /// <summary>
        /// Result of the last item search. combUnit_SelectedIndexChanged reads its first row, so it
        /// must be filled before a unit is selected.
        /// </summary>
        DataTable dt_Prodecut = new DataTable();

        Histories_cls his_cls = new Histories_cls();
        int UserID;
        /// <summary>
        /// "0" for a new invoice; ShowBill replaces it with the VoucherID of the saved order.
        /// </summary>
        string VoucherID = "0";
        /// <summary>
        /// Order type passed to every order lookup and list here. A derived window can set another
        /// value to work on another kind of invoice.
        /// </summary>
        protected int OrderType = 1;
        BillSetting_cls BillSetting_cls = new BillSetting_cls();
        Banks_Payment_cls Banks_Payment_cls = new Banks_Payment_cls();
        public bool ISEdit = false;
        public string billId = "";
        DataTable dtShow;
        double IsCloseUsingTotal = 0;
        int pos = 0;
        /// <summary>
        /// Saved orders of OrderType in ascending OrderId, filled by btnNew_Click and used as the
        /// pages for PageCurrent.
        /// </summary>
        List<AllOrder> AllOrders = new List<AllOrder>();
        /// <summary>
        /// These account ids stay empty until defualtAccount finds a bill settings row.
        /// </summary>
        string BayAccountId = "";
        string BayProfitsTaxId = "";
        string BayAccountVatId = "";
        string BayDiscount = "";
        string BayExtra = "";
        string SalesTaxAdditionAccount = "";
        string SalesTaxDeductionCalculation = "";

        FillData_cls FillData = new FillData_cls();
        CostCenter_cls costCenter_Cls = new CostCenter_cls();
        OfferPrice_cls offerPrice_cls = new OfferPrice_cls();

        #endregion Delcration

        public BillBay_frm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Handles items picked in the search box. A single unchecked pick behaves like typing its
        /// name; any other pick adds or merges each item as one unit of its first unit in the
        /// current store.
        /// </summary>
        private void TxtSearch_AfteSelected(object sender, System.Collections.Generic.List<ProductSearch> lst)
        {
            // A null list means nothing was picked, so the grid is left as it is.
            if (lst == null)
                return;
            // One item that was not ticked goes through the normal entry path, so the user still
            // chooses the unit, quantity and price.
            if (lst.Count == 1 &&
                !lst.Any(x => x.IsCheck))
            {
                txtSearch.Text = lst.First().ProdcutName;
                txtProdecutID.Text = lst.First().Id.ToString();
                Search_KeyDown();
                combUnit.Focus();
            }
            else
            {
                // Each picked item is either merged into every matching line or, when none took
                // it, added as a new line.
                foreach (var item in lst)
                {
                    bool merged = false;
                    // The match uses the first unit's price from the pick, compared as text with
                    // the line's Price cell.
                    string BayPrice = item.FiestUnitPrice1;

                    // Lines are matched on item id, unit name, store id and price, all compared as
                    // text.
                    foreach (DataGridViewRow ro in DGV1.Rows)
                    {
                        // All four conditions must hold. An item with the same unit and price in
                        // another store gets a line of its own.
                        if (ro.Cells["ProdecutID"].Value.ToString() == item.Id.ToString()
                                    && ro.Cells["Unit"].Value.ToString() == item.FiestUnit
                                && ro.Cells["StoreID"].Value.ToString() == txtStoreID.Text
                                    && ro.Cells["Price"].Value.ToString() == BayPrice)

                        {
                            // With ShowMessageQty set, a match merges straight away; otherwise the
                            // user is asked below, and a No leaves the item to be added as a new
                            // line.
                            if (BillSetting_cls.ShowMessageQty)
                            {
                                // Adds one to the quantity and works the line out again. For
                                // example, 2 becomes 3 at price 10 with no discount: TotalPrice
                                // 30, TotalAfterDiscount 30, and at MainVat 15, Vat 4.5 and
                                // NetAfterVat 34.5.
                                double QTY = ExtentionMethed_cls.ToDouble(ro.Cells["Quantity"].Value) + 1;

                                ro.Cells["Quantity"].Value = QTY;
                                ro.Selected = true;

                                double QTYY = QTY * ExtentionMethed_cls.ToDouble(ro.Cells["Price"].Value);

                                ro.Cells["TotalPrice"].Value = QTYY;
                                double dec = ExtentionMethed_cls.ToDouble(ro.Cells["Discount"].Value);
                                ro.Cells["TotalAfterDiscount"].Value = (QTYY - dec);

                                // The unit cost is refreshed to the average as of the invoice date
                                // before the line cost is taken, so TotalBayPrice is the new
                                // quantity times that average.
                                ro.Cells["BayPrice"].Value = AVG_cls.getAvgByDate(ExtentionMethed_cls.ToInt(ro.Cells["ProdecutID"].Value), D1.Value.Date);

                                double totAll = ExtentionMethed_cls.ToDouble(ro.Cells["TotalAfterDiscount"].Value);
                                double vat = ExtentionMethed_cls.ToDouble(ro.Cells["MainVat"].Value);
                                // VAT is a percentage of the amount after discount: 30 × 15 / 100
                                // = 4.5.
                                double mm = (totAll) * (vat);
                                double qunn = (mm / 100);

                                ro.Cells["Vat"].Value = qunn.ToString();
                                ro.Cells["NetAfterVat"].Value = (totAll) + ExtentionMethed_cls.ToDouble(ro.Cells["Vat"].Value);

                                ro.Cells["TotalBayPrice"].Value = (QTY) * ExtentionMethed_cls.ToDouble(ro.Cells["BayPrice"].Value);

                                // Profit is the amount after discount less the line cost, e.g. 30
                                // − 3 × 8 = 6.
                                ro.Cells["Profits"].Value = (ExtentionMethed_cls.ToDouble(ro.Cells["TotalAfterDiscount"].Value) - ExtentionMethed_cls.ToDouble(ro.Cells["TotalBayPrice"].Value)).ToString();

                                ro.Selected = true;
                                SumDgv();
                                cleartxt();
                                merged = true;
                            }
                            else
                            {
                                // Same recalculation as above, applied only after the user answers
                                // Yes; the message offers to add one to the quantity.
                                if (MessageBox.Show("هذ الصنف سبق وتم اضافتة ضمن الفاتورة  : هل تريد اضافة  " + 1.ToString() + "  الي الكمية ",
                              "Message", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                                {
                                    double QTY = ExtentionMethed_cls.ToDouble(ro.Cells["Quantity"].Value) + 1;

                                    DGV1.Rows[ro.Index].Cells["Quantity"].Value = QTY;
                                    DGV1.Rows[ro.Index].Selected = true;

                                    double QTYY = QTY * ExtentionMethed_cls.ToDouble(ro.Cells["Price"].Value);
                                    DGV1.Rows[ro.Index].Cells["TotalPrice"].Value = QTYY;

                                    double dec = ExtentionMethed_cls.ToDouble(ro.Cells["Discount"].Value);
                                    DGV1.Rows[ro.Index].Cells["TotalAfterDiscount"].Value = (QTYY - dec);

                                    double totAll = ExtentionMethed_cls.ToDouble(ro.Cells["TotalAfterDiscount"].Value);
                                    double vat = ExtentionMethed_cls.ToDouble(ro.Cells["MainVat"].Value);
                                    double mm = (totAll) * (vat);
                                    double qunn = (mm / 100);

                                    DGV1.Rows[ro.Index].Cells["Vat"].Value = qunn.ToString();
                                    DGV1.Rows[ro.Index].Cells["BayPrice"].Value = AVG_cls.getAvgByDate(ExtentionMethed_cls.ToInt(DGV1.Rows[ro.Index].Cells["ProdecutID"].Value), D1.Value.Date);

                                    DGV1.Rows[ro.Index].Cells["NetAfterVat"].Value = (totAll) + ExtentionMethed_cls.ToDouble(ro.Cells["Vat"].Value);

                                    DGV1.Rows[ro.Index].Cells["TotalBayPrice"].Value = (QTY) * ExtentionMethed_cls.ToDouble(ro.Cells["BayPrice"].Value);

                                    DGV1.Rows[ro.Index].Cells["Profits"].Value = (ExtentionMethed_cls.ToDouble(ro.Cells["TotalAfterDiscount"].Value) - ExtentionMethed_cls.ToDouble(ro.Cells["TotalBayPrice"].Value)).ToString();

                                    DGV1.Rows[ro.Index].Selected = true;
                                    SumDgv();
                                    cleartxt();
                                    merged = true;
                                }
                            }
                        }
                    }
                    // A line that took the item is not added again.
                    if (merged)
                        continue;
                    // The first AVG value, scaled by the first unit's operating factor, is
                    // overwritten where BayAvg is set below, so the value passed on is the date-based average.
                    var AVG = AVG_cls.AVG(item.Id, null) * (ExtentionMethed_cls.ToDouble(item.FiestUnitOperating));
                    // The new line's Price is the item's last purchase price, not the first-unit
                    // price used for matching above.
                    item.LastPurhasePrice = Prodecut_CLS.GetLastPurchasePrice(item.Id.ToString());

                    // A new line always starts at quantity one with no discount. For example,
                    // price 10 and VAT 15 give TotalPrice 10, Vat 1.5 and NetAfterVat 11.5.
                    double QTYYY = ExtentionMethed_cls.ToDouble(item.LastPurhasePrice) * 1;
                    int Discount = 0;
                    double d = (QTYYY) * (Discount);
                    double decValue = (d / 100);
                    double TotalPrice = QTYYY - decValue;
                    double qunnValue = TotalPrice * Convert.ToDouble(item.Vat);
                    double Vatt = (qunnValue / 100);

                    double VatValue = (qunnValue / 100) + TotalPrice;

                    // BayPrice and TotalBayPrice both get this average, which equals the line cost
                    // because the quantity is one.
                    double BayAvg = AVG = AVG_cls.getAvgByDate(item.Id, D1.Value.Date);
                    // Arguments follow RowColumns, ending in empty cost centre name, cost centre
                    // id and note, and a null expiration date.
                    AddRowDgv(item.Id.ToString(), item.ProdcutName, item.UnitType, item.FiestUnit, item.FiestUnitFactor,
                        item.FiestUnitOperating, "1", "0", AVG.ToString(),
                    BayAvg.ToString(),
                        item.LastPurhasePrice, Vatt.ToString(), item.Vat.ToString(), QTYYY.ToString(), txtStoreID.Text
                                      , txtStoreName.Text, TotalPrice.ToString(), decValue.ToString(), VatValue.ToString(), "", "", "", null);
                }

                // Updates the line count, refreshes the totals and clears the entry boxes once,
                // after all picked items are in.
                lblCount.Text = DGV1.Rows.Count.ToString();
                SumDgv();
                cleartxt();
            }
        }

        /// <summary>
        /// Index into AllOrders of the invoice on show. Setting it to a valid index loads that
        /// invoice; an index out of range shows a message and changes nothing.
        /// </summary>
        public int PageCurrent
        {
            get
            { return _PageCurrent; }
            set
            {
                // Below the first saved invoice: a message is shown and the position stays.
                if (value < 0)
                {
                    MessageBox.Show("هذا اضغر سند ");
                    return;
                }
                // Past the last saved invoice: same handling. An empty AllOrders rejects every
                // index here.
                if (value >= AllOrders.Count)
                {
                    MessageBox.Show("هذا اكبر سند ");
                    return;
                }

                AllOrder allOrder = AllOrders[value];

                _PageCurrent = value;

                // The position is stored before the load, so a load that finds nothing still moves
                // the position.
                SearchBill(allOrder.OrderId.ToString());
            }
        }

        /// <summary>
        /// btnNew_Click sets this to AllOrders.Count, one past the last invoice, so "previous" goes
        /// to the last saved invoice and "next" is refused.
        /// </summary>
        private int _PageCurrent;

        #endregion Methods

        /// <summary>
        /// Applies the shared form and grid settings and the row layout for OrderType, starts the
        /// background worker unless it is already running, numbers the rows and subscribes to
        /// multi-item picks.
        /// </summary>
        private void PureItemToStoreForm_Load(object sender, EventArgs e)
        {
            ERB_Setting.SettingForm(this, true);
            ERB_Setting.SettingDGV(DGV1);

            cls.ShowHideRowDgv(DGV1, OrderType);

            if (!backgroundWorker1.IsBusy)
            {
                backgroundWorker1.RunWorkerAsync();
            }
            DgvSerial();
            // Subscribed here, so multi-item picks reach the grid only after the form has loaded.
            txtSearch.AfteSelected += TxtSearch_AfteSelected;
        }

        #region

        /// <summary>
        /// Shows the row number, starting at 1, in each row header. AddRowDgv calls it after every
        /// new line.
        /// </summary>
        private void DgvSerial()
        {
            DGV1.RowHeadersVisible = true;
            DGV1.TopLeftHeaderCell.Value = "م";
            for (int i = 0; i < DGV1.Rows.Count; i++)
            {
                DGV1.Rows[i].HeaderCell.Value = (i + 1).ToString();
            }
        }

        #endregion

        /// <summary>
        /// Copies the default account ids from the first bill settings row. With no row, the fields
        /// keep their earlier values, which start empty.
        /// </summary>
        public void defualtAccount()
        {
            DataTable dtDefualtAccount = BillSetting_cls.Details_Bill_Setting();

            if (dtDefualtAccount.Rows.Count > 0)
            {
                BayAccountId = dtDefualtAccount.Rows[0]["BayAccountId"].ToString();
                BayAccountVatId = dtDefualtAccount.Rows[0]["BayAccountVatId"].ToString();
                BayProfitsTaxId = dtDefualtAccount.Rows[0]["BayProfitsTaxId"].ToString();
                BayDiscount = dtDefualtAccount.Rows[0]["BayDiscount"].ToString();
                BayExtra = dtDefualtAccount.Rows[0]["BayExtra"].ToString();
                SalesTaxAdditionAccount = dtDefualtAccount.Rows[0]["SalesTaxAdditionAccount"].ToString();
                SalesTaxDeductionCalculation = dtDefualtAccount.Rows[0]["SalesTaxDeductionCalculation"].ToString();
            }
        }

        /// <summary>
        /// Rebinds the currency list while keeping what was shown before.
        /// </summary>
        public void FillCurrency()
        {
            string siiid = combCurrency.Text;

            Currency_cls currency_cls = new Currency_cls();
            combCurrency.DataSource = currency_cls.Search__Currency("");

            combCurrency.DisplayMember = "CurrencyName";

            combCurrency.ValueMember = "CurrencyID";

            // Rebinding selects the first currency, so the earlier text is put back to keep the
            // user's choice.
            combCurrency.Text = siiid;
        }

        public void FillProdecut()
        {
            loadaccount_CLS.ItemsLoadtxt(txtSearch, false);
        }

        public void FillCombAccount()
        {
            FillData.Fill_Customer_Supplier(combAccount, true);
            GC.Collect();
        }

        /// <summary>
        /// Binds the payment types: the name is shown and AccountId is the value. The list then
        /// starts with no selection.
        /// </summary>
        public void Banks_Payment()
        {
            DataTable dt = Banks_Payment_cls.Search__Banks_Payment("");

            combPymentType.DataSource = dt;
            combPymentType.DisplayMember = "BankPymentName";
            combPymentType.ValueMember = "AccountId";
            combPymentType.Text = null;
        }

        /// <summary>
        /// Opens the store picker and, when a store was chosen, takes the id and name from the
        /// picker's current row. Any error, such as no current row, is shown as a message.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                StoreSearch_frm f = new StoreSearch_frm();

                f.ShowDialog();
                if (f.loaddata)
                {
                    // Undoes the pink warning set when Enter was pressed with no store.
                    txtStoreName.BackColor = Color.WhiteSmoke;
                    txtStoreID.Text = f.DGV1.CurrentRow.Cells["StoreID"].Value.ToString();
                    txtStoreName.Text = f.DGV1.CurrentRow.Cells["StoreName"].Value.ToString();
                    txtSearch.Text = "";
                    txtSearch.Focus();
                }
            }
            catch (Exception w)
            {
                MessageBox.Show(w.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// DataGridView reuses one editing TextBox for all text columns. The cost centre column
        /// gets cost centre autocomplete, and every other column clears the list so it does not
        /// carry over.
        /// </summary>
        private void DGV1_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            string HeaderText = DGV1.Columns[DGV1.CurrentCell.ColumnIndex].Name;

            try
            {
                string ss = DGV1.Columns["CostCenterName"].Name;
                string kk = DGV1.CurrentCellAddress.X.ToString();

                // Other editors fail on the null cast below, and the empty catch swallows that.
                if (HeaderText == "CostCenterName")
                {
                    TextBox tb = e.Control as TextBox;
                    if (tb != null)
                    {
                        loadaccount_CLS.CostCenterLoadtxt(tb);
                    }
                    else
                    {
                        TextBox txts = e.Control as TextBox;
                        txts.AutoCompleteCustomSource = null;
                    }
                }
                else
                {
                    TextBox txt = e.Control as TextBox;
                    txt.AutoCompleteCustomSource = null;
                }
            }
            catch { }
        }

        /// <summary>
        /// F1 opens the item search window. Enter with no store first asks for one; otherwise it
        /// clears an empty entry or looks up the typed text.
        /// </summary>
        private void txtSearch_KeyDown(object sender, KeyEventArgs e)

        {
            if (e.KeyCode == Keys.F1)
            {
                ItemsSearchBill_frm form = new ItemsSearchBill_frm();
                form.ShowDialog(this);
                if (form.loaddata)
                {
                    txtSearch.Text = form.prodecutName;
                    Search_KeyDown();
                    return;
                }
            }

            if (e.KeyCode == Keys.Enter)
            {
                // A store must be chosen before an item is looked up, because new lines take
                // txtStoreID.
                if (txtStoreID.Text == "")
                {
                    txtStoreName.BackColor = Color.Pink;
                    button1_Click(null, null);
                    combUnit.Focus();
                    return;
                }

                if (txtSearch.Text.Trim() == "")
                {
                    cleartxt();
                }
                else
                    Search_KeyDown();
            }
        }

        /// <summary>
        /// Looks up the typed text. With no match, the search window opens with that text; on a
        /// pick, the chosen name is looked up again. The first row found fills the entry boxes.
        /// </summary>
        private void Search_KeyDown()
        {
            try
            {
                dt_Prodecut = Prodecut_CLS.SearchBill_Prodecuts(txtSearch.Text, false);

                // No item matches the text, so the user picks one.
                if (dt_Prodecut.Rows.Count == 0)
                {
                    ItemsSearchBill_frm form = new ItemsSearchBill_frm();
                    form.txtSearch.Text = txtSearch.Text;
                    form.ShowDialog(this);
                    if (form.loaddata)
                    {
                        txtSearch.Text = form.DGV1.CurrentRow.Cells["ProdecutName"].Value.ToString();
                        // Calls itself with the chosen name. This ends once a search returns at
                        // least one row.
                        Search_KeyDown();
                        return;
                    }
                    // Nothing picked there: there is no item to look up.
                    return;
                }

                // The typed text is kept before the box is overwritten with the item name, so the
                // barcode checks below compare against what was typed.
                string BarCodeS = txtSearch.Text;

                // The id must be set before a unit is selected, because the unit handler reads it
                // for the average cost and price.
                txtProdecutID.Text = dt_Prodecut.Rows[0]["ProdecutID"].ToString();

                txtSearch.Text = dt_Prodecut.Rows[0]["ProdecutName"].ToString();

                // The balance read assumes at least one row comes back. An empty result throws,
                // and the catch below shows the error and ends the lookup.
                DataTable balancy = Prodecut_CLS.BalancyProdecuts(txtProdecutID.Text);
                txtBalence.Text = balancy.Rows[0]["balance"].ToString();

                // Clearing the list sets its index to −1, which the unit handler ignores.
                combUnit.Items.Clear();

                // Only non-empty unit names are listed, at most three.
                if (dt_Prodecut.Rows[0]["FiestUnit"].ToString() != "")
                {
                    combUnit.Items.Add(dt_Prodecut.Rows[0]["FiestUnit"].ToString());
                }
                if (dt_Prodecut.Rows[0]["SecoundUnit"].ToString() != "")
                {
                    combUnit.Items.Add(dt_Prodecut.Rows[0]["SecoundUnit"].ToString());
                }
                if (dt_Prodecut.Rows[0]["ThreeUnit"].ToString() != "")
                {
                    combUnit.Items.Add(dt_Prodecut.Rows[0]["ThreeUnit"].ToString());

                }

                txtQuantity.Text = "1";
                txtMainVat.Text = dt_Prodecut.Rows[0]["Vat"].ToString();
                txtDiscount.Text = dt_Prodecut.Rows[0]["DiscoundBay"].ToString();

                // A scanned unit barcode picks that unit. Otherwise the item's default unit 1, 2
                // or 3 is used, and any other value falls back to the first unit.
                if (dt_Prodecut.Rows[0]["FiestUnitBarcode"].ToString() == BarCodeS)
                {
                    combUnit.SelectedIndex = 0;
                }
                else if (dt_Prodecut.Rows[0]["SecoundUnitBarcode"].ToString() == BarCodeS)
                {
                    combUnit.SelectedIndex = 1;
                }
                else if (dt_Prodecut.Rows[0]["ThreeUnitBarcode"].ToString() == BarCodeS)
                {
                    combUnit.SelectedIndex = 2;
                }
                else
                {
                    if (dt_Prodecut.Rows[0]["UnitDefoult"].ToString() == "1")
                    {
                        combUnit.SelectedIndex = 0;
                    }
                    else if (dt_Prodecut.Rows[0]["UnitDefoult"].ToString() == "2")
                    {
                        combUnit.SelectedIndex = 1;
                    }
                    else if (dt_Prodecut.Rows[0]["UnitDefoult"].ToString() == "3")
                    {
                        combUnit.SelectedIndex = 2;
                    }
                    else
                    {
                        combUnit.SelectedIndex = 0;
                    }
                }

                // Selecting a unit above has already filled the factor, average and price through
                // combUnit_SelectedIndexChanged.
                combUnit.Focus();
                combUnit.Select();

                // With fast input on, focus goes back to the search box instead of staying on the
                // unit.
                if (BillSetting_cls.UsingFastInput)
                {
                    txtSearch.Focus();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
        }

        /// <summary>
        /// Enter moves from the unit list to the quantity box.
        /// </summary>
        private void combUnit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txtQuantity.Focus();
            }
        }

        /// <summary>
        /// Enter moves to the price box. A quantity starting with a dot gets a leading zero, e.g.
        /// ".5" becomes "0.5".
        /// </summary>
        private void txtQty_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txtPrice.Focus();
                if (txtQuantity.Text.Trim().StartsWith("."))
                {
                    txtQuantity.Text = "0" + txtQuantity.Text;
                }
            }
        }

        /// <summary>
        /// The grid columns that AddRowDgv fills, in the order of its arguments.
        /// </summary>
        static readonly string[] RowColumns = { "ProdecutID", "ProdecutName", "UnitType", "Unit", "UnitFactor", "UnitOperating",
            "Quantity", "XQuantity", "BayPrice", "TotalBayPrice", "Price", "Vat", "MainVat", "TotalPrice", "StoreID", "StoreName",
            "TotalAfterDiscount", "Discount", "NetAfterVat", "CostCenterName", "CostCenterId", "Note", "ExpirationDate" };

        /// <summary>
        /// Appends a line with the cells given in the order of RowColumns (fewer values leave the rest
        /// empty) and selects it. Profits is the line after discount less its cost.
        /// </summary>
        private void AddRowDgv(params object[] Cells)
        {
            // Rows.Add returns the new row's index, and the cells are filled by name.
            DataGridViewRow ro = DGV1.Rows[DGV1.Rows.Add()];
            for (int i = 0; i < Cells.Length; i++)
                ro.Cells[RowColumns[i]].Value = Cells[i];
            // Profits is worked out from the values given, e.g. 90 − 24 = 66. Callers that pass
            // placeholders run SumRow afterwards.
            ro.Cells["Profits"].Value = (ro.Cells["TotalAfterDiscount"].Value.ToDouble() - ro.Cells["TotalBayPrice"].Value.ToDouble()).ToString();
            // Only the new line stays selected.
            DGV1.ClearSelection();
            ro.Selected = true;
            DgvSerial();
        }

        /// <summary>
        /// Works a line out again from its quantity, price, discount (an amount), VAT (a percentage)
        /// and unit cost, as the merge above does.
        /// </summary>
        private void SumRow(DataGridViewRow ro)
        {
            // Example: quantity 3, price 10, discount 3, MainVat 15 and BayPrice 8 give total 30,
            // after discount 27, VAT 4.05, net 31.05, cost 24 and profit 3.
            double total = ro.Cells["Quantity"].Value.ToDouble() * ro.Cells["Price"].Value.ToDouble();
            double afterDiscount = total - ro.Cells["Discount"].Value.ToDouble();
            double vat = afterDiscount * ro.Cells["MainVat"].Value.ToDouble() / 100;
            ro.Cells["TotalPrice"].Value = total;
            ro.Cells["TotalAfterDiscount"].Value = afterDiscount;
            ro.Cells["Vat"].Value = vat;
            ro.Cells["NetAfterVat"].Value = afterDiscount + vat;
            ro.Cells["TotalBayPrice"].Value = ro.Cells["Quantity"].Value.ToDouble() * ro.Cells["BayPrice"].Value.ToDouble();
            ro.Cells["Profits"].Value = afterDiscount - ro.Cells["TotalBayPrice"].Value.ToDouble();
        }

        /// <summary>
        /// The invoice totals: the lines before discount, their discounts plus the invoice discount,
        /// their VAT plus the VAT on the extra less the VAT on the discount, and the net with the extra;
        /// what is left after the amount paid; the cost, count and quantity of the lines.
        /// </summary>
        public void SumDgv()
        {
            // Every grid row is summed; an empty grid gives zero totals.
            double total = 0, discount = 0, vat = 0, cost = 0, qty = 0;
            foreach (DataGridViewRow ro in DGV1.Rows)
            {
                total += ro.Cells["TotalPrice"].Value.ToDouble();
                discount += ro.Cells["Discount"].Value.ToDouble();
                vat += ro.Cells["Vat"].Value.ToDouble();
                cost += ro.Cells["TotalBayPrice"].Value.ToDouble();
                qty += ro.Cells["Quantity"].Value.ToDouble();
            }
            // The invoice discount adds to the line discounts, e.g. 5 + 10 = 15.
            discount += txtDisc.Text.ToDouble();
            // VAT on the invoice extra is added and VAT on the invoice discount is taken off.
            vat += txtExtraVat.Text.ToDouble() - txtDiscountVat.Text.ToDouble();
            // Example: total 100, discount 15, extra 10 and VAT 12.75 give a net of 107.75; with
            // 50 paid, 57.75 is left.
            double net = total - discount + txtExtra.Text.ToDouble() + vat;
            txtTotalInvoice.Text = total.ToCurreny().ToString();
            txtTotalDescound.Text = discount.ToCurreny().ToString();
            txtVatValue.Text = vat.ToCurreny().ToString();
            txtNetInvoice.Text = net.ToCurreny().ToString();
            txtRestInvoise.Text = (net - txtpaid_Invoice.Text.ToDouble()).ToCurreny().ToString();
            txtTotalBayPrice.Text = cost.ToCurreny().ToString();
            lblCount.Text = DGV1.Rows.Count.ToString();
            lblQTY.Text = qty.ToString();
        }

        /// <summary>
        /// Empties the item entry boxes for the next item.
        /// </summary>
        private void cleartxt()
        {
            // Resets the entry boxes. VAT, discount and average go back to "0", and focus returns
            // to the search box.
            txtSearch.Text = "";
            txtProdecutID.Text = "";
            combUnit.Items.Clear();
            txtQuantity.Text = "";
            txtPrice.Text = "";
            txtMainVat.Text = "0";
            txtDiscount.Text = "0";
            txtProdecutAvg.Text = "0";
            txtBalence.Text = "";
            txtAvg.Text = "";
            txtSearch.Focus();
        }

        /// <summary>
        /// Shows the saved invoice OrderId of this window's order type: header, lines and totals. An
        /// id of another type or of no invoice leaves the window as it is.
        /// </summary>
        public virtual void SearchBill(string OrderId)
        {
            // Virtual, so a derived window can load its invoices another way. The second table
            // supplies the lines.
            ShowBill(cls.Details_Orders(OrderId.ToInt(), OrderType), BillSetting_cls.BillPrint(OrderId));
        }

        /// <summary>
        /// Fills the window from an Orders row and its OrderDetails rows (with ProdecutName and
        /// StoreName when the rows have them). A saved invoice is not saved again, so btnSave is off.
        /// </summary>
        protected void ShowBill(DataTable order, DataTable lines)
        {
            // Nothing found: the window keeps its current contents.
            if (order == null || order.Rows.Count == 0)
                return;
            DataRow r = order.Rows[0];
            // Reads a column only when the table has it, giving null otherwise, so line tables
            // without ProdecutName or StoreName still load.
            Func<DataRow, string, object> cell = (d, name) => d.Table.Columns.Contains(name) ? d[name] : null;
            txtOrderId.Text = r["OrderId"].ToString();
            txtBillNumber.Text = r["BillNumber"].ToString();
            D1.Value = Convert.ToDateTime(r["MyDate"]);
            MyTime.Text = r["MyTime"].ToString();
            combAccount.SelectedValue = r["AccountId"];
            txtNote.Text = r["Note"].ToString();
            combCurrency.SelectedValue = r["CurrencyID"];
            txtCurrencyRate.Text = r["CurrencyRate"].ToString();
            combPymentType.SelectedValue = r["Banks_Payment"];
            combPayKind.Text = r["TypeKind"].ToString();
            txtDisc.Text = r["Disc"].ToString();
            txtExtra.Text = r["Extra"].ToString();
            // Paid amount and profits tax are shown as plain numbers.
            txtpaid_Invoice.Text = r["PaidInvoice"].ToDouble().ToString();
            txtProfitsTaxValue.Text = r["ProfitsTax"].ToDouble().ToString();
            VoucherID = r["VoucherID"].ToString();
            // Old lines are removed first, so the grid shows only this invoice.
            DGV1.Rows.Clear();
            foreach (DataRow d in lines.Rows)
            {
                // A line with a cost centre gets its name looked up. A null id, or an id that
                // finds nothing, leaves the name empty.
                DataTable center = d["CostCenterId"] == DBNull.Value ? new DataTable() : costCenter_Cls.Details_CostCenters(d["CostCenterId"].ToString());
                AddRowDgv(d["ProdecutID"], cell(d, "ProdecutName"), d["UnitType"], d["Unit"], d["UnitFactor"], d["UnitOperating"], d["Quantity"], "0",
                    d["BayPrice"], d["TotalBayPrice"], d["Price"], d["Vat"], d["MainVat"], d["TotalPrice"], d["StoreID"], cell(d, "StoreName"),
                    d["TotalAfterDiscount"], d["Discount"], d["NetAfterVat"], center.Rows.Count > 0 ? center.Rows[0]["CostCenterName"] : "",
                    d["CostCenterId"], d["Note"], d["ExpirationDate"]);
                // The store boxes end up with the last line's store, so items added afterwards go
                // to that store.
                txtStoreID.Text = d["StoreID"].ToString();
                txtStoreName.Text = Convert.ToString(cell(d, "StoreName"));
            }
            SumDgv();
            // Update and delete act on the invoice shown; save stays off until btnNew_Click.
            btnSave.Enabled = false;
            btnUpdate.Enabled = true;
            btnDelete.Enabled = true;
        }

        /// <summary>
        /// A new invoice: the saved invoices of this type are listed for browsing (the window stands
        /// after the last of them), the number is the next one, and everything else is emptied.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            // Rebuilds the browse list from the saved orders of OrderType, sorted by OrderId.
            DataTable orders = cls.SearchAllBy_Orders(OrderType);
            AllOrders = orders.AsEnumerable().Select(o => new AllOrder { OrderId = o["OrderId"].ToLong() }).OrderBy(o => o.OrderId).ToList();
            _PageCurrent = AllOrders.Count;
            // The next bill number is the highest saved number plus one, e.g. 3 and 7 give 8; with
            // no saved orders it is 1.
            txtBillNumber.Text = (orders.AsEnumerable().Select(o => o["BillNumber"].ToLong()).DefaultIfEmpty(0).Max() + 1).ToString();
            txtOrderId.Text = "";
            VoucherID = "0";
            D1.Value = DateTime.Now;
            MyTime.Text = DateTime.Now.ToShortTimeString();
            // A bound list under Mono falls back to its first row on the first -1, so it is set twice.
            combAccount.SelectedIndex = -1;
            combAccount.SelectedIndex = -1;
            txtNote.Text = "";
            txtPathFile.Text = "";
            txtCurrencyRate.Text = "1";
            // The invoice-level amounts start at zero and the currency rate at 1.
            txtDisc.Text = txtExtra.Text = txtDiscountVat.Text = txtExtraVat.Text = txtpaid_Invoice.Text = txtProfitsTaxValue.Text = "0";
            DGV1.Rows.Clear();
            cleartxt();
            // Totals are worked out on the empty grid, so every total box shows zero.
            SumDgv();
            btnSave.Enabled = true;
            btnUpdate.Enabled = false;
            btnDelete.Enabled = false;
        }

        /// <summary>
        /// Shows the first saved invoice.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            PageCurrent = 0;
        }

        /// <summary>
        /// Shows the previous invoice. From a new invoice this is the last saved one.
        /// </summary>
        private void btn2_Click(object sender, EventArgs e)
        {
            PageCurrent = _PageCurrent - 1;
        }

        /// <summary>
        /// Shows the next invoice. Past the last one, PageCurrent shows a message instead.
        /// </summary>
        private void btn3_Click(object sender, EventArgs e)
        {
            PageCurrent = _PageCurrent + 1;
        }

        /// <summary>
        /// Shows the last saved invoice. With none saved, −1 is refused by PageCurrent.
        /// </summary>
        private void btnChosee_Click(object sender, EventArgs e)
        {
            PageCurrent = AllOrders.Count - 1;
        }

        /// <summary>
        /// A unit chosen for the found item brings its factors, its average cost as of the invoice
        /// date and the item's last purchase price.
        /// </summary>
        private void combUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Ignored while no item has been found or while the list is empty.
            if (dt_Prodecut.Rows.Count == 0 || combUnit.SelectedIndex < 0)
                return;
            // The unit's position picks the column prefix: 0 reads the Fiest… columns, 1 the
            // Secound… and 2 the Three… columns.
            string unit = new[] { "Fiest", "Secound", "Three" }[combUnit.SelectedIndex];
            txtUnitFactor.Text = dt_Prodecut.Rows[0][unit + "UnitFactor"].ToString();
            txtUnitOperating.Text = dt_Prodecut.Rows[0][unit + "UnitOperating"].ToString();
            // The average as of the invoice date is scaled by the unit factor, e.g. 2 × 12 = 24.
            txtProdecutAvg.Text = (AVG_cls.getAvgByDate(txtProdecutID.Text.ToInt(), D1.Value.Date) * txtUnitFactor.Text.ToDouble()).ToString();
            txtAvg.Text = "متوسط التكلفة : " + txtProdecutAvg.Text.ToCurreny();
            // The price box is filled with the last purchase price for this unit, and the user may
            // change it before Enter.
            txtPrice.Text = Prodecut_CLS.GetLastPurchasePrice(txtProdecutID.Text, txtUnitFactor.Text).ToString();
        }

        /// <summary>
        /// Enter in the price adds the found item with the unit, quantity, price, VAT and discount (a
        /// percentage) entered. The same item in the same unit, store and price gets the quantity
        /// added to its line instead, without asking when the setting says so.
        /// </summary>
        private void txtPrice_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter adds the item.
            if (e.KeyCode != Keys.Enter)
                return;
            // No item, no unit or a quantity of zero or less adds nothing and sends focus back to
            // the search box.
            if (txtProdecutID.Text == "" || combUnit.Text == "" || txtQuantity.Text.ToDouble() <= 0)
            {
                txtSearch.Focus();
                return;
            }
            // The first line with the same item, unit name and store and an equal numeric price is
            // the merge target.
            DataGridViewRow ro = DGV1.Rows.Cast<DataGridViewRow>().FirstOrDefault(x => x.Cells["ProdecutID"].Value.ToString() == txtProdecutID.Text
                && x.Cells["Unit"].Value.ToString() == combUnit.Text && x.Cells["StoreID"].Value.ToString() == txtStoreID.Text
                && x.Cells["Price"].Value.ToDouble() == txtPrice.Text.ToDouble());
            // Evaluated left to right: with ShowMessageQty set there is no question; otherwise a
            // Yes merges and a No adds a new line.
            if (ro != null && (BillSetting_cls.ShowMessageQty || MessageBox.Show("هذ الصنف سبق وتم اضافتة ضمن الفاتورة  : هل تريد اضافة  " + txtQuantity.Text + "  الي الكمية ",
                "Message", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes))
            {
                // Only the quantity grows. The line keeps its price and discount amount, and
                // SumRow below works out the rest.
                ro.Cells["Quantity"].Value = ro.Cells["Quantity"].Value.ToDouble() + txtQuantity.Text.ToDouble();
            }
            else
            {
                // The discount box is a percentage turned into an amount, e.g. 2 × 50 = 100 at 10%
                // gives 10; SumRow then gives 90, and at 15% VAT, 103.5.
                double total = txtQuantity.Text.ToDouble() * txtPrice.Text.ToDouble();
                // The unit type is the unit's position plus one (1 to 3). The "0" values for Vat,
                // TotalBayPrice and TotalAfterDiscount are filled in by SumRow.
                AddRowDgv(txtProdecutID.Text, txtSearch.Text, (combUnit.SelectedIndex + 1).ToString(), combUnit.Text, txtUnitFactor.Text, txtUnitOperating.Text,
                    txtQuantity.Text, "0", txtProdecutAvg.Text, "0", txtPrice.Text, "0", txtMainVat.Text, total, txtStoreID.Text, txtStoreName.Text,
                    "0", (total * txtDiscount.Text.ToDouble() / 100).ToString());
                // The added line is the last row.
                ro = DGV1.Rows[DGV1.Rows.Count - 1];
            }
            // The line is worked out before the totals, and the entry boxes are cleared last for
            // the next item.
            SumRow(ro);
            SumDgv();
            cleartxt();
        }

        /// <summary>
        /// An edited line is worked out again; a cost centre typed by name gets its id.
        /// </summary>
        private void DGV1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Any edited cell makes the whole line and the totals be worked out again.
            DataGridViewRow ro = DGV1.Rows[e.RowIndex];
            // Only an exact name match sets the id; a name that matches nothing leaves it null.
            if (DGV1.Columns[e.ColumnIndex].Name == "CostCenterName")
                ro.Cells["CostCenterId"].Value = costCenter_Cls.Search_CostCenters(Convert.ToString(ro.Cells["CostCenterName"].Value)).AsEnumerable()
                    .Where(c => c["CostCenterName"].ToString() == Convert.ToString(ro.Cells["CostCenterName"].Value)).Select(c => c["CostCenterId"]).FirstOrDefault();
            SumRow(ro);
            SumDgv();
        }
    }
}
