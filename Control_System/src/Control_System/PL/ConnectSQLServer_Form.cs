using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Control_System.PL
{
    /// <summary>
    /// Connection settings: server, authentication, login and database. Tests the connection and
    /// saves it as Settings.Connection_String (the company the program opens at start).
    /// </summary>
    public partial class ConnectSQLServer_Form : Form
    {
        public ConnectSQLServer_Form()
        {
            InitializeComponent();
        }

        private void ConnectSQLServer_Form_Load(object sender, EventArgs e)
        {
            combServerName.Items.Add(".");
            combServerName.Items.Add(Environment.MachineName);
            combAuthentication.SelectedIndex = 0;
            if (Properties.Settings.Default.Connection_String != "")
            {
                // Shows the saved connection so it can be checked or changed.
                var b = new SqlConnectionStringBuilder(Properties.Settings.Default.Connection_String);
                combServerName.Text = b.DataSource;
                txtDatabase.Text = b.InitialCatalog;
                combAuthentication.SelectedIndex = b.IntegratedSecurity ? 0 : 1;
                txt_name.Text = b.UserID;
                txt_password.Text = b.Password;
            }
        }

        /// <summary>
        /// The connection string of a database: Windows authentication uses the current Windows
        /// account, a SQL Server login the given user and password.
        /// </summary>
        public static string BuildConnectionString(string server, ConnectionType type, string user, string password, string database)
        {
            var b = new SqlConnectionStringBuilder();
            b.DataSource = server;
            b.InitialCatalog = database;
            if (type == ConnectionType.WindowsAuthentication)
            {
                b.IntegratedSecurity = true;
            }
            else
            {
                b.UserID = user;
                b.Password = password;
            }
            return b.ConnectionString;
        }

        private void combAuthentication_SelectedIndexChanged(object sender, EventArgs e)
        {
            // User and password are used by the SQL Server login only.
            txt_name.Enabled = txt_password.Enabled = combAuthentication.SelectedIndex == 1;
        }

        string ConnectionString()
        {
            return BuildConnectionString(combServerName.Text.Trim(),
                combAuthentication.SelectedIndex == 0 ? ConnectionType.WindowsAuthentication : ConnectionType.SqlServerAuthentication,
                txt_name.Text.Trim(), txt_password.Text, txtDatabase.Text.Trim());
        }

        /// <summary>Opens and closes a connection; an error says why it cannot be reached.</summary>
        static void TestConnection(string connectionString)
        {
            using (var c = new SqlConnection(connectionString))
            {
                c.Open();
            }
        }

        private void btnTest_Click(object sender, EventArgs e)
        {
            try
            {
                TestConnection(ConnectionString());
                MessageBox.Show("تم الاتصال بنجاح", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show("تعذر الاتصال بالسيرفر" + "\n" + ex.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (combServerName.Text.Trim() == "" || txtDatabase.Text.Trim() == "")
            {
                MessageBox.Show("ادخل اسم السيرفر وقاعدة البيانات", "Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            string cs = ConnectionString();
            try
            {
                // Only a connection that opens is saved.
                TestConnection(cs);
            }
            catch (Exception ex)
            {
                MessageBox.Show("تعذر الاتصال بالسيرفر" + "\n" + ex.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            Properties.Settings.Default.Connection_String = cs;
            Properties.Settings.Default.Save();
            MessageBox.Show("تم حفظ اعدادات الاتصال", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
            Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
