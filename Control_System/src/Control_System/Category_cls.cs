using System.Data;

namespace Control_System
{
    /// <summary>
    /// Data access for the product categories (Category).
    /// </summary>
    class Category_cls : DataAccessLayer
    {
        public DataTable Details_Category(string CategoryID)
        {
            return ExecteRader("Select *  from Category where CategoryID=@CategoryID", CommandType.Text,
                Parameter("@CategoryID", SqlDbType.Int, CategoryID == "" ? null : CategoryID));
        }

        /// <summary>
        /// Matches the text against the number joined to the name; an empty search lists all.
        /// </summary>
        public DataTable Search_Category(string Search)
        {
            return ExecteRader("Select *  from Category where convert(nvarchar,CategoryID)+CategoryName like '%'+@Search+ '%' ", CommandType.Text,
                Parameter("@Search", SqlDbType.NVarChar, Search));
        }
    }
}
