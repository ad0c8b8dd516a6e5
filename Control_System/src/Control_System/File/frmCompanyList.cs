/*
 * Lists the companies stored in an XML file and lets the user open one, create one, change
 * connection settings or choose the file. On load, the file named by the PathDatabase setting is
 * deserialized into FileXml entries. Each entry's connection string is tried, entries that fail
 * are dropped, and the rest are bound to the list box and written back over the file. Opening a
 * company builds a master-database connection from the selected entry, hands it to
 * OpenNewCompany_frm to attach the database, then restarts the application; creating a company
 * also restarts afterwards.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace Control_System.File
{
    public partial class frmCompanyList : Form
    {
        /// <summary>
        /// frmStart reads this after the dialog closes and exits the application while it is still
        /// false; nothing in this form sets it.
        /// </summary>
        public bool IsAccept { get; set; } = false;
        public frmCompanyList()
        {
            InitializeComponent();
        }
        private void frmCompanyList_Load(object sender, EventArgs e)
        {
            if (System.IO.File.Exists(Properties.Settings.Default.PathDatabase))
            {
                btnPathCompany.Visible = false;
                var x = new XmlSerializer(typeof(List<FileXml>));
                List<FileXml> data;
                using (var rdc = new StreamReader(Properties.Settings.Default.PathDatabase))
                    data = x.Deserialize(rdc) as List<FileXml>;
                List<FileXml> ListValueRemove  = new List<FileXml>();
                // The loop walks a copy so that removing failed entries from data does not change
                // the list being enumerated, which would throw.
                ListValueRemove = data.ToList();
                foreach (var item in ListValueRemove)
                {
                    // An entry is kept only if a connection opens with its stored string; any
                    // exception, such as an unreachable server or a malformed string, removes it.
                    SqlConnection c = new SqlConnection(item.ConnetionsString);
                    try
                    {
                        c.Open();
                        c.Close();
                    }
                    catch (Exception)
                    {
                        data.Remove(item);
                        c.Close();
                    }
                }
                greenListBox1.DisplayMember = "CompanyName";
                greenListBox1.ValueMember = "PathDatabase";
                
                try
                {
                    greenListBox1.DataSource = data;
                    
                }
                catch (Exception)
                {
                    
                }

                var xs = new XmlSerializer(typeof(List<FileXml>));
                // Writes the surviving companies back to the list file.
                var wrt = new StreamWriter(Properties.Settings.Default.PathDatabase);
                xs.Serialize(wrt, data);
                wrt.Close();
            }
            else
            {
                btnPathCompany.Visible = true;
            }

          
        }

        /// <summary>
        /// The application restarts whatever the dialog returned, so the list is rebuilt from the
        /// file on the next start.
        /// </summary>
        private void btnNewCompany_Click(object sender, EventArgs e)
        {
            PL.CreateNewCompany_frm create_new_Company = new PL.CreateNewCompany_frm();
            create_new_Company.ShowDialog();

            Application.Restart();
            Environment.Exit(3);
        }

        private void GreenButton1_Click(object sender, EventArgs e)
        {
            if (greenListBox1.SelectedValue != null)
            {
                string textserach = greenListBox1.SelectedValue.ToString();
                var dataSource = greenListBox1.DataSource as List<FileXml>;
                // SelectedValue is the entry's PathDatabase because that is the value member; if
                // several entries share a path, the first match is used.
                FileXml c = dataSource.FirstOrDefault(x => x.PathDatabase == textserach);

                PL.OpenNewCompany_frm open_new_company = new PL.OpenNewCompany_frm();
                open_new_company.txt_name.Text = c.UserName;
                open_new_company.txt_password.Text = c.PWd;
                open_new_company.combServerName.Text = c.ServerName;

                string st = "";
                // Both branches connect to master, where the company database is attached; SQL
                // authentication adds port 1433 and the stored user and password.
                if (c.ConnectionType == ConnectionType.WindowsAuthentication)
                {
                    st = @"Data Source=" + c.ServerName + ";Initial Catalog=master;Integrated security=true";
                    open_new_company.Mode = false;
                }
                else
                {
                    st = @"Data Source=" + c.ServerName + ",1433" + @";Initial Catalog =master;User ID='" + c.UserName + "' ;Password='" + c.PWd + "'";
                    open_new_company.Mode = true;
                }

                open_new_company.conn = new SqlConnection(st);
                open_new_company.AttathDatabase(c.PathDatabase, c.Database);
                Application.Restart();
                Environment.Exit(5);
            }
        }

        private void btnSettingConnection_Click(object sender, EventArgs e)
        {
            PL.ConnectSQLServer_Form Connect_SQLServer = new PL.ConnectSQLServer_Form();
            Connect_SQLServer.ShowDialog();           
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // No is the default button and restarts the application; Yes ends it.
            if (MessageBox.Show("YES للخروج من البرنامج اضغط  \n NO لاعادة التشغيل اضغط  ",
                "Message", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.No)
            {
                Application.Restart();
                Environment.Exit(3);

            }
            else
            {
                Application.Exit();
                Environment.Exit(0);
            }

        }
        
        private void btnPathCompany_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.Filter = "xml Files | *.xml";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                Properties.Settings.Default.PathDatabase = openFileDialog1.FileName;
                Properties.Settings.Default.Save();
                // Re-running the load handler with null arguments reads the newly chosen file; the
                // handler does not use its arguments.
                frmCompanyList_Load(null, null);
            }
        }

    }
}
