/*
 * Creates a new company on a SQL Server in one pass started by the create button. btnCreate_Click
 * checks the required fields and calls CreateCompany, which works through a connection to the
 * server's master database and then records the company. The steps run in a fixed order: the
 * database is created, its data file path is looked up, the entry is appended to the companies XML
 * file, and the connection string is saved as the program's setting. An exception stops the
 * sequence before the later steps and is shown to the user by btnCreate_Click.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace Control_System.PL
{
    /// <summary>
    /// New company: creates its database on the chosen server from the shipped schema, adds it to
    /// the companies file (Settings.PathDatabase) and makes it the program's company
    /// (Settings.Connection_String). frmCompanyList restarts the program afterwards.
    /// </summary>
    public partial class CreateNewCompany_frm : Form
    {
        public CreateNewCompany_frm()
        {
            InitializeComponent();
        }

        private void CreateNewCompany_frm_Load(object sender, EventArgs e)
        {
            combServerName.Items.Add(".");
            combServerName.Items.Add(Environment.MachineName);
            combAuthentication.SelectedIndex = 0;
        }

        private void combAuthentication_SelectedIndexChanged(object sender, EventArgs e)
        {
            // User and password are used by the SQL Server login only.
            txt_name.Enabled = txt_password.Enabled = combAuthentication.SelectedIndex == 1;
        }

        /// <summary>Creates the company from the filled fields; errors of the server are thrown on.</summary>
        internal void CreateCompany()
        {
            // Index 0 of combAuthentication is Windows Authentication, following the designer's
            // item order; any other index means a SQL Server login.
            ConnectionType type = combAuthentication.SelectedIndex == 0 ? ConnectionType.WindowsAuthentication : ConnectionType.SqlServerAuthentication;
            string server = combServerName.Text.Trim();
            string database = txtDatabase.Text.Trim();
            // With Windows authentication the user and password are blanked, so the companies
            // entry stores no login for it even if the disabled boxes still hold text.
            string user = type == ConnectionType.WindowsAuthentication ? "" : txt_name.Text.Trim();
            string password = type == ConnectionType.WindowsAuthentication ? "" : txt_password.Text;

            string path;
            // The database is created through master because the new database does not exist yet
            // to connect to; the using block closes this connection afterwards.
            using (var master = new SqlConnection(ConnectSQLServer_Form.BuildConnectionString(server, type, user, password, "master")))
            {
                DB.Schema.Create(master, database);

                // The data file of the new database: the companies file keeps it to attach the
                // database again (frmCompanyList, "open existing company").
                var cmd = new SqlCommand("SELECT physical_name FROM sys.master_files WHERE database_id = DB_ID(@Database) AND type = 0", master);
                cmd.Parameters.Add(new SqlParameter("@Database", SqlDbType.NVarChar) { Value = database });
                // The query needs an open connection, so it is opened here only if it is not
                // already open after the create step.
                if (master.State != ConnectionState.Open) { master.Open(); }
                path = Convert.ToString(cmd.ExecuteScalar());
            }

            string connectionString = ConnectSQLServer_Form.BuildConnectionString(server, type, user, password, database);

            var xs = new XmlSerializer(typeof(List<FileXml>));
            var companies = new List<FileXml>();
            // Without an existing companies file the list starts empty; otherwise the new entry
            // joins the saved ones, and the whole list is written back over the file.
            if (System.IO.File.Exists(Properties.Settings.Default.PathDatabase))
            {
                using (var rdc = new StreamReader(Properties.Settings.Default.PathDatabase))
                {
                    companies = (List<FileXml>)xs.Deserialize(rdc);
                }
            }
            companies.Add(new FileXml
            {
                CompanyName = txtCompanyName.Text.Trim(),
                PathDatabase = path,
                ConnetionsString = connectionString,
                UserName = user,
                PWd = password,
                ServerName = server,
                ConnectionType = type,
                Database = database
            });
            using (var wrt = new StreamWriter(Properties.Settings.Default.PathDatabase))
            {
                xs.Serialize(wrt, companies);
            }

            // This is saved last, so the program switches to the new company only after the
            // database and its entry exist.
            Properties.Settings.Default.Connection_String = connectionString;
            Properties.Settings.Default.Save();
        }

        private void btnCreate_Click(object sender, EventArgs e)
        {
            // All three names are required here; user and password are not checked, and a wrong
            // login fails at the server.
            if (txtCompanyName.Text.Trim() == "" || combServerName.Text.Trim() == "" || txtDatabase.Text.Trim() == "")
            {
                MessageBox.Show("ادخل اسم الشركة واسم السيرفر واسم قاعدة البيانات", "Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                // The wait cursor is reset on both the success and the error path; the form closes
                // only on success, so after an error the fields stay filled for another try.
                Cursor = Cursors.WaitCursor;
                CreateCompany();
                Cursor = Cursors.Default;
                MessageBox.Show("تم انشاء الشركة بنجاح", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Close();
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                MessageBox.Show("تعذر انشاء الشركة" + "\n" + ex.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
