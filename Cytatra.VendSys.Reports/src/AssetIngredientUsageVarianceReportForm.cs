using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Cytatra.VendSys.Core;
using Infragistics.Win.UltraWinGrid;
using Cytatra.VendSys.Resources;
using Cytatra.VendSys.WebServiceProxy;
using Cytatra.QuameZo.Core;

namespace Cytatra.VendSys.Reports
{
    /// <summary>
    /// Asset Ingredient Usage Variance report form
    /// </summary>
    public partial class AssetIngredientUsageVarianceReportForm : BaseReportForm
    {
        /// <summary>
        /// Form constructor
        /// </summary>
        public AssetIngredientUsageVarianceReportForm()
        {
            InitializeComponent();
            // Results are shown in the grid rather than the report viewer.
            ReportType = ReportDisplayType.Grid;
        }

        private void AssetIngredientUsageVarianceReportForm_Load(object sender, EventArgs e)
        {
            // Load in the data
            // Regions, Accounts and Warehouses
            ClientProxy.TryCatch(TryLoadRegions, this.Cursor, Strings.ErrorLoadingRegions);

            // Load the model categories
            ClientProxy.TryCatch(TryLoadModelCategories, this.Cursor, Strings.ErrorLoadingModelCategories);
            
            // Load any previously entered Date Range values
            if (DataCache.Contains(DataCache.CacheValue.ReportFromDate))
            {
                // The date range is restored from the shared cache only when a value was stored
                // earlier; otherwise the editor keeps its own default.
                dateRange.FromDate = DataCache.Get<DateTime>(DataCache.CacheValue.ReportFromDate);
            }
            if (DataCache.Contains(DataCache.CacheValue.ReportToDate))
            {
                dateRange.ToDate = DataCache.Get<DateTime>(DataCache.CacheValue.ReportToDate);
            }

            // Check the selections are valid
            CheckCriteriaValid();
        }


        #region Report Criteria Methods and Events
        
        /// <summary>
        /// Try loading regions
        /// </summary>
        private void TryLoadRegions()
        {
            // SelectSingleRecordOrAll sets the value, which raises cmbRegion_ValueChanged and
            // loads warehouses and accounts in turn.
            cmbRegion.Load(false, true);
            cmbRegion.SelectSingleRecordOrAll();
        }

        /// <summary>
        /// Region combobox value changed event
        /// </summary>
        private void cmbRegion_ValueChanged(object sender, EventArgs e)
        {
            // A cleared region clears warehouse and account, which in turn raises their own
            // ValueChanged events and so cascades down to route.
            if (cmbRegion.SelectedItem != null)
            {
                // Load any warehouse assoicated to the selected region
                ClientProxy.TryCatch(TryLoadWarehouses, this.Cursor, Strings.ErrorLoadingWarehouses);
                
                // Load any accounts assocaited to the selected region
                ClientProxy.TryCatch(TryLoadAccounts, this.Cursor, Strings.ErrorLoadingAccounts);
            }
            else
            {
                // No Region has been selected - clear and disable the Warehouse and Account combos
                cmbWarehouse.Value = null;
                cmbWarehouse.Enabled = false;

                cmbAccount.Value = null;
                cmbAccount.Enabled = false;
            }

            // Check the selections are valid
            CheckCriteriaValid();
        }

        /// <summary>
        /// Try loading warehouses
        /// </summary>
        private void TryLoadWarehouses()
        {
            // Enabled before Load so the combo is usable even if the load throws inside TryCatch.
            cmbWarehouse.Enabled = true;
            cmbWarehouse.Load(cmbRegion.RegionId, false, false, false);
            cmbWarehouse.SelectSingleRecordOrAll();
        }

        /// <summary>
        /// Warehouse combobox value changed event
        /// </summary>
        private void cmbWarehouse_ValueChanged(object sender, EventArgs e)
        {
            if (cmbWarehouse.SelectedItem != null)
            {
                // Load any routes associated to the selected warehouse
                ClientProxy.TryCatch(TryLoadRoutes, this.Cursor, Strings.ErrorLoadingRoutes);
            }
            else
            {
                // No Warehouse has been selected - clear and disable the Route combo
                cmbRoute.Value = null;
                cmbRoute.Enabled = false;
            }

            // Check the selections are valid
            CheckCriteriaValid();
        }

        private void cmbAsset_BeforeDropDown(object sender, CancelEventArgs e)
        {
            if (cmbAsset.DataSource == null)
            {
                // Asset list loads lazily on drop-down, filtered by the current route and
                // account; route or account changes clear DataSource so the list is reloaded.
                cmbAsset.LoadFromRouteAccount(cmbRoute.RouteId, false, false, true, cmbAccount.AccountId, false, null);
                cmbAsset.Enabled = true;
            }
        }

        /// <summary>
        /// Try loading the routes
        /// </summary>
        private void TryLoadRoutes()
        {
            cmbRoute.LoadFromWarehouse(cmbWarehouse.WarehouseId, false, true);
            cmbRoute.Enabled = true;
            cmbRoute.SelectSingleRecordOrAll();
        }

        /// <summary>
        /// Try loading the accounts
        /// </summary>
        private void TryLoadAccounts()
        {
            cmbAccount.Enabled = true;
            cmbAccount.LoadFromRegion(cmbRegion.RegionId, false, true);
            cmbAccount.SelectSingleRecordOrAll();
        }

        /// <summary>
        /// Load the model categories
        /// </summary>
        private void TryLoadModelCategories()
        {
            cmbModelCategory.Load(true, false);
            cmbModelCategory.SelectSingleRecordOrAll();
        }

        /// <summary>
        /// Determine if the criteria selections are valid
        /// </summary>
        private void CheckCriteriaValid()
        {
            // Check that the Region, Warehouse, Route, Account and Model Category are all selected!
            SetCriteriaValid(cmbRegion.SelectedItem != null && cmbWarehouse.SelectedItem != null &&
                             cmbRoute.SelectedItem != null && cmbAccount.SelectedItem != null &&
                             cmbModelCategory.SelectedItem != null);
        }

        private void cmbRoute_ValueChanged(object sender, EventArgs e)
        {
            cmbAsset.Value = null;
            cmbAsset.DataSource = null;

            // Check the selections are valid
            CheckCriteriaValid();
        }

        private void cmbAccount_ValueChanged(object sender, EventArgs e)
        {
            cmbAsset.Value = null;
            cmbAsset.DataSource = null;

            // Check the selections are valid
            CheckCriteriaValid();
        }

        private void cmbModelCategory_ValueChanged(object sender, EventArgs e)
        {
            // Check the selections are valid
            CheckCriteriaValid();
        }

        /// <summary>
        /// Layout changes on the asset list re-check validity, though the asset itself takes no
        /// part in the check.
        /// </summary>
        private void cmbAsset_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Check the selections are valid
            CheckCriteriaValid();
        }

        #endregion 

        #region Report Methods and Events

        /// <summary>
        /// Asset is the only optional criterion: CheckCriteriaValid never looks at cmbAsset, so
        /// AssetId is passed through whatever its value, including when no asset was picked.
        /// </summary>
        protected override object GetReportData()
        {
            // Get the asset ingredient usage report
            enumerableData = ClientProxy.Instance.GetAssetIngredientUsageVarianceReport(cmbRegion.RegionId,
                                                                      cmbWarehouse.WarehouseId,
                                                                      cmbRoute.RouteId,
                                                                      cmbAccount.AccountId,
                                                                      cmbModelCategory.ModelCategoryId,
                                                                      cmbAsset.AssetId,
                                                                      dateRange.FromDate,
                                                                      dateRange.ToDate);
            return enumerableData;
        }

        /// <summary>
        /// Band 0 is the per-machine row and band 1 the per-product breakdown beneath it; the
        /// layout assumes both bands exist and that the column keys match the report data's
        /// property names, so a renamed property would break the lookups below.
        /// </summary>
        protected override void ReportGridInitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var mainBand = e.Layout.Bands[0];
            // Three header lines let long money headings such as expected sales value wrap rather
            // than widen the column.
            mainBand.ColHeaderLines = 3;

            mainBand.Override.AllowColSizing = AllowColSizing.Free;
            mainBand.Override.AllowColMoving = AllowColMoving.NotAllowed;
            mainBand.Override.ColumnAutoSizeMode = ColumnAutoSizeMode.SiblingRowsOnly;
            
            // Hide the ID columns
            e.Layout.HideIDColumns();
            mainBand.RenameColumn("Region", Strings.Region);
            mainBand.RenameColumn("Warehouse", Strings.Warehouse);
            mainBand.RenameColumn("Route", Strings.Route);
            mainBand.RenameColumn("AccountNumber", Strings.AccountNumberColumn);
            mainBand.RenameColumn("AccountName", Strings.Account);
            mainBand.RenameColumn("Location", Strings.Location);
            mainBand.RenameColumn("AssetNumber", Strings.AssetNumber);
            mainBand.RenameColumn("Model", Strings.Model);
            mainBand.RenameColumn("ModelCategory", Strings.ModelCategory);
            mainBand.RenameColumn("ExpectedSalesValue", Strings.ExpectedSalesValue);
            mainBand.RenameColumn("ActualSaleValue", Strings.ActualSalesValue);
            mainBand.RenameColumn("ExpectedCost", Strings.ExpectedCost);
            mainBand.RenameColumn("FillCost", Strings.FillCost);
            mainBand.RenameColumn("WasteCost", Strings.WasteCost);
            mainBand.RenameColumn("ActualCost", Strings.ActualCost);
            mainBand.RenameColumn("ExpectedMargin", Strings.ExpectedMargin);
            mainBand.RenameColumn("ActualMargin", Strings.ActualMargin);


            var productBand = e.Layout.Bands[1];
            productBand.ColHeaderLines = 2;

            productBand.Override.AllowColSizing = AllowColSizing.Free;
            productBand.Override.AllowColMoving = AllowColMoving.NotAllowed;
            productBand.Override.ColumnAutoSizeMode = ColumnAutoSizeMode.SiblingRowsOnly;

            productBand.RenameColumn("Number", Strings.ProductNumberColumn);
            productBand.RenameColumn("Product", Strings.Product);
            productBand.RenameColumn("ExpectedFills", Strings.ExpectedFills);
            productBand.RenameColumn("ExpectedCost", Strings.ExpectedCost);
            productBand.RenameColumn("ActualFills", Strings.ActualFills);
            productBand.RenameColumn("ActualWaste", Strings.ActualWaste);
            productBand.RenameColumn("ActualCost", Strings.ActualCost);

            // Set the column widths
            mainBand.SetColumnFixedWidths();
            // SetColumnFixedWidths caps every column; only the free-text name and location columns
            // get their limit lifted so long values can widen them.
            mainBand.Columns["AccountName"].ResetMaxWidth();
            mainBand.Columns["Location"].ResetMaxWidth();

            productBand.SetColumnFixedWidths();
            // Product names are free text, so this column alone in the child band is left
            // unbounded.
            productBand.Columns["Product"].ResetMaxWidth();

            // Call the base grid layout methods
            base.ReportGridInitializeLayout(sender, e);
        }

        #endregion
    }
}
