/*
 * Supplies the criteria and data for a route balance summary report on top of BaseReportForm. On
 * load the region combo is filled, and each region change reloads the warehouse combo for that
 * region. The criteria count as valid only while a warehouse is selected. The chosen region,
 * warehouse, date range, include option and profit goal percent are sent to ClientProxy to fetch
 * the report rows, and their display texts become report parameters.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Cytatra.VendSys.UserControls;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Cytatra.VendSys.WebServiceProxy;
using Cytatra.VendSys.Model.Reports;
using Microsoft.Reporting.WinForms;
using Cytatra.VendSys.Core;

namespace Cytatra.VendSys.Reports
{
    public partial class RouteBalanceSummaryReportForm : BaseReportForm
    {
        #region Constructor(s)

        /// <summary>
        ///   Default constructor
        /// </summary>
        public RouteBalanceSummaryReportForm()
        {
            InitializeComponent();
        }

        #endregion

        #region Win Form event handlers

        private void RouteBalanceSummaryReportForm_Load(object sender, System.EventArgs e)
        {
            ClientProxy.TryCatch(LoadRegions, Cursor, "Error loading regions");

            // Runs after the region load attempt, so the Frame800 include-option override is
            // applied last.
            SetupInterface();
        }

        private void cmbRegion_ValueChanged(object sender, System.EventArgs e)
        {
            // With no region selected there is nothing to load warehouses for, so the warehouse
            // combo is disabled and the criteria are marked invalid.
            if (cmbRegion.SelectedItem != null)
                ClientProxy.TryCatch(LoadWarehouses, Cursor, "Error loading warehouses");
            else
            {
                cmbWarehouse.Enabled = false;
                SetCriteriaValid(false);
            }
        }

        private void cmbWarehouse_ValueChanged(object sender, System.EventArgs e)
        {
            SetCriteriaValid(cmbWarehouse.SelectedItem != null);
        }

        #endregion

        #region Generic Data Loads Methods

        /// <summary>
        ///   Loads regions
        /// </summary>
        private void LoadRegions()
        {
            cmbRegion.Load(false);
        }

        /// <summary>
        ///   Loads warehouses for the given region
        /// </summary>
        private void LoadWarehouses()
        {
            // Loads the warehouses for the current RegionId. Validity is checked again afterward
            // because the reload may leave no warehouse selected.
            cmbWarehouse.Load(cmbRegion.RegionId, false, false, true);
            cmbWarehouse.Enabled = true;
            SetCriteriaValid(cmbWarehouse.SelectedItem != null);
        }
        #endregion

        #region BaseReportFrom implementation

        protected override object GetReportData()
        {
            // optIncludeOption.Value is cast to int; its items carry 0, 1 or 2, and index 0 is
            // checked by default. numProfitGoalPercent is limited to 0–100 and defaults to 50.
            var reportData = ClientProxy.Instance.GetRouteBalanceSummaryReport(cmbRegion.RegionId,
                                                                               cmbWarehouse.WarehouseId,
                                                                               dateRange.FromDate, dateRange.ToDate,
                                                                               (int)optIncludeOption.Value,
                                                                               (decimal)numProfitGoalPercent.Value);

            return reportData;
        }


        protected override string GetReportDataSourceName()
        {
            return "RouteBalanceSummaryModel";
        }

        protected override string GetReportPath()
        {
            return "rdlc\\RouteBalanceSummaryReport.rdlc";
        }

        protected override IEnumerable<ReportParameter> GetReportParameters()
        {
            // Parameters carry display text rather than ids. The profit goal is formatted with one
            // decimal, so 50 becomes "50.0".
            var reportParams = new List<ReportParameter>
                                   {
                                       new ReportParameter("Region", cmbRegion.Text),
                                       new ReportParameter("Warehouse", cmbWarehouse.Text),
                                       new ReportParameter("From", dateRange.FromDateReportString),
                                       new ReportParameter("To", dateRange.ToDateReportString),
                                       new ReportParameter("IncludeOption", optIncludeOption.CheckedItem.DisplayText),
                                       new ReportParameter("ProfitGoalPercent", ((decimal)numProfitGoalPercent.Value).ToString("0.0"))
                                   };
            return reportParams;
        }

        protected override void SetReportDataSource(object dataSource)
        {
            // The rows replace the binding source's data source, which the designer wired to the
            // report viewer's local report data source.
            RouteBalanceSummaryModelBindingSource.DataSource = dataSource;
        }

        private void SetupInterface()
        {
            // For the Frame800 interface the include option is fixed at value 2, and the option
            // set and its label are hidden, so GetReportData sends 2.
            if (Security.GetInterfaceType() == Model.Enums.InterfaceStructureType.Frame800)
            {
                optIncludeOption.Value = 2;
                optIncludeOption.Visible = false;
                lblInclude.Visible = false;
            }
        }
        #endregion

    }
}
