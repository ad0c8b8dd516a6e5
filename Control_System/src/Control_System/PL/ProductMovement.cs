/*
 * Carries one product movement record as eight settable text properties, with no logic of its own.
 */
namespace Control_System.PL
{
    public class ProductMovement
    {
        public string MyDate { get; set; }
        public string TypeAction { get; set; }
        public string BillNumber { get; set; }
        public string Unit { get; set; }
        /// <summary>
        /// Quantity and balance are plain text, and nothing here parses them as numbers.
        /// </summary>
        public string Quantity { get; set; }
        public string Balance { get; set; }
        public string StoreName { get; set; }
        public string EmpName { get; set; }
    }
}
