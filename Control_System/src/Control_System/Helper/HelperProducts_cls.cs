using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Control_System.PL.HelpersForm;

namespace Control_System.Helper
{
    /// <summary>
    /// Product helpers shared by the invoice screens.
    /// </summary>
    static class HelperProducts_cls
    {
        /// <summary>
        /// Shows the picture saved on the product card (Prodecuts.ProdecutImage) in the
        /// attachment viewer, or says that the product has none.
        /// </summary>
        public static void showImages(int ProdecutID)
        {
            DataAccessLayer dal = new DataAccessLayer();
            DataTable dt = dal.ExecteRader("Select ProdecutName ,ProdecutImage  from Prodecuts where ProdecutID=@ProdecutID", CommandType.Text,
                dal.Parameter("@ProdecutID", SqlDbType.Int, ProdecutID));
            if (dt.Rows.Count == 0 || !(dt.Rows[0]["ProdecutImage"] is byte[] image) || image.Length == 0)
            {
                MessageBox.Show("لا توجد صورة لهذا الصنف", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            frmAtt f = new frmAtt();
            f.pic.Image = Image.FromStream(new MemoryStream(image));
            f.Text = dt.Rows[0]["ProdecutName"].ToString();
            f.ShowDialog();
        }
    }
}
