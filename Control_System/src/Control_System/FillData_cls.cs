/*
 * Each public method picks a cached StaticData table with its display and value columns and passes
 * it to one of two private Fill overloads. The account fills give a CustomeComboBox a filtered
 * view sorted by AccountName and clear its Text. The others wrap the whole table in a new DataView
 * and set SelectedIndex to -1.
 */
using System.Data;
using System.Windows.Forms;

namespace Control_System
{
    /// <summary>
    /// Fills the invoice combo boxes from the lists cached in StaticData at start-up, so opening
    /// a screen does not query the database. Each combo gets its own view of the cached table.
    /// With IsEmpty the combo is left with nothing chosen.
    /// </summary>
    class FillData_cls
    {
        public void Fill_Customer_Supplier_Emoloyee(CustomeComboBox comb, bool IsEmpty)
        {
            // No filter or sort here: rows come in the cached table's order.
            Fill(comb, new DataView(StaticData.Customer_Supplier_EmoloyeeDt), IsEmpty);
        }

        public void Fill_Customer_Supplier(CustomeComboBox comb, bool IsEmpty)
        {
            // The filter keeps rows whose TypeAdd is Customer or Supplier, sorted by AccountName;
            // CurrentRows includes rows added or edited in the cache.
            Fill(comb, new DataView(StaticData.AccountsDt, "TypeAdd='Customer' or TypeAdd='Supplier'", "AccountName", DataViewRowState.CurrentRows), IsEmpty);
        }

        public void Fill_Supplier(CustomeComboBox comb, bool IsEmpty)
        {
            Fill(comb, new DataView(StaticData.AccountsDt, "TypeAdd='Supplier'", "AccountName", DataViewRowState.CurrentRows), IsEmpty);
        }

        void Fill(CustomeComboBox comb, DataView Accounts, bool IsEmpty)
        {
            // The members are set before DataSource, so the combo binds with these columns from
            // the start.
            comb.DisplayMember = "AccountName";
            comb.ValueMember = "AccountID";
            comb.DataSource = Accounts;
            // Binding selects the first row, so without IsEmpty that row stays chosen.
            if (IsEmpty)
                comb.Text = null;
        }

        public void Fill_Currency(ComboBox comb, bool IsEmpty)
        {
            Fill(comb, StaticData.CurrencyDt, "CurrencyName", "CurrencyID", IsEmpty);
        }

        public void Fill_Banks_Payment(ComboBox comb, bool IsEmpty)
        {
            Fill(comb, StaticData.Banks_PaymentDt, "BankPymentName", "AccountId", IsEmpty);
        }

        public void Fill_Drivers(ComboBox comb, bool IsEmpty)
        {
            Fill(comb, StaticData.DriversDt, "DriverName", "DriverId", IsEmpty);
        }

        public void Fill_ShippingCompany(ComboBox comb, bool IsEmpty)
        {
            Fill(comb, StaticData.ShippingCompanyDt, "ShippingCompanyName", "ShippingCompanyId", IsEmpty);
        }

        void Fill(ComboBox comb, DataTable dt, string DisplayMember, string ValueMember, bool IsEmpty)
        {
            comb.DisplayMember = DisplayMember;
            comb.ValueMember = ValueMember;
            comb.DataSource = new DataView(dt);
            if (IsEmpty)
                comb.SelectedIndex = -1;
        }
    }
}
