using System.Windows.Forms;

namespace Control_System.PL
{
    /// <summary>
    /// The report window: callers set crystalReportViewer1.ReportSource to a report filled with its
    /// data and parameters, then show the window.
    /// </summary>
    public partial class Reportes_Form : Form
    {
        public Reportes_Form()
        {
            InitializeComponent();
        }
    }
}
