/*
 * Edits the shipping company, driver and status of one sales invoice, chosen by the public
 * orderId. On load the two id combos are filled first, then the invoice row is read and its values
 * are selected in them. The update button writes the current selections back through Order_cls.
 * orderId must be set before the form is shown, because it is read when the form loads.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Control_System.PL.Invoices
{
    public class UpdateBill_frm : Form
    {
        private Label label10;
        private Label label9;
        private ComboBox cbShippingCompany;
        private ComboBox cbBillStatus;
        private Button btnUpdate;
        private Label label1;
        private ComboBox cbDrivers;
        private Label label2;
        private TextBox txtOrderNumber;
        private IContainer components = null;

        Control_System.BL.Order_cls cls = new Control_System.BL.Order_cls();
        /// <summary>
        /// Converted with ToInt for the lookup on load, but passed to UpdateBillStatus as the
        /// string itself.
        /// </summary>
        public string orderId = "";
        public UpdateBill_frm()
        {
            InitializeComponent();
        }

        private void UpdateBill_frm_Load(object sender, EventArgs e)
        {
            try
            {
                FillData_cls FillData = new FillData_cls();
                // The lists are filled before the invoice row is read, so the SelectedValue
                // assignments below have items to match against.
                FillData.Fill_ShippingCompany(cbShippingCompany, true);
                FillData.Fill_Drivers(cbDrivers, true);
                var dt = cls.Details_Orders(orderId.ToInt(), Control_System.BL.Order_cls.OrderTypes.Sales.ToInt());
                // No matching sales invoice: the fields stay empty and nothing can be saved.
                if (dt.Rows.Count == 0)
                {
                    MessageBox.Show("خطأ برقم الفاتورة");
                    btnUpdate.Enabled = false;
                    return;
                }
                var dr = dt.Rows[0];
                txtOrderNumber.Text = dr["BillNumber"].ToString();
                // The stored BillStatus number is used directly as the list position, so the order
                // of the cbBillStatus items must match the stored status values.
                cbBillStatus.SelectedIndex = dr["BillStatus"].ToInt();

                // A database null turns into an empty string here, so an invoice with no driver
                // leaves the combo unselected.
                if (!string.IsNullOrEmpty(dr["DriverId"].ToString()))
                {
                    cbDrivers.SelectedValue = dr["DriverId"].ToInt();
                }
                if (!string.IsNullOrEmpty(dr["ShippingCompanyId"].ToString()))
                {
                    cbShippingCompany.SelectedValue = dr["ShippingCompanyId"].ToInt();
                }

            }
            catch (Exception ex)
            {
                // A failed load leaves the fields partly filled, so they cannot be saved.
                MessageBox.Show(ex.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                btnUpdate.Enabled = false;
                return;
            }
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            // This local Order_cls hides the cls field for the rest of the handler.
            var cls = new BL.Order_cls();
            // The status is saved as the list position, matching how it is read on load. A combo
            // with nothing selected passes null for that id.
            cls.UpdateBillStatus(orderId, cbShippingCompany.SelectedValue?.ToInt(), cbDrivers.SelectedValue?.ToInt(), cbBillStatus.SelectedIndex);
            MessageBox.Show("تم التعديل بنجاح", "بنجاح", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// The designer container is disposed only on an explicit dispose; Form then disposes its
        /// child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The order of the cbBillStatus items set here fixes which stored status
        /// number each list position stands for.
        /// </summary>
        private void InitializeComponent()
        {
            this.label10 = new Label();
            this.label9 = new Label();
            this.cbShippingCompany = new ComboBox();
            this.cbBillStatus = new ComboBox();
            this.btnUpdate = new Button();
            this.label1 = new Label();
            this.cbDrivers = new ComboBox();
            this.label2 = new Label();
            this.txtOrderNumber = new TextBox();
            this.SuspendLayout();
            // 
            // label10
            // 
            this.label10.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label10.AutoSize = true;
            this.label10.Font = new Font("Cairo", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label10.Location = new Point(79, 61);
            this.label10.Margin = new Padding(2, 0, 2, 0);
            this.label10.Name = "label10";
            this.label10.Size = new Size(79, 23);
            this.label10.TabIndex = 703;
            this.label10.Text = "حالة الفاتورة";
            // 
            // label9
            // 
            this.label9.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label9.AutoSize = true;
            this.label9.Font = new Font("Cairo", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label9.Location = new Point(79, 140);
            this.label9.Margin = new Padding(2, 0, 2, 0);
            this.label9.Name = "label9";
            this.label9.Size = new Size(79, 23);
            this.label9.TabIndex = 702;
            this.label9.Text = "شركة الشحن";
            // 
            // cbShippingCompany
            // 
            this.cbShippingCompany.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.cbShippingCompany.Font = new Font("Cairo", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.cbShippingCompany.FormattingEnabled = true;
            this.cbShippingCompany.Location = new Point(179, 137);
            this.cbShippingCompany.Margin = new Padding(3, 4, 3, 4);
            this.cbShippingCompany.Name = "cbShippingCompany";
            this.cbShippingCompany.Size = new Size(223, 31);
            this.cbShippingCompany.TabIndex = 701;
            // 
            // cbBillStatus
            // 
            this.cbBillStatus.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.cbBillStatus.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbBillStatus.Font = new Font("Cairo", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.cbBillStatus.FormattingEnabled = true;
            this.cbBillStatus.Items.AddRange(new object[] {
            "لم تصرف ",
            "صرف جزئي ",
            "تم الصرف ",
            "تم الإلغاء"});
            this.cbBillStatus.Location = new Point(179, 58);
            this.cbBillStatus.Margin = new Padding(3, 4, 3, 4);
            this.cbBillStatus.Name = "cbBillStatus";
            this.cbBillStatus.Size = new Size(222, 31);
            this.cbBillStatus.TabIndex = 700;
            // 
            // btnUpdate
            // 
            this.btnUpdate.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnUpdate.BackColor = Color.FromArgb(39, 152, 212);
            this.btnUpdate.Font = new Font("Cairo", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnUpdate.ForeColor = Color.White;
            this.btnUpdate.Location = new Point(207, 194);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new Size(151, 43);
            this.btnUpdate.TabIndex = 704;
            this.btnUpdate.Text = "تعديل";
            this.btnUpdate.UseVisualStyleBackColor = false;
            this.btnUpdate.Click += new EventHandler(this.btnUpdate_Click);
            // 
            // label1
            // 
            this.label1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Cairo", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label1.Location = new Point(95, 106);
            this.label1.Margin = new Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(49, 23);
            this.label1.TabIndex = 706;
            this.label1.Text = "السائق";
            // 
            // cbDrivers
            // 
            this.cbDrivers.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.cbDrivers.Font = new Font("Cairo", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.cbDrivers.FormattingEnabled = true;
            this.cbDrivers.Location = new Point(179, 98);
            this.cbDrivers.Margin = new Padding(3, 4, 3, 4);
            this.cbDrivers.Name = "cbDrivers";
            this.cbDrivers.Size = new Size(223, 31);
            this.cbDrivers.TabIndex = 705;
            // 
            // label2
            // 
            this.label2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Cairo", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label2.Location = new Point(82, 22);
            this.label2.Margin = new Padding(2, 0, 2, 0);
            this.label2.Name = "label2";
            this.label2.Size = new Size(76, 23);
            this.label2.TabIndex = 707;
            this.label2.Text = "رقم الفاتورة";
            // 
            // txtOrderNumber
            // 
            this.txtOrderNumber.Font = new Font("Cairo", 9F, FontStyle.Bold);
            this.txtOrderNumber.Location = new Point(179, 19);
            this.txtOrderNumber.Name = "txtOrderNumber";
            this.txtOrderNumber.ReadOnly = true;
            this.txtOrderNumber.Size = new Size(222, 30);
            this.txtOrderNumber.TabIndex = 708;
            // 
            // UpdateBill_frm
            // 
            this.AutoScaleDimensions = new SizeF(7F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(483, 249);
            this.Controls.Add(this.txtOrderNumber);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cbDrivers);
            this.Controls.Add(this.btnUpdate);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.cbShippingCompany);
            this.Controls.Add(this.cbBillStatus);
            this.Font = new Font("Tahoma", 10F);
            this.Margin = new Padding(3, 4, 3, 4);
            this.Name = "UpdateBill_frm";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "تعديل بيانات الفاتورة";
            this.Load += new EventHandler(this.UpdateBill_frm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
