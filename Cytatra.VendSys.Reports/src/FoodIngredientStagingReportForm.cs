/*
 * A report form that fills the shared report layout with daily ingredient staging data. On load it
 * fills the warehouse and production line combos and shows the print button disabled. The report
 * can run only while a warehouse is selected. The overrides supply the base form with the data,
 * fetched by warehouse, production line and date, plus the report parameters, data source name and
 * path, and print is enabled once the report has loaded.
 */
using System;
using System.Collections.Generic;
using Infragistics.Win;
using Microsoft.Reporting.WinForms;
using Cytatra.VendSys.Resources;
using Cytatra.VendSys.Model.Reports;

namespace Cytatra.VendSys.Reports
{
    public partial class FoodIngredientStagingReportForm : BaseReportForm
    {
        public FoodIngredientStagingReportForm()
        {
            InitializeComponent();
        }

        private void cmbWarehouse_ValueChanged(object sender, EventArgs e)
        {
            // Criteria are valid only while a warehouse item is selected, so clearing the combo
            // makes them invalid again.
            SetCriteriaValid(cmbWarehouse.SelectedItem != null);
        }

        private void FoodIngredientStagingReportForm_Load(object sender, EventArgs e)
        {
            // Each load goes through its own TryCatch call with its own error message.
            WebServiceProxy.ClientProxy.TryCatch(LoadWarehouses, Cursor, "Error loading warehouses");
            WebServiceProxy.ClientProxy.TryCatch(LoadProductionLines, Cursor, "Error loading production lines");
            
            PrintReportButton.Visible = true;
            // Stays disabled until ReportLoaded enables it.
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

        protected override object GetReportData()
        {
            // The list is kept in model so SetReportDataSource can bind it later; it is also
            // stored in enumerableData.
            model = WebServiceProxy.ClientProxy.Instance.GetFoodIngredientStagingReport(cmbWarehouse.WarehouseId, cmbFoodProductionLine.FoodProductionLineId, dtpProductionDate.Date);
            enumerableData = model;
            return model;
        }

        protected override IEnumerable<ReportParameter> GetReportParameters()
        {
            // IsSummary is the inverse of the checkbox: a checked "Show details" sends "False".
            return new List<ReportParameter>
            {
                new ReportParameter("Warehouse", cmbWarehouse.Text),
                new ReportParameter("ProductionLine", cmbFoodProductionLine.Text),
                new ReportParameter("ProductionDate", dtpProductionDate.Date.ToShortDateString()),
                new ReportParameter("IsSummary", (!chkShowDetails.Checked).ToString())
            };
        }

        protected override string GetReportDataSourceName()
        {
            // Must match the ReportDataSource name set in InitializeComponent.
            return "Cytatra_VendSys_Model_Report_FoodIngredientStagingReport";
        }

        protected override string GetReportPath()
        {
            return @"rdlc\FoodIngredientStagingReport.rdlc";
        }

        protected override void SetReportDataSource(object dataSource)
        {
            // After both assignments the binding source holds the list from the last GetReportData
            // call.
            FoodIngredientStagingReportModelBindingSource.DataSource = dataSource;
            FoodIngredientStagingReportModelBindingSource.DataSource = model;
        }

        protected override void ReportLoaded()
        {
            PrintReportButton.Enabled = true;
        }
    }
}
