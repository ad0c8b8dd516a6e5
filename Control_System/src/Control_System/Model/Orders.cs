/*
 * Carries one order's values as a plain class of auto-properties with no logic, checks or links
 * between members, so callers may set them in any order. Nullable members stay null until
 * assigned, while non-nullable ones such as Vat, Extra, Disc, CurrencyID and CurrencyRate start at
 * zero, so an unset CurrencyRate reads as 0, not as missing.
 */
using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;

namespace Control_System.Model
{
    public class Orders
    {
        public Int64 OrderId { get; set; }
        public Int64 BillNumber { get; set; }
        public Int16 OrderType { get; set; }
        public DateTime MyDate { get; set; }
        public Int64? AccountId { get; set; }
        public string Note { get; set; }
        public string TypeKind { get; set; }
        public double? TotalInvoice { get; set; }
        public double? Discount { get; set; }
        /// <summary>
        /// NetInvoice is stored, not computed, so it does not follow later changes to TotalInvoice
        /// or Discount.
        /// </summary>
        public double? NetInvoice { get; set; }
        public double? PaidInvoice { get; set; }
        public double? RestInvoise { get; set; }
        public double? TotalProfits { get; set; }
        public double? ProfitsTax { get; set; }
        public Int64? VoucherID { get; set; }
        public double Vat { get; set; }
        public double VatValue { get; set; }
        public double Extra { get; set; }
        public double Disc { get; set; }
        public bool? IsRecived { get; set; }
        public bool? IsDelete { get; set; }
        public int CurrencyID { get; set; }
        public double CurrencyRate { get; set; }
        public int? StoreID { get; set; }
        public int? StoreID2 { get; set; }
        public string DelegateId { get; set; }
        public int UserAdd { get; set; }
        public string ResturantNote { get; set; }


        public string DamagedType { get; set; }
        public string DeviceTypeName { get; set; }
        public string SerialNumber { get; set; }
        public string DeviceType { get; set; }
        // maintenance
        public Int64? MaintenanceID { get; set; }
        //  image
        public Byte[] Image { get; set; }

        public Int64? Banks_Payment { get; set; }
        public bool? IsDoneDelegate { get; set; }
        public double? EditPay { get; set; }
        /// <summary>
        /// MyTime is a free string kept apart from MyDate; nothing here parses it or checks that
        /// the two agree.
        /// </summary>
        public string MyTime { get; set; }
    }
}
