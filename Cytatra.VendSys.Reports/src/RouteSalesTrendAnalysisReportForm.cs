/*
 * Lets the user pick a region, warehouse and route plus a year-start and to-date, then fetches and
 * shows the route sales trend report. Choices cascade: a region selection loads its warehouses,
 * and a warehouse selection loads routes for that region and warehouse. Every selection or date
 * change re-runs CheckCriteriaValid so the base form knows whether the report may run.
 * GetReportData sends the chosen ids and dates through the client proxy, and SetReportDataSource
 * binds the returned line items to the binding source the report viewer reads.
 */
using System;
using System.Collections.Generic;
using Microsoft.Reporting.WinForms;
using Cytatra.VendSys.WebServiceProxy;
using Cytatra.VendSys.Model.Reports;

namespace Cytatra.VendSys.Reports
{
    public partial class RouteSalesTrendAnalysisReportForm : BaseReportForm
    {
        private RouteSalesTrendAnalysisModel model;

        public RouteSalesTrendAnalysisReportForm()
        {
            InitializeComponent();

            // Defaults the range to the current year so far: January 1 of this year up to today.
            dtpYearStart.Date = new DateTime(DateTime.Today.Year, 1, 1);
            dtpToDate.Date = DateTime.Today;
        }

        private void RouteSalesTrendAnalysisReportForm_Load(object sender, EventArgs e)
        {
            // Only regions load at startup; warehouses and routes are loaded later, as selections
            // cascade down from the region.
            ClientProxy.TryCatch(LoadRegions, this.Cursor, "Error loading regions");
        }

        private void CheckCriteriaValid()
        {
            // Criteria count as valid only when all three combos have a selection; the two dates
            // are not checked here.
            SetCriteriaValid(cmbRegion.SelectedItem != null &&
                             cmbWarehouse.SelectedItem != null &&
                             cmbRoute.SelectedItem != null);
        }

        private void LoadRegions()
        {
            cmbRegion.Load(false, true);
        }

        private void LoadWarehouses()
        {
            // Warehouses are limited to the region currently selected, so this must run after a
            // region is chosen.
            cmbWarehouse.Load(cmbRegion.RegionId, false, false, true);
            cmbWarehouse.Enabled = true;
            cmbWarehouse.SelectSingleRecordOrAll();
        }

        private void LoadRoutes()
        {
            // Routes are filtered by both the selected region and the selected warehouse.
            cmbRoute.LoadFromRegionWarehouse(cmbRegion.RegionId, cmbWarehouse.WarehouseId, false, true, false);
            cmbRoute.Enabled = true;
            cmbRoute.SelectSingleRecordOrAll();
        }

        private void cmbRegion_ValueChanged(object sender, EventArgs e)
        {
            if (cmbRegion.SelectedItem != null)
            {
                ClientProxy.TryCatch(LoadWarehouses, this.Cursor, "Error loading warehouses");
                CheckCriteriaValid();
            }
            else
            {
                // With no region selected, the warehouse combo is disabled instead of reloaded.
                cmbWarehouse.Enabled = false;
                CheckCriteriaValid();
            }
        }

        private void cmbWarehouse_ValueChanged(object sender, EventArgs e)
        {
            if (cmbWarehouse.SelectedItem != null)
            {
                ClientProxy.TryCatch(LoadRoutes, this.Cursor, "Error loading routes");
                CheckCriteriaValid();
            }
            else
            {
                cmbRoute.Enabled = false;
                CheckCriteriaValid();
            }
        }

        private void cmbRoute_ValueChanged(object sender, EventArgs e)
        {
            CheckCriteriaValid();
        }

        private void dtpToDate_ValueChanged(object sender, EventArgs e)
        {
            CheckCriteriaValid();
        }

        private void dtpYearStart_ValueChanged(object sender, EventArgs e)
        {
            CheckCriteriaValid();
        }

        protected override object GetReportData()
        {
            // The proxy takes the to-date before the year-start, the reverse of the on-screen
            // order.
            model = ClientProxy.Instance.GetRouteSalesTrendAnalysisReport(cmbRegion.RegionId,
                                                                 cmbWarehouse.WarehouseId,
                                                                 cmbRoute.RouteId,
                                                                 dtpToDate.Date,
                                                                 dtpYearStart.Date);

            enumerableData = model.LineItems;

            return enumerableData;
        }

        protected override string GetReportDataSourceName()
        {
            return "RouteSalesTrendAnalysisModel";
        }

        protected override string GetReportPath()
        {
            return @"rdlc\RouteSalesTrendAnalysisReport.rdlc";
        }

        protected override IEnumerable<ReportParameter> GetReportParameters()
        {
            // The report receives the combos' display text and the to-date as a short date string;
            // the year-start is not passed.
            return new List<ReportParameter>
                       {
                           new ReportParameter("Region", cmbRegion.Text),
                           new ReportParameter("Warehouse", cmbWarehouse.Text),
                           new ReportParameter("Route", cmbRoute.Text),
                           new ReportParameter("Date", dtpToDate.ShortDateString),
                       };
        }

        protected override void SetReportDataSource(object dataSource)
        {
            // The report viewer's data source is registered on this binding source, so assigning
            // it here feeds the report.
            RouteSalesTrendAnalysisLineItemBindingSource.DataSource = dataSource;
        }
    }
}
