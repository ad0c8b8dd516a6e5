namespace Control_System.PL.Account
{
    partial class AccountTransSearch_frm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.cbAccount = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.datefrom = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.datetto = new System.Windows.Forms.DateTimePicker();
            this.btnShow = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.clbVoucherType = new System.Windows.Forms.CheckedListBox();
            this.DGV1 = new System.Windows.Forms.DataGridView();
            this.VoucherID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VoucherType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VoucherDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Description = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Debit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Credit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Balance = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EmpName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.txt_1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.txt_2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.txt_3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV1)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.cbAccount);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.datefrom);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.datetto);
            this.panel1.Controls.Add(this.btnShow);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.clbVoucherType);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(900, 132);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 15);
            this.label1.Name = "label1";
            this.label1.Text = "الحساب";
            // 
            // cbAccount
            // 
            this.cbAccount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAccount.Location = new System.Drawing.Point(80, 12);
            this.cbAccount.Name = "cbAccount";
            this.cbAccount.Size = new System.Drawing.Size(260, 24);
            this.cbAccount.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(360, 15);
            this.label2.Name = "label2";
            this.label2.Text = "من";
            // 
            // datefrom
            // 
            this.datefrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.datefrom.Location = new System.Drawing.Point(400, 12);
            this.datefrom.Name = "datefrom";
            this.datefrom.Size = new System.Drawing.Size(130, 24);
            this.datefrom.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(545, 15);
            this.label3.Name = "label3";
            this.label3.Text = "إلى";
            // 
            // datetto
            // 
            this.datetto.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.datetto.Location = new System.Drawing.Point(580, 12);
            this.datetto.Name = "datetto";
            this.datetto.Size = new System.Drawing.Size(130, 24);
            this.datetto.TabIndex = 2;
            // 
            // btnShow
            // 
            this.btnShow.BackColor = System.Drawing.Color.FromArgb(39, 152, 212);
            this.btnShow.ForeColor = System.Drawing.Color.White;
            this.btnShow.Location = new System.Drawing.Point(730, 8);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(100, 32);
            this.btnShow.TabIndex = 3;
            this.btnShow.Text = "عرض";
            this.btnShow.UseVisualStyleBackColor = false;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(15, 52);
            this.label4.Name = "label4";
            this.label4.Text = "أنواع السندات";
            // 
            // clbVoucherType
            // 
            this.clbVoucherType.CheckOnClick = true;
            this.clbVoucherType.ColumnWidth = 180;
            this.clbVoucherType.Location = new System.Drawing.Point(120, 48);
            this.clbVoucherType.MultiColumn = true;
            this.clbVoucherType.Name = "clbVoucherType";
            this.clbVoucherType.Size = new System.Drawing.Size(590, 76);
            this.clbVoucherType.TabIndex = 4;
            // 
            // DGV1
            // 
            this.DGV1.AllowUserToAddRows = false;
            this.DGV1.AllowUserToDeleteRows = false;
            this.DGV1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DGV1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.VoucherID, this.VoucherType, this.VoucherDate, this.Description, this.Debit, this.Credit, this.Balance, this.EmpName });
            this.DGV1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGV1.Name = "DGV1";
            this.DGV1.ReadOnly = true;
            this.DGV1.RowHeadersVisible = false;
            this.DGV1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DGV1.TabIndex = 5;
            // 
            // VoucherID
            // 
            this.VoucherID.DataPropertyName = "VoucherID";
            this.VoucherID.FillWeight = 50F;
            this.VoucherID.HeaderText = "رقم السند";
            this.VoucherID.Name = "VoucherID";
            // 
            // VoucherType
            // 
            this.VoucherType.DataPropertyName = "VoucherType";
            this.VoucherType.HeaderText = "نوع السند";
            this.VoucherType.Name = "VoucherType";
            // 
            // VoucherDate
            // 
            this.VoucherDate.DataPropertyName = "VoucherDate";
            this.VoucherDate.FillWeight = 70F;
            this.VoucherDate.HeaderText = "التاريخ";
            this.VoucherDate.Name = "VoucherDate";
            // 
            // Description
            // 
            this.Description.DataPropertyName = "Description";
            this.Description.FillWeight = 150F;
            this.Description.HeaderText = "البيان";
            this.Description.Name = "Description";
            // 
            // Debit
            // 
            this.Debit.DataPropertyName = "Debit";
            this.Debit.FillWeight = 70F;
            this.Debit.HeaderText = "مدين";
            this.Debit.Name = "Debit";
            // 
            // Credit
            // 
            this.Credit.DataPropertyName = "Credit";
            this.Credit.FillWeight = 70F;
            this.Credit.HeaderText = "دائن";
            this.Credit.Name = "Credit";
            // 
            // Balance
            // 
            this.Balance.DataPropertyName = "Balance";
            this.Balance.FillWeight = 70F;
            this.Balance.HeaderText = "الرصيد";
            this.Balance.Name = "Balance";
            // 
            // EmpName
            // 
            this.EmpName.DataPropertyName = "EmpName";
            this.EmpName.FillWeight = 70F;
            this.EmpName.HeaderText = "المستخدم";
            this.EmpName.Name = "EmpName";
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripStatusLabel1, this.txt_1, this.toolStripStatusLabel2, this.txt_2, this.toolStripStatusLabel3, this.txt_3 });
            this.statusStrip1.Name = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Text = "مدين :";
            // 
            // txt_1
            // 
            this.txt_1.Name = "txt_1";
            this.txt_1.Text = "0";
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Text = "دائن :";
            // 
            // txt_2
            // 
            this.txt_2.Name = "txt_2";
            this.txt_2.Text = "0";
            // 
            // toolStripStatusLabel3
            // 
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            this.toolStripStatusLabel3.Text = "الرصيد :";
            // 
            // txt_3
            // 
            this.txt_3.Name = "txt_3";
            this.txt_3.Text = "0";
            // 
            // AccountTransSearch_frm
            // 
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Controls.Add(this.DGV1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.statusStrip1);
            this.Font = new System.Drawing.Font("Tahoma", 10F);
            this.Name = "AccountTransSearch_frm";
            this.Text = "كشف حساب";
            this.Load += new System.EventHandler(this.AccountTransSearch_frm_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV1)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbAccount;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker datefrom;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker datetto;
        private System.Windows.Forms.Button btnShow;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckedListBox clbVoucherType;
        private System.Windows.Forms.DataGridView DGV1;
        private System.Windows.Forms.DataGridViewTextBoxColumn VoucherID;
        private System.Windows.Forms.DataGridViewTextBoxColumn VoucherType;
        private System.Windows.Forms.DataGridViewTextBoxColumn VoucherDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn Description;
        private System.Windows.Forms.DataGridViewTextBoxColumn Debit;
        private System.Windows.Forms.DataGridViewTextBoxColumn Credit;
        private System.Windows.Forms.DataGridViewTextBoxColumn Balance;
        private System.Windows.Forms.DataGridViewTextBoxColumn EmpName;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel txt_1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ToolStripStatusLabel txt_2;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
        private System.Windows.Forms.ToolStripStatusLabel txt_3;
    }
}
