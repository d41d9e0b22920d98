using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using Cytatra.VendSys.Reports;

namespace Cytatra.VendSys.UserInterface
{
    /// <summary>
    /// Prints the driver restock report and pick lists of the machines being serviced in the report viewer.
    /// </summary>
    public class PrintMachineServiceReportForm : BaseBlankForm
    {
        private ReportViewer reportViewer;

        public PrintMachineServiceReportForm(MachineServiceReport report)
        {
            InitializeComponent();
            reportViewer.LocalReport.LoadReportDefinition(GetType().Assembly.GetManifestResourceStream("Cytatra.VendSys.UserInterface.Reports.MachineServiceReport.rdlc"));
            reportViewer.LocalReport.DataSources.Add(new ReportDataSource("MachineServiceReportLineItem", report.LineItems));
            reportViewer.LocalReport.SetParameters(new[]
            {
                new ReportParameter("PrintDriverRestockReport", report.PrintDriverRestockReport.ToString()),
                new ReportParameter("PrintMachinePickList", report.PrintMachinePickList.ToString()),
                new ReportParameter("PrintPickListSummary", report.PrintPickListSummary.ToString())
            });
            Load += (s, e) => reportViewer.RefreshReport();
        }

        private void InitializeComponent()
        {
            reportViewer = new ReportViewer { Name = "reportViewer", Dock = DockStyle.Fill };
            Controls.Add(reportViewer);
            ClientSize = new Size(900, 600);
            Text = "Machine Service Report";
        }
    }
}
