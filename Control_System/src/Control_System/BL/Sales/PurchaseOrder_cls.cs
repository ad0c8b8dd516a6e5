namespace Control_System.BL.Sales
{
    /// <summary>
    /// Data access for purchase orders; the purchase invoice holds one, nothing in it is called yet.
    /// </summary>
    class PurchaseOrder_cls : DataAccessLayer
    {
    }
}
