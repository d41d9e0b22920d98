/*
 * Runs an asset inventory variance report as a grid on top of the shared report base form. On
 * load, the warehouse and account combos are filled. Choosing a warehouse loads its routes.
 * Changing the route or the account clears the asset list, which then reloads from both IDs the
 * next time it drops down. After each of these steps CheckValidCriteria turns running on or off.
 * When run, GetReportData sends the criteria to the web service proxy and caches the rows. The
 * grid layout and row handlers then rename, hide, size and colour columns, partly based on those
 * cached rows and on the grouping checkboxes.
 */
using Infragistics.Win.UltraWinGrid;
using Microsoft.Reporting.WinForms;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model.Reports;
using Cytatra.VendSys.Model.Requests;
using Cytatra.VendSys.Resources;
using Cytatra.VendSys.WebServiceProxy;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Cytatra.VendSys.Reports
{
    /// <summary>
    /// Relies on members of BaseReportForm that are not declared here, such as reportGrid,
    /// topPanel, fillPanel, reportViewer, enumerableData, ReportType and SetCriteriaValid.
    /// </summary>
    public class AssetInventoryVarianceForm : BaseReportForm
    {
        private IContainer components;
        private UserControls.DateRangeEditor dtpDateRange;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkGroupByVisit;
        private Infragistics.Win.Misc.UltraLabel lblWarehouse;
        private UserControls.WarehouseCombo cmbWarehouse;
        private Infragistics.Win.Misc.UltraLabel lblRoute;
        private UserControls.RouteComboBox cmbRoute;
        private Infragistics.Win.Misc.UltraLabel lblAccount;
        private UserControls.AccountComboBox cmbAccount;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkIncludeMarkets;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkIncludeVending;
        private UserControls.AssetComboBox cmbAsset;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkGroupByProduct;
        /// <summary>
        /// The caption for the asset combo; InitializeComponent sets its text to "Asset:".
        /// </summary>
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;

        /// <summary>
        /// InitializeComponent must run first so reportGrid exists. The OutlookGroupBy style set
        /// here replaces the Horizontal style that InitializeComponent assigns to the grid.
        /// </summary>
        public AssetInventoryVarianceForm()
        {
            this.InitializeComponent();
            this.ReportType = ReportDisplayType.Grid;
            this.reportGrid.DisplayLayout.ViewStyle = ViewStyle.SingleBand;
            this.reportGrid.DisplayLayout.ViewStyleBand = ViewStyleBand.OutlookGroupBy;
        }

        #region [ Events ]

        private void AssetInventoryVarianceForm_Load(object sender, EventArgs e)
        {
            // Warehouses load before accounts. Each load runs through ClientProxy.TryCatch with
            // the form cursor and its own error string, so the second load is still attempted
            // after the first reports an error.
            ClientProxy.TryCatch(this.TryLoadWarehouses, this.Cursor, Strings.ErrorLoadingWarehouses);
            ClientProxy.TryCatch(this.TryLoadAccounts, this.Cursor, Strings.ErrorLoadingAccounts);

            // This runs after both loads so the run button reflects any record selected
            // automatically during loading. The value-changed handlers repeat the check on every
            // later change.
            this.CheckValidCriteria();
        }

        private void TryLoadWarehouses()
        {
            // The warehouse combo starts disabled. Because Enabled is set only after Load returns,
            // a failed load leaves it disabled.
            this.cmbWarehouse.Load(0, false, false, true);
            this.cmbWarehouse.Enabled = true;
            this.cmbWarehouse.SelectSingleRecord();
        }

        private void TryLoadAccounts()
        {
            // Unlike the warehouse, route and asset combos, the account combo is not disabled in
            // InitializeComponent. Enabling it here keeps the pattern the same for all loads.
            this.cmbAccount.LoadFromRegion(0, false, true);
            this.cmbAccount.Enabled = true;
            this.cmbAccount.SelectSingleRecordOrAll();
        }

        private void cmbWarehouse_ValueChanged(object sender, EventArgs e)
        {
            // Routes reload on every change of warehouse, so an earlier route selection is
            // replaced by whatever SelectSingleRecordOrAll picks from the new list.
            if (this.cmbWarehouse.SelectedItem != null)
                ClientProxy.TryCatch(this.TryLoadRoutes, this.Cursor, Strings.ErrorLoadingRoutes);
            else
            {
                // With no warehouse there is nothing to load routes from. Clearing the route also
                // makes CheckValidCriteria fail.
                this.cmbRoute.DataSource = null;
                this.cmbRoute.Enabled = false;
            }

            this.CheckValidCriteria();
        }

        private void TryLoadRoutes()
        {
            // Reads WarehouseId from the warehouse combo at the time of the call. This works
            // because the handler only calls it when a warehouse item is selected.
            this.cmbRoute.LoadFromWarehouse(this.cmbWarehouse.WarehouseId, false, true);
            this.cmbRoute.Enabled = true;
            this.cmbRoute.SelectSingleRecordOrAll();
        }

        private void cmbAccount_ValueChanged(object sender, EventArgs e)
        {
            if (this.cmbAccount.SelectedItem != null)
            {
                // SelectedRow is cleared along with the source, so no asset from the previous
                // account stays selected.
                this.cmbAsset.DataSource = null;
                this.cmbAsset.SelectedRow = null;


                // Clearing the asset source makes BeforeDropDown reload assets for the new
                // account. The combo is enabled only when the account or the route has a nonzero
                // ID.
                this.cmbAsset.Enabled = this.cmbAccount.AccountId != 0 || this.cmbRoute.RouteId != 0;
            }
            else
            {
                // With no account selected, the asset combo is cleared and locked until an account
                // or route is chosen again.
                this.cmbAsset.DataSource = null;
                this.cmbAsset.Enabled = false;
            }

            this.CheckValidCriteria();
        }

        /// <summary>
        /// Called from Load and from the warehouse, route and account handlers. Changes to the
        /// asset, dates or checkboxes do not call it.
        /// </summary>
        private void CheckValidCriteria()
        {
            // Only warehouse, route and account are required. The asset and the checkboxes are
            // optional and go into the request as they stand.
            this.SetCriteriaValid(this.cmbWarehouse.Value != null
                && this.cmbRoute.Value != null
                && this.cmbAccount.Value != null);
        }

        /// <summary>
        /// Mirrors cmbAccount_ValueChanged with the route and account swapped. Either change resets
        /// the asset list, because assets are loaded from both IDs.
        /// </summary>
        private void cmbRoute_ValueChanged(object sender, EventArgs e)
        {
            if (this.cmbRoute.SelectedItem != null)
            {
                this.cmbAsset.DataSource = null;
                this.cmbAsset.SelectedRow = null;

                // Same rule as the account handler: assets are cleared so the next drop-down
                // reloads for this route, and the combo is enabled only when the route or the
                // account ID is nonzero.
                this.cmbAsset.Enabled = this.cmbRoute.RouteId != 0 || this.cmbAccount.AccountId != 0;
            }
            else
            {
                this.cmbAsset.DataSource = null;
                this.cmbAsset.Enabled = false;
            }

            this.CheckValidCriteria();
        }

        #endregion

        /// <summary>
        /// Every control is read at the moment the report runs. For example, with "Group by visit"
        /// off and "Group by product" on, the request carries GroupByVisit false and GroupByProduct
        /// true. ReportGridInitializeLayout later hides columns based on the same two checkboxes.
        /// </summary>
        protected override object GetReportData()
        {
            var request = new GetAssetInventoryVarianceRequest
            {
                WarehouseId = this.cmbWarehouse.WarehouseId,
                RouteId = this.cmbRoute.RouteId,
                AccountId = this.cmbAccount.AccountId,
                AssetId = this.cmbAsset.AssetId,
                FromDate = this.dtpDateRange.FromDate,
                ToDate = this.dtpDateRange.ToDate,
                IncludeMarkets = this.chkIncludeMarkets.Checked,
                IncludeVending = this.chkIncludeVending.Checked,
                GroupByProduct = this.chkGroupByProduct.Checked,
                GroupByVisit = this.chkGroupByVisit.Checked
            };

            // The result is kept in enumerableData so ReportGridInitializeLayout can inspect the
            // same rows the grid shows.
            this.enumerableData = ClientProxy.Instance.GetAssetInventoryVariance(request);
            return this.enumerableData;
        }

        /// <summary>
        /// This name must match the dataset name inside the RDLC file, or the report gets no data.
        /// </summary>
        protected override string GetReportDataSourceName() => "Cytatra_VendSys_Reports_AssetInventoryVarianceModel";

        /// <summary>
        /// The path is relative, with a backslash separator, and points to a file under an rdlc
        /// folder.
        /// </summary>
        protected override string GetReportPath() => "rdlc\\AssetInventoryVariance.rdlc";

        /// <summary>
        /// Warehouse, route, account and asset are passed as the combo display text, not as IDs, so
        /// the report shows the names the user saw.
        /// </summary>
        protected override IEnumerable<ReportParameter> GetReportParameters()
        {
            // The check states are passed as Boolean.TrueString or FalseString, because report
            // parameters here are strings.
            var parameters = new List<ReportParameter>
            {
                new ReportParameter("Warehouse", this.cmbWarehouse.Text),
                new ReportParameter("Route", this.cmbRoute.Text),
                new ReportParameter("Account", this.cmbAccount.Text),
                new ReportParameter("Asset", this.cmbAsset.Text),
                new ReportParameter("FromDate", this.dtpDateRange.FromDateReportString),
                new ReportParameter("ToDate", this.dtpDateRange.ToDateReportString),
                new ReportParameter("GroupByVisit", this.chkGroupByVisit.Checked ? Boolean.TrueString : Boolean.FalseString),
                new ReportParameter("GroupByProduct", this.chkGroupByProduct.Checked ? Boolean.TrueString : Boolean.FalseString),
                new ReportParameter("IncludeVending", this.chkIncludeVending.Checked ? Boolean.TrueString : Boolean.FalseString),
                new ReportParameter("IncludeMarkets", this.chkIncludeMarkets.Checked ? Boolean.TrueString : Boolean.FalseString)
            };

            return parameters;
        }

        /// <summary>
        /// Left empty because this form sets ReportType to Grid in its constructor.
        /// </summary>
        protected override void SetReportDataSource(dynamic dataSource)
        {
        }

        /// <summary>
        /// Runs when the grid lays out the rows returned by GetReportData. It sets band options,
        /// renames and hides columns, resets width limits, calls the base layout, removes two
        /// summaries and finally auto-sizes.
        /// </summary>
        protected override void ReportGridInitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Only the first band is configured. The form uses a single-band view style.
            UltraGridBand band = e.Layout.Bands[0];
            // Three header lines fit the captions below, which break into up to three lines with
            // \n.
            band.ColHeaderLines = 3;
            band.Override.ColumnAutoSizeMode = ColumnAutoSizeMode.AllRowsInBand;
            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
            e.Layout.ViewStyleBand = ViewStyleBand.OutlookGroupBy;
            band.Override.AllowColSizing = AllowColSizing.Free;
            // This overrides the AllRowsInBand mode set a few lines above, so auto-sizing measures
            // only visible rows.
            band.Override.ColumnAutoSizeMode = ColumnAutoSizeMode.VisibleRows;
            // Sizes columns once before renaming. The last line of this method sizes them again
            // after the captions and hidden states change.
            band.PerformAutoResizeColumns(false, PerformAutoSizeType.VisibleRows);

            // Each call maps a model property name to a display caption. A \n in a caption starts
            // a new header line, so "Exp.\nUnits\nSold" takes three lines.
            GridHelper.RenameColumn(band, "AccountNumber", "Account #");
            GridHelper.RenameColumn(band, "AccountName", "Account");
            GridHelper.RenameColumn(band, "MarketNumber", "Market #");
            GridHelper.RenameColumn(band, "AssetNumber", "Asset #");
            GridHelper.RenameColumn(band, "ModelCategory", "Model\nCategory");
            GridHelper.RenameColumn(band, "RestockId", "Restock ID");
            GridHelper.RenameColumn(band, "RestockDateTimeServiced", "Restock\nDate/time");
            GridHelper.RenameColumn(band, "ProductNumber", "Product #");
            GridHelper.RenameColumn(band, "ProductDescription", "Product");
            GridHelper.RenameColumn(band, "ExpectedUnitsSold", "Exp.\nUnits\nSold");
            GridHelper.RenameColumn(band, "ActualUnitsSold", "Actual\nUnits\nSold");
            GridHelper.RenameColumn(band, "ShrinkUnits", "Shrink\nUnits");
            GridHelper.RenameColumn(band, "ShrinkCost", "Shrink\nCost");
            GridHelper.RenameColumn(band, "ShrinkMarketPrice", "Shrink\nRetail\nValue");
            GridHelper.RenameColumn(band, "ShrinkPercent", "Shrink\n%");

            // Restock columns appear only when results are grouped by visit, because only then do
            // rows carry a single visit.
            band.Columns["RestockId"].Hidden = !this.chkGroupByVisit.Checked;
            band.Columns["RestockDateTimeServiced"].Hidden = !this.chkGroupByVisit.Checked;
            // With this pattern, a visit serviced at 14:05 on 7 March shows as 03/07 2:05 PM.
            GridHelper.FormatColumn(band, "RestockDateTimeServiced", "MM/dd h:mm tt");

            // Product columns likewise appear only when grouping by product.
            band.Columns["ProductNumber"].Hidden = !this.chkGroupByProduct.Checked;
            band.Columns["ProductDescription"].Hidden = !this.chkGroupByProduct.Checked;

            // Fixed widths are applied after the renames. The account and product description
            // columns then have their limits reset just below.
            GridHelper.SetColumnFixedWidths(band);

            // The layout handler reads the rows cached by GetReportData, so it relies on that call
            // having run first and on the proxy returning a List of AssetInventoryVarianceModel;
            // any other collection type makes this cast throw.
            bool anyMarkets = ((List<AssetInventoryVarianceModel>)this.enumerableData).Any(m => !String.IsNullOrEmpty(m.MarketNumber));

            // The Market # column shows only when at least one row has a non-empty MarketNumber.
            band.Columns["MarketNumber"].Hidden = !anyMarkets;

            // These limits are reset after SetColumnFixedWidths so the free-text account and
            // product columns can size to their content.
            band.Columns["AccountName"].ResetMinWidth();
            band.Columns["AccountName"].ResetMaxWidth();

            band.Columns["ProductDescription"].ResetMinWidth();
            band.Columns["ProductDescription"].ResetMaxWidth();

            // The summary removals below come after the base call because they strip summaries
            // from the band. Summing percentages or restock IDs gives no meaningful total.
            base.ReportGridInitializeLayout(sender, e);

            // Removes the summaries that the base layout added to these two columns. They must
            // come after the base call, or there would be nothing yet to remove.
            GridHelper.RemoveBandSummary(band, "ShrinkPercent");
            GridHelper.RemoveBandSummary(band, "RestockId");

            // The final auto-size runs after columns are hidden and renamed, so widths match what
            // is on screen.
            GridHelper.AutoSizeGrid(reportGrid, PerformAutoSizeType.VisibleRows);
        }

        /// <summary>
        /// Runs once per row. The base handling runs first so the shrink colouring below is applied
        /// last.
        /// </summary>
        protected override void ReportGridInitializeRow(object sender, InitializeRowEventArgs e)
        {
            base.ReportGridInitializeRow(sender, e);

            UltraGridRow row = e.Row;

            // Restricts colouring to band 0, the only band the layout configures.
            if (row.Band.Index == 0)
            {
                // Shrink units turn red only when below zero, while cost and percent below turn
                // red at zero as well.
                GridHelper.SetCellForeColor(row.Cells["ShrinkUnits"], GridHelper.CompareType.LessThan, 0, Color.Red);
                // Cost and percent are compared with a decimal zero literal, while units use an
                // integer zero. For example, ShrinkUnits 0 keeps the default colour but ShrinkCost
                // 0.00 turns red.
                GridHelper.SetCellForeColor(row.Cells["ShrinkCost"], GridHelper.CompareType.LessThanOrEqual, 0M, Color.Red);
                GridHelper.SetCellForeColor(row.Cells["ShrinkPercent"], GridHelper.CompareType.LessThanOrEqual, 0M, Color.Red);
            }
        }

        /// <summary>
        /// Runs each time the asset list is about to open. Once loaded, the list is reused until a
        /// route or account change clears DataSource again.
        /// </summary>
        private void cmbAsset_BeforeDropDown(object sender, CancelEventArgs e)
        {
            // Assets load lazily on first drop-down after each route or account change, because
            // both handlers null the DataSource.
            if (this.cmbAsset.DataSource == null)
                this.cmbAsset.LoadFromRouteAccount(this.cmbRoute.RouteId, false, false, true, this.cmbAccount.AccountId, false, null);
        }

        #region [ InitializeComponent ]

        /// <summary>
        /// Disposes the container only when called from Dispose rather than a finalizer, then lets
        /// the base form release its own controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the criteria controls and adds them to the base form's topPanel, sets the grid
        /// and asset drop-down appearance, and wires the ValueChanged, BeforeDropDown and Load
        /// handlers. Layout is suspended during setup and resumed at the end, after each control's
        /// EndInit.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AssetInventoryVarianceForm));
            this.dtpDateRange = new Cytatra.VendSys.UserControls.DateRangeEditor();
            this.chkGroupByVisit = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.lblWarehouse = new Infragistics.Win.Misc.UltraLabel();
            this.cmbWarehouse = new Cytatra.VendSys.UserControls.WarehouseCombo();
            this.lblRoute = new Infragistics.Win.Misc.UltraLabel();
            this.cmbRoute = new Cytatra.VendSys.UserControls.RouteComboBox();
            this.lblAccount = new Infragistics.Win.Misc.UltraLabel();
            this.cmbAccount = new Cytatra.VendSys.UserControls.AccountComboBox();
            this.chkIncludeMarkets = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkIncludeVending = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkGroupByProduct = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.cmbAsset = new Cytatra.VendSys.UserControls.AssetComboBox();
            this.topPanel.SuspendLayout();
            this.fillPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.reportGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGroupByVisit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWarehouse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRoute)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIncludeMarkets)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIncludeVending)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGroupByProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAsset)).BeginInit();
            this.SuspendLayout();
            // 
            // topPanel
            // 
            this.topPanel.Controls.Add(this.cmbAsset);
            this.topPanel.Controls.Add(this.chkIncludeMarkets);
            this.topPanel.Controls.Add(this.chkIncludeVending);
            this.topPanel.Controls.Add(this.dtpDateRange);
            this.topPanel.Controls.Add(this.chkGroupByProduct);
            this.topPanel.Controls.Add(this.chkGroupByVisit);
            this.topPanel.Controls.Add(this.lblWarehouse);
            this.topPanel.Controls.Add(this.cmbWarehouse);
            this.topPanel.Controls.Add(this.lblRoute);
            this.topPanel.Controls.Add(this.cmbRoute);
            this.topPanel.Controls.Add(this.ultraLabel1);
            this.topPanel.Controls.Add(this.lblAccount);
            this.topPanel.Controls.Add(this.cmbAccount);
            this.topPanel.Size = new System.Drawing.Size(1084, 127);
            this.topPanel.Controls.SetChildIndex(this.cmbAccount, 0);
            this.topPanel.Controls.SetChildIndex(this.lblAccount, 0);
            this.topPanel.Controls.SetChildIndex(this.ultraLabel1, 0);
            this.topPanel.Controls.SetChildIndex(this.cmbRoute, 0);
            this.topPanel.Controls.SetChildIndex(this.lblRoute, 0);
            this.topPanel.Controls.SetChildIndex(this.cmbWarehouse, 0);
            this.topPanel.Controls.SetChildIndex(this.lblWarehouse, 0);
            this.topPanel.Controls.SetChildIndex(this.chkGroupByVisit, 0);
            this.topPanel.Controls.SetChildIndex(this.chkGroupByProduct, 0);
            this.topPanel.Controls.SetChildIndex(this.dtpDateRange, 0);
            this.topPanel.Controls.SetChildIndex(this.chkIncludeVending, 0);
            this.topPanel.Controls.SetChildIndex(this.chkIncludeMarkets, 0);
            this.topPanel.Controls.SetChildIndex(this.cmbAsset, 0);
            // 
            // fillPanel
            // 
            this.fillPanel.Location = new System.Drawing.Point(0, 127);
            this.fillPanel.Size = new System.Drawing.Size(1084, 534);
            // 
            // reportGrid
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.reportGrid.DisplayLayout.Appearance = appearance1;
            this.reportGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.reportGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.reportGrid.DisplayLayout.ColumnChooserEnabled = Infragistics.Win.DefaultableBoolean.True;
            this.reportGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.reportGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.reportGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance2.BackColor = System.Drawing.SystemColors.Window;
            appearance2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.reportGrid.DisplayLayout.Override.ActiveCellAppearance = appearance2;
            appearance3.BackColor = System.Drawing.SystemColors.Highlight;
            appearance3.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.reportGrid.DisplayLayout.Override.ActiveRowAppearance = appearance3;
            this.reportGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
            this.reportGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.reportGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.reportGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.reportGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.reportGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance4.BackColor = System.Drawing.SystemColors.Window;
            this.reportGrid.DisplayLayout.Override.CardAreaAppearance = appearance4;
            appearance5.BorderColor = System.Drawing.Color.Silver;
            appearance5.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.reportGrid.DisplayLayout.Override.CellAppearance = appearance5;
            this.reportGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.reportGrid.DisplayLayout.Override.CellPadding = 0;
            appearance6.BackColor = System.Drawing.SystemColors.Control;
            appearance6.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance6.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance6.BorderColor = System.Drawing.SystemColors.Window;
            this.reportGrid.DisplayLayout.Override.GroupByRowAppearance = appearance6;
            appearance7.TextHAlignAsString = "Left";
            this.reportGrid.DisplayLayout.Override.HeaderAppearance = appearance7;
            this.reportGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.reportGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            this.reportGrid.DisplayLayout.Override.RowAppearance = appearance8;
            this.reportGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance9.BackColor = System.Drawing.SystemColors.ControlLight;
            this.reportGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance9;
            this.reportGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.reportGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.reportGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.Horizontal;
            this.reportGrid.Size = new System.Drawing.Size(1084, 534);
            // 
            // reportViewer
            // 
            this.reportViewer.Size = new System.Drawing.Size(1084, 534);
            // 
            // dtpDateRange
            // 
            this.dtpDateRange.FromDateVisibility = true;
            this.dtpDateRange.Location = new System.Drawing.Point(268, 28);
            this.dtpDateRange.Name = "dtpDateRange";
            this.dtpDateRange.PeriodId = null;
            this.dtpDateRange.Size = new System.Drawing.Size(330, 48);
            this.dtpDateRange.SuppressEvents = false;
            this.dtpDateRange.TabIndex = 19;
            // 
            // chkGroupByVisit
            // 
            this.chkGroupByVisit.Location = new System.Drawing.Point(610, 29);
            this.chkGroupByVisit.Name = "chkGroupByVisit";
            this.chkGroupByVisit.Size = new System.Drawing.Size(120, 20);
            this.chkGroupByVisit.TabIndex = 18;
            this.chkGroupByVisit.Text = "Group by visit";
            // 
            // lblWarehouse
            // 
            appearance10.TextHAlignAsString = "Right";
            appearance10.TextVAlignAsString = "Middle";
            this.lblWarehouse.Appearance = appearance10;
            this.lblWarehouse.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblWarehouse.Location = new System.Drawing.Point(7, 28);
            this.lblWarehouse.Name = "lblWarehouse";
            this.lblWarehouse.Size = new System.Drawing.Size(69, 21);
            this.lblWarehouse.TabIndex = 15;
            this.lblWarehouse.Text = "Warehouse:";
            // 
            // cmbWarehouse
            // 
            appearance11.BackColor = System.Drawing.Color.White;
            this.cmbWarehouse.Appearance = appearance11;
            this.cmbWarehouse.BackColor = System.Drawing.Color.White;
            this.cmbWarehouse.DisplayMember = "Description";
            this.cmbWarehouse.Enabled = false;
            this.cmbWarehouse.IntValue = 0;
            this.cmbWarehouse.Item = null;
            this.cmbWarehouse.LoadOnDemand = false;
            this.cmbWarehouse.Location = new System.Drawing.Point(82, 28);
            this.cmbWarehouse.Name = "cmbWarehouse";
            this.cmbWarehouse.SelectSingleWarehouse = false;
            this.cmbWarehouse.Size = new System.Drawing.Size(180, 21);
            this.cmbWarehouse.TabIndex = 12;
            this.cmbWarehouse.Text = "0";
            this.cmbWarehouse.ValueMember = "Id";
            this.cmbWarehouse.ValueChanged += new System.EventHandler(this.cmbWarehouse_ValueChanged);
            // 
            // lblRoute
            // 
            appearance12.TextHAlignAsString = "Right";
            appearance12.TextVAlignAsString = "Middle";
            this.lblRoute.Appearance = appearance12;
            this.lblRoute.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblRoute.Location = new System.Drawing.Point(25, 51);
            this.lblRoute.Name = "lblRoute";
            this.lblRoute.Size = new System.Drawing.Size(51, 21);
            this.lblRoute.TabIndex = 16;
            this.lblRoute.Text = "Route:";
            // 
            // cmbRoute
            // 
            appearance13.BackColor = System.Drawing.Color.White;
            this.cmbRoute.Appearance = appearance13;
            this.cmbRoute.BackColor = System.Drawing.Color.White;
            this.cmbRoute.Enabled = false;
            this.cmbRoute.IntValue = 0;
            this.cmbRoute.Item = null;
            this.cmbRoute.LoadOnDemand = false;
            this.cmbRoute.Location = new System.Drawing.Point(82, 51);
            this.cmbRoute.Name = "cmbRoute";
            this.cmbRoute.SelectSingleRoute = false;
            this.cmbRoute.Size = new System.Drawing.Size(180, 21);
            this.cmbRoute.TabIndex = 13;
            this.cmbRoute.Text = "0";
            this.cmbRoute.ValueChanged += new System.EventHandler(this.cmbRoute_ValueChanged);
            // 
            // lblAccount
            // 
            appearance14.TextHAlignAsString = "Right";
            appearance14.TextVAlignAsString = "Middle";
            this.lblAccount.Appearance = appearance14;
            this.lblAccount.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblAccount.Location = new System.Drawing.Point(22, 74);
            this.lblAccount.Name = "lblAccount";
            this.lblAccount.Size = new System.Drawing.Size(54, 21);
            this.lblAccount.TabIndex = 17;
            this.lblAccount.Text = "Account:";
            // 
            // cmbAccount
            // 
            appearance15.BackColor = System.Drawing.Color.White;
            this.cmbAccount.Appearance = appearance15;
            this.cmbAccount.BackColor = System.Drawing.Color.White;
            this.cmbAccount.IntValue = 0;
            this.cmbAccount.Item = null;
            this.cmbAccount.LoadOnDemand = false;
            this.cmbAccount.Location = new System.Drawing.Point(82, 74);
            this.cmbAccount.Name = "cmbAccount";
            this.cmbAccount.Size = new System.Drawing.Size(180, 21);
            this.cmbAccount.TabIndex = 14;
            this.cmbAccount.Text = "0";
            this.cmbAccount.ValueChanged += new System.EventHandler(this.cmbAccount_ValueChanged);
            // 
            // chkIncludeMarkets
            // 
            this.chkIncludeMarkets.Checked = true;
            this.chkIncludeMarkets.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkIncludeMarkets.Location = new System.Drawing.Point(740, 51);
            this.chkIncludeMarkets.Name = "chkIncludeMarkets";
            this.chkIncludeMarkets.Size = new System.Drawing.Size(114, 20);
            this.chkIncludeMarkets.TabIndex = 168;
            this.chkIncludeMarkets.Text = "Include markets";
            // 
            // chkIncludeVending
            // 
            this.chkIncludeVending.Checked = true;
            this.chkIncludeVending.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkIncludeVending.Location = new System.Drawing.Point(740, 28);
            this.chkIncludeVending.Name = "chkIncludeVending";
            this.chkIncludeVending.Size = new System.Drawing.Size(114, 20);
            this.chkIncludeVending.TabIndex = 167;
            this.chkIncludeVending.Text = "Include vending";
            // 
            // chkGroupByProduct
            // 
            this.chkGroupByProduct.Checked = true;
            this.chkGroupByProduct.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkGroupByProduct.Location = new System.Drawing.Point(610, 52);
            this.chkGroupByProduct.Name = "chkGroupByProduct";
            this.chkGroupByProduct.Size = new System.Drawing.Size(120, 20);
            this.chkGroupByProduct.TabIndex = 18;
            this.chkGroupByProduct.Text = "Group by product";
            // 
            // ultraLabel1
            // 
            appearance16.TextHAlignAsString = "Right";
            appearance16.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance16;
            this.ultraLabel1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel1.Location = new System.Drawing.Point(22, 98);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(54, 21);
            this.ultraLabel1.TabIndex = 17;
            this.ultraLabel1.Text = "Asset:";
            // 
            // cmbAsset
            // 
            appearance17.BackColor = System.Drawing.Color.White;
            this.cmbAsset.Appearance = appearance17;
            appearance18.BackColor = System.Drawing.SystemColors.Window;
            appearance18.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.cmbAsset.DisplayLayout.Appearance = appearance18;
            this.cmbAsset.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.cmbAsset.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance19.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance19.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance19.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance19.BorderColor = System.Drawing.SystemColors.Window;
            this.cmbAsset.DisplayLayout.GroupByBox.Appearance = appearance19;
            appearance20.ForeColor = System.Drawing.SystemColors.GrayText;
            this.cmbAsset.DisplayLayout.GroupByBox.BandLabelAppearance = appearance20;
            this.cmbAsset.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance21.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance21.BackColor2 = System.Drawing.SystemColors.Control;
            appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance21.ForeColor = System.Drawing.SystemColors.GrayText;
            this.cmbAsset.DisplayLayout.GroupByBox.PromptAppearance = appearance21;
            this.cmbAsset.DisplayLayout.MaxColScrollRegions = 1;
            this.cmbAsset.DisplayLayout.MaxRowScrollRegions = 1;
            appearance22.BackColor = System.Drawing.SystemColors.Window;
            appearance22.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmbAsset.DisplayLayout.Override.ActiveCellAppearance = appearance22;
            appearance23.BackColor = System.Drawing.SystemColors.Highlight;
            appearance23.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.cmbAsset.DisplayLayout.Override.ActiveRowAppearance = appearance23;
            this.cmbAsset.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.cmbAsset.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance24.BackColor = System.Drawing.SystemColors.Window;
            this.cmbAsset.DisplayLayout.Override.CardAreaAppearance = appearance24;
            appearance25.BorderColor = System.Drawing.Color.Silver;
            appearance25.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.cmbAsset.DisplayLayout.Override.CellAppearance = appearance25;
            this.cmbAsset.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.cmbAsset.DisplayLayout.Override.CellPadding = 0;
            appearance26.BackColor = System.Drawing.SystemColors.Control;
            appearance26.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance26.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance26.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance26.BorderColor = System.Drawing.SystemColors.Window;
            this.cmbAsset.DisplayLayout.Override.GroupByRowAppearance = appearance26;
            appearance27.TextHAlignAsString = "Left";
            this.cmbAsset.DisplayLayout.Override.HeaderAppearance = appearance27;
            this.cmbAsset.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.cmbAsset.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance28.BackColor = System.Drawing.SystemColors.Window;
            appearance28.BorderColor = System.Drawing.Color.Silver;
            this.cmbAsset.DisplayLayout.Override.RowAppearance = appearance28;
            this.cmbAsset.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance29.BackColor = System.Drawing.SystemColors.ControlLight;
            this.cmbAsset.DisplayLayout.Override.TemplateAddRowAppearance = appearance29;
            this.cmbAsset.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.cmbAsset.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.cmbAsset.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.cmbAsset.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.Horizontal;
            this.cmbAsset.Enabled = false;
            this.cmbAsset.LoadOnDemand = false;
            this.cmbAsset.Location = new System.Drawing.Point(82, 97);
            this.cmbAsset.Name = "cmbAsset";
            this.cmbAsset.Size = new System.Drawing.Size(180, 22);
            this.cmbAsset.TabIndex = 169;
            this.cmbAsset.BeforeDropDown += new System.ComponentModel.CancelEventHandler(this.cmbAsset_BeforeDropDown);
            // 
            // AssetInventoryVarianceForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(1084, 661);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "AssetInventoryVarianceForm";
            this.Text = "Asset Inventory Variance";
            this.Load += new System.EventHandler(this.AssetInventoryVarianceForm_Load);
            this.topPanel.ResumeLayout(false);
            this.topPanel.PerformLayout();
            this.fillPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.reportGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGroupByVisit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWarehouse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRoute)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIncludeMarkets)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIncludeVending)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGroupByProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAsset)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
