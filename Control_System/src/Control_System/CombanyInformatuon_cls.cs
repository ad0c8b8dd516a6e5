using System.Data;

namespace Control_System
{
    /// <summary>
    /// Data access for the company data printed on invoices and labels (CombanyData).
    /// </summary>
    class CombanyInformatuon_cls : DataAccessLayer
    {
        public DataTable Details_CombanyData()
        {
            return ExecteRader("Select *  from CombanyData", CommandType.Text);
        }
    }
}
