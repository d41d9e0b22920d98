/*
 * Runs the lot reconciliation report for a chosen warehouse and product, with a production date
 * range and lot code as further filters. Picking both a warehouse and a product marks the criteria
 * valid. On load the combos are filled, and the print button is shown but stays disabled until
 * ReportLoaded enables it. GetReportData fetches rows through ClientProxy and caches them in
 * model, which SetReportDataSource then binds, so fetching must come before binding.
 */
using Microsoft.Reporting.WinForms;
using Cytatra.VendSys.Model.Reports;
using Cytatra.VendSys.WebServiceProxy;
using System;
using System.Collections.Generic;
using System.Windows.Forms;


namespace Cytatra.VendSys.Reports
{
    public partial class FoodLotReconciliationReportForm : BaseReportForm
    {
        private List<FoodLotReconciliationReportModel> model;

        public FoodLotReconciliationReportForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Criteria are valid only when both combos have a selection; dates and lot code are not
        /// checked, and both handlers share this test.
        /// </summary>
        private void cmbWarehouse_ValueChanged(object sender, EventArgs e)
        {
            this.SetCriteriaValid(cmbWarehouse.SelectedItem != null && cmbProduct.SelectedItem != null);
        }

        private void cmbProduct_ValueChanged(object sender, EventArgs e)
        {
            this.SetCriteriaValid(cmbWarehouse.SelectedItem != null && cmbProduct.SelectedItem != null);
        }

        private void FoodLotReconciliationReportForm_Load(object sender, EventArgs e)
        {
            ClientProxy.TryCatch(LoadWarehouses, this.Cursor, "Error loading warehouses");
            ClientProxy.TryCatch(LoadProducts, this.Cursor, "Error loading products");

            PrintReportButton.Visible = true;
            PrintReportButton.Enabled = false;
        }

        private void LoadWarehouses()
        {
            cmbWarehouse.Load(0, false, false, false);
        }

        private void LoadProducts()
        {
            cmbProduct.LoadProducts(false, true, false, true);
        }

        protected override object GetReportData()
        {
            model = ClientProxy.Instance.GetFoodLotReconciliationReport(dtpProductionFromDate.Date, dtpProductionToDate.Date, cmbWarehouse.WarehouseId, cmbProduct.ProductId, txtLotCode.Text);
            // The same list is also kept in the base field enumerableData.
            enumerableData = model;
            return model;
        }

        protected override IEnumerable<ReportParameter> GetReportParameters()
        {
            // Parameters carry display text rather than ids: the combos' Text, and dates in the
            // current culture's short date pattern.
            var reportParams = new List<ReportParameter>
            {
                new ReportParameter("Warehouse", cmbWarehouse.Text),
                new ReportParameter("LotCode", txtLotCode.Text),
                new ReportParameter("Product", cmbProduct.Text),
                new ReportParameter("FromDate", dtpProductionFromDate.Date.ToShortDateString()),
                new ReportParameter("ToDate", dtpProductionToDate.Date.ToShortDateString()),
            };

            return reportParams;
        }

        protected override string GetReportDataSourceName()
        {
            // Must match the data source name registered on the report viewer in
            // InitializeComponent.
            return "FoodLotReconciliationReportModel";
        }

        protected override string GetReportPath()
        {
            return @"rdlc\FoodLotReconciliationReport.rdlc";
        }

        protected override void SetReportDataSource(object dataSource)
        {
            FoodLotReconciliationReportModelBindingSource.DataSource = dataSource;
            // The binding ends on the cached model list rather than the argument, so it reflects
            // the last GetReportData call.
            FoodLotReconciliationReportModelBindingSource.DataSource = model;
        }

        protected override void ReportLoaded()
        {
            PrintReportButton.Enabled = true;
        }
    }
}
