using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using Cytatra.VendSys.UserInterface.Classes;

namespace Cytatra.VendSys.UserInterface
{
    /// <summary>
    /// Prints a service call with its history and the products used in the report viewer.
    /// </summary>
    public class ServiceCallPrintForm : BaseBlankForm
    {
        private ReportViewer reportViewer;

        public ServiceCallPrintForm(ServiceCallPrintout printout)
        {
            InitializeComponent();
            Text = string.Format("Service Call {0}", printout.Id);
            reportViewer.LocalReport.DataSources.Add(new ReportDataSource("ServiceCall", new List<ServiceCallPrintout> { printout }));
            reportViewer.LocalReport.DataSources.Add(new ReportDataSource("ServiceCallHistory", printout.HistoryItems));
            reportViewer.LocalReport.DataSources.Add(new ReportDataSource("ServiceCallProducts", printout.Products));
            Load += (s, e) => reportViewer.RefreshReport();
        }

        private void InitializeComponent()
        {
            reportViewer = new ReportViewer { Name = "reportViewer", Dock = DockStyle.Fill };
            Controls.Add(reportViewer);
            ClientSize = new Size(900, 600);
            Text = "Service Call";
        }
    }
}
