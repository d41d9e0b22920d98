using System;
using System.ComponentModel;
using Infragistics.Win.UltraWinGrid;
using Cytatra.VendSys.WebServiceProxy;
using Strings = Cytatra.VendSys.Resources.Strings;

namespace Cytatra.VendSys.Reports {
    /// <summary>
    /// 
    /// Cashless activity reconciliation report, filtered by region, warehouse, route, account and asset
    /// over a date range and shown in a grid.
    /// 
    /// </summary>
    public partial class CashlessActivityReconciliationReportForm : BaseReportForm {
        /// <summary>
        /// 
        /// Load of the report 
        /// 
        /// </summary>
        public CashlessActivityReconciliationReportForm() {
            InitializeComponent();

            /// Report Display Type is Grid
            ReportType = ReportDisplayType.Grid;

            /// The row filtering of the Report
            reportGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;

            /// Column sizes are synchronized
            reportGrid.DisplayLayout.Override.AllowColSizing = AllowColSizing.Synchronized;

            /// View Style Band 
            reportGrid.DisplayLayout.ViewStyleBand = ViewStyleBand.Vertical;
        }

        /// <summary>
        /// 
        /// Report Load
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CashlessActivityReconciliationReportForm_Load(object sender, EventArgs e) {
            /// Try and catch method handles the problems occured when the control is Loaded 
            ClientProxy.TryCatch(this.TryLoadRegions, this.Cursor, Strings.ErrorLoadingRegions);
            // These run after the region load, which can already have fired cmbRegion_ValueChanged
            // and filled warehouses. Each of them then picks the single record or "all".
            cmbWarehouse.SelectSingleRecordOrAll();
            cmbRoute.SelectSingleRecordOrAll();
            // The default range is the last month up to today. For example, opened on 15 March it
            // covers 15 February to 15 March.
            dtpDateRange.FromDate = DateTime.Today.AddMonths(-1);
            dtpDateRange.ToDate = DateTime.Today;

            ///Loads Criteria 
            LoadCriteria(this);

        }
        /// <summary>
        /// 
        /// Try Load Regions 
        /// 
        /// </summary>
        private void TryLoadRegions() {
            // The region is selected as part of this load. That raises cmbRegion_ValueChanged,
            // which cascades into the warehouse, account and route loads.
            cmbRegion.Load(false, true);
            cmbRegion.SelectSingleRecordOrAll();
        }

        /// <summary>
        /// 
        /// Criteria for the valid input 
        /// 
        /// </summary>
        private void CheckValidCriteria() {
            // The asset and the date range are not part of this check. A report can therefore be
            // run with no machine chosen. Criteria stay invalid until region, account, warehouse
            // and route all hold a value.
            SetCriteriaValid(cmbRegion.Value != null && cmbAccount.Value != null && cmbWarehouse.Value != null && cmbRoute.Value != null);
        }

        /// <summary>
        /// 
        /// Value 0f the Region combo box changed
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbRegion_ValueChanged(object sender, EventArgs e) {

            // Warehouses and accounts both depend on the chosen region, so they are reloaded here.
            // With no region selected they are disabled instead, and they keep their previous
            // items.
            if (cmbRegion.SelectedItem != null) {

                /// Try and catch method handles the problems occured during loading of warehouses and accounts
                ClientProxy.TryCatch(this.TryLoadWarehouses, this.Cursor, Strings.ErrorLoadingWarehouses);
                ClientProxy.TryCatch(this.TryLoadAccounts, this.Cursor, Strings.ErrorLoadingAccounts);

                CheckValidCriteria();

            } else {
                /// Disable Warehouse and accounts 
                cmbWarehouse.Enabled = false;
                cmbAccount.Enabled = false;

                CheckValidCriteria();
            }
        }

        /// <summary>
        /// 
        /// Value of the the Account combo box changed 
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbAccount_ValueChanged(object sender, EventArgs e) {
            // Assets are reloaded only once the asset list has been opened. Until then the list
            // stays unloaded, and cmbAsset_BeforeDropDown fills it the first time it drops down.
            if (cmbAsset.DataSource != null) {
                /// Try Catch method handles problems occured during loading of assets
                ClientProxy.TryCatch(this.TryLoadAssets, this.Cursor, Strings.ErrorLoadingAssets);
            }

            CheckValidCriteria();
        }

        /// <summary>
        /// 
        /// Value of the period combo box 
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbPeriod_ValueChanged(object sender, EventArgs e) {
            CheckValidCriteria();
        }

        /// <summary>
        /// 
        /// Value of the Warehouse combo box 
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbWarehouse_ValueChanged(object sender, EventArgs e) {

            // Routes are filtered by both region and warehouse, so a warehouse change must reload
            // them. With no warehouse selected the route combo is disabled.
            if (cmbWarehouse.SelectedItem != null) {
                /// Try and catch problems occured during the loading of routes
                ClientProxy.TryCatch(this.TryLoadRoutes, this.Cursor, Strings.ErrorLoadingRoutes);
            } else {
                cmbRoute.Enabled = false;
            }

            CheckValidCriteria();
        }

        /// <summary>
        /// 
        /// Value of the route 
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbRoute_ValueChanged(object sender, EventArgs e) {
            // Same lazy rule as for the account change. A route change refreshes the asset list
            // only if it was already loaded; otherwise the first drop-down loads it for the
            // current route and account.
            if (cmbAsset.DataSource != null) {
                /// Try and catch problems occured during the loading of Assets 
                ClientProxy.TryCatch(this.TryLoadAssets, this.Cursor, Strings.ErrorLoadingAssets);
            }

            CheckValidCriteria();
        }


        /// <summary>
        /// 
        /// Value of the Asset 
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbAsset_ValueChanged(object sender, EventArgs e) {
        }

        /// <summary>
        /// 
        /// Method to try and load the Warehouses
        /// 
        /// </summary>
        private void TryLoadWarehouses() {
            // Enabled is set only after Load returns. If the load throws, TryCatch reports the
            // error and the combo keeps its disabled designer state.
            cmbWarehouse.Load(cmbRegion.RegionId, false, false, true);
            cmbWarehouse.Enabled = true;
        }

        /// <summary>
        /// 
        /// Method to try and load the Accounts
        /// 
        /// </summary>
        private void TryLoadAccounts() {
            cmbAccount.LoadFromRegion(cmbRegion.RegionId, false, true);
            cmbAccount.Enabled = true;
        }

        /// <summary>
        /// 
        /// Method to try and load the Routes
        /// 
        /// </summary>
        private void TryLoadRoutes() {
            cmbRoute.LoadFromRegionWarehouse(cmbRegion.RegionId, cmbWarehouse.WarehouseId, false, true, false);
            cmbRoute.Enabled = true;
        }

        /// <summary>
        /// 
        /// Method to try and load the Assets
        /// 
        /// </summary>
        private void TryLoadAssets() {
            // The asset list is scoped to the current route and account IDs. It is the last level
            // of the region, warehouse and route cascade.
            cmbAsset.LoadFromRouteAccount(cmbRoute.RouteId, false, false, true, cmbAccount.AccountId, false, null);
            cmbAsset.Enabled = true;

        }

        protected override void ReportLoaded() {
            // The print button appears only once a report has loaded, so an empty grid cannot be
            // printed.
            PrintReportButton.Visible = true;
        }

        /// <summary>
        /// 
        /// Get Report Data 
        /// 
        /// </summary>
        /// <returns></returns>
        protected override object GetReportData() {
            /// Assigning report data to proxy to get the cashless activity report
            reportData = ClientProxy.Instance.GetCashlessActivityReconciliationReport(cmbRegion.RegionId, cmbWarehouse.WarehouseId,
                                                                                      cmbRoute.RouteId, cmbAccount.AccountId, cmbAsset.AssetId, dtpDateRange.FromDate, dtpDateRange.ToDate);

            return reportData;
        }

        /// <summary>
        /// 
        /// Report Grid Initial Layout 
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void ReportGridInitializeLayout(object sender, InitializeLayoutEventArgs e) {
            base.ReportGridInitializeLayout(sender, e);
        }

        /// <summary>
        /// 
        /// Report Grid Initial Row Condition 
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void ReportGridInitializeRow(object sender, InitializeRowEventArgs e) {
            base.ReportGridInitializeRow(sender, e);
        }
        /// <summary>
        /// 
        /// Ensure Asset Data Source is loaded before Drop Down
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbAsset_BeforeDropDown(object sender, CancelEventArgs e) {
            // Ensure DataSource is defined before opening the DropDown list.
            if (this.cmbAsset.DataSource == null) {
                // This first-time load uses whatever route and account are selected at that
                // moment. Later changes to either combo reload the list through the ValueChanged
                // handlers.
                ClientProxy.TryCatch(this.TryLoadAssets, this.Cursor, Strings.ErrorLoadingAssets);
            }
        }
    }
}
