/*
 * Declares a stackable attribute that pairs two strings on enum fields, and the enums for order
 * kinds, order statuses, message kinds, screen kinds and history actions. In the order-kind enums
 * each member carries two of these attributes, one with Arabic text and one with English text;
 * most also carry a Description with Arabic text.
 */
using System;
using System.ComponentModel;

namespace Control_System
{
    /// <summary>
    /// AllowMultiple is what lets each field below carry both an Arabic and an English instance.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = true, Inherited = true)]
    public class EnumAttrubiutes : Attribute
    {
        /// <summary>
        /// Both strings are stored as given; the getter-only properties fix them when the attribute
        /// is built.
        /// </summary>
        public EnumAttrubiutes(string Language, string Dispaly)
        {
            this.Language = Language;
            this.Dispaly = Dispaly;
        }

        public string Language { get; }

        public string Dispaly { get; }
    }

    /// <summary>
    /// Members 1 to 4 share names and numbers with Order_TypeIn, so casting through int maps one
    /// enum onto the other for these members.
    /// </summary>
    public enum Order_TypeOut
    {
        [EnumAttrubiutes("بضاعة بدون أجل", "فاتورة مشتريات")]
        [EnumAttrubiutes( "Cash Purchase","Purchase Invoice")]
        [Description("فاتورة مشتريات")]
        Bay = 1 ,

        [EnumAttrubiutes("مردود مشتريات ", "مردود مشتريات")]
        [EnumAttrubiutes("Purchase return", "Purchase return")]
        [Description("مرتد مشتريات")]
        BayR = 2,

        [EnumAttrubiutes("بضاعة بدون أجل", "فاتورة مبيعات")]
        [EnumAttrubiutes("Cash Sales", "Sales Invoice")]
        [Description("فاتورة مبيعات")]
        Sales = 3,

        [EnumAttrubiutes("مردود مبيعات", "مردود مبيعات")]
        [EnumAttrubiutes("Sales Return", "Sales Return")]
        [Description("مرتد مبيعات")]
        SalesR = 4
    }

    /// <summary>
    /// Firest = 0 is the only member here that Order_TypeOut lacks, so casting 0 to Order_TypeOut
    /// gives an unnamed value.
    /// </summary>
    public enum Order_TypeIn
    {
        [EnumAttrubiutes("فاتورة عند اول المدة", "فاتورة عند اول المدة")]
        [EnumAttrubiutes("INV Start Priorod", "INV Start Priorod")]
        [Description("فاتورة عند اول المدة")]
        Firest = 0,

        [EnumAttrubiutes("بضاعة بدون أجل", "فاتورة مشتريات")]
        [EnumAttrubiutes("Cash Purchase", "Purchase Invoice")]
        [Description("فاتورة مشتريات")]
        Bay = 1,

        [EnumAttrubiutes("مردود مشتريات", "مردود مشتريات")]
        [EnumAttrubiutes("Purchase return", "Purchase return")]
        [Description("مرتد مشتريات")]
        BayR = 2,

        [EnumAttrubiutes("بضاعة بدون أجل", "فاتورة مبيعات")]
        [EnumAttrubiutes("Cash Sales", "Sales Invoice")]
        [Description("فاتورة مبيعات")]
        Sales = 3,

        [EnumAttrubiutes("مردود مبيعات", "مردود مبيعات")]
        [EnumAttrubiutes("Sales Return", "Sales Return")]
        [Description("مرتد مبيعات")]
        SalesR = 4
    }

    /// <summary>
    /// The first string is the same Arabic text on all four Arabic attributes here, so only the
    /// second string tells them apart.
    /// </summary>
    public enum Order_TypeCommon
    {
        [EnumAttrubiutes("المحاسبة المطورة ", "فاتورة مشتريات")]
        [EnumAttrubiutes("Cash Purchase", "Purchase Invoice")]
        [Description("فاتورة مشتريات")]
        Bay = 1,

        [EnumAttrubiutes("المحاسبة المطورة ", "فاتورة مردود مشتريات")]
        [EnumAttrubiutes("Purchase return", "Purchase return")]
        [Description("مرتد مشتريات")]
        BayR = 2,

        [EnumAttrubiutes("المحاسبة المطورة ", "فاتورة مبيعات")]
        [EnumAttrubiutes("Cash Sales", "Sales Invoice")]
        [Description("فاتورة مبيعات")]
        Sales = 3,

        [EnumAttrubiutes("المحاسبة المطورة ", "فاتورة مردود مبيعات")]
        [EnumAttrubiutes("Sales Return", "Sales Return")]
        [Description("مرتد مبيعات")]
        SalesR = 4,
    }

    /// <summary>
    /// Values skip 8 and 9 before UpLoaded = 10, so casting 8 or 9 gives an unnamed value.
    /// </summary>
    public enum Status_Orders { Print=1,Draft=2, Final=3, Hold=4,Finished=5,Open=6,Closed=7,UpLoaded=10 }
    public enum MessageType { Success=1, Error = 2, Info = 3, Warning = 4 }
    public enum ScreenType { PC=1, TouchScreen = 2,Manual=3 }
    /// <summary>
    /// Histories_cls.Add stores these values as int in the HistoryType column.
    /// </summary>
    public enum HistoryType { Delete=1 ,Edit=2,SaveNew=3}

    /// <summary>
    /// OQudType and Enums below have identical members, numbers and attribute texts.
    /// </summary>
    public enum OQudType
    {
        [EnumAttrubiutes("بضاعة في الطريق", "إضافة إلى الأمر")]
        [EnumAttrubiutes("Pending","Add To Order")]
        Pending = 1,

        [EnumAttrubiutes("فاتورة مبيعات ", "فاتورة مبيعات")]
        [EnumAttrubiutes("Cash Sales", "Sales Invoice")]
        BillSales = 2,
    }

    public enum Enums
    {
        [EnumAttrubiutes("بضاعة في الطريق", "إضافة إلى الأمر")]
        [EnumAttrubiutes("Pending", "Add To Order")]
        Pending = 1,

        [EnumAttrubiutes("فاتورة مبيعات ", "فاتورة مبيعات")]
        [EnumAttrubiutes("Cash Sales", "Sales Invoice")]
        BillSales = 2,
    }

}
