using System.Drawing;
using System.Windows.Forms;

namespace Control_System.PL {
  partial class BillSetting_frm {
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private static void StylePickButton(Button button, int x, int y, int tabIndex) {
      button.BackColor = Color.FromArgb(39, 152, 212);
      button.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
      button.ForeColor = Color.White;
      button.Location = new Point(x, y);
      button.Size = new Size(34, 22);
      button.TabIndex = tabIndex;
      button.Text = "...";
      button.UseVisualStyleBackColor = false;
    }

    private static void StyleHiddenId(TextBox box, int x, int y, int width, int tabIndex) {
      box.BorderStyle = BorderStyle.FixedSingle;
      box.Location = new Point(x, y);
      box.ReadOnly = true;
      box.Size = new Size(width, 28);
      box.TabIndex = tabIndex;
      box.Visible = false;
    }

    private static void StyleNameBox(TextBox box, bool smallFont, int x, int y, int tabIndex) {
      box.BorderStyle = BorderStyle.FixedSingle;
      if (smallFont) {
        box.Font = new Font("Cairo", 7F);
      }
      box.Location = new Point(x, y);
      box.ReadOnly = true;
      box.Size = new Size(336, smallFont ? 25 : 28);
      box.TabIndex = tabIndex;
    }

    private static void StyleCaption(Label label, float fontSize, int x, int y, int width, int height, int tabIndex, string text) {
      label.AutoSize = true;
      label.Font = new Font("Cairo", fontSize, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
      label.Location = new Point(x, y);
      label.Margin = new Padding(2, 0, 2, 0);
      label.Size = new Size(width, height);
      label.TabIndex = tabIndex;
      label.Text = text;
    }

    private void InitializeComponent() {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BillSetting_frm));
      this.txtBayAccountId = new TextBox();
      this.button1 = new Button();
      this.txtBayAccountName = new TextBox();
      this.label5 = new Label();
      this.txtBayAccountVat = new TextBox();
      this.button3 = new Button();
      this.txtBayAccountVatName = new TextBox();
      this.label2 = new Label();
      this.btnSave = new Button();
      this.groupBox1 = new GroupBox();
      this.txtBayExtra = new TextBox();
      this.button10 = new Button();
      this.txtBayExtraName = new TextBox();
      this.label10 = new Label();
      this.txtBayDiscountId = new TextBox();
      this.button9 = new Button();
      this.txtBayDiscountName = new TextBox();
      this.label9 = new Label();
      this.txtRBayAccountName = new TextBox();
      this.button2 = new Button();
      this.txtRBayAccountId = new TextBox();
      this.label1 = new Label();
      this.txtBayProfitsTaxId = new TextBox();
      this.button7 = new Button();
      this.txtBayProfitsTaxName = new TextBox();
      this.label7 = new Label();
      this.tabControl1 = new TabControl();
      this.tabPage1 = new TabPage();
      this.tabPage2 = new TabPage();
      this.groupBox2 = new GroupBox();
      this.txtSalesExtra = new TextBox();
      this.button11 = new Button();
      this.txtSalesExtraName = new TextBox();
      this.label11 = new Label();
      this.txtSalesDiscount = new TextBox();
      this.button12 = new Button();
      this.txtSalesDiscountName = new TextBox();
      this.label12 = new Label();
      this.txtRSalesAccountName = new TextBox();
      this.button4 = new Button();
      this.txtRSalesAccountId = new TextBox();
      this.label3 = new Label();
      this.txtSalesProfitsTaxId = new TextBox();
      this.button5 = new Button();
      this.txtSalesProfitsTaxName = new TextBox();
      this.label4 = new Label();
      this.txtSalesAccountName = new TextBox();
      this.button6 = new Button();
      this.txtSalesAccountId = new TextBox();
      this.label6 = new Label();
      this.txtSalesAccountVatId = new TextBox();
      this.button8 = new Button();
      this.txtSalesAccountVatName = new TextBox();
      this.label8 = new Label();
      this.tabPage3 = new TabPage();
      this.txtSalaryName = new TextBox();
      this.button17 = new Button();
      this.txtSalaryId = new TextBox();
      this.label17 = new Label();
      this.txtAccountShareCapital = new TextBox();
      this.button15 = new Button();
      this.txtAccountShareCapitalId = new TextBox();
      this.label14 = new Label();
      this.txtAccountFirstProduct = new TextBox();
      this.button14 = new Button();
      this.txtAccountFirstProductId = new TextBox();
      this.label13 = new Label();
      this.tabPage4 = new TabPage();
      this.chPrintLablBarcode = new CheckBox();
      this.label16 = new Label();
      this.lblBoxName = new Label();
      this.lblBoxId = new Label();
      this.button16 = new Button();
      this.groupBox3 = new GroupBox();
      this.radioButton1 = new RadioButton();
      this.Rb_ViewDeviceName = new RadioButton();
      this.combCategory = new ComboBox();
      this.Rb2 = new RadioButton();
      this.Rb1 = new RadioButton();
      this.label15 = new Label();
      this.button13 = new Button();
      this.txtBayTaxAdditionAccountId = new TextBox();
      this.button18 = new Button();
      this.txtBayTaxAdditionAccount = new TextBox();
      this.label18 = new Label();
      this.txtBayTaxDeductionCalculationId = new TextBox();
      this.button19 = new Button();
      this.txtBayTaxDeductionCalculation = new TextBox();
      this.label19 = new Label();
      this.txtSalesTaxAdditionAccountId = new TextBox();
      this.button20 = new Button();
      this.txtSalesTaxAdditionAccount = new TextBox();
      this.label20 = new Label();
      this.txtSalesTaxDeductionCalculationId = new TextBox();
      this.button21 = new Button();
      this.txtSalesTaxDeductionCalculation = new TextBox();
      this.label21 = new Label();
      this.groupBox1.SuspendLayout();
      this.tabControl1.SuspendLayout();
      this.tabPage1.SuspendLayout();
      this.tabPage2.SuspendLayout();
      this.groupBox2.SuspendLayout();
      this.tabPage3.SuspendLayout();
      this.tabPage4.SuspendLayout();
      this.groupBox3.SuspendLayout();
      this.SuspendLayout();
      // 
      // txtBayAccountId
      // 
      StyleHiddenId(this.txtBayAccountId, 37, 41, 13, 719);
      this.txtBayAccountId.Name = "txtBayAccountId";
      // 
      // button1
      // 
      StylePickButton(this.button1, 8, 40, 718);
      this.button1.Name = "button1";
      this.button1.Click += new System.EventHandler(this.button1_Click);
      // 
      // txtBayAccountName
      // 
      StyleNameBox(this.txtBayAccountName, true, 51, 41, 717);
      this.txtBayAccountName.Name = "txtBayAccountName";
      // 
      // label5
      // 
      StyleCaption(this.label5, 8.249999F, 299, 19, 91, 20, 716, "حساب المشتريات");
      this.label5.Name = "label5";
      // 
      // txtBayAccountVat
      // 
      StyleHiddenId(this.txtBayAccountVat, 37, 139, 13, 727);
      this.txtBayAccountVat.Name = "txtBayAccountVat";
      // 
      // button3
      // 
      StylePickButton(this.button3, 8, 138, 726);
      this.button3.Name = "button3";
      this.button3.Click += new System.EventHandler(this.button3_Click);
      // 
      // txtBayAccountVatName
      // 
      StyleNameBox(this.txtBayAccountVatName, true, 51, 139, 725);
      this.txtBayAccountVatName.Name = "txtBayAccountVatName";
      // 
      // label2
      // 
      StyleCaption(this.label2, 8.249999F, 216, 117, 174, 20, 724, "ضريبة القيمة المضافة للمشتريات");
      this.label2.Name = "label2";
      // 
      // btnSave
      // 
      this.btnSave.BackColor = Color.FromArgb(39, 152, 212);
      this.btnSave.Font = new Font("Cairo", 9.749999F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
      this.btnSave.ForeColor = Color.White;
      this.btnSave.Location = new Point(72, 489);
      this.btnSave.Name = "btnSave";
      this.btnSave.Size = new Size(113, 31);
      this.btnSave.TabIndex = 732;
      this.btnSave.Text = "حفظ";
      this.btnSave.UseVisualStyleBackColor = false;
      this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
      // 
      // groupBox1
      // 
      this.groupBox1.Controls.Add(this.txtBayTaxAdditionAccountId);
      this.groupBox1.Controls.Add(this.button18);
      this.groupBox1.Controls.Add(this.txtBayTaxAdditionAccount);
      this.groupBox1.Controls.Add(this.label18);
      this.groupBox1.Controls.Add(this.txtBayTaxDeductionCalculationId);
      this.groupBox1.Controls.Add(this.button19);
      this.groupBox1.Controls.Add(this.txtBayTaxDeductionCalculation);
      this.groupBox1.Controls.Add(this.label19);
      this.groupBox1.Controls.Add(this.txtBayExtra);
      this.groupBox1.Controls.Add(this.button10);
      this.groupBox1.Controls.Add(this.txtBayExtraName);
      this.groupBox1.Controls.Add(this.label10);
      this.groupBox1.Controls.Add(this.txtBayDiscountId);
      this.groupBox1.Controls.Add(this.button9);
      this.groupBox1.Controls.Add(this.txtBayDiscountName);
      this.groupBox1.Controls.Add(this.label9);
      this.groupBox1.Controls.Add(this.txtRBayAccountName);
      this.groupBox1.Controls.Add(this.button2);
      this.groupBox1.Controls.Add(this.txtRBayAccountId);
      this.groupBox1.Controls.Add(this.label1);
      this.groupBox1.Controls.Add(this.txtBayProfitsTaxId);
      this.groupBox1.Controls.Add(this.button7);
      this.groupBox1.Controls.Add(this.txtBayProfitsTaxName);
      this.groupBox1.Controls.Add(this.label7);
      this.groupBox1.Controls.Add(this.txtBayAccountName);
      this.groupBox1.Controls.Add(this.button1);
      this.groupBox1.Controls.Add(this.txtBayAccountId);
      this.groupBox1.Controls.Add(this.label5);
      this.groupBox1.Controls.Add(this.txtBayAccountVat);
      this.groupBox1.Controls.Add(this.button3);
      this.groupBox1.Controls.Add(this.txtBayAccountVatName);
      this.groupBox1.Controls.Add(this.label2);
      this.groupBox1.Location = new Point(17, 6);
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.Size = new Size(408, 424);
      this.groupBox1.TabIndex = 734;
      this.groupBox1.TabStop = false;
      this.groupBox1.Text = "المشتريات";
      // 
      // txtBayExtra
      // 
      StyleHiddenId(this.txtBayExtra, 37, 281, 13, 743);
      this.txtBayExtra.Name = "txtBayExtra";
      // 
      // button10
      // 
      StylePickButton(this.button10, 8, 290, 742);
      this.button10.Name = "button10";
      this.button10.Click += new System.EventHandler(this.button10_Click);
      // 
      // txtBayExtraName
      // 
      StyleNameBox(this.txtBayExtraName, true, 51, 290, 741);
      this.txtBayExtraName.Name = "txtBayExtraName";
      // 
      // label10
      // 
      StyleCaption(this.label10, 8.249999F, 315, 268, 75, 20, 740, "حساب الاضافة");
      this.label10.Name = "label10";
      // 
      // txtBayDiscountId
      // 
      StyleHiddenId(this.txtBayDiscountId, 37, 237, 13, 739);
      this.txtBayDiscountId.Name = "txtBayDiscountId";
      // 
      // button9
      // 
      StylePickButton(this.button9, 8, 238, 738);
      this.button9.Name = "button9";
      this.button9.Click += new System.EventHandler(this.button9_Click);
      // 
      // txtBayDiscountName
      // 
      StyleNameBox(this.txtBayDiscountName, true, 51, 240, 737);
      this.txtBayDiscountName.Name = "txtBayDiscountName";
      // 
      // label9
      // 
      StyleCaption(this.label9, 8.249999F, 320, 220, 70, 20, 736, "حساب الخصم");
      this.label9.Name = "label9";
      // 
      // txtRBayAccountName
      // 
      StyleNameBox(this.txtRBayAccountName, true, 51, 90, 733);
      this.txtRBayAccountName.Name = "txtRBayAccountName";
      // 
      // button2
      // 
      StylePickButton(this.button2, 8, 89, 734);
      this.button2.Name = "button2";
      this.button2.Click += new System.EventHandler(this.button2_Click);
      // 
      // txtRBayAccountId
      // 
      StyleHiddenId(this.txtRBayAccountId, 39, 90, 13, 735);
      this.txtRBayAccountId.Name = "txtRBayAccountId";
      // 
      // label1
      // 
      StyleCaption(this.label1, 8.249999F, 267, 66, 123, 20, 732, "حساب مرتجع المشتريات");
      this.label1.Name = "label1";
      // 
      // txtBayProfitsTaxId
      // 
      StyleHiddenId(this.txtBayProfitsTaxId, 37, 192, 13, 731);
      this.txtBayProfitsTaxId.Name = "txtBayProfitsTaxId";
      // 
      // button7
      // 
      StylePickButton(this.button7, 8, 193, 730);
      this.button7.Name = "button7";
      this.button7.Click += new System.EventHandler(this.button7_Click);
      // 
      // txtBayProfitsTaxName
      // 
      StyleNameBox(this.txtBayProfitsTaxName, true, 51, 192, 729);
      this.txtBayProfitsTaxName.Name = "txtBayProfitsTaxName";
      // 
      // label7
      // 
      StyleCaption(this.label7, 8.249999F, 253, 170, 137, 20, 728, "ضريبة ارباح تجارية وصناعية");
      this.label7.Name = "label7";
      // 
      // tabControl1
      // 
      this.tabControl1.Controls.Add(this.tabPage1);
      this.tabControl1.Controls.Add(this.tabPage2);
      this.tabControl1.Controls.Add(this.tabPage3);
      this.tabControl1.Controls.Add(this.tabPage4);
      this.tabControl1.Font = new Font("Cairo", 8.249999F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
      this.tabControl1.Location = new Point(2, 2);
      this.tabControl1.Name = "tabControl1";
      this.tabControl1.RightToLeftLayout = true;
      this.tabControl1.SelectedIndex = 0;
      this.tabControl1.Size = new Size(439, 481);
      this.tabControl1.TabIndex = 736;
      // 
      // tabPage1
      // 
      this.tabPage1.Controls.Add(this.groupBox1);
      this.tabPage1.Location = new Point(4, 29);
      this.tabPage1.Name = "tabPage1";
      this.tabPage1.Padding = new Padding(3);
      this.tabPage1.Size = new Size(431, 448);
      this.tabPage1.TabIndex = 0;
      this.tabPage1.Text = "حساب المشتريات";
      this.tabPage1.UseVisualStyleBackColor = true;
      // 
      // tabPage2
      // 
      this.tabPage2.Controls.Add(this.groupBox2);
      this.tabPage2.Location = new Point(4, 29);
      this.tabPage2.Name = "tabPage2";
      this.tabPage2.Padding = new Padding(3);
      this.tabPage2.Size = new Size(431, 448);
      this.tabPage2.TabIndex = 1;
      this.tabPage2.Text = "حساب المبيعات";
      this.tabPage2.UseVisualStyleBackColor = true;
      this.tabPage2.Click += new System.EventHandler(this.tabPage2_Click);
      // 
      // groupBox2
      // 
      this.groupBox2.Controls.Add(this.txtSalesTaxAdditionAccountId);
      this.groupBox2.Controls.Add(this.button20);
      this.groupBox2.Controls.Add(this.txtSalesTaxAdditionAccount);
      this.groupBox2.Controls.Add(this.label20);
      this.groupBox2.Controls.Add(this.txtSalesTaxDeductionCalculationId);
      this.groupBox2.Controls.Add(this.button21);
      this.groupBox2.Controls.Add(this.txtSalesTaxDeductionCalculation);
      this.groupBox2.Controls.Add(this.label21);
      this.groupBox2.Controls.Add(this.txtSalesExtra);
      this.groupBox2.Controls.Add(this.button11);
      this.groupBox2.Controls.Add(this.txtSalesExtraName);
      this.groupBox2.Controls.Add(this.label11);
      this.groupBox2.Controls.Add(this.txtSalesDiscount);
      this.groupBox2.Controls.Add(this.button12);
      this.groupBox2.Controls.Add(this.txtSalesDiscountName);
      this.groupBox2.Controls.Add(this.label12);
      this.groupBox2.Controls.Add(this.txtRSalesAccountName);
      this.groupBox2.Controls.Add(this.button4);
      this.groupBox2.Controls.Add(this.txtRSalesAccountId);
      this.groupBox2.Controls.Add(this.label3);
      this.groupBox2.Controls.Add(this.txtSalesProfitsTaxId);
      this.groupBox2.Controls.Add(this.button5);
      this.groupBox2.Controls.Add(this.txtSalesProfitsTaxName);
      this.groupBox2.Controls.Add(this.label4);
      this.groupBox2.Controls.Add(this.txtSalesAccountName);
      this.groupBox2.Controls.Add(this.button6);
      this.groupBox2.Controls.Add(this.txtSalesAccountId);
      this.groupBox2.Controls.Add(this.label6);
      this.groupBox2.Controls.Add(this.txtSalesAccountVatId);
      this.groupBox2.Controls.Add(this.button8);
      this.groupBox2.Controls.Add(this.txtSalesAccountVatName);
      this.groupBox2.Controls.Add(this.label8);
      this.groupBox2.Location = new Point(17, 6);
      this.groupBox2.Name = "groupBox2";
      this.groupBox2.Size = new Size(408, 436);
      this.groupBox2.TabIndex = 735;
      this.groupBox2.TabStop = false;
      this.groupBox2.Text = "المبيعات";
      // 
      // txtSalesExtra
      // 
      StyleHiddenId(this.txtSalesExtra, 47, 308, 13, 751);
      this.txtSalesExtra.Name = "txtSalesExtra";
      // 
      // button11
      // 
      StylePickButton(this.button11, 18, 309, 750);
      this.button11.Name = "button11";
      this.button11.Click += new System.EventHandler(this.button11_Click);
      // 
      // txtSalesExtraName
      // 
      StyleNameBox(this.txtSalesExtraName, false, 61, 308, 749);
      this.txtSalesExtraName.Name = "txtSalesExtraName";
      // 
      // label11
      // 
      StyleCaption(this.label11, 6.75F, 334, 287, 65, 17, 748, "حساب الاضافة");
      this.label11.Name = "label11";
      // 
      // txtSalesDiscount
      // 
      StyleHiddenId(this.txtSalesDiscount, 47, 245, 13, 747);
      this.txtSalesDiscount.Name = "txtSalesDiscount";
      // 
      // button12
      // 
      StylePickButton(this.button12, 19, 255, 746);
      this.button12.Name = "button12";
      this.button12.Click += new System.EventHandler(this.button12_Click);
      // 
      // txtSalesDiscountName
      // 
      StyleNameBox(this.txtSalesDiscountName, false, 61, 256, 745);
      this.txtSalesDiscountName.Name = "txtSalesDiscountName";
      // 
      // label12
      // 
      StyleCaption(this.label12, 6.75F, 339, 236, 60, 17, 744, "حساب الخصم");
      this.label12.Name = "label12";
      // 
      // txtRSalesAccountName
      // 
      StyleNameBox(this.txtRSalesAccountName, false, 61, 96, 733);
      this.txtRSalesAccountName.Name = "txtRSalesAccountName";
      // 
      // button4
      // 
      StylePickButton(this.button4, 18, 101, 734);
      this.button4.Name = "button4";
      this.button4.Click += new System.EventHandler(this.button4_Click);
      // 
      // txtRSalesAccountId
      // 
      StyleHiddenId(this.txtRSalesAccountId, 44, 76, 10, 735);
      this.txtRSalesAccountId.Name = "txtRSalesAccountId";
      // 
      // label3
      // 
      StyleCaption(this.label3, 6.75F, 300, 72, 99, 17, 732, "حساب مرتجع المبيعات");
      this.label3.Name = "label3";
      // 
      // txtSalesProfitsTaxId
      // 
      StyleHiddenId(this.txtSalesProfitsTaxId, 50, 204, 10, 731);
      this.txtSalesProfitsTaxId.Name = "txtSalesProfitsTaxId";
      // 
      // button5
      // 
      StylePickButton(this.button5, 18, 203, 730);
      this.button5.Name = "button5";
      this.button5.Click += new System.EventHandler(this.button5_Click);
      // 
      // txtSalesProfitsTaxName
      // 
      StyleNameBox(this.txtSalesProfitsTaxName, false, 61, 206, 729);
      this.txtSalesProfitsTaxName.Name = "txtSalesProfitsTaxName";
      // 
      // label4
      // 
      StyleCaption(this.label4, 6.75F, 283, 186, 116, 17, 728, "ضريبة ارباح تجارية وصناعية");
      this.label4.Name = "label4";
      // 
      // txtSalesAccountName
      // 
      StyleNameBox(this.txtSalesAccountName, false, 60, 42, 717);
      this.txtSalesAccountName.Name = "txtSalesAccountName";
      // 
      // button6
      // 
      StylePickButton(this.button6, 17, 41, 718);
      this.button6.Name = "button6";
      this.button6.Click += new System.EventHandler(this.button6_Click);
      // 
      // txtSalesAccountId
      // 
      StyleHiddenId(this.txtSalesAccountId, 49, 26, 10, 719);
      this.txtSalesAccountId.Name = "txtSalesAccountId";
      // 
      // label6
      // 
      StyleCaption(this.label6, 6.75F, 327, 21, 72, 17, 716, "حساب المبيعات");
      this.label6.Name = "label6";
      // 
      // txtSalesAccountVatId
      // 
      StyleHiddenId(this.txtSalesAccountVatId, 49, 150, 10, 727);
      this.txtSalesAccountVatId.Name = "txtSalesAccountVatId";
      // 
      // button8
      // 
      StylePickButton(this.button8, 17, 155, 726);
      this.button8.Name = "button8";
      this.button8.Click += new System.EventHandler(this.button8_Click);
      // 
      // txtSalesAccountVatName
      // 
      StyleNameBox(this.txtSalesAccountVatName, false, 60, 150, 725);
      this.txtSalesAccountVatName.Name = "txtSalesAccountVatName";
      // 
      // label8
      // 
      StyleCaption(this.label8, 6.75F, 274, 126, 125, 17, 724, "ضريبة القيمة المضافة دائنة");
      this.label8.Name = "label8";
      // 
      // tabPage3
      // 
      this.tabPage3.Controls.Add(this.txtSalaryName);
      this.tabPage3.Controls.Add(this.button17);
      this.tabPage3.Controls.Add(this.txtSalaryId);
      this.tabPage3.Controls.Add(this.label17);
      this.tabPage3.Controls.Add(this.txtAccountShareCapital);
      this.tabPage3.Controls.Add(this.button15);
      this.tabPage3.Controls.Add(this.txtAccountShareCapitalId);
      this.tabPage3.Controls.Add(this.label14);
      this.tabPage3.Controls.Add(this.txtAccountFirstProduct);
      this.tabPage3.Controls.Add(this.button14);
      this.tabPage3.Controls.Add(this.txtAccountFirstProductId);
      this.tabPage3.Controls.Add(this.label13);
      this.tabPage3.Location = new Point(4, 29);
      this.tabPage3.Name = "tabPage3";
      this.tabPage3.Padding = new Padding(3);
      this.tabPage3.Size = new Size(431, 375);
      this.tabPage3.TabIndex = 2;
      this.tabPage3.Text = "حساب القيد الافتتاحي";
      this.tabPage3.UseVisualStyleBackColor = true;
      // 
      // txtSalaryName
      // 
      StyleNameBox(this.txtSalaryName, false, 69, 171, 729);
      this.txtSalaryName.Name = "txtSalaryName";
      // 
      // button17
      // 
      StylePickButton(this.button17, 26, 170, 730);
      this.button17.Name = "button17";
      this.button17.Click += new System.EventHandler(this.button17_Click);
      // 
      // txtSalaryId
      // 
      StyleHiddenId(this.txtSalaryId, 58, 171, 10, 731);
      this.txtSalaryId.Name = "txtSalaryId";
      // 
      // label17
      // 
      StyleCaption(this.label17, 8.249999F, 324, 148, 74, 20, 728, "حساب الرواتب");
      this.label17.Name = "label17";
      // 
      // txtAccountShareCapital
      // 
      StyleNameBox(this.txtAccountShareCapital, false, 69, 102, 725);
      this.txtAccountShareCapital.Name = "txtAccountShareCapital";
      // 
      // button15
      // 
      StylePickButton(this.button15, 26, 101, 726);
      this.button15.Name = "button15";
      this.button15.Click += new System.EventHandler(this.Button15_Click);
      // 
      // txtAccountShareCapitalId
      // 
      StyleHiddenId(this.txtAccountShareCapitalId, 58, 102, 10, 727);
      this.txtAccountShareCapitalId.Name = "txtAccountShareCapitalId";
      // 
      // label14
      // 
      StyleCaption(this.label14, 8.249999F, 311, 79, 87, 20, 724, "حساب رأس المال");
      this.label14.Name = "label14";
      // 
      // txtAccountFirstProduct
      // 
      StyleNameBox(this.txtAccountFirstProduct, false, 69, 46, 721);
      this.txtAccountFirstProduct.Name = "txtAccountFirstProduct";
      // 
      // button14
      // 
      StylePickButton(this.button14, 26, 45, 722);
      this.button14.Name = "button14";
      this.button14.Click += new System.EventHandler(this.Button14_Click);
      // 
      // txtAccountFirstProductId
      // 
      StyleHiddenId(this.txtAccountFirstProductId, 58, 46, 10, 723);
      this.txtAccountFirstProductId.Name = "txtAccountFirstProductId";
      // 
      // label13
      // 
      StyleCaption(this.label13, 8.249999F, 277, 23, 121, 20, 720, "حساب مخزون أول المدة");
      this.label13.Name = "label13";
      // 
      // tabPage4
      // 
      this.tabPage4.Controls.Add(this.chPrintLablBarcode);
      this.tabPage4.Controls.Add(this.label16);
      this.tabPage4.Controls.Add(this.lblBoxName);
      this.tabPage4.Controls.Add(this.lblBoxId);
      this.tabPage4.Controls.Add(this.button16);
      this.tabPage4.Controls.Add(this.groupBox3);
      this.tabPage4.Controls.Add(this.combCategory);
      this.tabPage4.Controls.Add(this.Rb2);
      this.tabPage4.Controls.Add(this.Rb1);
      this.tabPage4.Controls.Add(this.label15);
      this.tabPage4.Location = new Point(4, 29);
      this.tabPage4.Name = "tabPage4";
      this.tabPage4.Padding = new Padding(3);
      this.tabPage4.Size = new Size(431, 375);
      this.tabPage4.TabIndex = 3;
      this.tabPage4.Text = "فاتورة الصيانة";
      this.tabPage4.UseVisualStyleBackColor = true;
      // 
      // chPrintLablBarcode
      // 
      this.chPrintLablBarcode.AutoSize = true;
      this.chPrintLablBarcode.Font = new Font("Cairo", 8.249999F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
      this.chPrintLablBarcode.Location = new Point(168, 285);
      this.chPrintLablBarcode.Name = "chPrintLablBarcode";
      this.chPrintLablBarcode.Size = new Size(216, 24);
      this.chPrintLablBarcode.TabIndex = 15;
      this.chPrintLablBarcode.Text = "طباعة سند الاستلام علي طابعة الباركود";
      this.chPrintLablBarcode.UseVisualStyleBackColor = true;
      // 
      // label16
      // 
      this.label16.AutoSize = true;
      this.label16.Font = new Font("Cairo", 8.249999F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
      this.label16.Location = new Point(292, 213);
      this.label16.Name = "label16";
      this.label16.Size = new Size(104, 20);
      this.label16.TabIndex = 14;
      this.label16.Text = "الصندوق الافتراضي";
      // 
      // lblBoxName
      // 
      this.lblBoxName.BorderStyle = BorderStyle.FixedSingle;
      this.lblBoxName.ImageAlign = ContentAlignment.MiddleRight;
      this.lblBoxName.Location = new Point(50, 238);
      this.lblBoxName.Name = "lblBoxName";
      this.lblBoxName.Size = new Size(351, 23);
      this.lblBoxName.TabIndex = 13;
      this.lblBoxName.TextAlign = ContentAlignment.MiddleLeft;
      // 
      // lblBoxId
      // 
      this.lblBoxId.BorderStyle = BorderStyle.FixedSingle;
      this.lblBoxId.Location = new Point(59, 214);
      this.lblBoxId.Name = "lblBoxId";
      this.lblBoxId.Size = new Size(41, 13);
      this.lblBoxId.TabIndex = 12;
      this.lblBoxId.Visible = false;
      // 
      // button16
      // 
      this.button16.BackColor = Color.FromArgb(39, 152, 212);
      this.button16.ForeColor = Color.White;
      this.button16.Location = new Point(10, 238);
      this.button16.Name = "button16";
      this.button16.Size = new Size(33, 23);
      this.button16.TabIndex = 11;
      this.button16.Text = "...";
      this.button16.UseVisualStyleBackColor = false;
      this.button16.Click += new System.EventHandler(this.button16_Click);
      // 
      // groupBox3
      // 
      this.groupBox3.Controls.Add(this.radioButton1);
      this.groupBox3.Controls.Add(this.Rb_ViewDeviceName);
      this.groupBox3.Font = new Font("Cairo", 8.249999F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
      this.groupBox3.Location = new Point(21, 115);
      this.groupBox3.Name = "groupBox3";
      this.groupBox3.Size = new Size(383, 91);
      this.groupBox3.TabIndex = 9;
      this.groupBox3.TabStop = false;
      this.groupBox3.Text = "سند استلام صيانة";
      // 
      // radioButton1
      // 
      this.radioButton1.AutoSize = true;
      this.radioButton1.Font = new Font("Cairo", 8.249999F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
      this.radioButton1.Location = new Point(273, 58);
      this.radioButton1.Name = "radioButton1";
      this.radioButton1.Size = new Size(91, 24);
      this.radioButton1.TabIndex = 8;
      this.radioButton1.Text = "عرض الاصناف";
      this.radioButton1.UseVisualStyleBackColor = true;
      // 
      // Rb_ViewDeviceName
      // 
      this.Rb_ViewDeviceName.AutoSize = true;
      this.Rb_ViewDeviceName.Checked = true;
      this.Rb_ViewDeviceName.Font = new Font("Cairo", 8.249999F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
      this.Rb_ViewDeviceName.Location = new Point(249, 27);
      this.Rb_ViewDeviceName.Name = "Rb_ViewDeviceName";
      this.Rb_ViewDeviceName.Size = new Size(115, 24);
      this.Rb_ViewDeviceName.TabIndex = 7;
      this.Rb_ViewDeviceName.TabStop = true;
      this.Rb_ViewDeviceName.Text = "عرض انواع الاجهزة";
      this.Rb_ViewDeviceName.UseVisualStyleBackColor = true;
      // 
      // combCategory
      // 
      this.combCategory.AutoCompleteMode = AutoCompleteMode.Suggest;
      this.combCategory.AutoCompleteSource = AutoCompleteSource.ListItems;
      this.combCategory.Font = new Font("Tahoma", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      this.combCategory.FormattingEnabled = true;
      this.combCategory.Location = new Point(110, 88);
      this.combCategory.Name = "combCategory";
      this.combCategory.Size = new Size(291, 24);
      this.combCategory.TabIndex = 7;
      // 
      // Rb2
      // 
      this.Rb2.AutoSize = true;
      this.Rb2.Font = new Font("Cairo", 8.249999F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
      this.Rb2.Location = new Point(120, 61);
      this.Rb2.Name = "Rb2";
      this.Rb2.Size = new Size(260, 24);
      this.Rb2.TabIndex = 6;
      this.Rb2.Text = "تحديد مجموعة واحدة للظهور في فاتورة الصيانة";
      this.Rb2.UseVisualStyleBackColor = true;
      this.Rb2.CheckedChanged += new System.EventHandler(this.Rb2_CheckedChanged);
      // 
      // Rb1
      // 
      this.Rb1.AutoSize = true;
      this.Rb1.Checked = true;
      this.Rb1.Font = new Font("Cairo", 8.249999F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
      this.Rb1.Location = new Point(272, 36);
      this.Rb1.Name = "Rb1";
      this.Rb1.Size = new Size(108, 24);
      this.Rb1.TabIndex = 5;
      this.Rb1.TabStop = true;
      this.Rb1.Text = "عرض كل الاصناف";
      this.Rb1.UseVisualStyleBackColor = true;
      // 
      // label15
      // 
      this.label15.AutoSize = true;
      this.label15.Font = new Font("Cairo", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
      this.label15.ForeColor = Color.FromArgb(39, 152, 212);
      this.label15.Location = new Point(83, 3);
      this.label15.Name = "label15";
      this.label15.Size = new Size(314, 30);
      this.label15.TabIndex = 4;
      this.label15.Text = "تحديد مجموعة للظهور في فاتورة الصيانة";
      // 
      // button13
      // 
      this.button13.BackColor = Color.FromArgb(39, 152, 212);
      this.button13.Font = new Font("Cairo", 9.749999F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
      this.button13.ForeColor = Color.White;
      this.button13.Location = new Point(257, 489);
      this.button13.Name = "button13";
      this.button13.Size = new Size(113, 31);
      this.button13.TabIndex = 737;
      this.button13.Text = "خروج";
      this.button13.UseVisualStyleBackColor = false;
      this.button13.Click += new System.EventHandler(this.button13_Click);
      // 
      // txtBayTaxAdditionAccountId
      // 
      StyleHiddenId(this.txtBayTaxAdditionAccountId, 36, 380, 13, 751);
      this.txtBayTaxAdditionAccountId.Name = "txtBayTaxAdditionAccountId";
      // 
      // button18
      // 
      StylePickButton(this.button18, 7, 389, 750);
      this.button18.Name = "button18";
      this.button18.Click += new System.EventHandler(this.button18_Click);
      // 
      // txtBayTaxAdditionAccount
      // 
      StyleNameBox(this.txtBayTaxAdditionAccount, true, 50, 389, 749);
      this.txtBayTaxAdditionAccount.Name = "txtBayTaxAdditionAccount";
      // 
      // label18
      // 
      StyleCaption(this.label18, 8.249999F, 267, 366, 120, 20, 748, "حساب الاضافة الضريبية");
      this.label18.Name = "label18";
      // 
      // txtBayTaxDeductionCalculationId
      // 
      StyleHiddenId(this.txtBayTaxDeductionCalculationId, 36, 336, 13, 747);
      this.txtBayTaxDeductionCalculationId.Name = "txtBayTaxDeductionCalculationId";
      // 
      // button19
      // 
      StylePickButton(this.button19, 7, 337, 746);
      this.button19.Name = "button19";
      this.button19.Click += new System.EventHandler(this.button19_Click);
      // 
      // txtBayTaxDeductionCalculation
      // 
      StyleNameBox(this.txtBayTaxDeductionCalculation, true, 50, 339, 745);
      this.txtBayTaxDeductionCalculation.Name = "txtBayTaxDeductionCalculation";
      // 
      // label19
      // 
      StyleCaption(this.label19, 8.249999F, 267, 316, 113, 20, 744, "حساب الخصم الضريبي");
      this.label19.Name = "label19";
      // 
      // txtSalesTaxAdditionAccountId
      // 
      StyleHiddenId(this.txtSalesTaxAdditionAccountId, 46, 402, 13, 759);
      this.txtSalesTaxAdditionAccountId.Name = "txtSalesTaxAdditionAccountId";
      // 
      // button20
      // 
      StylePickButton(this.button20, 17, 411, 758);
      this.button20.Name = "button20";
      this.button20.Click += new System.EventHandler(this.button20_Click);
      // 
      // txtSalesTaxAdditionAccount
      // 
      StyleNameBox(this.txtSalesTaxAdditionAccount, true, 60, 411, 757);
      this.txtSalesTaxAdditionAccount.Name = "txtSalesTaxAdditionAccount";
      // 
      // label20
      // 
      StyleCaption(this.label20, 8.249999F, 277, 388, 120, 20, 756, "حساب الاضافة الضريبية");
      this.label20.Name = "label20";
      // 
      // txtSalesTaxDeductionCalculationId
      // 
      StyleHiddenId(this.txtSalesTaxDeductionCalculationId, 46, 358, 13, 755);
      this.txtSalesTaxDeductionCalculationId.Name = "txtSalesTaxDeductionCalculationId";
      // 
      // button21
      // 
      StylePickButton(this.button21, 17, 359, 754);
      this.button21.Name = "button21";
      this.button21.Click += new System.EventHandler(this.button21_Click);
      // 
      // txtSalesTaxDeductionCalculation
      // 
      StyleNameBox(this.txtSalesTaxDeductionCalculation, true, 60, 361, 753);
      this.txtSalesTaxDeductionCalculation.Name = "txtSalesTaxDeductionCalculation";
      // 
      // label21
      // 
      StyleCaption(this.label21, 8.249999F, 277, 338, 113, 20, 752, "حساب الخصم الضريبي");
      this.label21.Name = "label21";
      // 
      // BillSetting_frm
      // 
      this.AutoScaleDimensions = new SizeF(7F, 16F);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.BackColor = Color.White;
      this.ClientSize = new Size(442, 532);
      this.Controls.Add(this.button13);
      this.Controls.Add(this.tabControl1);
      this.Controls.Add(this.btnSave);
      this.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      this.FormBorderStyle = FormBorderStyle.FixedSingle;
      this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
      this.Margin = new Padding(3, 4, 3, 4);
      this.MaximizeBox = false;
      this.Name = "BillSetting_frm";
      this.RightToLeft = RightToLeft.Yes;
      this.RightToLeftLayout = true;
      this.StartPosition = FormStartPosition.CenterScreen;
      this.Text = "اعداد الفواتير";
      this.Load += new System.EventHandler(this.BillSetting_frm_Load);
      this.groupBox1.ResumeLayout(false);
      this.groupBox1.PerformLayout();
      this.tabControl1.ResumeLayout(false);
      this.tabPage1.ResumeLayout(false);
      this.tabPage2.ResumeLayout(false);
      this.groupBox2.ResumeLayout(false);
      this.groupBox2.PerformLayout();
      this.tabPage3.ResumeLayout(false);
      this.tabPage3.PerformLayout();
      this.tabPage4.ResumeLayout(false);
      this.tabPage4.PerformLayout();
      this.groupBox3.ResumeLayout(false);
      this.groupBox3.PerformLayout();
      this.ResumeLayout(false);
    }

    private TextBox txtBayAccountId;
    private Button button1;
    private TextBox txtBayAccountName;
    private Label label5;
    private TextBox txtBayAccountVat;
    private Button button3;
    private TextBox txtBayAccountVatName;
    private Label label2;
    private Button btnSave;
    private GroupBox groupBox1;
    private TabControl tabControl1;
    private TabPage tabPage1;
    private TabPage tabPage2;
    private TextBox txtBayProfitsTaxId;
    private Button button7;
    private TextBox txtBayProfitsTaxName;
    private Label label7;
    private TextBox txtRBayAccountName;
    private Button button2;
    private TextBox txtRBayAccountId;
    private Label label1;
    private GroupBox groupBox2;
    private TextBox txtRSalesAccountName;
    private Button button4;
    private TextBox txtRSalesAccountId;
    private Label label3;
    private TextBox txtSalesProfitsTaxId;
    private Button button5;
    private TextBox txtSalesProfitsTaxName;
    private Label label4;
    private TextBox txtSalesAccountName;
    private Button button6;
    private TextBox txtSalesAccountId;
    private Label label6;
    private TextBox txtSalesAccountVatId;
    private Button button8;
    private TextBox txtSalesAccountVatName;
    private Label label8;
    private TextBox txtBayExtra;
    private Button button10;
    private TextBox txtBayExtraName;
    private Label label10;
    private TextBox txtBayDiscountId;
    private Button button9;
    private TextBox txtBayDiscountName;
    private Label label9;
    private TextBox txtSalesExtra;
    private Button button11;
    private TextBox txtSalesExtraName;
    private Label label11;
    private TextBox txtSalesDiscount;
    private Button button12;
    private TextBox txtSalesDiscountName;
    private Label label12;
    private Button button13;
    private TabPage tabPage3;
    private TextBox txtAccountShareCapital;
    private Button button15;
    private TextBox txtAccountShareCapitalId;
    private Label label14;
    private TextBox txtAccountFirstProduct;
    private Button button14;
    private TextBox txtAccountFirstProductId;
    private Label label13;
    private TabPage tabPage4;
    private ComboBox combCategory;
    private RadioButton Rb2;
    private RadioButton Rb1;
    private Label label15;
    private RadioButton radioButton1;
    private RadioButton Rb_ViewDeviceName;
    private GroupBox groupBox3;
    private Label lblBoxId;
    private Button button16;
    private Label lblBoxName;
    private Label label16;
    private CheckBox chPrintLablBarcode;
    private TextBox txtSalaryName;
    private Button button17;
    private TextBox txtSalaryId;
    private Label label17;
    private TextBox txtBayTaxAdditionAccountId;
    private Button button18;
    private TextBox txtBayTaxAdditionAccount;
    private Label label18;
    private TextBox txtBayTaxDeductionCalculationId;
    private Button button19;
    private TextBox txtBayTaxDeductionCalculation;
    private Label label19;
    private TextBox txtSalesTaxAdditionAccountId;
    private Button button20;
    private TextBox txtSalesTaxAdditionAccount;
    private Label label20;
    private TextBox txtSalesTaxDeductionCalculationId;
    private Button button21;
    private TextBox txtSalesTaxDeductionCalculation;
    private Label label21;
  }
}
