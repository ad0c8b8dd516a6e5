/*
 * Reads and writes rows of the ExpenseType table and runs the lookups used to check names and
 * references, all through the Execute_SQL, ExecteRader and Parameter members inherited from
 * DataAccessLayer. Callers can take the next key from MaxID_ExpenseType before inserting, and can
 * query Expenses or Prodecuts for rows that name a type before deleting it. Every value travels as
 * a SQL parameter rather than being pasted into the command text.
 */
using System;
using System.Linq;
using System.Data.SqlClient;

namespace Control_System
{
    class ExpenseType_cls:DataAccessLayer
    {

        public string MaxID_ExpenseType()
        {
            // MAX over an empty table is NULL, and NULL+1 stays NULL, so ISNULL turns that case
            // into 1; with a highest ExpenseID of 7 the query yields 8.
            return Execute_SQL
                  ("select ISNULL (MAX(ExpenseID)+1,1) from ExpenseType", System.Data.CommandType.Text);
        }


        public void InsertExpenseType(string ExpenseID, string ExpenseName, string Remarks)
        {
            Execute_SQL
                   ("insert into ExpenseType(ExpenseID ,ExpenseName ,Remarks )" +
                         "Values (@ExpenseID ,@ExpenseName ,@Remarks )",
                         System.Data.CommandType.Text, Parameter("@ExpenseID", System.Data.SqlDbType.Int, ExpenseID),
                                                      Parameter("@ExpenseName", System.Data.SqlDbType.NVarChar, ExpenseName),
                                                      Parameter("@Remarks", System.Data.SqlDbType.NText, Remarks));
        }
        public void Update_ExpenseType(string ExpenseID, string ExpenseName, string Remarks)
        {
            // ExpenseID is both set and matched with the same value, so the key never changes and
            // only the name and remarks are rewritten.
            Execute_SQL
                     ("Update ExpenseType " +
                          " Set ExpenseID=@ExpenseID ,ExpenseName=@ExpenseName ,Remarks=@Remarks  " +
                          "where ExpenseID=@ExpenseID",
                           System.Data.CommandType.Text, Parameter("@ExpenseID", System.Data.SqlDbType.Int, ExpenseID),
                                                        Parameter("@ExpenseName", System.Data.SqlDbType.NVarChar, ExpenseName),
                                                        Parameter("@Remarks", System.Data.SqlDbType.NVarChar, Remarks));

        }
        public void Delete_ExpenseType(string ExpenseID)
        {
            Execute_SQL
                      ("Delete " +
                    " From ExpenseType where ExpenseID=@ExpenseID",
                    System.Data.CommandType.Text, Parameter("@ExpenseID", System.Data.SqlDbType.Int, ExpenseID));

        }

        public System.Data.DataTable NODelete_ExpenseType(string ExpenseTypeID)
        {
            // Lists the Expenses rows whose ExpenseTypeID equals the given type; an empty table
            // means no expense refers to it.
            return ExecteRader("Select ExpenseTypeID " +
                " from Expenses Where ExpenseTypeID=@ExpenseTypeID",System.Data.CommandType.Text,
                Parameter("@ExpenseTypeID", System.Data.SqlDbType.Int, ExpenseTypeID));
        }
        public System.Data.DataTable Details_ExpenseType(string ExpenseID)
        {
            return ExecteRader("select * " +
                "From ExpenseType where ExpenseID=@ExpenseID",System.Data.CommandType.Text,
                   Parameter("@ExpenseID", System.Data.SqlDbType.Int, ExpenseID));
        }

        public System.Data.DataTable NameSearch_ExpenseType(String ExpenseName)
        {
            // Matches the whole name exactly, so a non-empty result means that name is already
            // stored.
            return ExecteRader("select ExpenseName " +
                          "From ExpenseType where ExpenseName=@ExpenseName", System.Data.CommandType.Text,
                            Parameter("@ExpenseName", System.Data.SqlDbType.NVarChar, ExpenseName));
        }

        public System.Data.DataTable Search_ExpenseType_Delete(string ExpenseID)
        {
            return ExecteRader("Select ExpenseID" +
                " from Prodecuts where ExpenseID=@ExpenseID", System.Data.CommandType.Text,
                           Parameter("@ExpenseID", System.Data.SqlDbType.NVarChar, ExpenseID));
        }

        public System.Data.DataTable Search_ExpenseType(String Search)
        {
            // The ID, converted to text, is joined to the name before matching, so ID 12 named
            // Rent is tested as 12Rent and a search for 2R finds it; a percent sign or underscore
            // in the search text acts as a LIKE wildcard.
            return ExecteRader("Select *" +
                " from ExpenseType where convert(nvarchar, ExpenseID) + ExpenseName like '%' + @Search + '%'",
                System.Data.CommandType.Text,
                           Parameter("@Search", System.Data.SqlDbType.NVarChar, Search));
        }
    }
} 
