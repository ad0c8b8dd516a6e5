namespace Control_System.PL
{
    partial class ItemsSearchBill_frm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.DGV1 = new System.Windows.Forms.DataGridView();
            this.ProdecutID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProdecutName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FiestUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FiestUnitBarcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FiestUnitPrice1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.DGV1)).BeginInit();
            this.SuspendLayout();
            // 
            // txtSearch
            // 
            this.txtSearch.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.TabIndex = 0;
            this.txtSearch.TextChanged += new System.EventHandler(this.txtSearch_TextChanged);
            // 
            // DGV1
            // 
            this.DGV1.AllowUserToAddRows = false;
            this.DGV1.AllowUserToDeleteRows = false;
            this.DGV1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DGV1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.ProdecutID, this.ProdecutName, this.FiestUnit, this.FiestUnitBarcode, this.FiestUnitPrice1 });
            this.DGV1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGV1.MultiSelect = false;
            this.DGV1.Name = "DGV1";
            this.DGV1.ReadOnly = true;
            this.DGV1.RowHeadersVisible = false;
            this.DGV1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DGV1.TabIndex = 1;
            this.DGV1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV1_CellDoubleClick);
            // 
            // ProdecutID
            // 
            this.ProdecutID.DataPropertyName = "ProdecutID";
            this.ProdecutID.FillWeight = 40F;
            this.ProdecutID.HeaderText = "رقم الصنف";
            this.ProdecutID.Name = "ProdecutID";
            // 
            // ProdecutName
            // 
            this.ProdecutName.DataPropertyName = "ProdecutName";
            this.ProdecutName.FillWeight = 150F;
            this.ProdecutName.HeaderText = "اسم الصنف";
            this.ProdecutName.Name = "ProdecutName";
            // 
            // FiestUnit
            // 
            this.FiestUnit.DataPropertyName = "FiestUnit";
            this.FiestUnit.FillWeight = 50F;
            this.FiestUnit.HeaderText = "الوحدة";
            this.FiestUnit.Name = "FiestUnit";
            // 
            // FiestUnitBarcode
            // 
            this.FiestUnitBarcode.DataPropertyName = "FiestUnitBarcode";
            this.FiestUnitBarcode.FillWeight = 80F;
            this.FiestUnitBarcode.HeaderText = "الباركود";
            this.FiestUnitBarcode.Name = "FiestUnitBarcode";
            // 
            // FiestUnitPrice1
            // 
            this.FiestUnitPrice1.DataPropertyName = "FiestUnitPrice1";
            this.FiestUnitPrice1.FillWeight = 50F;
            this.FiestUnitPrice1.HeaderText = "السعر";
            this.FiestUnitPrice1.Name = "FiestUnitPrice1";
            // 
            // ItemsSearchBill_frm
            // 
            this.ClientSize = new System.Drawing.Size(640, 420);
            this.Controls.Add(this.DGV1);
            this.Controls.Add(this.txtSearch);
            this.Font = new System.Drawing.Font("Tahoma", 10F);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ItemsSearchBill_frm";
            this.ShowInTaskbar = false;
            this.Text = "بحث عن صنف";
            this.Load += new System.EventHandler(this.ItemsSearchBill_frm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ItemsSearchBill_frm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.DGV1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        public System.Windows.Forms.TextBox txtSearch;
        public System.Windows.Forms.DataGridView DGV1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProdecutID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProdecutName;
        private System.Windows.Forms.DataGridViewTextBoxColumn FiestUnit;
        private System.Windows.Forms.DataGridViewTextBoxColumn FiestUnitBarcode;
        private System.Windows.Forms.DataGridViewTextBoxColumn FiestUnitPrice1;
    }
}
