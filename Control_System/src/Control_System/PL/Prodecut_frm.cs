/*
 * Holds the behaviour of a product form: refreshing the three unit pickers after the unit editor
 * closes, keyboard shortcuts, image choice, a quantity-times-average-price total, and stepping
 * through products by position in dtShow. Its offer grid works as a small invoice. Search_KeyDown
 * finds a product and keeps it in dt_Prodecut and Id, and picking a unit in combUnit fills
 * txtUnitFactor, txtUnitOperating, txtProdecutAvg and txtPrice. AddItem_DGV then checks the entry
 * fields and either appends a row through AddRowDgv or merges into a matching row. Each successful
 * add, merge, cell edit or removal ends in SumDgv, whose total also becomes the first-unit price.
 */
using Control_System;
using Control_System.BL;
using Control_System.Properties;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Control_System.PL
{
    public partial class Prodecut_frm : Form
    {
        /// <summary>
        /// Opens the unit editor modally and rebinds the three unit combo boxes only when the
        /// editor sets LoadData. Each box's text is saved before rebinding and written back after,
        /// because assigning DataSource moves the selection; restoring the text brings back the
        /// user's choice by name.
        /// </summary>
        private void UnitFill()
        {
            try
            {
                Unit_frm unit_frm = new Unit_frm();
                unit_frm.ShowDialog(this);
                // When LoadData is not set, the boxes keep their current lists and text.
                if (!unit_frm.LoadData)
                {
                    return;
                }

                string fiestUnitText = combFiestUnit.Text;
                Unit_cls unit_Cl = new Unit_cls();
                // Each box gets its own Search_Unit call and so its own table, so the three
                // selections don't move together the way they would on one shared source.
                combFiestUnit.DataSource = unit_Cl.Search_Unit("");
                combFiestUnit.DisplayMember = "UnitName";
                combFiestUnit.ValueMember = "UnitID";
                combFiestUnit.Text = fiestUnitText;
                string secoundUnitText = combSecoundUnit.Text;
                combSecoundUnit.DataSource = unit_Cl.Search_Unit("");
                combSecoundUnit.DisplayMember = "UnitName";
                combSecoundUnit.ValueMember = "UnitID";
                combSecoundUnit.Text = secoundUnitText;
                string threeUnitText = combThreeUnit.Text;
                combThreeUnit.DataSource = unit_Cl.Search_Unit("");
                combThreeUnit.DisplayMember = "UnitName";
                combThreeUnit.ValueMember = "UnitID";
                combThreeUnit.Text = threeUnitText;
            }
            catch (Exception ex)
            {
                // Errors from the dialog or the queries are shown here and not passed on.
                MessageBox.Show(ex.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// All three unit labels use the same path, so a unit added from any of them refreshes all
        /// three boxes.
        /// </summary>
        private void label14_Click(object sender, EventArgs e)
        {
            UnitFill();
        }

        private void label28_Click(object sender, EventArgs e)
        {
            UnitFill();
        }

        private void label36_Click(object sender, EventArgs e)
        {
            UnitFill();
        }

        /// <summary>
        /// The checks are separate ifs, not else-if. The handlers get null sender and args, so they
        /// must not rely on them. F2 and F3 only act while their buttons are enabled, which keeps
        /// the shortcuts in step with the mode the form is in.
        /// </summary>
        private void Prodecut_frm_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Escape)
                {
                    Close();
                }

                if (e.Control && e.KeyCode == Keys.N)
                {
                    btnNew_Click(null, null);
                }

                if (e.KeyCode == Keys.F2 && btnSave.Enabled)
                {
                    btnSave_Click(null, null);
                }

                if (e.KeyCode == Keys.F3 && btnUpdate.Enabled)
                {
                    btnUpdate_Click(null, null);
                }

                if (e.KeyCode == Keys.F5)
                {
                    btnGetData_Click(null, null);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Closing asks for confirmation only when a product name has been typed, and a false
        /// answer from Mass.close_frm cancels it. A blank or whitespace-only name closes at once.
        /// </summary>
        private void Prodecut_frm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (txtProdecutName.Text.Trim() != "" && !Mass.close_frm())
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Typing a barcode resets the box's background to white, clearing any earlier colour.
        /// </summary>
        private void txtFiestUnitBarcode_TextChanged(object sender, EventArgs e)
        {
            txtFiestUnitBarcode.BackColor = Color.White;
        }

        private void txtSecoundUnitBarcode_TextChanged(object sender, EventArgs e)
        {
            txtSecoundUnitBarcode.BackColor = Color.White;
        }

        private void txtThreeUnitBarcode_TextChanged(object sender, EventArgs e)
        {
            txtThreeUnitBarcode.BackColor = Color.White;
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void txtThreeUnitOperating_Leave(object sender, EventArgs e)
        {
        }

        private void txtSecoundUnitOperating_Layout(object sender, LayoutEventArgs e)
        {
        }

        /// <summary>
        /// Adds a leading zero when the price text starts with a dot, so ".5" becomes "0.5". It
        /// runs on Layout, not on text change.
        /// </summary>
        private void txtSecoundUnitPrice1_Layout(object sender, LayoutEventArgs e)
        {
            if (txtSecoundUnitPrice1.Text.Trim().StartsWith("."))
            {
                txtSecoundUnitPrice1.Text = "0" + txtSecoundUnitPrice1.Text;
            }
        }

        /// <summary>
        /// The same leading-zero rule as for the second price, run when the mouse leaves the box.
        /// </summary>
        private void txtSecoundUnitOperating_MouseLeave(object sender, EventArgs e)
        {
            if (txtSecoundUnitOperating.Text.Trim().StartsWith("."))
            {
                txtSecoundUnitOperating.Text = "0" + txtSecoundUnitOperating.Text;
            }
        }

        /// <summary>
        /// Puts back the placeholder image and sets ISImageSelect to false, so that flag tracks
        /// whether a chosen file is shown.
        /// </summary>
        private void btnClearImage_Click(object sender, EventArgs e)
        {
            p_box.Image = Resources.no_image_icon;
            ISImageSelect = false;
        }

        /// <summary>
        /// Offers common image types with an All Files fallback. The picture and ISImageSelect
        /// change only on an OK result.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = "Image Files | *.jpg; *.BMP;*.png; *.bmp; *.gif | All Files (*.*) | *.*";
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                p_box.Image = Image.FromFile(openFileDialog.FileName);
                ISImageSelect = true;
            }
        }

        /// <summary>
        /// Key filtering is handed to DataAccessLayer.UseNamberOnly along with the event args.
        /// </summary>
        private void TxtAvgPrice_KeyPress(object sender, KeyPressEventArgs e)
        {
            DataAccessLayer.UseNamberOnly(e);
        }

        /// <summary>
        /// Quantity and average price both feed SumTotal, so editing either one refreshes the
        /// total.
        /// </summary>
        private void TxtQuentity_TextChanged(object sender, EventArgs e)
        {
            SumTotal();
        }

        /// <summary>
        /// txtTotal is cleared first and refilled only when both inputs hold something parsable.
        /// For example, quantity 3 and average price 2.5 give 7.5.
        /// </summary>
        private void SumTotal()
        {
            txtTotal.Text = "";
            // A blank box or a lone "." would make double.Parse throw, so in those cases the total
            // stays empty.
            if (txtQuentity.Text.Trim() != "" && txtAvgPrice.Text.Trim() != "" && txtQuentity.Text != "." && txtAvgPrice.Text != ".")
            {
                txtTotal.Text = (double.Parse(txtQuentity.Text) * double.Parse(txtAvgPrice.Text)).ToString();
            }
        }

        private void TxtAvgPrice_TextChanged(object sender, EventArgs e)
        {
            SumTotal();
        }

        /// <summary>
        /// Fills the barcode print form from this form: first-unit barcode, first price, product
        /// name, and the quantity as the label count.
        /// </summary>
        private void BtnBarcode_Click(object sender, EventArgs e)
        {
            BarcodePrint_frm barcodePrint_frm = new BarcodePrint_frm();
            barcodePrint_frm.txtBarcodeID.Text = txtFiestUnitBarcode.Text;
            barcodePrint_frm.txtBarcodePrice.Text = txtFiestUnitPrice1.Text;
            barcodePrint_frm.txtProductName.Text = txtProdecutName.Text;
            barcodePrint_frm.txtCount.Text = txtQuentity.Text;
            barcodePrint_frm.ShowDialog();
        }

        /// <summary>
        /// Runs only when Details_Setting returns at least one row. It then saves combFiestUnit's
        /// text under key "1" with the flag on. Exceptions end in the empty catch, so nothing is
        /// shown on failure.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            try
            {
                if (settingInvoice_Cls.Details_Setting().Rows.Count > 0)
                {
                    settingInvoice_Cls.Update_Setting_Using_Unit("1", true, combFiestUnit.Text);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// The stored flag is written first and BillSetting_cls.ISGenrateBarcode second, so the
        /// running session changes only after the update call returns without error.
        /// </summary>
        private void ChUseBarcode_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (settingInvoice_Cls.Details_Setting().Rows.Count > 0)
                {
                    cls.Update_ISGenrateBarcode("1", chISGenrateBarcode.Checked);
                    BillSetting_cls.ISGenrateBarcode = chISGenrateBarcode.Checked;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Prepares the form in this order: relabels the price labels and checks the service type
        /// when ProgramType is 1, resets for a new product in Add mode, loads categories and units,
        /// fills stores, sets the store, and finally loads the product in prodid. It is async void,
        /// so callers don't wait for it. When a default store is used, the lookup runs on a worker
        /// thread and the rest of the method continues after it completes.
        /// </summary>
        private async void FirstLoad()
        {
            if (Settings.Default.ProgramType == 1)
            {
                lblFirstUnitPrise1.Text = "Small";
                lblFirstUnitPrise2.Text = "Medium";
                lblFirstUnitPrise3.Text = "Large";
                lblSecountUnitPrise1.Text = "Small";
                lblSecountUnitPrise2.Text = "Medium";
                lblSecountUnitPrise3.Text = "Large";
                lblThereeUnitPrise1.Text = "Small";
                lblThereeUnitPrise2.Text = "Medium";
                lblThereeUnitPrise3.Text = "Large";
                rb_Service.Checked = true;
            }

            // In Add mode btnNew_Click runs before the lists are loaded below.
            if (AddEdit == "Add")
            {
                btnNew_Click(null, null);
            }

            LoadCategory_UnitDefalt();
            // FillStore runs before combStore.Text is assigned below.
            FillStore();
            if (BillSetting_cls.UseStoreDefult)
            {
                Store_cls store_Cls = new Store_cls();
                // ConfigureAwait(true) resumes on the UI thread, which combStore needs. A default
                // store that no longer exists leaves the store empty, as with no default.
                DataTable store = await Task.Run(() => store_Cls.Details_Stores(int.Parse(BillSetting_cls.StoreDefualtId))).ConfigureAwait(continueOnCapturedContext: true);
                combStore.Text = store.Rows.Count > 0 ? store.Rows[0]["StoreName"].ToString() : null;
            }
            else
            {
                // Without a default store, the store box is left blank.
                combStore.Text = null;
            }

            // LoadProdecut runs last, after the defaults set above, so anything it sets replaces
            // them.
            if (prodid.HasValue)
            {
                LoadProdecut(prodid.Value);
            }
        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
        }

        /// <summary>
        /// Sets TypeProduct to 1 whenever this button's checked state changes.
        /// </summary>
        private void rb1_ProdecutType_CheckedChanged(object sender, EventArgs e)
        {
            TypeProduct = 1;
        }

        /// <summary>
        /// Sets TypeProduct to 2 whenever this button's checked state changes.
        /// </summary>
        private void rb2_ProdecutType_CheckedChanged(object sender, EventArgs e)
        {
            TypeProduct = 2;
        }

        /// <summary>
        /// Sets TypeProduct to 3. While rb_Offer is checked, groupBox3 and groupBox6 are disabled
        /// and the second and third unit, operating and barcode fields are blanked, leaving only
        /// the first unit filled. Unchecking re-enables the groups but does not restore the cleared
        /// values.
        /// </summary>
        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            TypeProduct = 3;
            if (rb_Offer.Checked)
            {
                groupBox3.Enabled = false;
                groupBox6.Enabled = false;
                combSecoundUnit.Text = "";
                combThreeUnit.Text = "";
                txtSecoundUnitOperating.Text = "";
                txtThreeUnitOperating.Text = "";
                txtSecoundUnitBarcode.Text = "";
                txtThreeUnitBarcode.Text = "";
            }
            else
            {
                groupBox3.Enabled = true;
                groupBox6.Enabled = true;
            }
        }

        /// <summary>
        /// Sets TypeProduct to 0 whenever this button's checked state changes.
        /// </summary>
        private void rb3_ProdecutType_CheckedChanged(object sender, EventArgs e)
        {
            TypeProduct = 0;
        }

        private void tabPage_Offer_Click(object sender, EventArgs e)
        {
        }

        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// F1 opens the item search dialog. If it reports loaddata, the chosen row's ProdecutName
        /// goes into txtSearch and the normal search runs. Enter searches, or just refocuses the
        /// box when it is blank.
        /// </summary>
        private void txtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)
            {
                ItemsSearchBill_frm itemsSearchBill_frm = new ItemsSearchBill_frm();
                itemsSearchBill_frm.ShowDialog(this);
                if (itemsSearchBill_frm.loaddata)
                {
                    txtSearch.Text = itemsSearchBill_frm.DGV1.CurrentRow.Cells["ProdecutName"].Value.ToString();
                    Search_KeyDown();
                }
            }
            else if (e.KeyCode == Keys.Return)
            {
                if (txtSearch.Text.Trim() == "")
                {
                    txtSearch.Focus();
                }
                else
                {
                    Search_KeyDown();
                }
            }
        }

        /// <summary>
        /// Looks up txtSearch and treats the first returned row as the product. It sets Id,
        /// replaces the search text with the product name, and rebuilds combUnit. dt_Prodecut stays
        /// in the field because combUnit_SelectedIndexChanged reads its first row.
        /// </summary>
        private void Search_KeyDown()
        {
            try
            {
                // If nothing is found and the dialog is cancelled, the fields are left unchanged.
                dt_Prodecut = cls.SearchBill_Prodecuts(txtSearch.Text, false);
                // With no match, the dialog opens with the typed text already filled in. A pick
                // runs this method again with the chosen name.
                if (dt_Prodecut.Rows.Count == 0)
                {
                    ItemsSearchBill_frm itemsSearchBill_frm = new ItemsSearchBill_frm();
                    itemsSearchBill_frm.txtSearch.Text = txtSearch.Text;
                    itemsSearchBill_frm.ShowDialog(this);
                    if (itemsSearchBill_frm.loaddata)
                    {
                        txtSearch.Text = itemsSearchBill_frm.DGV1.CurrentRow.Cells["ProdecutName"].Value.ToString();
                        Search_KeyDown();
                        return;
                    }
                    return;
                }

                // The typed or scanned text is saved before txtSearch is overwritten, because the
                // barcode comparisons below need the original input.
                string searchText = txtSearch.Text;
                Id = dt_Prodecut.Rows[0]["ProdecutID"].ToString();
                txtSearch.Text = dt_Prodecut.Rows[0]["ProdecutName"].ToString();
                _ = cls.BalancyProdecuts(Id);
                // Only units with a non-empty name are added, in first, second, third order.
                combUnit.Items.Clear();
                if (dt_Prodecut.Rows[0]["FiestUnit"].ToString() != "")
                {
                    combUnit.Items.Add(dt_Prodecut.Rows[0]["FiestUnit"].ToString());
                }

                if (dt_Prodecut.Rows[0]["SecoundUnit"].ToString() != "")
                {
                    combUnit.Items.Add(dt_Prodecut.Rows[0]["SecoundUnit"].ToString());
                }

                if (dt_Prodecut.Rows[0]["ThreeUnit"].ToString() != "")
                {
                    combUnit.Items.Add(dt_Prodecut.Rows[0]["ThreeUnit"].ToString());
                }

                // Quantity starts at 1, and the discount comes from the product's DiscoundBay
                // column.
                txtQuantity.Text = "1";
                txtDiscount.Text = dt_Prodecut.Rows[0]["DiscoundBay"].ToString();
                // A barcode match picks that unit; otherwise UnitDefoult "1", "2" or "3" decides;
                // otherwise the first item is used. Scanning the second unit's barcode selects
                // index 1 even when UnitDefoult is "3". Setting SelectedIndex fires
                // combUnit_SelectedIndexChanged, which fills price, factor and average cost.
                if (dt_Prodecut.Rows[0]["FiestUnitBarcode"].ToString() == searchText)
                {
                    combUnit.SelectedIndex = 0;
                }
                else if (dt_Prodecut.Rows[0]["SecoundUnitBarcode"].ToString() == searchText)
                {
                    combUnit.SelectedIndex = 1;
                }
                else if (dt_Prodecut.Rows[0]["ThreeUnitBarcode"].ToString() == searchText)
                {
                    combUnit.SelectedIndex = 2;
                }
                else if (dt_Prodecut.Rows[0]["UnitDefoult"].ToString() == "1")
                {
                    combUnit.SelectedIndex = 0;
                }
                else if (dt_Prodecut.Rows[0]["UnitDefoult"].ToString() == "2")
                {
                    combUnit.SelectedIndex = 1;
                }
                else if (dt_Prodecut.Rows[0]["UnitDefoult"].ToString() == "3")
                {
                    combUnit.SelectedIndex = 2;
                }
                else
                {
                    combUnit.SelectedIndex = 0;
                }

                // Focus goes to the unit box. With UsingFastInput it goes straight back to
                // txtSearch so the next item can be scanned.
                combUnit.Focus();
                combUnit.Select();
                if (BillSetting_cls.UsingFastInput)
                {
                    txtSearch.Focus();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Enter moves on to the price only when the quantity is neither blank nor exactly "0".
        /// </summary>
        private void txtQuantity_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && (txtQuantity.Text.Trim() != "" && txtQuantity.Text != "0"))
            {
                txtPrice.Focus();
            }
        }

        /// <summary>
        /// Enter moves on to VAT only when the price is neither blank nor exactly "0".
        /// </summary>
        private void txtPrice_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && (txtPrice.Text.Trim() != "" && txtPrice.Text != "0"))
            {
                txtMainVat.Focus();
            }
        }

        /// <summary>
        /// Enter moves on to the discount only when a VAT value is present.
        /// </summary>
        private void txtMainVat_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && txtMainVat.Text.Trim() != "")
            {
                txtDiscount.Focus();
            }
        }

        /// <summary>
        /// Enter on the discount tries to add the item. The leading-dot fix runs after that
        /// attempt; after a successful add, cleartxt has already reset the discount to "0", so the
        /// fix only touches text left behind by a failed check.
        /// </summary>
        private void txtDiscount_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                AddItem_DGV();
                if (txtDiscount.Text.Trim().StartsWith("."))
                {
                    txtDiscount.Text = "0" + txtDiscount.Text;
                }
            }
        }

        /// <summary>
        /// Checks the fields in a fixed order: product, unit, quantity, price, VAT, discount. The
        /// first failing field turns pink and gets focus, and nothing is added. Otherwise DGV1 is
        /// searched for a row with the same ProdecutID and unit text: no match appends a new row,
        /// and a match asks Yes/No about adding the quantity to that row.
        /// </summary>
        public void AddItem_DGV()
        {
            try
            {
                // rb_Offer is checked before anything is added.
                if (!rb_Offer.Checked)
                {
                    rb_Offer.Checked = true;
                }

                // cleartxt empties Id after every add, so a product has to be looked up again for
                // each item.
                if (txtSearch.Text == "" || Id == "")
                {
                    txtSearch.BackColor = Color.Pink;
                    txtSearch.Focus();
                }
                else if (combUnit.Text == "")
                {
                    combUnit.BackColor = Color.Pink;
                    combUnit.Focus();
                }
                else if (txtQuantity.Text == "" || Convert.ToDouble(txtQuantity.Text) <= 0)
                {
                    txtQuantity.BackColor = Color.Pink;
                    txtQuantity.Focus();
                }
                else if (txtPrice.Text == "" || Convert.ToDouble(txtPrice.Text) <= 0)
                {
                    txtPrice.BackColor = Color.Pink;
                    txtPrice.Focus();
                }
                else if (txtMainVat.Text == "")
                {
                    txtMainVat.BackColor = Color.Pink;
                    txtMainVat.Focus();
                }
                else if (txtDiscount.Text == "")
                {
                    txtDiscount.BackColor = Color.Pink;
                    txtDiscount.Focus();
                }
                else
                {
                    // Scans the rows until one matches. Reaching the end appends a row and
                    // returns, so the code after the loop runs only for a duplicate, with rowIndex
                    // on the matching row.
                    int rowIndex = 0;
                    while (true)
                    {
                        if (rowIndex < DGV1.Rows.Count)
                        {
                            if (DGV1.Rows[rowIndex].Cells["ProdecutID"].Value.ToString() == Id && DGV1.Rows[rowIndex].Cells["Unit"].Value.ToString() == combUnit.Text)
                            {
                                break;
                            }

                            rowIndex++;
                            continue;
                        }

                        // Unit cost times quantity gives the row's total cost. With txtProdecutAvg
                        // 30 and quantity 2 it is 60, and AddRowDgv then records profit as
                        // after-discount total minus 60.
                        string txt_AVGPrise = (Convert.ToDouble(txtProdecutAvg) * Convert.ToDouble(txtQuantity.Text)).ToString();
                        double quantity = Convert.ToDouble(txtQuantity.Text);
                        double total = quantity * double.Parse(txtPrice.Text);
                        double discountPercent = double.Parse(txtDiscount.Text);
                        // Discount is entered as a percentage, but discountAmount is the amount that ends up
                        // in the Discount cell. With quantity 2 and price 50, total 100 at 10%
                        // gives 10, after-discount 90, VAT 15% gives 13.5, and net 103.5.
                        double discountAmount = total * discountPercent / 100.0;
                        double totalAfterDiscount = total - discountAmount;
                        double vat = totalAfterDiscount * Convert.ToDouble(txtMainVat.Text) / 100.0;
                        double txt_NetAfterVat = vat + totalAfterDiscount;
                        string Unit_Type = "";
                        // Maps the selected index to a unit type: 0 gives "1", 1 gives "2", any
                        // other index gives "3".
                        Unit_Type = ((combUnit.SelectedIndex == 0) ? "1" : ((combUnit.SelectedIndex != 1) ? "3" : "2"));
                        // The order of the arguments matters: vat goes into Vat, totalAfterDiscount into
                        // TotalAfterDiscount and discountAmount into Discount. XQuantity always starts at
                        // "0" for rows added here.
                        AddRowDgv(Id, txtSearch.Text, Unit_Type, combUnit.Text, txtUnitFactor, txtUnitOperating, txtQuantity.Text, "0", txtProdecutAvg, txt_AVGPrise, txtPrice.Text, vat.ToString(), txtMainVat.Text, totalAfterDiscount.ToString(), discountAmount.ToString(), txt_NetAfterVat.ToString());
                        // lblCount shows the number of grid rows after the append.
                        lblCount.Text = DGV1.Rows.Count.ToString();
                        SumDgv();
                        cleartxt();
                        return;
                    }

                    if (MessageBox.Show("هذ الصنف سبق وتم اضافتة ضمن الفاتورة  : هل تريد اضافة  " + txtQuantity.Text + "  الي الكمية ", "Message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // The Yes path adds the entered quantity to the row and rebuilds its
                        // figures. The Discount cell holds an amount, which is subtracted
                        // unchanged from the new total. A row with quantity 2, price 50 and
                        // discount 10, plus 1 more, gives total 150, after-discount 140, VAT 15%
                        // of 21 and net 161.
                        DGV1.Rows[rowIndex].Cells["Quantity"].Value = Convert.ToDouble(DGV1.Rows[rowIndex].Cells["Quantity"].Value) + Convert.ToDouble(txtQuantity.Text);
                        DGV1.Rows[rowIndex].Selected = true;
                        double total = Convert.ToDouble(DGV1.Rows[rowIndex].Cells["Quantity"].Value) * Convert.ToDouble(DGV1.Rows[rowIndex].Cells["Price"].Value);
                        DGV1.Rows[rowIndex].Cells["TotalPrice"].Value = total;
                        double discount = double.Parse(DGV1.Rows[rowIndex].Cells["Discount"].Value.ToString());
                        DGV1.Rows[rowIndex].Cells["TotalAfterDiscount"].Value = total - discount;
                        double totalAfterDiscount = double.Parse(DGV1.Rows[rowIndex].Cells["TotalAfterDiscount"].Value.ToString());
                        double vatPercent = Convert.ToDouble(DGV1.Rows[rowIndex].Cells["MainVat"].Value.ToString());
                        double vat = totalAfterDiscount * vatPercent / 100.0;
                        DGV1.Rows[rowIndex].Cells["Vat"].Value = vat.ToString();
                        DGV1.Rows[rowIndex].Cells["NetAfterVat"].Value = totalAfterDiscount + double.Parse(DGV1.Rows[rowIndex].Cells["Vat"].Value.ToString());
                        DGV1.Rows[rowIndex].Cells["TotalBayPrice"].Value = Convert.ToDouble(DGV1.Rows[rowIndex].Cells["Quantity"].Value) * Convert.ToDouble(DGV1.Rows[rowIndex].Cells["BayPrice"].Value);
                        // Profit is the after-discount total minus total cost, with VAT left out.
                        DGV1.Rows[rowIndex].Cells["Profits"].Value = (double.Parse(DGV1.Rows[rowIndex].Cells["TotalAfterDiscount"].Value.ToString()) - double.Parse(DGV1.Rows[rowIndex].Cells["TotalBayPrice"].Value.ToString())).ToString();
                        DGV1.Rows[rowIndex].Selected = true;
                        SumDgv();
                    }
                }
            }
            catch (Exception ex)
            {
                // Any error in checking or adding is shown as a plain message.
                MessageBox.Show(ex.Message);
            }
        }

        private void AddRowDgv(string Id, string ProdecutName, string UnitType, string Unit, string UnitFactor, string UnitOperating, string Quantity, string XQuantity, string BayPrice, string TotalBayPrice, string Price, string Vat, string MainVat, string TotalAfterDiscount, string Discount, string NetAfterVat, string Note = "")
        {
            try
            {
                DGV1.Rows.Add();
                DGV1.ClearSelection();
                DGV1.Rows[DGV1.Rows.Count - 1].Selected = true;
                int index = DGV1.Rows.Count - 1;
                DGV1.Rows[index].Cells["ProdecutID"].Value = Id;
                DGV1.Rows[index].Cells["ProdecutName"].Value = ProdecutName;
                DGV1.Rows[index].Cells["UnitType"].Value = UnitType;
                DGV1.Rows[index].Cells["Unit"].Value = Unit;
                DGV1.Rows[index].Cells["UnitFactor"].Value = UnitFactor;
                DGV1.Rows[index].Cells["UnitOperating"].Value = UnitOperating;
                DGV1.Rows[index].Cells["Quantity"].Value = Quantity;
                DGV1.Rows[index].Cells["XQuantity"].Value = XQuantity;
                DGV1.Rows[index].Cells["BayPrice"].Value = BayPrice;
                DGV1.Rows[index].Cells["TotalBayPrice"].Value = TotalBayPrice;
                DGV1.Rows[index].Cells["Price"].Value = Price;
                DGV1.Rows[index].Cells["Vat"].Value = Vat;
                DGV1.Rows[index].Cells["MainVat"].Value = MainVat;
                DGV1.Rows[index].Cells["TotalPrice"].Value = (Price.ToDouble() * Quantity.ToDouble()).ToString();
                DGV1.Rows[index].Cells["Profits"].Value = (double.Parse(TotalAfterDiscount) - double.Parse(TotalBayPrice)).ToString();
                DGV1.Rows[index].Cells["TotalAfterDiscount"].Value = TotalAfterDiscount;
                DGV1.Rows[index].Cells["Discount"].Value = Discount;
                DGV1.Rows[index].Cells["NetAfterVat"].Value = NetAfterVat;
                DGV1.Rows[index].Cells["Note"].Value = Note;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void SumDgv()
        {
            double sum = 0.0;
            for (int i = 0; i < DGV1.Rows.Count; i++)
            {
                sum += Convert.ToDouble(DGV1.Rows[i].Cells["NetAfterVat"].Value);
            }

            txtSum.Text = sum.ToString();
            txtFiestUnitPrice1.Text = sum.ToString();
        }

        /// <summary>
        /// Resets the entry fields for the next item. Emptying Id forces a new lookup, and the
        /// average cost returns to "0". txtMainVat is left as is, so the VAT rate carries over to
        /// the next item.
        /// </summary>
        private void cleartxt()
        {
            Id = "";
            txtSearch.Text = "";
            txtQuantity.Text = "";
            txtPrice.Text = "";
            combUnit.Items.Clear();
            txtProdecutAvg = "0";
            txtDiscount.Text = "0";
            txtSearch.Focus();
        }

        /// <summary>
        /// Typing clears the pink highlight that AddItem_DGV's checks put on the quantity.
        /// </summary>
        private void txtQuantity_TextChanged(object sender, EventArgs e)
        {
            txtQuantity.BackColor = Color.White;
        }

        /// <summary>
        /// Typing clears the pink highlight that AddItem_DGV's checks put on the price.
        /// </summary>
        private void txtPrice_TextChanged(object sender, EventArgs e)
        {
            txtPrice.BackColor = Color.White;
        }

        /// <summary>
        /// Typing clears the pink highlight that AddItem_DGV's checks put on the VAT rate.
        /// </summary>
        private void txtMainVat_TextChanged(object sender, EventArgs e)
        {
            txtMainVat.BackColor = Color.White;
        }

        /// <summary>
        /// Typing clears the pink highlight that AddItem_DGV's checks put on the discount.
        /// </summary>
        private void txtDiscount_TextChanged(object sender, EventArgs e)
        {
            txtDiscount.BackColor = Color.White;
        }

        /// <summary>
        /// After an edit, rebuilds DGV1.CurrentRow in the same order as AddItem_DGV's merge path.
        /// Quantity and price pass through TooStringStarChar and are written back as numbers. Then
        /// come TotalPrice, TotalAfterDiscount using the stored Discount amount, Vat from the
        /// MainVat percent, NetAfterVat, TotalBayPrice from BayPrice, Profits and the grid sum. A
        /// failed parse stops the chain; cells already written keep their new values and the
        /// message gets an extra line of text.
        /// </summary>
        private void DGV1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                double quantity = Convert.ToDouble(ExtentionMethed_cls.TooStringStarChar(DGV1.CurrentRow.Cells["Quantity"].Value.ToString()));
                DGV1.CurrentRow.Cells["Quantity"].Value = quantity;
                double price = ExtentionMethed_cls.ToDouble(ExtentionMethed_cls.TooStringStarChar(DGV1.CurrentRow.Cells["Price"].Value.ToString()));
                DGV1.CurrentRow.Cells["Price"].Value = price;
                double total = Convert.ToDouble(DGV1.CurrentRow.Cells["Quantity"].Value) * Convert.ToDouble(DGV1.CurrentRow.Cells["Price"].Value);
                DGV1.CurrentRow.Cells["TotalPrice"].Value = total;
                double discount = double.Parse(DGV1.CurrentRow.Cells["Discount"].Value.ToString());
                DGV1.CurrentRow.Cells["TotalAfterDiscount"].Value = total - discount;
                double totalAfterDiscount = double.Parse(DGV1.CurrentRow.Cells["TotalAfterDiscount"].Value.ToString());
                double vatPercent = Convert.ToDouble(DGV1.CurrentRow.Cells["MainVat"].Value.ToString());
                double vat = totalAfterDiscount * vatPercent / 100.0;
                DGV1.CurrentRow.Cells["Vat"].Value = vat.ToString();
                DGV1.CurrentRow.Cells["NetAfterVat"].Value = totalAfterDiscount + double.Parse(DGV1.CurrentRow.Cells["Vat"].Value.ToString());
                DGV1.CurrentRow.Cells["TotalBayPrice"].Value = Convert.ToDouble(DGV1.CurrentRow.Cells["Quantity"].Value) * Convert.ToDouble(DGV1.CurrentRow.Cells["BayPrice"].Value);
                DGV1.CurrentRow.Cells["Profits"].Value = (double.Parse(DGV1.CurrentRow.Cells["TotalAfterDiscount"].Value.ToString()) - double.Parse(DGV1.CurrentRow.Cells["TotalBayPrice"].Value.ToString())).ToString();
                SumDgv();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + Environment.NewLine + "الحقل يجب ان يحتوي علي قيمة ", "Message", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Runs only if some row is selected and Mass.Delete returns true. It removes the current
        /// row, then refreshes the count and the sum.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            try
            {
                if (DGV1.SelectedRows.Count != 0 && Mass.Delete())
                {
                    DGV1.Rows.Remove(DGV1.CurrentRow);
                    lblCount.Text = DGV1.Rows.Count.ToString();
                    SumDgv();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void txtAlertExpirationDate_KeyPress(object sender, KeyPressEventArgs e)
        {
            DataAccessLayer.UseNamberOnly(e);
        }

        /// <summary>
        /// Any dot replaces the whole text with "0", so "12." becomes "0" and the value stays a
        /// whole number.
        /// </summary>
        private void txtAlertExpirationDate_TextChanged(object sender, EventArgs e)
        {
            if (txtAlertExpirationDate.Text.Contains("."))
            {
                txtAlertExpirationDate.Text = "0";
            }
        }

        /// <summary>
        /// Index 0 uses the VAT rate from BillSetting_cls. Any other index, or an error, sets it to
        /// "0".
        /// </summary>
        private void comVatType_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (comVatType.SelectedIndex == 0)
                {
                    txtVat.Text = BillSetting_cls.Vat;
                }
                else
                {
                    txtVat.Text = "0";
                }
            }
            catch
            {
                txtVat.Text = "0";
            }
        }

        /// <summary>
        /// Prepares a new product: the next id from MaxID_Prodecuts, Save on, Update and Delete
        /// off, the first tab, status checked and focus on the name. groupBox1 is disabled whenever
        /// SearchAllBy_Orders(3) returns any rows.
        /// </summary>
        private void button8_Click(object sender, EventArgs e)
        {
            txtProdecutID.Text = cls.MaxID_Prodecuts();
            btnSave.Enabled = true;
            btnUpdate.Enabled = false;
            btnDelete.Enabled = false;
            tabControl1.SelectedIndex = 0;
            chStatus.Checked = true;
            txtProdecutName.Focus();
            groupBox1.Enabled = true;
            chPrintParcodeBill.Checked = false;
            if (new Order_cls().SearchAllBy_Orders(3).Rows.Count > 0)
            {
                groupBox1.Enabled = false;
            }
        }

        /// <summary>
        /// pos is moved before the bounds check. Running past the end parks pos at the row count,
        /// so with 5 rows the next Previous click lands on index 4, the last row.
        /// </summary>
        private void button7_Click(object sender, EventArgs e)
        {
            pos++;
            if (pos < dtShow.Rows.Count)
            {
                ShowData(pos);
                return;
            }

            pos = dtShow.Rows.Count;
            MessageBox.Show("هذا اكبر سند  ");
        }

        /// <summary>
        /// Loads the product whose ProdecutID is in dtShow at the given index. Errors, including an
        /// index out of range, end in the empty catch.
        /// </summary>
        public void ShowData(int index)
        {
            try
            {
                LoadProdecut(dtShow.Rows[index]["ProdecutID"].ToInt());
            }
            catch
            {
            }
        }

        /// <summary>
        /// Going below zero parks pos at 0, so after that message the next Next click shows index
        /// 1.
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {
            pos--;
            if (pos >= 0)
            {
                ShowData(pos);
                return;
            }

            pos = 0;
            MessageBox.Show("هذا اضغر سند ");
        }

        /// <summary>
        /// Enter on the unit box moves focus to the quantity.
        /// </summary>
        private void combUnit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtQuantity.Focus();
            }
        }

        /// <summary>
        /// Clears factor, operating value and average first, then fills them and the price for the
        /// chosen index from dt_Prodecut's first row. Unless ProdecutType is 2, the average cost
        /// from AVG is multiplied by the unit factor: average 4 with factor 12 gives 48. Errors end
        /// in the empty catch, leaving whatever was set before the failure.
        /// </summary>
        private void combUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                txtUnitFactor = "";
                txtUnitOperating = "";
                txtProdecutAvg = "0";
                if (combUnit.SelectedIndex == 0)
                {
                    txtUnitFactor = dt_Prodecut.Rows[0]["FiestUnitFactor"].ToString();
                    txtUnitOperating = dt_Prodecut.Rows[0]["FiestUnitOperating"].ToString();
                    // Parsing and re-printing tidies the stored price text, so 5.00 shows as 5.
                    txtPrice.Text = double.Parse(dt_Prodecut.Rows[0]["FiestUnitPrice1"].ToString()).ToString();
                }
                else if (combUnit.SelectedIndex == 1)
                {
                    txtUnitFactor = dt_Prodecut.Rows[0]["SecoundUnitFactor"].ToString();
                    txtUnitOperating = dt_Prodecut.Rows[0]["SecoundUnitOperating"].ToString();
                    txtPrice.Text = double.Parse(dt_Prodecut.Rows[0]["SecoundUnitPrice1"].ToString()).ToString();
                }
                else if (combUnit.SelectedIndex == 2)
                {
                    txtUnitFactor = dt_Prodecut.Rows[0]["ThreeUnitFactor"].ToString();
                    txtUnitOperating = dt_Prodecut.Rows[0]["ThreeUnitOperating"].ToString();
                    txtPrice.Text = double.Parse(dt_Prodecut.Rows[0]["ThreeUnitPrice1"].ToString()).ToString();
                }

                // For ProdecutType 2 the average cost stays at "0".
                if ((int)dt_Prodecut.Rows[0]["ProdecutType"] != 2)
                {
                    double avg = new AVG_cls().AVG(int.Parse(Id), null);
                    txtProdecutAvg = (avg * Convert.ToDouble(txtUnitFactor)).ToString();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Runs only when a settings row exists. A selected category is saved with the flag on; no
        /// selection saves the flag off with an empty id. Errors end in the empty catch.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            try
            {
                if (settingInvoice_Cls.Details_Setting().Rows.Count > 0)
                {
                    string categoryID = "";
                    if (combGroup.SelectedItem != null)
                    {
                        categoryID = combGroup.SelectedValue.ToString();
                        settingInvoice_Cls.Update_Setting_UsingCategory("1", true, categoryID);
                    }
                    else
                    {
                        settingInvoice_Cls.Update_Setting_UsingCategory("1", false, "");
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Disposes the components container only when called with disposing true, then always
        /// hands over to the base Form's Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
