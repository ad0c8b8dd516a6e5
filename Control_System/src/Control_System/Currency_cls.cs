using System.Data;

namespace Control_System
{
    /// <summary>
    /// Data access for the currencies (Currency).
    /// </summary>
    class Currency_cls : DataAccessLayer
    {
        public DataTable Details_Currency(object CurrencyID)
        {
            return ExecteRader("Select *  from Currency where CurrencyID=@CurrencyID", CommandType.Text,
                Parameter("@CurrencyID", SqlDbType.Int, CurrencyID));
        }

        /// <summary>
        /// Matches the text against the number joined to the name; an empty search lists all.
        /// </summary>
        public DataTable Search__Currency(string Search)
        {
            return ExecteRader("Select *  from Currency where convert(nvarchar,CurrencyID)+CurrencyName like '%'+@Search+ '%' ", CommandType.Text,
                Parameter("@Search", SqlDbType.NVarChar, Search));
        }
    }
}
