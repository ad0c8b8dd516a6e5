/*
 * Decides at start-up, from a hidden form, whether to show the company list or go straight to
 * login. With a saved connection string it tests the data-access connection and, if that opens,
 * runs LoginUser_Form on a new thread. With no saved string, or on any exception, it shows
 * frmCompanyList and exits the application unless IsAccept was set.
 */
using Control_System.PL;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Threading;
using System.Windows.Forms;

namespace Control_System.File
{
    public partial class frmStart : Form
    {
        DataAccessLayer dal = new DataAccessLayer();
        public frmStart()
        {
            InitializeComponent();
        }

        private void frmStart_Load(object sender, EventArgs e)
        {
                frmCompanyList frmCompanyList ;
            try
            {
                 if (Properties.Settings.Default.Connection_String == "")
                {
                    frmCompanyList = new frmCompanyList();
                    frmCompanyList.ShowDialog(this);
                    if (frmCompanyList.IsAccept == false)
                    {
                        Application.Exit();
                    }
                }
                else
                {

                    if (dal.connSQLServer.State != ConnectionState.Open) { dal.connSQLServer.Open(); }
                    // Windows Forms windows need a single-threaded apartment, and Application.Run
                    // gives the login form its own message loop on that thread.
                    Thread LoginThread = new Thread(OpenLogin);
                    LoginThread.SetApartmentState(ApartmentState.STA);
                    LoginThread.Start();
                }
            }
            catch
            {
                frmCompanyList = new frmCompanyList();
                frmCompanyList.ShowDialog(this);

                if (frmCompanyList.IsAccept == false)
                {
                    Application.Exit();
                }

                this.Close();
            }
            finally
            {
                // This runs on every path, so the test connection is closed and this hidden form
                // closes once the choice is made.
                dal.connSQLServer.Close();
                this.Close();

            }
        }

        private static void OpenLogin()
        {
            Application.Run(new LoginUser_Form());
        }
    }
}
