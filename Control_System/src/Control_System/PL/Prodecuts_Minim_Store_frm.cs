/*
 * Finds the products that have reached their reorder limit, shows them in a grid, prints them, or
 * opens one for editing. On load, the store, category and product pickers are filled.
 * btnView_Click turns the chosen filters into nullable IDs and passes them to ProductRequestLimit.
 * It then rebuilds the grid one row at a time through ChangeUnit and AddRowDgv, and records
 * StoreName. btnSave_Click only prints what the last view put in the grid and StoreName, so
 * viewing must come first. ShowNotifcation runs the same query with no filters and touches neither
 * the grid nor StoreName.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Control_System.RPT;

namespace Control_System.PL
{
    /// <summary>
    /// Lists the products that have reached their reorder limit, narrowed by optional store,
    /// category and product filters. It can print the list or open one product for editing.
    /// </summary>
    public class Prodecuts_Minim_Store_frm : Form
    {
        /// <summary>
        /// Filled by hand rather than data-bound, and read back by column name in btnSave_Click and
        /// ipMenuItem_Click, so those names must match the columns built in InitializeComponent.
        /// </summary>
        public DataGridView DGV1;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private ToolStripStatusLabel lblCount;
        private Label label6;
        private Label label1;
        private ToolStrip toolStrip1;
        private ToolStripButton btnView;
        private ToolStripButton btnSave;
        private ComboBox combStore;
        private Label label2;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem ipMenuItem;
        private DataGridViewTextBoxColumn ProdecutID;
        private DataGridViewTextBoxColumn ProdecutName;
        private DataGridViewTextBoxColumn RequestLimit;
        private DataGridViewTextBoxColumn Balence;
        private DataGridViewTextBoxColumn Change_Unit;
        private MultiColumnCmb combProdect;
        private MultiColumnCmb combCategory;
        /// <summary>
        /// Shared by btnView_Click and ShowNotifcation, which both query through it.
        /// </summary>
        Store_Prodecut_cls cls = new Store_Prodecut_cls();
        /// <summary>The store the listed products were counted in, blank for all stores.</summary>
        string StoreName = "";
        /// <summary>
        /// Holds the context menu, which is created with this container, so Dispose releases it.
        /// </summary>
        private IContainer components = null;

        public Prodecuts_Minim_Store_frm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Wired to the form's Load event. The whole setup runs in one try block, so an exception
        /// on one picker leaves every picker after it unbound, and the error appears in a message
        /// box.
        /// </summary>
        private void BalanseItemes_frm_Load(object sender, EventArgs e)
        {
            try
            {
                ERB_Setting.SettingToolStrip(toolStrip1);
                ERB_Setting.SettingForm(this, true);
                ERB_Setting.SettingDGV(DGV1);
                Store_cls tclss = new Store_cls();
                combStore.DataSource = tclss.Search_Stores("");
                combStore.DisplayMember = "StoreName";
                // btnView_Click parses StoreID from SelectedValue as an int.
                combStore.ValueMember = "StoreID";
                // Clearing the text after binding leaves no store shown at start.
                combStore.Text = null;

                Prodecut_cls tcsl = new Prodecut_cls();
                // Column 0 holds the ID and column 1 the name. A width of "0" hides the ID, while
                // ValueColumnNo 0 still returns it as SelectedItem.Value.
                combProdect.SourceDataString = new string[2] { "ProdecutID", "ProdecutName" };
                combProdect.ShowHeader = false;
                combProdect.ColumnWidth = new string[2] { "0", combProdect.Width.ToString() };
                combProdect.DataSource = tcsl.Search_Prodecuts("", false);

                Category_cls tcsl2 = new Category_cls();
                combCategory.SourceDataString = new string[2] { "CategoryID", "CategoryName" };
                combCategory.ShowHeader = false;
                combCategory.ColumnWidth = new string[2] { "0", combCategory.Width.ToString() };
                combCategory.Text = null;
                combCategory.DataSource = tcsl2.Search_Category("");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Splits a stock quantity, counted in the smallest unit in use, into whole larger units
        /// plus remainders. A blank or "0" quantity gives an empty string, as does the final branch
        /// when FiestUnit is blank. The Factor arguments take no part in the result.
        /// </summary>
        private string ChangeUnit(string Quentity, string FiestUnit, string FiestUnitFactor, string SecoundUnit, string SecoundUnitOperating, string SecoundUnitFactor, string ThreeUnit, string ThreeUnitOperating, string ThreeUnitFactor)
        {
            // Only the exact strings "" and "0" return early. Any other text goes on to the
            // numeric conversions below, which throw if it is not a number.
            if (Quentity == "" || Quentity == "0")
                return "";
            else
            {
                string Result = "";
                // Three units: quantity 100 with ThreeUnitOperating 12 and SecoundUnitOperating 4
                // gives 100/12 → 8 second units and 4 third units, then 8/4 → 2 first units and 0
                // second units. The result is "2 FiestUnit // 0 SecoundUnit // 4 ThreeUnit".
                if (ThreeUnitOperating != "" && ThreeUnitOperating.ToDouble() != 0)
                {
                    // The remainder is taken as quantity minus the floored count times the
                    // divisor, so a fractional quantity carries its fraction into the third unit.
                    // For example, 100.5 with ThreeUnitOperating 12 gives a floor of 8, 8 × 12 =
                    // 96, leaving 4.5 third units.
                    var FIRSTFOWHITH1 = Convert.ToDecimal(Quentity) / Convert.ToDecimal(ThreeUnitOperating);
                    var FIRSTFOWHITH2 = Math.Floor(FIRSTFOWHITH1);
                    var FIRSTFOWHITH3 = (Convert.ToDecimal(FIRSTFOWHITH2) * Convert.ToDecimal(ThreeUnitOperating));
                    var FIRSTFOWHITH4 = Convert.ToDecimal(Quentity) - Convert.ToDecimal(FIRSTFOWHITH3);

                    // This branch expects SecoundUnitOperating to be a non-zero number.
                    // Convert.ToDecimal throws on a blank string and decimal division throws on
                    // zero, and either exception reaches the caller's catch.
                    var Secound1 = Convert.ToDecimal(FIRSTFOWHITH2) / Convert.ToDecimal(SecoundUnitOperating);
                    var Secound2 = Math.Floor(Secound1);
                    var Secound3 = (Convert.ToDecimal(Secound2) * Convert.ToDecimal(SecoundUnitOperating));
                    var Secound4 = Convert.ToDecimal(FIRSTFOWHITH2) - Convert.ToDecimal(Secound3);

                    // Units are written from largest to smallest. The last piece, FIRSTFOWHITH4,
                    // is the remainder left over in third units.
                    Result = Secound2.ToString() + "  " + FiestUnit + "  // " + Secound4.ToString() + "  " + SecoundUnit +
                        "  // " + FIRSTFOWHITH4.ToString() + " " + ThreeUnit;
                }
                else if (SecoundUnitOperating != "" && SecoundUnitOperating.ToDouble() != 0)
                {
                    var Secound1 = Convert.ToDouble(Quentity) / Convert.ToDouble(SecoundUnitOperating);
                    var Secound2 = Math.Floor(Secound1);
                    var Secound3 = Convert.ToDouble(Secound2) * Convert.ToDouble(SecoundUnitOperating);
                    var Secound4 = Convert.ToDouble(Quentity) - Convert.ToDouble(Secound3);

                    Result = Secound2.ToString() + " " + FiestUnit + "  // " + Secound4.ToString() + " " + SecoundUnit;
                }
                else
                {
                    // No divisors at all: the quantity is shown unchanged, followed by the first
                    // unit name. For example, 7 with FiestUnit "box" gives "7  box".
                    if (FiestUnit != "")
                    {
                        Result = Quentity + "  " + FiestUnit;
                    }
                }

                return Result;
            }
        }

        /// <summary>
        /// Catches its own exceptions, so a row that fails shows a message and btnView_Click's loop
        /// carries on with the next row.
        /// </summary>
        private void AddRowDgv(string ProdecutID, string ProdecutName, string RequestLimit, string Balence, string ChangeAllUnit)
        {
            try
            {
                // AllowUserToAddRows is false, so the newly added row is always the last one, and
                // RowsCount indexes it.
                DGV1.Rows.Add();
                // After every call the newest row is the only one selected, so after loading the
                // last row is selected.
                DGV1.ClearSelection();
                DGV1.Rows[DGV1.Rows.Count - 1].Selected = true;
                int RowsCount = DGV1.Rows.Count - 1;

                DGV1.Rows[RowsCount].Cells["ProdecutID"].Value = ProdecutID;
                DGV1.Rows[RowsCount].Cells["ProdecutName"].Value = ProdecutName;
                DGV1.Rows[RowsCount].Cells["RequestLimit"].Value = RequestLimit;
                DGV1.Rows[RowsCount].Cells["Balence"].Value = Balence.ToCurreny();
                DGV1.Rows[RowsCount].Cells["Change_Unit"].Value = ChangeAllUnit;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Public, so other code can trigger a refresh. Each call replaces the grid contents and
        /// StoreName.
        /// </summary>
        public void btnView_Click(object sender, EventArgs e)
        {
            try
            {
                Nullable<int> StoreID = default(Nullable<int>);
                Nullable<int> CategoryID = default(Nullable<int>);
                Nullable<int> ProdecutID = default(Nullable<int>);
                // Any filter left unselected passes null to ProductRequestLimit.
                if (combStore.SelectedItem != null) { StoreID = int.Parse(combStore.SelectedValue.ToString()); }
                if (combCategory.SelectedItem != null) { CategoryID = int.Parse(combCategory.SelectedItem.Value.ToString()); }
                if (combProdect.SelectedItem != null) { ProdecutID = int.Parse(combProdect.SelectedItem.Value.ToString()); }

                var dt = cls.ProductRequestLimit(StoreID, CategoryID, ProdecutID);
                // Taken at query time so that changing the store picker after viewing does not
                // change the store name printed for this list.
                StoreName = StoreID.HasValue ? combStore.Text : "";
                // The grid is filled row by row. Its DataSource is cleared first because
                // Rows.Clear throws on a data-bound grid.
                DGV1.DataSource = null;
                DGV1.Rows.Clear();

                var Counter = dt.Rows.Count;
                for (int i = 0; i < Counter; i++)
                {
                    string ChangeAllUnit = ChangeUnit(dt.Rows[i]["Balence"].ToDouble().ToEmptyString(), dt.Rows[i]["FiestUnit"].ToEmptyString(), dt.Rows[i]["FiestUnitFactor"].ToDouble().ToEmptyString(), dt.Rows[i]["SecoundUnit"].ToEmptyString(), dt.Rows[i]["SecoundUnitOperating"].ToDouble().ToEmptyString(), dt.Rows[i]["SecoundUnitFactor"].ToDouble().ToEmptyString(), dt.Rows[i]["ThreeUnit"].ToEmptyString(), dt.Rows[i]["ThreeUnitOperating"].ToDouble().ToEmptyString(), dt.Rows[i]["ThreeUnitFactor"].ToDouble().ToEmptyString());
                    AddRowDgv(dt.Rows[i]["ProdecutID"].ToEmptyString(), dt.Rows[i]["ProdecutName"].ToEmptyString().ToString(), dt.Rows[i]["RequestLimit"].ToEmptyString(), dt.Rows[i]["Balence"].ToCurreny().ToString(), ChangeAllUnit);
                }
                // Shows the number of rows the query returned.
                lblCount.Text = Counter.ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Runs the same query with no filters and returns only the row count as text.
        /// </summary>
        public string ShowNotifcation()
        {
            // Unlike the other methods here, this one catches nothing, so a query failure reaches
            // the caller.
            var dt = cls.ProductRequestLimit(default(Nullable<int>), default(Nullable<int>), default(Nullable<int>));
            return dt.Rows.Count.ToString();
        }

        /// <summary>
        /// Prints whatever btnView_Click last put in the grid. A grid that was never viewed has no
        /// rows and returns below.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty list opens no report.
                if (DGV1.Rows.Count == 0)
                    return;

                Prodecut_cls tcls = new Prodecut_cls();
                // Loading with "0" only supplies the product table's column layout. Its rows are
                // cleared so that only the grid rows go to the report.
                DataTable dtNew = tcls.Search_Prodecuts("0", false);
                dtNew.Clear();
                // Only four fields are copied per row. The product ID and every other column of
                // the product table stay at their defaults.
                for (int i = 0; i < DGV1.Rows.Count; i++)
                {
                    DataRow Rowq = dtNew.NewRow();
                    Rowq["ProdecutName"] = DGV1.Rows[i].Cells["ProdecutName"].Value;
                    Rowq["RequestLimit"] = DGV1.Rows[i].Cells["RequestLimit"].Value;
                    // The report reads the balance from DiscoundBay and the unit breakdown from
                    // Company. These fields are reused rather than adding new columns to the
                    // table.
                    Rowq["DiscoundBay"] = DGV1.Rows[i].Cells["Balence"].Value;
                    Rowq["Company"] = DGV1.Rows[i].Cells["Change_Unit"].Value;
                    dtNew.Rows.Add(Rowq);
                }

                Reportes_Form report = new Reportes_Form();
                CRStorItemQtyLow rpt = new CRStorItemQtyLow();

                // The report's table must be named "Prodecuts" for this lookup to find it.
                rpt.Database.Tables["Prodecuts"].SetDataSource(dtNew);

                // Parameter 0 carries the name of the store the list was counted in, blank for all
                // stores. Parameter 1 carries the number of listed products.
                rpt.SetParameterValue(0, StoreName);
                rpt.SetParameterValue(1, DGV1.Rows.Count.ToString());

                report.crystalReportViewer1.ReportSource = rpt;
                report.crystalReportViewer1.Refresh();
                // ShowDialog blocks until the viewer is closed. The report is disposed only after
                // that, because the viewer uses it while open.
                report.ShowDialog();
                report.Dispose();
                rpt.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens the current row's product in the product form, in edit mode. The Rows.Count check
        /// keeps an empty grid from reaching CurrentRow. Nothing here reloads the grid after the
        /// dialog closes, so viewing again is needed to see any changes.
        /// </summary>
        private void ipMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (DGV1.Rows.Count > 0)
                {
                    Prodecut_frm frm = new Prodecut_frm();
                    frm.AddEdit = "Edit";
                    frm.LoadCatogory();
                    // The ID comes from the hidden ProdecutID column of the current row.
                    frm.LoadProdecut(int.Parse(DGV1.CurrentRow.Cells["ProdecutID"].Value.ToString()));
                    frm.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void DGV1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Releases the components container, which owns the context menu, then lets the base form
        /// dispose the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires the Load handler, both toolbar buttons, and the
        /// context-menu item. The ProdecutID and Change_Unit columns are hidden. As a result, the
        /// unit breakdown appears only in the printed report, and the ID is used only by
        /// ipMenuItem_Click. The grid is read-only, allows single selection only, and uses full-row
        /// selection.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            DataGridViewCellStyle alternatingRowsStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle columnHeadersStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle defaultCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowHeadersStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowsStyle = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Prodecuts_Minim_Store_frm));
            DGV1 = new DataGridView();
            ProdecutID = new DataGridViewTextBoxColumn();
            ProdecutName = new DataGridViewTextBoxColumn();
            RequestLimit = new DataGridViewTextBoxColumn();
            Balence = new DataGridViewTextBoxColumn();
            Change_Unit = new DataGridViewTextBoxColumn();
            contextMenuStrip1 = new ContextMenuStrip(components);
            ipMenuItem = new ToolStripMenuItem();
            statusStrip1 = new StatusStrip();
            toolStripStatusLabel1 = new ToolStripStatusLabel();
            lblCount = new ToolStripStatusLabel();
            label6 = new Label();
            label1 = new Label();
            toolStrip1 = new ToolStrip();
            btnView = new ToolStripButton();
            btnSave = new ToolStripButton();
            combStore = new ComboBox();
            label2 = new Label();
            combProdect = new MultiColumnCmb();
            combCategory = new MultiColumnCmb();
            ((ISupportInitialize)DGV1).BeginInit();
            contextMenuStrip1.SuspendLayout();
            statusStrip1.SuspendLayout();
            toolStrip1.SuspendLayout();
            SuspendLayout();
            // 
            // DGV1
            // 
            DGV1.AllowUserToAddRows = false;
            DGV1.AllowUserToDeleteRows = false;
            DGV1.AllowUserToResizeRows = false;
            alternatingRowsStyle.BackColor = SystemColors.ControlLight;
            DGV1.AlternatingRowsDefaultCellStyle = alternatingRowsStyle;
            DGV1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            DGV1.BackgroundColor = Color.White;
            DGV1.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            columnHeadersStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            columnHeadersStyle.BackColor = Color.FromArgb(41, 146, 222);
            columnHeadersStyle.Font = new Font("Cairo", 9F);
            columnHeadersStyle.ForeColor = Color.White;
            columnHeadersStyle.SelectionBackColor = Color.LightSteelBlue;
            columnHeadersStyle.SelectionForeColor = SystemColors.HighlightText;
            columnHeadersStyle.WrapMode = DataGridViewTriState.True;
            DGV1.ColumnHeadersDefaultCellStyle = columnHeadersStyle;
            DGV1.ColumnHeadersHeight = 24;
            DGV1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            DGV1.Columns.AddRange(new DataGridViewColumn[] { ProdecutID, ProdecutName, RequestLimit, Balence, Change_Unit });
            DGV1.ContextMenuStrip = contextMenuStrip1;
            DGV1.Cursor = Cursors.Hand;
            defaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = Color.White;
            defaultCellStyle.Font = new Font("Cairo", 9F);
            defaultCellStyle.ForeColor = SystemColors.ControlText;
            defaultCellStyle.SelectionBackColor = SystemColors.GradientInactiveCaption;
            defaultCellStyle.SelectionForeColor = Color.Black;
            defaultCellStyle.WrapMode = DataGridViewTriState.False;
            DGV1.DefaultCellStyle = defaultCellStyle;
            DGV1.EnableHeadersVisualStyles = false;
            DGV1.GridColor = Color.Silver;
            DGV1.Location = new Point(3, 108);
            DGV1.Margin = new Padding(4, 3, 4, 3);
            DGV1.MultiSelect = false;
            DGV1.Name = "DGV1";
            DGV1.ReadOnly = true;
            DGV1.RightToLeft = RightToLeft.Yes;
            rowHeadersStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            rowHeadersStyle.Font = new Font("Cairo", 9F);
            rowHeadersStyle.SelectionBackColor = SystemColors.GradientInactiveCaption;
            rowHeadersStyle.SelectionForeColor = Color.Black;
            rowHeadersStyle.WrapMode = DataGridViewTriState.True;
            DGV1.RowHeadersDefaultCellStyle = rowHeadersStyle;
            DGV1.RowHeadersWidth = 25;
            DGV1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            rowsStyle.BackColor = Color.White;
            rowsStyle.Font = new Font("Cairo", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            rowsStyle.SelectionBackColor = SystemColors.GradientInactiveCaption;
            rowsStyle.SelectionForeColor = Color.Black;
            DGV1.RowsDefaultCellStyle = rowsStyle;
            DGV1.RowTemplate.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            DGV1.RowTemplate.DefaultCellStyle.Font = new Font("Cairo", 9F);
            DGV1.RowTemplate.Height = 23;
            DGV1.RowTemplate.Resizable = DataGridViewTriState.False;
            DGV1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            DGV1.Size = new Size(1158, 506);
            DGV1.TabIndex = 44;
            DGV1.CellContentClick += new DataGridViewCellEventHandler(DGV1_CellContentClick);
            // 
            // ProdecutID
            // 
            ProdecutID.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            ProdecutID.DataPropertyName = "ProdecutID";
            ProdecutID.FillWeight = 0.05322795F;
            ProdecutID.HeaderText = "كود الصف";
            ProdecutID.Name = "ProdecutID";
            ProdecutID.ReadOnly = true;
            ProdecutID.SortMode = DataGridViewColumnSortMode.NotSortable;
            ProdecutID.Visible = false;
            ProdecutID.Width = 5;
            // 
            // ProdecutName
            // 
            ProdecutName.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            ProdecutName.DataPropertyName = "ProdecutName";
            ProdecutName.FillWeight = 349.9143F;
            ProdecutName.HeaderText = "اسم الصنف";
            ProdecutName.Name = "ProdecutName";
            ProdecutName.ReadOnly = true;
            ProdecutName.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // RequestLimit
            // 
            RequestLimit.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            RequestLimit.DataPropertyName = "RequestLimit";
            RequestLimit.FillWeight = 5.575381F;
            RequestLimit.HeaderText = "اقل كمية";
            RequestLimit.Name = "RequestLimit";
            RequestLimit.ReadOnly = true;
            RequestLimit.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // Balence
            // 
            Balence.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            Balence.DataPropertyName = "Balence";
            Balence.FillWeight = 23.2105F;
            Balence.HeaderText = "الكمية الحالية";
            Balence.Name = "Balence";
            Balence.ReadOnly = true;
            Balence.SortMode = DataGridViewColumnSortMode.NotSortable;
            Balence.Width = 150;
            // 
            // Change_Unit
            // 
            Change_Unit.DataPropertyName = "Change_Unit";
            Change_Unit.FillWeight = 145.0011F;
            Change_Unit.HeaderText = "الكمية المتاحة للوحدات";
            Change_Unit.Name = "Change_Unit";
            Change_Unit.ReadOnly = true;
            Change_Unit.SortMode = DataGridViewColumnSortMode.NotSortable;
            Change_Unit.Visible = false;
            Change_Unit.Width = 150;
            // 
            // contextMenuStrip1
            // 
            contextMenuStrip1.Items.AddRange(new ToolStripItem[] { ipMenuItem });
            contextMenuStrip1.Name = "contextMenuStrip1";
            contextMenuStrip1.RightToLeft = RightToLeft.Yes;
            contextMenuStrip1.Size = new Size(140, 26);
            // 
            // ipMenuItem
            // 
            ipMenuItem.Name = "ipMenuItem";
            ipMenuItem.Size = new Size(139, 22);
            ipMenuItem.Text = "عرض الصنف";
            ipMenuItem.Click += new EventHandler(ipMenuItem_Click);
            // 
            // statusStrip1
            // 
            statusStrip1.Font = new Font("Cairo", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            statusStrip1.Items.AddRange(new ToolStripItem[] { toolStripStatusLabel1, lblCount });
            statusStrip1.Location = new Point(0, 609);
            statusStrip1.Name = "statusStrip1";
            statusStrip1.Size = new Size(1162, 31);
            statusStrip1.TabIndex = 702;
            statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            toolStripStatusLabel1.Size = new Size(89, 26);
            toolStripStatusLabel1.Text = "عدد الاصناف :";
            // 
            // lblCount
            // 
            lblCount.Name = "lblCount";
            lblCount.RightToLeft = RightToLeft.No;
            lblCount.Size = new Size(20, 26);
            lblCount.Text = "0";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new Point(32, 33);
            label6.Name = "label6";
            label6.Size = new Size(49, 23);
            label6.TabIndex = 703;
            label6.Text = "المخزن :";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(18, 70);
            label1.Name = "label1";
            label1.Size = new Size(66, 23);
            label1.TabIndex = 711;
            label1.Text = "المجموعة :";
            // 
            // toolStrip1
            // 
            toolStrip1.BackColor = SystemColors.Control;
            toolStrip1.Font = new Font("Cairo", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            toolStrip1.Items.AddRange(new ToolStripItem[] { btnView, btnSave });
            toolStrip1.Location = new Point(0, 0);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.Size = new Size(1162, 30);
            toolStrip1.TabIndex = 712;
            toolStrip1.Text = "toolStrip1";
            // 
            // btnView
            // 
            btnView.Image = Control_System.Properties.Resources.Search_20;
            btnView.ImageTransparentColor = Color.Magenta;
            btnView.Name = "btnView";
            btnView.Size = new Size(56, 27);
            btnView.Text = "عرض";
            btnView.Click += new EventHandler(btnView_Click);
            // 
            // btnSave
            // 
            btnSave.Image = Control_System.Properties.Resources.printrep22;
            btnSave.ImageTransparentColor = Color.Magenta;
            btnSave.Name = "btnSave";
            btnSave.Size = new Size(61, 27);
            btnSave.Text = "طباعة";
            btnSave.Click += new EventHandler(btnSave_Click);
            // 
            // combStore
            // 
            combStore.AutoCompleteMode = AutoCompleteMode.Suggest;
            combStore.AutoCompleteSource = AutoCompleteSource.ListItems;
            combStore.FormattingEnabled = true;
            combStore.Location = new Point(96, 30);
            combStore.Name = "combStore";
            combStore.Size = new Size(272, 31);
            combStore.TabIndex = 714;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(390, 70);
            label2.Name = "label2";
            label2.Size = new Size(49, 23);
            label2.TabIndex = 754;
            label2.Text = "الصنف :";
            // 
            // combProdect
            // 
            combProdect.ColumnWidth = null;
            combProdect.DataSource = null;
            combProdect.DisplayColumnNo = 1;
            combProdect.DropDownHeight = 200;
            combProdect.GridLines = GridLines.None;
            combProdect.Location = new Point(444, 67);
            combProdect.Margin = new Padding(3, 5, 3, 5);
            combProdect.Name = "combProdect";
            combProdect.SelectedItem = null;
            combProdect.ShowHeader = false;
            combProdect.Size = new Size(244, 31);
            combProdect.SourceDataHeader = null;
            combProdect.SourceDataString = null;
            combProdect.TabIndex = 755;
            combProdect.ValueColumnNo = 0;
            // 
            // combCategory
            // 
            combCategory.ColumnWidth = null;
            combCategory.DataSource = null;
            combCategory.DisplayColumnNo = 1;
            combCategory.DropDownHeight = 200;
            combCategory.GridLines = GridLines.None;
            combCategory.Location = new Point(96, 67);
            combCategory.Margin = new Padding(3, 9, 3, 9);
            combCategory.Name = "combCategory";
            combCategory.SelectedItem = null;
            combCategory.ShowHeader = false;
            combCategory.Size = new Size(272, 32);
            combCategory.SourceDataHeader = null;
            combCategory.SourceDataString = null;
            combCategory.TabIndex = 755;
            combCategory.ValueColumnNo = 0;
            // 
            // Prodecuts_Minim_Store_frm
            // 
            AutoScaleDimensions = new SizeF(6F, 23F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.WhiteSmoke;
            ClientSize = new Size(1162, 640);
            Controls.Add(combCategory);
            Controls.Add(combProdect);
            Controls.Add(label2);
            Controls.Add(combStore);
            Controls.Add(toolStrip1);
            Controls.Add(label1);
            Controls.Add(label6);
            Controls.Add(statusStrip1);
            Controls.Add(DGV1);
            Font = new Font("Cairo", 9F);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Icon = (Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            Margin = new Padding(3, 4, 3, 4);
            MinimumSize = new Size(900, 512);
            Name = "Prodecuts_Minim_Store_frm";
            RightToLeft = RightToLeft.Yes;
            RightToLeftLayout = true;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "الاصناف التي وصلت حد الطلب";
            Load += new EventHandler(BalanseItemes_frm_Load);
            ((ISupportInitialize)DGV1).EndInit();
            contextMenuStrip1.ResumeLayout(false);
            statusStrip1.ResumeLayout(false);
            statusStrip1.PerformLayout();
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
