using System.Data;

namespace Control_System.clsEldevan
{
    /// <summary>
    /// Data access for the default invoice settings (SettingInvoice, a single row with Id 1):
    /// label printing flags, the default unit and category for new products, barcode generation,
    /// and the values BillSetting_cls exposes as statics.
    /// </summary>
    class SettingInvoice_cls : DataAccessLayer
    {
        public DataTable Details_Setting()
        {
            return ExecteRader("Select *  from SettingInvoice", CommandType.Text);
        }

        /// <summary>
        /// Turns the default unit for new products on or off and stores its name.
        /// </summary>
        public void Update_Setting_Using_Unit(string Id, bool UsingUnit, string UnitName)
        {
            Execute_SQL("Update SettingInvoice Set UsingUnit=@UsingUnit ,UnitName=@UnitName where Id=@Id", CommandType.Text,
                Parameter("@Id", SqlDbType.Int, Id),
                Parameter("@UsingUnit", SqlDbType.Bit, UsingUnit),
                Parameter("@UnitName", SqlDbType.NVarChar, UnitName));
        }

        /// <summary>
        /// Turns the default category for new products on or off; an empty id clears it.
        /// </summary>
        public void Update_Setting_UsingCategory(string Id, bool UsingCategory, string CategoryID)
        {
            Execute_SQL("Update SettingInvoice Set UsingCategory=@UsingCategory ,CategoryID=@CategoryID where Id=@Id", CommandType.Text,
                Parameter("@Id", SqlDbType.Int, Id),
                Parameter("@UsingCategory", SqlDbType.Bit, UsingCategory),
                Parameter("@CategoryID", SqlDbType.Int, CategoryID == "" ? null : CategoryID));
        }
    }
}
