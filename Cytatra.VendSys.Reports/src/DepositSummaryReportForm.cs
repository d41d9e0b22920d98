/*
 * Collects region, warehouse, route, account, machine and date-range filters, then fetches a
 * deposit summary for display in the report grid. The filters cascade: form load fills regions; a
 * region selection loads its warehouses and accounts; a warehouse selection loads routes for that
 * region and warehouse. Machines load lazily on their first drop-down and reload afterwards
 * whenever the account or route changes. After each filter change, CheckValidCriteria recomputes
 * whether the report may run. GetReportData passes the current selections to the web service
 * proxy.
 */
using System;

using Infragistics.Win.UltraWinGrid;

using Cytatra.VendSys.WebServiceProxy;
using Cytatra.VendSys.Resources;
using Cytatra.VendSys.Model;

namespace Cytatra.VendSys.Reports
{
    public partial class DepositSummaryReportForm : BaseReportForm
    {
        #region Constructors

        public DepositSummaryReportForm()
        {
            InitializeComponent();
            // The grid is shown with row filtering off, free column sizing and a vertical band
            // layout, which replaces the designer's settings.
            ReportType = ReportDisplayType.Grid;
            reportGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            reportGrid.DisplayLayout.Override.AllowColSizing = AllowColSizing.Free;
            reportGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.Vertical;
        }

        #endregion Constructors

        #region Events

        private void DepositSummaryReportForm_Load(object sender, EventArgs e)
        {
            // Each load runs through ClientProxy.TryCatch, which takes the matching error message
            // to report if the load fails. Warehouses, accounts, routes and machines all depend on
            // the region selected here.
            ClientProxy.TryCatch(TryLoadRegions, Cursor, Strings.ErrorLoadingRegions);
            cmbWarehouse.SelectSingleRecordOrAll();
            cmbRoute.SelectSingleRecordOrAll();
            // The default range runs from one month before today up to today.
            dtpDateRange.FromDate = DateTime.Today.AddMonths(-1);
            dtpDateRange.ToDate = DateTime.Today;
            LoadCriteria(this);
        }

        private void TryLoadRegions()
        {
            cmbRegion.Load(false, true);
            cmbRegion.SelectSingleRecordOrAll();
        }

        private void CheckValidCriteria()
        {
            // Only region, account, warehouse and route must have values; the machine and date
            // range are not checked, so an empty machine still counts as valid.
            SetCriteriaValid(cmbRegion.Value != null
                                && cmbAccount.Value != null
                                && cmbWarehouse.Value != null
                                && cmbRoute.Value != null);
        }

        private void cmbRegion_ValueChanged(object sender, EventArgs e)
        {
            if (cmbRegion.SelectedItem != null)
            {
                ClientProxy.TryCatch(TryLoadWarehouses, Cursor, Strings.ErrorLoadingWarehouses);
                ClientProxy.TryCatch(TryLoadAccounts, Cursor, Strings.ErrorLoadingAccounts);
                CheckValidCriteria();
            }
            else
            {
                // Without a region, the dependent combos are disabled but their values are not
                // cleared here.
                cmbWarehouse.Enabled = false;
                cmbAccount.Enabled = false;
                CheckValidCriteria();
            }
        }

        private void cmbAccount_ValueChanged(object sender, EventArgs e)
        {
            // Machines reload only once they have been loaded; before that, loading waits for the
            // first drop-down in cmbAsset_BeforeDropDown.
            if (cmbAsset.DataSource != null)
            {
                ClientProxy.TryCatch(TryLoadAssets, Cursor, Strings.ErrorLoadingAssets);
            }
            CheckValidCriteria();
        }

        private void cmbPeriod_ValueChanged(object sender, EventArgs e)
        {
            CheckValidCriteria();
        }

        private void cmbWarehouse_ValueChanged(object sender, EventArgs e)
        {
            if (cmbWarehouse.SelectedItem != null)
            {
                ClientProxy.TryCatch(TryLoadRoutes, Cursor, Strings.ErrorLoadingRoutes);
            }
            else
            {
                // Routes are disabled when no warehouse is selected, because they are loaded for a
                // region and warehouse pair.
                cmbRoute.Enabled = false;
            }
            CheckValidCriteria();
        }

        private void cmbRoute_ValueChanged(object sender, EventArgs e)
        {
            if (cmbAsset.DataSource != null)
            {
                ClientProxy.TryCatch(TryLoadAssets, Cursor, Strings.ErrorLoadingAssets);
            }
            CheckValidCriteria();
        }

        private void cmbAsset_ValueChanged(object sender, EventArgs e)
        {
           
        }

        #endregion

        #region Try and Load Methods

        private void TryLoadWarehouses()
        {
            cmbWarehouse.Load(cmbRegion.RegionId, false, false, true);
            cmbWarehouse.Enabled = true;
        }
        private void TryLoadAccounts()
        {
            cmbAccount.LoadFromRegion(cmbRegion.RegionId, false, true);
            cmbAccount.Enabled = true;
        }
        private void TryLoadRoutes()
        {
            cmbRoute.LoadFromRegionWarehouse(cmbRegion.RegionId, cmbWarehouse.WarehouseId, false, true, false);
            cmbRoute.Enabled = true;
        }
        private void TryLoadAssets()
        {
            // Machines are filtered by both the selected route and the selected account, so a
            // change to either one needs a reload.
            cmbAsset.LoadFromRouteAccount(cmbRoute.RouteId, false, false, true, cmbAccount.AccountId, false, null);
            cmbAsset.Enabled = true;
        }

        #endregion Try and Load Methods

        #region RFP Methods

        protected override void ReportLoaded()
        {
            PrintReportButton.Visible = true;
        }

        protected override Object GetReportData()
        {
            // The result is kept in reportData as well as returned.
            reportData = ClientProxy.Instance.GetDepositSummaryReport(
                cmbRegion.RegionId, 
                cmbWarehouse.WarehouseId,
                cmbRoute.RouteId,
                cmbAccount.AccountId, 
                cmbAsset.AssetId,
                dtpDateRange.FromDate, 
                dtpDateRange.ToDate);
            return reportData;
        }

        protected override void ReportGridInitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            base.ReportGridInitializeLayout(sender, e);
        }

        protected override void ReportGridInitializeRow(object sender, InitializeRowEventArgs e)
        {
            base.ReportGridInitializeRow(sender, e);
        }

        #endregion RFP Methods

		private void cmbAsset_BeforeDropDown(object sender, System.ComponentModel.CancelEventArgs e)
		{
            // A null data source means machines have never been loaded, so the first drop-down
            // fills the list before it opens.
            if (cmbAsset.DataSource == null)
			{
                ClientProxy.TryCatch(TryLoadAssets, Cursor, Strings.ErrorLoadingAssets);
			}
        }
    }
}
