using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;

namespace Cytatra.VendSys.UserInterface
{
    /// <summary>
    /// Prints one inventory transfer (requisition, return, route transfer) with its source and destination in the report viewer; isAuto opens the print dialog at once.
    /// </summary>
    public class RouteInvPrintForm : BaseBlankForm
    {
        private ReportViewer reportViewer;

        public RouteInvPrintForm(string transferType, int invTransferId, string source, string destination, DateTime transferDate, DataSet data, bool isAuto,
            string sourceLabel, string destinationLabel, string section, bool temperatureTrackingRequired, bool lotNumberTrackingRequired)
        {
            InitializeComponent();
            Text = string.Format("{0} {1}", transferType, invTransferId);
            foreach (DataTable table in data.Tables)
                reportViewer.LocalReport.DataSources.Add(new ReportDataSource(table.TableName, table));
            reportViewer.LocalReport.SetParameters(new[]
            {
                new ReportParameter("TransferType", transferType),
                new ReportParameter("InvTransferId", invTransferId.ToString()),
                new ReportParameter("SourceLabel", sourceLabel),
                new ReportParameter("Source", source),
                new ReportParameter("DestinationLabel", destinationLabel),
                new ReportParameter("Destination", destination),
                new ReportParameter("TransferDate", transferDate.ToString("g")),
                new ReportParameter("Section", section),
                new ReportParameter("ShowTemperature", temperatureTrackingRequired.ToString()),
                new ReportParameter("ShowLotNumber", lotNumberTrackingRequired.ToString())
            });
            if (isAuto)
                Shown += (s, e) => reportViewer.PrintDialog();
            Load += (s, e) => reportViewer.RefreshReport();
        }

        private void InitializeComponent()
        {
            reportViewer = new ReportViewer { Name = "reportViewer", Dock = DockStyle.Fill };
            Controls.Add(reportViewer);
            ClientSize = new Size(900, 600);
            Text = "Inventory Transfer";
        }
    }
}
