namespace Control_System.PL
{
    partial class BarcodePrint_frm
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

        #region 
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BarcodePrint_frm));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chTaxesIncluded = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtPhoneNamber = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtCombanyName = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.chPrintPhoneNumber = new System.Windows.Forms.CheckBox();
            this.chPrintCompanyName = new System.Windows.Forms.CheckBox();
            this.btnInstallFonts = new System.Windows.Forms.Button();
            this.txtProductName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btnView = new System.Windows.Forms.Button();
            this.txtCount = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtBarcodePrice = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtBarcodeID = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chTaxesIncluded);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Controls.Add(this.btnInstallFonts);
            this.groupBox1.Controls.Add(this.txtProductName);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.pictureBox1);
            this.groupBox1.Controls.Add(this.btnView);
            this.groupBox1.Controls.Add(this.txtCount);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.txtBarcodePrice);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.txtBarcodeID);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(462, 460);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "بيانات الملصق";
            // 
            // chTaxesIncluded
            // 
            this.chTaxesIncluded.AutoSize = true;
            this.chTaxesIncluded.Checked = true;
            this.chTaxesIncluded.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chTaxesIncluded.Location = new System.Drawing.Point(157, 245);
            this.chTaxesIncluded.Name = "chTaxesIncluded";
            this.chTaxesIncluded.Size = new System.Drawing.Size(102, 20);
            this.chTaxesIncluded.TabIndex = 14;
            this.chTaxesIncluded.Text = "شامل الضريبة";
            this.chTaxesIncluded.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txtPhoneNamber);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.txtCombanyName);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.chPrintPhoneNumber);
            this.groupBox2.Controls.Add(this.chPrintCompanyName);
            this.groupBox2.Location = new System.Drawing.Point(6, 279);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(438, 131);
            this.groupBox2.TabIndex = 13;
            this.groupBox2.TabStop = false;
            // 
            // txtPhoneNamber
            // 
            this.txtPhoneNamber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPhoneNamber.Location = new System.Drawing.Point(21, 101);
            this.txtPhoneNamber.Name = "txtPhoneNamber";
            this.txtPhoneNamber.Size = new System.Drawing.Size(406, 23);
            this.txtPhoneNamber.TabIndex = 9;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(359, 78);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 16);
            this.label6.TabIndex = 8;
            this.label6.Text = "رقم الهاتف";
            // 
            // txtCombanyName
            // 
            this.txtCombanyName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCombanyName.Location = new System.Drawing.Point(21, 42);
            this.txtCombanyName.Name = "txtCombanyName";
            this.txtCombanyName.Size = new System.Drawing.Size(406, 23);
            this.txtCombanyName.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(354, 21);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(76, 16);
            this.label5.TabIndex = 6;
            this.label5.Text = "اسم الشركة";
            // 
            // chPrintPhoneNumber
            // 
            this.chPrintPhoneNumber.AutoSize = true;
            this.chPrintPhoneNumber.Checked = true;
            this.chPrintPhoneNumber.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chPrintPhoneNumber.Location = new System.Drawing.Point(232, 74);
            this.chPrintPhoneNumber.Name = "chPrintPhoneNumber";
            this.chPrintPhoneNumber.Size = new System.Drawing.Size(121, 20);
            this.chPrintPhoneNumber.TabIndex = 0;
            this.chPrintPhoneNumber.Text = "طباعة رقم الهاتف";
            this.chPrintPhoneNumber.UseVisualStyleBackColor = true;
            // 
            // chPrintCompanyName
            // 
            this.chPrintCompanyName.AutoSize = true;
            this.chPrintCompanyName.Checked = true;
            this.chPrintCompanyName.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chPrintCompanyName.Location = new System.Drawing.Point(221, 17);
            this.chPrintCompanyName.Name = "chPrintCompanyName";
            this.chPrintCompanyName.Size = new System.Drawing.Size(132, 20);
            this.chPrintCompanyName.TabIndex = 0;
            this.chPrintCompanyName.Text = "طباعة اسم الشركه";
            this.chPrintCompanyName.UseVisualStyleBackColor = true;
            // 
            // btnInstallFonts
            // 
            this.btnInstallFonts.Location = new System.Drawing.Point(27, 20);
            this.btnInstallFonts.Name = "btnInstallFonts";
            this.btnInstallFonts.Size = new System.Drawing.Size(111, 28);
            this.btnInstallFonts.TabIndex = 12;
            this.btnInstallFonts.Text = "عرض الاصناف";
            this.btnInstallFonts.UseVisualStyleBackColor = true;
            this.btnInstallFonts.Click += new System.EventHandler(this.BtnInstallFonts_Click);
            // 
            // txtProductName
            // 
            this.txtProductName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtProductName.Location = new System.Drawing.Point(27, 190);
            this.txtProductName.Name = "txtProductName";
            this.txtProductName.Size = new System.Drawing.Size(409, 23);
            this.txtProductName.TabIndex = 11;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(365, 169);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(71, 16);
            this.label2.TabIndex = 10;
            this.label2.Text = "اسم المنتج";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.White;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox1.Location = new System.Drawing.Point(27, 81);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(168, 44);
            this.pictureBox1.TabIndex = 9;
            this.pictureBox1.TabStop = false;
            // 
            // btnView
            // 
            this.btnView.BackColor = System.Drawing.Color.DarkSlateGray;
            this.btnView.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnView.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnView.ForeColor = System.Drawing.Color.White;
            this.btnView.Location = new System.Drawing.Point(134, 416);
            this.btnView.Name = "btnView";
            this.btnView.Size = new System.Drawing.Size(188, 35);
            this.btnView.TabIndex = 8;
            this.btnView.Text = "عرض وطباعة";
            this.btnView.UseVisualStyleBackColor = false;
            this.btnView.Click += new System.EventHandler(this.btnView_Click);
            // 
            // txtCount
            // 
            this.txtCount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCount.Location = new System.Drawing.Point(27, 244);
            this.txtCount.Name = "txtCount";
            this.txtCount.Size = new System.Drawing.Size(122, 23);
            this.txtCount.TabIndex = 7;
            this.txtCount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCount_KeyPress);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(61, 224);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(85, 16);
            this.label4.TabIndex = 6;
            this.label4.Text = "عدد الملصقات";
            // 
            // txtBarcodePrice
            // 
            this.txtBarcodePrice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBarcodePrice.Location = new System.Drawing.Point(275, 244);
            this.txtBarcodePrice.Name = "txtBarcodePrice";
            this.txtBarcodePrice.Size = new System.Drawing.Size(161, 23);
            this.txtBarcodePrice.TabIndex = 5;
            this.txtBarcodePrice.TextChanged += new System.EventHandler(this.txtBarcodePrice_TextChanged);
            this.txtBarcodePrice.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBarcodePrice_KeyPress);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(392, 224);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(40, 16);
            this.label3.TabIndex = 4;
            this.label3.Text = "السعر";
            // 
            // txtBarcodeID
            // 
            this.txtBarcodeID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBarcodeID.Location = new System.Drawing.Point(27, 52);
            this.txtBarcodeID.Name = "txtBarcodeID";
            this.txtBarcodeID.Size = new System.Drawing.Size(409, 23);
            this.txtBarcodeID.TabIndex = 1;
            this.txtBarcodeID.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtBarcodeID.TextChanged += new System.EventHandler(this.txtBarcodeID_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(389, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "الباركود";
            // 
            // BarcodePrint_frm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 482);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.Name = "BarcodePrint_frm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "طباعة الباركود";
            this.Load += new System.EventHandler(this.BarcodePrint_frm_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnView;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.TextBox txtBarcodePrice;
        public System.Windows.Forms.TextBox txtBarcodeID;
        public System.Windows.Forms.TextBox txtProductName;
        public System.Windows.Forms.TextBox txtCount;
        private System.Windows.Forms.Button btnInstallFonts;
        private System.Windows.Forms.GroupBox groupBox2;
        public System.Windows.Forms.TextBox txtCombanyName;
        private System.Windows.Forms.Label label5;
        public System.Windows.Forms.TextBox txtPhoneNamber;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.CheckBox chTaxesIncluded;
        public System.Windows.Forms.CheckBox chPrintCompanyName;
        public System.Windows.Forms.CheckBox chPrintPhoneNumber;
    }
}
