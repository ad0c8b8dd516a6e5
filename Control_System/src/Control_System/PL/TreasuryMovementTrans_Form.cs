/*
 * Builds a treasury statement for a chosen date range and can print it. The view button asks cls
 * for the balance brought forward before the start date and for the movements inside the range. It
 * writes them into dt_Print, first as one opening-balance row and then one row per movement, and
 * puts the income, export and balance totals in the status strip. The print button sends that same
 * dt_Print and the three status texts to a Crystal report. So printing reflects the last view, and
 * it runs a view first when the grid is empty.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
namespace Control_System.PL
{
	public class TreasuryMovementTrans_Form:Form
	{
		internal Label Label4;
		internal Label Label1;
		internal DateTimePicker datefrom;
		internal DateTimePicker datetto;
		internal DataGridView DGV1;
		private ToolStrip toolStrip1;
		private ToolStripButton btnNew;
		private ToolStripButton toolStripButton1;
		private StatusStrip statusStrip1;
		private ToolStripStatusLabel toolStripStatusLabel1;
		private ToolStripStatusLabel txt_1;
		private ToolStripStatusLabel toolStripStatusLabel2;
		private ToolStripStatusLabel txt_2;
		private ToolStripStatusLabel toolStripStatusLabel3;
		private ToolStripStatusLabel txt_3;
		private DataGridViewTextBoxColumn VoucherID;
		private DataGridViewTextBoxColumn VoucherType;
		private DataGridViewTextBoxColumn VoucherDate;
		private DataGridViewTextBoxColumn Description;
		private DataGridViewTextBoxColumn income;
		private DataGridViewTextBoxColumn Export;
		private DataGridViewTextBoxColumn EmpName;
		/// <summary>
		/// Supplies both queries: the range movements and the prior-period sums.
		/// </summary>
		private RbtTreasuryMovement_cls cls = new RbtTreasuryMovement_cls();
		private DataAccessLayer DataAccessLayer = new DataAccessLayer();
		/// <summary>
		/// Shared by the view and print handlers; each view replaces it with a new table.
		/// </summary>
		private DataTable dt_Print = new DataTable();
		private IContainer components = null;

        public TreasuryMovementTrans_Form()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Clears any bound data and zeroes the totals, so nothing shows until a view is requested.
        /// </summary>
        private void CustomersTrans_Form_Load(object sender, EventArgs e)
        {
            ERB_Setting.SettingToolStrip(toolStrip1);
            ERB_Setting.SettingForm(this, false);
            ERB_Setting.SettingDGV(DGV1);
            DGV1.DataSource = null;
            DGV1.Rows.Clear();
            txt_1.Text = "0";
            txt_2.Text = "0";
            txt_3.Text = "0";
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            try
            {
                decimal bIn = 0;
                decimal bExp = 0;
                DataTable dtd = cls.TreasuryMovement(datefrom.Value, datetto.Value);
                // Expected to return one row whose first two cells are the income and export sums
                // before datefrom. With no row, Rows[0] throws and the catch reports it.
                DataTable dt = cls.TreasuryMovement2(datefrom.Value);
                decimal bin = 0;
                decimal bex = 0;
                if (dt.Rows[0][0] != DBNull.Value) bin = Convert.ToDecimal(dt.Rows[0][0]);
                if (dt.Rows[0][1] != DBNull.Value) bex = Convert.ToDecimal(dt.Rows[0][1]);

                // Matches no rows for a real voucher. It only gives dt_Print the columns of
                // TreasuryMovement plus EmpName, which the rows below fill by name.
                const string query = "SELECT        dbo.TreasuryMovement.*, dbo.Users.EmpName " +
                                     " FROM  dbo.TreasuryMovement INNER JOIN\n" +
                                     "                         dbo.Users ON dbo.TreasuryMovement.UserAdd = dbo.Users.ID where VoucherID ='0' ORDER BY VoucherDate";
                var da = new SqlDataAdapter(query, DataAccessLayer.connSQLServer);
                dt_Print = new DataTable();
                da.Fill(dt_Print);
                da.Dispose();
                // Drops any row the schema query did return, so the opening-balance row is always
                // first.
                dt_Print.Clear();
                DataRow dr = dt_Print.NewRow();
                dr["VoucherID"] = "0";
                dr["VoucherType"] = "رصيد سابق";
                // The opening row is dated with today's date, not with datefrom, and its EmpName
                // stays empty.
                dr["VoucherDate"] = DateTime.Now.ToString("yyyy/MM/dd");
                dr["Description"] = "رصيد الفترة السابقة";
                dr["income"] = bin.ToString();
                dr["Export"] = bex.ToString();
                dt_Print.Rows.Add(dr);

                // The totals start from the carried-forward sums. For example, prior 500 in and
                // 200 out, plus one movement of 100 in and 50 out, gives 600, 250 and a balance of
                // 350.
                bIn = bIn + Convert.ToDecimal(bin.ToString());
                bExp = bExp + Convert.ToDecimal(bex.ToString());

                for (int i = 0; i < dtd.Rows.Count; i++)
                {
                    dr = dt_Print.NewRow();
                    dr["VoucherID"] = dtd.Rows[i]["VoucherID"];
                    dr["VoucherType"] = dtd.Rows[i]["VoucherType"];
                    dr["VoucherDate"] =dtd.Rows[i]["VoucherDate"];
                    dr["Description"] = dtd.Rows[i]["Description"];
                    dr["income"] = dtd.Rows[i]["income"];
                    dr["Export"] = dtd.Rows[i]["Export"];
                    dr["EmpName"] = dtd.Rows[i]["EmpName"];
                    dt_Print.Rows.Add(dr);
                    // A DBNull income or export cannot be converted to decimal, so one such row
                    // aborts the whole view through the catch.
                    bIn = bIn + Convert.ToDecimal(dtd.Rows[i]["income"]);
                    bExp = bExp + Convert.ToDecimal(dtd.Rows[i]["Export"]);
                }
                txt_1.Text =  bIn.ToString();
                txt_2.Text = bExp.ToString();
                decimal bal = bIn - bExp;
                txt_3.Text = bal.ToString();
                // Stops the grid adding a column for every dt_Print field, so only the seven
                // designer columns show, matched by DataPropertyName.
                DGV1.AutoGenerateColumns = false;
                DGV1.DataSource = dt_Print;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Massage", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            try
            {
                // With an empty grid, the handler runs the view so dt_Print and the totals exist
                // before the report reads them.
                if (DGV1.Rows.Count == 0)
                {
                    btnNew_Click(null, null);
                }
                Reportes_Form rpt = new Reportes_Form();
                var cr = new RPT.MovementTransCR();
                cr.Database.Tables["TreasuryMovement"].SetDataSource(dt_Print);
                // Parameters are set by position: 0 and 1 are the date range, and 2 to 4 are
                // income, export and balance, passed as the displayed strings.
                cr.SetParameterValue(0, datefrom.Value);
                cr.SetParameterValue(1, datetto.Value);
                cr.SetParameterValue(2, txt_1.Text);
                cr.SetParameterValue(3, txt_2.Text);
                cr.SetParameterValue(4, txt_3.Text);
                rpt.crystalReportViewer1.ReportSource = cr;
                rpt.crystalReportViewer1.Refresh();
                rpt.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides the layout, this wires the Load event and both toolbar clicks to the handlers
        /// above.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle alternatingRowsStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle columnHeadersStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowHeadersStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle voucherIDStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle voucherTypeStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle voucherDateStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle descriptionStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle incomeStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle exportStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle empNameStyle = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(TreasuryMovementTrans_Form));
            Label4 = new Label();
            Label1 = new Label();
            datefrom = new DateTimePicker();
            datetto = new DateTimePicker();
            DGV1 = new DataGridView();
            VoucherID = new DataGridViewTextBoxColumn();
            VoucherType = new DataGridViewTextBoxColumn();
            VoucherDate = new DataGridViewTextBoxColumn();
            Description = new DataGridViewTextBoxColumn();
            income = new DataGridViewTextBoxColumn();
            Export = new DataGridViewTextBoxColumn();
            EmpName = new DataGridViewTextBoxColumn();
            toolStrip1 = new ToolStrip();
            btnNew = new ToolStripButton();
            toolStripButton1 = new ToolStripButton();
            statusStrip1 = new StatusStrip();
            toolStripStatusLabel1 = new ToolStripStatusLabel();
            txt_1 = new ToolStripStatusLabel();
            toolStripStatusLabel2 = new ToolStripStatusLabel();
            txt_2 = new ToolStripStatusLabel();
            toolStripStatusLabel3 = new ToolStripStatusLabel();
            txt_3 = new ToolStripStatusLabel();
            ((ISupportInitialize)DGV1).BeginInit();
            toolStrip1.SuspendLayout();
            statusStrip1.SuspendLayout();
            SuspendLayout();
            // 
            // Label4
            // 
            Label4.AutoSize = true;
            Label4.ForeColor = Color.Black;
            Label4.Location = new Point(5, 33);
            Label4.Margin = new Padding(2, 0, 2, 0);
            Label4.Name = "Label4";
            Label4.Size = new Size(35, 17);
            Label4.TabIndex = 130;
            Label4.Text = "من :";
            // 
            // Label1
            // 
            Label1.AutoSize = true;
            Label1.ForeColor = Color.Black;
            Label1.Location = new Point(218, 35);
            Label1.Margin = new Padding(2, 0, 2, 0);
            Label1.Name = "Label1";
            Label1.Size = new Size(38, 17);
            Label1.TabIndex = 129;
            Label1.Text = "الي :";
            // 
            // datefrom
            // 
            datefrom.CustomFormat = "dd /MM /yyyy";
            datefrom.Format = DateTimePickerFormat.Custom;
            datefrom.Location = new Point(49, 31);
            datefrom.Margin = new Padding(2, 3, 2, 3);
            datefrom.Name = "datefrom";
            datefrom.Size = new Size(161, 24);
            datefrom.TabIndex = 1;
            // 
            // datetto
            // 
            datetto.CustomFormat = "dd /MM /yyyy";
            datetto.Format = DateTimePickerFormat.Custom;
            datetto.Location = new Point(262, 31);
            datetto.Margin = new Padding(2, 3, 2, 3);
            datetto.Name = "datetto";
            datetto.Size = new Size(171, 24);
            datetto.TabIndex = 2;
            // 
            // DGV1
            // 
            DGV1.AccessibleRole = AccessibleRole.None;
            DGV1.AllowUserToAddRows = false;
            DGV1.AllowUserToDeleteRows = false;
            DGV1.AllowUserToResizeRows = false;
            alternatingRowsStyle.BackColor = Color.FloralWhite;
            DGV1.AlternatingRowsDefaultCellStyle = alternatingRowsStyle;
            DGV1.BackgroundColor = Color.WhiteSmoke;
            columnHeadersStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            columnHeadersStyle.BackColor = Color.FromArgb(41, 146, 222);
            columnHeadersStyle.Font = new Font("Tahoma", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            columnHeadersStyle.ForeColor = Color.White;
            columnHeadersStyle.SelectionBackColor = Color.LightSteelBlue;
            columnHeadersStyle.SelectionForeColor = Color.Black;
            columnHeadersStyle.WrapMode = DataGridViewTriState.True;
            DGV1.ColumnHeadersDefaultCellStyle = columnHeadersStyle;
            DGV1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            DGV1.Columns.AddRange(new DataGridViewColumn[] { VoucherID, VoucherType, VoucherDate, Description, income, Export, EmpName });
            DGV1.EnableHeadersVisualStyles = false;
            DGV1.GridColor = Color.DarkGray;
            DGV1.Location = new Point(0, 61);
            DGV1.Margin = new Padding(2, 3, 2, 3);
            DGV1.Name = "DGV1";
            DGV1.ReadOnly = true;
            rowHeadersStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            rowHeadersStyle.Font = new Font("Tahoma", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            rowHeadersStyle.SelectionBackColor = SystemColors.GradientInactiveCaption;
            rowHeadersStyle.SelectionForeColor = Color.Black;
            rowHeadersStyle.WrapMode = DataGridViewTriState.True;
            DGV1.RowHeadersDefaultCellStyle = rowHeadersStyle;
            DGV1.RowHeadersVisible = false;
            DGV1.RowTemplate.DefaultCellStyle.SelectionBackColor = SystemColors.GradientInactiveCaption;
            DGV1.RowTemplate.DefaultCellStyle.SelectionForeColor = Color.Black;
            DGV1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            DGV1.Size = new Size(940, 382);
            DGV1.TabIndex = 114;
            // 
            // VoucherID
            // 
            VoucherID.DataPropertyName = "VoucherID";
            voucherIDStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            VoucherID.DefaultCellStyle = voucherIDStyle;
            VoucherID.FillWeight = 91.29208F;
            VoucherID.HeaderText = "رقم السند";
            VoucherID.Name = "VoucherID";
            VoucherID.ReadOnly = true;
            VoucherID.SortMode = DataGridViewColumnSortMode.NotSortable;
            VoucherID.Width = 150;
            // 
            // VoucherType
            // 
            VoucherType.DataPropertyName = "VoucherType";
            voucherTypeStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            VoucherType.DefaultCellStyle = voucherTypeStyle;
            VoucherType.HeaderText = "نوع الحركة";
            VoucherType.Name = "VoucherType";
            VoucherType.ReadOnly = true;
            VoucherType.SortMode = DataGridViewColumnSortMode.NotSortable;
            VoucherType.Width = 150;
            // 
            // VoucherDate
            // 
            VoucherDate.DataPropertyName = "VoucherDate";
            voucherDateStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            voucherDateStyle.Format = "d";
            voucherDateStyle.NullValue = "yyyy/MM/dd";
            VoucherDate.DefaultCellStyle = voucherDateStyle;
            VoucherDate.FillWeight = 115.1983F;
            VoucherDate.HeaderText = "تاريخ السند";
            VoucherDate.Name = "VoucherDate";
            VoucherDate.ReadOnly = true;
            VoucherDate.SortMode = DataGridViewColumnSortMode.NotSortable;
            VoucherDate.Width = 120;
            // 
            // Description
            // 
            Description.DataPropertyName = "Description";
            descriptionStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            Description.DefaultCellStyle = descriptionStyle;
            Description.FillWeight = 135.7641F;
            Description.HeaderText = "البيــــــــــان";
            Description.Name = "Description";
            Description.ReadOnly = true;
            Description.SortMode = DataGridViewColumnSortMode.NotSortable;
            Description.Width = 250;
            // 
            // income
            // 
            income.DataPropertyName = "income";
            incomeStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            incomeStyle.NullValue = null;
            income.DefaultCellStyle = incomeStyle;
            income.FillWeight = 87.00998F;
            income.HeaderText = "الوارد";
            income.Name = "income";
            income.ReadOnly = true;
            income.SortMode = DataGridViewColumnSortMode.NotSortable;
            income.Width = 130;
            // 
            // Export
            // 
            Export.DataPropertyName = "Export";
            exportStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            exportStyle.NullValue = null;
            Export.DefaultCellStyle = exportStyle;
            Export.FillWeight = 90.13712F;
            Export.HeaderText = "الصادر";
            Export.Name = "Export";
            Export.ReadOnly = true;
            Export.SortMode = DataGridViewColumnSortMode.NotSortable;
            Export.Width = 130;
            // 
            // EmpName
            // 
            EmpName.DataPropertyName = "EmpName";
            empNameStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            EmpName.DefaultCellStyle = empNameStyle;
            EmpName.HeaderText = "المستخدم";
            EmpName.Name = "EmpName";
            EmpName.ReadOnly = true;
            EmpName.SortMode = DataGridViewColumnSortMode.NotSortable;
            EmpName.Width = 150;
            // 
            // toolStrip1
            // 
            toolStrip1.BackColor = SystemColors.Control;
            toolStrip1.Font = new Font("Tahoma", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            toolStrip1.Items.AddRange(new ToolStripItem[] { btnNew, toolStripButton1 });
            toolStrip1.Location = new Point(0, 0);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.Size = new Size(932, 25);
            toolStrip1.TabIndex = 692;
            toolStrip1.Text = "toolStrip1";
            // 
            // btnNew
            // 
            btnNew.Image = Properties.Resources.Search_20;
            btnNew.ImageTransparentColor = Color.Magenta;
            btnNew.Name = "btnNew";
            btnNew.Size = new Size(58, 22);
            btnNew.Text = "عرض";
            btnNew.Click += new EventHandler(btnNew_Click);
            // 
            // toolStripButton1
            // 
            toolStripButton1.Image = Properties.Resources.Print_25;
            toolStripButton1.ImageTransparentColor = Color.Magenta;
            toolStripButton1.Name = "toolStripButton1";
            toolStripButton1.Size = new Size(62, 22);
            toolStripButton1.Text = "طباعة";
            toolStripButton1.Click += new EventHandler(toolStripButton1_Click);
            // 
            // statusStrip1
            // 
            statusStrip1.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            statusStrip1.Items.AddRange(new ToolStripItem[] { toolStripStatusLabel1, txt_1, toolStripStatusLabel2, txt_2, toolStripStatusLabel3, txt_3 });
            statusStrip1.Location = new Point(0, 445);
            statusStrip1.Name = "statusStrip1";
            statusStrip1.Padding = new Padding(16, 0, 1, 0);
            statusStrip1.Size = new Size(932, 22);
            statusStrip1.TabIndex = 716;
            statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            toolStripStatusLabel1.Font = new Font("Tahoma", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            toolStripStatusLabel1.Size = new Size(53, 17);
            toolStripStatusLabel1.Text = "الــوارد :";
            // 
            // txt_1
            // 
            txt_1.Font = new Font("Tahoma", 10F, FontStyle.Bold, GraphicsUnit.Point, 0);
            txt_1.ForeColor = Color.FromArgb(0, 64, 0);
            txt_1.Name = "txt_1";
            txt_1.RightToLeft = RightToLeft.No;
            txt_1.Size = new Size(17, 17);
            txt_1.Text = "0";
            // 
            // toolStripStatusLabel2
            // 
            toolStripStatusLabel2.Font = new Font("Tahoma", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            toolStripStatusLabel2.Size = new Size(59, 17);
            toolStripStatusLabel2.Text = "الــصادر :";
            // 
            // txt_2
            // 
            txt_2.Font = new Font("Tahoma", 10F, FontStyle.Bold, GraphicsUnit.Point, 0);
            txt_2.ForeColor = Color.FromArgb(0, 64, 0);
            txt_2.Name = "txt_2";
            txt_2.RightToLeft = RightToLeft.No;
            txt_2.Size = new Size(17, 17);
            txt_2.Text = "0";
            // 
            // toolStripStatusLabel3
            // 
            toolStripStatusLabel3.Font = new Font("Tahoma", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            toolStripStatusLabel3.Size = new Size(62, 17);
            toolStripStatusLabel3.Text = "الرصيــد :";
            // 
            // txt_3
            // 
            txt_3.Font = new Font("Tahoma", 10F, FontStyle.Bold, GraphicsUnit.Point, 0);
            txt_3.ForeColor = Color.FromArgb(0, 64, 0);
            txt_3.Name = "txt_3";
            txt_3.RightToLeft = RightToLeft.No;
            txt_3.Size = new Size(17, 17);
            txt_3.Text = "0";
            // 
            // TreasuryMovementTrans_Form
            // 
            AutoScaleDimensions = new SizeF(7F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.WhiteSmoke;
            ClientSize = new Size(932, 467);
            Controls.Add(statusStrip1);
            Controls.Add(toolStrip1);
            Controls.Add(Label4);
            Controls.Add(Label1);
            Controls.Add(datefrom);
            Controls.Add(datetto);
            Controls.Add(DGV1);
            Font = new Font("Tahoma", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Icon = (Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            Name = "TreasuryMovementTrans_Form";
            RightToLeft = RightToLeft.Yes;
            RightToLeftLayout = true;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "كشف حساب الخزينة ";
            Load += new EventHandler(CustomersTrans_Form_Load);
            ((ISupportInitialize)DGV1).EndInit();
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            statusStrip1.ResumeLayout(false);
            statusStrip1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
