/*
 * User panel that shows the saved user name and offers two actions. The change-password button
 * opens its Tag-named form through the same restore-or-create lookup as userSettingDefaultBill.
 * The logout button is wired to its own handler, so its Tag is not read.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace Control_System.UControle
{
    public partial class userUserName : UserControl
    {
        public userUserName()
        {
            InitializeComponent();
        }
        #region private
        void Opne_Click(object sender, EventArgs e) {  checkOpen(((Control)sender).Tag.ToString()); }

        void checkOpen(string FormName)
        {
            try
            {
                if (System.Windows.Forms.Application.OpenForms[FormName] != null)
                {
                    System.Windows.Forms.Application.OpenForms[FormName].WindowState = System.Windows.Forms.FormWindowState.Normal;
                }
                else
                {
                    Type formType = System.Reflection.Assembly.GetExecutingAssembly().GetTypes().FirstOrDefault(x => x.Name == FormName);
                    if (formType == null)
                    {
                        return;
                    }
                    else
                    {
                        Form form = Activator.CreateInstance(formType) as Form;
                        // If no form named "frmMain" is open, or that form is not of this type,
                        // the cast yields null and the new form gets no owner.
                        PL.frmMain frmMainOpen = (System.Windows.Forms.Application.OpenForms["frmMain"]) as PL.frmMain;
                        form.Owner = frmMainOpen;
                        form.Show();
                        this.Hide();
                    }
                }
            }
            catch (Exception ex) { MessageBox.Show(ex.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Hand); }
            finally { }
        }

        #endregion

        private void GreenButton1_Click(object sender, EventArgs e)
        {
            // Restart starts a new instance of the program. Exit then ends this process at once
            // with code 2.
            System.Windows.Forms.Application.Restart();
            Environment.Exit(2);
        }

        private void userUserName_Load(object sender, EventArgs e)
        {
            // This runs in Load, after InitializeComponent, so the label shows the stored value
            // when the panel first appears.
            lbUserName.Text = Properties.Settings.Default.UserName;
        }
    }
}
