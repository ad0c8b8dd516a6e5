using Green;
namespace Control_System.UControle
{
    partial class userSettingDefaultBill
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.GreenButton71 = new Green.GreenButton();
            this.GreenButton1 = new Green.GreenButton();
            this.GreenButton2 = new Green.GreenButton();
            this.SuspendLayout();
            // 
            // GreenButton71
            // 
            this.GreenButton71.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.GreenButton71.BackgorundColorIsActive = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(152)))), ((int)(((byte)(212)))));
            this.GreenButton71.BackgroundColor = System.Drawing.Color.Empty;
            this.GreenButton71.BorderColor = System.Drawing.Color.LightGray;
            this.GreenButton71.BorderColorIsActive = System.Drawing.Color.Transparent;
            this.GreenButton71.BorderWidth = 0;
            this.GreenButton71.CharSet = "f085";
            this.GreenButton71.Cursor = System.Windows.Forms.Cursors.Hand;
            this.GreenButton71.Font = new System.Drawing.Font("Cairo", 9.749999F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GreenButton71.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(152)))), ((int)(((byte)(212)))));
            this.GreenButton71.IconAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.GreenButton71.IconColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(152)))), ((int)(((byte)(212)))));
            this.GreenButton71.IconColorIsActive = System.Drawing.Color.White;
            this.GreenButton71.IconIsShow = true;
            this.GreenButton71.IconSize = 12F;
            this.GreenButton71.IconStyle = Green.BaseIcon.FontAwesomeStyle.Solid;
            this.GreenButton71.Location = new System.Drawing.Point(11, 19);
            this.GreenButton71.Name = "GreenButton71";
            this.GreenButton71.PaddingIcon = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.GreenButton71.PaddingText = new System.Windows.Forms.Padding(0, 0, 30, 0);
            this.GreenButton71.Radius = 10;
            this.GreenButton71.Shape = BaseControls.GreenShape.RoundRect;
            this.GreenButton71.Side = 8;
            this.GreenButton71.Size = new System.Drawing.Size(232, 37);
            this.GreenButton71.TabIndex = 45;
            this.GreenButton71.Tag = "SettingInvoice_frm";
            this.GreenButton71.Text = "اعدادات  الفواتير الافتراضية";
            this.GreenButton71.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.GreenButton71.TextColorIsActive = System.Drawing.Color.White;
            this.GreenButton71.Click += new System.EventHandler(this.Opne_Click);
            // 
            // GreenButton1
            // 
            this.GreenButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.GreenButton1.BackgorundColorIsActive = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(152)))), ((int)(((byte)(212)))));
            this.GreenButton1.BackgroundColor = System.Drawing.Color.Empty;
            this.GreenButton1.BorderColor = System.Drawing.Color.LightGray;
            this.GreenButton1.BorderColorIsActive = System.Drawing.Color.Transparent;
            this.GreenButton1.BorderWidth = 0;
            this.GreenButton1.CharSet = "f3f0";
            this.GreenButton1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.GreenButton1.Font = new System.Drawing.Font("Cairo", 9.749999F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GreenButton1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(152)))), ((int)(((byte)(212)))));
            this.GreenButton1.IconAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.GreenButton1.IconColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(152)))), ((int)(((byte)(212)))));
            this.GreenButton1.IconColorIsActive = System.Drawing.Color.White;
            this.GreenButton1.IconIsShow = true;
            this.GreenButton1.IconSize = 12F;
            this.GreenButton1.IconStyle = Green.BaseIcon.FontAwesomeStyle.Solid;
            this.GreenButton1.Location = new System.Drawing.Point(11, 62);
            this.GreenButton1.Name = "GreenButton1";
            this.GreenButton1.PaddingIcon = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.GreenButton1.PaddingText = new System.Windows.Forms.Padding(0, 0, 30, 0);
            this.GreenButton1.Radius = 10;
            this.GreenButton1.Shape = BaseControls.GreenShape.RoundRect;
            this.GreenButton1.Side = 8;
            this.GreenButton1.Size = new System.Drawing.Size(232, 37);
            this.GreenButton1.TabIndex = 45;
            this.GreenButton1.Tag = "BillSetting_frm";
            this.GreenButton1.Text = "اعداد حسابات الفواتير";
            this.GreenButton1.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.GreenButton1.TextColorIsActive = System.Drawing.Color.White;
            this.GreenButton1.Click += new System.EventHandler(this.Opne_Click);
            // 
            // GreenButton2
            // 
            this.GreenButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.GreenButton2.BackgorundColorIsActive = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(152)))), ((int)(((byte)(212)))));
            this.GreenButton2.BackgroundColor = System.Drawing.Color.Empty;
            this.GreenButton2.BorderColor = System.Drawing.Color.LightGray;
            this.GreenButton2.BorderColorIsActive = System.Drawing.Color.Transparent;
            this.GreenButton2.BorderWidth = 0;
            this.GreenButton2.CharSet = "f070";
            this.GreenButton2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.GreenButton2.Font = new System.Drawing.Font("Cairo", 9.749999F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GreenButton2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(152)))), ((int)(((byte)(212)))));
            this.GreenButton2.IconAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.GreenButton2.IconColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(152)))), ((int)(((byte)(212)))));
            this.GreenButton2.IconColorIsActive = System.Drawing.Color.White;
            this.GreenButton2.IconIsShow = true;
            this.GreenButton2.IconSize = 12F;
            this.GreenButton2.IconStyle = Green.BaseIcon.FontAwesomeStyle.Solid;
            this.GreenButton2.Location = new System.Drawing.Point(8, 105);
            this.GreenButton2.Name = "GreenButton2";
            this.GreenButton2.PaddingIcon = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.GreenButton2.PaddingText = new System.Windows.Forms.Padding(0, 0, 30, 0);
            this.GreenButton2.Radius = 10;
            this.GreenButton2.Shape = BaseControls.GreenShape.RoundRect;
            this.GreenButton2.Side = 8;
            this.GreenButton2.Size = new System.Drawing.Size(232, 37);
            this.GreenButton2.TabIndex = 45;
            this.GreenButton2.Tag = "BillShowAndHideRow_frm";
            this.GreenButton2.Text = "خيارات ظهور واخفاء الحقول";
            this.GreenButton2.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.GreenButton2.TextColorIsActive = System.Drawing.Color.White;
            this.GreenButton2.Click += new System.EventHandler(this.Opne_Click);
            // 
            // userSettingDefaultBill
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.GreenButton2);
            this.Controls.Add(this.GreenButton1);
            this.Controls.Add(this.GreenButton71);
            this.Name = "userSettingDefaultBill";
            this.Size = new System.Drawing.Size(251, 161);
            this.ResumeLayout(false);

        }

        #endregion

        private Green.GreenButton GreenButton71;
        private Green.GreenButton GreenButton1;
        private Green.GreenButton GreenButton2;
    }
}
