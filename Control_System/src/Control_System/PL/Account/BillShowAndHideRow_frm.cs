/*
 * Lets the user tick which of eight bill columns apply to each of four bill kinds, ids 1 to 4, and
 * stores those choices through cls. On load, each id's stored row, if there is one, fills its
 * CheckedListBox and sets that id's IsEdit flag. Saving reads each list's eight checked states in
 * item order and calls Insert or Update for each id, chosen by that flag. IsEdit is the only state
 * shared between load and save, and the save-and-exit button reuses the save handler and then
 * closes the form.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Control_System.PL.Account
{
    public partial class BillShowAndHideRow_frm : Form
    {
        /// <summary>
        /// The one data-access object used for both the reads in Load and the writes in the save
        /// handler; each call takes a bill id.
        /// </summary>
        BillShowHideProperty_cls cls = new BillShowHideProperty_cls();
        /// <summary>
        /// One flag per bill id (1 to 4). It turns true when that bill has a stored row, and then
        /// its save goes through Update, otherwise through Insert.
        /// </summary>
        Boolean[] IsEdit = new Boolean[5];
        public BillShowAndHideRow_frm()
        {
            // Builds the four lists with eight items each, in the same order; load and save
            // address those items only by position 0 to 7.
            InitializeComponent();
        }

        /// <summary>
        /// The eight flags go to Insert or Update in item order, so reordering a list's items in
        /// the designer changes which stored field each tick maps to.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                // Each id chooses its own path: if Load found a row for id 1 but none for id 2, id
                // 1 goes to Update and id 2 to Insert.
                if (!IsEdit[1])
                    cls.Insert_BillShowAndHideRow(1, chBay.GetItemChecked(0), chBay.GetItemChecked(1), chBay.GetItemChecked(2), chBay.GetItemChecked(3), chBay.GetItemChecked(4), chBay.GetItemChecked(5), chBay.GetItemChecked(6), chBay.GetItemChecked(7));
                else
                    cls.Update_BillShowAndHideRow(1, chBay.GetItemChecked(0), chBay.GetItemChecked(1), chBay.GetItemChecked(2), chBay.GetItemChecked(3), chBay.GetItemChecked(4), chBay.GetItemChecked(5), chBay.GetItemChecked(6), chBay.GetItemChecked(7));
                if (!IsEdit[2])
                    cls.Insert_BillShowAndHideRow(2, chRBay.GetItemChecked(0), chRBay.GetItemChecked(1), chRBay.GetItemChecked(2), chRBay.GetItemChecked(3), chRBay.GetItemChecked(4), chRBay.GetItemChecked(5), chRBay.GetItemChecked(6), chRBay.GetItemChecked(7));
                else
                    cls.Update_BillShowAndHideRow(2, chRBay.GetItemChecked(0), chRBay.GetItemChecked(1), chRBay.GetItemChecked(2), chRBay.GetItemChecked(3), chRBay.GetItemChecked(4), chRBay.GetItemChecked(5), chRBay.GetItemChecked(6),chRBay.GetItemChecked(7));
                if (!IsEdit[3])
                    cls.Insert_BillShowAndHideRow(3, chSales.GetItemChecked(0), chSales.GetItemChecked(1), chSales.GetItemChecked(2), chSales.GetItemChecked(3), chSales.GetItemChecked(4), chSales.GetItemChecked(5), chSales.GetItemChecked(6), chSales.GetItemChecked(7));
                else
                    cls.Update_BillShowAndHideRow(3, chSales.GetItemChecked(0), chSales.GetItemChecked(1), chSales.GetItemChecked(2), chSales.GetItemChecked(3), chSales.GetItemChecked(4), chSales.GetItemChecked(5), chSales.GetItemChecked(6), chSales.GetItemChecked(7));
                if (!IsEdit[4])
                    cls.Insert_BillShowAndHideRow(4, chRSales.GetItemChecked(0), chRSales.GetItemChecked(1), chRSales.GetItemChecked(2), chRSales.GetItemChecked(3), chRSales.GetItemChecked(4), chRSales.GetItemChecked(5), chRSales.GetItemChecked(6), chRSales.GetItemChecked(7));
                else
                    cls.Update_BillShowAndHideRow(4, chRSales.GetItemChecked(0), chRSales.GetItemChecked(1), chRSales.GetItemChecked(2), chRSales.GetItemChecked(3), chRSales.GetItemChecked(4), chRSales.GetItemChecked(5), chRSales.GetItemChecked(6), chRSales.GetItemChecked(7));
                // The rows exist now, so a second save in the same session updates them.
                IsEdit = new Boolean[] { false, true, true, true, true };
                // Reached only when all four calls return without throwing; if one throws, the
                // later ids are not saved and IsEdit keeps its earlier values.
                Mass.Saved();
            }
            catch (Exception Ex)
            {
                // The error text is shown and the form stays open with the user's ticks intact.
                MessageBox.Show(Ex.Message, "Message",MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Loads each bill id separately. A null or empty result leaves that list at its designer
        /// default, all unchecked, and leaves its IsEdit flag false.
        /// </summary>
        private void BillShowAndHideRow_frm_Load(object sender, EventArgs e)
        {
            // Only the first row of each result is read, and column 0 is skipped.
            try
            {
                int BillId = 1;
                DataTable dt = cls.Details_BillShowAndHideRow(BillId);
                if (dt != null && dt.Rows.Count > 0)
                {
                    // Column k+1 fills item k: column 1 goes to item 0 and column 8 to item 7.
                    // Convert.ToBoolean throws on a DBNull value, which ends the load.
                    chBay.SetItemChecked(0, Convert.ToBoolean(dt.Rows[0][1]));
                    chBay.SetItemChecked(1, Convert.ToBoolean(dt.Rows[0][2]));
                    chBay.SetItemChecked(2, Convert.ToBoolean(dt.Rows[0][3]));
                    chBay.SetItemChecked(3, Convert.ToBoolean(dt.Rows[0][4]));
                    chBay.SetItemChecked(4, Convert.ToBoolean(dt.Rows[0][5]));
                    chBay.SetItemChecked(5, Convert.ToBoolean(dt.Rows[0][6]));
                    chBay.SetItemChecked(6, Convert.ToBoolean(dt.Rows[0][7]));
                    chBay.SetItemChecked(7, Convert.ToBoolean(dt.Rows[0][8]));
                    // Set only after all eight items are filled, so a conversion failure partway
                    // leaves this id's flag false and a later save inserts it.
                    IsEdit[1] = true;
                }
                // Same pattern for id 2, filling chRBay.
                int BillId2 = 2;
                DataTable dt2 = cls.Details_BillShowAndHideRow(BillId2);
                if (dt2 != null && dt2.Rows.Count > 0)
                {
                    chRBay.SetItemChecked(0, Convert.ToBoolean(dt2.Rows[0][1]));
                    chRBay.SetItemChecked(1, Convert.ToBoolean(dt2.Rows[0][2]));
                    chRBay.SetItemChecked(2, Convert.ToBoolean(dt2.Rows[0][3]));
                    chRBay.SetItemChecked(3, Convert.ToBoolean(dt2.Rows[0][4]));
                    chRBay.SetItemChecked(4, Convert.ToBoolean(dt2.Rows[0][5]));
                    chRBay.SetItemChecked(5, Convert.ToBoolean(dt2.Rows[0][6]));
                    chRBay.SetItemChecked(6, Convert.ToBoolean(dt2.Rows[0][7]));
                    chRBay.SetItemChecked(7, Convert.ToBoolean(dt2.Rows[0][8]));
                    IsEdit[2] = true;
                }
                // Same pattern for id 3, filling chSales.
                int BillId3 = 3;
                DataTable dt3 = cls.Details_BillShowAndHideRow(BillId3);
                if (dt3 != null && dt3.Rows.Count > 0)
                {
                    chSales.SetItemChecked(0, Convert.ToBoolean(dt3.Rows[0][1]));
                    chSales.SetItemChecked(1, Convert.ToBoolean(dt3.Rows[0][2]));
                    chSales.SetItemChecked(2, Convert.ToBoolean(dt3.Rows[0][3]));
                    chSales.SetItemChecked(3, Convert.ToBoolean(dt3.Rows[0][4]));
                    chSales.SetItemChecked(4, Convert.ToBoolean(dt3.Rows[0][5]));
                    chSales.SetItemChecked(5, Convert.ToBoolean(dt3.Rows[0][6]));
                    chSales.SetItemChecked(6, Convert.ToBoolean(dt3.Rows[0][7]));
                    chSales.SetItemChecked(7, Convert.ToBoolean(dt3.Rows[0][8]));
                    IsEdit[3] = true;
                }
                // Same pattern for id 4, filling chRSales.
                int BillId4 = 4;
                DataTable dt4 = cls.Details_BillShowAndHideRow(BillId4);
                if (dt4 != null && dt4.Rows.Count > 0)
                {
                    chRSales.SetItemChecked(0, Convert.ToBoolean(dt4.Rows[0][1]));
                    chRSales.SetItemChecked(1, Convert.ToBoolean(dt4.Rows[0][2]));
                    chRSales.SetItemChecked(2, Convert.ToBoolean(dt4.Rows[0][3]));
                    chRSales.SetItemChecked(3, Convert.ToBoolean(dt4.Rows[0][4]));
                    chRSales.SetItemChecked(4, Convert.ToBoolean(dt4.Rows[0][5]));
                    chRSales.SetItemChecked(5, Convert.ToBoolean(dt4.Rows[0][6]));
                    chRSales.SetItemChecked(6, Convert.ToBoolean(dt4.Rows[0][7]));
                    chRSales.SetItemChecked(7, Convert.ToBoolean(dt4.Rows[0][8]));
                    IsEdit[4] = true;
                }
                
            }
            catch (Exception Ex)
            {
                // Loading stops at the id that failed. That list may be partly filled, and it and
                // every later list keep their flags false.
                MessageBox.Show(Ex.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // The save handler does not read sender or e, so null is passed. It catches its own
            // errors, so this call always returns here.
            toolStripMenuItem1_Click(null, null);
            // The form closes even when the save failed, once the error box is dismissed.
            this.Close();
        }
    }
}
