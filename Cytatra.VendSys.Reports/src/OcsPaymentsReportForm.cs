/*
 * Gathers warehouse, route, date-range and two checkbox criteria, fetches the OCS payments report
 * from the web service and binds it to the viewer's two data sources. On load, warehouses are
 * filled. Choosing a warehouse loads its routes, and the route selection decides whether the
 * criteria count as valid. GetReportData stores the fetched model in a field, and
 * SetReportDataSource reads the summary lines from it, so it relies on GetReportData having run
 * first.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Cytatra.VendSys.Model;
using Microsoft.Reporting.WinForms;
using Cytatra.VendSys.WebServiceProxy;

namespace Cytatra.VendSys.Reports
{
    public partial class OcsPaymentsReportForm : BaseReportForm
    {
        /// <summary>
        /// Last fetched report. GetReportData returns only its line items, so the summary lines are
        /// picked up from here afterwards.
        /// </summary>
        public Model.Reports.OcsPaymentsReport model;

        public OcsPaymentsReportForm()
        {
            InitializeComponent();
        }

        private void OcsPaymentsReportForm_Load(object sender, EventArgs e)
        {
            ClientProxy.TryCatch(LoadWarehouses, Cursor, "Error loading warehouses");
            // Both ends default to today, so the initial range is a single day.
            dtpDateRange.FromDate = DateTime.Today;
            dtpDateRange.ToDate = DateTime.Today;
        }

        private void LoadWarehouses()
        {
            cmbWarehouse.Load(0, false, false, true);
            cmbWarehouse.Enabled = true;
            cmbWarehouse.SelectSingleRecordOrAll();
        }

        private void LoadRoutes()
        {
            // Routes are filtered by the currently selected warehouse, which is why this runs from
            // the warehouse ValueChanged handler.
            cmbRoute.LoadFromWarehouse(cmbWarehouse.WarehouseId, false, true);
            cmbRoute.Enabled = true;
            cmbRoute.SelectSingleRecordOrAll();
        }

        private void cmbWarehouse_ValueChanged(object sender, EventArgs e)
        {
            if (cmbWarehouse.SelectedItem != null)
            {
                ClientProxy.TryCatch(LoadRoutes, Cursor, "Error loading routes for the selected warehouse");
            }
            else
            {
                // Without a warehouse no routes can be listed, so the route picker is disabled and
                // the criteria are marked invalid.
                cmbRoute.Enabled = false;
                SetCriteriaValid(false);
            }
        }

        private void cmbRoute_ValueChanged(object sender, EventArgs e)
        {
            if (cmbRoute.SelectedItem != null)
            {
                SetCriteriaValid(true);
            }
            else
            {
                SetCriteriaValid(false);
            }
        }

        protected override object GetReportData()
        {
            model = ClientProxy.Instance.GetOcsPaymentsReport(cmbWarehouse.WarehouseId, cmbRoute.RouteId, dtpDateRange.FromDate, dtpDateRange.ToDate, chkIncludeOpenInvoices.Checked, chkExcludeCredit.Checked);

            return model.LineItems;
        }

        /// <summary>
        /// Must match the name given to the line-item data source on the report viewer.
        /// </summary>
        protected override string GetReportDataSourceName() { return "OcsPaymentsReportDataSource"; }

        protected override string GetReportPath() { return @"rdlc\OcsPaymentsReport.rdlc"; }

        protected override IEnumerable<ReportParameter> GetReportParameters()
        {
            // Warehouse and route go in as their displayed text, and the flags as "Yes"/"No", for
            // display on the report.
            var parameters = new List<ReportParameter>
            {
                new ReportParameter("Warehouse", cmbWarehouse.Text),
                new ReportParameter("Route", cmbRoute.Text),
                new ReportParameter("FromDate", dtpDateRange.FromDateReportString),
                new ReportParameter("ToDate", dtpDateRange.ToDateReportString),
                new ReportParameter("IncludeOpenInvoices", chkIncludeOpenInvoices.Checked ? "Yes" : "No"),
                new ReportParameter("ExcludeCredit", chkExcludeCredit.Checked ? "Yes" : "No")
            };

            return parameters;
        }

        protected override void SetReportDataSource(object dataSource)
        {
            OcsPaymentsReportLineItemBindingSource.DataSource = dataSource;
            // Feeds the viewer's second data source, the route summary, from the model fetched in
            // GetReportData.
            OcsPaymentsReportSummaryLineItemBindingSource.DataSource = model.SummaryLineItems;
        }
    }
}
