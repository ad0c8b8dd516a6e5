/*
 * Keeps a list of voucher ids in JournalEntritsFirst, with methods to add one, remove one by id,
 * or read them all.
 */
using System.Data;
using System.Data.SqlClient;

class JournalEntritsFirst_cls : DataAccessLayer
{
    public void Insert_JournalEntritsFirst(string VoucherID)
    {
        Execute_SQL("insert into JournalEntritsFirst(VoucherID )Values (@VoucherID )", CommandType.Text
                                                , Parameter("@VoucherID", SqlDbType.NVarChar, VoucherID)
         );
    }

    public void Delete_JournalEntritsFirst(string VoucherID)
    {
        Execute_SQL("Delete  From JournalEntritsFirst where VoucherID=@VoucherID", CommandType.Text
                                                         , Parameter("@VoucherID", SqlDbType.NVarChar, VoucherID)
                        );
    }

    public DataTable Search_JournalEntritsFirst()
    {
        // Has no filter, so the table holds every stored voucher id.
        return ExecteRader("Select *  from JournalEntritsFirst", CommandType.Text);
    }
}
