using System.Drawing;
using System.Windows.Forms;

namespace Control_System.PL
{
    /// <summary>The common look of the screens: right to left, centred, grids and tool strips in one style.</summary>
    public static class ERB_Setting
    {
        /// <summary>Right-to-left layout, centred; <paramref name="maximized"/> opens the screen maximized (the invoice and list screens).</summary>
        public static void SettingForm(Form frm, bool maximized)
        {
            frm.RightToLeft = RightToLeft.Yes;
            frm.RightToLeftLayout = true;
            frm.StartPosition = FormStartPosition.CenterScreen;
            frm.KeyPreview = true;
            if (maximized) frm.WindowState = FormWindowState.Maximized;
        }

        /// <summary>Rows are added by the screens' code only; headers and alternate rows coloured.</summary>
        public static void SettingDGV(DataGridView dgv)
        {
            dgv.RightToLeft = RightToLeft.Yes;
            dgv.AllowUserToAddRows = false;
            dgv.BackgroundColor = Color.White;
            dgv.BorderStyle = BorderStyle.None;
            dgv.EnableHeadersVisualStyles = false;
            dgv.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(39, 152, 212);
            dgv.ColumnHeadersDefaultCellStyle.ForeColor = Color.White;
            dgv.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgv.AlternatingRowsDefaultCellStyle.BackColor = Color.FromArgb(235, 245, 251);
            dgv.DefaultCellStyle.SelectionBackColor = Color.FromArgb(52, 73, 94);
            dgv.DefaultCellStyle.SelectionForeColor = Color.White;
        }

        public static void SettingToolStrip(ToolStrip tool)
        {
            tool.RightToLeft = RightToLeft.Yes;
            tool.GripStyle = ToolStripGripStyle.Hidden;
            tool.RenderMode = ToolStripRenderMode.System;
            tool.BackColor = Color.White;
        }
    }
}
