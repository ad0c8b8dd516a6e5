/*
 * Plain auto-property holder pairing an Id and UserId with a Language string.
 */
using System.Data.SqlClient;

namespace Control_System.Model
{
    public class UsersSettings
    {
        public int Id { get; set; }
        public int UserId { get; set; }
        public string Language { get; set; }
    }
}
