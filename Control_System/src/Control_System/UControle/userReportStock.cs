/*
 * Shows a panel of stock-report buttons, each opening the form whose class name is stored in its
 * Tag. Clicking a button restores that form if it is already open, or otherwise finds it by
 * reflection, creates it, shows it and hides this control. On load, the current user's permission
 * rows decide which buttons are enabled.
 */
using Control_System.BL;
using Control_System.UControle;
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Control_System.UControle
{
    public partial class userReportStock : UserControl
    {
        Users_CLS cls = new Users_CLS();
        public userReportStock()
        {
            InitializeComponent();
        }

        private void OpenForm(object sender, EventArgs e)
        {
            // The Tag must match both a form class name in this assembly and the Name of an open
            // form in OpenForms.
            checkOpen(((Control)sender).Tag.ToString());
            
        }
        private void checkOpen(string FormName)
        {
            try
            {


                if (System.Windows.Forms.Application.OpenForms[FormName] != null)
                {
                    System.Windows.Forms.Application.OpenForms[FormName].WindowState = FormWindowState.Normal;
                }
                else
                {
                   // Takes the first type whose simple name matches. If no type matches, nothing
                   // opens.
                   Type type = Assembly.GetExecutingAssembly()
                     .GetTypes()
                     .FirstOrDefault(x => x.Name == FormName);
                    if (type == null) { return; }
                    Form f = Activator.CreateInstance(type) as Form;
                    f.Owner = System.Windows.Forms.Application.OpenForms["frmMain"];
                    f.Show();
                    f.BringToFront();
                    this.Hide();

                }



            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void userReportStock_Load(object sender, EventArgs e)
        {
            DataTable storePermissions = cls.Details_Users(Info.UserId);
            var row = storePermissions.Rows[0];
            // stor_8 comes from the user details table, and the other buttons come from the
            // permissions table.
            stor_8.Enabled = (bool)row["stor_8"];
            //Materia report
            DataTable Prem = cls.Details_UserPermissions(Info.UserId);
            // With no permission row, the report buttons keep their designer-set enabled state.
            if (Prem.Rows.Count == 0) return;
            var wor = Prem.Rows[0];
            rpt_5.Enabled = (bool)wor["rpt_5"];
            rpt_6.Enabled = (bool)wor["rpt_6"];
            rpt_7.Enabled = (bool)wor["rpt_7"];
            rpt_8.Enabled = (bool)wor["rpt_8"];
            rpt_22.Enabled = (bool)wor["rpt_22"];
            btnSoldItemsMovement.Enabled =(bool)wor["SoldItemsMovement"];
        }
    }
}
