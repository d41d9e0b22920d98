/*
 * Report screen where the user picks a warehouse, a production line, a product and a date range,
 * then fetches production detail rows through the client proxy and shows them in a local report.
 * On load the three combos are filled, each through ClientProxy.TryCatch with its own error text.
 * Any combo change re-checks whether the criteria are complete. GetReportData stores the fetched
 * rows in the model field, and SetReportDataSource binds from that field, so data must be fetched
 * before binding.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using Cytatra.VendSys.Model.Reports;
using Cytatra.VendSys.WebServiceProxy;

namespace Cytatra.VendSys.Reports
{
    /// <summary>
    /// Report detailing the production by product
    /// </summary>
    public partial class FoodProductionDetailByProduct : BaseReportForm
    {
        /// <summary>
        /// production detail report rows
        /// </summary>
        List<FoodProductionDetailByProductReportModel> model = null;

        #region Constructors
        /// <summary>
        /// Production detail by product report
        /// </summary>
        public FoodProductionDetailByProduct()
        {
            InitializeComponent();
        }

        #endregion

        #region Events

        private void cmbWarehouse_ValueChanged(object sender, EventArgs e)
        {
            // Criteria count as valid only when all three combos have a selected item; the other
            // two handlers run the same check, so a change to any combo re-evaluates it.
            SetCriteriaValid(cmbWarehouse.SelectedItem != null && cmbFoodProductionLine.SelectedItem != null && cmbProduct.SelectedItem != null);
        }

        private void cmbFoodProductionLine_ValueChanged(object sender, EventArgs e)
        {
            SetCriteriaValid(cmbWarehouse.SelectedItem != null && cmbFoodProductionLine.SelectedItem != null && cmbProduct.SelectedItem != null);
        }

        private void cmbProduct_ValueChanged(object sender, EventArgs e)
        {
            SetCriteriaValid(cmbWarehouse.SelectedItem != null && cmbFoodProductionLine.SelectedItem != null && cmbProduct.SelectedItem != null);
        }
        private void FoodProductionDetailByProduct_Load(object sender, EventArgs e)
        {
            ClientProxy.TryCatch(LoadWarehouses, Cursor, "Error loading warehouses");
            ClientProxy.TryCatch(LoadProductionLines, Cursor, "Error loading production lines");
            ClientProxy.TryCatch(LoadProducts, Cursor, "Error loading products");

            // The print button is shown but stays disabled until ReportLoaded enables it.
            PrintReportButton.Visible = true;
            PrintReportButton.Enabled = false;
        }
        private void LoadWarehouses()
        {
            cmbWarehouse.Load(0, false, false, false);
        }

        private void LoadProductionLines()
        {
            cmbFoodProductionLine.Load(false, false, true);
        }

        private void LoadProducts()
        {
            cmbProduct.LoadProducts(false, false, true, true);
        }

        #endregion

        #region Overrides

        /// <summary>
        /// gets the data for the report to bind to the report viewer
        /// </summary>
        protected override object GetReportData()
        {
            // Both dates plus the warehouse, product and production line ids become the query
            // filters.
            model = ClientProxy.Instance.GetFoodProductionDetailByProductReport
                (dtpProductionFromDate.Date,
                dtpProductionToDate.Date,
                cmbWarehouse.WarehouseId,
                cmbProduct.ProductId,
                cmbFoodProductionLine.FoodProductionLineId);

            // The same list is also handed to the base class through enumerableData.
            enumerableData = model;

            return model;
        }
        protected override IEnumerable<ReportParameter> GetReportParameters()
        {
            // These names have to match the parameters the report definition expects; the dates
            // use the current culture's short date format.
            return new List<ReportParameter>()
            {
                new ReportParameter("Warehouse", cmbWarehouse.Text),
                new ReportParameter("ProductionLine",cmbFoodProductionLine.Text),
                new ReportParameter("Product",cmbProduct.Text),
                new ReportParameter("FromDate",dtpProductionFromDate.Date.ToShortDateString()),
                new ReportParameter("ToDate",dtpProductionToDate.Date.ToShortDateString())
            };
        }

        protected override string GetReportDataSourceName()
        {
            // Matches the data source name set in InitializeComponent.
            return "FoodProductionDetailByProductReportModel";
        }

        protected override string GetReportPath()
        {
            return @"rdlc\FoodProductionDetailByProductReport.rdlc";
        }

        protected override void SetReportDataSource(object dataSource)
        {
            FoodProductionDetailByProductReportModelBindingSource.DataSource = dataSource;
            // This second assignment replaces the first, so the binding source always ends up on
            // the model rows.
            FoodProductionDetailByProductReportModelBindingSource.DataSource = model;
        }
        protected override void ReportLoaded()
        {
            PrintReportButton.Enabled = true;
        }
        #endregion
    }
}
