using System;
using System.Data;
using System.Windows.Forms;

namespace Control_System.PL
{
    /// <summary>
    /// The search box and list the pickers share (accounts, payment types, stores, suppliers, products). Each picker
    /// gives its columns and its Search; the caller opens it with ShowDialog and, when loaddata is true, reads the
    /// cells of DGV1.CurrentRow by column name.
    /// </summary>
    public partial class SearchDialog_frm : Form
    {
        /// <summary>True only when a row was chosen (double-click, or Enter in the search box).</summary>
        public bool loaddata = false;

        protected SearchDialog_frm(string text, int width, params DataGridViewColumn[] columns)
        {
            InitializeComponent();
            Name = GetType().Name;
            Text = text;
            ClientSize = new System.Drawing.Size(width, 420);
            DGV1.Columns.AddRange(columns);
        }

        /// <summary>A list column named as the result column it shows (or bound to <paramref name="property"/>).</summary>
        protected static DataGridViewTextBoxColumn Column(string name, string header, float fill = 100F, string property = null)
        {
            return new DataGridViewTextBoxColumn { Name = name, DataPropertyName = property ?? name, HeaderText = header, FillWeight = fill };
        }

        /// <summary>The rows for the text typed in the search box.</summary>
        protected virtual DataTable Search(string text) { return null; }

        protected virtual void SearchDialog_frm_Load(object sender, EventArgs e)
        {
            ERB_Setting.SettingForm(this, false);
            ERB_Setting.SettingDGV(DGV1);
            DGV1.AutoGenerateColumns = false;
            txtSearch_TextChanged(null, null);
        }

        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            try
            {
                DGV1.DataSource = Search(txtSearch.Text);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        protected void DGV1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0) SelectRow();
        }

        /// <summary>Enter takes the current row, the down arrow moves into the list, Escape closes without a choice.</summary>
        protected virtual void SearchDialog_frm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) Close();
            else if (e.KeyCode == Keys.Enter && txtSearch.Focused) SelectRow();
            else if (e.KeyCode == Keys.Down && txtSearch.Focused) DGV1.Focus();
        }

        protected virtual void SelectRow()
        {
            if (DGV1.CurrentRow == null) return;
            loaddata = true;
            Close();
        }
    }
}
