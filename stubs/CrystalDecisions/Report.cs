// Stand-in for the Crystal Reports engine and viewer (a renderer, not served): the report
// keeps the data handed to SetDataSource, and the viewer shows its rows in a plain grid.
using System.Data;
using System.Windows.Forms;

namespace CrystalDecisions.CrystalReports.Engine
{
    public class ReportDocument
    {
        public DataTable Data { get; private set; }

        public void SetDataSource(DataTable data)
        {
            Data = data;
        }
    }
}

namespace CrystalDecisions.Windows.Forms
{
    using CrystalDecisions.CrystalReports.Engine;

    public enum ToolPanelViewType { None }

    public class CrystalReportViewer : UserControl
    {
        private readonly DataGridView grid = new DataGridView
        {
            Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false,
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells
        };
        private object reportSource;

        public CrystalReportViewer()
        {
            Controls.Add(grid);
        }

        public int ActiveViewIndex { get; set; }
        public ToolPanelViewType ToolPanelView { get; set; }

        public object ReportSource
        {
            get { return reportSource; }
            set
            {
                reportSource = value;
                ReportDocument report = value as ReportDocument;
                grid.DataSource = report == null ? null : report.Data;
            }
        }

        public void Zoom(int percent)
        {
        }
    }
}
