/*
 * Reads account rows of one MainType, either from the database through the inherited ExecteRader
 * and Parameter helpers or by filtering a DataTable already in memory, and offers a text search
 * over them.
 */
using System;
using System.Data;
using System.Linq;

namespace Control_System.PL.IncomExpenses
{
    class IncomExpenses_CLS : BL.Account.Account_cls
    {
        public DataTable GetByMainAccountId(int MainType)
        {
            return ExecteRader("select * from Accounts where MainType=@MainType and AccountType='0' ", CommandType.Text, Parameter("@MainType", SqlDbType.NVarChar, MainType));

        }
        public DataTable GetByMainAccountId(DataTable dt , int MainType)
        {
            // Field<Int16> expects both columns to hold short values, or it throws.
            var DT = dt.AsEnumerable().Where(i => i.Field<Int16>("MainType") == MainType && i.Field<Int16>("AccountType") == 0);

            // CopyToDataTable throws on an empty sequence, so an empty column-less table is
            // returned instead.
            if (DT.Count() != 0)
            {
                return DT.CopyToDataTable();
            } else
                return new DataTable();


        }
        public DataTable Search(int MainType, string Search)
        {
            // Unlike the other queries, this applies no AccountType filter.
            return ExecteRader("select * from Accounts where MainType=@MainType and convert(nvarchar, AccountID) + AccountName like '%'+@Search+ '%' " , CommandType.Text ,
                Parameter("@MainType", SqlDbType.NVarChar, MainType),
                Parameter("@Search", SqlDbType.NVarChar, Search));

        }
    }
}
