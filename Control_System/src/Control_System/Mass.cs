using System.Windows.Forms;

namespace Control_System
{
    /// <summary>The program's standard messages: saved, updated, and the delete and close confirmations.</summary>
    public static class Mass
    {
        public static void Saved()
        {
            MessageBox.Show("تم الحفظ بنجاح", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        public static void Update()
        {
            MessageBox.Show("تم التعديل بنجاح", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>True when the user confirms the delete.</summary>
        public static bool Delete()
        {
            return MessageBox.Show("سوف يتم حذف المحدد ! : هل تريد الاستمرار", "Message", MessageBoxButtons.YesNo,
                MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) == DialogResult.Yes;
        }

        /// <summary>True when the user confirms closing the screen without saving.</summary>
        public static bool close_frm()
        {
            return MessageBox.Show("لم يتم حفظ البيانات : هل تريد اغلاق الشاشة", "Message", MessageBoxButtons.YesNo,
                MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes;
        }
    }
}
