// Stands in for CrystalDecisions.Windows.Forms.CrystalReportViewer (Crystal Reports runtime, not served by any
// package registry). It does not lay out the report: it lists the report's parameter values and shows each of its
// data tables in a grid, one tab per table.
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace CrystalDecisions.Windows.Forms
{
    public class CrystalReportViewer : UserControl
    {
        readonly TextBox parameters = new TextBox { Dock = DockStyle.Top, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical, Height = 90 };
        readonly TabControl tables = new TabControl { Dock = DockStyle.Fill };
        object reportSource;

        public CrystalReportViewer()
        {
            Controls.Add(tables);
            Controls.Add(parameters);
        }

        /// <summary>The report (a ReportDocument) to show.</summary>
        public object ReportSource
        {
            get { return reportSource; }
            set { reportSource = value; ShowReport(); }
        }

        public override void Refresh()
        {
            ShowReport();
            base.Refresh();
        }

        void ShowReport()
        {
            tables.TabPages.Clear();
            parameters.Clear();
            var report = reportSource as ReportDocument;
            if (report == null) return;
            parameters.Lines = report.DataDefinition.ParameterFields.Select(p => p.Name + ": " + p.Value).ToArray();
            foreach (var table in report.Database.Tables)
            {
                var page = new TabPage(table.Name);
                page.Controls.Add(new DataGridView
                {
                    Dock = DockStyle.Fill,
                    ReadOnly = true,
                    AllowUserToAddRows = false,
                    AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells,
                    DataSource = table.DataSource
                });
                tables.TabPages.Add(page);
            }
        }
    }
}
