/*
 * Shows a settings form picked by button. Each of the three buttons holds a form type name in its
 * Tag and shares one click handler, which either restores a form already open under that name or
 * creates one by reflection. A new form is owned by the open "frmMain" form, and this panel then
 * hides.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace Control_System.UControle
{
    public partial class userSettingDefaultBill : UserControl
    {
        public userSettingDefaultBill()
        {
            InitializeComponent();
        }

        #region private
        void Opne_Click(object sender, EventArgs e) { checkOpen(((Control)sender).Tag.ToString()); }

        void checkOpen(string FormName)
        {
            try
            {
                // OpenForms is indexed by each form's Name, so an already open window is restored
                // instead of a second copy being opened.
                if (System.Windows.Forms.Application.OpenForms[FormName] != null)
                {
                    System.Windows.Forms.Application.OpenForms[FormName].WindowState = System.Windows.Forms.FormWindowState.Normal;
                }
                else
                {
                    // Takes the first type in this assembly whose simple name equals the Tag. An
                    // unknown name returns quietly and the panel stays visible.
                    Type formType = System.Reflection.Assembly.GetExecutingAssembly().GetTypes().FirstOrDefault(x => x.Name == FormName);
                    if (formType == null)
                    {
                        return;
                    }
                    else
                    {
                        Form form = Activator.CreateInstance(formType) as Form;
                        form.Owner = System.Windows.Forms.Application.OpenForms["frmMain"];
                        form.Show();
                        form.BringToFront();
                        this.Hide();
                    }
                }
            }
            catch (Exception ex) { MessageBox.Show(ex.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Hand); }
            finally { }
        }

        #endregion
    }
}
