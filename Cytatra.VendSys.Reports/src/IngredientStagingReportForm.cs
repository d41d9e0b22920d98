/*
 * Builds the ingredient staging report from three criteria: warehouse, production line and
 * production date. On load it fills both combos through ClientProxy.TryCatch and shows the print
 * button disabled. Picking a warehouse marks the criteria valid. GetReportData fetches the rows
 * into the model field, and SetReportDataSource binds that field, so GetReportData has to run
 * first. ReportLoaded then enables printing.
 */
using System;
using System.Collections.Generic;
using Microsoft.Reporting.WinForms;

using Cytatra.VendSys.Model;
using Cytatra.VendSys.Model.Reports;
using Cytatra.VendSys.WebServiceProxy;
using Infragistics.Win;

namespace Cytatra.VendSys.Reports
{
    public partial class IngredientStagingReportForm : BaseReportForm
    {
        private List<IngredientStagingReportModel> model;

        private void cmbWarehouse_ValueChanged(object sender, EventArgs e)
        {
            // Criteria are valid only while a warehouse is selected; the date and production line
            // are not checked here.
            SetCriteriaValid(cmbWarehouse.SelectedItem != null);
        }

        public IngredientStagingReportForm()
        {
            InitializeComponent();
        }

        private void IngredientStagingReportForm_Load(object sender, EventArgs e)
        {
            ClientProxy.TryCatch(LoadWarehouses, this.Cursor, "Error loading warehouses");
            ClientProxy.TryCatch(LoadProductionLines, this.Cursor, "Error loading production lines");

            this.PrintReportButton.Visible = true;
            // Printing stays off until ReportLoaded runs.
            this.PrintReportButton.Enabled = false;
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
            // Fetches rows for the selected warehouse id, date and production line id.
            model = ClientProxy.Instance.GetIngredientStagingReport(
                cmbWarehouse.WarehouseId, dtpProductionDate.Date, cmbFoodProductionLine.FoodProductionLineId);

            // Shares the same list through enumerableData.
            enumerableData = model;

            return model;
        }

        protected override IEnumerable<ReportParameter> GetReportParameters()
        {
            {
                // Parameters use the combos' display text and the date's short string in the
                // current culture.
                return new List<ReportParameter>()
                       {
                           new ReportParameter("Warehouse", cmbWarehouse.Text),
                           new ReportParameter("ProductionLine", cmbFoodProductionLine.Text),
                           new ReportParameter("ProductionDate", dtpProductionDate.Date.ToShortDateString()),
                       };
            }
        }

        protected override
            string GetReportDataSourceName()
        {
            // Must match the ReportDataSource name set in InitializeComponent, which feeds
            // IngredientStagingReportBindingSource to the viewer.
            return "Cytatra_VendSys_Model_Reports_IngredientStagingReportModel";
        }

        protected override string GetReportPath()
        {
            return @"rdlc\IngredientStagingReport.rdlc";
        }

        protected override void SetReportDataSource(object dataSource)
        {
            // Binds the list from the last GetReportData call; the dataSource argument is not
            // used.
            IngredientStagingReportBindingSource.DataSource = model;
        }

        protected override void ReportLoaded()
        {
            PrintReportButton.Enabled = true;
        }     
    }
}
