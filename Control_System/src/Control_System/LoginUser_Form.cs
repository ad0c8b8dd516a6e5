using System;
using System.Data;
using System.Windows.Forms;

namespace Control_System
{
    /// <summary>
    /// Login: the user name and password are checked against the Users table of the company
    /// (Settings.Connection_String); on success the user is remembered and frmMain opens.
    /// </summary>
    public partial class LoginUser_Form : Form
    {
        DataAccessLayer dal = new DataAccessLayer();

        public LoginUser_Form()
        {
            InitializeComponent();
        }

        /// <summary>
        /// True when an active user has this name (any case) and exactly this password (stored as
        /// typed, compared ordinally as ChangePassword_frm does). Then the user's id, name, password
        /// and type are kept in the settings and the static user data.
        /// </summary>
        internal bool CheckLogin(string userName, string password)
        {
            DataTable dt = dal.ExecteRader("SELECT ID, UserName, Password, TypeUser, IsSuperUser FROM Users WHERE UserName = @UserName AND Status = 1",
                CommandType.Text, dal.Parameter("@UserName", SqlDbType.NVarChar, userName));
            foreach (DataRow row in dt.Rows)
            {
                if (string.Equals(row["Password"].ToString(), password, StringComparison.Ordinal))
                {
                    Properties.Settings.Default.UserID = Convert.ToInt32(row["ID"]);
                    Properties.Settings.Default.UserName = row["UserName"].ToString();
                    Properties.Settings.Default.UserChangePassword = password;
                    Properties.Settings.Default.Save();
                    Info.UserId = Convert.ToInt32(row["ID"]);
                    DataAccessLayer.TypeUser = Convert.ToBoolean(row["TypeUser"]);
                    StaticData.IsSuperUser = Convert.ToBoolean(row["IsSuperUser"]);
                    return true;
                }
            }
            return false;
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            if (txtUserName.Text.Trim() == "")
            {
                txtUserName.Focus();
                return;
            }
            bool ok;
            try
            {
                ok = CheckLogin(txtUserName.Text.Trim(), txtPassword.Text);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            if (ok)
            {
                // This form runs the login thread's message loop: it stays hidden while frmMain is
                // open and closes with it.
                Hide();
                PL.frmMain main = new PL.frmMain();
                main.FormClosed += (s, a) => Close();
                main.Show();
            }
            else
            {
                MessageBox.Show("اسم المستخدم او كلمة المرور غير صحيحة  ", "Message", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                txtPassword.Clear();
                txtPassword.Focus();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
