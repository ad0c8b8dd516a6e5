using Green;
namespace Control_System.File
{
    partial class frmCompanyList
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
            this.greenListBox1 = new Green.GreenListBox();
            this.btnClose = new Green.GreenButton();
            this.btnNewCompany = new Green.GreenButton();
            this.GreenButton1 = new Green.GreenButton();
            this.btnSettingConnection = new Green.GreenButton();
            this.greenPanel1 = new Green.GreenPanel();
            this.btnPathCompany = new Green.GreenButton();
            this.greenLabel1 = new Green.GreenLabel();
            this.greenPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // greenListBox1
            // 
            this.greenListBox1.ActiveRec1 = new System.Drawing.Rectangle(0, 0, 100, 35);
            this.greenListBox1.ActiveRec2 = new System.Drawing.Rectangle(0, 0, 100, 35);
            this.greenListBox1.ActiveRec3 = new System.Drawing.Rectangle(0, 0, 100, 35);
            this.greenListBox1.ActiveRec4 = new System.Drawing.Rectangle(0, 0, 100, 35);
            this.greenListBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.greenListBox1.BackgorundColorIsActive = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(152)))), ((int)(((byte)(212)))));
            this.greenListBox1.BackgroundColor = System.Drawing.Color.White;
            this.greenListBox1.BackgroundColorItem = System.Drawing.Color.Empty;
            this.greenListBox1.BorderColor = System.Drawing.SystemColors.AppWorkspace;
            this.greenListBox1.BorderColorIsActive = System.Drawing.SystemColors.AppWorkspace;
            this.greenListBox1.BorderColorItem = System.Drawing.Color.Transparent;
            this.greenListBox1.BorderWidth = 2;
            this.greenListBox1.BorderWidthItem = 2;
            this.greenListBox1.DataSource = null;
            this.greenListBox1.DisplayMember = null;
            this.greenListBox1.ItemHeight = 35;
            this.greenListBox1.ItemRadius = 5;
            this.greenListBox1.Itemss = new string[0];
            this.greenListBox1.ItemWidth = 350;
            this.greenListBox1.Location = new System.Drawing.Point(38, 100);
            this.greenListBox1.MarginBottomItem = 5;
            this.greenListBox1.Name = "greenListBox1";
            this.greenListBox1.Radius = 10;
            this.greenListBox1.SelectedIndex = 0;
            this.greenListBox1.SelectedValue = null;
            this.greenListBox1.Shape = BaseContaner.GreenShape.Rectangle;
            this.greenListBox1.ShowTestData = true;
            this.greenListBox1.Side = 8;
            this.greenListBox1.Size = new System.Drawing.Size(377, 270);
            this.greenListBox1.TabIndex = 0;
            this.greenListBox1.Text = "greenListBox1";
            this.greenListBox1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.greenListBox1.TextColorIsActive = System.Drawing.Color.White;
            this.greenListBox1.ValueMember = null;
            // 
            // btnClose
            // 
            this.btnClose.BackgorundColorIsActive = System.Drawing.Color.Transparent;
            this.btnClose.BackgroundColor = System.Drawing.Color.Transparent;
            this.btnClose.BorderColor = System.Drawing.Color.Transparent;
            this.btnClose.BorderColorIsActive = System.Drawing.Color.Transparent;
            this.btnClose.BorderWidth = 0;
            this.btnClose.CharSet = "f00d";
            this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClose.Font = new System.Drawing.Font("Cairo", 9.749999F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.IconAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnClose.IconColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(152)))), ((int)(((byte)(212)))));
            this.btnClose.IconColorIsActive = System.Drawing.Color.Red;
            this.btnClose.IconIsShow = true;
            this.btnClose.IconSize = 12F;
            this.btnClose.IconStyle = Green.BaseIcon.FontAwesomeStyle.Solid;
            this.btnClose.Location = new System.Drawing.Point(1, 3);
            this.btnClose.Name = "btnClose";
            this.btnClose.PaddingIcon = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.btnClose.PaddingText = new System.Windows.Forms.Padding(0);
            this.btnClose.Radius = 4;
            this.btnClose.Shape = BaseControls.GreenShape.Rectangle;
            this.btnClose.Side = 8;
            this.btnClose.Size = new System.Drawing.Size(52, 41);
            this.btnClose.TabIndex = 29;
            this.btnClose.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnClose.TextColorIsActive = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(152)))), ((int)(((byte)(212)))));
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnNewCompany
            // 
            this.btnNewCompany.BackgorundColorIsActive = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(198)))), ((int)(((byte)(62)))));
            this.btnNewCompany.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(152)))), ((int)(((byte)(212)))));
            this.btnNewCompany.BorderColor = System.Drawing.Color.Transparent;
            this.btnNewCompany.BorderColorIsActive = System.Drawing.Color.Transparent;
            this.btnNewCompany.BorderWidth = 0;
            this.btnNewCompany.CharSet = "f067";
            this.btnNewCompany.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNewCompany.Font = new System.Drawing.Font("Cairo", 9.749999F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNewCompany.ForeColor = System.Drawing.Color.White;
            this.btnNewCompany.IconAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNewCompany.IconColor = System.Drawing.Color.White;
            this.btnNewCompany.IconColorIsActive = System.Drawing.Color.White;
            this.btnNewCompany.IconIsShow = true;
            this.btnNewCompany.IconSize = 15F;
            this.btnNewCompany.IconStyle = Green.BaseIcon.FontAwesomeStyle.Solid;
            this.btnNewCompany.Location = new System.Drawing.Point(23, 51);
            this.btnNewCompany.Name = "btnNewCompany";
            this.btnNewCompany.PaddingIcon = new System.Windows.Forms.Padding(15, 3, 0, 0);
            this.btnNewCompany.PaddingText = new System.Windows.Forms.Padding(0);
            this.btnNewCompany.Radius = 4;
            this.btnNewCompany.Shape = BaseControls.GreenShape.Rectangle;
            this.btnNewCompany.Side = 8;
            this.btnNewCompany.Size = new System.Drawing.Size(237, 37);
            this.btnNewCompany.TabIndex = 30;
            this.btnNewCompany.Text = "انشاء شركة جديدة";
            this.btnNewCompany.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnNewCompany.TextColorIsActive = System.Drawing.Color.White;
            this.btnNewCompany.Click += new System.EventHandler(this.btnNewCompany_Click);
            // 
            // GreenButton1
            // 
            this.GreenButton1.BackgorundColorIsActive = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(198)))), ((int)(((byte)(62)))));
            this.GreenButton1.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(152)))), ((int)(((byte)(212)))));
            this.GreenButton1.BorderColor = System.Drawing.Color.Transparent;
            this.GreenButton1.BorderColorIsActive = System.Drawing.Color.Transparent;
            this.GreenButton1.BorderWidth = 0;
            this.GreenButton1.CharSet = "f122";
            this.GreenButton1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.GreenButton1.Font = new System.Drawing.Font("Cairo", 9.749999F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GreenButton1.ForeColor = System.Drawing.Color.White;
            this.GreenButton1.IconAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.GreenButton1.IconColor = System.Drawing.Color.White;
            this.GreenButton1.IconColorIsActive = System.Drawing.Color.White;
            this.GreenButton1.IconIsShow = true;
            this.GreenButton1.IconSize = 15F;
            this.GreenButton1.IconStyle = Green.BaseIcon.FontAwesomeStyle.Solid;
            this.GreenButton1.Location = new System.Drawing.Point(23, 94);
            this.GreenButton1.Name = "GreenButton1";
            this.GreenButton1.PaddingIcon = new System.Windows.Forms.Padding(15, 3, 0, 0);
            this.GreenButton1.PaddingText = new System.Windows.Forms.Padding(0);
            this.GreenButton1.Radius = 4;
            this.GreenButton1.Shape = BaseControls.GreenShape.Rectangle;
            this.GreenButton1.Side = 8;
            this.GreenButton1.Size = new System.Drawing.Size(237, 37);
            this.GreenButton1.TabIndex = 31;
            this.GreenButton1.Text = "فتح شركة موجودة";
            this.GreenButton1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.GreenButton1.TextColorIsActive = System.Drawing.Color.White;
            this.GreenButton1.Click += new System.EventHandler(this.GreenButton1_Click);
            // 
            // btnSettingConnection
            // 
            this.btnSettingConnection.BackgorundColorIsActive = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(198)))), ((int)(((byte)(62)))));
            this.btnSettingConnection.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(152)))), ((int)(((byte)(212)))));
            this.btnSettingConnection.BorderColor = System.Drawing.Color.Transparent;
            this.btnSettingConnection.BorderColorIsActive = System.Drawing.Color.Transparent;
            this.btnSettingConnection.BorderWidth = 0;
            this.btnSettingConnection.CharSet = "f2f6";
            this.btnSettingConnection.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSettingConnection.Font = new System.Drawing.Font("Cairo", 9.749999F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSettingConnection.ForeColor = System.Drawing.Color.White;
            this.btnSettingConnection.IconAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSettingConnection.IconColor = System.Drawing.Color.White;
            this.btnSettingConnection.IconColorIsActive = System.Drawing.Color.White;
            this.btnSettingConnection.IconIsShow = true;
            this.btnSettingConnection.IconSize = 15F;
            this.btnSettingConnection.IconStyle = Green.BaseIcon.FontAwesomeStyle.Solid;
            this.btnSettingConnection.Location = new System.Drawing.Point(23, 137);
            this.btnSettingConnection.Name = "btnSettingConnection";
            this.btnSettingConnection.PaddingIcon = new System.Windows.Forms.Padding(15, 3, 0, 0);
            this.btnSettingConnection.PaddingText = new System.Windows.Forms.Padding(0);
            this.btnSettingConnection.Radius = 4;
            this.btnSettingConnection.Shape = BaseControls.GreenShape.Rectangle;
            this.btnSettingConnection.Side = 8;
            this.btnSettingConnection.Size = new System.Drawing.Size(237, 37);
            this.btnSettingConnection.TabIndex = 32;
            this.btnSettingConnection.Text = "اعدادات الاتصال";
            this.btnSettingConnection.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSettingConnection.TextColorIsActive = System.Drawing.Color.White;
            this.btnSettingConnection.Click += new System.EventHandler(this.btnSettingConnection_Click);
            // 
            // greenPanel1
            // 
            this.greenPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.greenPanel1.BackgroundColor = System.Drawing.Color.White;
            this.greenPanel1.BorderColor = System.Drawing.SystemColors.AppWorkspace;
            this.greenPanel1.BorderWidth = 2;
            this.greenPanel1.Controls.Add(this.btnPathCompany);
            this.greenPanel1.Controls.Add(this.btnSettingConnection);
            this.greenPanel1.Controls.Add(this.GreenButton1);
            this.greenPanel1.Controls.Add(this.btnNewCompany);
            this.greenPanel1.Location = new System.Drawing.Point(421, 100);
            this.greenPanel1.Name = "greenPanel1";
            this.greenPanel1.PaddingText = new System.Windows.Forms.Padding(0, 8, 0, 0);
            this.greenPanel1.Radius = 10;
            this.greenPanel1.RightToLeftLayout = false;
            this.greenPanel1.Shape = BaseContaner.GreenShape.Rectangle;
            this.greenPanel1.Side = 8;
            this.greenPanel1.Size = new System.Drawing.Size(275, 270);
            this.greenPanel1.TabIndex = 33;
            this.greenPanel1.TabStop = false;
            this.greenPanel1.Text = "الاعدادات";
            this.greenPanel1.TextAlignment = System.Drawing.ContentAlignment.TopCenter;
            // 
            // btnPathCompany
            // 
            this.btnPathCompany.BackgorundColorIsActive = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(198)))), ((int)(((byte)(62)))));
            this.btnPathCompany.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(152)))), ((int)(((byte)(212)))));
            this.btnPathCompany.BorderColor = System.Drawing.Color.Transparent;
            this.btnPathCompany.BorderColorIsActive = System.Drawing.Color.Transparent;
            this.btnPathCompany.BorderWidth = 0;
            this.btnPathCompany.CharSet = "f2f2";
            this.btnPathCompany.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPathCompany.Font = new System.Drawing.Font("Cairo", 9.749999F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPathCompany.ForeColor = System.Drawing.Color.White;
            this.btnPathCompany.IconAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPathCompany.IconColor = System.Drawing.Color.White;
            this.btnPathCompany.IconColorIsActive = System.Drawing.Color.White;
            this.btnPathCompany.IconIsShow = true;
            this.btnPathCompany.IconSize = 15F;
            this.btnPathCompany.IconStyle = Green.BaseIcon.FontAwesomeStyle.Solid;
            this.btnPathCompany.Location = new System.Drawing.Point(23, 211);
            this.btnPathCompany.Name = "btnPathCompany";
            this.btnPathCompany.PaddingIcon = new System.Windows.Forms.Padding(15, 3, 0, 0);
            this.btnPathCompany.PaddingText = new System.Windows.Forms.Padding(0);
            this.btnPathCompany.Radius = 4;
            this.btnPathCompany.Shape = BaseControls.GreenShape.Rectangle;
            this.btnPathCompany.Side = 8;
            this.btnPathCompany.Size = new System.Drawing.Size(237, 37);
            this.btnPathCompany.TabIndex = 33;
            this.btnPathCompany.Text = "تحديد مسار الشركات";
            this.btnPathCompany.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnPathCompany.TextColorIsActive = System.Drawing.Color.White;
            this.btnPathCompany.Visible = false;
            this.btnPathCompany.Click += new System.EventHandler(this.btnPathCompany_Click);
            // 
            // greenLabel1
            // 
            this.greenLabel1.BackgroundColor = System.Drawing.Color.Empty;
            this.greenLabel1.BorderColor = System.Drawing.Color.Transparent;
            this.greenLabel1.BorderWidth = 2;
            this.greenLabel1.CenterPoint = new System.Drawing.Point(20, 10);
            this.greenLabel1.Font = new System.Drawing.Font("Cairo", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.greenLabel1.ForeColor = System.Drawing.Color.White;
            this.greenLabel1.GammaCorrection = false;
            this.greenLabel1.Gradient = new System.Drawing.Color[] {
        System.Drawing.Color.Transparent,
        System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(152)))), ((int)(((byte)(212))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(152)))), ((int)(((byte)(212))))),
        System.Drawing.Color.Transparent};
            this.greenLabel1.GradientStyle = Green.GreenLabel.GradientKind.Linear;
            this.greenLabel1.LinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.greenLabel1.Location = new System.Drawing.Point(38, 39);
            this.greenLabel1.Name = "greenLabel1";
            this.greenLabel1.PaddingText = new System.Windows.Forms.Padding(0);
            this.greenLabel1.Radius = 10;
            this.greenLabel1.Shape = BaseControls.GreenShape.Rectangle;
            this.greenLabel1.Side = 8;
            this.greenLabel1.Size = new System.Drawing.Size(658, 53);
            this.greenLabel1.SizeRec = new System.Drawing.Size(50, 200);
            this.greenLabel1.TabIndex = 34;
            this.greenLabel1.Text = "اعدادات الشركات";
            this.greenLabel1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.greenLabel1.WrapModes = System.Drawing.Drawing2D.WrapMode.Tile;
            // 
            // frmCompanyList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(735, 384);
            this.Controls.Add(this.greenLabel1);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.greenListBox1);
            this.Controls.Add(this.greenPanel1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(152)))), ((int)(((byte)(212)))));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "frmCompanyList";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "اعدادات الشركات ";
            this.Load += new System.EventHandler(this.frmCompanyList_Load);
            this.greenPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Green.GreenListBox greenListBox1;
        private Green.GreenButton btnClose;
        private Green.GreenButton btnNewCompany;
        private Green.GreenButton GreenButton1;
        private Green.GreenButton btnSettingConnection;
        private Green.GreenPanel greenPanel1;
        private Green.GreenLabel greenLabel1;
        private Green.GreenButton btnPathCompany;
    }
}
