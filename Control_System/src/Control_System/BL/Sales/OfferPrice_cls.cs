namespace Control_System.BL.Sales
{
    /// <summary>
    /// Data access for price offers; the purchase invoice holds one, nothing in it is called yet.
    /// </summary>
    class OfferPrice_cls : DataAccessLayer
    {
    }
}
