using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;

namespace Cytatra.VendSys.UserInterface
{
    /// <summary>
    /// Prints a list in the report viewer, given to the report under the data source name it reads. The print forms built on it
    /// give their title, that name and the list.
    /// </summary>
    public class ListReportForm : BaseBlankForm
    {
        private ReportViewer reportViewer;

        protected ListReportForm(string text, string dataSourceName, IEnumerable list)
        {
            InitializeComponent(text);
            reportViewer.LocalReport.DataSources.Add(new ReportDataSource(dataSourceName, list));
            Load += (s, e) => reportViewer.RefreshReport();
        }

        private void InitializeComponent(string text)
        {
            reportViewer = new ReportViewer { Name = "reportViewer", Dock = DockStyle.Fill };
            Controls.Add(reportViewer);
            ClientSize = new Size(900, 600);
            Text = text;
        }
    }
}
