/*
 * Runs a Windows Forms dialog where the signed-in user changes their password. The designer code
 * lays out four text boxes, each marked with a red asterisk, and one button whose click handler
 * checks the fields in order. It then compares the username and current password with values held
 * in application settings. If both match, it calls the business-layer update and stores the new
 * password back in settings. Each text box's change handler removes the pink error colour, and
 * Escape closes the form.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
namespace Control_System.PL
{
    public class ChangePassword_frm : System.Windows.Forms.Form
    {

        #region Windows Form Designer generated code
        /// <summary>
        /// label5 to label8 are the red asterisks placed at the right edge of the four text boxes,
        /// and their Y positions follow the boxes from top to bottom.
        /// </summary>
        internal Label label8;
        internal Label label7;
        internal Label label6;
        internal Label label5;
        internal Button button2;
        internal TextBox txtUserName;
        internal Label Label4;
        internal Label Label3;
        internal TextBox txtConfirmPassword;
        internal TextBox txtNewPassword;
        internal TextBox txtOldPassword;
        internal Label Label2;
        internal Label Label1;

        /// <summary>
        /// Only the controls are built here; no handler runs until the form loads or the user
        /// types.
        /// </summary>
        public ChangePassword_frm() : base()
        {

            //This call is required by the Windows Form Designer.
            InitializeComponent();
        }



        //Form overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            // When disposing is true the call came from Dispose(), so managed components may be
            // released; when false only the base class runs.
            if (disposing)
            {
                // Nothing in this class assigns components after its null initializer, so this
                // check keeps Dispose from throwing.
                if ((components != null))
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Layout is suspended while all properties are set, then resumed and performed once, so
        /// controls are not repositioned after every assignment. RightToLeftLayout mirrors the
        /// form, so the X coordinates count from the right edge.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChangePassword_frm));
            label8 = new Label();
            label7 = new Label();
            label6 = new Label();
            label5 = new Label();
            button2 = new Button();
            txtUserName = new TextBox();
            Label4 = new Label();
            Label3 = new Label();
            txtConfirmPassword = new TextBox();
            txtNewPassword = new TextBox();
            txtOldPassword = new TextBox();
            Label2 = new Label();
            Label1 = new Label();
            SuspendLayout();
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.BackColor = Color.Transparent;
            label8.Font = new Font("Tahoma", 10F);
            label8.ForeColor = Color.Red;
            label8.ImeMode = ImeMode.NoControl;
            label8.Location = new Point(335, 224);
            label8.Name = "label8";
            label8.Size = new Size(16, 17);
            label8.TabIndex = 44;
            label8.Text = "*";
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.BackColor = Color.Transparent;
            label7.Font = new Font("Tahoma", 10F);
            label7.ForeColor = Color.Red;
            label7.ImeMode = ImeMode.NoControl;
            label7.Location = new Point(335, 165);
            label7.Name = "label7";
            label7.Size = new Size(16, 17);
            label7.TabIndex = 43;
            label7.Text = "*";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.BackColor = Color.Transparent;
            label6.Font = new Font("Tahoma", 10F);
            label6.ForeColor = Color.Red;
            label6.ImeMode = ImeMode.NoControl;
            label6.Location = new Point(335, 113);
            label6.Name = "label6";
            label6.Size = new Size(16, 17);
            label6.TabIndex = 42;
            label6.Text = "*";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.BackColor = Color.Transparent;
            label5.Font = new Font("Tahoma", 10F);
            label5.ForeColor = Color.Red;
            label5.ImeMode = ImeMode.NoControl;
            label5.Location = new Point(335, 63);
            label5.Name = "label5";
            label5.Size = new Size(16, 17);
            label5.TabIndex = 41;
            label5.Text = "*";
            // 
            // button2
            // 
            button2.BackColor = Color.FromArgb(0, 160, 124);
            button2.FlatAppearance.BorderColor = Color.FromArgb(64, 64, 64);
            button2.FlatStyle = FlatStyle.Flat;
            button2.Font = new Font("Tahoma", 10F);
            button2.ForeColor = Color.White;
            button2.ImeMode = ImeMode.NoControl;
            button2.Location = new Point(143, 265);
            button2.Name = "button2";
            button2.Size = new Size(109, 34);
            button2.TabIndex = 40;
            button2.Text = "موافق";
            button2.UseVisualStyleBackColor = false;
            button2.Click += new System.EventHandler(button2_Click);
            // 
            // txtUserName
            // 
            txtUserName.BorderStyle = BorderStyle.FixedSingle;
            txtUserName.CharacterCasing = CharacterCasing.Lower;
            txtUserName.Font = new Font("Tahoma", 10F);
            txtUserName.Location = new Point(37, 58);
            txtUserName.Name = "txtUserName";
            txtUserName.Size = new Size(296, 24);
            txtUserName.TabIndex = 33;
            txtUserName.TextChanged += new System.EventHandler(txtUserName_TextChanged);
            // 
            // Label4
            // 
            Label4.AutoSize = true;
            Label4.BackColor = Color.Transparent;
            Label4.Font = new Font("Tahoma", 10F);
            Label4.ImeMode = ImeMode.NoControl;
            Label4.Location = new Point(41, 35);
            Label4.Name = "Label4";
            Label4.Size = new Size(110, 17);
            Label4.TabIndex = 39;
            Label4.Text = "اسم المستخدم :";
            // 
            // Label3
            // 
            Label3.AutoSize = true;
            Label3.BackColor = Color.Transparent;
            Label3.Font = new Font("Tahoma", 10F);
            Label3.ImeMode = ImeMode.NoControl;
            Label3.Location = new Point(41, 192);
            Label3.Name = "Label3";
            Label3.Size = new Size(115, 17);
            Label3.TabIndex = 38;
            Label3.Text = "تأكيد كلمة المرور :";
            // 
            // txtConfirmPassword
            // 
            txtConfirmPassword.BorderStyle = BorderStyle.FixedSingle;
            txtConfirmPassword.Font = new Font("Tahoma", 10F);
            txtConfirmPassword.Location = new Point(37, 216);
            txtConfirmPassword.Name = "txtConfirmPassword";
            txtConfirmPassword.PasswordChar = '*';
            txtConfirmPassword.Size = new Size(296, 24);
            txtConfirmPassword.TabIndex = 37;
            txtConfirmPassword.TextChanged += new System.EventHandler(txtConfirmPassword_TextChanged);
            // 
            // txtNewPassword
            // 
            txtNewPassword.BorderStyle = BorderStyle.FixedSingle;
            txtNewPassword.Font = new Font("Tahoma", 10F);
            txtNewPassword.Location = new Point(37, 162);
            txtNewPassword.Name = "txtNewPassword";
            txtNewPassword.PasswordChar = '*';
            txtNewPassword.Size = new Size(296, 24);
            txtNewPassword.TabIndex = 36;
            txtNewPassword.TextChanged += new System.EventHandler(txtNewPassword_TextChanged);
            // 
            // txtOldPassword
            // 
            txtOldPassword.BorderStyle = BorderStyle.FixedSingle;
            txtOldPassword.Font = new Font("Tahoma", 10F);
            txtOldPassword.Location = new Point(37, 108);
            txtOldPassword.Name = "txtOldPassword";
            txtOldPassword.PasswordChar = '*';
            txtOldPassword.Size = new Size(296, 24);
            txtOldPassword.TabIndex = 34;
            txtOldPassword.TextChanged += new System.EventHandler(txtOldPassword_TextChanged);
            // 
            // Label2
            // 
            Label2.AutoSize = true;
            Label2.BackColor = Color.Transparent;
            Label2.Font = new Font("Tahoma", 10F);
            Label2.ImeMode = ImeMode.NoControl;
            Label2.Location = new Point(41, 138);
            Label2.Name = "Label2";

            Label2.Size = new Size(131, 17);
            Label2.TabIndex = 35;
            Label2.Text = "كلمة المرور الجديدة :";

            // 
            // Label1
            // 
            Label1.AutoSize = true;
            Label1.BackColor = Color.Transparent;
            Label1.Font = new Font("Tahoma", 10F);
            Label1.ImeMode = ImeMode.NoControl;
            Label1.Location = new Point(41, 87);
            Label1.Name = "Label1";
            Label1.Size = new Size(125, 17);
            Label1.TabIndex = 32;
            Label1.Text = "كلمة المرور الحاليه :";
            // 
            // ChangePassword_frm
            // 
            AutoScaleDimensions = new SizeF(7F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.WhiteSmoke;
            ClientSize = new Size(381, 321);
            Controls.Add(label8);
            Controls.Add(label7);
            Controls.Add(label6);
            Controls.Add(label5);
            Controls.Add(button2);
            Controls.Add(txtUserName);
            Controls.Add(Label4);
            Controls.Add(Label3);
            Controls.Add(txtConfirmPassword);
            Controls.Add(txtNewPassword);
            Controls.Add(txtOldPassword);
            Controls.Add(Label2);
            Controls.Add(Label1);
            Font = new Font("Tahoma", 10F);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Icon = (Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            Margin = new Padding(3, 4, 3, 4);
            MaximizeBox = false;
            Name = "ChangePassword_frm";
            RightToLeft = RightToLeft.Yes;
            RightToLeftLayout = true;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "تغيير كلمة المرور";
            Load += new System.EventHandler(ChangePasswordForm_Load);
            KeyDown += new KeyEventHandler(ChangePasswordForm_KeyDown);
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion



        private void ChangePasswordForm_Load(System.Object sender, System.EventArgs e) {
            // Load fires once, before the form is first shown, so whatever SettingForm applies is
            // in place when the user first sees it.
            PL.ERB_Setting.SettingForm(this,false);

        }



        /// <summary>
        /// Typing clears the pink mark set by button2_Click.
        /// </summary>
        private void txtUserName_TextChanged(System.Object sender, System.EventArgs e)
        {
            txtUserName.BackColor = System.Drawing.Color.White;
        }

        /// <summary>
        /// Same reset as the username box. Any edit restores White, including one that leaves the
        /// box empty again.
        /// </summary>
        private void txtOldPassword_TextChanged(System.Object sender, System.EventArgs e)
        {
            txtOldPassword.BackColor = System.Drawing.Color.White;
        }

        private void txtNewPassword_TextChanged(System.Object sender, System.EventArgs e)
        {
            txtNewPassword.BackColor = System.Drawing.Color.White;
        }

        private void txtConfirmPassword_TextChanged(System.Object sender, System.EventArgs e)
        {
            txtConfirmPassword.BackColor = System.Drawing.Color.White;
        }

        private void button2_Click(System.Object sender, System.EventArgs e)
        {
            // Checks run top to bottom and stop at the first failure; only that field turns pink
            // and takes focus. Whitespace-only input counts as empty.
            if ((txtUserName.Text.Trim() == ""))
            {
                txtUserName.BackColor = Color.Pink;
                txtUserName.Focus();

            }
            else if ((txtOldPassword.Text.Trim() == ""))
            {
                txtOldPassword.BackColor = Color.Pink;
                txtOldPassword.Focus();

            }
            else if ((txtNewPassword.Text.Trim() == ""))
            {
                txtNewPassword.BackColor = Color.Pink;
                txtNewPassword.Focus();

            }
            else if ((txtConfirmPassword.Text.Trim() == ""))
            {
                txtConfirmPassword.BackColor = Color.Pink;
                txtConfirmPassword.Focus();

            }
            else if ((txtConfirmPassword.Text.Trim() != txtNewPassword.Text.Trim()))
            {
                // On a mismatch the new password field is marked, not the confirmation; both are
                // trimmed before comparing.
                txtNewPassword.BackColor = Color.Pink;
                txtNewPassword.Focus();

            }
            else
            {

                // For example, stored name "Admin" and typed "admin" both become "ADMIN" and pass.
                // A typed old password " pass" passed the trim checks above, but it fails here
                // against a stored "pass".
                try
                {
                    // The text box forces lowercase input, so both sides are upper-cased to make
                    // the username match case-insensitive.
                    if ((Properties.Settings.Default.UserName.ToUpper() == txtUserName.Text.ToUpper()))
                    {
                        // The current password must match exactly: ordinal, case-sensitive and
                        // untrimmed, unlike the emptiness checks above.
                        if (string.Equals(Properties.Settings.Default.UserChangePassword, txtOldPassword.Text, StringComparison.Ordinal))
                        {
                            // A new business-layer object is created on each successful click.
                            BL.Users_CLS Users = new BL.Users_CLS();
                            // The record updated is chosen by the stored user ID, never by the
                            // typed username.
                            Users.Update_Password(Properties.Settings.Default.UserID.ToString(), txtNewPassword.Text);
                            // Only the in-memory setting changes here, so a second change in the
                            // same session must give this new value as the current password.
                            Properties.Settings.Default.UserChangePassword = txtNewPassword.Text;
                            // The form stays open with its fields still filled after success.
                            MessageBox.Show("تم تعديل كلمة المرور بنجاح", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }

                        else
                        {
                            MessageBox.Show("اسم المستخدم او كلمة المرور غير صحيحة  ", "Message", MessageBoxButtons.OK, MessageBoxIcon.Stop);

                        }

                    }
                    else
                    {
                        // Same text as a wrong password, so the dialog never tells which of the
                        // two was wrong.
                        MessageBox.Show("اسم المستخدم او كلمة المرور غير صحيحة  ", "Message", MessageBoxButtons.OK, MessageBoxIcon.Stop);

                    }
                }
                catch (Exception ex)
                {
                    // Any exception from the update lands here, so the success message shows only
                    // when Update_Password returns normally.
                    MessageBox.Show(ex.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Stop);

                }

            }

        }

        /// <summary>
        /// Every key other than Escape is ignored.
        /// </summary>
        private void ChangePasswordForm_KeyDown(System.Object sender, KeyEventArgs e)
        {
            try
            {
                // Escape reaches the form from any focused control because KeyPreview is set.
                if ((e.KeyCode == Keys.Escape))
                {
                    this.Close();
                }

            }
            catch (Exception ex)
            {
                // Any exception raised while closing is shown in a message box instead of
                // propagating.
                MessageBox.Show(ex.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

    }
}
