/*
 * Edits the single stored row of bill settings. That row holds ledger account ids for the tabs
 * captioned for purchases, sales and the opening entry, plus maintenance-invoice display options,
 * a default box and a barcode-print flag. Load reads the row through cls, puts each id into a
 * hidden read-only box and looks up the account name for the visible box beside it. Every "..."
 * button opens a modal search form and, when the user picks a row, overwrites one id/name pair.
 * The hidden id boxes are the state that Load, the pickers and btnSave_Click share. Save reads the
 * row again to choose insert or update, then writes a history entry.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Control_System.BL.Account;

namespace Control_System.PL {
  public partial class BillSetting_frm : Form {
    /// <summary>
    /// Reads and writes the one settings row. Details_Bill_Setting is called on load and again at
    /// every save, so the insert-or-update choice reflects the database at click time, not at form
    /// open.
    /// </summary>
    private BillSetting_cls cls = new BillSetting_cls();
    /// <summary>
    /// Used only during load, to turn stored account ids back into display names. The pickers take
    /// names straight from the search grid instead.
    /// </summary>
    private Account_cls account_Cls = new Account_cls();
    /// <summary>
    /// Receives one edit entry after each save that reaches the database without throwing.
    /// </summary>
    private Histories_cls his_cls = new Histories_cls();

    public int orderType = 1;
    /// <summary>
    /// Supplies the category list bound to combCategory and the name lookup for a saved CategoryID.
    /// </summary>
    private Category_cls Category_CLS = new Category_cls();

    /// <summary>
    /// InitializeComponent also subscribes every handler below, including Load, so renaming a
    /// handler here means renaming its subscription in the designer part too.
    /// </summary>
    public BillSetting_frm() {
      InitializeComponent();
    }

    /// <summary>
    /// Order matters: LoadCatogory binds the category list before the saved category name is put
    /// into combCategory.Text. Setting Text on a ComboBox selects the matching list item, and
    /// btnSave_Click later depends on SelectedItem.
    /// </summary>
    private void BillSetting_frm_Load(object sender, EventArgs e) {
      try {
        LoadCatogory();
        // Only row 0 is ever read, and the same row key 1 is used on save, so the table is treated
        // as holding one settings row.
        DataTable detail = cls.Details_Bill_Setting();
        // With no row, every control keeps its designer default (empty boxes, Rb1 and
        // Rb_ViewDeviceName checked), and the next save takes the insert path.
        if (detail.Rows.Count > 0) {
          // Every account column follows the same rule. An empty value means no account was
          // chosen, and both boxes stay blank. Otherwise the id goes into the hidden, read-only Id
          // box, which is the value btnSave_Click writes back. The visible box gets the name found
          // by that id. If the lookup returns no row (the account was deleted), the name stays blank
          // and the id is kept, so the settings after it still load and a save keeps them.
          if (detail.Rows[0]["BayAccountId"].ToString() != "") {
            txtBayAccountId.Text = detail.Rows[0]["BayAccountId"].ToString();
            DataTable dt = account_Cls.Details_Accounts(txtBayAccountId.Text);
            txtBayAccountName.Text = dt.Rows.Count > 0 ? dt.Rows[0]["AccountName"].ToString() : "";
          }
          if (detail.Rows[0]["RBayAccountId"].ToString() != "") {
            txtRBayAccountId.Text = detail.Rows[0]["RBayAccountId"].ToString();
            DataTable dt = account_Cls.Details_Accounts(txtRBayAccountId.Text);
            txtRBayAccountName.Text = dt.Rows.Count > 0 ? dt.Rows[0]["AccountName"].ToString() : "";
          }
          // The column is BayAccountVatId, but the hidden box is txtBayAccountVat with no Id
          // suffix; txtBayAccountVatName is the visible one.
          if (detail.Rows[0]["BayAccountVatId"].ToString() != "") {
            txtBayAccountVat.Text = detail.Rows[0]["BayAccountVatId"].ToString();
            DataTable dt = account_Cls.Details_Accounts(txtBayAccountVat.Text);
            txtBayAccountVatName.Text = dt.Rows.Count > 0 ? dt.Rows[0]["AccountName"].ToString() : "";
          }
          if (detail.Rows[0]["BayProfitsTaxId"].ToString() != "") {
            txtBayProfitsTaxId.Text = detail.Rows[0]["BayProfitsTaxId"].ToString();
            DataTable dt = account_Cls.Details_Accounts(txtBayProfitsTaxId.Text);
            txtBayProfitsTaxName.Text = dt.Rows.Count > 0 ? dt.Rows[0]["AccountName"].ToString() : "";
          }
          if (detail.Rows[0]["SalesAccountId"].ToString() != "") {
            txtSalesAccountId.Text = detail.Rows[0]["SalesAccountId"].ToString();
            DataTable dt = account_Cls.Details_Accounts(txtSalesAccountId.Text);
            txtSalesAccountName.Text = dt.Rows.Count > 0 ? dt.Rows[0]["AccountName"].ToString() : "";
          }
          if (detail.Rows[0]["RSalesAccountId"].ToString() != "") {
            txtRSalesAccountId.Text = detail.Rows[0]["RSalesAccountId"].ToString();
            DataTable dt = account_Cls.Details_Accounts(txtRSalesAccountId.Text);
            txtRSalesAccountName.Text = dt.Rows.Count > 0 ? dt.Rows[0]["AccountName"].ToString() : "";
          }
          if (detail.Rows[0]["SalesAccountVatId"].ToString() != "") {
            txtSalesAccountVatId.Text = detail.Rows[0]["SalesAccountVatId"].ToString();
            DataTable dt = account_Cls.Details_Accounts(txtSalesAccountVatId.Text);
            txtSalesAccountVatName.Text = dt.Rows.Count > 0 ? dt.Rows[0]["AccountName"].ToString() : "";
          }
          if (detail.Rows[0]["SalesProfitsTaxId"].ToString() != "") {
            txtSalesProfitsTaxId.Text = detail.Rows[0]["SalesProfitsTaxId"].ToString();
            DataTable dt = account_Cls.Details_Accounts(txtSalesProfitsTaxId.Text);
            txtSalesProfitsTaxName.Text = dt.Rows.Count > 0 ? dt.Rows[0]["AccountName"].ToString() : "";
          }
          // The BayDiscount, BayExtra, SalesDiscount and SalesExtra columns have no Id suffix. Of
          // their boxes, txtBayDiscountId, txtBayExtra, txtSalesDiscount and txtSalesExtra are the
          // hidden id boxes, and the ...Name boxes are visible.
          if (detail.Rows[0]["BayDiscount"].ToString() != "") {
            txtBayDiscountId.Text = detail.Rows[0]["BayDiscount"].ToString();
            DataTable dt = account_Cls.Details_Accounts(txtBayDiscountId.Text);
            txtBayDiscountName.Text = dt.Rows.Count > 0 ? dt.Rows[0]["AccountName"].ToString() : "";
          }
          if (detail.Rows[0]["BayExtra"].ToString() != "") {
            txtBayExtra.Text = detail.Rows[0]["BayExtra"].ToString();
            DataTable dt = account_Cls.Details_Accounts(txtBayExtra.Text);
            txtBayExtraName.Text = dt.Rows.Count > 0 ? dt.Rows[0]["AccountName"].ToString() : "";
          }
          if (detail.Rows[0]["SalesDiscount"].ToString() != "") {
            txtSalesDiscount.Text = detail.Rows[0]["SalesDiscount"].ToString();
            DataTable dt = account_Cls.Details_Accounts(txtSalesDiscount.Text);
            txtSalesDiscountName.Text = dt.Rows.Count > 0 ? dt.Rows[0]["AccountName"].ToString() : "";
          }
          if (detail.Rows[0]["SalesExtra"].ToString() != "") {
            txtSalesExtra.Text = detail.Rows[0]["SalesExtra"].ToString();
            DataTable dt = account_Cls.Details_Accounts(txtSalesExtra.Text);
            txtSalesExtraName.Text = dt.Rows.Count > 0 ? dt.Rows[0]["AccountName"].ToString() : "";
          }
          // FirstProduct and ShareCapital feed the opening-entry tab. Here the hidden boxes carry
          // the Id suffix and the visible ones do not.
          if (detail.Rows[0]["FirstProduct"].ToString() != "") {
            txtAccountFirstProductId.Text = detail.Rows[0]["FirstProduct"].ToString();
            DataTable dt = account_Cls.Details_Accounts(txtAccountFirstProductId.Text);
            txtAccountFirstProduct.Text = dt.Rows.Count > 0 ? dt.Rows[0]["AccountName"].ToString() : "";
          }
          if (detail.Rows[0]["ShareCapital"].ToString() != "") {
            txtAccountShareCapitalId.Text = detail.Rows[0]["ShareCapital"].ToString();
            DataTable dt = account_Cls.Details_Accounts(txtAccountShareCapitalId.Text);
            txtAccountShareCapital.Text = dt.Rows.Count > 0 ? dt.Rows[0]["AccountName"].ToString() : "";
          }

          // An empty DisplayProduct leaves the designer default (Rb1). A value of "1" means all
          // items, and any other non-empty value means single-category mode. Example:
          // DisplayProduct "2" with CategoryID "5" checks Rb2, enables the combo and shows the
          // name Details_Category("5") returns.
          if (!string.IsNullOrEmpty(detail.Rows[0]["DisplayProduct"].ToString())) {
            if (detail.Rows[0]["DisplayProduct"].ToString() == "1") {
              // Rb1 is already checked by the designer, so this assignment raises no
              // CheckedChanged event and Rb2_CheckedChanged does not run. The next two lines
              // disable the combo directly for that reason, because the designer leaves it
              // enabled.
              Rb1.Checked = true;
              combCategory.Text = null;
              combCategory.Enabled = false;
            } else {
              // Checking Rb2 raises Rb2_CheckedChanged, which also enables the combo. Setting it
              // here keeps the state right without relying on that event.
              Rb2.Checked = true;
              combCategory.Enabled = true;

              // If the category is not found, the combo keeps no text. A save in this mode then
              // stops at the choose-a-category warning until a category is picked.
              DataTable dt = Category_CLS.Details_Category(detail.Rows[0]["CategoryID"].ToString());
              if (dt != null && dt.Rows.Count > 0) {
                combCategory.Text = dt.Rows[0]["CategoryName"].ToString();
              }
            }
          }

          // Convert.ToBoolean accepts a boolean column value or "True"/"False" text. Other text
          // throws, which jumps to the catch below and leaves every later setting unloaded.
          if (!string.IsNullOrEmpty(detail.Rows[0]["ViewDeviceName"].ToString())) {
            if (Convert.ToBoolean(detail.Rows[0]["ViewDeviceName"])) {
              Rb_ViewDeviceName.Checked = true;
            } else {
              // radioButton1 is the other option in groupBox3, so checking it clears
              // Rb_ViewDeviceName and save then stores false.
              radioButton1.Checked = true;

            }
          }
          // The column is spelled SaleryAccount and fills the salary pair. This is the one account
          // that btnSave_Click insists on.
          if (detail.Rows[0]["SaleryAccount"].ToString() != "") {
            txtSalaryId.Text = detail.Rows[0]["SaleryAccount"].ToString();
            DataTable dt = account_Cls.Details_Accounts(txtSalaryId.Text);
            txtSalaryName.Text = dt.Rows.Count > 0 ? dt.Rows[0]["AccountName"].ToString() : "";
          }
          // On load the box name comes from the account's AccountName. After a pick with button16
          // it comes from the pay-type grid's BankPymentName, so the caption can differ for the
          // same id.
          if (!string.IsNullOrEmpty(detail.Rows[0]["BoxDefult"].ToString())) {
            lblBoxId.Text = detail.Rows[0]["BoxDefult"].ToString();
            DataTable dt = account_Cls.Details_Accounts(lblBoxId.Text);
            lblBoxName.Text = dt.Rows.Count > 0 ? dt.Rows[0]["AccountName"].ToString() : "";
          }

          // An empty value leaves the check box unchecked, and save then stores false.
          if (!string.IsNullOrEmpty(detail.Rows[0]["PrintLablBarcode"].ToString())) {
            chPrintLablBarcode.Checked = Convert.ToBoolean(detail.Rows[0]["PrintLablBarcode"]);
          }

          // IsNullOrEmpty here behaves the same as the != "" tests above, because a DataRow
          // value's ToString gives "" for a database null and never null.
          if (!string.IsNullOrEmpty(detail.Rows[0]["BayTaxDeductionCalculation"].ToString())) {
            txtBayTaxDeductionCalculationId.Text = detail.Rows[0]["BayTaxDeductionCalculation"].ToString();
            DataTable dt = account_Cls.Details_Accounts(txtBayTaxDeductionCalculationId.Text);
            txtBayTaxDeductionCalculation.Text = dt.Rows.Count > 0 ? dt.Rows[0]["AccountName"].ToString() : "";
          }
          if (!string.IsNullOrEmpty(detail.Rows[0]["BayTaxAdditionAccount"].ToString())) {
            txtBayTaxAdditionAccountId.Text = detail.Rows[0]["BayTaxAdditionAccount"].ToString();
            DataTable dt = account_Cls.Details_Accounts(txtBayTaxAdditionAccountId.Text);
            txtBayTaxAdditionAccount.Text = dt.Rows.Count > 0 ? dt.Rows[0]["AccountName"].ToString() : "";
          }
          if (!string.IsNullOrEmpty(detail.Rows[0]["SalesTaxAdditionAccount"].ToString())) {
            txtSalesTaxAdditionAccountId.Text = detail.Rows[0]["SalesTaxAdditionAccount"].ToString();
            DataTable dt = account_Cls.Details_Accounts(txtSalesTaxAdditionAccountId.Text);
            txtSalesTaxAdditionAccount.Text = dt.Rows.Count > 0 ? dt.Rows[0]["AccountName"].ToString() : "";
          }
          if (!string.IsNullOrEmpty(detail.Rows[0]["SalesTaxDeductionCalculation"].ToString())) {
            txtSalesTaxDeductionCalculationId.Text = detail.Rows[0]["SalesTaxDeductionCalculation"].ToString();
            DataTable dt = account_Cls.Details_Accounts(txtSalesTaxDeductionCalculationId.Text);
            txtSalesTaxDeductionCalculation.Text = dt.Rows.Count > 0 ? dt.Rows[0]["AccountName"].ToString() : "";
          }

        }
      }
      catch (Exception ex) {
        // A failure anywhere stops the load partway. Settings already filled keep their values,
        // later ones stay at their defaults, and the form still opens and can be saved in that
        // state.
        MessageBox.Show(ex.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }
    /// <summary>
    /// Whatever Search_Category("") returns becomes the item list. CategoryName is shown and
    /// CategoryID is exposed as SelectedValue, which save stores. DisplayMember and ValueMember are
    /// set before DataSource so the binding uses them from the start.
    /// </summary>
    void LoadCatogory() {
      DataTable dt = Category_CLS.Search_Category("");
      combCategory.DisplayMember = "CategoryName";
      combCategory.ValueMember = "CategoryID";
      combCategory.DataSource = dt;

    }
    /// <summary>
    /// Validation runs before any write: first the category check, then the salary check. Either
    /// failure returns with no database change and no history entry.
    /// </summary>
    private void btnSave_Click(object sender, EventArgs e) {
      try {
        DataTable detail = cls.Details_Bill_Setting();

        // Type "1" means all items and "2" means a single category. In mode "1" Category is left
        // as "", so a category picked earlier is not stored.
        string Type = "";
        string Category = "";

        if (Rb1.Checked) {
          Type = "1";
        } else {
          Type = "2";
          // SelectedItem is null when nothing is selected or when typed text matches no list item.
          if (combCategory.SelectedItem == null) {
            MessageBox.Show($"في حالة اختيار مجموعة معينة يرجي اختيار المجموعة ", "Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return;
          }
          // SelectedValue is the CategoryID column because of the ValueMember set in LoadCatogory.
          Category = combCategory.SelectedValue.ToString();
        }
        // Every other account may be left empty; its empty string is passed to the database call
        // unchanged.
        if (string.IsNullOrEmpty(txtSalaryId.Text)) {
          MessageBox.Show($"يرجي تحديد حساب الرواتب ", "Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
          return;
        }
        // Insert and update take the same argument list in the same order: row key 1, the account
        // ids, Type, Category, the device-name flag, box id, barcode flag, salary id and the four
        // tax accounts. A new setting must be added to both calls and to the Load mapping.
        if (detail.Rows.Count == 0) {
          cls.Insert_Bill_Setting(1, txtBayAccountId.Text, txtRBayAccountId.Text, txtBayAccountVat.Text, txtBayProfitsTaxId.Text, txtBayDiscountId.Text, txtBayExtra.Text, txtSalesAccountId.Text, txtRSalesAccountId.Text, txtSalesAccountVatId.Text, txtSalesProfitsTaxId.Text, txtSalesDiscount.Text, txtSalesExtra.Text, txtAccountFirstProductId.Text, txtAccountShareCapitalId.Text, Type, Category, Rb_ViewDeviceName.Checked, lblBoxId.Text, chPrintLablBarcode.Checked, txtSalaryId.Text, txtBayTaxDeductionCalculationId.Text, txtBayTaxAdditionAccountId.Text, txtSalesTaxAdditionAccountId.Text, txtSalesTaxDeductionCalculationId.Text);
          // Mass.Saved runs only after the insert call returns; the update path uses Mass.Update
          // instead.
          Mass.Saved();
        } else {
          cls.Update_Bill_Setting(1, txtBayAccountId.Text, txtRBayAccountId.Text, txtBayAccountVat.Text, txtBayProfitsTaxId.Text, txtBayDiscountId.Text, txtBayExtra.Text, txtSalesAccountId.Text, txtRSalesAccountId.Text, txtSalesAccountVatId.Text, txtSalesProfitsTaxId.Text, txtSalesDiscount.Text, txtSalesExtra.Text, txtAccountFirstProductId.Text, txtAccountShareCapitalId.Text, Type, Category, Rb_ViewDeviceName.Checked, lblBoxId.Text, chPrintLablBarcode.Checked, txtSalaryId.Text, txtBayTaxDeductionCalculationId.Text, txtBayTaxAdditionAccountId.Text, txtSalesTaxAdditionAccountId.Text, txtSalesTaxDeductionCalculationId.Text);
          Mass.Update();
        }
        // The history entry is written on both paths, using the form caption as its title and "1"
        // as the record key. It is skipped if the insert or update throws.
        his_cls.Add(HistoryType.Edit, this.Text, "1", "", FormType.bill);
      }
      catch (Exception ex) {
        MessageBox.Show(ex.Message.ToString(), "Message Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    /// <summary>
    /// Every picker follows this pattern. It opens AccountsSearch_frm modally with AccountType 1.
    /// When loaddata is true, it copies AccountId from the grid's current row into the hidden box
    /// and AccountName into the visible box. If the dialog closes without a choice, the previous
    /// values stay.
    /// </summary>
    private void button1_Click(object sender, EventArgs e) {
      try {
        AccountsSearch_frm frm = new AccountsSearch_frm();
        frm.AccountType = 1;
        frm.ShowDialog();
        if (frm.loaddata) {
          // If the grid has no current row, this line throws. The error is shown by the catch and
          // both boxes stay unchanged.
          txtBayAccountId.Text = frm.DGV1.CurrentRow.Cells["AccountId"].Value.ToString();
          txtBayAccountName.Text = frm.DGV1.CurrentRow.Cells["AccountName"].Value.ToString();
        }
      }
      catch (Exception ex) {
        MessageBox.Show(ex.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    /// <summary>
    /// Same pick pattern, filling the purchases VAT pair (txtBayAccountVat / txtBayAccountVatName).
    /// </summary>
    private void button3_Click(object sender, EventArgs e) {
      try {
        AccountsSearch_frm frm = new AccountsSearch_frm();
        frm.AccountType = 1;
        frm.ShowDialog();
        if (frm.loaddata) {
          txtBayAccountVat.Text = frm.DGV1.CurrentRow.Cells["AccountId"].Value.ToString();
          txtBayAccountVatName.Text = frm.DGV1.CurrentRow.Cells["AccountName"].Value.ToString();
        }
      }
      catch (Exception ex) {
        MessageBox.Show(ex.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    /// <summary>
    /// Same pick pattern, filling the purchases profits-tax pair.
    /// </summary>
    private void button7_Click(object sender, EventArgs e) {
      try {
        AccountsSearch_frm frm = new AccountsSearch_frm();
        frm.AccountType = 1;
        frm.ShowDialog();
        if (frm.loaddata) {
          txtBayProfitsTaxId.Text = frm.DGV1.CurrentRow.Cells["AccountId"].Value.ToString();
          txtBayProfitsTaxName.Text = frm.DGV1.CurrentRow.Cells["AccountName"].Value.ToString();
        }
      }
      catch (Exception ex) {
        MessageBox.Show(ex.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    /// <summary>
    /// Same pick pattern, filling the sales account pair.
    /// </summary>
    private void button6_Click(object sender, EventArgs e) {
      try {
        AccountsSearch_frm frm = new AccountsSearch_frm();
        frm.AccountType = 1;
        frm.ShowDialog();
        if (frm.loaddata) {
          txtSalesAccountId.Text = frm.DGV1.CurrentRow.Cells["AccountId"].Value.ToString();
          txtSalesAccountName.Text = frm.DGV1.CurrentRow.Cells["AccountName"].Value.ToString();
        }
      }
      catch (Exception ex) {
        MessageBox.Show(ex.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    /// <summary>
    /// Same pick pattern, filling the sales-returns pair (txtRSalesAccountId /
    /// txtRSalesAccountName).
    /// </summary>
    private void button4_Click(object sender, EventArgs e) {
      try {
        AccountsSearch_frm frm = new AccountsSearch_frm();
        frm.AccountType = 1;
        frm.ShowDialog();
        if (frm.loaddata) {
          txtRSalesAccountId.Text = frm.DGV1.CurrentRow.Cells["AccountId"].Value.ToString();
          txtRSalesAccountName.Text = frm.DGV1.CurrentRow.Cells["AccountName"].Value.ToString();
        }
      }
      catch (Exception ex) {
        MessageBox.Show(ex.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    /// <summary>
    /// Same pick pattern, filling the sales VAT pair.
    /// </summary>
    private void button8_Click(object sender, EventArgs e) {
      try {
        AccountsSearch_frm frm = new AccountsSearch_frm();
        frm.AccountType = 1;
        frm.ShowDialog();
        if (frm.loaddata) {
          txtSalesAccountVatId.Text = frm.DGV1.CurrentRow.Cells["AccountId"].Value.ToString();
          txtSalesAccountVatName.Text = frm.DGV1.CurrentRow.Cells["AccountName"].Value.ToString();
        }
      }
      catch (Exception ex) {
        MessageBox.Show(ex.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    /// <summary>
    /// Same pick pattern, filling the sales profits-tax pair.
    /// </summary>
    private void button5_Click(object sender, EventArgs e) {
      try {
        AccountsSearch_frm frm = new AccountsSearch_frm();
        frm.AccountType = 1;
        frm.ShowDialog();
        if (frm.loaddata) {
          txtSalesProfitsTaxId.Text = frm.DGV1.CurrentRow.Cells["AccountId"].Value.ToString();
          txtSalesProfitsTaxName.Text = frm.DGV1.CurrentRow.Cells["AccountName"].Value.ToString();
        }
      }
      catch (Exception ex) {
        MessageBox.Show(ex.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    /// <summary>
    /// Same pick pattern, filling the purchase-returns pair (txtRBayAccountId /
    /// txtRBayAccountName).
    /// </summary>
    private void button2_Click(object sender, EventArgs e) {
      try {
        AccountsSearch_frm frm = new AccountsSearch_frm();
        frm.AccountType = 1;
        frm.ShowDialog();
        if (frm.loaddata) {
          txtRBayAccountId.Text = frm.DGV1.CurrentRow.Cells["AccountId"].Value.ToString();
          txtRBayAccountName.Text = frm.DGV1.CurrentRow.Cells["AccountName"].Value.ToString();
        }
      }
      catch (Exception ex) {
        MessageBox.Show(ex.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    /// <summary>
    /// Same pick pattern, filling the purchases discount pair.
    /// </summary>
    private void button9_Click(object sender, EventArgs e) {
      try {
        AccountsSearch_frm frm = new AccountsSearch_frm();
        frm.AccountType = 1;
        frm.ShowDialog();
        if (frm.loaddata) {
          txtBayDiscountId.Text = frm.DGV1.CurrentRow.Cells["AccountId"].Value.ToString();
          txtBayDiscountName.Text = frm.DGV1.CurrentRow.Cells["AccountName"].Value.ToString();
        }
      }
      catch (Exception ex) {
        MessageBox.Show(ex.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    /// <summary>
    /// Same pick pattern, filling txtBayExtra (hidden id) and txtBayExtraName.
    /// </summary>
    private void button10_Click(object sender, EventArgs e) {
      try {
        AccountsSearch_frm frm = new AccountsSearch_frm();
        frm.AccountType = 1;
        frm.ShowDialog();
        if (frm.loaddata) {
          txtBayExtra.Text = frm.DGV1.CurrentRow.Cells["AccountId"].Value.ToString();
          txtBayExtraName.Text = frm.DGV1.CurrentRow.Cells["AccountName"].Value.ToString();
        }
      }
      catch (Exception ex) {
        MessageBox.Show(ex.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    /// <summary>
    /// Same pick pattern, filling txtSalesDiscount (hidden id) and txtSalesDiscountName.
    /// </summary>
    private void button12_Click(object sender, EventArgs e) {
      try {
        AccountsSearch_frm frm = new AccountsSearch_frm();
        frm.AccountType = 1;
        frm.ShowDialog();
        if (frm.loaddata) {
          txtSalesDiscount.Text = frm.DGV1.CurrentRow.Cells["AccountId"].Value.ToString();
          txtSalesDiscountName.Text = frm.DGV1.CurrentRow.Cells["AccountName"].Value.ToString();
        }
      }
      catch (Exception ex) {
        MessageBox.Show(ex.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    /// <summary>
    /// Same pick pattern, filling txtSalesExtra (hidden id) and txtSalesExtraName.
    /// </summary>
    private void button11_Click(object sender, EventArgs e) {
      try {
        AccountsSearch_frm frm = new AccountsSearch_frm();
        frm.AccountType = 1;
        frm.ShowDialog();
        if (frm.loaddata) {
          txtSalesExtra.Text = frm.DGV1.CurrentRow.Cells["AccountId"].Value.ToString();
          txtSalesExtraName.Text = frm.DGV1.CurrentRow.Cells["AccountName"].Value.ToString();
        }
      }
      catch (Exception ex) {
        MessageBox.Show(ex.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    /// <summary>
    /// Closes without saving, so any picks made since load are discarded.
    /// </summary>
    private void button13_Click(object sender, EventArgs e) {
      Close();
    }

    /// <summary>
    /// Same pick pattern, filling the opening-stock pair on the opening-entry tab.
    /// </summary>
    private void Button14_Click(object sender, EventArgs e) {
      try {
        AccountsSearch_frm frm = new AccountsSearch_frm();
        frm.AccountType = 1;
        frm.ShowDialog();
        if (frm.loaddata) {
          txtAccountFirstProductId.Text = frm.DGV1.CurrentRow.Cells["AccountId"].Value.ToString();
          txtAccountFirstProduct.Text = frm.DGV1.CurrentRow.Cells["AccountName"].Value.ToString();
        }
      }
      catch (Exception ex) {
        MessageBox.Show(ex.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    /// <summary>
    /// Same pick pattern, filling the share-capital pair on the opening-entry tab.
    /// </summary>
    private void Button15_Click(object sender, EventArgs e) {
      try {
        AccountsSearch_frm frm = new AccountsSearch_frm();
        frm.AccountType = 1;
        frm.ShowDialog();
        if (frm.loaddata) {
          txtAccountShareCapitalId.Text = frm.DGV1.CurrentRow.Cells["AccountId"].Value.ToString();
          txtAccountShareCapital.Text = frm.DGV1.CurrentRow.Cells["AccountName"].Value.ToString();

        }
      }
      catch (Exception ex) {
        MessageBox.Show(ex.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    /// <summary>
    /// Fires both when Rb2 is checked and when it is cleared by choosing Rb1. Clearing the text and
    /// disabling the combo means the all-items mode shows no leftover category.
    /// </summary>
    private void Rb2_CheckedChanged(object sender, EventArgs e) {
      try {
        if (Rb2.Checked) {
          combCategory.Enabled = true;
        } else {
          combCategory.Text = null;
          combCategory.Enabled = false;
        }

      }
      catch (Exception ex) {
        MessageBox.Show(ex.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    /// <summary>
    /// The default box is picked from PayTypeSearch_frm, shown with this form as owner. The
    /// invisible lblBoxId plays the role the hidden text boxes play for accounts, and its text is
    /// what save stores.
    /// </summary>
    private void button16_Click(object sender, EventArgs e) {
      try {
        PayTypeSearch_frm frm = new PayTypeSearch_frm();
        frm.ShowDialog(this);
        if (frm.loaddata) {
          lblBoxId.Text = frm.DGV1.CurrentRow.Cells["AccountId"].Value.ToString();
          lblBoxName.Text = frm.DGV1.CurrentRow.Cells["BankPymentName"].Value.ToString();
        }
      }
      catch (Exception ex) {
        MessageBox.Show(ex.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    /// <summary>
    /// Subscribed to tabPage2.Click in InitializeComponent and does nothing. Removing it also
    /// requires removing that subscription, or the designer part no longer compiles.
    /// </summary>
    private void tabPage2_Click(object sender, EventArgs e) {

    }

    /// <summary>
    /// Same pick pattern, filling the salary pair that save requires.
    /// </summary>
    private void button17_Click(object sender, EventArgs e) {
      try {
        AccountsSearch_frm frm = new AccountsSearch_frm();
        frm.AccountType = 1;
        frm.ShowDialog();
        if (frm.loaddata) {
          txtSalaryId.Text = frm.DGV1.CurrentRow.Cells["AccountId"].Value.ToString();
          txtSalaryName.Text = frm.DGV1.CurrentRow.Cells["AccountName"].Value.ToString();
        }
      }
      catch (Exception ex) {
        MessageBox.Show(ex.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    /// <summary>
    /// Same pick pattern, filling the sales tax-deduction pair.
    /// </summary>
    private void button21_Click(object sender, EventArgs e) {
      try {
        AccountsSearch_frm frm = new AccountsSearch_frm();
        frm.AccountType = 1;
        frm.ShowDialog();
        if (frm.loaddata) {
          txtSalesTaxDeductionCalculationId.Text = frm.DGV1.CurrentRow.Cells["AccountId"].Value.ToString();
          txtSalesTaxDeductionCalculation.Text = frm.DGV1.CurrentRow.Cells["AccountName"].Value.ToString();
        }
      }
      catch (Exception ex) {
        MessageBox.Show(ex.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    /// <summary>
    /// Same pick pattern, filling the sales tax-addition pair.
    /// </summary>
    private void button20_Click(object sender, EventArgs e) {
      try {
        AccountsSearch_frm frm = new AccountsSearch_frm();
        frm.AccountType = 1;
        frm.ShowDialog();
        if (frm.loaddata) {
          txtSalesTaxAdditionAccountId.Text = frm.DGV1.CurrentRow.Cells["AccountId"].Value.ToString();
          txtSalesTaxAdditionAccount.Text = frm.DGV1.CurrentRow.Cells["AccountName"].Value.ToString();
        }
      }
      catch (Exception ex) {
        MessageBox.Show(ex.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    /// <summary>
    /// Same pick pattern, filling the purchases tax-deduction pair.
    /// </summary>
    private void button19_Click(object sender, EventArgs e) {
      try {
        AccountsSearch_frm frm = new AccountsSearch_frm();
        frm.AccountType = 1;
        frm.ShowDialog();
        if (frm.loaddata) {
          txtBayTaxDeductionCalculationId.Text = frm.DGV1.CurrentRow.Cells["AccountId"].Value.ToString();
          txtBayTaxDeductionCalculation.Text = frm.DGV1.CurrentRow.Cells["AccountName"].Value.ToString();
        }
      }
      catch (Exception ex) {
        MessageBox.Show(ex.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    /// <summary>
    /// Same pick pattern, filling the purchases tax-addition pair.
    /// </summary>
    private void button18_Click(object sender, EventArgs e) {
      try {
        AccountsSearch_frm frm = new AccountsSearch_frm();
        frm.AccountType = 1;
        frm.ShowDialog();
        if (frm.loaddata) {
          txtBayTaxAdditionAccountId.Text = frm.DGV1.CurrentRow.Cells["AccountId"].Value.ToString();
          txtBayTaxAdditionAccount.Text = frm.DGV1.CurrentRow.Cells["AccountName"].Value.ToString();
        }
      }
      catch (Exception ex) {
        MessageBox.Show(ex.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }
  }
}
