using System.ComponentModel;
using System.Data.SqlClient;

namespace Control_System.Model
{
    /// <summary>
    /// Plain data row for a product category; MainCategoryId is nullable, so a top-level category
    /// has no parent.
    /// </summary>
    public class Category
    {
        // CategoryID Column
        public int CategoryID { get; set; }

        // CategoryName Column
        public string CategoryName { get; set; }

        // Remark Column
        public string Remark { get; set; }

        // CategoryImage Column
        public object CategoryImage { get; set; }

        // MainCategoryId Column
        public int? MainCategoryId { get; set; }
    }
}
