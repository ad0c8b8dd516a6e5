/*
 * Builds and prints a supplier's account statement for a date range. button3_Click picks the
 * supplier into txtAccountID and txtAccountName and resets the display. btnNew_Click then reads
 * the period movements and the totals before the start date, and builds dt_Print as a
 * carried-forward row followed by the period rows. It fills the three status labels with total
 * debit, total credit and balance, and binds the grid. toolStripButton1_Click hands dt_Print and
 * those label texts to a report, so a printout shows whatever the last build left behind.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace Control_System.PL
{
    /// <summary>
    /// Shown either empty for the user to choose a supplier, or with a caller-supplied supplier and
    /// a non-"Add" AddEdit so the statement is built as soon as the form loads.
    /// </summary>
    public class SuppliersTrans_frm : Form
    {
        #region Declarations Area ================
        internal Label Label4;
        internal Label Label1;
        internal DateTimePicker datefrom;
        internal DateTimePicker datetto;
        internal Label Label2;
        internal DataGridView DGV1;
        private ToolStrip toolStrip1;
        private ToolStripButton btnNew;
        private ToolStripButton toolStripButton1;
        private Button button3;
        /// <summary>
        /// Hidden field holding the supplier id that btnNew_Click passes to both movement queries;
        /// public so a caller can preset it.
        /// </summary>
        public TextBox txtAccountID;
        public TextBox txtAccountName;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel toolStripStatusLabel1;
        /// <summary>
        /// Shows total debit after a build; txt_2 shows total credit and txt_3 the balance, and the
        /// print handler reads all three as report parameters.
        /// </summary>
        private ToolStripStatusLabel txt_1;
        private ToolStripStatusLabel toolStripStatusLabel2;
        private ToolStripStatusLabel txt_2;
        private ToolStripStatusLabel toolStripStatusLabel3;
        private ToolStripStatusLabel txt_3;
        /// <summary>
        /// These designer columns bind to dt_Print by DataPropertyName, so renaming a table column
        /// silently empties the matching grid column.
        /// </summary>
        private DataGridViewTextBoxColumn VoucherID;
        private DataGridViewTextBoxColumn VoucherType;
        private DataGridViewTextBoxColumn VoucherDate;
        private DataGridViewTextBoxColumn Remark;
        private DataGridViewTextBoxColumn Debit;
        private DataGridViewTextBoxColumn Credit;
        private DataGridViewTextBoxColumn EmpName;

        private Suppliers_cls clsSuppliers = new Suppliers_cls();
        /// <summary>
        /// Supplies the connection used by the layout query in btnNew_Click.
        /// </summary>
        private DataAccessLayer DataAccessLayer = new DataAccessLayer();
        /// <summary>
        /// Read only by the Load handler, so it must be set before the form is shown.
        /// </summary>
        public string AddEdit = "Add";
        /// <summary>
        /// Shared by the build and print handlers; each successful build replaces it with a new
        /// table that the grid then binds to.
        /// </summary>
        private DataTable dt_Print = new DataTable();

        private System.ComponentModel.IContainer components = null;
        #endregion


        public SuppliersTrans_frm()
        {
            InitializeComponent();
        }

        private void CustomersTrans_Form_Load(object sender, EventArgs e)
        {
            ERB_Setting.SettingToolStrip(toolStrip1);
            ERB_Setting.SettingForm(this, false);
            ERB_Setting.SettingDGV(DGV1);
            // Any AddEdit value other than "Add" builds the statement on load. This uses whatever
            // the caller already placed in txtAccountID and txtAccountName.
            if (AddEdit == "Add")
            {
                this.txtAccountID.Text = "";
                this.txtAccountName.Text = "";
                // The data source is dropped first because clearing the rows of a data-bound
                // DataGridView throws.
                this.DGV1.DataSource = null;
                this.DGV1.Rows.Clear();
                this.txt_1.Text = "0";
                this.txt_2.Text = "0";
                this.txt_3.Text = "0";
            }
            else
            {
                // btnNew_Click ignores sender and args, so nulls are safe to pass here.
                btnNew_Click(null, null);
            }
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            // With no supplier chosen, the search opens instead. The statement is not built until
            // the user shows it again.
            if (txtAccountName.Text.Trim() == "")
            {
                // Pink flags the missing supplier; only a successful pick in button3_Click sets it
                // back to WhiteSmoke.
                txtAccountName.BackColor = Color.Pink;
                button3_Click(null, null);
            }
            else
            {
                try
                {
                    decimal Before_Debit = 0; decimal Before_Credit = 0;
                    RbtTreasuryMovement_cls clsTreasuryMovement = new RbtTreasuryMovement_cls();
                    // Period movements for the supplier account; the loop below reads VoucherID,
                    // VoucherType, VoucherDate, Remark, Debit, Credit and EmpName from them by
                    // name.
                    DataTable RbtTreasuryMovement = clsTreasuryMovement.
                    TreasuryMovement(datefrom.Value, datetto.Value, txtAccountID.Text, "Supp");
                    // Totals before datefrom, read by position: column 0 is debit and column 1 is
                    // credit.
                    DataTable dtbefore = clsTreasuryMovement.TreasuryMovement2(datefrom.Value, txtAccountID.Text, "Supp");
                    decimal Debit_Before_FromDate = 0;
                    decimal Credit_Before_FromDate = 0;
                    // TreasuryMovement2 must return at least one row, or Rows[0] throws and the
                    // catch shows the message. A DBNull total, as when nothing precedes datefrom,
                    // counts as zero.
                    if (dtbefore.Rows[0][0] != DBNull.Value) Debit_Before_FromDate = Convert.ToDecimal(dtbefore.Rows[0][0]);

                    if (dtbefore.Rows[0][1] != DBNull.Value) Credit_Before_FromDate = Convert.ToDecimal(dtbefore.Rows[0][1]);

                    // This query only supplies the column layout for dt_Print. Clear() then drops
                    // any rows it matched, so the carried-forward row below is always the first
                    // row.
                    SqlDataAdapter sqlSDA = new SqlDataAdapter(@"SELECT        dbo.TreasuryMovement.*, dbo.Users.EmpName " +
                    @" FROM  dbo.TreasuryMovement INNER JOIN
                         dbo.Users ON dbo.TreasuryMovement.UserAdd = dbo.Users.ID where VoucherID ='0' ORDER BY VoucherDate", DataAccessLayer.connSQLServer);
                    // From this line dt_Print is the new table even if a later step throws, while
                    // the grid moves to it only at the end.
                    dt_Print = new DataTable();
                    // Fill opens and closes the connection itself when it is closed.
                    sqlSDA.Fill(dt_Print);
                    sqlSDA.Dispose();
                    dt_Print.Clear();

                    // The carried-forward row holds the debit and credit before datefrom. It is
                    // dated today, not datefrom, and EmpName stays empty.
                    DataRow dr = dt_Print.NewRow();
                    dr["VoucherID"] = "0";
                    dr["VoucherType"] = "رصيد سابق";
                    dr["VoucherDate"] = DateTime.Now.ToString("yyyy/MM/dd");
                    dr["Remark"] = "رصيد الفترة السابقة";
                    dr["Debit"] = Debit_Before_FromDate.ToString();
                    dr["Credit"] = Credit_Before_FromDate.ToString();
                    dt_Print.Rows.Add(dr);

                    // The totals start at zero, so after these two lines they equal the
                    // carried-forward amounts.
                    Before_Debit = Before_Debit + Convert.ToDecimal(Debit_Before_FromDate.ToString());
                    Before_Credit = Before_Credit + Convert.ToDecimal(Credit_Before_FromDate.ToString());

                    // Rows are copied in the order TreasuryMovement returns them. With no period
                    // rows, the table holds only the carried-forward row, and the totals and
                    // balance equal the amounts before datefrom.
                    for (int i = 0; i < RbtTreasuryMovement.Rows.Count; i++)
                    {
                        dr = dt_Print.NewRow();
                        dr["VoucherID"] = RbtTreasuryMovement.Rows[i]["VoucherID"];
                        dr["VoucherType"] = RbtTreasuryMovement.Rows[i]["VoucherType"];
                        dr["VoucherDate"] = RbtTreasuryMovement.Rows[i]["VoucherDate"];
                        dr["Remark"] = RbtTreasuryMovement.Rows[i]["Remark"];
                        dr["Debit"] = RbtTreasuryMovement.Rows[i]["Debit"];
                        dr["Credit"] = RbtTreasuryMovement.Rows[i]["Credit"];
                        dr["EmpName"] = RbtTreasuryMovement.Rows[i]["EmpName"];
                        dt_Print.Rows.Add(dr);

                        // A DBNull Debit or Credit in a period row makes Convert.ToDecimal throw.
                        // The grid and totals then keep their previous values.
                        Before_Debit = Before_Debit + Convert.ToDecimal(RbtTreasuryMovement.Rows[i]["Debit"]);
                        Before_Credit = Before_Credit + Convert.ToDecimal(RbtTreasuryMovement.Rows[i]["Credit"]);
                    }

                    // These totals include the carried-forward amounts, not just the period
                    // movements.
                    this.txt_1.Text = Before_Debit.ToString();
                    this.txt_2.Text = Before_Credit.ToString();

                    decimal mount;
                    // Balance is credit minus debit over both the carried-forward row and the
                    // period rows. Example: carried forward debit 100, credit 300, plus period
                    // debit 50, credit 20, gives totals 150 and 320 and a balance of 170.
                    mount = Before_Credit - Before_Debit;

                    // A negative balance means debits exceed credits; for example, totals of 400
                    // debit and 250 credit show -150.
                    this.txt_3.Text = mount.ToString();
                    // With auto-generation off, only the designer columns appear, matched to table
                    // columns by DataPropertyName. Any extra columns from TreasuryMovement.* stay
                    // hidden.
                    DGV1.AutoGenerateColumns = false;

                    // Binding comes last, so the grid changes only once every row and total has
                    // been computed.
                    DGV1.DataSource = dt_Print;

                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Massage", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
            }
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {

            try
            {

                // If no supplier is chosen, the rebuild only opens the search. The report then
                // still prints whatever dt_Print holds.
                if (this.DGV1.Rows.Count == 0)
                {
                    // Row count is zero before any build and after a supplier change, so the
                    // statement is built first. Here the data source is already bound, so the
                    // rebuild replaces it.
                    btnNew_Click(null, null);
                }

                Reportes_Form frm_Reports = new Reportes_Form();
                // The report's table named Suppliers_trans receives dt_Print, so its columns must
                // match the ones built in btnNew_Click.
                RPT.SuppliersTraisCR Cust_Form = new RPT.SuppliersTraisCR();
                // Parameter indexes 0 to 5 must follow the report's parameter order: from date, to
                // date, total debit, total credit, balance, supplier name.
                Cust_Form.Database.Tables["Suppliers_trans"].SetDataSource(this.dt_Print);
                Cust_Form.SetParameterValue(0, datefrom.Value);
                Cust_Form.SetParameterValue(1, datetto.Value);
                Cust_Form.SetParameterValue(2, this.txt_1.Text);
                Cust_Form.SetParameterValue(3, this.txt_2.Text);
                Cust_Form.SetParameterValue(4, this.txt_3.Text);
                Cust_Form.SetParameterValue(5, this.txtAccountName.Text);

                frm_Reports.crystalReportViewer1.ReportSource = Cust_Form;
                frm_Reports.crystalReportViewer1.Refresh();
                // Modal, so the report form stays open until the user closes it.
                frm_Reports.ShowDialog();
            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        private void button3_Click(object sender, EventArgs e)
        {
            try
            {
                Suppliers_Search_Form frm_Search = new Suppliers_Search_Form();
                // Modal with this form as owner; execution resumes only after the search window
                // closes.
                frm_Search.ShowDialog(this);
                // loaddata is set by the search form; when it is false, the current supplier and
                // display stay as they were.
                if (frm_Search.loaddata)
                {
                    // Reads the search grid's selected row, so that form's SupplierID and
                    // SupplierName columns must exist and a row must be current.
                    txtAccountID.Text = frm_Search.DGV1.CurrentRow.Cells["SupplierID"].Value.ToString();
                    txtAccountName.Text = frm_Search.DGV1.CurrentRow.Cells["SupplierName"].Value.ToString();
                    txtAccountName.BackColor = Color.WhiteSmoke;
                    // Picking a supplier clears the grid and totals, so figures from the previous
                    // supplier never appear under the new name.
                    this.DGV1.DataSource = null;
                    this.DGV1.Rows.Clear();
                    this.txt_1.Text = "0";
                    this.txt_2.Text = "0";
                    this.txt_3.Text = "0";
                }

            }
            catch (Exception EX)
            {
                MessageBox.Show(EX.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base Form releases its own controls and handle after the designer container.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls and wires the handlers: Load to the load handler, btnNew to the
        /// statement build, toolStripButton1 to printing and button3 to the supplier search.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SuppliersTrans_frm));
            this.Label4 = new Label();
            this.Label1 = new Label();
            this.datefrom = new DateTimePicker();
            this.datetto = new DateTimePicker();
            this.Label2 = new Label();
            this.DGV1 = new DataGridView();
            this.VoucherID = new DataGridViewTextBoxColumn();
            this.VoucherType = new DataGridViewTextBoxColumn();
            this.VoucherDate = new DataGridViewTextBoxColumn();
            this.Remark = new DataGridViewTextBoxColumn();
            this.Debit = new DataGridViewTextBoxColumn();
            this.Credit = new DataGridViewTextBoxColumn();
            this.EmpName = new DataGridViewTextBoxColumn();
            this.toolStrip1 = new ToolStrip();
            this.btnNew = new ToolStripButton();
            this.toolStripButton1 = new ToolStripButton();
            this.txtAccountID = new TextBox();
            this.button3 = new Button();
            this.txtAccountName = new TextBox();
            this.statusStrip1 = new StatusStrip();
            this.toolStripStatusLabel1 = new ToolStripStatusLabel();
            this.txt_1 = new ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new ToolStripStatusLabel();
            this.txt_2 = new ToolStripStatusLabel();
            this.toolStripStatusLabel3 = new ToolStripStatusLabel();
            this.txt_3 = new ToolStripStatusLabel();
            ((System.ComponentModel.ISupportInitialize)(this.DGV1)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Label4
            // 
            this.Label4.AutoSize = true;
            this.Label4.ForeColor = Color.Black;
            this.Label4.Location = new Point(78, 33);
            this.Label4.Margin = new Padding(2, 0, 2, 0);
            this.Label4.Name = "Label4";
            this.Label4.Size = new Size(35, 17);
            this.Label4.TabIndex = 130;
            this.Label4.Text = "من :";
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.ForeColor = Color.Black;
            this.Label1.Location = new Point(291, 35);
            this.Label1.Margin = new Padding(2, 0, 2, 0);
            this.Label1.Name = "Label1";
            this.Label1.Size = new Size(38, 17);
            this.Label1.TabIndex = 129;
            this.Label1.Text = "الي :";
            // 
            // datefrom
            // 
            this.datefrom.CustomFormat = "dd /MM /yyyy";
            this.datefrom.Format = DateTimePickerFormat.Custom;
            this.datefrom.Location = new Point(122, 31);
            this.datefrom.Margin = new Padding(2, 3, 2, 3);
            this.datefrom.Name = "datefrom";
            this.datefrom.Size = new Size(161, 24);
            this.datefrom.TabIndex = 1;
            // 
            // datetto
            // 
            this.datetto.CustomFormat = "dd /MM /yyyy";
            this.datetto.Format = DateTimePickerFormat.Custom;
            this.datetto.Location = new Point(335, 31);
            this.datetto.Margin = new Padding(2, 3, 2, 3);
            this.datetto.Name = "datetto";
            this.datetto.Size = new Size(171, 24);
            this.datetto.TabIndex = 2;
            // 
            // Label2
            // 
            this.Label2.AutoSize = true;
            this.Label2.ForeColor = Color.Black;
            this.Label2.Location = new Point(28, 61);
            this.Label2.Margin = new Padding(2, 0, 2, 0);
            this.Label2.Name = "Label2";
            this.Label2.RightToLeft = RightToLeft.Yes;
            this.Label2.Size = new Size(86, 17);
            this.Label2.TabIndex = 119;
            this.Label2.Text = "اسم  المورد :";
            // 
            // DGV1
            // 
            this.DGV1.AccessibleRole = AccessibleRole.None;
            this.DGV1.AllowUserToAddRows = false;
            this.DGV1.AllowUserToDeleteRows = false;
            this.DGV1.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = Color.FloralWhite;
            this.DGV1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.DGV1.BackgroundColor = Color.WhiteSmoke;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = Color.FromArgb(41, 146, 222);
            dataGridViewCellStyle2.Font = new Font("Tahoma", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = Color.White;
            dataGridViewCellStyle2.SelectionBackColor = Color.LightSteelBlue;
            dataGridViewCellStyle2.SelectionForeColor = Color.Black;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.DGV1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.DGV1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.DGV1.Columns.AddRange(new DataGridViewColumn[] {
            this.VoucherID,
            this.VoucherType,
            this.VoucherDate,
            this.Remark,
            this.Debit,
            this.Credit,
            this.EmpName});
            this.DGV1.EnableHeadersVisualStyles = false;
            this.DGV1.GridColor = Color.DarkGray;
            this.DGV1.Location = new Point(0, 85);
            this.DGV1.Margin = new Padding(2, 3, 2, 3);
            this.DGV1.Name = "DGV1";
            this.DGV1.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.Font = new Font("Tahoma", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle3.SelectionForeColor = Color.Black;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            this.DGV1.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.DGV1.RowHeadersVisible = false;
            this.DGV1.RowTemplate.DefaultCellStyle.SelectionBackColor = SystemColors.GradientInactiveCaption;
            this.DGV1.RowTemplate.DefaultCellStyle.SelectionForeColor = Color.Black;
            this.DGV1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.DGV1.Size = new Size(939, 371);
            this.DGV1.TabIndex = 114;
            // 
            // VoucherID
            // 
            this.VoucherID.DataPropertyName = "VoucherID";
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.VoucherID.DefaultCellStyle = dataGridViewCellStyle4;
            this.VoucherID.FillWeight = 91.29208F;
            this.VoucherID.HeaderText = "رقم السند";
            this.VoucherID.Name = "VoucherID";
            this.VoucherID.ReadOnly = true;
            this.VoucherID.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.VoucherID.Width = 150;
            // 
            // VoucherType
            // 
            this.VoucherType.DataPropertyName = "VoucherType";
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.VoucherType.DefaultCellStyle = dataGridViewCellStyle5;
            this.VoucherType.HeaderText = "نوع الحركة";
            this.VoucherType.Name = "VoucherType";
            this.VoucherType.ReadOnly = true;
            this.VoucherType.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.VoucherType.Width = 150;
            // 
            // VoucherDate
            // 
            this.VoucherDate.DataPropertyName = "VoucherDate";
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.Format = "d";
            dataGridViewCellStyle6.NullValue = "yyyy/MM/dd";
            this.VoucherDate.DefaultCellStyle = dataGridViewCellStyle6;
            this.VoucherDate.FillWeight = 115.1983F;
            this.VoucherDate.HeaderText = "تاريخ السند";
            this.VoucherDate.Name = "VoucherDate";
            this.VoucherDate.ReadOnly = true;
            this.VoucherDate.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.VoucherDate.Width = 120;
            // 
            // Remark
            // 
            this.Remark.DataPropertyName = "Remark";
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.Remark.DefaultCellStyle = dataGridViewCellStyle7;
            this.Remark.FillWeight = 135.7641F;
            this.Remark.HeaderText = "البيــــــــــان";
            this.Remark.Name = "Remark";
            this.Remark.ReadOnly = true;
            this.Remark.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Remark.Width = 250;
            // 
            // Debit
            // 
            this.Debit.DataPropertyName = "Debit";
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.NullValue = null;
            this.Debit.DefaultCellStyle = dataGridViewCellStyle8;
            this.Debit.FillWeight = 87.00998F;
            this.Debit.HeaderText = "مدين / علية";
            this.Debit.Name = "Debit";
            this.Debit.ReadOnly = true;
            this.Debit.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Debit.Width = 130;
            // 
            // Credit
            // 
            this.Credit.DataPropertyName = "Credit";
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.NullValue = null;
            this.Credit.DefaultCellStyle = dataGridViewCellStyle9;
            this.Credit.FillWeight = 90.13712F;
            this.Credit.HeaderText = "دائن / له";
            this.Credit.Name = "Credit";
            this.Credit.ReadOnly = true;
            this.Credit.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Credit.Width = 130;
            // 
            // EmpName
            // 
            this.EmpName.DataPropertyName = "EmpName";
            dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.EmpName.DefaultCellStyle = dataGridViewCellStyle10;
            this.EmpName.HeaderText = "المستخدم";
            this.EmpName.Name = "EmpName";
            this.EmpName.ReadOnly = true;
            this.EmpName.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.EmpName.Width = 150;
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = SystemColors.Control;
            this.toolStrip1.Font = new Font("Tahoma", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
            this.btnNew,
            this.toolStripButton1});
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(939, 25);
            this.toolStrip1.TabIndex = 692;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btnNew
            // 
            this.btnNew.Image = global::Control_System.Properties.Resources.Search_20;
            this.btnNew.ImageTransparentColor = Color.Magenta;
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new Size(58, 22);
            this.btnNew.Text = "عرض";
            this.btnNew.Click += new EventHandler(this.btnNew_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = global::Control_System.Properties.Resources.Print_25;
            this.toolStripButton1.ImageTransparentColor = Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new Size(62, 22);
            this.toolStripButton1.Text = "طباعة";
            this.toolStripButton1.Click += new EventHandler(this.toolStripButton1_Click);
            // 
            // txtAccountID
            // 
            this.txtAccountID.Location = new Point(540, 58);
            this.txtAccountID.Name = "txtAccountID";
            this.txtAccountID.Size = new Size(10, 24);
            this.txtAccountID.TabIndex = 696;
            this.txtAccountID.Visible = false;
            // 
            // button3
            // 
            this.button3.Location = new Point(507, 58);
            this.button3.Name = "button3";
            this.button3.Size = new Size(29, 25);
            this.button3.TabIndex = 695;
            this.button3.Text = "...";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new EventHandler(this.button3_Click);
            // 
            // txtAccountName
            // 
            this.txtAccountName.BackColor = Color.WhiteSmoke;
            this.txtAccountName.Location = new Point(122, 58);
            this.txtAccountName.Name = "txtAccountName";
            this.txtAccountName.ReadOnly = true;
            this.txtAccountName.RightToLeft = RightToLeft.No;
            this.txtAccountName.Size = new Size(384, 24);
            this.txtAccountName.TabIndex = 694;
            this.txtAccountName.TextAlign = HorizontalAlignment.Right;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.statusStrip1.Items.AddRange(new ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.txt_1,
            this.toolStripStatusLabel2,
            this.txt_2,
            this.toolStripStatusLabel3,
            this.txt_3});
            this.statusStrip1.Location = new Point(0, 457);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Padding = new Padding(16, 0, 1, 0);
            this.statusStrip1.Size = new Size(939, 22);
            this.statusStrip1.TabIndex = 718;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Font = new Font("Tahoma", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new Size(63, 17);
            this.toolStripStatusLabel1.Text = "المسدد :";
            // 
            // txt_1
            // 
            this.txt_1.Font = new Font("Tahoma", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.txt_1.ForeColor = Color.FromArgb(0, 64, 0);
            this.txt_1.Name = "txt_1";
            this.txt_1.RightToLeft = RightToLeft.No;
            this.txt_1.Size = new Size(17, 17);
            this.txt_1.Text = "0";
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Font = new Font("Tahoma", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new Size(92, 17);
            this.toolStripStatusLabel2.Text = "حركات المورد :";
            // 
            // txt_2
            // 
            this.txt_2.Font = new Font("Tahoma", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.txt_2.ForeColor = Color.FromArgb(0, 64, 0);
            this.txt_2.Name = "txt_2";
            this.txt_2.RightToLeft = RightToLeft.No;
            this.txt_2.Size = new Size(17, 17);
            this.txt_2.Text = "0";
            // 
            // toolStripStatusLabel3
            // 
            this.toolStripStatusLabel3.Font = new Font("Tahoma", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            this.toolStripStatusLabel3.Size = new Size(105, 17);
            this.toolStripStatusLabel3.Text = "الرصيــد الحالي :";
            // 
            // txt_3
            // 
            this.txt_3.Font = new Font("Tahoma", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.txt_3.ForeColor = Color.FromArgb(0, 64, 0);
            this.txt_3.Name = "txt_3";
            this.txt_3.RightToLeft = RightToLeft.No;
            this.txt_3.Size = new Size(17, 17);
            this.txt_3.Text = "0";
            // 
            // SuppliersTrans_frm
            // 
            this.AutoScaleDimensions = new SizeF(7F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.WhiteSmoke;
            this.ClientSize = new Size(939, 479);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.txtAccountID);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.txtAccountName);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.Label4);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.datefrom);
            this.Controls.Add(this.datetto);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.DGV1);
            this.Font = new Font("Tahoma", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "SuppliersTrans_frm";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "كشف حساب مورد ";
            this.Load += new EventHandler(this.CustomersTrans_Form_Load);
            ((System.ComponentModel.ISupportInitialize)(this.DGV1)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
