/*
 * Stores and reads expense records in the Expenses table, each tied to an ExpenseType row through
 * ExpenseTypeID, using the query helpers inherited from DataAccessLayer. A new record can take its
 * key from MaxID_Expenses and is written by InsertExpenses together with the adding user.
 * UpdateExpenses rewrites the other columns but leaves that user untouched. The two read methods
 * join the expense type so each row carries its ExpenseName.
 */
using System;
using System.Linq;
using System.Data.SqlClient;

namespace Control_System
{
    class Expense_cls : DataAccessLayer
    {

        public string MaxID_Expenses()
        {
            // Follows the same next-key rule as expense types: an empty table gives 1, and
            // otherwise the result is the highest ExpenseID plus 1.
            return Execute_SQL
                  ("select ISNULL (MAX(ExpenseID)+1,1) from Expenses", System.Data.CommandType.Text);
        }



        /// <summary>
        /// MyDate is sent as SqlDbType.Date, which holds no time of day, so only the calendar day
        /// is stored.
        /// </summary>
        public void InsertExpenses(string ExpenseID, string ExpenseTypeID, DateTime MyDate, string RecivedName, string ExpenseValue, string Remarks, string TreasuryID, int UserAdd)
        {
            Execute_SQL
                   ("insert into Expenses(ExpenseID ,ExpenseTypeID ,MyDate ,RecivedName ,ExpenseValue ,Remarks ,TreasuryID ,UserAdd )" +
                         "Values (@ExpenseID ,@ExpenseTypeID ,@MyDate ,@RecivedName ,@ExpenseValue ,@Remarks ,@TreasuryID ,@UserAdd )",
                         System.Data.CommandType.Text, Parameter("@ExpenseID", System.Data.SqlDbType.NVarChar,ExpenseID),
                                                      Parameter("@ExpenseTypeID", System.Data.SqlDbType.NVarChar, ExpenseTypeID),
                                                      Parameter("@MyDate", System.Data.SqlDbType.Date, MyDate),
                                                      Parameter("@RecivedName", System.Data.SqlDbType.NVarChar, RecivedName),
                                                      Parameter("@ExpenseValue", System.Data.SqlDbType.NVarChar, ExpenseValue),
                                                      Parameter("@Remarks", System.Data.SqlDbType.NText, Remarks),
                                                      Parameter("@TreasuryID", System.Data.SqlDbType.NVarChar, TreasuryID),
                                                      Parameter("@UserAdd", System.Data.SqlDbType.NVarChar, UserAdd));
        }
        public void UpdateExpenses(string ExpenseID, string ExpenseTypeID, DateTime MyDate, string RecivedName, string ExpenseValue, string Remarks, string TreasuryID)
        {
            // The key is set to the value it is matched on, so the row keeps its ID; UserAdd is
            // absent from the SET list and keeps the value written at insert.
            Execute_SQL
                     ("Update Expenses " +
                          " Set ExpenseID=@ExpenseID ,ExpenseTypeID=@ExpenseTypeID ,MyDate=@MyDate ,RecivedName=@RecivedName ,ExpenseValue=@ExpenseValue ,Remarks=@Remarks ,TreasuryID=@TreasuryID  " +
                          "where ExpenseID=@ExpenseID",
                           System.Data.CommandType.Text, Parameter("@ExpenseID", System.Data.SqlDbType.NVarChar,ExpenseID),
                                                        Parameter("@ExpenseTypeID", System.Data.SqlDbType.NVarChar, ExpenseTypeID),
                                                        Parameter("@MyDate", System.Data.SqlDbType.Date,MyDate),
                                                        Parameter("@RecivedName", System.Data.SqlDbType.NVarChar, RecivedName),
                                                        Parameter("@ExpenseValue", System.Data.SqlDbType.NVarChar, ExpenseValue),
                                                        Parameter("@Remarks", System.Data.SqlDbType.NText, Remarks),
                                                        Parameter("@TreasuryID", System.Data.SqlDbType.NVarChar, TreasuryID));

        }
        public void DeleteExpenses(string ExpenseID)
        {
            // Removes every row whose ExpenseID matches; no other table is consulted first.
            Execute_SQL
                      ("Delete " +
                    " From Expenses where ExpenseID=@ExpenseID",
                    System.Data.CommandType.Text, Parameter("@ExpenseID", System.Data.SqlDbType.NVarChar, ExpenseID));

        }

        public System.Data.DataTable Details_Expenses(string ExpenseID)
        {
            // The inner join pairs Expenses.ExpenseTypeID with ExpenseType.ExpenseID, so an
            // expense whose type row no longer exists is left out of the result.
            return ExecteRader("SELECT        dbo.Expenses.*, dbo.ExpenseType.ExpenseName\n" +
                "FROM            dbo.Expenses INNER JOIN\n" +
                "                         dbo.ExpenseType ON dbo.Expenses.ExpenseTypeID = dbo.ExpenseType.ExpenseID where dbo.Expenses.ExpenseID =@ExpenseID",
                System.Data.CommandType.Text,
                   Parameter("@ExpenseID", System.Data.SqlDbType.NVarChar, ExpenseID));
        }
        public System.Data.DataTable Search_Expenses()
        {
            // Uses the same join with no WHERE clause, so it returns every expense that has a
            // matching type, with no ORDER BY and so no set order.
            return ExecteRader("SELECT        dbo.Expenses.*, dbo.ExpenseType.ExpenseName\n" +
                "FROM            dbo.Expenses INNER JOIN\n" +
                "                         dbo.ExpenseType ON dbo.Expenses.ExpenseTypeID = dbo.ExpenseType.ExpenseID ",
                System.Data.CommandType.Text);
        }
     
    }
}
