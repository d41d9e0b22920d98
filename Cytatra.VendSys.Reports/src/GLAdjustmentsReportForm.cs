/*
 * Runs a GL adjustments report filtered by region, warehouse and date range. On load the region
 * combo is filled; choosing a region loads that region's warehouses and enables the warehouse
 * combo, while clearing it disables that combo and marks the criteria invalid. The criteria become
 * valid only once a warehouse is selected. The overrides give the base report form the data
 * fetched for the current choices, a data source name, the rdlc path and four header parameters.
 */
using Microsoft.Reporting.WinForms;
using System;
using System.Collections.Generic;
using Cytatra.VendSys.WebServiceProxy;

namespace Cytatra.VendSys.Reports
{
    public partial class GLAdjustmentsReportForm : BaseReportForm
    {
        public GLAdjustmentsReportForm()
        {
            InitializeComponent();
        }

        private void GLAdjustmentsReportForm_Load(object sender, EventArgs e)
        {
            ClientProxy.TryCatch(LoadRegions, Cursor, "Error loading regions");
        }

        private void cmbRegion_ValueChanged(object sender, EventArgs e)
        {
            // Warehouses depend on a region, so without a selected region the warehouse combo is
            // disabled and the criteria stay invalid.
            if (cmbRegion.SelectedItem != null)
                ClientProxy.TryCatch(LoadWarehouses, Cursor, "Error loading warehouses");
            else
            {
                cmbWarehouse.Enabled = false;
                SetCriteriaValid(false);
            }
        }

        private void cmbWarehouse_ValueChanged(object sender, EventArgs e)
        {
            SetCriteriaValid(cmbWarehouse.SelectedItem != null);
        }

        private void LoadRegions()
        {
            cmbRegion.Load(false);
        }

        private void LoadWarehouses()
        {
            cmbWarehouse.Load(cmbRegion.RegionId, false, false, true);

            cmbWarehouse.Enabled = true;

            // Validity is recomputed after the reload instead of being kept from the previous
            // region's warehouse.
            SetCriteriaValid(cmbWarehouse.SelectedItem != null);
        }

        protected override object GetReportData()
        {
            // Reads the combos and dates at call time, so the data matches whatever is selected
            // when the report runs.
            return ClientProxy.Instance.GetGlAdjustmentsReport(cmbRegion.RegionId, cmbWarehouse.WarehouseId, dateRange.FromDate, dateRange.ToDate);
        }

        protected override string GetReportDataSourceName()
        {
            return "GlAdjustmentModel";
        }

        protected override string GetReportPath()
        {
            return "rdlc\\GlAdjustmentsReport.rdlc";
        }

        /// <summary>
        /// Values are the displayed combo texts and formatted dates, so the report header shows
        /// what the user picked.
        /// </summary>
        protected override IEnumerable<ReportParameter> GetReportParameters()
        {
            return new List<ReportParameter>
            {
                new ReportParameter("Region", cmbRegion.Text),
                new ReportParameter("Warehouse", cmbWarehouse.Text),
                new ReportParameter("From", dateRange.FromDateReportString),
                new ReportParameter("To", dateRange.ToDateReportString)
            };
        }

        protected override void SetReportDataSource(object dataSource)
        {
            // Replaces the type set in the designer with the fetched data, which the viewer's data
            // source reads through this binding source.
            GlAdjustmentModelBindingSource.DataSource = dataSource;
        }
    }
}
