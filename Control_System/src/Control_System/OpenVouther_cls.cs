/*
 * Opens the form that matches a voucher or a bill, shown modally and disposed once closed.
 * ShowVotchar reads the voucher header and its linked order through JournalEntrits_cls, then picks
 * a form by the header's TypeFormAdd: order forms get the order id, while receipt and journal
 * forms get the voucher id. ShowBills.Display skips the voucher lookup and picks a form straight
 * from a numeric order type, handing preloaded tables only to the sales form. Types that match no
 * branch open nothing.
 */
using System.Data;
using Control_System.BL.Account;
using Control_System.PL;
using Control_System.PL.Account;

namespace Control_System
{
  public  class OpenVouther_cls
    {
        /// <summary>
        /// One instance serves both the header lookup and the order lookup in ShowVotchar.
        /// </summary>
        JournalEntrits_cls cls = new JournalEntrits_cls();

        /// <summary>
        /// Looks up the voucher, then opens the form matching its TypeFormAdd as a modal dialog, which
        /// is disposed once closed; an unknown voucher or an unmatched type opens nothing.
        /// </summary>
        public void ShowVotchar(string VoucherId)
        {
            var dt = cls.Details_JournalEntritsMain(VoucherId);
            if (dt.Rows.Count == 0)
                return;

            var row = dt.Rows[0];

            var VoucherType = row["VoucherType"].ToString();

            // A DBNull value turns into "" through ToString, and int.Parse then throws a
            // FormatException.
            var TypeFormAdd = int.Parse(row["TypeFormAdd"].ToString());

            // long.Parse throws when VoucherId is not numeric; this lookup runs for every type,
            // including the receipt and journal branches that do not use OrderId.
            var dtOrder = cls.Get_OrderId(long.Parse(VoucherId));
            // With no linked row OrderId stays "", and the order forms below then get an empty
            // billId.
            string OrderId = dtOrder.Rows.Count > 0 ? dtOrder.Rows[0]["OrderId"].ToString() : "";

            // The chain stops at the first branch that matches; there is no final else.
            if (TypeFormAdd == (int)VoucherType_Pro.Order_Type_Starting)
            {
                BillFirestItem_frm frm = new BillFirestItem_frm();

                frm.ISEdit = true;
                frm.billId = OrderId;
                // TopMost keeps this dialog above other windows; the sales and purchase branches
                // leave it unset.
                frm.TopMost = true;

                frm.ShowDialog();
                frm.Dispose();
            }
            else if (TypeFormAdd == (int)VoucherType_Pro.Order_Type_sales)
            {
                BillSales_frm frm = new BillSales_frm();

                frm.ISEdit = true;
                frm.billId = OrderId;
                frm.ShowDialog();
                frm.Dispose();
            }
            else if (TypeFormAdd == (int)VoucherType_Pro.Order_Type_sales_Return)
            {
                BillSalesR_frm frm = new BillSalesR_frm();
                frm.ISEdit = true;
                frm.billId = OrderId;
                frm.TopMost = true;
                frm.ShowDialog();
                frm.Dispose();
            }

            else if (TypeFormAdd == (int)VoucherType_Pro.Order_Type_Purchases)
            {
                BillBay_frm frm = new BillBay_frm();

                frm.ISEdit = true;
                frm.billId = OrderId;
                frm.ShowDialog();
                frm.Dispose();
            }
            else if (TypeFormAdd == (int)VoucherType_Pro.Order_Type_Purchases_Return)
            {
                BillBayR_frm frm = new BillBayR_frm();

                frm.ISEdit = true;
                frm.billId = OrderId;
                frm.TopMost = true;
                frm.ShowDialog();
                frm.Dispose();

            }else if (TypeFormAdd == (int)VoucherType_Pro.Order_Type_Maintenance)
            {
                BillMaintenance_frm frm = new BillMaintenance_frm();

                frm.ISEdit = true;
                frm.billId = OrderId;
                frm.TopMost = true;
                frm.ShowDialog();
                frm.Dispose();

            }

            else if (TypeFormAdd == (int)VoucherType_Pro.VoucharType_Debit)
            {
                // Receipt forms take the voucher id itself, not the linked order id.
                DebitReceipt_frm frm = new DebitReceipt_frm();

                frm.ISEdit = true;
                frm.billId = (VoucherId);
                frm.TopMost = true;
                frm.ShowDialog();
                frm.Dispose();
            }
            else if (TypeFormAdd == (int)VoucherType_Pro.VoucharType_Credit)
            {
                CreditReceipt_frm frm = new CreditReceipt_frm();
                frm.ISEdit = true;
                frm.billId = (VoucherId);
                frm.TopMost = true;
                frm.ShowDialog();
                frm.Dispose();
            }
            else if (TypeFormAdd == (int)VoucherType_Pro.VoucharType_Journal_Entries)
            {
                // Journal forms are opened for viewing through IsView and VocharId instead of
                // ISEdit and billId.
                JournalEntrits_frm frm = new JournalEntrits_frm();
                frm.IsView = true;
                frm.VocharId = (VoucherId);
                frm.TopMost = true;
                frm.ShowDialog();
                frm.Dispose();
            }
            else if (TypeFormAdd == (int)VoucherType_Pro.Voucher_journal_entries_New)
            {
                JournalEntritsNew_frm frm = new JournalEntritsNew_frm();
                frm.IsView =  true;
                frm.VocharId = (VoucherId);
                frm.TopMost = true;
                frm.ShowDialog();
                frm.Dispose();
            }
        }
    }



    public class ShowBills
    {
        /// <summary>
        /// Returns at once on a null or empty type or id; a non-numeric OrderType makes int.Parse
        /// throw. The checks are separate ifs, so OrderType is parsed again for each one.
        /// Maintenance, receipt and new-style journal types have no branch here.
        /// </summary>
        public static void Display( string OrderType, string id,DataTable dtorder=null , DataTable dtorderdet =null)
        {
            if (string.IsNullOrEmpty(OrderType)||string.IsNullOrEmpty(id))
                return;

            if (int.Parse(OrderType) == (int)VoucherType_Pro.Order_Type_sales)
            {
                // Only this form receives dtorder and dtorderdet; both are null when the caller
                // omits them.
                BillSales_frm frm = new BillSales_frm(dtorder, dtorderdet);
                frm.billId= id;
                frm.ISEdit = true;
                frm.ShowDialog();
                frm.Dispose();
            }

            if (int.Parse(OrderType) == (int)VoucherType_Pro.Order_Type_Purchases)
            {
                BillBay_frm frm = new BillBay_frm();
                frm.billId = id;
                frm.ISEdit = true;
                frm.ShowDialog();
                frm.Dispose();
            }
            if (int.Parse(OrderType) == (int)VoucherType_Pro.Order_Type_Purchases_Return)
            {
                BillBayR_frm frm = new BillBayR_frm();
                frm.billId= id;
                frm.ISEdit = true;
                frm.ShowDialog();
                frm.Dispose();
            }
            if (int.Parse(OrderType) == (int)VoucherType_Pro.Order_Type_sales_Return)
            {
                BillSalesR_frm frm = new BillSalesR_frm();
                frm.billId = id;
                frm.ISEdit = true;
                frm.ShowDialog();
                frm.Dispose();
            }
            // Journal entries open view-only and, unlike ShowVotchar, without TopMost.
            if (int.Parse(OrderType) == (int)VoucherType_Pro.VoucharType_Journal_Entries)
            {
                JournalEntrits_frm frm = new JournalEntrits_frm();
                frm.VocharId = id;
                frm.IsView = true;
                frm.ShowDialog();
                frm.Dispose();
            }
        }



    }
}
