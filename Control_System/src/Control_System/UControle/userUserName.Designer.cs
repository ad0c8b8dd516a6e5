using Green;
namespace Control_System.UControle
{
    partial class userUserName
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
            this.greenPanel1 = new Green.GreenPanel();
            this.greenIconAwesome1 = new Green.GreenIconAwesome();
            this.lbUserName = new System.Windows.Forms.Label();
            this.greenPanel1.SuspendLayout();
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
            this.GreenButton71.CharSet = "f13e";
            this.GreenButton71.Cursor = System.Windows.Forms.Cursors.Hand;
            this.GreenButton71.Font = new System.Drawing.Font("Cairo", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GreenButton71.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(152)))), ((int)(((byte)(212)))));
            this.GreenButton71.IconAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.GreenButton71.IconColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(152)))), ((int)(((byte)(212)))));
            this.GreenButton71.IconColorIsActive = System.Drawing.Color.White;
            this.GreenButton71.IconIsShow = true;
            this.GreenButton71.IconSize = 15F;
            this.GreenButton71.IconStyle = Green.BaseIcon.FontAwesomeStyle.Solid;
            this.GreenButton71.Location = new System.Drawing.Point(8, 171);
            this.GreenButton71.Name = "GreenButton71";
            this.GreenButton71.PaddingIcon = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.GreenButton71.PaddingText = new System.Windows.Forms.Padding(0, 0, 30, 0);
            this.GreenButton71.Radius = 10;
            this.GreenButton71.Shape = BaseControls.GreenShape.RoundRect;
            this.GreenButton71.Side = 8;
            this.GreenButton71.Size = new System.Drawing.Size(232, 37);
            this.GreenButton71.TabIndex = 45;
            this.GreenButton71.Tag = "ChangePassword_frm";
            this.GreenButton71.Text = "تغيير كلمة المرور";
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
            this.GreenButton1.CharSet = "f08b";
            this.GreenButton1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.GreenButton1.Font = new System.Drawing.Font("Cairo", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GreenButton1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(152)))), ((int)(((byte)(212)))));
            this.GreenButton1.IconAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.GreenButton1.IconColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(152)))), ((int)(((byte)(212)))));
            this.GreenButton1.IconColorIsActive = System.Drawing.Color.White;
            this.GreenButton1.IconIsShow = true;
            this.GreenButton1.IconSize = 15F;
            this.GreenButton1.IconStyle = Green.BaseIcon.FontAwesomeStyle.Solid;
            this.GreenButton1.Location = new System.Drawing.Point(8, 214);
            this.GreenButton1.Name = "GreenButton1";
            this.GreenButton1.PaddingIcon = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.GreenButton1.PaddingText = new System.Windows.Forms.Padding(0, 0, 30, 0);
            this.GreenButton1.Radius = 10;
            this.GreenButton1.Shape = BaseControls.GreenShape.RoundRect;
            this.GreenButton1.Side = 8;
            this.GreenButton1.Size = new System.Drawing.Size(232, 37);
            this.GreenButton1.TabIndex = 45;
            this.GreenButton1.Tag = "BillSetting_frm";
            this.GreenButton1.Text = "تسجيل الخروج";
            this.GreenButton1.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.GreenButton1.TextColorIsActive = System.Drawing.Color.White;
            this.GreenButton1.Click += new System.EventHandler(this.GreenButton1_Click);
            // 
            // greenPanel1
            // 
            this.greenPanel1.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(152)))), ((int)(((byte)(212)))));
            this.greenPanel1.BorderColor = System.Drawing.Color.Transparent;
            this.greenPanel1.BorderWidth = 0;
            this.greenPanel1.Controls.Add(this.greenIconAwesome1);
            this.greenPanel1.Controls.Add(this.lbUserName);
            this.greenPanel1.Font = new System.Drawing.Font("Cairo", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.greenPanel1.Location = new System.Drawing.Point(0, 0);
            this.greenPanel1.Name = "greenPanel1";
            this.greenPanel1.PaddingText = new System.Windows.Forms.Padding(0, 8, 0, 0);
            this.greenPanel1.Radius = 10;
            this.greenPanel1.Shape = BaseContaner.GreenShape.RoundRect;
            this.greenPanel1.Side = 8;
            this.greenPanel1.Size = new System.Drawing.Size(251, 153);
            this.greenPanel1.TabIndex = 46;
            this.greenPanel1.TabStop = false;
            this.greenPanel1.TextAlignment = System.Drawing.ContentAlignment.TopCenter;
            // 
            // greenIconAwesome1
            // 
            this.greenIconAwesome1.BackgroundColor = System.Drawing.Color.Empty;
            this.greenIconAwesome1.BorderColor = System.Drawing.Color.Transparent;
            this.greenIconAwesome1.BorderWidth = 0;
            this.greenIconAwesome1.CharSet = "f2bd";
            this.greenIconAwesome1.IconAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.greenIconAwesome1.IconColor = System.Drawing.Color.White;
            this.greenIconAwesome1.IconSize = 50F;
            this.greenIconAwesome1.IconStyle = Green.BaseIcon.FontAwesomeStyle.Solid;
            this.greenIconAwesome1.Location = new System.Drawing.Point(86, 20);
            this.greenIconAwesome1.Name = "greenIconAwesome1";
            this.greenIconAwesome1.PaddingIcon = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.greenIconAwesome1.PaddingText = new System.Windows.Forms.Padding(0);
            this.greenIconAwesome1.Radius = 10;
            this.greenIconAwesome1.Shape = BaseControls.GreenShape.Rect;
            this.greenIconAwesome1.Side = 8;
            this.greenIconAwesome1.Size = new System.Drawing.Size(75, 77);
            this.greenIconAwesome1.TabIndex = 1;
            this.greenIconAwesome1.Text = "greenIconAwesome1";
            this.greenIconAwesome1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbUserName
            // 
            this.lbUserName.Font = new System.Drawing.Font("Cairo", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbUserName.ForeColor = System.Drawing.Color.White;
            this.lbUserName.Location = new System.Drawing.Point(37, 100);
            this.lbUserName.Name = "lbUserName";
            this.lbUserName.Size = new System.Drawing.Size(177, 24);
            this.lbUserName.TabIndex = 0;
            this.lbUserName.Text = " ";
            this.lbUserName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // userUserName
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.greenPanel1);
            this.Controls.Add(this.GreenButton1);
            this.Controls.Add(this.GreenButton71);
            this.Name = "userUserName";
            this.Size = new System.Drawing.Size(251, 279);
            this.Load += new System.EventHandler(this.userUserName_Load);
            this.greenPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Green.GreenButton GreenButton71;
        private Green.GreenButton GreenButton1;
        private Green.GreenPanel greenPanel1;
        private Green.GreenIconAwesome greenIconAwesome1;
        private System.Windows.Forms.Label lbUserName;
    }
}
