namespace Control_System.PL.Account
{
    partial class BillShowAndHideRow_frm
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.CheckedListBox chBay;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckedListBox chRBay;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.CheckedListBox chSales;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.CheckedListBox chRSales;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.Button button1;

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BillShowAndHideRow_frm));
            this.chBay = new System.Windows.Forms.CheckedListBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.chRBay = new System.Windows.Forms.CheckedListBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.chSales = new System.Windows.Forms.CheckedListBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.chRSales = new System.Windows.Forms.CheckedListBox();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.button1 = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // chBay
            // 
            this.chBay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chBay.Font = new System.Drawing.Font("Cairo", 8.25F);
            this.chBay.FormattingEnabled = true;
            this.chBay.Items.AddRange(new object[] {
            "خصم",
            "الاجمالي بعد الخصم",
            "ضريبة القيمة المضافة",
            "الاجمالي بعد الضريبة",
            "مركز التكلفة ",
            "البيان",
            "المخزن",
            "تاريخ الصلاحية"});
            this.chBay.Location = new System.Drawing.Point(3, 24);
            this.chBay.Name = "chBay";
            this.chBay.Size = new System.Drawing.Size(159, 234);
            this.chBay.TabIndex = 4;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.groupBox1.Controls.Add(this.chBay);
            this.groupBox1.Font = new System.Drawing.Font("Cairo", 8.25F);
            this.groupBox1.Location = new System.Drawing.Point(19, 68);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(165, 261);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "مشتريات";
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.groupBox2.Controls.Add(this.chRBay);
            this.groupBox2.Font = new System.Drawing.Font("Cairo", 8.25F);
            this.groupBox2.Location = new System.Drawing.Point(190, 68);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(165, 261);
            this.groupBox2.TabIndex = 6;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "مرتجع المشتريات";
            // 
            // chRBay
            // 
            this.chRBay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chRBay.Font = new System.Drawing.Font("Cairo", 8.25F);
            this.chRBay.FormattingEnabled = true;
            this.chRBay.Items.AddRange(new object[] {
            "خصم",
            "الاجمالي بعد الخصم",
            "ضريبة القيمة المضافة",
            "الاجمالي بعد الضريبة",
            "مركز التكلفة ",
            "البيان",
            "المخزن",
            "تاريخ الصلاحية"});
            this.chRBay.Location = new System.Drawing.Point(3, 24);
            this.chRBay.Name = "chRBay";
            this.chRBay.Size = new System.Drawing.Size(159, 234);
            this.chRBay.TabIndex = 4;
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.groupBox3.Controls.Add(this.chSales);
            this.groupBox3.Font = new System.Drawing.Font("Cairo", 8.25F);
            this.groupBox3.Location = new System.Drawing.Point(364, 67);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(165, 261);
            this.groupBox3.TabIndex = 7;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "المبيعات";
            // 
            // chSales
            // 
            this.chSales.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chSales.Font = new System.Drawing.Font("Cairo", 8.25F);
            this.chSales.FormattingEnabled = true;
            this.chSales.Items.AddRange(new object[] {
            "خصم",
            "الاجمالي بعد الخصم",
            "ضريبة القيمة المضافة",
            "الاجمالي بعد الضريبة",
            "مركز التكلفة ",
            "البيان",
            "المخزن",
            "تاريخ الصلاحية"});
            this.chSales.Location = new System.Drawing.Point(3, 24);
            this.chSales.Name = "chSales";
            this.chSales.Size = new System.Drawing.Size(159, 234);
            this.chSales.TabIndex = 4;
            // 
            // groupBox4
            // 
            this.groupBox4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.groupBox4.Controls.Add(this.chRSales);
            this.groupBox4.Font = new System.Drawing.Font("Cairo", 8.25F);
            this.groupBox4.Location = new System.Drawing.Point(535, 68);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(165, 261);
            this.groupBox4.TabIndex = 8;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "مرتجع المبيعات";
            // 
            // chRSales
            // 
            this.chRSales.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chRSales.Font = new System.Drawing.Font("Cairo", 8.25F);
            this.chRSales.FormattingEnabled = true;
            this.chRSales.Items.AddRange(new object[] {
            "خصم",
            "الاجمالي بعد الخصم",
            "ضريبة القيمة المضافة",
            "الاجمالي بعد الضريبة",
            "مركز التكلفة ",
            "البيان",
            "المخزن",
            "تاريخ الصلاحية"});
            this.chRSales.Location = new System.Drawing.Point(3, 24);
            this.chRSales.Name = "chRSales";
            this.chRSales.Size = new System.Drawing.Size(159, 234);
            this.chRSales.TabIndex = 4;
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.menuStrip1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.menuStrip1.ImageScalingSize = new System.Drawing.Size(25, 25);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(723, 33);
            this.menuStrip1.TabIndex = 64;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.toolStripMenuItem1.Image = global::Control_System.Properties.Resources._4;
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(67, 29);
            this.toolStripMenuItem1.Text = "حفظ";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // button1
            // 
            this.button1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.button1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(152)))), ((int)(((byte)(212)))));
            this.button1.Font = new System.Drawing.Font("Cairo", 8.25F, System.Drawing.FontStyle.Bold);
            this.button1.ForeColor = System.Drawing.Color.White;
            this.button1.Location = new System.Drawing.Point(566, 348);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(133, 34);
            this.button1.TabIndex = 65;
            this.button1.Text = "حفظ وخروج";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // BillShowAndHideRow_frm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(723, 413);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.Name = "BillShowAndHideRow_frm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "خصائص الفواتير";
            this.Load += new System.EventHandler(this.BillShowAndHideRow_frm_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
