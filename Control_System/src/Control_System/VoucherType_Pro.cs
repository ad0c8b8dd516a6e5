namespace Control_System
{
    /// <summary>
    /// The screen that wrote a journal entry (JournalEntritsMain.TypeFormAdd). Invoices keep their
    /// order type numbers (Order_TypeIn, Order_cls.OrderTypes); vouchers follow from 20 so the two never meet.
    /// </summary>
    public enum VoucherType_Pro
    {
        Order_Type_Starting = 0,
        Order_Type_Purchases = 1,
        Order_Type_Purchases_Return = 2,
        Order_Type_sales = 3,
        Order_Type_sales_Return = 4,
        Order_Type_Maintenance = 12,
        VoucharType_Debit = 20,
        VoucharType_Credit = 21,
        VoucharType_Journal_Entries = 22,
        Voucher_journal_entries_New = 23
    }
}
