/*
 * Collects a warehouse, a route, a date range and a non-food-machine flag, then gives the
 * inherited report form its data, parameters and report path. On load the warehouse list is filled
 * and the dates default to the current month. Picking a warehouse loads its routes, and the
 * criteria count as valid only while a route is selected. GetReportData stores the service result
 * in model, which SetReportDataSource then binds.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Microsoft.Reporting.WinForms;
using Cytatra.VendSys.WebServiceProxy;
using Infragistics.Win.Misc;
using Cytatra.VendSys.Model.Reports;
using Cytatra.VendSys.Model;
using Cytatra.VendSys.UserControls;
using Infragistics.Win;

namespace Cytatra.VendSys.Reports
{
    public partial class FoodMachinePerformanceReportForm : BaseReportForm
    {
        /// <summary>
        /// Last result of GetReportData, kept for SetReportDataSource to bind.
        /// </summary>
        List<FoodMachinePerformanceReport> model;

        public FoodMachinePerformanceReportForm()
        {
            InitializeComponent();
        }

        private void cmbWarehouse_ValueChanged(object sender, EventArgs e)
        {
            OnWarehouseSelected();
        }

        private void OnWarehouseSelected()
        {
            if (cmbWarehouse.SelectedItem != null)
            {
                // Runs LoadRoutes through ClientProxy.TryCatch with the form's Cursor and the
                // given error message.
                ClientProxy.TryCatch(LoadRoutes, Cursor, "Error loading routes");
            }
            else
            {
                // With no warehouse selected, the route list is cleared and disabled, so no route
                // from an earlier warehouse stays selectable.
                cmbRoute.DataSource = null;
                cmbRoute.Enabled = false;
            }
        }

        private void LoadRoutes()
        {
            cmbRoute.LoadFromRegionWarehouse(0, cmbWarehouse.WarehouseId, false, true, false);

            cmbRoute.Enabled = true;
            cmbRoute.SelectSingleRecordOrAll();
            // The criteria become valid only if a route ended up selected after the list was
            // reloaded.
            SetCriteriaValid(cmbRoute.SelectedItem != null);
        }

        private void cmbRoute_ValueChanged(object sender, EventArgs e)
        {
            SetCriteriaValid(cmbRoute.SelectedItem != null);
        }

        private void FoodMachinePerformanceReportForm_Load(object sender, EventArgs e)
        {
            ClientProxy.TryCatch(LoadWarehouses, Cursor, "Error loading warehouses");

            //Set default Dates
            dtpDateRange.FromDate = DateTime.Today.AddDays(-(DateTime.Today.Day - 1));
            // From is moved back (Day - 1) days to the 1st; To is one month later minus a day,
            // e.g. on 17 Feb the range is 1 Feb to 28 or 29 Feb.
            dtpDateRange.ToDate = dtpDateRange.FromDate.AddMonths(1).AddDays(-1);
        }

        private void LoadWarehouses()
        {
            cmbWarehouse.Load(0, false, false, true);
        }

        protected override object GetReportData()
        {
            model = ClientProxy.Instance.GetFoodMachinePerformanceReport(cmbWarehouse.WarehouseId,
                                                                         cmbRoute.RouteId,
                                                                         dtpDateRange.FromDate,
                                                                         dtpDateRange.ToDate, chkIncludeNonFoodMachines.Checked);
            // The same list is also put in the inherited enumerableData field.
            enumerableData = model;
            return model;
        }

        protected override string GetReportDataSourceName()
        {
            return "FoodMachinePerformanceReport";
        }

        protected override string GetReportPath()
        {
            return @"rdlc\FoodMachinePerformanceReport.rdlc";
        }

        protected override IEnumerable<ReportParameter> GetReportParameters()
        {
            // The parameters carry the combos' display text, not their ids.
            var parameters = new List<ReportParameter>
                             {
                                 new ReportParameter("Warehouse", cmbWarehouse.Text),
                                 new ReportParameter("Route", cmbRoute.Text),
                                 new ReportParameter("From", dtpDateRange.FromDateReportString),
                                 new ReportParameter("To", dtpDateRange.ToDateReportString)
                             };
            return parameters;
        }

        protected override void SetReportDataSource(object dataSource)
        {
            // Binds model rather than the argument, so it shows whatever the latest GetReportData
            // call stored.
            FoodMachinePerformanceReportBindingSource.DataSource = model;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
