/*
 * Gives a report screen where the user picks a warehouse, a packout line code, a production date
 * and whether to show product details, then supplies the base report form with data, parameters, a
 * data source name and an .rdlc path. GetReportData fetches the rows from the service proxy into
 * the model field, and SetReportDataSource binds that field to the binding source the viewer
 * reads.
 */
using System.Collections.Generic;
using Cytatra.VendSys.Model.Reports;
using System;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using Cytatra.VendSys.WebServiceProxy;

namespace Cytatra.VendSys.Reports {
    public partial class FoodProductionPackoutReportForm : BaseReportForm {
        List<FoodProductionPackoutReportModel> model;

        public FoodProductionPackoutReportForm() {
            InitializeComponent();
        }

        /// <summary>
        /// Criteria count as valid only while a warehouse is selected.
        /// </summary>
        private void cmbWarehouse_ValueChanged(object sender, EventArgs e) {
            SetCriteriaValid(cmbWarehouse.SelectedItem != null);
        }

        /// <summary>
        /// Each load runs in its own TryCatch, so a warehouse failure still lets packout lines
        /// load; printing stays disabled until ReportLoaded.
        /// </summary>
        private void FoodProductionPackoutReportForm_Load(object sender, EventArgs e) {
            ClientProxy.TryCatch(LoadWarehouses, Cursor, "Error loading warehouses");
            ClientProxy.TryCatch(LoadPackoutLines, Cursor, "Error loading packout lines");

            PrintReportButton.Visible = true;
            PrintReportButton.Enabled = false;
        }

        private void LoadWarehouses() {
            cmbWarehouse.Load(0, false, false, false);
        }

        /// <summary>
        /// Display and value members both become "Code", replacing the designer's Description/Id,
        /// so cmbPackoutLineCode.Text is the code sent to the service.
        /// </summary>
        private void LoadPackoutLines() {
            cmbPackoutLineCode.DataSource = ClientProxy.Instance.GetPackoutLines(false, true);
            cmbPackoutLineCode.DisplayMember = "Code";
            cmbPackoutLineCode.ValueMember = "Code";
            cmbPackoutLineCode.DataBind();
        }

        protected override object GetReportData() {
            //Run the model retrieval method
            model = ClientProxy.Instance.GetProductionPackoutSummaryReport(cmbWarehouse.WarehouseId, cmbPackoutLineCode.Text, dtpProductionDate.Date);

            //Convert to universal list
            enumerableData = model;

            return model;
        }

        /// <summary>
        /// IsDetail is sent as "True" or "False" from bool.ToString.
        /// </summary>
        protected override IEnumerable<ReportParameter> GetReportParameters() {
            return new List<ReportParameter>() {new ReportParameter("Warehouse", cmbWarehouse.Text),
                                                new ReportParameter("PackoutLineCode", cmbPackoutLineCode.Text),
                                                new ReportParameter("ProductionDate", dtpProductionDate.Date.ToShortDateString()),
                                                new ReportParameter("IsDetail", chkIncludeProductDetails.Checked.ToString())
            };
        }

        protected override string GetReportDataSourceName() {
            return "Cytatra_VendSys_Model_Report_FoodProductionPackout";
        }

        protected override string GetReportPath() {
            if (chkIncludeProductDetails.Checked)
                return @"rdlc\FoodProductionPackoutDetailReport.rdlc";
            else
                return @"rdlc\FoodProductionPackoutSummaryReport.rdlc";
        }

        /// <summary>
        /// Relies on GetReportData having set model, since the binding source ends up bound to that
        /// field.
        /// </summary>
        protected override void SetReportDataSource(object dataSource) {
            FoodProductionPackoutReportModelBindingSource.DataSource = dataSource;
            FoodProductionPackoutReportModelBindingSource.DataSource = model;
        }

        protected override void ReportLoaded() {
            PrintReportButton.Enabled = true;
        }
    }
}
