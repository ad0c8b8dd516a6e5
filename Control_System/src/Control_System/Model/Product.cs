/*
 * Carries one product's values as auto-properties with no logic, including three parallel unit
 * groups, each with its own name, operating, factor and barcode strings and three nullable prices.
 * Nothing here ties the groups together or checks them, so any consistency between them is left to
 * callers.
 */
using System;
using System.Data.SqlClient;

namespace Control_System.Model
{
    public class Product
    {
        /// <summary>
        /// Does nothing, so every member starts at its default: null for nullable and reference
        /// members, and 0 for ProdecutID.
        /// </summary>
        public Product()
        {
        }

        public int ProdecutID { get; set; }
        public string ProdecutName { get; set; }
        public int? CategoryID { get; set; }
        public string ProdecutLocation { get; set; }
        public string Company { get; set; }
        public DateTime? LastUpdate { get; set; }
        public double? RequestLimit { get; set; }
        public string FiestUnit { get; set; }
        public string FiestUnitOperating { get; set; }
        /// <summary>
        /// Factor values are strings, not numbers; nothing here parses them or applies them to the
        /// unit prices.
        /// </summary>
        public string FiestUnitFactor { get; set; }
        public string FiestUnitBarcode { get; set; }
        public double? FiestUnitPrice1 { get; set; }
        public double? FiestUnitPrice2 { get; set; }
        public double? FiestUnitPrice3 { get; set; }
        public string SecoundUnit { get; set; }
        public string SecoundUnitOperating { get; set; }
        public string SecoundUnitFactor { get; set; }
        public string SecoundUnitBarcode { get; set; }
        public double? SecoundUnitPrice1 { get; set; }
        public double? SecoundUnitPrice2 { get; set; }
        public double? SecoundUnitPrice3 { get; set; }
        public string ThreeUnit { get; set; }
        public string ThreeUnitOperating { get; set; }
        public string ThreeUnitFactor { get; set; }
        public string ThreeUnitBarcode { get; set; }
        public double? ThreeUnitPrice1 { get; set; }
        public double? ThreeUnitPrice2 { get; set; }
        public double? ThreeUnitPrice3 { get; set; }
        public double? ProdecutBayPrice { get; set; }
        public double? ProdecutAvg { get; set; }
        public double? DiscoundBay { get; set; }
        public double? DiscoundSale { get; set; }
        public int? UnitDefoult { get; set; }
        public int? ProdecutType { get; set; }

        /// <summary>
        /// Typed as object, so any value may be assigned and no image format is enforced here.
        /// </summary>
        public object ProdecutImage { get; set; }

        public bool? Status { get; set; }
        public bool? PrintParcodeBill { get; set; }

        public DateTime? DateEndSalesDiscount { get; set; }
        public bool? UseExpirationDate { get; set; }
        public int? AlertExpirationDate { get; set; }

    }
}
