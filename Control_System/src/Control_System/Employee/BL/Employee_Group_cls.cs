/*
 * Reads and writes employee groups in the EmployeeGroups table through the inherited Execute_SQL
 * and ExecteRader, always with parameterized SQL. A caller gets a new id from
 * MaxID_EmployeeGroups, can check for a name already in use with NameSearch_EmployeesGroup, and
 * then inserts. Updates and deletes match rows by id.
 */
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace Control_System.Employee.BL
{
    class Employee_Group_cls:DataAccessLayer
    {
          /// <summary>
          /// Returns MAX(id)+1 as a string, or 1 when the table is empty. For example, ids 1, 2 and
          /// 5 give 6.
          /// </summary>
          public string MaxID_EmployeeGroups()
        {
            return Execute_SQL("select ISNULL (MAX(id)+1,1) from EmployeeGroups");
        }
        /// <summary>
        /// Looks for an exact match on Name and returns only the Name column. An empty result means
        /// no group uses that name.
        /// </summary>
        public DataTable NameSearch_EmployeesGroup(string GroupName)
        {
            return ExecteRader("Select Name  from EmployeeGroups Where Name=@Name",
                CommandType.Text,
                Parameter("@Name", System.Data.SqlDbType.NVarChar, GroupName));
        }
        /// <summary>
        /// Shift and time values are stored as NVarChar text, exactly as passed.
        /// </summary>
        public void Insert_EmployeesGroup(string id, string GroupName, string Notes, string Shift1
           , string Shift2, string TimeAttendance, string TimeToLeave)
        {
            Execute_SQL(@"insert into EmployeeGroups(id,Name,Note,Shift1,Shift2,TimeAttendance,TimeToLeave)" +
                        " Values(@id,@Name,@Note,@Shift1,@Shift2,@TimeAttendance,@TimeToLeave)",

                        System.Data.CommandType.Text, new System.Data.SqlClient.SqlParameter[] {
                       Parameter("@id", System.Data.SqlDbType.Int, id),
                       Parameter("@Name",SqlDbType.NVarChar,GroupName),
                       Parameter("@Note",SqlDbType.NVarChar,Notes),
                       Parameter("@Shift1",SqlDbType.NVarChar,Shift1),
                       Parameter("@Shift2",SqlDbType.NVarChar,Shift2),
                       Parameter("@TimeAttendance",SqlDbType.NVarChar,TimeAttendance),
                       Parameter("@TimeToLeave",SqlDbType.NVarChar,TimeToLeave),

                       });
        }

        public void Update_EmployeesGroup(string id, string GroupName, string Notes, string Shift1,
     string Shift2, string TimeAttendance, string TimeToLeave)
        {

            // Rewrites every column of the group whose id matches. If no group has that id,
            // nothing changes.
            Execute_SQL(@"update EmployeeGroups  set Name=@Name,Note=@Note,Shift1=@Shift1,Shift2=@Shift2,TimeAttendance=@TimeAttendance,TimeToLeave=@TimeToLeave where id =@id"
                       , System.Data.CommandType.Text, new System.Data.SqlClient.SqlParameter[] {
                       Parameter("@id", System.Data.SqlDbType.Int, id),
                       Parameter("@Name",SqlDbType.NVarChar,GroupName),
                       Parameter("@Note",SqlDbType.NVarChar,Notes),
                       Parameter("@Shift1",SqlDbType.NVarChar,Shift1),
                       Parameter("@Shift2",SqlDbType.NVarChar,Shift2),
                       Parameter("@TimeAttendance",SqlDbType.NVarChar,TimeAttendance),
                       Parameter("@TimeToLeave",SqlDbType.NVarChar,TimeToLeave)});
        }

        public void Delete_EmployeesGroup(string id)
        {
            Execute_SQL("Delete  From EmployeeGroups where id=@id",
                CommandType.Text, new SqlParameter[] {
                     Parameter("@id", System.Data.SqlDbType.Int,id),});
        }
        public DataTable Details_EmployeesGroup(string Id)
        {
            return
                ExecteRader(@"select * from EmployeeGroups where Id=@id",
                CommandType.Text, new SqlParameter[] {
                     Parameter("@id", System.Data.SqlDbType.Int,Id),});
        }
        /// <summary>
        /// Returns all groups in ascending id order.
        /// </summary>
        public DataTable AllDetails_EmployeesGroup()
        {
            return
                ExecteRader(@"select * from EmployeeGroups order by id  ",
                CommandType.Text);
        }
    }
}
