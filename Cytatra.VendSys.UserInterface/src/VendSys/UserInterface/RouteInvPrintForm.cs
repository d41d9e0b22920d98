using System;
using System.Data;
using Microsoft.Reporting.WinForms;

namespace Cytatra.VendSys.UserInterface
{
    /// <summary>
    /// Prints one inventory transfer (requisition, return, route transfer) with its source and destination in the report viewer; isAuto opens the print dialog at once.
    /// </summary>
    public class RouteInvPrintForm : RouteInvMultiPrintForm
    {
        public RouteInvPrintForm(string transferType, int invTransferId, string source, string destination, DateTime transferDate, DataSet data, bool isAuto,
            string sourceLabel, string destinationLabel, string section, bool temperatureTrackingRequired, bool lotNumberTrackingRequired)
            : base(new[] { data }, isAuto, string.Format("{0} {1}", transferType, invTransferId))
        {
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
        }
    }
}
