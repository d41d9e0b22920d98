/*
 * Fills a DEX metered-events report from a warehouse, a route and a date range. On load it fills
 * the warehouse list and restores cached report dates. Picking a warehouse reloads that
 * warehouse's routes. Both combo handlers enable the report criteria only while a warehouse and a
 * route both have values. The overrides at the end give the base form the fetched rows, their
 * data-source name, the report path and the header parameters.
 */
using System;
using System.Collections.Generic;

using Cytatra.VendSys.Core;
using Cytatra.VendSys.WebServiceProxy;
using Cytatra.QuameZo.Core;

namespace Cytatra.VendSys.Reports
{
    public partial class DexEventsReportForm : BaseReportForm
    {
        #region Constructors
        
        public DexEventsReportForm()
        {
            // This call is required by the Windows Form Designer.
            this.InitializeComponent();
        }
        
        #endregion
        
        #region Event Handlers

        private void DexEventsReportForm_Load(object sender, EventArgs e)
		{
			ClientProxy.Instance.PerformOperation(delegate
			{
				this.cmbWarehouse.Load(0, false, false, true);
				this.cmbWarehouse.Enabled = true;
				this.cmbWarehouse.SelectSingleRecord();
			}, Cursor, "Error loading warehouses"); 

			// Each date is restored on its own, only when its cache key exists; otherwise the
			// editor keeps the value it already has.
			if (DataCache.Contains(DataCache.CacheValue.ReportFromDate))
			{
				this.dateRange.FromDate = DataCache.Get<DateTime>(DataCache.CacheValue.ReportFromDate);
			}

			if (DataCache.Contains(DataCache.CacheValue.ReportToDate))
			{
				this.dateRange.ToDate = DataCache.Get<DateTime>(DataCache.CacheValue.ReportToDate);
			}
        }

        private void LoadRoutes()
        {
            // Routes are always filtered by the currently chosen warehouse, so this must run after
            // a warehouse selection.
            this.cmbRoute.LoadFromRegionWarehouse(0, this.cmbWarehouse.WarehouseId, false, true, false);
            this.cmbRoute.Enabled = true;
            this.cmbRoute.SelectSingleRecordOrAll();
        }

        private void cmbWarehouse_ValueChanged(object sender, EventArgs e)
		{
			if (this.cmbWarehouse.SelectedItem != null)
			{
				ClientProxy.TryCatch(LoadRoutes, Cursor, "Error loading routes");
                // The route value is checked only after the reload, so validity reflects whatever
                // selection the reload leaves.
                SetCriteriaValid(this.cmbWarehouse.Value != null && cmbRoute.Value != null);
            }
			else
			{
				// With no warehouse, the route is disabled and cleared so no route from an earlier
				// warehouse stays selected.
				this.cmbRoute.Enabled = false;
				this.cmbRoute.Value = null;
                SetCriteriaValid(false);
            }
        }

        private void cmbRoute_ValueChanged(object sender, EventArgs e)
        {
            if (this.cmbRoute.SelectedItem != null)
            {
                SetCriteriaValid(this.cmbWarehouse.Value != null && this.cmbRoute.Value != null);
            }
            else
            {
                SetCriteriaValid(false);
            }
        }

        #endregion
        
        protected override object GetReportData()
        {
            // The query uses the ids, while the parameters below show the combos' display text.
            // The result is also stored in the inherited field before being returned.
            this.enumerableData = ClientProxy.Instance
                                             .GetDexMeteredEvents(this.cmbWarehouse.WarehouseId, this.cmbRoute.RouteId, this.dateRange.FromDate, this.dateRange.ToDate, null);
            return this.enumerableData;
        }


        protected override string GetReportDataSourceName()
        {
            // Must equal the name given to the ReportDataSource in InitializeComponent.
            return "Cytatra_VendSys_Model_Reports_DexMeteredEventsReportModel";
        }

        protected override string GetReportPath()
        {
            return @"rdlc\DexEventsReport.rdlc";
        }

        protected override IEnumerable<Microsoft.Reporting.WinForms.ReportParameter> GetReportParameters()
        {
            return new List<Microsoft.Reporting.WinForms.ReportParameter>
            {
                new Microsoft.Reporting.WinForms.ReportParameter("Warehouse", this.cmbWarehouse.Text),
                new Microsoft.Reporting.WinForms.ReportParameter("Route", this.cmbRoute.Text),
                new Microsoft.Reporting.WinForms.ReportParameter("FromDate", this.dateRange.FromDateReportString),
                new Microsoft.Reporting.WinForms.ReportParameter("ToDate", this.dateRange.ToDateReportString)
            };
        }

        protected override void SetReportDataSource(object dataSource)
        {
            // Rebinds the same BindingSource that the designer attached to the report viewer's
            // data sources.
            this.DexMeteredEventsReportModelBindingSource.DataSource = dataSource;
        }
    }
}
