/*
 * Turns an Excel workbook into supplier records through three steps the user takes in order.
 * Browse reads every sheet of the chosen file into tableCollection and lists the sheet names in
 * cbSheet. View copies the chosen sheet into the grid. Save walks only the grid rows, so rows
 * removed with the delete button are never stored. The row count in the status strip is refreshed
 * after each view and delete.
 */
using Control_System.BL.Account;
using Control_System.PL.Account;
using ExcelDataReader;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Control_System.PL.Execl
{
    /// <summary>
    /// Imports suppliers from an Excel sheet into the grid, lets the user remove rows, then saves
    /// each new name as a supplier with its own ledger account.
    /// </summary>
    public class SupplierExecl_frm : Form
    {
        /// <summary>
        /// Holds every sheet of the last browsed workbook, keyed by sheet name; it stays null until
        /// a file is loaded, and view reads from it only after a sheet name is picked.
        /// </summary>
        private DataTableCollection tableCollection;
        private DataGridView dataGridView1;
        private StatusStrip statusStrip1;
        private ToolStripButton btnDelete;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private ToolStripStatusLabel lbCount;
        private ToolStripStatusLabel toolStripStatusLabel2;
        private ToolStripStatusLabel txtCount;
        private Label label1;
        private TextBox txtPath;
        private Button btnBrowse;
        private ComboBox cbSheet;
        private Label label2;
        private Button btnView;
        private ToolStrip toolStrip1;
        private ToolStripButton btnSabe;
        private DataGridViewTextBoxColumn NameE;
        private DataGridViewTextBoxColumn Phone;
        private DataGridViewTextBoxColumn Address;
        private Suppliers_cls cls = new Suppliers_cls();
        /// <summary>
        /// Supplies the default parent account, the next account code and the account insert used
        /// by save.
        /// </summary>
        private Account_cls account_Cls = new Account_cls();
        /// <summary>
        /// Notifications is passed unchanged to every new supplier; mainAccount is overwritten at
        /// the start of each save, before any insert reads it.
        /// </summary>
        string Notifications = "1", SalesLavel = "1", mainAccount = "1";
        /// <summary>
        /// InitializeComponent never assigns this container, so it stays null and the check in
        /// Dispose skips it.
        /// </summary>
        private IContainer components = null;

        public SupplierExecl_frm()
        {
            InitializeComponent();
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            // The filter limits the dialog to .xls and .xlsx files, the two formats
            // ExcelReaderFactory is asked to open here.
            using (OpenFileDialog dialog = new OpenFileDialog() { Filter = "Excel |*.xls;*.xlsx", ValidateNames = true })
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    txtPath.Text = dialog.FileName;
                    using (FileStream stream = System.IO.File.Open(dialog.FileName, FileMode.Open, FileAccess.Read))
                    using (IExcelDataReader reader = ExcelReaderFactory.CreateReader(stream))
                    {
                        // With UseHeaderRow, each sheet's first row becomes the column names and
                        // is not imported as data.
                        DataSet result = reader.AsDataSet(new ExcelDataSetConfiguration()
                        {
                            ConfigureDataTable = (_) => new ExcelDataTableConfiguration() { UseHeaderRow = true }
                        });
                        // AsDataSet reads every sheet into memory, so the tables remain usable
                        // after the file stream is closed.
                        tableCollection = result.Tables;
                    }
                    // Clearing also drops the previous selection, so names from an earlier file do
                    // not remain and view does nothing until a sheet is chosen again.
                    cbSheet.Items.Clear();
                    foreach (DataTable table in tableCollection)
                    {
                        cbSheet.Items.Add(table.TableName);
                    }
                }
            }
        }

        private void btnView_Click(object sender, EventArgs e)
        {
            // The list is DropDownList, so empty text means no sheet has been chosen yet.
            if (cbSheet.Text == "") return;
            DataTable sheet = tableCollection[cbSheet.SelectedItem.ToString()];
            // Clearing first means viewing twice does not duplicate rows, but it also brings back
            // any rows deleted from the earlier view.
            dataGridView1.Rows.Clear();
            foreach (DataRow row in sheet.Rows)
            {
                // Columns are taken by position: the first three are name, phone and address,
                // in the grid's column order; those a sheet lacks are left empty.
                dataGridView1.Rows.Add(row[0].ToString(), sheet.Columns.Count > 1 ? row[1].ToString() : "", sheet.Columns.Count > 2 ? row[2].ToString() : "");
            }
            // AllowUserToAddRows is false, so Rows.Count has no trailing blank row and equals the
            // number of imported rows.
            txtCount.Text = dataGridView1.Rows.Count.ToString();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // With an empty grid there is no current row to remove, so the prompt is skipped.
                if (dataGridView1.Rows.Count == 0) return;
                if (MessageBox.Show("سوف يتم حذف المحدد ! : هل تريد الاستمرار", "Message", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.No)
                {
                    MessageBox.Show("تم الغاء عملية الحذف", "Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                // Removes only the current row, even if more rows are selected.
                dataGridView1.Rows.Remove(dataGridView1.CurrentRow);
                txtCount.Text = dataGridView1.Rows.Count.ToString();
                MessageBox.Show("تم الحذف بنجاح", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch
            {
            }
        }

        private void btnSabe_Click(object sender, EventArgs e)
        {
            try
            {
                // Only the first row of this table is read; its SupplierId column becomes the
                // parent account for every account this save creates.
                DataTable defaults = account_Cls.Account_Default(1);
                // Without a default account row nothing is saved; the user is sent to set the
                // defaults and must press save again.
                if (defaults.Rows.Count == 0)
                {
                    Account_Default_frm frm = new Account_Default_frm();
                    frm.ShowDialog();
                    return;
                }
                mainAccount = defaults.Rows[0]["SupplierId"].ToString();
                foreach (DataGridViewRow row in dataGridView1.Rows)
                {
                    // Cells are read by the grid column names set in InitializeComponent; the
                    // trimmed name is both searched for and stored.
                    string name = row.Cells["NameE"].Value.ToString().Trim();
                    string address = row.Cells["Address"].Value.ToString().Trim();
                    string phone = row.Cells["Phone"].Value.ToString().Trim();
                    DataTable existing = cls.NameSearch_Supplier(name);
                    // Rows whose trimmed name is already found are skipped, so saving the same
                    // sheet twice adds nothing new.
                    if (existing.Rows.Count == 0)
                    {
                        // Both values are fetched inside the loop, after the previous row's
                        // inserts, instead of once before it.
                        string supplierId = cls.MaxID_Suppliers();
                        // The code is parsed with long.Parse for the account insert and passed as
                        // text to the supplier insert, so a non-numeric value throws before either
                        // insert for this row.
                        string accountCode = account_Cls.AccountCode(mainAccount);
                        // The account is created before the supplier that refers to its code. If a
                        // row fails, the rows before it stay saved and the catch below shows the
                        // error.
                        account_Cls.InsertAccountByOutForm(mainAccount, long.Parse(accountCode), name, "", "Supplier", true, 1);
                        cls.InsertSuppliers(supplierId, name, "", address, "", "", "", "", "", phone, "", "", "", "", "", "", Notifications, true, accountCode, Properties.Settings.Default.UserID, true);
                    }
                }
                // Shown also when every row was skipped because its name already existed.
                MessageBox.Show("تم الحفظ بنجاح", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                // Any exception ends the loop at the failing row and shows only its message.
                MessageBox.Show(ex.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Hand);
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
        /// The grid columns are added as NameE, Phone, Address, matching the order in which view
        /// passes each sheet row's first three values.
        /// </summary>
        private void InitializeComponent()
        {
            this.dataGridView1 = new DataGridView();
            this.NameE = new DataGridViewTextBoxColumn();
            this.Phone = new DataGridViewTextBoxColumn();
            this.Address = new DataGridViewTextBoxColumn();
            this.statusStrip1 = new StatusStrip();
            this.btnDelete = new ToolStripButton();
            this.toolStripStatusLabel1 = new ToolStripStatusLabel();
            this.lbCount = new ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new ToolStripStatusLabel();
            this.txtCount = new ToolStripStatusLabel();
            this.label1 = new Label();
            this.txtPath = new TextBox();
            this.btnBrowse = new Button();
            this.cbSheet = new ComboBox();
            this.label2 = new Label();
            this.btnView = new Button();
            this.toolStrip1 = new ToolStrip();
            this.btnSabe = new ToolStripButton();
            ((ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] { this.NameE, this.Phone, this.Address });
            this.dataGridView1.Location = new Point(0, 93);
            this.dataGridView1.Margin = new Padding(3, 4, 3, 4);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new Size(745, 353);
            this.dataGridView1.TabIndex = 785;
            // 
            // NameE
            // 
            this.NameE.HeaderText = "الاسم";
            this.NameE.Name = "NameE";
            // 
            // Phone
            // 
            this.Phone.HeaderText = "رقم الهاتف";
            this.Phone.Name = "Phone";
            // 
            // Address
            // 
            this.Address.HeaderText = "العنوان";
            this.Address.Name = "Address";
            // 
            // statusStrip1
            // 
            this.statusStrip1.BackColor = Color.Transparent;
            this.statusStrip1.Font = new Font("Tahoma", 11F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.statusStrip1.Items.AddRange(new ToolStripItem[] { this.btnDelete, this.toolStripStatusLabel1, this.lbCount, this.toolStripStatusLabel2, this.txtCount });
            this.statusStrip1.Location = new Point(0, 447);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Padding = new Padding(1, 0, 16, 0);
            this.statusStrip1.Size = new Size(745, 28);
            this.statusStrip1.TabIndex = 784;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // btnDelete
            // 
            this.btnDelete.Font = new Font("Arial", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnDelete.ForeColor = Color.FromArgb(39, 152, 212);
            this.btnDelete.ImageTransparentColor = Color.Magenta;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new Size(90, 26);
            this.btnDelete.Text = "حذف المحدد";
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new Size(24, 23);
            this.toolStripStatusLabel1.Text = "    ";
            // 
            // lbCount
            // 
            this.lbCount.Name = "lbCount";
            this.lbCount.Size = new Size(35, 23);
            this.lbCount.Text = "عدد";
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new Size(13, 23);
            this.toolStripStatusLabel2.Text = ":";
            // 
            // txtCount
            // 
            this.txtCount.Font = new Font("Segoe UI", 11F, FontStyle.Bold);
            this.txtCount.Name = "txtCount";
            this.txtCount.Size = new Size(18, 23);
            this.txtCount.Text = "0";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Cairo", 9.749999F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label1.Location = new Point(12, 36);
            this.label1.Name = "label1";
            this.label1.Size = new Size(38, 24);
            this.label1.TabIndex = 786;
            this.label1.Text = "مسار";
            // 
            // txtPath
            // 
            this.txtPath.Location = new Point(56, 33);
            this.txtPath.Name = "txtPath";
            this.txtPath.ReadOnly = true;
            this.txtPath.Size = new Size(392, 23);
            this.txtPath.TabIndex = 787;
            // 
            // btnBrowse
            // 
            this.btnBrowse.BackColor = Color.FromArgb(39, 152, 212);
            this.btnBrowse.ForeColor = Color.White;
            this.btnBrowse.Location = new Point(455, 33);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new Size(32, 23);
            this.btnBrowse.TabIndex = 788;
            this.btnBrowse.Text = "...";
            this.btnBrowse.UseVisualStyleBackColor = false;
            this.btnBrowse.Click += new EventHandler(this.btnBrowse_Click);
            // 
            // cbSheet
            // 
            this.cbSheet.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbSheet.FormattingEnabled = true;
            this.cbSheet.Location = new Point(56, 62);
            this.cbSheet.Name = "cbSheet";
            this.cbSheet.Size = new Size(181, 24);
            this.cbSheet.TabIndex = 789;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Cairo", 9.749999F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label2.Location = new Point(6, 64);
            this.label2.Name = "label2";
            this.label2.Size = new Size(50, 24);
            this.label2.TabIndex = 790;
            this.label2.Text = "الجدول";
            // 
            // btnView
            // 
            this.btnView.BackColor = Color.FromArgb(39, 152, 212);
            this.btnView.Font = new Font("Cairo", 9.749999F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnView.ForeColor = Color.White;
            this.btnView.Location = new Point(243, 58);
            this.btnView.Name = "btnView";
            this.btnView.Size = new Size(91, 28);
            this.btnView.TabIndex = 791;
            this.btnView.Text = "عرض";
            this.btnView.UseVisualStyleBackColor = false;
            this.btnView.Click += new EventHandler(this.btnView_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new Font("Tahoma", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.btnSabe });
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(745, 26);
            this.toolStrip1.TabIndex = 792;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btnSabe
            // 
            this.btnSabe.Image = Properties.Resources.add;
            this.btnSabe.ImageTransparentColor = Color.Magenta;
            this.btnSabe.Name = "btnSabe";
            this.btnSabe.Size = new Size(64, 23);
            this.btnSabe.Text = "حفظ";
            this.btnSabe.Click += new EventHandler(this.btnSabe_Click);
            // 
            // SupplierExecl_frm
            // 
            this.AutoScaleDimensions = new SizeF(7F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(745, 475);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.btnView);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cbSheet);
            this.Controls.Add(this.btnBrowse);
            this.Controls.Add(this.txtPath);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.statusStrip1);
            this.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.Margin = new Padding(3, 4, 3, 4);
            this.Name = "SupplierExecl_frm";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "استيراد الموردين من الاكسل";
            ((ISupportInitialize)(this.dataGridView1)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
