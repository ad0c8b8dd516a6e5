namespace Control_System.PL
{
    partial class ConnectSQLServer_Form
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
            this.btnTest = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblServer
            // 
            this.lblServer.Location = new System.Drawing.Point(300, 20);
            this.lblServer.Name = "lblServer";
            this.lblServer.Size = new System.Drawing.Size(120, 24);
            this.lblServer.Text = "اسم السيرفر";
            // 
            // combServerName
            // 
            this.combServerName.Location = new System.Drawing.Point(30, 18);
            this.combServerName.Name = "combServerName";
            this.combServerName.Size = new System.Drawing.Size(260, 24);
            this.combServerName.TabIndex = 0;
            // 
            // lblAuthentication
            // 
            this.lblAuthentication.Location = new System.Drawing.Point(300, 60);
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
            this.combAuthentication.Location = new System.Drawing.Point(30, 58);
            this.combAuthentication.Name = "combAuthentication";
            this.combAuthentication.Size = new System.Drawing.Size(260, 24);
            this.combAuthentication.TabIndex = 1;
            this.combAuthentication.SelectedIndexChanged += new System.EventHandler(this.combAuthentication_SelectedIndexChanged);
            // 
            // lblUser
            // 
            this.lblUser.Location = new System.Drawing.Point(300, 100);
            this.lblUser.Name = "lblUser";
            this.lblUser.Size = new System.Drawing.Size(120, 24);
            this.lblUser.Text = "اسم المستخدم";
            // 
            // txt_name
            // 
            this.txt_name.Location = new System.Drawing.Point(30, 98);
            this.txt_name.Name = "txt_name";
            this.txt_name.Size = new System.Drawing.Size(260, 24);
            this.txt_name.TabIndex = 2;
            // 
            // lblPassword
            // 
            this.lblPassword.Location = new System.Drawing.Point(300, 140);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(120, 24);
            this.lblPassword.Text = "كلمة المرور";
            // 
            // txt_password
            // 
            this.txt_password.Location = new System.Drawing.Point(30, 138);
            this.txt_password.Name = "txt_password";
            this.txt_password.PasswordChar = '*';
            this.txt_password.Size = new System.Drawing.Size(260, 24);
            this.txt_password.TabIndex = 3;
            // 
            // lblDatabase
            // 
            this.lblDatabase.Location = new System.Drawing.Point(300, 180);
            this.lblDatabase.Name = "lblDatabase";
            this.lblDatabase.Size = new System.Drawing.Size(120, 24);
            this.lblDatabase.Text = "قاعدة البيانات";
            // 
            // txtDatabase
            // 
            this.txtDatabase.Location = new System.Drawing.Point(30, 178);
            this.txtDatabase.Name = "txtDatabase";
            this.txtDatabase.Size = new System.Drawing.Size(260, 24);
            this.txtDatabase.TabIndex = 4;
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.FromArgb(0, 160, 124);
            this.btnSave.ForeColor = System.Drawing.Color.White;
            this.btnSave.Location = new System.Drawing.Point(290, 225);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(130, 34);
            this.btnSave.TabIndex = 5;
            this.btnSave.Text = "حفظ";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnTest
            // 
            this.btnTest.Location = new System.Drawing.Point(155, 225);
            this.btnTest.Name = "btnTest";
            this.btnTest.Size = new System.Drawing.Size(130, 34);
            this.btnTest.TabIndex = 6;
            this.btnTest.Text = "اختبار الاتصال";
            this.btnTest.Click += new System.EventHandler(this.btnTest_Click);
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(20, 225);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(130, 34);
            this.btnClose.TabIndex = 7;
            this.btnClose.Text = "إغلاق";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // ConnectSQLServer_Form
            // 
            this.AcceptButton = this.btnSave;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(440, 280);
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
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnTest);
            this.Controls.Add(this.btnClose);
            this.Font = new System.Drawing.Font("Tahoma", 10F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ConnectSQLServer_Form";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "اعدادات الاتصال";
            this.Load += new System.EventHandler(this.ConnectSQLServer_Form_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblServer;
        private System.Windows.Forms.ComboBox combServerName;
        private System.Windows.Forms.Label lblAuthentication;
        private System.Windows.Forms.ComboBox combAuthentication;
        private System.Windows.Forms.Label lblUser;
        private System.Windows.Forms.TextBox txt_name;
        private System.Windows.Forms.Label lblPassword;
        private System.Windows.Forms.TextBox txt_password;
        private System.Windows.Forms.Label lblDatabase;
        private System.Windows.Forms.TextBox txtDatabase;
        private System.Windows.Forms.Button btnTest;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClose;
    }
}
