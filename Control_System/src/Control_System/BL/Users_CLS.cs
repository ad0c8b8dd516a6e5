using System.Data;

namespace Control_System.BL
{
    /// <summary>
    /// Data access for the program's users (Users) and their report permissions
    /// (UserPermissions, one row per user).
    /// </summary>
    class Users_CLS : DataAccessLayer
    {
        public DataTable Details_Users(int ID)
        {
            return ExecteRader("Select *  from Users where ID=@ID", CommandType.Text,
                Parameter("@ID", SqlDbType.Int, ID));
        }

        /// <summary>
        /// An empty table means no permissions were saved for the user.
        /// </summary>
        public DataTable Details_UserPermissions(int UserId)
        {
            return ExecteRader("Select *  from UserPermissions where UserID=@UserID", CommandType.Text,
                Parameter("@UserID", SqlDbType.Int, UserId));
        }

        /// <summary>
        /// Replaces the user's password; the caller has already checked the old one.
        /// </summary>
        public void Update_Password(string ID, string Password)
        {
            Execute_SQL("Update Users Set Password=@Password where ID=@ID", CommandType.Text,
                Parameter("@ID", SqlDbType.Int, ID),
                Parameter("@Password", SqlDbType.NVarChar, Password));
        }
    }
}
