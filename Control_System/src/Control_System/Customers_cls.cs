using System.Data;

namespace Control_System
{
    /// <summary>
    /// Data access for the customer cards (Customers).
    /// </summary>
    class Customers_cls : DataAccessLayer
    {
        public DataTable Details_Customers(string CustomerID)
        {
            return ExecteRader("Select *  from Customers where CustomerID=@CustomerID", CommandType.Text,
                Parameter("@CustomerID", SqlDbType.BigInt, CustomerID));
        }
    }
}
