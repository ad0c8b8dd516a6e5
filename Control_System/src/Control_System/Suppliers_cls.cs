/*
 * Reads and writes the Suppliers table through the DataAccessLayer helpers Execute_SQL and
 * ExecteRader, binding each value as a parameter. The methods do not call one another. To add a
 * supplier, a caller can take the next number from MaxID_Suppliers, check with NameSearch_Supplier
 * that the name is free, and then call InsertSuppliers with the AccountId it has already created.
 * Search_Suppliers serves the lookup list.
 */
using System.Data;

namespace Control_System
{
    /// <summary>
    /// Data access for the supplier cards (Suppliers). Each supplier has its own account,
    /// AccountId, created first under the default suppliers account.
    /// </summary>
    class Suppliers_cls : DataAccessLayer
    {
        /// <summary>
        /// The next number is the largest SupplierID plus one. On an empty table MAX gives NULL, so
        /// ISNULL returns 1; with 1, 2 and 7 stored it returns 8. The number comes back as text,
        /// ready for InsertSuppliers.
        /// </summary>
        public string MaxID_Suppliers()
        {
            return Execute_SQL("select ISNULL (MAX(SupplierID)+1,1) from Suppliers", CommandType.Text);
        }

        /// <summary>
        /// Exact-name check; an empty result means the name is free.
        /// </summary>
        public DataTable NameSearch_Supplier(string SupplierName)
        {
            // The whole name is compared with =, so partial matches do not count. Case and accent
            // matching follow the column's collation.
            return ExecteRader("Select SupplierName  from Suppliers where SupplierName=@SupplierName", CommandType.Text,
                Parameter("@SupplierName", SqlDbType.NVarChar, SupplierName));
        }

        /// <summary>
        /// Suppliers whose number joined to the name contains the text; an empty search lists them all.
        /// </summary>
        public DataTable Search_Suppliers(string Search)
        {
            // The number is turned into text and put before the name, so supplier 3 named Ali is
            // searched as 3Ali. A search for 12 finds supplier 12 and any name holding 12. An
            // empty search gives the pattern %% and lists every row. Any % or _ typed in the
            // search acts as a wildcard.
            return ExecteRader("Select SupplierID ,SupplierName ,Phone ,Address ,AccountId  from Suppliers where convert(nvarchar,SupplierID)+SupplierName like '%'+@Search+ '%' ", CommandType.Text,
                Parameter("@Search", SqlDbType.NVarChar, Search));
        }

        /// <summary>
        /// Apart from the two flags and UserAdd, every value arrives as a string. SupplierID is
        /// bound as Int and AccountId as BigInt, while Maximum and Discount are sent as NVarChar.
        /// </summary>
        public void InsertSuppliers(string SupplierID, string SupplierName, string SupplierNameEn, string Address, string City, string Country, string Email, string Fax,
            string Mobile, string Phone, string Phone2, string TaxNumber, string CommercialRegister, string Maximum, string Discount, string Note, string Notifications,
            bool IsActive, string AccountId, object UserAdd, bool IsVat)
        {
            // The column list and the value list run in the same order, twenty-one each, with one
            // Parameter call per value. A new column must be added to both lists and given its own
            // Parameter call.
            Execute_SQL(@"insert into Suppliers(SupplierID ,SupplierName ,SupplierNameEn ,Address ,City ,Country ,Email ,Fax ,Mobile ,Phone ,Phone2 ,TaxNumber ,CommercialRegister ,Maximum ,Discount ,Note ,Notifications ,IsActive ,AccountId ,UserAdd ,IsVat )Values 
 (@SupplierID ,@SupplierName ,@SupplierNameEn ,@Address ,@City ,@Country ,@Email ,@Fax ,@Mobile ,@Phone ,@Phone2 ,@TaxNumber ,@CommercialRegister ,@Maximum ,@Discount ,@Note ,@Notifications ,@IsActive ,@AccountId ,@UserAdd ,@IsVat )", CommandType.Text,
                Parameter("@SupplierID", SqlDbType.Int, SupplierID),
                Parameter("@SupplierName", SqlDbType.NVarChar, SupplierName),
                Parameter("@SupplierNameEn", SqlDbType.NVarChar, SupplierNameEn),
                Parameter("@Address", SqlDbType.NVarChar, Address),
                Parameter("@City", SqlDbType.NVarChar, City),
                Parameter("@Country", SqlDbType.NVarChar, Country),
                Parameter("@Email", SqlDbType.NVarChar, Email),
                Parameter("@Fax", SqlDbType.NVarChar, Fax),
                Parameter("@Mobile", SqlDbType.NVarChar, Mobile),
                Parameter("@Phone", SqlDbType.NVarChar, Phone),
                Parameter("@Phone2", SqlDbType.NVarChar, Phone2),
                Parameter("@TaxNumber", SqlDbType.NVarChar, TaxNumber),
                Parameter("@CommercialRegister", SqlDbType.NVarChar, CommercialRegister),
                Parameter("@Maximum", SqlDbType.NVarChar, Maximum),
                Parameter("@Discount", SqlDbType.NVarChar, Discount),
                Parameter("@Note", SqlDbType.NVarChar, Note),
                Parameter("@Notifications", SqlDbType.NVarChar, Notifications),
                Parameter("@IsActive", SqlDbType.Bit, IsActive),
                Parameter("@AccountId", SqlDbType.BigInt, AccountId),
                Parameter("@UserAdd", SqlDbType.Int, UserAdd),
                Parameter("@IsVat", SqlDbType.Bit, IsVat));
        }
    }
}
