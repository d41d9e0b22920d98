/*
 * Shows a service card report. The report passed to the constructor is kept, and on Load the base
 * LoadReport runs. The overrides here supply the line items, the rdlc path, the data source name
 * and the export name, and they hand the data to the binding source that the designer linked to
 * the report viewer.
 */
using System;
using System.Windows.Forms;
using Cytatra.VendSys.Reports;

namespace Cytatra.VendSys.UserInterface
{
    public partial class PrintServiceCardReportForm: BaseReportForm
    {
        private ServiceCardReport serviceCardReport;

        public PrintServiceCardReportForm()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// GetReportData reads LineItems from this field, so the form needs this constructor before
        /// it loads.
        /// </summary>
        public PrintServiceCardReportForm(ServiceCardReport reportData) : this()
        {
            this.serviceCardReport = reportData;
        }

        protected override object GetReportData()
        {
            return serviceCardReport.LineItems;
        }

        protected override string GetReportPath()
        {
            return @"rdlc\ServiceCardReport.rdlc";
        }

        protected override string ExportFilename
        {
            get { return "ServiceCardReport"; }
        }

        protected override string GetReportDataSourceName()
        {
            // Matches the name of the data source that InitializeComponent adds to the viewer.
            return "Garnenia_UI_ServiceCardReportLineItem";
        }

        protected override void SetReportDataSource(object dataSource)
        {
            this.ServiceCardReportLineItemBindingSource.DataSource = dataSource;
        }

        void PrintServiceCardReportForm_Load(object sender, EventArgs e)
        {
            this.LoadReport();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
