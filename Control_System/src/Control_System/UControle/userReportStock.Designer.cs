using Green;
namespace Control_System.UControle
{
    partial class userReportStock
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

        private void InitializeComponent()
        {
            this.rpt_5 = new Green.GreenButton();
            this.rpt_6 = new Green.GreenButton();
            this.rpt_7 = new Green.GreenButton();
            this.rpt_8 = new Green.GreenButton();
            this.stor_8 = new Green.GreenButton();
            this.rpt_22 = new Green.GreenButton();
            this.btnSoldItemsMovement = new Green.GreenButton();
            this.SuspendLayout();
            // 
            // rpt_5
            // 
            this.rpt_5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rpt_5.BackgorundColorIsActive = System.Drawing.Color.FromArgb(39, 152, 212);
            this.rpt_5.BackgroundColor = System.Drawing.Color.Empty;
            this.rpt_5.BorderColor = System.Drawing.Color.LightGray;
            this.rpt_5.BorderColorIsActive = System.Drawing.Color.Transparent;
            this.rpt_5.BorderWidth = 0;
            this.rpt_5.CharSet = "f462";
            this.rpt_5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rpt_5.Font = new System.Drawing.Font("Cairo", 9.749999F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rpt_5.ForeColor = System.Drawing.Color.FromArgb(39, 152, 212);
            this.rpt_5.IconAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.rpt_5.IconColor = System.Drawing.Color.FromArgb(39, 152, 212);
            this.rpt_5.IconColorIsActive = System.Drawing.Color.White;
            this.rpt_5.IconIsShow = true;
            this.rpt_5.IconSize = 12F;
            this.rpt_5.IconStyle = Green.BaseIcon.FontAwesomeStyle.Solid;
            this.rpt_5.Location = new System.Drawing.Point(19, 16);
            this.rpt_5.Name = "rpt_5";
            this.rpt_5.PaddingIcon = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.rpt_5.PaddingText = new System.Windows.Forms.Padding(0, 0, 30, 0);
            this.rpt_5.Radius = 10;
            this.rpt_5.Shape = BaseControls.GreenShape.RoundedRectangle;
            this.rpt_5.Side = 8;
            this.rpt_5.Size = new System.Drawing.Size(145, 37);
            this.rpt_5.TabIndex = 31;
            this.rpt_5.Tag = "RbtProdecuts_Firest_Store";
            this.rpt_5.Text = "اصناف اول المدة";
            this.rpt_5.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.rpt_5.TextColorIsActive = System.Drawing.Color.White;
            this.rpt_5.Click += new System.EventHandler(this.OpenForm);
            // 
            // rpt_6
            // 
            this.rpt_6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rpt_6.BackgorundColorIsActive = System.Drawing.Color.FromArgb(39, 152, 212);
            this.rpt_6.BackgroundColor = System.Drawing.Color.Empty;
            this.rpt_6.BorderColor = System.Drawing.Color.LightGray;
            this.rpt_6.BorderColorIsActive = System.Drawing.Color.Transparent;
            this.rpt_6.BorderWidth = 0;
            this.rpt_6.CharSet = "f62c";
            this.rpt_6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rpt_6.Font = new System.Drawing.Font("Cairo", 9.749999F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rpt_6.ForeColor = System.Drawing.Color.FromArgb(39, 152, 212);
            this.rpt_6.IconAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.rpt_6.IconColor = System.Drawing.Color.FromArgb(39, 152, 212);
            this.rpt_6.IconColorIsActive = System.Drawing.Color.White;
            this.rpt_6.IconIsShow = true;
            this.rpt_6.IconSize = 12F;
            this.rpt_6.IconStyle = Green.BaseIcon.FontAwesomeStyle.Solid;
            this.rpt_6.Location = new System.Drawing.Point(19, 59);
            this.rpt_6.Name = "rpt_6";
            this.rpt_6.PaddingIcon = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.rpt_6.PaddingText = new System.Windows.Forms.Padding(0, 0, 30, 0);
            this.rpt_6.Radius = 10;
            this.rpt_6.Shape = BaseControls.GreenShape.RoundedRectangle;
            this.rpt_6.Side = 8;
            this.rpt_6.Size = new System.Drawing.Size(145, 37);
            this.rpt_6.TabIndex = 32;
            this.rpt_6.Tag = "Prodecuts_Minim_Store_frm";
            this.rpt_6.Text = "نواقص الاصناف";
            this.rpt_6.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.rpt_6.TextColorIsActive = System.Drawing.Color.White;
            this.rpt_6.Click += new System.EventHandler(this.OpenForm);
            // 
            // rpt_7
            // 
            this.rpt_7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rpt_7.BackgorundColorIsActive = System.Drawing.Color.FromArgb(39, 152, 212);
            this.rpt_7.BackgroundColor = System.Drawing.Color.Empty;
            this.rpt_7.BorderColor = System.Drawing.Color.LightGray;
            this.rpt_7.BorderColorIsActive = System.Drawing.Color.Transparent;
            this.rpt_7.BorderWidth = 0;
            this.rpt_7.CharSet = "f2e9";
            this.rpt_7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rpt_7.Font = new System.Drawing.Font("Cairo", 9.749999F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rpt_7.ForeColor = System.Drawing.Color.FromArgb(39, 152, 212);
            this.rpt_7.IconAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.rpt_7.IconColor = System.Drawing.Color.FromArgb(39, 152, 212);
            this.rpt_7.IconColorIsActive = System.Drawing.Color.White;
            this.rpt_7.IconIsShow = true;
            this.rpt_7.IconSize = 12F;
            this.rpt_7.IconStyle = Green.BaseIcon.FontAwesomeStyle.Solid;
            this.rpt_7.Location = new System.Drawing.Point(19, 102);
            this.rpt_7.Name = "rpt_7";
            this.rpt_7.PaddingIcon = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.rpt_7.PaddingText = new System.Windows.Forms.Padding(0, 0, 30, 0);
            this.rpt_7.Radius = 10;
            this.rpt_7.Shape = BaseControls.GreenShape.RoundedRectangle;
            this.rpt_7.Side = 8;
            this.rpt_7.Size = new System.Drawing.Size(145, 37);
            this.rpt_7.TabIndex = 33;
            this.rpt_7.Tag = "RbtProdecuts_Prise_frm";
            this.rpt_7.Text = "اسعار الشراء";
            this.rpt_7.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.rpt_7.TextColorIsActive = System.Drawing.Color.White;
            this.rpt_7.Click += new System.EventHandler(this.OpenForm);
            // 
            // rpt_8
            // 
            this.rpt_8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rpt_8.BackgorundColorIsActive = System.Drawing.Color.FromArgb(39, 152, 212);
            this.rpt_8.BackgroundColor = System.Drawing.Color.Empty;
            this.rpt_8.BorderColor = System.Drawing.Color.LightGray;
            this.rpt_8.BorderColorIsActive = System.Drawing.Color.Transparent;
            this.rpt_8.BorderWidth = 0;
            this.rpt_8.CharSet = "f201";
            this.rpt_8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rpt_8.Font = new System.Drawing.Font("Cairo", 9.749999F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rpt_8.ForeColor = System.Drawing.Color.FromArgb(39, 152, 212);
            this.rpt_8.IconAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.rpt_8.IconColor = System.Drawing.Color.FromArgb(39, 152, 212);
            this.rpt_8.IconColorIsActive = System.Drawing.Color.White;
            this.rpt_8.IconIsShow = true;
            this.rpt_8.IconSize = 12F;
            this.rpt_8.IconStyle = Green.BaseIcon.FontAwesomeStyle.Solid;
            this.rpt_8.Location = new System.Drawing.Point(15, 288);
            this.rpt_8.Name = "rpt_8";
            this.rpt_8.PaddingIcon = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.rpt_8.PaddingText = new System.Windows.Forms.Padding(0, 0, 30, 0);
            this.rpt_8.Radius = 10;
            this.rpt_8.Shape = BaseControls.GreenShape.RoundedRectangle;
            this.rpt_8.Side = 8;
            this.rpt_8.Size = new System.Drawing.Size(145, 37);
            this.rpt_8.TabIndex = 34;
            this.rpt_8.Tag = "RbtProdecuts_Action_frm";
            this.rpt_8.Text = "حركة صنف";
            this.rpt_8.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.rpt_8.TextColorIsActive = System.Drawing.Color.White;
            this.rpt_8.Click += new System.EventHandler(this.OpenForm);
            // 
            // stor_8
            // 
            this.stor_8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.stor_8.BackgorundColorIsActive = System.Drawing.Color.FromArgb(39, 152, 212);
            this.stor_8.BackgroundColor = System.Drawing.Color.Empty;
            this.stor_8.BorderColor = System.Drawing.Color.LightGray;
            this.stor_8.BorderColorIsActive = System.Drawing.Color.Transparent;
            this.stor_8.BorderWidth = 0;
            this.stor_8.CharSet = "f4d0";
            this.stor_8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.stor_8.Font = new System.Drawing.Font("Cairo", 9.749999F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.stor_8.ForeColor = System.Drawing.Color.FromArgb(39, 152, 212);
            this.stor_8.IconAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.stor_8.IconColor = System.Drawing.Color.FromArgb(39, 152, 212);
            this.stor_8.IconColorIsActive = System.Drawing.Color.White;
            this.stor_8.IconIsShow = true;
            this.stor_8.IconSize = 12F;
            this.stor_8.IconStyle = Green.BaseIcon.FontAwesomeStyle.Solid;
            this.stor_8.Location = new System.Drawing.Point(19, 188);
            this.stor_8.Name = "stor_8";
            this.stor_8.PaddingIcon = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.stor_8.PaddingText = new System.Windows.Forms.Padding(0, 0, 30, 0);
            this.stor_8.Radius = 10;
            this.stor_8.Shape = BaseControls.GreenShape.RoundedRectangle;
            this.stor_8.Side = 8;
            this.stor_8.Size = new System.Drawing.Size(147, 37);
            this.stor_8.TabIndex = 41;
            this.stor_8.Tag = "BalanseItemes_frm";
            this.stor_8.Text = "جرد المخزن";
            this.stor_8.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.stor_8.TextColorIsActive = System.Drawing.Color.White;
            this.stor_8.Click += new System.EventHandler(this.OpenForm);
            // 
            // rpt_22
            // 
            this.rpt_22.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rpt_22.BackgorundColorIsActive = System.Drawing.Color.FromArgb(39, 152, 212);
            this.rpt_22.BackgroundColor = System.Drawing.Color.Empty;
            this.rpt_22.BorderColor = System.Drawing.Color.LightGray;
            this.rpt_22.BorderColorIsActive = System.Drawing.Color.Transparent;
            this.rpt_22.BorderWidth = 0;
            this.rpt_22.CharSet = "f349";
            this.rpt_22.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rpt_22.Font = new System.Drawing.Font("Cairo", 9.749999F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rpt_22.ForeColor = System.Drawing.Color.FromArgb(39, 152, 212);
            this.rpt_22.IconAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.rpt_22.IconColor = System.Drawing.Color.FromArgb(39, 152, 212);
            this.rpt_22.IconColorIsActive = System.Drawing.Color.White;
            this.rpt_22.IconIsShow = true;
            this.rpt_22.IconSize = 12F;
            this.rpt_22.IconStyle = Green.BaseIcon.FontAwesomeStyle.Solid;
            this.rpt_22.Location = new System.Drawing.Point(19, 145);
            this.rpt_22.Name = "rpt_22";
            this.rpt_22.PaddingIcon = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.rpt_22.PaddingText = new System.Windows.Forms.Padding(0, 0, 30, 0);
            this.rpt_22.Radius = 10;
            this.rpt_22.Shape = BaseControls.GreenShape.RoundedRectangle;
            this.rpt_22.Side = 8;
            this.rpt_22.Size = new System.Drawing.Size(147, 37);
            this.rpt_22.TabIndex = 40;
            this.rpt_22.Tag = "RbtProdecuts_NoSales_frm";
            this.rpt_22.Text = "الاصناف الراكدة";
            this.rpt_22.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.rpt_22.TextColorIsActive = System.Drawing.Color.White;
            this.rpt_22.Click += new System.EventHandler(this.OpenForm);
            // 
            // btnSoldItemsMovement
            // 
            this.btnSoldItemsMovement.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSoldItemsMovement.BackgorundColorIsActive = System.Drawing.Color.FromArgb(39, 152, 212);
            this.btnSoldItemsMovement.BackgroundColor = System.Drawing.Color.Empty;
            this.btnSoldItemsMovement.BorderColor = System.Drawing.Color.LightGray;
            this.btnSoldItemsMovement.BorderColorIsActive = System.Drawing.Color.Transparent;
            this.btnSoldItemsMovement.BorderWidth = 0;
            this.btnSoldItemsMovement.CharSet = "f570";
            this.btnSoldItemsMovement.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSoldItemsMovement.Font = new System.Drawing.Font("Cairo", 9.749999F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSoldItemsMovement.ForeColor = System.Drawing.Color.FromArgb(39, 152, 212);
            this.btnSoldItemsMovement.IconAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSoldItemsMovement.IconColor = System.Drawing.Color.FromArgb(39, 152, 212);
            this.btnSoldItemsMovement.IconColorIsActive = System.Drawing.Color.White;
            this.btnSoldItemsMovement.IconIsShow = true;
            this.btnSoldItemsMovement.IconSize = 12F;
            this.btnSoldItemsMovement.IconStyle = Green.BaseIcon.FontAwesomeStyle.Solid;
            this.btnSoldItemsMovement.Location = new System.Drawing.Point(15, 231);
            this.btnSoldItemsMovement.Name = "btnSoldItemsMovement";
            this.btnSoldItemsMovement.PaddingIcon = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.btnSoldItemsMovement.PaddingText = new System.Windows.Forms.Padding(0, 0, 30, 0);
            this.btnSoldItemsMovement.Radius = 10;
            this.btnSoldItemsMovement.Shape = BaseControls.GreenShape.RoundedRectangle;
            this.btnSoldItemsMovement.Side = 8;
            this.btnSoldItemsMovement.Size = new System.Drawing.Size(147, 51);
            this.btnSoldItemsMovement.TabIndex = 41;
            this.btnSoldItemsMovement.Tag = "ItemesTrans";
            this.btnSoldItemsMovement.Text = "صافي حركات الكميات المباعه";
            this.btnSoldItemsMovement.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSoldItemsMovement.TextColorIsActive = System.Drawing.Color.White;
            this.btnSoldItemsMovement.Click += new System.EventHandler(this.OpenForm);
            // 
            // userReportStock
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.btnSoldItemsMovement);
            this.Controls.Add(this.stor_8);
            this.Controls.Add(this.rpt_22);
            this.Controls.Add(this.rpt_7);
            this.Controls.Add(this.rpt_8);
            this.Controls.Add(this.rpt_5);
            this.Controls.Add(this.rpt_6);
            this.Name = "userReportStock";
            this.Size = new System.Drawing.Size(178, 328);
            this.Load += new System.EventHandler(this.userReportStock_Load);
            this.ResumeLayout(false);

        }

        private Green.GreenButton rpt_5;
        private Green.GreenButton rpt_6;
        private Green.GreenButton rpt_7;
        private Green.GreenButton rpt_8;
        private Green.GreenButton stor_8;
        private Green.GreenButton rpt_22;
        private Green.GreenButton btnSoldItemsMovement;
    }
}
