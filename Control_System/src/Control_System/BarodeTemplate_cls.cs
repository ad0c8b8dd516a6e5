using System.Data;

namespace Control_System
{
    /// <summary>
    /// Data access for the barcode label layouts (BarcodeTemplate): label size and margins in
    /// centimetres, font size in points.
    /// </summary>
    class BarodeTemplate_cls : DataAccessLayer
    {
        public DataTable Details_BarcodeTemplate(int Id)
        {
            return ExecteRader("Select *  from BarcodeTemplate where Id=@Id", CommandType.Text,
                Parameter("@Id", SqlDbType.Int, Id));
        }
    }
}
