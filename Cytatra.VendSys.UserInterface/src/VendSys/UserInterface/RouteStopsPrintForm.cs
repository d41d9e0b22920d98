/*
 * Shows a printable report of route stops: the full constructor stores the stops and print options
 * and embeds the map as PNG bytes on the first stop, and the Load handler starts the base form's
 * report loading. The overrides supply the stop list, bind it to the form's binding source, and
 * provide the report parameters, path and data source name.
 */
using Cytatra.VendSys.Model.Trips;
using Cytatra.VendSys.Reports;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;

namespace Cytatra.VendSys.UserInterface {
    public partial class RouteStopsPrintForm : BaseReportForm {
        private List<RouteStop> stops;
        private bool printMapImage;
        private bool printNotes = true;
        private string route;
        private DateTime serviceDate;

        #region Initialization

        public RouteStopsPrintForm() {
            InitializeComponent();
        }

        /// <summary>
        /// Requires a non-empty stops list and a non-null map image, since the image is saved and
        /// written to stops[0].
        /// </summary>
        public RouteStopsPrintForm(List<RouteStop> stops, Image mapImage, bool printMapImage, bool printNotes, string route, DateTime serviceDate) : this() {
            this.stops = stops;

            MemoryStream stream = new MemoryStream();
            mapImage.Save(stream, ImageFormat.Png);
            // Only the first stop carries the map bytes, so the map appears once rather than once
            // per row.
            this.stops[0].MapImage = stream.ToArray();

            this.printMapImage = printMapImage;
            this.printNotes = printNotes;
            this.route = route;
            this.serviceDate = serviceDate;
        }

        #endregion Initialization

        #region Main Window Events

        private void RouteStopsPrintForm_Load(object sender, EventArgs e) {
            this.LoadReport();
        }

        #endregion Main Window Events

        protected override object GetReportData() {
            return this.stops;
        }

        protected override void SetReportDataSource(object dataSource) {
            this.RouteLegBindingSource.DataSource = dataSource;
        }

        protected override IEnumerable<ReportParameter> GetReportParameters() {
            List<ReportParameter> parameters = new List<ReportParameter>();

            parameters.Add(new ReportParameter("Route", this.route));
            // ToShortDateString follows the current culture, so the printed date format varies by
            // machine.
            parameters.Add(new ReportParameter("Date", this.serviceDate.ToShortDateString()));
            // The report takes hide flags, so the options are negated: printMapImage true gives
            // HideMap "False".
            parameters.Add(new ReportParameter("HideMap", (!this.printMapImage).ToString()));
            parameters.Add(new ReportParameter("HideNotes", (!this.printNotes).ToString()));

            return parameters;
        }

        protected override string GetReportPath() {
            return @"rdlc\RouteStopsReport.rdlc";
        }

        protected override string GetReportDataSourceName() {
            return "RouteLegBindingSource";
        }
    }
}
