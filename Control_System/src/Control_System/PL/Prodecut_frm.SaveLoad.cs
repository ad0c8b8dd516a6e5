using Control_System.Properties;
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

namespace Control_System.PL
{
    /// <summary>
    /// The product card's state and its new / save / update / find / load steps. The card is numbered with
    /// Prodecut_cls.MaxID_Prodecuts; units are kept by name, each with its barcode and three sale prices, and the
    /// second and third units by how many of them make one unit above (UnitOperating), from which the factors to the
    /// smallest unit are worked out. An offer product (type 3) keeps its component lines in Prodecut_Offer. A new
    /// product's opening quantity (groupBox1: store, quantity, average price) becomes an opening-stock entry
    /// (Prodecut_Firest_cls); it is entered only when the product is created.
    /// </summary>
    public partial class Prodecut_frm
    {
        /// <summary>The offer line's unit factor and unit count, and its average cost in that unit (see combUnit_SelectedIndexChanged).</summary>
        string txtUnitFactor = "", txtUnitOperating = "", txtProdecutAvg = "0";
        /// <summary>"Add" opens the card on a new number; any other value leaves it for LoadProdecut.</summary>
        public string AddEdit = "Add";
        bool ISImageSelect = false;
        /// <summary>The number of the product found for the next offer line; empty when none is.</summary>
        string Id = "";
        /// <summary>ProdecutType: 1 stock item, 2 service, 0 non-stock item, 3 offer.</summary>
        int TypeProduct = 1;
        /// <summary>All products, for browsing with next / previous; pos is the shown one.</summary>
        DataTable dtShow = new DataTable();
        DataTable dt_Prodecut = new DataTable();
        int pos = 0;
        int? prodid;
        Prodecut_cls cls = new Prodecut_cls();
        clsEldevan.SettingInvoice_cls settingInvoice_Cls = new clsEldevan.SettingInvoice_cls();

        public Prodecut_frm()
        {
            InitializeComponent();
            comVatType.Items.AddRange(new object[] { "خاضع للضريبة", "معفى من الضريبة", "نسبة صفرية" });
            p_box.Image = Resources.no_image_icon;
        }

        /// <summary>Opens the card on product <paramref name="prodid"/>.</summary>
        public Prodecut_frm(int prodid) : this()
        {
            AddEdit = "Edit";
            this.prodid = prodid;
        }

        private void Prodecut_frm_Load(object sender, EventArgs e)
        {
            FirstLoad();
        }

        /// <summary>Empties the card for a new product and gives it the next number.</summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (TextBox txt in new[] { txtProdecutName, txtRequestLimit, txtAlertExpirationDate, txtFiestUnitBarcode, txtFiestUnitPrice1, txtFiestUnitPrice2, txtFiestUnitPrice3,
                    txtSecoundUnitOperating, txtSecoundUnitBarcode, txtSecoundUnitPrice1, txtSecoundUnitPrice2, txtSecoundUnitPrice3,
                    txtThreeUnitOperating, txtThreeUnitBarcode, txtThreeUnitPrice1, txtThreeUnitPrice2, txtThreeUnitPrice3, txtQuentity, txtAvgPrice, txtSum })
                    txt.Text = "";
                foreach (ComboBox comb in new[] { combFiestUnit, combSecoundUnit, combThreeUnit, combGroup, combStore })
                {
                    comb.SelectedIndex = -1;
                    comb.Text = "";
                }
                rb1_ProdecutType.Checked = true;
                TypeProduct = 1;
                checkBox1.Checked = false;
                comVatType.SelectedIndex = 0;
                DGV1.Rows.Clear();
                lblCount.Text = "0";
                cleartxt();
                p_box.Image = Resources.no_image_icon;
                ISImageSelect = false;
                AddEdit = "Add";
                dtShow = cls.Search_ProdecutsNoActive("", true);
                pos = dtShow.Rows.Count;
                button8_Click(null, null);
                if (combGroup.DataSource != null) LoadCategory_UnitDefalt();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // The number may have been taken since the card was opened.
                if (cls.Details_Prodecuts(txtProdecutID.Text.ToInt()).Rows.Count > 0)
                    txtProdecutID.Text = cls.MaxID_Prodecuts();
                if (!CheckData()) return;
                SaveProdecut(true);
                // An opening quantity becomes an opening-stock line of the chosen store, to be received into stock.
                if (txtQuentity.Text.ToDouble() > 0 && combStore.SelectedItem != null)
                {
                    Prodecut_Firest_cls firest = new Prodecut_Firest_cls();
                    string mainID = firest.MaxID_Firist_Main();
                    firest.InsertFirist_Main(mainID, DateTime.Now, "رصيد اول المدة : " + txtProdecutName.Text, txtTotal.Text.ToDouble().ToString(), Info.UserId);
                    firest.InsertFirist_Details(mainID, txtProdecutID.Text, combFiestUnit.Text, txtFactor(1), "1", txtQuentity.Text, txtAvgPrice.Text.ToDouble().ToString(),
                        txtTotal.Text.ToDouble().ToString(), combStore.SelectedValue.ToString(), false);
                }
                Mass.Saved();
                btnNew_Click(null, null);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                if (!CheckData()) return;
                SaveProdecut(false);
                Mass.Update();
                btnNew_Click(null, null);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>Deletes the shown product and its offer lines, unless an invoice uses it.</summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (cls.Details_Prodecut_Orders(txtProdecutID.Text).Rows.Count > 0)
                {
                    MessageBox.Show("لا يمكن حذف هذا الصنف لانه مستخدم في الفواتير", "Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                if (!Mass.Delete()) return;
                cls.Delete_Prodecut_Offer(txtProdecutID.Text);
                cls.Delete_Prodecuts(txtProdecutID.Text);
                btnNew_Click(null, null);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>F5: pick a product (services and offers included) and open it on the card.</summary>
        private void btnGetData_Click(object sender, EventArgs e)
        {
            try
            {
                ItemsSearchBill_frm frm = new ItemsSearchBill_frm();
                frm.ShowProductServise = true;
                frm.ShowDialog(this);
                if (frm.loaddata)
                {
                    LoadProdecut(frm.DGV1.CurrentRow.Cells["ProdecutID"].Value.ToInt());
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Name and first unit are required; a second or third unit needs its count; no barcode may belong to
        /// another product (its box turns pink). A generated barcode is the product number.
        /// </summary>
        private bool CheckData()
        {
            if (txtProdecutName.Text.Trim() == "")
            {
                MessageBox.Show("من فضلك ادخل اسم الصنف", "Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txtProdecutName.Focus();
                return false;
            }
            if (combFiestUnit.Text.Trim() == "")
            {
                MessageBox.Show("من فضلك اختر الوحدة الاولى", "Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                combFiestUnit.Focus();
                return false;
            }
            if ((combSecoundUnit.Text.Trim() != "" && txtSecoundUnitOperating.Text.ToDouble() <= 0) || (combThreeUnit.Text.Trim() != "" && (combSecoundUnit.Text.Trim() == "" || txtThreeUnitOperating.Text.ToDouble() <= 0)))
            {
                MessageBox.Show("من فضلك ادخل عدد الوحدة الثانية والثالثة", "Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            if (chISGenrateBarcode.Checked && txtFiestUnitBarcode.Text.Trim() == "")
                txtFiestUnitBarcode.Text = txtProdecutID.Text;
            foreach (TextBox txt in new[] { txtFiestUnitBarcode, txtSecoundUnitBarcode, txtThreeUnitBarcode })
            {
                if (txt.Text.Trim() != "" && cls.Search_Barcode(txt.Text.Trim(), txtProdecutID.Text).Rows.Count > 0)
                {
                    txt.BackColor = Color.Pink;
                    MessageBox.Show("هذا الباركود مستخدم لصنف اخر", "Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    txt.Focus();
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// How many smallest units make one of unit <paramref name="unit"/> (1 to 3): the smallest unit in use counts 1,
        /// the one above it its count, and so on.
        /// </summary>
        private string txtFactor(int unit)
        {
            double three = combThreeUnit.Text.Trim() != "" ? txtThreeUnitOperating.Text.ToDouble() : 1;
            double secound = combSecoundUnit.Text.Trim() != "" ? txtSecoundUnitOperating.Text.ToDouble() : 1;
            if (unit == 3) return combThreeUnit.Text.Trim() != "" ? "1" : "";
            if (unit == 2) return combSecoundUnit.Text.Trim() != "" ? three.ToString() : "";
            return (secound * three).ToString();
        }

        /// <summary>Writes the card (insert or update) and its offer lines.</summary>
        private void SaveProdecut(bool insert)
        {
            string categoryID = combGroup.SelectedItem != null ? combGroup.SelectedValue.ToString() : "";
            string secoundOperating = combSecoundUnit.Text.Trim() != "" ? txtSecoundUnitOperating.Text : "";
            string threeOperating = combThreeUnit.Text.Trim() != "" ? txtThreeUnitOperating.Text : "";
            byte[] image = null;
            if (ISImageSelect && p_box.Image != null)
            {
                using (MemoryStream ms = new MemoryStream())
                {
                    new Bitmap(p_box.Image).Save(ms, ImageFormat.Png);
                    image = ms.ToArray();
                }
            }
            int vatType = comVatType.SelectedIndex + 1;
            if (insert)
                cls.Insert_Prodecuts(txtProdecutID.Text, txtProdecutName.Text.Trim(), categoryID, txtRequestLimit.Text,
                    combFiestUnit.Text, "1", txtFactor(1), txtFiestUnitBarcode.Text.Trim(), txtFiestUnitPrice1.Text, txtFiestUnitPrice2.Text, txtFiestUnitPrice3.Text,
                    combSecoundUnit.Text, secoundOperating, txtFactor(2), txtSecoundUnitBarcode.Text.Trim(), txtSecoundUnitPrice1.Text, txtSecoundUnitPrice2.Text, txtSecoundUnitPrice3.Text,
                    combThreeUnit.Text, threeOperating, txtFactor(3), txtThreeUnitBarcode.Text.Trim(), txtThreeUnitPrice1.Text, txtThreeUnitPrice2.Text, txtThreeUnitPrice3.Text,
                    txtAvgPrice.Text, TypeProduct, image, chStatus.Checked, chPrintParcodeBill.Checked, checkBox1.Checked, txtAlertExpirationDate.Text, txtVat.Text, vatType);
            else
                cls.Update_Prodecuts(txtProdecutID.Text, txtProdecutName.Text.Trim(), categoryID, txtRequestLimit.Text,
                    combFiestUnit.Text, "1", txtFactor(1), txtFiestUnitBarcode.Text.Trim(), txtFiestUnitPrice1.Text, txtFiestUnitPrice2.Text, txtFiestUnitPrice3.Text,
                    combSecoundUnit.Text, secoundOperating, txtFactor(2), txtSecoundUnitBarcode.Text.Trim(), txtSecoundUnitPrice1.Text, txtSecoundUnitPrice2.Text, txtSecoundUnitPrice3.Text,
                    combThreeUnit.Text, threeOperating, txtFactor(3), txtThreeUnitBarcode.Text.Trim(), txtThreeUnitPrice1.Text, txtThreeUnitPrice2.Text, txtThreeUnitPrice3.Text,
                    txtAvgPrice.Text, TypeProduct, image, chStatus.Checked, chPrintParcodeBill.Checked, checkBox1.Checked, txtAlertExpirationDate.Text, txtVat.Text, vatType);
            cls.Delete_Prodecut_Offer(txtProdecutID.Text);
            if (TypeProduct == 3)
            {
                foreach (DataGridViewRow row in DGV1.Rows)
                {
                    cls.Insert_Prodecut_Offer(txtProdecutID.Text, row.Cells["ProdecutID"].Value.ToEmptyString(), row.Cells["UnitType"].Value.ToEmptyString(), row.Cells["Unit"].Value.ToEmptyString(),
                        row.Cells["UnitFactor"].Value.ToEmptyString(), row.Cells["UnitOperating"].Value.ToEmptyString(), row.Cells["Quantity"].Value.ToEmptyString(), row.Cells["XQuantity"].Value.ToEmptyString(),
                        row.Cells["BayPrice"].Value.ToEmptyString(), row.Cells["TotalBayPrice"].Value.ToEmptyString(), row.Cells["Price"].Value.ToEmptyString(), row.Cells["Vat"].Value.ToEmptyString(),
                        row.Cells["MainVat"].Value.ToEmptyString(), row.Cells["TotalPrice"].Value.ToEmptyString(), row.Cells["Profits"].Value.ToEmptyString(),
                        row.Cells["TotalAfterDiscount"].Value.ToEmptyString(), row.Cells["Discount"].Value.ToEmptyString(), row.Cells["NetAfterVat"].Value.ToEmptyString(), row.Cells["Note"].Value.ToEmptyString());
                }
            }
        }

        /// <summary>
        /// Categories, and the units of the three unit lists (each keeps its shown text). On a new card the
        /// default unit and category of the invoice settings are put in, and the generated-barcode flag shown.
        /// </summary>
        private void LoadCategory_UnitDefalt()
        {
            LoadCatogory();
            Unit_cls unit_Cl = new Unit_cls();
            foreach (ComboBox comb in new[] { combFiestUnit, combSecoundUnit, combThreeUnit })
            {
                string text = comb.Text;
                comb.DataSource = unit_Cl.Search_Unit("");
                comb.DisplayMember = "UnitName";
                comb.ValueMember = "UnitID";
                comb.SelectedIndex = -1;
                comb.Text = text;
            }

            DataTable dt = settingInvoice_Cls.Details_Setting();
            if (dt.Rows.Count == 0) return;
            chISGenrateBarcode.Checked = (bool)dt.Rows[0]["ISGenrateBarcode"];
            if (AddEdit != "Add") return;
            if ((bool)dt.Rows[0]["UsingUnit"]) combFiestUnit.Text = dt.Rows[0]["UnitName"].ToString();
            if ((bool)dt.Rows[0]["UsingCategory"] && dt.Rows[0]["CategoryID"] != DBNull.Value) combGroup.SelectedValue = dt.Rows[0]["CategoryID"];
        }

        /// <summary>The stores open to the user; the shown store is kept.</summary>
        private void FillStore()
        {
            string text = combStore.Text;
            combStore.DataSource = new Store_cls().Search_Stores("");
            combStore.DisplayMember = "StoreName";
            combStore.ValueMember = "StoreID";
            combStore.SelectedIndex = -1;
            combStore.Text = text;
        }

        /// <summary>Shows product <paramref name="ProdecutID"/> on the card for changing (Save off, Update on).</summary>
        public void LoadProdecut(int ProdecutID)
        {
            DataTable dt = cls.Details_Prodecuts(ProdecutID);
            if (dt.Rows.Count == 0) return;
            DataRow row = dt.Rows[0];
            if (combGroup.DataSource == null) LoadCatogory();
            AddEdit = "Edit";
            txtProdecutID.Text = row["ProdecutID"].ToString();
            txtProdecutName.Text = row["ProdecutName"].ToString();
            combGroup.SelectedIndex = -1;
            if (row["CategoryID"] != DBNull.Value) combGroup.SelectedValue = row["CategoryID"];
            txtRequestLimit.Text = row["RequestLimit"].ToEmptyString();
            // The type comes first: checking the offer type empties the second and third units.
            RadioButton rb = row["ProdecutType"].ToInt() == 2 ? rb_Service : row["ProdecutType"].ToInt() == 0 ? rb3_ProdecutType : row["ProdecutType"].ToInt() == 3 ? rb_Offer : rb1_ProdecutType;
            rb.Checked = true;
            TypeProduct = row["ProdecutType"].ToInt();
            combFiestUnit.Text = row["FiestUnit"].ToEmptyString();
            txtFiestUnitBarcode.Text = row["FiestUnitBarcode"].ToEmptyString();
            txtFiestUnitPrice1.Text = row["FiestUnitPrice1"].ToEmptyString();
            txtFiestUnitPrice2.Text = row["FiestUnitPrice2"].ToEmptyString();
            txtFiestUnitPrice3.Text = row["FiestUnitPrice3"].ToEmptyString();
            combSecoundUnit.Text = row["SecoundUnit"].ToEmptyString();
            txtSecoundUnitOperating.Text = row["SecoundUnitOperating"].ToEmptyString();
            txtSecoundUnitBarcode.Text = row["SecoundUnitBarcode"].ToEmptyString();
            txtSecoundUnitPrice1.Text = row["SecoundUnitPrice1"].ToEmptyString();
            txtSecoundUnitPrice2.Text = row["SecoundUnitPrice2"].ToEmptyString();
            txtSecoundUnitPrice3.Text = row["SecoundUnitPrice3"].ToEmptyString();
            combThreeUnit.Text = row["ThreeUnit"].ToEmptyString();
            txtThreeUnitOperating.Text = row["ThreeUnitOperating"].ToEmptyString();
            txtThreeUnitBarcode.Text = row["ThreeUnitBarcode"].ToEmptyString();
            txtThreeUnitPrice1.Text = row["ThreeUnitPrice1"].ToEmptyString();
            txtThreeUnitPrice2.Text = row["ThreeUnitPrice2"].ToEmptyString();
            txtThreeUnitPrice3.Text = row["ThreeUnitPrice3"].ToEmptyString();
            txtQuentity.Text = "";
            txtAvgPrice.Text = row["ProdecutAvg"].ToEmptyString();
            chStatus.Checked = row["Status"] != DBNull.Value && (bool)row["Status"];
            chPrintParcodeBill.Checked = row["PrintParcodeBill"] != DBNull.Value && (bool)row["PrintParcodeBill"];
            checkBox1.Checked = row["UseExpirationDate"] != DBNull.Value && (bool)row["UseExpirationDate"];
            txtAlertExpirationDate.Text = row["AlertExpirationDate"].ToEmptyString();
            comVatType.SelectedIndex = Math.Max(0, Math.Min(comVatType.Items.Count, row["VatType"].ToInt()) - 1);
            txtVat.Text = row["Vat"].ToEmptyString();

            ISImageSelect = row["ProdecutImage"] != DBNull.Value;
            p_box.Image = ISImageSelect ? Image.FromStream(new MemoryStream((byte[])row["ProdecutImage"])) : Resources.no_image_icon;

            DGV1.Rows.Clear();
            foreach (DataRow line in cls.Details_Prodecut_Offer(ProdecutID).Rows)
            {
                AddRowDgv(line["ProdecutID"].ToString(), line["ProdecutName"].ToString(), line["UnitType"].ToString(), line["Unit"].ToString(), line["UnitFactor"].ToString(),
                    line["UnitOperating"].ToString(), line["Quantity"].ToString(), line["XQuantity"].ToString(), line["BayPrice"].ToString(), line["TotalBayPrice"].ToString(),
                    line["Price"].ToString(), line["Vat"].ToString(), line["MainVat"].ToString(), line["TotalAfterDiscount"].ToString(), line["Discount"].ToString(),
                    line["NetAfterVat"].ToString(), line["Note"].ToString());
            }
            lblCount.Text = DGV1.Rows.Count.ToString();
            txtSum.Text = DGV1.Rows.Count > 0 ? txtFiestUnitPrice1.Text : "";

            if (dtShow.Rows.Count == 0) dtShow = cls.Search_ProdecutsNoActive("", true);
            for (int i = 0; i < dtShow.Rows.Count; i++)
                if (dtShow.Rows[i]["ProdecutID"].ToInt() == ProdecutID) pos = i;

            btnSave.Enabled = false;
            btnUpdate.Enabled = true;
            btnDelete.Enabled = true;
            groupBox1.Enabled = false;
        }

        /// <summary>The categories of the category list; the chosen one is kept.</summary>
        public void LoadCatogory()
        {
            object value = combGroup.SelectedValue;
            combGroup.DataSource = new Category_cls().Search_Category("");
            combGroup.DisplayMember = "CategoryName";
            combGroup.ValueMember = "CategoryID";
            combGroup.SelectedIndex = -1;
            if (value != null) combGroup.SelectedValue = value;
        }
    }
}
