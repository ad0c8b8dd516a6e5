/*
 * Edits the unit list through one Unit_cls: the grid lists every unit and the two boxes hold one
 * unit's id and name. Each successful save, rename or delete sets LoadData and then calls
 * btnNew_Click, which reloads the grid with an empty search, fetches the next id, clears the name
 * and returns to insert mode. A row click switches to edit mode instead. A failing data call only
 * shows its message, so LoadData and the boxes stay as they were.
 */
using System;
using System.Windows.Forms;

namespace Control_System.PL
{
    /// <summary>
    /// The unit names (Units) offered on the product card: add, rename, delete. The product card reloads its unit
    /// lists after ShowDialog when LoadData is true.
    /// </summary>
    public partial class Unit_frm : Form
    {
        /// <summary>True once a unit was added, renamed or deleted.</summary>
        public bool LoadData = false;
        /// <summary>
        /// Shared by every handler for searching, the next id, insert, update and delete.
        /// </summary>
        Unit_cls cls = new Unit_cls();

        public Unit_frm()
        {
            InitializeComponent();
        }

        private void Unit_frm_Load(object sender, EventArgs e)
        {
            ERB_Setting.SettingForm(this, false);
            ERB_Setting.SettingDGV(DGV1);
            // Only the designer columns, bound to UnitID and UnitName, are shown, and
            // DGV1_CellClick reads its cells by those column names.
            DGV1.AutoGenerateColumns = false;
            btnNew_Click(null, null);
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            DGV1.DataSource = cls.Search_Unit("");
            // txtUnitID is read-only, so the id sent to insert, update or delete always comes from
            // here or from a clicked row.
            txtUnitID.Text = cls.MaxID_Unit();
            txtUnitName.Text = "";
            btnSave.Enabled = true;
            btnUpdate.Enabled = false;
            btnDelete.Enabled = false;
            txtUnitName.Focus();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtUnitName.Text.Trim() == "")
                {
                    MessageBox.Show("من فضلك ادخل اسم الوحدة", "Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    txtUnitName.Focus();
                    return;
                }
                cls.Insert_Unit(txtUnitID.Text, txtUnitName.Text.Trim());
                LoadData = true;
                Mass.Saved();
                btnNew_Click(null, null);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                // A blank name is skipped without a message, unlike btnSave_Click.
                if (txtUnitName.Text.Trim() == "") return;
                cls.Update_Unit(txtUnitID.Text, txtUnitName.Text.Trim());
                LoadData = true;
                Mass.Update();
                btnNew_Click(null, null);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // When Mass.Delete returns false nothing is deleted and the selected unit stays in
                // the boxes.
                if (!Mass.Delete()) return;
                cls.Delete_Unit(txtUnitID.Text);
                LoadData = true;
                btnNew_Click(null, null);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>A click on a row brings the unit into the boxes for renaming or deleting.</summary>
        private void DGV1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks give RowIndex -1.
            if (e.RowIndex < 0 || DGV1.CurrentRow == null) return;
            txtUnitID.Text = DGV1.CurrentRow.Cells["UnitID"].Value.ToString();
            txtUnitName.Text = DGV1.CurrentRow.Cells["UnitName"].Value.ToString();
            btnSave.Enabled = false;
            btnUpdate.Enabled = true;
            btnDelete.Enabled = true;
        }

        private void Unit_frm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) Close();
        }
    }
}
