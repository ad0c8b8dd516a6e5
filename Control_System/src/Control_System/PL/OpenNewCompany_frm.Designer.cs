namespace Control_System.PL
{
    partial class OpenNewCompany_frm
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
            this.lblUser = new System.Windows.Forms.Label();
            this.txt_name = new System.Windows.Forms.TextBox();
            this.lblPassword = new System.Windows.Forms.Label();
            this.txt_password = new System.Windows.Forms.TextBox();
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
            // lblUser
            // 
            this.lblUser.Location = new System.Drawing.Point(300, 60);
            this.lblUser.Name = "lblUser";
            this.lblUser.Size = new System.Drawing.Size(120, 24);
            this.lblUser.Text = "اسم المستخدم";
            // 
            // txt_name
            // 
            this.txt_name.Location = new System.Drawing.Point(30, 58);
            this.txt_name.Name = "txt_name";
            this.txt_name.Size = new System.Drawing.Size(260, 24);
            this.txt_name.TabIndex = 1;
            // 
            // lblPassword
            // 
            this.lblPassword.Location = new System.Drawing.Point(300, 100);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(120, 24);
            this.lblPassword.Text = "كلمة المرور";
            // 
            // txt_password
            // 
            this.txt_password.Location = new System.Drawing.Point(30, 98);
            this.txt_password.Name = "txt_password";
            this.txt_password.PasswordChar = '*';
            this.txt_password.Size = new System.Drawing.Size(260, 24);
            this.txt_password.TabIndex = 2;
            // 
            // OpenNewCompany_frm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(440, 145);
            this.Controls.Add(this.lblServer);
            this.Controls.Add(this.combServerName);
            this.Controls.Add(this.lblUser);
            this.Controls.Add(this.txt_name);
            this.Controls.Add(this.lblPassword);
            this.Controls.Add(this.txt_password);
            this.Font = new System.Drawing.Font("Tahoma", 10F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OpenNewCompany_frm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "فتح شركة موجودة";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.ComboBox combServerName;
        public System.Windows.Forms.TextBox txt_name;
        public System.Windows.Forms.TextBox txt_password;
        private System.Windows.Forms.Label lblServer;
        private System.Windows.Forms.Label lblUser;
        private System.Windows.Forms.Label lblPassword;
    }
}
