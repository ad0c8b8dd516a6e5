using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Control_System.PL
{
    /// <summary>
    /// Opens a company from the companies file: attaches its database file to the server (when the
    /// server does not have it yet) and makes it the program's company (Settings.Connection_String).
    /// frmCompanyList fills the login fields, Mode and the connection to master, then calls AttathDatabase.
    /// </summary>
    public partial class OpenNewCompany_frm : Form
    {
        /// <summary>false: Windows authentication; true: SQL Server login (txt_name / txt_password).</summary>
        public bool Mode { get; set; }

        /// <summary>Connection to the server's master database.</summary>
        public SqlConnection conn { get; set; }

        public OpenNewCompany_frm()
        {
            InitializeComponent();
        }

        public void AttathDatabase(string path, string database)
        {
            try
            {
                if (conn.State != ConnectionState.Open) { conn.Open(); }
                var cmd = new SqlCommand("SELECT DB_ID(@Database)", conn);
                cmd.Parameters.Add(new SqlParameter("@Database", SqlDbType.NVarChar) { Value = database });
                object id = cmd.ExecuteScalar();
                if (id == null || id == DBNull.Value)
                {
                    // A database name and file name cannot be parameters of CREATE DATABASE.
                    new SqlCommand("CREATE DATABASE [" + database.Replace("]", "]]") + "] ON (FILENAME = N'" + path.Replace("'", "''") + "') FOR ATTACH", conn).ExecuteNonQuery();
                }

                Properties.Settings.Default.Connection_String = ConnectSQLServer_Form.BuildConnectionString(combServerName.Text,
                    Mode ? ConnectionType.SqlServerAuthentication : ConnectionType.WindowsAuthentication,
                    txt_name.Text, txt_password.Text, database);
                Properties.Settings.Default.Save();
            }
            catch (Exception ex)
            {
                MessageBox.Show("تعذر فتح الشركة" + "\n" + ex.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            finally
            {
                conn.Close();
            }
        }
    }
}
