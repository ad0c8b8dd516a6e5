/*
 * Covers the start path: checking a login against the seeded user, creating a company and its
 * entry in the companies XML list, loading that list while dropping companies whose server cannot
 * be reached, and running SQL update scripts from an Updates folder. Tests that touch files point
 * PathDatabase and the current directory at a new temp folder. They restore the directory in
 * finally, because it is shared by the whole process.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Xml.Serialization;
using Control_System.File;
using Control_System.PL;
using Xunit;

namespace Control_System.Tests
{
    /// <summary>The start path: the login check, a new company, the company list.</summary>
    [Modals.ThreadContext]
    public class StartPathTests : IClassFixture<SqlServerFixture>
    {
        readonly SqlServerFixture server;

        public StartPathTests(SqlServerFixture server)
        {
            this.server = server;
        }

        static string TempDir()
        {
            // A GUID in the name gives each call a folder that no other test uses.
            string dir = Path.Combine(Path.GetTempPath(), "startpath-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        static List<FileXml> ReadCompanies(string path)
        {
            // Reads the company list back as the serialized List<FileXml> the program writes.
            using (var r = new StreamReader(path))
                return (List<FileXml>)new XmlSerializer(typeof(List<FileXml>)).Deserialize(r);
        }

        [Fact]
        public void LoginAcceptsTheSeededPasswordAndRefusesAWrongOne()
        {
            server.NewCompany();
            // The id is reset so the test can show that the failed check below leaves it
            // untouched.
            Info.UserId = 0;
            var login = new LoginUser_Form();

            Assert.False(login.CheckLogin("admin", "1234"));
            Assert.Equal(0, Info.UserId);

            // The user name matches in a different case, so the comparison ignores case.
            Assert.True(login.CheckLogin("ADMIN", "123"));
            Assert.Equal(1, Info.UserId);
            Assert.Equal(1, Properties.Settings.Default.UserID);
            // A successful login stores the user id and the password typed into the application
            // settings.
            Assert.Equal("123", Properties.Settings.Default.UserChangePassword);
            Assert.True(DataAccessLayer.TypeUser);
        }

        [Fact]
        public void NewCompanyIsListedAndIsADatabaseTheProgramLogsInto()
        {
            Properties.Settings.Default.PathDatabase = Path.Combine(TempDir(), "Companies.xml");
            var frm = new CreateNewCompany_frm();
            frm.txtCompanyName.Text = "شركة التجربة";
            // The new company points at the fixture's server on its port. Index 1 selects SQL
            // Server authentication, as the ConnectionType check confirms.
            frm.combServerName.Text = "127.0.0.1," + server.Port;
            frm.combAuthentication.SelectedIndex = 1;
            frm.txt_name.Text = "sa";
            frm.txt_password.Text = "x";
            // A new database name ensures a run never meets an existing database.
            frm.txtDatabase.Text = "NewCo" + Guid.NewGuid().ToString("N");

            frm.CreateCompany();

            FileXml company = Assert.Single(ReadCompanies(Properties.Settings.Default.PathDatabase));
            Assert.Equal("شركة التجربة", company.CompanyName);
            // The list entry holds the same connection string the program switched to, and the
            // seeded admin can log into it at once.
            Assert.Equal(Properties.Settings.Default.Connection_String, company.ConnetionsString);
            Assert.Equal(ConnectionType.SqlServerAuthentication, company.ConnectionType);
            Assert.True(new LoginUser_Form().CheckLogin("admin", "123"));
        }

        [Fact]
        public void CompanyListDropsACompanyWhoseConnectionFails()
        {
            string dir = TempDir();
            // Port 0 lets the system choose a free port, and stopping the listener leaves it
            // closed. Company B's connection therefore fails within its 3-second timeout.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int closedPort = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            var companies = new List<FileXml>
            {
                new FileXml { CompanyName = "A", PathDatabase = "a.mdf", ConnetionsString = server.NewDatabase() },
                new FileXml { CompanyName = "B", PathDatabase = "b.mdf", ConnetionsString = "Data Source=127.0.0.1," + closedPort + ";Initial Catalog=B;User ID=sa;Password=x;Connect Timeout=3" },
            };
            Properties.Settings.Default.PathDatabase = Path.Combine(dir, "Companies.xml");
            using (var w = new StreamWriter(Properties.Settings.Default.PathDatabase))
                new XmlSerializer(typeof(List<FileXml>)).Serialize(w, companies);

            string cwd = Environment.CurrentDirectory;
            Environment.CurrentDirectory = dir;
            try
            {
                var list = new frmCompanyList();
                // The load handler is private, so it is invoked by reflection with a null sender
                // and null arguments.
                typeof(frmCompanyList).GetMethod("frmCompanyList_Load", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(list, new object[] { null, null });
                var box = (Green.GreenListBox)typeof(frmCompanyList).GetField("greenListBox1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(list);

                Assert.Equal(new[] { "A" }, ((List<FileXml>)box.DataSource).Select(c => c.CompanyName));
                // The survivors are written back to the list file.
                Assert.Equal(new[] { "A" }, ReadCompanies(Properties.Settings.Default.PathDatabase).Select(c => c.CompanyName));

                // When every connection fails the list is empty, and open does nothing.
                using (var w = new StreamWriter(Properties.Settings.Default.PathDatabase))
                    new XmlSerializer(typeof(List<FileXml>)).Serialize(w, companies.Skip(1).ToList());
                var empty = new frmCompanyList();
                typeof(frmCompanyList).GetMethod("frmCompanyList_Load", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(empty, new object[] { null, null });
                // Clicking open on an empty list must not throw.
                typeof(frmCompanyList).GetMethod("GreenButton1_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(empty, new object[] { null, null });
            }
            finally
            {
                Environment.CurrentDirectory = cwd;
            }
        }

        [Fact]
        public void UpdateKeepsAScriptWhoseStatementFailsAndStartsWhenItsFolderCannotBeMade()
        {
            server.NewCompany();
            string cwd = Environment.CurrentDirectory;
            Environment.CurrentDirectory = TempDir();
            try
            {
                Directory.CreateDirectory("Updates");
                string script = Path.Combine("Updates", "1.sql");
                System.IO.File.WriteAllText(script, "update NoSuchTable set x = 1\r\nGO\r\n");
                // The failing statement makes Update throw with the script's file name in the
                // message, and the script is left in place.
                Exception error = Assert.ThrowsAny<Exception>(() => Helper.UpdateDatabase.Update());
                Assert.Contains("1.sql", error.Message);
                Assert.True(System.IO.File.Exists(script));

                // A file named Updates stops the folder being made: there is then no script to run.
                Directory.Delete("Updates", true);
                System.IO.File.WriteAllText("Updates", "");
                // Update must return without throwing.
                Helper.UpdateDatabase.Update();
            }
            finally
            {
                Environment.CurrentDirectory = cwd;
            }
        }
    }
}
