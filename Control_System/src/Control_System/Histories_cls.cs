/*
 * Reads and writes the Histories audit table through the DataAccessLayer helpers. Add fetches the
 * next id from MaxID_Histories and then inserts the row with the current user, local time and
 * machine name. Search reads rows back for a date range with optional user and type filters,
 * joined to Users for the employee name. Delete_Histories removes one row by id.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;

namespace Control_System
{
   internal  class Histories_cls: DataAccessLayer
    {

        /// <summary>
        /// MAX(Id) is NULL on an empty table, so ISNULL gives 1; with a highest id of 41 the result
        /// is "42".
        /// </summary>
        public string MaxID_Histories()
        {
            string sql = @"select ISNULL (MAX(Id)+1,1) from Histories";
            return
                 Execute_SQL(sql, CommandType.Text);
        }

        /// <summary>
        /// Records who did what, when and on which machine.
        /// </summary>
        public void Add(HistoryType HistoryType, string FormText, string TransactionId, string Details , FormType Type)
        {
            // The id comes from a separate query run just before this insert, and Date takes the
            // local clock, not the server's.
            string sql = @"insert into Histories(Id ,UserId ,HistoryType ,Details ,Date ,FormText ,TransactionId ,MachineName ,Type )Values (@Id ,@UserId ,@HistoryType ,@Details ,@Date ,@FormText ,@TransactionId ,@MachineName ,@Type )";

            Execute_SQL(sql , CommandType.Text,
                Parameter("@Id" , SqlDbType.BigInt ,MaxID_Histories ()),
                 Parameter("@UserId" , SqlDbType.BigInt , Info.UserId),
                  Parameter("@HistoryType" , SqlDbType.Int, (int)HistoryType),
                   Parameter("@Details" , SqlDbType.NVarChar, Details),
                    Parameter("@Date" , SqlDbType.DateTime2 , DateTime.Now ),
                     Parameter("@FormText" , SqlDbType.NVarChar, FormText),
                        Parameter("@TransactionId" , SqlDbType.BigInt, TransactionId),
                         Parameter("@MachineName" , SqlDbType.NVarChar, Environment.MachineName),
                          Parameter("@Type" , SqlDbType.Int, (int)Type)
                );
        }

        /// <summary>
        /// Both dates are passed as SqlDbType.Date, so each is taken as a whole day; rows at any
        /// time on MyDate2 are inside the range. Example: 1 to 3 March includes 3 March 10:00.
        /// </summary>
        public DataTable Search(DateTime  MyDate ,DateTime  MyDate2 , int? UserId , int? Type)
        {
            // The inner join drops history rows whose UserId has no match in Users; passing null
            // for UserId or Type turns that filter off.
            string sql = @"SELECT  dbo.Histories.*, dbo.Users.EmpName FROM   dbo.Histories INNER JOIN dbo.Users ON dbo.Histories.UserId = dbo.Users.ID
WHERE  (dbo.Histories.Date >=@Date) AND (dbo.Histories.Date < DATEADD(DAY, 1, @Date2)) 
AND (@UserId IS NULL OR   dbo.Histories.UserId =@UserId) AND (@Type IS NULL OR   dbo.Histories.Type =@Type)";

            return ExecteRader2(sql, CommandType.Text,
                Parameter("@Date" , SqlDbType.Date ,MyDate ),
                 Parameter("@Date2" , SqlDbType.Date, MyDate2),
                  Parameter("@UserId" , SqlDbType.Int , UserId),
                   Parameter("@Type" , SqlDbType.Int , Type)
                );
        }

        /// <summary>
        /// The string id is sent as a BigInt parameter.
        /// </summary>
        public void Delete_Histories(string Id)
        {
            string sql = @"Delete  From Histories where Id=@Id";

            Execute_SQL(sql, CommandType.Text,
                Parameter("@Id" , SqlDbType.BigInt , Id)
                );

        }
    }
}
