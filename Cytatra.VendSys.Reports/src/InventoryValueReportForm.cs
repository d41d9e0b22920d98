/*
 * Collects report criteria from the filter controls, fetches inventory value rows through
 * ClientProxy and hands the base report form its data, data source name, report path and
 * parameters. When the form loads, it fills the warehouse and period combos. Picking a warehouse
 * shows and loads its sections if it has any, then loads its routes. Picking a period shows the
 * end date only for PeriodId 0. Each selection handler calls SetCriteriaValid with true only when
 * a warehouse, a period and a route are all selected.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Microsoft.Reporting.WinForms;
using Cytatra.VendSys.Model.Inventory;
using Cytatra.VendSys.WebServiceProxy;

namespace Cytatra.VendSys.Reports
{
    /// <summary>
    /// Represents the 'Inventory Value' report form.
    /// </summary>
    /// <seealso cref="Cytatra.VendSys.Reports.BaseReportForm" />
    public partial class InventoryValueReportForm : BaseReportForm
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="InventoryValueReportForm" /> class.
        /// </summary>
        public InventoryValueReportForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Handles the Load event of the InventoryValueReportForm control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void InventoryValueReportForm_Load(object sender, EventArgs e)
        {
            // Warehouses load first, so the warehouse ValueChanged handler can then load sections
            // and routes.
            ClientProxy.TryCatch(LoadWarehouses, Cursor, "Error loading warehouses");
            ClientProxy.Instance.PerformOperation(() =>
            {
                // The designer checks the first period type item, whose DataValue is 1, so periods
                // for type 1 load first.
                cmbPeriod.Load(true, (int)optPeriodType.Value);
            }, Cursor, "Error loading periods");
        }

        /// <summary>
        /// Loads the warehouses.
        /// </summary>
        private void LoadWarehouses()
        {
            // Load combo then enable it
            cmbWarehouse.Load(false);
            // The combo is enabled only after it has loaded; if the load throws, it is left as it
            // was.
            cmbWarehouse.Enabled = true;
        }

        /// <summary>
        /// Gets the report data.
        /// </summary>
        /// <returns>Report data collection.</returns>
        protected override object GetReportData()
        {
           // A section id is sent only when the warehouse has inventory sections, and a null
           // section id becomes 0; for example, a sectioned warehouse with no section chosen sends
           // 0.
           var data = ClientProxy.Instance.GetInventoryValueReport(
                cmbWarehouse.WarehouseId,
                cmbWarehouse.HasInventorySections
                    ? cmbWarehouseSection.WarehouseSectionId ?? 0
                    : 0,
                cmbPeriod.PeriodId,
                dtpEnd.Date,
                (int)optPeriodType.Value,
                chkIncludeMachineInventory.Checked,
                cmbRoute.RouteId,
                (int)optGroupBy.Value,
                chkIncludeVending.Checked,
                chkIncludeMarkets.Checked);

            // Grid export 
            var firstColumnName = "";
            var secondColumnName = "";
            var thirdColumnName = "";
            // These grouping values 1, 2 and 3 are the DataValue of the three optGroupBy items,
            // and the names set here label the three text columns of the grid export.
            if ((int)optGroupBy.Value == 1)
            {
                firstColumnName = "Group";
                secondColumnName = "Product";
                thirdColumnName = "Product Category";
            }
            else if ((int)optGroupBy.Value == 2)
            {
                firstColumnName = "Product Category";
                secondColumnName = "Group";
                // A single space is used as the header of the unused text column for this
                // grouping.
                thirdColumnName = " ";
            }
            else if ((int)optGroupBy.Value == 3)
            {
                // A single space again marks the unused text column, here the first one.
                firstColumnName = " ";
                secondColumnName = "Product Category";
                thirdColumnName = "Purchases GL Account";
            }
            // The headers are rebuilt on every data fetch, so the export always follows the
            // grouping used for the last query; each key must be distinct, which the three names
            // for each grouping are.
            exportColumnHeaders = new Dictionary<string, Type>
            {
                {"Id", typeof(int)},
                {firstColumnName, typeof(string)},
                {secondColumnName, typeof(string)},
                {thirdColumnName, typeof(string)},
                {"Unit Cost", typeof(decimal)},
                {"Warehouse Qty", typeof(int)},
                {"Warehouse Cost", typeof(decimal)},
                {"Route Qty", typeof(int)},
                {"Route Cost", typeof(decimal)},
                {"Machine Qty", typeof(int)},
                {"Machine Cost", typeof(decimal)},
                {"Purchase GL Account", typeof(string)}
            };

            // The result is returned as it is; it is passed to SetReportDataSource, which sets it
            // as the binding source's data.
            return data;
        }

        /// <summary>
        /// Gets the name of the report data source.
        /// </summary>
        /// <returns>Report data source name.</returns>
        protected override string GetReportDataSourceName()
        {
            // This must match the ReportDataSource name set in InitializeComponent, or the report
            // cannot find its dataset.
            return "Cytatra_VendSys_Model_Inventory_InventoryValueReportModel";
        }

        /// <summary>
        /// Gets the path of the report (.rdlc file).
        /// </summary>
        /// <returns>Report path.</returns>
        protected override string GetReportPath()
        {
            // This is a file path relative to the application, whereas the designer names the same
            // report as an embedded resource.
            return @"rdlc\InventoryValueReport.rdlc";
        }

        /// <summary>
        /// Gets the report parameters.
        /// </summary>
        /// <returns>IEnumerable&lt;ReportParameter&gt;.</returns>
        protected override IEnumerable<ReportParameter> GetReportParameters()
        {
            // Most values are the combos' display text, but GroupBy is the raw option value as a
            // string, for example "2" for grouping by product category.
            return new List<ReportParameter>
            {
                new ReportParameter("Warehouse", cmbWarehouse.Text),
                new ReportParameter("Date", cmbPeriod.Text),
                new ReportParameter("IncludeMachineInventory",
                    chkIncludeMachineInventory.Checked ? "Yes" : "No"),
                new ReportParameter("GroupBy", optGroupBy.Value.ToString()),
                new ReportParameter("Route", cmbRoute.Text),
                new ReportParameter("Section", cmbWarehouseSection.Text)
            };
        }

        /// <summary>
        /// Sets the report data source.
        /// </summary>
        /// <param name="dataSource">The data source.</param>
        protected override void SetReportDataSource(object dataSource)
        {
            // The designer's report data source points at this binding source, so setting its
            // DataSource feeds the report.
            InventoryValueReportModelBindingSource.DataSource = dataSource;
        }

        private void cmbWarehouse_ValueChanged(object sender, EventArgs e)
        {
            // If the selection is cleared, the section controls are hidden and the criteria are
            // marked invalid, and the route combo keeps its old list.
            if (cmbWarehouse.SelectedItem != null)
            {
                if (cmbWarehouse.HasInventorySections)
                {
                    ShowWarehouseSections(true);
                    ClientProxy.TryCatch(LoadSections, Cursor,
                        "Error loading sections");
                }
                else
                {
                    ShowWarehouseSections(false);
                }

                // Routes are reloaded on every warehouse choice, whether or not the warehouse has
                // sections.
                ClientProxy.TryCatch(LoadRoutes, Cursor, "Error loading routes");
            }
            else
            {
                ShowWarehouseSections(false);
                SetCriteriaValid(false);
            }
        }

        private void ShowWarehouseSections(bool show)
        {
            lblWarehouseSection.Visible = show;
            cmbWarehouseSection.Visible = show;
        }

        private void LoadRoutes()
        {
            // Routes are loaded for the selected warehouse, with 0 as the first argument.
            cmbRoute.LoadFromRegionWarehouse(0, cmbWarehouse.WarehouseId,
                false, true, false);
            cmbRoute.SelectSingleRecordOrAll();
            // The route combo stays disabled until a warehouse is picked and its routes have
            // loaded.
            cmbRoute.Enabled = true;
        }

        private void LoadSections()
        {
            cmbWarehouseSection.Load(false, true);
        }

        private void cmbWarehouseSection_ValueChanged(object sender, EventArgs e)
        {
            // A section change checks the warehouse, period and route selections; the section
            // is optional.
            CheckCriteria();
        }

        private void cmbRoute_ValueChanged(object sender, EventArgs e)
        {
            if (cmbRoute.SelectedItem != null &&
                cmbPeriod.SelectedItem != null &&
                cmbWarehouse.SelectedItem != null)
                SetCriteriaValid(true);
            else
            {
                SetCriteriaValid(false);
            }
        }

        private void CheckCriteria()
        {
            SetCriteriaValid(
                cmbWarehouse.SelectedItem != null &&
                cmbPeriod.SelectedItem != null &&
                cmbRoute.SelectedItem != null);
        }

        private void cmbPeriod_ValueChanged(object sender, EventArgs e)
        {
            if (cmbPeriod.SelectedItem != null)
            {
                // PeriodId 0 is the only case where the end date is shown, and dtpEnd.Date is
                // always passed to GetInventoryValueReport.
                lblEnd.Visible = cmbPeriod.PeriodId == 0;
                dtpEnd.Visible = cmbPeriod.PeriodId == 0;
                CheckValidCriteria();
            }
            else
            {
                // With no period selected, the end date is hidden and the report cannot run.
                lblEnd.Visible = false;
                dtpEnd.Visible = false;
                SetCriteriaValid(false);
            }
        }

        private void CheckValidCriteria()
        {
            SetCriteriaValid(
                cmbWarehouse.SelectedItem != null &&
                cmbRoute.SelectedItem != null &&
                cmbPeriod.SelectedItem != null);
        }

        private void optPeriodType_ValueChanged(object sender, EventArgs e)
        {
            ClientProxy.Instance.PerformOperation(() =>
            {
                // Changing the period type reloads the period list, which can change the selected
                // period, so validity is checked only after the reload.
                cmbPeriod.Load(true, (int)optPeriodType.Value);
            }, Cursor, "Error loading periods");

            // Check valid criteria
            SetCriteriaValid(
                cmbWarehouse.SelectedItem != null &&
                cmbRoute.SelectedItem != null &&
                cmbPeriod.SelectedItem != null);
        }
    }
}
