/*
 * Drives a food spoilage report: the user picks a warehouse, which fills the route list, and a
 * route, which fills the machine list, plus a date range. The base report form calls GetReportData
 * to turn these choices into a request, sends it through the web service proxy and keeps the
 * result in model. PrintReport later passes that stored model to a separate report window, so it
 * needs GetReportData to have run first; the print button stays disabled until then. The date
 * range is saved to DataCache when a report loads and read back on the next form load. A
 * three-band grid gets its headers and column sizing in InitializeLayout and colour flags per row
 * in InitializeRow.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;

using Cytatra.VendSys.Core;
using Cytatra.QuameZo.Core;
using Cytatra.VendSys.Model;
using Cytatra.VendSys.Model.Reports;
using Cytatra.VendSys.Model.Requests;
using Cytatra.VendSys.Reports;
using Cytatra.VendSys.UserControls;
using Cytatra.VendSys.WebServiceProxy;

namespace Cytatra.VendSys.UserInterface
{
    /// <summary>
    /// Report criteria form; the grid, panels, viewer and print button come from BaseReportForm and
    /// are set up in InitializeComponent.
    /// </summary>
    public class FoodSpoliageForm : BaseReportForm
    {
        private System.ComponentModel.IContainer components;
        private Cytatra.VendSys.UserControls.WarehouseCombo cmbWarehouse;
        private Cytatra.VendSys.UserControls.RouteComboBox cmbRoute;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel lblWarehouse;
        private Infragistics.Win.Misc.UltraLabel lblMachine;
        private Cytatra.VendSys.UserControls.AssetComboBox cmbAsset;
        private Cytatra.VendSys.UserControls.DateRangeEditor dtpDateRange;
        private System.Windows.Forms.Label lblPrint;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet optPrint;
        /// <summary>
        /// Result of the last GetReportData call, handed unchanged to the print window; null until
        /// a report has been fetched.
        /// </summary>
        public FoodSpoilageReportModel model { get; set; }

        public FoodSpoliageForm()
        {
            this.InitializeComponent();
            // Set after InitializeComponent so it applies to the controls the designer has just
            // built.
            this.ReportType = ReportDisplayType.Report;
        }

        /// <summary>
        /// Fills the warehouse list and selects the print option whose DataValue is 1. Printing is
        /// disabled until a report has been fetched.
        /// </summary>
        private void FoodSpoliageForm_Load(object sender, EventArgs e)
        {
            this.LoadWarehouses();
            this.optPrint.Value = 1;

            this.PrintReportButton.Visible = true;
            this.PrintReportButton.Enabled = false;

            // Each bound is restored separately, so a form opened after another report keeps that
            // report's dates, and a bound never saved keeps the editor's default.
            if (DataCache.Contains(DataCache.CacheValue.DateFrom))
            {
                this.dtpDateRange.FromDate = DataCache.Get<DateTime>(DataCache.CacheValue.DateFrom);
            }
            if (DataCache.Contains(DataCache.CacheValue.DateTo))
            {
                this.dtpDateRange.ToDate = DataCache.Get<DateTime>(DataCache.CacheValue.DateTo);
            }
        }

        /// <summary>
        /// Machines load only when a route is actually selected. Validity needs both a warehouse
        /// and a route; the machine choice is not part of the check.
        /// </summary>
        private void cmbRoute_ValueChanged(object sender, EventArgs e)
        {
            if (this.cmbRoute.SelectedItem != null)
            {
                this.LoadMachines(this.cmbRoute.RouteId);
            }
            this.SetCriteriaValid(this.cmbWarehouse.SelectedItem != null && this.cmbRoute.SelectedItem != null);
        }

        /// <summary>
        /// Clearing the warehouse marks the criteria invalid whatever route is still selected.
        /// Choosing one reloads routes and then checks validity again.
        /// </summary>
        private void cmbWarehouse_ValueChanged(object sender, EventArgs e)
        {
            if (this.cmbWarehouse.SelectedItem != null)
            {
                this.LoadRoutes(this.cmbWarehouse.WarehouseId);
                this.SetCriteriaValid(this.cmbWarehouse.SelectedItem != null && this.cmbRoute.SelectedItem != null);
            }
            else
            {
                this.SetCriteriaValid(false);
            }
        }

        /// <summary>
        /// The combo is enabled only if loading succeeds. Failures are wrapped and shown rather
        /// than thrown, and finally restores the cursor even when loading throws.
        /// </summary>
        private void LoadRoutes(int warehouseId)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                this.cmbRoute.LoadFromRegionWarehouse(0, this.cmbWarehouse.WarehouseId, false, true, false);
                this.cmbRoute.Enabled = true;
            }
            catch (Exception ex)
            {
                ErrorHandler.Display(new ApplicationException("Error loading routes", ex));
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Same pattern as LoadRoutes: wait cursor, enable on success, show errors, restore the
        /// cursor in finally.
        /// </summary>
        private void LoadWarehouses()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                this.cmbWarehouse.Load(false);
                this.cmbWarehouse.Enabled = true;
            }
            catch (Exception ex)
            {
                ErrorHandler.Display(new ApplicationException("Error loading warehouses", ex));
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Reloads the machine combo for the given route, with the same error and cursor handling
        /// as the other loaders.
        /// </summary>
        private void LoadMachines(int routeId)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                this.cmbAsset.LoadFromRoute(routeId, false, false, true, false);
                this.cmbAsset.Enabled = true;
            }
            catch (Exception ex)
            {
                ErrorHandler.Display(new ApplicationException("Error loading assets", ex));
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Saves the dates before the base handling runs, so the cache holds the range of the
        /// report just loaded.
        /// </summary>
        protected override void ReportLoaded()
        { 
            DataCache.Set(DataCache.CacheValue.DateFrom, this.dtpDateRange.FromDate);
            DataCache.Set(DataCache.CacheValue.DateTo, this.dtpDateRange.ToDate);

            base.ReportLoaded();
        }

        /// <summary>
        /// Copies every criterion into one request. If the proxy call throws, the lines below are
        /// skipped: model keeps its previous value and printing stays disabled.
        /// </summary>
        protected override object GetReportData()
        {
            FoodSpoilageReportRequest request = new FoodSpoilageReportRequest()
            {
                WarehouseId = this.cmbWarehouse.WarehouseId,
                RouteId = this.cmbRoute.RouteId,
                AssetId = this.cmbAsset.AssetId,
                FromDate = this.dtpDateRange.FromDate,
                ToDate = this.dtpDateRange.ToDate,
            };


            // The stored model is what PrintReport hands to the print window later.
            this.model = ClientProxy.Instance.GetFoodSpoilageReport(request);

            this.PrintReportButton.Enabled = true;

            return this.model;
        }

        /// <summary>
        /// The headers are read from what the combos show, so they describe the current selection,
        /// which may have changed since the data was fetched.
        /// </summary>
        protected override void PrintReport()
        {
            string warehouseDescriptionHeader = this.cmbWarehouse.SelectedText.ToString();
            string routeDescriptionHeader = this.cmbRoute.SelectedText.ToString();
            string assetDescriptionHeader = this.cmbAsset.SelectedText.ToString();

            string fromDateHeader = this.dtpDateRange.FromDate.Date.ToShortDateString();
            string toDateHeader = this.dtpDateRange.ToDate.ToShortDateString();

            // optPrint.Value is one of the item DataValues 1, 2 or 3 set in InitializeComponent.
            // The window opens as a child of this form's MDI parent.
            FoodSpoilageReportForm form = new FoodSpoilageReportForm(warehouseDescriptionHeader, routeDescriptionHeader, assetDescriptionHeader, fromDateHeader, toDateHeader, (int)this.optPrint.Value, model);
            form.MdiParent = MdiParent;
            form.Show();
        }

        /// <summary>
        /// Sets up three bands in order: top level, route and asset. It indexes Bands[1] and
        /// Bands[2] directly, so the data needs at least three bands. Each "\n" in a new caption
        /// splits the header over two lines, matching ColHeaderLines = 2.
        /// </summary>
        private void reportGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            GridHelper.FormatGridColumns(this.reportGrid, false);
            GridHelper.FormatGridAlignment(this.reportGrid);

            var topBand = e.Layout.Bands[0];
            GridHelper.HideColumnIfExists(topBand, "RouteId");
            GridHelper.RenameColumnIfExists(topBand, "OrderQty", "Order \nQty");
            GridHelper.RenameColumnIfExists(topBand, "AdjustedQty", "Adjusted \nQty");
            GridHelper.RenameColumnIfExists(topBand, "UnitsSold", "Sales \nQty");
            GridHelper.RenameColumnIfExists(topBand, "Fills", "Fills \nQty");
            GridHelper.RenameColumnIfExists(topBand, "Waste", "Waste \nQty"); 
            GridHelper.RenameColumnIfExists(topBand, "ValueSold", "Sales \n$");
            GridHelper.RenameColumnIfExists(topBand, "CostSold", "Cost \n$");
            GridHelper.RenameColumnIfExists(topBand, "WasteCost", "Waste \n$");
            GridHelper.RenameColumnIfExists(topBand, "MarginValue", "Margin \n$");
            GridHelper.RenameColumnIfExists(topBand, "MarginPercent", "Margin \n%");
            GridHelper.RenameColumnIfExists(topBand, "WastePercent", "Waste \n%");
            GridHelper.RenameColumnIfExists(topBand, "Services", "# \nSvc");

            // Columns of the band resize together and auto-size from sibling rows, here measured
            // over the visible rows.
            topBand.Override.AllowColSizing = AllowColSizing.Synchronized;
            topBand.Override.ColumnAutoSizeMode = ColumnAutoSizeMode.SiblingRowsOnly;
            topBand.PerformAutoResizeColumns(false, PerformAutoSizeType.VisibleRows);
            topBand.ColHeaderLines = 2;

            var route = e.Layout.Bands[1];
            GridHelper.HideColumnIfExists(route, "AssetId");
            GridHelper.HideColumnIfExists(route, "RouteId");
            GridHelper.RenameColumnIfExists(route, "AssetNumber", "Asset \n#");
            GridHelper.RenameColumnIfExists(route, "AccountName", "Account Name");
            GridHelper.RenameColumnIfExists(route, "ModelCategory", "Model \nCategory");
            GridHelper.RenameColumnIfExists(route, "OrderQty", "Order \nQty");
            GridHelper.RenameColumnIfExists(route, "AdjustedQty", "Adjusted \nQty");
            GridHelper.RenameColumnIfExists(route, "UnitsSold", "Sales \nQty");
            GridHelper.RenameColumnIfExists(route, "Fills", "Fills \nQty");
            GridHelper.RenameColumnIfExists(route, "Waste", "Waste \nQty"); 
            GridHelper.RenameColumnIfExists(route, "Waste", "Waste \nQty");
            GridHelper.RenameColumnIfExists(route, "ValueSold", "Sales \n$");
            GridHelper.RenameColumnIfExists(route, "CostSold", "Cost \n$");
            GridHelper.RenameColumnIfExists(route, "WasteCost", "Waste \n$");
            GridHelper.RenameColumnIfExists(route, "MarginValue", "Margin \n$");
            GridHelper.RenameColumnIfExists(route, "CycleLength", "Cycle \nLength");
            GridHelper.RenameColumnIfExists(route, "MarginPercent", "Margin \n%");
            GridHelper.RenameColumnIfExists(route, "WastePercent", "Waste \n%");
            GridHelper.RenameColumnIfExists(route, "Services", "# \nSvc");

            route.Override.AllowColSizing = AllowColSizing.Synchronized;
            route.Override.ColumnAutoSizeMode = ColumnAutoSizeMode.SiblingRowsOnly;
            route.PerformAutoResizeColumns(false, PerformAutoSizeType.VisibleRows);
            route.ColHeaderLines = 2;


            // The asset band hides identifiers and descriptive columns such as account, model and
            // route, leaving mostly the quantity and money figures.
            var asset = e.Layout.Bands[2];
            GridHelper.HideColumnIfExists(asset, "AssetId");
            GridHelper.HideColumnIfExists(asset, "RouteId");
            GridHelper.HideColumnIfExists(asset, "AssetNumber");
            GridHelper.HideColumnIfExists(asset, "AccountName");
            GridHelper.HideColumnIfExists(asset, "Model");
            GridHelper.HideColumnIfExists(asset, "ModelCategory");
            GridHelper.HideColumnIfExists(asset, "Route");
            GridHelper.HideColumnIfExists(asset, "CycleLength");
            GridHelper.RenameColumnIfExists(asset, "OrderQty", "Order \nQty");
            GridHelper.RenameColumnIfExists(asset, "AdjustedQty", "Adjusted \nQty");
            GridHelper.RenameColumnIfExists(asset, "UnitsSold", "Sales \nQty");
            GridHelper.RenameColumnIfExists(asset, "Fills", "Fills \nQty");
            GridHelper.RenameColumnIfExists(asset, "Waste", "Waste \nQty");
            GridHelper.RenameColumnIfExists(asset, "ValueSold", "Sales \n$");
            GridHelper.RenameColumnIfExists(asset, "CostSold", "Cost \n$");
            GridHelper.RenameColumnIfExists(asset, "WasteCost", "Waste \n$");
            GridHelper.RenameColumnIfExists(asset, "WastePercent", "Waste \n%");
            GridHelper.RenameColumnIfExists(asset, "MarginValue", "Margin \n$");
            GridHelper.RenameColumnIfExists(asset, "MarginPercent", "Margin \n%");
            GridHelper.RenameColumnIfExists(asset, "Services", "# \nSvc");

            asset.Override.AllowColSizing = AllowColSizing.Synchronized;
            asset.Override.ColumnAutoSizeMode = ColumnAutoSizeMode.SiblingRowsOnly;
            asset.PerformAutoResizeColumns(false, PerformAutoSizeType.VisibleRows);
            asset.ColHeaderLines = 2;

            // Run after every band is configured, so the whole grid is sized from the final
            // captions and hidden columns.
            GridHelper.AutoSizeGrid(this.reportGrid, PerformAutoSizeType.VisibleRows, true);
        }

        /// <summary>
        /// Runs for each row in every band, and the cell indexer needs these three columns in each
        /// band. Red checks follow orange ones, so a cell meeting both gets red last. For example,
        /// a margin percent of 25 is below 40 only, while -5 is below both 40 and 0. A waste
        /// percent of 30 is above 20.
        /// </summary>
        private void reportGrid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            e.Row.Cells["MarginPercent"].SetCellForeColor<int>(GridHelper.CompareType.LessThan, 40, System.Drawing.Color.Orange);
            e.Row.Cells["WastePercent"].SetCellForeColor<int>(GridHelper.CompareType.GreaterThan, 20, System.Drawing.Color.Orange);

            e.Row.Cells["MarginValue"].SetCellForeColor<decimal>(GridHelper.CompareType.LessThan, 0.00m, System.Drawing.Color.Red);
            e.Row.Cells["MarginPercent"].SetCellForeColor<int>(GridHelper.CompareType.LessThan, 0, System.Drawing.Color.Red);
            e.Row.Cells["WastePercent"].SetCellForeColor<int>(GridHelper.CompareType.LessThan, 0, System.Drawing.Color.Red);
        }

        #region Protected Methods
        /// <summary>
        /// Disposes the designer components container, if one exists, before the base class
        /// releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion Protected Methods

        #region Windows Form Designer generated code
        /// <summary>
        /// Designer-generated. Layout is suspended while properties are set and resumed at the end.
        /// The option items are added with DataValues 1, 3 and 2 in that order, so a chosen value
        /// is not its position in the list. This is where Load, both ValueChanged handlers and the
        /// grid events are attached.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FoodSpoliageForm));
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            this.cmbWarehouse = new Cytatra.VendSys.UserControls.WarehouseCombo();
            this.cmbRoute = new Cytatra.VendSys.UserControls.RouteComboBox();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.lblWarehouse = new Infragistics.Win.Misc.UltraLabel();
            this.cmbAsset = new Cytatra.VendSys.UserControls.AssetComboBox();
            this.lblMachine = new Infragistics.Win.Misc.UltraLabel();
            this.dtpDateRange = new Cytatra.VendSys.UserControls.DateRangeEditor();
            this.lblPrint = new System.Windows.Forms.Label();
            this.optPrint = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.topPanel.SuspendLayout();
            this.fillPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.reportGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWarehouse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRoute)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAsset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.optPrint)).BeginInit();
            this.SuspendLayout();
            // 
            // topPanel
            // 
            this.topPanel.Controls.Add(this.lblPrint);
            this.topPanel.Controls.Add(this.optPrint);
            this.topPanel.Controls.Add(this.dtpDateRange);
            this.topPanel.Controls.Add(this.lblMachine);
            this.topPanel.Controls.Add(this.cmbAsset);
            this.topPanel.Controls.Add(this.cmbWarehouse);
            this.topPanel.Controls.Add(this.cmbRoute);
            this.topPanel.Controls.Add(this.ultraLabel1);
            this.topPanel.Controls.Add(this.lblWarehouse);
            resources.ApplyResources(this.topPanel, "topPanel");
            this.topPanel.Controls.SetChildIndex(this.lblWarehouse, 0);
            this.topPanel.Controls.SetChildIndex(this.ultraLabel1, 0);
            this.topPanel.Controls.SetChildIndex(this.cmbRoute, 0);
            this.topPanel.Controls.SetChildIndex(this.cmbWarehouse, 0);
            this.topPanel.Controls.SetChildIndex(this.cmbAsset, 0);
            this.topPanel.Controls.SetChildIndex(this.lblMachine, 0);
            this.topPanel.Controls.SetChildIndex(this.dtpDateRange, 0);
            this.topPanel.Controls.SetChildIndex(this.optPrint, 0);
            this.topPanel.Controls.SetChildIndex(this.lblPrint, 0);
            // 
            // fillPanel
            // 
            resources.ApplyResources(this.fillPanel, "fillPanel");
            // 
            // reportGrid
            // 
            appearance2.BackColor = System.Drawing.SystemColors.Window;
            appearance2.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.reportGrid.DisplayLayout.Appearance = appearance2;
            this.reportGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.reportGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.reportGrid.DisplayLayout.ColumnChooserEnabled = Infragistics.Win.DefaultableBoolean.True;
            this.reportGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.reportGrid.DisplayLayout.GroupByBox.Hidden = true;
            this.reportGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.reportGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance3.BackColor = System.Drawing.SystemColors.Window;
            appearance3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.reportGrid.DisplayLayout.Override.ActiveCellAppearance = appearance3;
            appearance4.BackColor = System.Drawing.SystemColors.Highlight;
            appearance4.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.reportGrid.DisplayLayout.Override.ActiveRowAppearance = appearance4;
            this.reportGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.reportGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.reportGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.reportGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.reportGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.reportGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            this.reportGrid.DisplayLayout.Override.CardAreaAppearance = appearance5;
            appearance6.BorderColor = System.Drawing.Color.Silver;
            appearance6.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.reportGrid.DisplayLayout.Override.CellAppearance = appearance6;
            this.reportGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.reportGrid.DisplayLayout.Override.CellPadding = 0;
            appearance7.BackColor = System.Drawing.SystemColors.Control;
            appearance7.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance7.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance7.BorderColor = System.Drawing.SystemColors.Window;
            this.reportGrid.DisplayLayout.Override.GroupByRowAppearance = appearance7;
            resources.ApplyResources(appearance25, "appearance25");
            this.reportGrid.DisplayLayout.Override.HeaderAppearance = appearance25;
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
            this.reportGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            resources.ApplyResources(this.reportGrid, "reportGrid");
            this.reportGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.reportGrid_InitializeLayout);
            this.reportGrid.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.reportGrid_InitializeRow);
            // 
            // reportViewer
            // 
            resources.ApplyResources(this.reportViewer, "reportViewer");
            // 
            // cmbWarehouse
            // 
            appearance10.BackColor = System.Drawing.Color.White;
            this.cmbWarehouse.Appearance = appearance10;
            this.cmbWarehouse.BackColor = System.Drawing.Color.White;
            this.cmbWarehouse.DisplayMember = "Description";
            resources.ApplyResources(this.cmbWarehouse, "cmbWarehouse");
            this.cmbWarehouse.IntValue = 0;
            this.cmbWarehouse.Item = null;
            this.cmbWarehouse.Name = "cmbWarehouse";
            this.cmbWarehouse.SelectSingleWarehouse = false;
            this.cmbWarehouse.ValueMember = "Id";
            this.cmbWarehouse.ValueChanged += new System.EventHandler(this.cmbWarehouse_ValueChanged);
            // 
            // cmbRoute
            // 
            appearance11.BackColor = System.Drawing.Color.White;
            this.cmbRoute.Appearance = appearance11;
            this.cmbRoute.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.cmbRoute, "cmbRoute");
            this.cmbRoute.IntValue = 0;
            this.cmbRoute.Item = null;
            this.cmbRoute.Name = "cmbRoute";
            this.cmbRoute.SelectSingleRoute = false;
            this.cmbRoute.ValueChanged += new System.EventHandler(this.cmbRoute_ValueChanged);
            // 
            // ultraLabel1
            // 
            resources.ApplyResources(appearance17, "appearance17");
            this.ultraLabel1.Appearance = appearance17;
            resources.ApplyResources(this.ultraLabel1, "ultraLabel1");
            this.ultraLabel1.Name = "ultraLabel1";
            // 
            // lblWarehouse
            // 
            resources.ApplyResources(appearance18, "appearance18");
            this.lblWarehouse.Appearance = appearance18;
            resources.ApplyResources(this.lblWarehouse, "lblWarehouse");
            this.lblWarehouse.Name = "lblWarehouse";
            // 
            // cmbAsset
            // 
            appearance13.BackColor = System.Drawing.Color.White;
            this.cmbAsset.Appearance = appearance13;
            appearance14.BackColor = System.Drawing.SystemColors.Window;
            appearance14.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.cmbAsset.DisplayLayout.Appearance = appearance14;
            this.cmbAsset.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.cmbAsset.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance15.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance15.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance15.BorderColor = System.Drawing.SystemColors.Window;
            this.cmbAsset.DisplayLayout.GroupByBox.Appearance = appearance15;
            appearance16.ForeColor = System.Drawing.SystemColors.GrayText;
            this.cmbAsset.DisplayLayout.GroupByBox.BandLabelAppearance = appearance16;
            this.cmbAsset.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance19.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance19.BackColor2 = System.Drawing.SystemColors.Control;
            appearance19.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance19.ForeColor = System.Drawing.SystemColors.GrayText;
            this.cmbAsset.DisplayLayout.GroupByBox.PromptAppearance = appearance19;
            this.cmbAsset.DisplayLayout.MaxColScrollRegions = 1;
            this.cmbAsset.DisplayLayout.MaxRowScrollRegions = 1;
            appearance20.BackColor = System.Drawing.SystemColors.Window;
            appearance20.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmbAsset.DisplayLayout.Override.ActiveCellAppearance = appearance20;
            appearance21.BackColor = System.Drawing.SystemColors.Highlight;
            appearance21.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.cmbAsset.DisplayLayout.Override.ActiveRowAppearance = appearance21;
            this.cmbAsset.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.cmbAsset.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance22.BackColor = System.Drawing.SystemColors.Window;
            this.cmbAsset.DisplayLayout.Override.CardAreaAppearance = appearance22;
            appearance23.BorderColor = System.Drawing.Color.Silver;
            appearance23.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.cmbAsset.DisplayLayout.Override.CellAppearance = appearance23;
            this.cmbAsset.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.cmbAsset.DisplayLayout.Override.CellPadding = 0;
            appearance24.BackColor = System.Drawing.SystemColors.Control;
            appearance24.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance24.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance24.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance24.BorderColor = System.Drawing.SystemColors.Window;
            this.cmbAsset.DisplayLayout.Override.GroupByRowAppearance = appearance24;
            resources.ApplyResources(appearance12, "appearance12");
            this.cmbAsset.DisplayLayout.Override.HeaderAppearance = appearance12;
            this.cmbAsset.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.cmbAsset.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance26.BackColor = System.Drawing.SystemColors.Window;
            appearance26.BorderColor = System.Drawing.Color.Silver;
            this.cmbAsset.DisplayLayout.Override.RowAppearance = appearance26;
            this.cmbAsset.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance27.BackColor = System.Drawing.SystemColors.ControlLight;
            this.cmbAsset.DisplayLayout.Override.TemplateAddRowAppearance = appearance27;
            this.cmbAsset.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.cmbAsset.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.cmbAsset.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.cmbAsset.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            resources.ApplyResources(this.cmbAsset, "cmbAsset");
            this.cmbAsset.Name = "cmbAsset";
            // 
            // lblMachine
            // 
            resources.ApplyResources(appearance1, "appearance1");
            this.lblMachine.Appearance = appearance1;
            resources.ApplyResources(this.lblMachine, "lblMachine");
            this.lblMachine.Name = "lblMachine";
            // 
            // dtpDateRange
            // 
            this.dtpDateRange.FromDateVisibility = true;
            resources.ApplyResources(this.dtpDateRange, "dtpDateRange");
            this.dtpDateRange.Name = "dtpDateRange";
            this.dtpDateRange.PeriodId = null;
            // 
            // lblPrint
            // 
            resources.ApplyResources(this.lblPrint, "lblPrint");
            this.lblPrint.Name = "lblPrint";
            // 
            // optPrint
            // 
            this.optPrint.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            valueListItem4.DataValue = 1;
            resources.ApplyResources(valueListItem4, "valueListItem4");
            valueListItem4.ForceApplyResources = "";
            valueListItem2.DataValue = 3;
            resources.ApplyResources(valueListItem2, "valueListItem2");
            valueListItem2.ForceApplyResources = "";
            valueListItem5.DataValue = 2;
            resources.ApplyResources(valueListItem5, "valueListItem5");
            valueListItem5.ForceApplyResources = "";
            this.optPrint.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem4,
            valueListItem2,
            valueListItem5});
            this.optPrint.ItemSpacingVertical = 5;
            resources.ApplyResources(this.optPrint, "optPrint");
            this.optPrint.Name = "optPrint";
            // 
            // FoodSpoliageForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "FoodSpoliageForm";
            this.Load += new System.EventHandler(this.FoodSpoliageForm_Load);
            this.topPanel.ResumeLayout(false);
            this.topPanel.PerformLayout();
            this.fillPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.reportGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWarehouse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRoute)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAsset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.optPrint)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
