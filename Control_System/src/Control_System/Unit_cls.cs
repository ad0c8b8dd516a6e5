/*
 * Keeps the Units table of unit names: searching, numbering, adding, renaming and deleting rows by
 * UnitID. Each value is sent as a parameter through the DataAccessLayer helpers.
 */
using System.Data;

namespace Control_System
{
    /// <summary>
    /// Data access for the unit names (Units) offered on the product card.
    /// </summary>
    class Unit_cls : DataAccessLayer
    {
        /// <summary>
        /// Units whose name contains the text; an empty search lists all.
        /// </summary>
        public DataTable Search_Unit(string Search)
        {
            // Select * returns every column of Units. Any % or _ typed in the search acts as a
            // LIKE wildcard.
            return ExecteRader("Select *  from Units where UnitName like '%'+@Search+ '%' ", CommandType.Text,
                Parameter("@Search", SqlDbType.NVarChar, Search));
        }

        public string MaxID_Unit()
        {
            // The largest UnitID plus one, or 1 when the table is empty; returned as text for
            // Insert_Unit.
            return Execute_SQL("select ISNULL (MAX(UnitID)+1,1) from Units", CommandType.Text);
        }

        public void Insert_Unit(string UnitID, string UnitName)
        {
            Execute_SQL("insert into Units(UnitID ,UnitName )Values (@UnitID ,@UnitName )", CommandType.Text,
                Parameter("@UnitID", SqlDbType.Int, UnitID),
                Parameter("@UnitName", SqlDbType.NVarChar, UnitName));
        }

        public void Update_Unit(string UnitID, string UnitName)
        {
            // An unknown UnitID matches no row, so the statement changes nothing.
            Execute_SQL("Update Units Set UnitName=@UnitName where UnitID=@UnitID", CommandType.Text,
                Parameter("@UnitID", SqlDbType.Int, UnitID),
                Parameter("@UnitName", SqlDbType.NVarChar, UnitName));
        }

        public void Delete_Unit(string UnitID)
        {
            // Only the row with this UnitID is removed; an unknown id deletes nothing.
            Execute_SQL("Delete  From Units where UnitID=@UnitID", CommandType.Text,
                Parameter("@UnitID", SqlDbType.Int, UnitID));
        }
    }
}
