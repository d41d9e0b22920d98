using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;

namespace Cytatra.VendSys.UserInterface
{
    /// <summary>
    /// Prints the meter-only service cards, four to a page, in the report viewer.
    /// </summary>
    public class PrintMeterServiceCards4ToAPageForm : BaseBlankForm
    {
        private ReportViewer reportViewer;

        public PrintMeterServiceCards4ToAPageForm(ServiceCardReport report)
        {
            InitializeComponent();
            reportViewer.LocalReport.DataSources.Add(new ReportDataSource("ServiceCardReportLineItem", report.LineItems));
            Load += (s, e) => reportViewer.RefreshReport();
        }

        private void InitializeComponent()
        {
            reportViewer = new ReportViewer { Name = "reportViewer", Dock = DockStyle.Fill };
            Controls.Add(reportViewer);
            ClientSize = new Size(900, 600);
            Text = "Meter Service Cards";
        }
    }
}
