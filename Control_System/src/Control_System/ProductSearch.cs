namespace Control_System
{
    /// <summary>
    /// One product picked in the product search box (txtProduct), with its first unit. IsCheck
    /// marks the items ticked for adding together; LastPurhasePrice is filled in by the invoice.
    /// </summary>
    public class ProductSearch
    {
        public int Id { get; set; }
        public string ProdcutName { get; set; }
        public string FiestUnit { get; set; }
        public string FiestUnitFactor { get; set; }
        public string FiestUnitOperating { get; set; }
        public string FiestUnitPrice1 { get; set; }
        public string UnitType { get; set; }
        public object Vat { get; set; }
        public bool IsCheck { get; set; }
        public object LastPurhasePrice { get; set; }
    }
}
