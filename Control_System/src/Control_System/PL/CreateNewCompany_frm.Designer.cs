namespace Control_System.PL
{
    partial class CreateNewCompany_frm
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
            this.lblCompanyName = new System.Windows.Forms.Label();
            this.txtCompanyName = new System.Windows.Forms.TextBox();
            this.lblServer = new System.Windows.Forms.Label();
            this.combServerName = new System.Windows.Forms.ComboBox();
            this.lblAuthentication = new System.Windows.Forms.Label();
            this.combAuthentication = new System.Windows.Forms.ComboBox();
            this.lblUser = new System.Windows.Forms.Label();
            this.txt_name = new System.Windows.Forms.TextBox();
            this.lblPassword = new System.Windows.Forms.Label();
            this.txt_password = new System.Windows.Forms.TextBox();
            this.lblDatabase = new System.Windows.Forms.Label();
            this.txtDatabase = new System.Windows.Forms.TextBox();
            this.btnCreate = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblCompanyName
            // 
            this.lblCompanyName.Location = new System.Drawing.Point(300, 20);
            this.lblCompanyName.Name = "lblCompanyName";
            this.lblCompanyName.Size = new System.Drawing.Size(120, 24);
            this.lblCompanyName.Text = "اسم الشركة";
            // 
            // txtCompanyName
            // 
            this.txtCompanyName.Location = new System.Drawing.Point(30, 18);
            this.txtCompanyName.Name = "txtCompanyName";
            this.txtCompanyName.Size = new System.Drawing.Size(260, 24);
            this.txtCompanyName.TabIndex = 0;
            // 
            // lblServer
            // 
            this.lblServer.Location = new System.Drawing.Point(300, 60);
            this.lblServer.Name = "lblServer";
            this.lblServer.Size = new System.Drawing.Size(120, 24);
            this.lblServer.Text = "اسم السيرفر";
            // 
            // combServerName
            // 
            this.combServerName.Location = new System.Drawing.Point(30, 58);
            this.combServerName.Name = "combServerName";
            this.combServerName.Size = new System.Drawing.Size(260, 24);
            this.combServerName.TabIndex = 1;
            // 
            // lblAuthentication
            // 
            this.lblAuthentication.Location = new System.Drawing.Point(300, 100);
            this.lblAuthentication.Name = "lblAuthentication";
            this.lblAuthentication.Size = new System.Drawing.Size(120, 24);
            this.lblAuthentication.Text = "نوع الدخول";
            // 
            // combAuthentication
            // 
            this.combAuthentication.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combAuthentication.Items.AddRange(new object[] {
            "Windows Authentication",
            "SQL Server Authentication"});
            this.combAuthentication.Location = new System.Drawing.Point(30, 98);
            this.combAuthentication.Name = "combAuthentication";
            this.combAuthentication.Size = new System.Drawing.Size(260, 24);
            this.combAuthentication.TabIndex = 2;
            this.combAuthentication.SelectedIndexChanged += new System.EventHandler(this.combAuthentication_SelectedIndexChanged);
            // 
            // lblUser
            // 
            this.lblUser.Location = new System.Drawing.Point(300, 140);
            this.lblUser.Name = "lblUser";
            this.lblUser.Size = new System.Drawing.Size(120, 24);
            this.lblUser.Text = "اسم المستخدم";
            // 
            // txt_name
            // 
            this.txt_name.Location = new System.Drawing.Point(30, 138);
            this.txt_name.Name = "txt_name";
            this.txt_name.Size = new System.Drawing.Size(260, 24);
            this.txt_name.TabIndex = 3;
            // 
            // lblPassword
            // 
            this.lblPassword.Location = new System.Drawing.Point(300, 180);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(120, 24);
            this.lblPassword.Text = "كلمة المرور";
            // 
            // txt_password
            // 
            this.txt_password.Location = new System.Drawing.Point(30, 178);
            this.txt_password.Name = "txt_password";
            this.txt_password.PasswordChar = '*';
            this.txt_password.Size = new System.Drawing.Size(260, 24);
            this.txt_password.TabIndex = 4;
            // 
            // lblDatabase
            // 
            this.lblDatabase.Location = new System.Drawing.Point(300, 220);
            this.lblDatabase.Name = "lblDatabase";
            this.lblDatabase.Size = new System.Drawing.Size(120, 24);
            this.lblDatabase.Text = "اسم قاعدة البيانات";
            // 
            // txtDatabase
            // 
            this.txtDatabase.Location = new System.Drawing.Point(30, 218);
            this.txtDatabase.Name = "txtDatabase";
            this.txtDatabase.Size = new System.Drawing.Size(260, 24);
            this.txtDatabase.TabIndex = 5;
            // 
            // btnCreate
            // 
            this.btnCreate.BackColor = System.Drawing.Color.FromArgb(0, 160, 124);
            this.btnCreate.ForeColor = System.Drawing.Color.White;
            this.btnCreate.Location = new System.Drawing.Point(270, 265);
            this.btnCreate.Name = "btnCreate";
            this.btnCreate.Size = new System.Drawing.Size(150, 34);
            this.btnCreate.TabIndex = 6;
            this.btnCreate.Text = "انشاء الشركة";
            this.btnCreate.UseVisualStyleBackColor = false;
            this.btnCreate.Click += new System.EventHandler(this.btnCreate_Click);
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(30, 265);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(150, 34);
            this.btnClose.TabIndex = 7;
            this.btnClose.Text = "إغلاق";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // CreateNewCompany_frm
            // 
            this.AcceptButton = this.btnCreate;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(440, 320);
            this.Controls.Add(this.lblCompanyName);
            this.Controls.Add(this.txtCompanyName);
            this.Controls.Add(this.lblServer);
            this.Controls.Add(this.combServerName);
            this.Controls.Add(this.lblAuthentication);
            this.Controls.Add(this.combAuthentication);
            this.Controls.Add(this.lblUser);
            this.Controls.Add(this.txt_name);
            this.Controls.Add(this.lblPassword);
            this.Controls.Add(this.txt_password);
            this.Controls.Add(this.lblDatabase);
            this.Controls.Add(this.txtDatabase);
            this.Controls.Add(this.btnCreate);
            this.Controls.Add(this.btnClose);
            this.Font = new System.Drawing.Font("Tahoma", 10F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CreateNewCompany_frm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "انشاء شركة جديدة";
            this.Load += new System.EventHandler(this.CreateNewCompany_frm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        internal System.Windows.Forms.TextBox txtCompanyName;
        internal System.Windows.Forms.ComboBox combServerName;
        internal System.Windows.Forms.ComboBox combAuthentication;
        internal System.Windows.Forms.TextBox txt_name;
        internal System.Windows.Forms.TextBox txt_password;
        internal System.Windows.Forms.TextBox txtDatabase;
        private System.Windows.Forms.Label lblCompanyName;
        private System.Windows.Forms.Label lblServer;
        private System.Windows.Forms.Label lblAuthentication;
        private System.Windows.Forms.Label lblUser;
        private System.Windows.Forms.Label lblPassword;
        private System.Windows.Forms.Label lblDatabase;
        private System.Windows.Forms.Button btnCreate;
        private System.Windows.Forms.Button btnClose;
    }
}
