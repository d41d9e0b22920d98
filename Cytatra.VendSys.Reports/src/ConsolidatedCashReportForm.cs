/*
 * Gathers report criteria (region, warehouse, route, date range and three include flags) and turns
 * them into a consolidated cash report request, returned data and report parameters. The combos
 * cascade: regions load when the form loads, warehouses reload when the region changes, and routes
 * reload when the warehouse changes. Each load and each checkbox change calls CheckCriteriaValid,
 * which passes the result to SetCriteriaValid. The overrides supply the data, data source name,
 * report path and parameters, and SetReportDataSource binds the fetched line items to the binding
 * source that the designer attached to the report viewer.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using Cytatra.VendSys.Model;
using Cytatra.VendSys.Model.Reports;
using Cytatra.VendSys.Model.Requests;
using Cytatra.VendSys.WebServiceProxy;

namespace Cytatra.VendSys.Reports
{
    public partial class ConsolidatedCashReportForm : BaseReportForm
	{
		/// <summary>
		/// Holds the most recently fetched report and is replaced on every GetReportData call.
		/// </summary>
		private ConsolidatedCashReport model;

		public ConsolidatedCashReportForm()
        {
            InitializeComponent();
        }

		private void ConsolidatedCashReportForm_Load(object sender, EventArgs e)
        {
		    ClientProxy.TryCatch(TryLoadRegions, this.Cursor, Cytatra.VendSys.Resources.Strings.ErrorLoadingRegions);

            // Defaults the start date to a week back, so if today is the 10th the range starts on
            // the 3rd; ToDate is left as the editor's own value.
            dateRange.FromDate = DateTime.Today.AddDays(-7);

            // Runs after TryCatch returns, so validity is recomputed even when region loading
            // raised an error.
            CheckCriteriaValid();
        }

		private void TryLoadRegions()
        {
            cmbRegion.Load(false, true);

            cmbRegion.SelectSingleRecordOrAll();

            CheckCriteriaValid();
        }

        private void TryLoadWarehouses()
        {
            // Warehouses are filtered by the region selected at this moment.
            cmbWarehouse.Load(cmbRegion.RegionId, false, false, true);

            cmbWarehouse.SelectSingleRecordOrAll();

            CheckCriteriaValid();
        }

        private void TryLoadRoutes()
        {
            // Uses both the region and the warehouse IDs, so the route list follows the most
            // recent warehouse selection.
            cmbRoute.LoadFromRegionWarehouse(cmbRegion.RegionId, cmbWarehouse.WarehouseId, false, true, false);

            cmbRoute.SelectSingleRecordOrAll();

            CheckCriteriaValid();
        }

		private void chkIncludeVending_CheckedChanged(object sender, EventArgs e)
        {
            CheckCriteriaValid();
        }

        private void chkIncludeMarkets_CheckedChanged(object sender, EventArgs e)
        {
            CheckCriteriaValid();
        }

		private void chkIncludeOCS_CheckedChanged(object sender, EventArgs e)
        {
            CheckCriteriaValid();
        }

        /// <summary>
        /// Criteria are valid only when all three combos have a selected item and at least one of
        /// the three include boxes is checked; with every box unchecked the criteria stay invalid
        /// even if all combos are filled.
        /// </summary>
        private void CheckCriteriaValid()
        {
            // Check if all required criteria is valid.
            SetCriteriaValid
            (
                   cmbRegion.SelectedItem != null
                && cmbWarehouse.SelectedItem != null
                && cmbRoute.SelectedItem != null
                && (chkIncludeMicromarkets.Checked || chkIncludeVending.Checked || chkIncludeOCS.Checked)
            );
        }

        protected override object GetReportData()
        {
            // Fetch report data items.
            model = ClientProxy.Instance.GetConsolidatedCashReport(new GetConsolidatedCashReportRequest
            {
                RegionId = cmbRegion.RegionId, 
                WarehouseId = cmbWarehouse.WarehouseId, 
                RouteId = cmbRoute.RouteId, 
                FromDate = dateRange.FromDate, 
                ToDate = dateRange.ToDate, 
                IncludeVending = chkIncludeVending.Checked,
				IncludeOCS = chkIncludeOCS.Checked,
                IncludeMicroMarkets = chkIncludeMicromarkets.Checked,
            });

            // The base form's enumerableData field receives the same collection that is returned.
            enumerableData = model.LineItems;
            // Return collection.
            return model.LineItems;
        }

        protected override string GetReportDataSourceName()
        {
            // Matches the ReportDataSource name the designer registers on the report viewer's
            // LocalReport.
            return "Cytatra_Vendsys_Model_Reports_ConsolidatedCashReportLineItem";
        }

        protected override string GetReportPath()
        {
            return @"rdlc\ConsolidatedCashReport.rdlc";
        }

        protected override IEnumerable<ReportParameter> GetReportParameters()
        {
            // Parameters carry the combos' display text rather than their IDs, and each checkbox
            // becomes "Yes" or "No".
            return new List<ReportParameter>
            {
                new ReportParameter("Region", cmbRegion.Text),
                new ReportParameter("Warehouse", cmbWarehouse.Text),
                new ReportParameter("Route", cmbRoute.Text),
                new ReportParameter("FromDate", dateRange.FromDate.ToShortDateString()),
                new ReportParameter("ToDate", dateRange.ToDate.ToShortDateString()),
				new ReportParameter("IncludeVending", chkIncludeVending.Checked ? "Yes" : "No"),
                new ReportParameter("IncludeMarkets", chkIncludeMicromarkets.Checked ? "Yes" : "No"),
				new ReportParameter("IncludeOCS", chkIncludeOCS.Checked ? "Yes" : "No"),
            };
        }

        protected override void SetReportDataSource(object dataSource)
        {
            // Bind collection onto the binding source.
            ConsolidatedCashReportLineItemBindingSource.DataSource = dataSource;
        }

		private void cmbRegion_ValueChanged(object sender, EventArgs e)
        {
            ClientProxy.TryCatch(TryLoadWarehouses, this.Cursor, Cytatra.VendSys.Resources.Strings.ErrorLoadingWarehouses);
        }

		private void cmbWarehouse_ValueChanged(object sender, EventArgs e)
        {
            ClientProxy.TryCatch(TryLoadRoutes, this.Cursor, Cytatra.VendSys.Resources.Strings.ErrorLoadingRoutes);
        }
    }
}
