/*
 * Reads and writes overtime records held in two tables: EmployeeOverTimeMain header rows, and
 * EmployeeOverTime lines that point to their header through MainId. Every method builds
 * parameterized SQL and runs it through the inherited Execute_SQL or ExecteRader. The caller gets
 * a header id from MaxID_EmployeeOverTimeMain and passes it to Insert_EmployeeOverTimeMain. Line
 * ids, by contrast, are computed inside Insert_EmployeeOverTime. Lines are deleted per header with
 * Delete_EmployeeOverTime, separately from their header.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace Control_System.Employee.BL
{
    class EmployeeOverTime_cls:DataAccessLayer
    {
        /// <summary>
        /// Returns MAX(Id)+1, or 1 when the table is empty, because MAX gives NULL and ISNULL
        /// replaces NULL+1. For example, existing ids 1 to 7 give 8. The value comes back as a
        /// string.
        /// </summary>
        public string MaxID_EmployeeOverTimeMain()
        {
            return Execute_SQL("select ISNULL (MAX(Id)+1,1) from EmployeeOverTimeMain");
        }
        /// <summary>
        /// id is a string but is sent as an Int parameter. Total is stored as NVarChar text.
        /// </summary>
        public void Insert_EmployeeOverTimeMain(string id, DateTime Date, string Total, bool AddedToSalary)
        {
            Execute_SQL(@"insert into EmployeeOverTimeMain( Id,Date,Total,AddedToSalary)" +
            "Values ( @Id,@Date,@Total,@AddedToSalary)",
               System.Data.CommandType.Text, new System.Data.SqlClient.SqlParameter[] { 
                       Parameter("@Id", System.Data.SqlDbType.Int, id),
                        Parameter("@Date",SqlDbType.Date,Date),
                        Parameter("@Total",SqlDbType.NVarChar,Total),
                       Parameter("@AddedToSalary",SqlDbType.Bit,AddedToSalary)
                       });
        }

        /// <summary>
        /// Matches the row by Id. If no row has that Id, nothing changes.
        /// </summary>
        public void 
            Update_EmployeeOverTimeMain(string id, DateTime Date, string Total, bool AddedToSalary)
        {

            Execute_SQL(@"update  EmployeeOverTimeMain set Date=@Date,Total=@Total,AddedToSalary=@AddedToSalary where Id=@Id"
                       , System.Data.CommandType.Text, new System.Data.SqlClient.SqlParameter[] { 

                       Parameter("@Id", System.Data.SqlDbType.Int, id),
                        Parameter("@Date",SqlDbType.Date,Date),
                        Parameter("@Total",SqlDbType.NVarChar,Total),
                        Parameter("@AddedToSalary",SqlDbType.Bit,AddedToSalary)
                       });
        }

        public DataTable Details_EmployeeOverTimeMain(string Id)
        {
            return
                ExecteRader(@"select * From EmployeeOverTimeMain where Id=@Id",
                CommandType.Text, new SqlParameter[] {
                     Parameter("@Id", System.Data.SqlDbType.Int,Id),});
        }
        /// <summary>
        /// Both date bounds are inclusive, and the Id's text must contain Search. For example, "2"
        /// matches ids 2, 12 and 20, and an empty Search matches every id in the date range.
        /// </summary>
        public DataTable SearchEmployeeOverTimeMain(string Search, DateTime Date, DateTime Date2)
        {
            return ExecteRader(@"SELECT * from   EmployeeOverTimeMain WHERE Date >=@Date and Date <=@Date2 and convert(nvarchar,Id) like '%'+@Search+ '%' ", CommandType.Text, new SqlParameter[]
            {
                    Parameter("@Search",SqlDbType.NVarChar,Search),
                Parameter("@Date",SqlDbType.Date,Date),
                Parameter("@Date2",SqlDbType.Date,Date2)
            });
        }
        public DataTable SearchEmployeeOverTimeMainAll()
        {
            return ExecteRader("SELECT * from   EmployeeOverTimeMain", CommandType.Text);
        }
        public void Delete_EmployeeOverTimeMain(string Id)
        {
            Execute_SQL("Delete  From EmployeeOverTimeMain where Id=@Id",
                CommandType.Text, new SqlParameter[] {
                     Parameter("@Id", System.Data.SqlDbType.Int,Id),});
        }


        /// <summary>
        /// Computes the next line id with the same MAX+1 scheme, applied to EmployeeOverTime.
        /// </summary>
        private string MaxID()
        {
            return Execute_SQL("select ISNULL (MAX(Id)+1,1) from EmployeeOverTime");
        }

        /// <summary>
        /// MaxID() runs while the parameter array is built, so each inserted line gets one more
        /// than the largest line id at that moment.
        /// </summary>
        public void Insert_EmployeeOverTime(string MainId,DateTime Date, string EmployeeId, string ExtraHours, string Rate, string Total, string Notes, bool AddedToSalary)
        {
            Execute_SQL(@"insert into EmployeeOverTime( Id,MainId,Date,EmployeeId,ExtraHours,Rate,Total,Notes,AddedToSalary)" +
            "Values ( @Id,@MainId,@Date,@EmployeeId,@ExtraHours,@Rate,@Total,@Notes,@AddedToSalary)",
               System.Data.CommandType.Text, new System.Data.SqlClient.SqlParameter[] { 
                       Parameter("@Id", System.Data.SqlDbType.Int,MaxID()),
                        Parameter("@Date",SqlDbType.Date,Date),
                        Parameter("@MainId",SqlDbType.NVarChar,MainId),
                        Parameter("@EmployeeId",SqlDbType.NVarChar,EmployeeId),
                        Parameter("@ExtraHours",SqlDbType.NVarChar,ExtraHours),
                        Parameter("@Rate",SqlDbType.NVarChar,Rate),
                        Parameter("@Total",SqlDbType.NVarChar,Total),
                        Parameter("@Notes",SqlDbType.NVarChar,Notes),
                        Parameter("@AddedToSalary",SqlDbType.Bit,AddedToSalary),
                       });
        }
        
        /// <summary>
        /// Because of the inner join, lines whose EmployeeId has no matching Employees row are left
        /// out of the result.
        /// </summary>
        public DataTable Details_EmployeeOverTime(string MainId)
        {
            return
                ExecteRader(@"SELECT        dbo.EmployeeOverTime.*, dbo.Employees.EmployeeName
FROM            dbo.EmployeeOverTime INNER JOIN
                         dbo.Employees ON dbo.EmployeeOverTime.EmployeeId = dbo.Employees.EmployeeID where MainId=@MainId",
                CommandType.Text, new SqlParameter[] {
                     Parameter("@MainId", System.Data.SqlDbType.Int,MainId),});
        }

        /// <summary>
        /// Removes every line of the given header. The header row itself is removed only by
        /// Delete_EmployeeOverTimeMain.
        /// </summary>
        public void Delete_EmployeeOverTime(string MainId)
        {
            Execute_SQL("Delete  From EmployeeOverTime where MainId=@MainId",
                CommandType.Text, new SqlParameter[] {
                     Parameter("@MainId", System.Data.SqlDbType.Int,MainId),});
        }
    }
}
