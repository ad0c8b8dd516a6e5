using System.Windows.Forms;

namespace Control_System.PL.HelpersForm
{
    /// <summary>
    /// Shows a picture: an invoice's attached file or a product's image. The caller puts the image
    /// in pic and the title in Text, then shows the window.
    /// </summary>
    public partial class frmAtt : Form
    {
        public frmAtt()
        {
            InitializeComponent();
        }
    }
}
