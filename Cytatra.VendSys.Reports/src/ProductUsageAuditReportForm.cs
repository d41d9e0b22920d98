/*
 * Builds a report screen that gathers region, warehouse, date range, product and account category,
 * a rank count and a three-way option, and shows the returned data in four grids. On Load the
 * region and both category combos are filled through ClientProxy.PerformOperation. Choosing a
 * region then loads and enables the warehouse combo, and the warehouse selection alone is passed
 * to SetCriteriaValid. GetReportData clears all grids, sends the criteria to
 * GetProductUsageAuditReport and binds tables 1 to 3 of the result to the three extra grids, whose
 * InitializeLayout handlers format columns and headers through GridHelper. Export writes the main
 * grid through the base class and then one file per extra grid. Double-clicking a data row raises
 * OpenProduct or OpenMachine through EventBroker.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Core.Events;
using Cytatra.VendSys.Model;
using Cytatra.VendSys.UserControls;
using Cytatra.VendSys.WebServiceProxy;

namespace Cytatra.VendSys.Reports {
    /// <summary>
    /// Report form with four grids: top-ranked products, bottom-ranked products, machines with no
    /// sales, and data warnings. All four are filled from a single report request.
    /// </summary>
    public class ProductUsageAuditReportForm : BaseReportForm {
        private System.ComponentModel.IContainer components;
        #region Constructor
        public ProductUsageAuditReportForm() {
            InitializeComponent();
            this.ReportType = ReportDisplayType.Grid;
            // Grouping and row filtering are turned off here, after InitializeComponent. This
            // overrides the designer's AllowRowFiltering True and OutlookGroupBy view on
            // reportGrid.
            this.reportGrid.DisplayLayout.Override.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
            this.reportGrid.DisplayLayout.GroupByBox.Hidden = true;
            this.reportGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            // Free column sizing is applied to reportGrid only; the three other grids keep their
            // designer setting.
            this.reportGrid.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Free;
        }
        #endregion
        #region Control Events
        private void ProductUsageAuditReportForm_Resize(object sender, EventArgs e)
        {
            // Splits the client area into two columns with a 6 px gutter. For example, at width
            // 1000, w = 496 and left = 502, so the right column ends at 998. reportGrid and the
            // bottom-rank grid keep their designer Left, and the no-sales and warning grids move
            // to the right half.
            int w = (this.ClientSize.Width / 2) - 4;
            // With an odd width such as 1001, w = 496 and left = 502, so the right column ends at
            // 998 and three pixels stay free at the right edge.
            int left = (this.ClientSize.Width / 2) + 2;
            this.reportGrid.Width = w;
            this.reportGridBottomRank.Width = w;
            this.lblNoSales.Left = left;
            this.reportGridNoSales.Left = left;
            this.reportGridNoSales.Width = w;
            this.lblWarningMessages.Left = left;
            this.reportGridWarningMessages.Left = left;
            this.reportGridWarningMessages.Width = w;
        }
        /// <summary>
        /// The region, account category and product category combos load independently of each
        /// other. The warehouse combo loads later, from cmbRegion_ValueChanged.
        /// </summary>
        private void ProductUsageAuditReportForm_Load(object sender, EventArgs e)
        {
            // Each call wraps its own combo load with its own error caption, and none of the three
            // reads another's result, so their order does not matter.
            LoadRegions();
            LoadAccountCategories();
            LoadProductCategories();
        }
      
        private void LoadRegions()
        {
            ClientProxy.Instance.PerformOperation(
                new MethodInvoker(
                    delegate ()
                    {
                        cmbRegion.Load(false, false);
                    }
                ), this.Cursor, "Error loading regions"
            );
        }

        private void LoadAccountCategories()
        {
            ClientProxy.Instance.PerformOperation(
                new MethodInvoker(
                    delegate ()
                    {
                        cmbAccountCategory.Load(false);
                    }
                ), this.Cursor, "Error loading account categories"
            );
        }

        private void LoadProductCategories()
        {
            ClientProxy.Instance.PerformOperation(
                new MethodInvoker(
                    delegate ()
                    {
                        cmbProductCategory.Load(false, true);
                    }
                ), this.Cursor, "Error loading product categories"
            );
        }

        /// <summary>
        /// Warehouses depend on the region, so the warehouse combo is reloaded and enabled only
        /// once a region is actually selected. Clearing the region leaves the previous warehouse
        /// list in place.
        /// </summary>
        private void cmbRegion_ValueChanged(object sender, EventArgs e)
        {
            if (this.cmbRegion.SelectedItem != null)
            {
                ClientProxy.Instance.PerformOperation(
                    new MethodInvoker(
                        delegate ()
                        {
                            // The selected region's RegionId drives the warehouse list. Enabled is
                            // set after Load in the same delegate, so if Load throws, the combo's
                            // enabled state is left unchanged.
                            this.cmbWarehouse.Load(this.cmbRegion.RegionId, false, false);
                            this.cmbWarehouse.Enabled = true;
                        }
                    ), this.Cursor, "Error loading warehouses"
                );
            }
        }

        /// <summary>
        /// The criteria are valid only while a warehouse is selected.
        /// </summary>
        private void cmbWarehouse_ValueChanged(object sender, EventArgs e)
        {
            // Runs on every change, including a change to no selection, so clearing the warehouse
            // marks the criteria invalid again.
            SetCriteriaValid(this.cmbWarehouse.SelectedItem != null);
        }

        #endregion
        #region Report Functions
        protected override string ExportFilename {
            // Base name for all four export files; the extra grids add suffixes, giving for
            // example ProductUsageAudit-Warnings.
            get { return "ProductUsageAudit"; }
        }

        protected override object GetReportData()
        {
            // All four grids are unbound before the call, so a failed or timed-out request leaves
            // them empty instead of showing the previous run's rows.
            this.reportData = null;
            this.reportGrid.DataSource = null;
            this.reportGridBottomRank.DataSource = null;
            this.reportGridNoSales.DataSource = null;
            this.reportGridWarningMessages.DataSource = null;

            try
            {
                // numRank is limited by the designer to 5 through 500 with default 50. optSelect
                // returns the DataValue of its checked item, 1, 2 or 3, starting at 1. Both are
                // cast to int before sending.
                reportData = ClientProxy.Instance.GetProductUsageAuditReport(this.cmbRegion.RegionId,
                                                                             this.cmbWarehouse.WarehouseId,
                                                                             this.dateRange.FromDate,
                                                                             this.dateRange.ToDate,
                                                                             this.cmbProductCategory.ProductCategoryId,
                                                                             this.cmbAccountCategory.AccountCategoryId,
                                                                             0,
                                                                             (int)this.numRank.Value,
                                                                             (int)this.optSelect.Value);
            }
            catch (TimeoutException ex)
            {
                // The TimeoutException is replaced, not wrapped, so its detail is lost. The
                // "VENDSYS:" prefix is kept on the message as given; change it only together with
                // whatever reads it.
                throw new ApplicationException("VENDSYS:Report timed out.  This report can return a significant amount of data, please choose a smaller date range and try again.");
            }
            // Result tables are read by position: 1 is bottom-ranked, 2 machines with no sales, 3
            // warnings. Table 0 is not bound here and presumably feeds reportGrid through the base
            // class. A result with fewer than four tables throws IndexOutOfRangeException on these
            // lines.
            DataTable dtBottom = reportData.Tables[1];
            DataTable dtNS = reportData.Tables[2];
            DataTable dtWM = reportData.Tables[3];

            // Setting DataSource makes each UltraGrid raise InitializeLayout, so the per-grid
            // layout handlers below run as part of this binding.
            this.reportGridBottomRank.DataSource = dtBottom;
            this.reportGridNoSales.DataSource = dtNS;
            this.reportGridWarningMessages.DataSource = dtWM;

            // The whole DataSet is returned, including table 0, which this method leaves to the
            // caller.
            return reportData;
        }
        /// <summary>
        /// Overrides the main top-rank grid layout. Column widths are fixed and then reset for text
        /// columns before the base layout runs. Summaries are cleared after the base call so that
        /// any totals the base adds are removed.
        /// </summary>
        protected override void ReportGridInitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand band = e.Layout.Bands[0];
            // The double-click handlers read ProductId and AssetId from row cells, so those
            // columns must stay in each band even when hidden from view.
            GridHelper.HideIDColumns(e.Layout);
            GridHelper.SetColumnFixedWidths(band);
            ResetColumnWidths(band);
            base.ReportGridInitializeLayout(sender, e);
            // This must follow the base call; clearing earlier would let the base re-add the
            // summaries.
            e.Layout.Bands[0].Summaries.Clear();
        }
        /// <summary>
        /// The base export writes the main grid first. Each extra grid then goes to its own file,
        /// with a suffix added to ExportFilename. The same empty custom column map is reused for
        /// every call.
        /// </summary>
        protected override void Export()
        {
            base.Export();
            Dictionary<string, Infragistics.Win.UltraWinGrid.UltraGridColumn> customColumns = new Dictionary<string, Infragistics.Win.UltraWinGrid.UltraGridColumn>();
            ExcelHelper.ExportGrid(this.reportGridBottomRank, this.ExportFilename + "-BottomRanked", customColumns, false, false);
            ExcelHelper.ExportGrid(this.reportGridNoSales, this.ExportFilename + "-NoSales", customColumns, false, false);
            ExcelHelper.ExportGrid(this.reportGridWarningMessages, this.ExportFilename + "-Warnings", customColumns, false, false);
        }
        private void reportGridNoSales_InitializeLayout(object sender, InitializeLayoutEventArgs e) {
            // Get Band
            UltraGridBand band = e.Layout.Bands[0];
            // Two header lines make room for the "\n" in the renamed column captions below.
            band.ColHeaderLines = 2;

            // Format Columns
            GridHelper.HideIDColumns(e.Layout);
            GridHelper.RenameColumn(band, "DaysInMachine", "Days In\nMachine");
            GridHelper.SetColumnFixedWidths(band);
            // Must run after SetColumnFixedWidths; in the reverse order the fixed limits would be
            // applied again to the text columns.
            ResetColumnWidths(band);

            GridHelper.FormatGridColumns(this.reportGridNoSales);
            // Auto-sizing runs last, after renaming and formatting, and bases column sizes on the
            // visible rows only.
            GridHelper.AutoSizeGridLayout(e.Layout, PerformAutoSizeType.VisibleRows);
        }
        private void reportGridBottomRank_InitializeLayout(object sender, InitializeLayoutEventArgs e) {
            // Get Band
            UltraGridBand band = e.Layout.Bands[0];

            // Format Columns
            GridHelper.HideIDColumns(e.Layout);
            // Unlike the other two extra grids, this one keeps single-line headers, since none of
            // its captions is renamed to contain a line break.
            GridHelper.SetColumnFixedWidths(band);
            ResetColumnWidths(band);

            GridHelper.FormatGridColumns(this.reportGridBottomRank);
            GridHelper.AutoSizeGridLayout(e.Layout, PerformAutoSizeType.VisibleRows);
        }
        private void reportGridWarningMessages_InitializeLayout(object sender, InitializeLayoutEventArgs e) {
            // Get Band
            UltraGridBand band = e.Layout.Bands[0];
            // Needed for the three captions below, each split onto two lines by a line break.
            band.ColHeaderLines = 2;

            // Format Columns
            GridHelper.HideIDColumns(e.Layout);
            GridHelper.RenameColumn(band, "NotInWarehouse", "Not In\nWarehouse");
            GridHelper.RenameColumn(band, "NotActive", "Not\nActive");
            GridHelper.RenameColumn(band, "NoCost", "No\nCost");
            GridHelper.SetColumnFixedWidths(band);
            ResetColumnWidths(band);

            GridHelper.FormatGridColumns(this.reportGridWarningMessages);
            GridHelper.AutoSizeGridLayout(e.Layout, PerformAutoSizeType.VisibleRows);
        }
        /// <summary>
        /// Clears the min/max width limits on the free-text columns after SetColumnFixedWidths, so
        /// that auto-fit can size them. Columns missing from a band are skipped, which lets one
        /// method serve all four grids.
        /// </summary>
        private void ResetColumnWidths(UltraGridBand band) {
            // Exists is checked first so that a band lacking a column is skipped instead of
            // failing on the column lookup.
            if(band.Columns.Exists("Product")) {
                band.Columns["Product"].ResetMinWidth();
                band.Columns["Product"].ResetMaxWidth();
            }
            if(band.Columns.Exists("Account")) {
                band.Columns["Account"].ResetMinWidth();
                band.Columns["Account"].ResetMaxWidth();
            }
            if(band.Columns.Exists("Machine")) {
                band.Columns["Machine"].ResetMinWidth();
                band.Columns["Machine"].ResetMaxWidth();
            }
            if(band.Columns.Exists("Category")) {
                band.Columns["Category"].ResetMinWidth();
                band.Columns["Category"].ResetMaxWidth();
            }
        }
        #endregion
        #region Misc Control Events
        /// <summary>
        /// The grids are read-only even though the designer sets CellClickAction to
        /// EditAndSelectText; every attempt to enter edit mode is cancelled.
        /// </summary>
        private void reportGridBottomRank_BeforeEnterEditMode(object sender, System.ComponentModel.CancelEventArgs e) {
            // The same one-line cancel is used by all three extra grids; reportGrid has no such
            // handler in this form.
            e.Cancel = true;
        }

        private void reportGridNoSales_BeforeEnterEditMode(object sender, System.ComponentModel.CancelEventArgs e) {
            e.Cancel = true;
        }

        private void reportGridWarningMessages_BeforeEnterEditMode(object sender, System.ComponentModel.CancelEventArgs e) {
            e.Cancel = true;
        }

        /// <summary>
        /// Only data rows open a machine; header, group-by and summary rows are ignored. The cast
        /// to int requires AssetId to be a non-null int column, or it throws.
        /// </summary>
        private void reportGridNoSales_DoubleClickCell(object sender, DoubleClickCellEventArgs e) {
            if(e.Cell.Row.IsDataRow) {
                int id = (int)e.Cell.Row.Cells["AssetId"].Value;
                // The form itself is passed as the event source along with the machine id, and
                // whichever subscriber handles OpenMachine decides what opens.
                EventBroker.FireEvent(EventType.OpenMachine, new EventParameter(this, id));
            }
        }

        private void reportGridWarningMessages_DoubleClickCell(object sender, DoubleClickCellEventArgs e) {
            if(e.Cell.Row.IsDataRow) {
                // Warning rows carry AssetId too, so they open the machine just as rows in the
                // no-sales grid do.
                int id = (int)e.Cell.Row.Cells["AssetId"].Value;
                EventBroker.FireEvent(EventType.OpenMachine, new EventParameter(this, id));
            }
        }

        /// <summary>
        /// Opens the product for the clicked row. ProductId must be a non-null int column in the
        /// bottom-rank table.
        /// </summary>
        private void reportGridBottomRank_DoubleClickCell(object sender, DoubleClickCellEventArgs e) {
            if(e.Cell.Row.IsDataRow) {
                int productId = (int)e.Cell.Row.Cells["ProductId"].Value;
                EventBroker.FireEvent(EventType.OpenProduct, new EventParameter(this, productId));
            }
        }

        /// <summary>
        /// The same handler logic as for the bottom-rank grid, applied to the main top-rank grid.
        /// </summary>
        private void reportGrid_DoubleClickCell(object sender, DoubleClickCellEventArgs e) {
            if(e.Cell.Row.IsDataRow) {
                // The rows of reportGrid must carry ProductId as a non-null int, the same column
                // name the bottom-rank table uses.
                int productId = (int)e.Cell.Row.Cells["ProductId"].Value;
                EventBroker.FireEvent(EventType.OpenProduct, new EventParameter(this, productId));
            }
        }
        #endregion
        #region Designer Support
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on explicit disposal, and the base Dispose runs in both
            // cases.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Creates and wires all controls, taking positions and texts from the form's resources
        /// through ApplyResources. Load, Resize and the region and warehouse change handlers are
        /// attached here. Each extra grid gets InitializeLayout, BeforeEnterEditMode and
        /// DoubleClickCell handlers, and reportGrid gets DoubleClickCell only. numRank is set to 5
        /// through 500 with default 50, and optSelect gets three items valued 1 to 3.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductUsageAuditReportForm));
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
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
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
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
            this.dateRange = new Cytatra.VendSys.UserControls.DateRangeEditor();
            this.cmbRegion = new Cytatra.VendSys.UserControls.RegionComboBox();
            this.cmbWarehouse = new Cytatra.VendSys.UserControls.WarehouseCombo();
            this.lblRegion = new System.Windows.Forms.Label();
            this.lblWarehouse = new System.Windows.Forms.Label();
            this.cmbAccountCategory = new Cytatra.VendSys.UserControls.AccountCategoryComboBox();
            this.cmbProductCategory = new Cytatra.VendSys.UserControls.ProductCategoryComboEditor();
            this.lblAccountCategory = new System.Windows.Forms.Label();
            this.lblProductCategory = new System.Windows.Forms.Label();
            this.lblTopRank = new Infragistics.Win.Misc.UltraLabel();
            this.lblBottomRank = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.optSelect = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.numRank = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.lblRankTopProducts = new Infragistics.Win.Misc.UltraLabel();
            this.reportGridBottomRank = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.reportGridNoSales = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.lblNoSales = new Infragistics.Win.Misc.UltraLabel();
            this.lblWarningMessages = new Infragistics.Win.Misc.UltraLabel();
            this.reportGridWarningMessages = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.topPanel.SuspendLayout();
            this.fillPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.reportGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRegion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWarehouse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAccountCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProductCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.optSelect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRank)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportGridBottomRank)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportGridNoSales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportGridWarningMessages)).BeginInit();
            this.SuspendLayout();
            // 
            // topPanel
            // 
            resources.ApplyResources(this.topPanel, "topPanel");
            this.topPanel.Controls.Add(this.numRank);
            this.topPanel.Controls.Add(this.optSelect);
            this.topPanel.Controls.Add(this.ultraLabel4);
            this.topPanel.Controls.Add(this.lblRankTopProducts);
            this.topPanel.Controls.Add(this.ultraLabel3);
            this.topPanel.Controls.Add(this.lblProductCategory);
            this.topPanel.Controls.Add(this.lblAccountCategory);
            this.topPanel.Controls.Add(this.cmbProductCategory);
            this.topPanel.Controls.Add(this.cmbAccountCategory);
            this.topPanel.Controls.Add(this.dateRange);
            this.topPanel.Controls.Add(this.cmbRegion);
            this.topPanel.Controls.Add(this.cmbWarehouse);
            this.topPanel.Controls.Add(this.lblRegion);
            this.topPanel.Controls.Add(this.lblWarehouse);
            this.topPanel.Controls.SetChildIndex(this.lblWarehouse, 0);
            this.topPanel.Controls.SetChildIndex(this.lblRegion, 0);
            this.topPanel.Controls.SetChildIndex(this.cmbWarehouse, 0);
            this.topPanel.Controls.SetChildIndex(this.cmbRegion, 0);
            this.topPanel.Controls.SetChildIndex(this.dateRange, 0);
            this.topPanel.Controls.SetChildIndex(this.cmbAccountCategory, 0);
            this.topPanel.Controls.SetChildIndex(this.cmbProductCategory, 0);
            this.topPanel.Controls.SetChildIndex(this.lblAccountCategory, 0);
            this.topPanel.Controls.SetChildIndex(this.lblProductCategory, 0);
            this.topPanel.Controls.SetChildIndex(this.ultraLabel3, 0);
            this.topPanel.Controls.SetChildIndex(this.lblRankTopProducts, 0);
            this.topPanel.Controls.SetChildIndex(this.ultraLabel4, 0);
            this.topPanel.Controls.SetChildIndex(this.optSelect, 0);
            this.topPanel.Controls.SetChildIndex(this.numRank, 0);
            // 
            // fillPanel
            // 
            resources.ApplyResources(this.fillPanel, "fillPanel");
            this.fillPanel.Controls.Add(this.reportGridWarningMessages);
            this.fillPanel.Controls.Add(this.reportGridNoSales);
            this.fillPanel.Controls.Add(this.reportGridBottomRank);
            this.fillPanel.Controls.Add(this.lblBottomRank);
            this.fillPanel.Controls.Add(this.lblWarningMessages);
            this.fillPanel.Controls.Add(this.lblNoSales);
            this.fillPanel.Controls.Add(this.lblTopRank);
            this.fillPanel.Controls.SetChildIndex(this.reportGrid, 0);
            this.fillPanel.Controls.SetChildIndex(this.lblTopRank, 0);
            this.fillPanel.Controls.SetChildIndex(this.lblNoSales, 0);
            this.fillPanel.Controls.SetChildIndex(this.lblWarningMessages, 0);
            this.fillPanel.Controls.SetChildIndex(this.reportViewer, 0);
            this.fillPanel.Controls.SetChildIndex(this.lblBottomRank, 0);
            this.fillPanel.Controls.SetChildIndex(this.reportGridBottomRank, 0);
            this.fillPanel.Controls.SetChildIndex(this.reportGridNoSales, 0);
            this.fillPanel.Controls.SetChildIndex(this.reportGridWarningMessages, 0);
            // 
            // reportGrid
            // 
            resources.ApplyResources(this.reportGrid, "reportGrid");
            appearance48.BackColor = System.Drawing.SystemColors.Window;
            appearance48.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            resources.ApplyResources(appearance48, "appearance48");
            this.reportGrid.DisplayLayout.Appearance = appearance48;
            this.reportGrid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.reportGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.reportGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.reportGrid.DisplayLayout.ColumnChooserEnabled = Infragistics.Win.DefaultableBoolean.True;
            this.reportGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.reportGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.reportGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance49.BackColor = System.Drawing.SystemColors.Window;
            appearance49.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(appearance49, "appearance49");
            this.reportGrid.DisplayLayout.Override.ActiveCellAppearance = appearance49;
            appearance50.BackColor = System.Drawing.SystemColors.Highlight;
            appearance50.ForeColor = System.Drawing.SystemColors.HighlightText;
            resources.ApplyResources(appearance50, "appearance50");
            this.reportGrid.DisplayLayout.Override.ActiveRowAppearance = appearance50;
            this.reportGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.reportGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.reportGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.reportGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.reportGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.reportGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance51.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(appearance51, "appearance51");
            this.reportGrid.DisplayLayout.Override.CardAreaAppearance = appearance51;
            appearance52.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(appearance52, "appearance52");
            appearance52.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.reportGrid.DisplayLayout.Override.CellAppearance = appearance52;
            this.reportGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.reportGrid.DisplayLayout.Override.CellPadding = 0;
            appearance53.BackColor = System.Drawing.SystemColors.Control;
            appearance53.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance53.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance53.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance53.BorderColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(appearance53, "appearance53");
            this.reportGrid.DisplayLayout.Override.GroupByRowAppearance = appearance53;
            resources.ApplyResources(appearance54, "appearance54");
            this.reportGrid.DisplayLayout.Override.HeaderAppearance = appearance54;
            this.reportGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.reportGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance55.BackColor = System.Drawing.SystemColors.Window;
            appearance55.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(appearance55, "appearance55");
            this.reportGrid.DisplayLayout.Override.RowAppearance = appearance55;
            this.reportGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.reportGrid.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.reportGrid.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.reportGrid.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            appearance56.BackColor = System.Drawing.SystemColors.ControlLight;
            resources.ApplyResources(appearance56, "appearance56");
            this.reportGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance56;
            this.reportGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.reportGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.reportGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.reportGrid.DoubleClickCell += new Infragistics.Win.UltraWinGrid.DoubleClickCellEventHandler(this.reportGrid_DoubleClickCell);
            // 
            // reportViewer
            // 
            resources.ApplyResources(this.reportViewer, "reportViewer");
            // 
            // dateRange
            // 
            resources.ApplyResources(this.dateRange, "dateRange");
            this.dateRange.FromDateVisibility = true;
            this.dateRange.Name = "dateRange";
            this.dateRange.PeriodId = null;
            // 
            // cmbRegion
            // 
            resources.ApplyResources(this.cmbRegion, "cmbRegion");
            appearance6.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(appearance6, "appearance6");
            this.cmbRegion.Appearance = appearance6;
            this.cmbRegion.BackColor = System.Drawing.Color.White;
            this.cmbRegion.IntValue = 0;
            this.cmbRegion.Item = null;
            this.cmbRegion.Name = "cmbRegion";
            this.cmbRegion.ValueChanged += new System.EventHandler(this.cmbRegion_ValueChanged);
            // 
            // cmbWarehouse
            // 
            resources.ApplyResources(this.cmbWarehouse, "cmbWarehouse");
            appearance7.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(appearance7, "appearance7");
            this.cmbWarehouse.Appearance = appearance7;
            this.cmbWarehouse.BackColor = System.Drawing.Color.White;
            this.cmbWarehouse.DisplayMember = "Description";
            this.cmbWarehouse.IntValue = 0;
            this.cmbWarehouse.Item = null;
            this.cmbWarehouse.Name = "cmbWarehouse";
            this.cmbWarehouse.SelectSingleWarehouse = false;
            this.cmbWarehouse.ValueMember = "Id";
            this.cmbWarehouse.ValueChanged += new System.EventHandler(this.cmbWarehouse_ValueChanged);
            // 
            // lblRegion
            // 
            resources.ApplyResources(this.lblRegion, "lblRegion");
            this.lblRegion.Name = "lblRegion";
            // 
            // lblWarehouse
            // 
            resources.ApplyResources(this.lblWarehouse, "lblWarehouse");
            this.lblWarehouse.Name = "lblWarehouse";
            // 
            // cmbAccountCategory
            // 
            resources.ApplyResources(this.cmbAccountCategory, "cmbAccountCategory");
            appearance5.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(appearance5, "appearance5");
            this.cmbAccountCategory.Appearance = appearance5;
            this.cmbAccountCategory.BackColor = System.Drawing.Color.White;
            this.cmbAccountCategory.IntValue = 0;
            this.cmbAccountCategory.Item = null;
            this.cmbAccountCategory.Name = "cmbAccountCategory";
            // 
            // cmbProductCategory
            // 
            resources.ApplyResources(this.cmbProductCategory, "cmbProductCategory");
            appearance4.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(appearance4, "appearance4");
            this.cmbProductCategory.Appearance = appearance4;
            this.cmbProductCategory.BackColor = System.Drawing.Color.White;
            this.cmbProductCategory.IntValue = 0;
            this.cmbProductCategory.Item = null;
            this.cmbProductCategory.Name = "cmbProductCategory";
            // 
            // lblAccountCategory
            // 
            resources.ApplyResources(this.lblAccountCategory, "lblAccountCategory");
            this.lblAccountCategory.Name = "lblAccountCategory";
            // 
            // lblProductCategory
            // 
            resources.ApplyResources(this.lblProductCategory, "lblProductCategory");
            this.lblProductCategory.Name = "lblProductCategory";
            // 
            // lblTopRank
            // 
            resources.ApplyResources(this.lblTopRank, "lblTopRank");
            resources.ApplyResources(appearance47, "appearance47");
            this.lblTopRank.Appearance = appearance47;
            this.lblTopRank.Name = "lblTopRank";
            // 
            // lblBottomRank
            // 
            resources.ApplyResources(this.lblBottomRank, "lblBottomRank");
            resources.ApplyResources(appearance44, "appearance44");
            this.lblBottomRank.Appearance = appearance44;
            this.lblBottomRank.Name = "lblBottomRank";
            // 
            // ultraLabel3
            // 
            resources.ApplyResources(this.ultraLabel3, "ultraLabel3");
            resources.ApplyResources(appearance3, "appearance3");
            this.ultraLabel3.Appearance = appearance3;
            this.ultraLabel3.Name = "ultraLabel3";
            // 
            // optSelect
            // 
            resources.ApplyResources(this.optSelect, "optSelect");
            this.optSelect.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.optSelect.CheckedIndex = 0;
            valueListItem1.CheckState = System.Windows.Forms.CheckState.Checked;
            valueListItem1.DataValue = 1;
            resources.ApplyResources(valueListItem1, "valueListItem1");
            valueListItem1.ForceApplyResources = "";
            valueListItem2.DataValue = 2;
            resources.ApplyResources(valueListItem2, "valueListItem2");
            valueListItem2.ForceApplyResources = "";
            valueListItem3.DataValue = 3;
            resources.ApplyResources(valueListItem3, "valueListItem3");
            valueListItem3.ForceApplyResources = "";
            this.optSelect.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3});
            this.optSelect.ItemSpacingVertical = 3;
            this.optSelect.Name = "optSelect";
            // 
            // ultraLabel4
            // 
            resources.ApplyResources(this.ultraLabel4, "ultraLabel4");
            resources.ApplyResources(appearance1, "appearance1");
            this.ultraLabel4.Appearance = appearance1;
            this.ultraLabel4.Name = "ultraLabel4";
            // 
            // numRank
            // 
            resources.ApplyResources(this.numRank, "numRank");
            this.numRank.MaskInput = "nnn";
            this.numRank.MaxValue = 500;
            this.numRank.MinValue = 5;
            this.numRank.Name = "numRank";
            this.numRank.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.numRank.Value = 50;
            // 
            // lblRankTopProducts
            // 
            resources.ApplyResources(this.lblRankTopProducts, "lblRankTopProducts");
            resources.ApplyResources(appearance2, "appearance2");
            this.lblRankTopProducts.Appearance = appearance2;
            this.lblRankTopProducts.Name = "lblRankTopProducts";
            // 
            // reportGridBottomRank
            // 
            resources.ApplyResources(this.reportGridBottomRank, "reportGridBottomRank");
            appearance32.BackColor = System.Drawing.SystemColors.Window;
            appearance32.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            resources.ApplyResources(appearance32, "appearance32");
            this.reportGridBottomRank.DisplayLayout.Appearance = appearance32;
            this.reportGridBottomRank.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.reportGridBottomRank.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.reportGridBottomRank.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance33.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance33.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance33.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance33.BorderColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(appearance33, "appearance33");
            this.reportGridBottomRank.DisplayLayout.GroupByBox.Appearance = appearance33;
            appearance34.ForeColor = System.Drawing.SystemColors.GrayText;
            resources.ApplyResources(appearance34, "appearance34");
            this.reportGridBottomRank.DisplayLayout.GroupByBox.BandLabelAppearance = appearance34;
            this.reportGridBottomRank.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance35.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance35.BackColor2 = System.Drawing.SystemColors.Control;
            appearance35.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance35.ForeColor = System.Drawing.SystemColors.GrayText;
            resources.ApplyResources(appearance35, "appearance35");
            this.reportGridBottomRank.DisplayLayout.GroupByBox.PromptAppearance = appearance35;
            this.reportGridBottomRank.DisplayLayout.MaxColScrollRegions = 1;
            this.reportGridBottomRank.DisplayLayout.MaxRowScrollRegions = 1;
            appearance36.BackColor = System.Drawing.SystemColors.Window;
            appearance36.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(appearance36, "appearance36");
            this.reportGridBottomRank.DisplayLayout.Override.ActiveCellAppearance = appearance36;
            appearance37.BackColor = System.Drawing.SystemColors.Highlight;
            appearance37.ForeColor = System.Drawing.SystemColors.HighlightText;
            resources.ApplyResources(appearance37, "appearance37");
            this.reportGridBottomRank.DisplayLayout.Override.ActiveRowAppearance = appearance37;
            this.reportGridBottomRank.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.reportGridBottomRank.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance38.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(appearance38, "appearance38");
            this.reportGridBottomRank.DisplayLayout.Override.CardAreaAppearance = appearance38;
            appearance39.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(appearance39, "appearance39");
            appearance39.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.reportGridBottomRank.DisplayLayout.Override.CellAppearance = appearance39;
            this.reportGridBottomRank.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.reportGridBottomRank.DisplayLayout.Override.CellPadding = 0;
            appearance40.BackColor = System.Drawing.SystemColors.Control;
            appearance40.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance40.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance40.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance40.BorderColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(appearance40, "appearance40");
            this.reportGridBottomRank.DisplayLayout.Override.GroupByRowAppearance = appearance40;
            resources.ApplyResources(appearance41, "appearance41");
            this.reportGridBottomRank.DisplayLayout.Override.HeaderAppearance = appearance41;
            this.reportGridBottomRank.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.reportGridBottomRank.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance42.BackColor = System.Drawing.SystemColors.Window;
            appearance42.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(appearance42, "appearance42");
            this.reportGridBottomRank.DisplayLayout.Override.RowAppearance = appearance42;
            this.reportGridBottomRank.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.reportGridBottomRank.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.reportGridBottomRank.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.reportGridBottomRank.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            appearance43.BackColor = System.Drawing.SystemColors.ControlLight;
            resources.ApplyResources(appearance43, "appearance43");
            this.reportGridBottomRank.DisplayLayout.Override.TemplateAddRowAppearance = appearance43;
            this.reportGridBottomRank.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.reportGridBottomRank.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.reportGridBottomRank.Name = "reportGridBottomRank";
            this.reportGridBottomRank.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.reportGridBottomRank_InitializeLayout);
            this.reportGridBottomRank.BeforeEnterEditMode += new System.ComponentModel.CancelEventHandler(this.reportGridBottomRank_BeforeEnterEditMode);
            this.reportGridBottomRank.DoubleClickCell += new Infragistics.Win.UltraWinGrid.DoubleClickCellEventHandler(this.reportGridBottomRank_DoubleClickCell);
            // 
            // reportGridNoSales
            // 
            resources.ApplyResources(this.reportGridNoSales, "reportGridNoSales");
            appearance20.BackColor = System.Drawing.SystemColors.Window;
            appearance20.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            resources.ApplyResources(appearance20, "appearance20");
            this.reportGridNoSales.DisplayLayout.Appearance = appearance20;
            this.reportGridNoSales.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.reportGridNoSales.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.reportGridNoSales.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance21.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance21.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance21.BorderColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(appearance21, "appearance21");
            this.reportGridNoSales.DisplayLayout.GroupByBox.Appearance = appearance21;
            appearance22.ForeColor = System.Drawing.SystemColors.GrayText;
            resources.ApplyResources(appearance22, "appearance22");
            this.reportGridNoSales.DisplayLayout.GroupByBox.BandLabelAppearance = appearance22;
            this.reportGridNoSales.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance23.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance23.BackColor2 = System.Drawing.SystemColors.Control;
            appearance23.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance23.ForeColor = System.Drawing.SystemColors.GrayText;
            resources.ApplyResources(appearance23, "appearance23");
            this.reportGridNoSales.DisplayLayout.GroupByBox.PromptAppearance = appearance23;
            this.reportGridNoSales.DisplayLayout.MaxColScrollRegions = 1;
            this.reportGridNoSales.DisplayLayout.MaxRowScrollRegions = 1;
            appearance24.BackColor = System.Drawing.SystemColors.Window;
            appearance24.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(appearance24, "appearance24");
            this.reportGridNoSales.DisplayLayout.Override.ActiveCellAppearance = appearance24;
            appearance25.BackColor = System.Drawing.SystemColors.Highlight;
            appearance25.ForeColor = System.Drawing.SystemColors.HighlightText;
            resources.ApplyResources(appearance25, "appearance25");
            this.reportGridNoSales.DisplayLayout.Override.ActiveRowAppearance = appearance25;
            this.reportGridNoSales.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.reportGridNoSales.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance26.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(appearance26, "appearance26");
            this.reportGridNoSales.DisplayLayout.Override.CardAreaAppearance = appearance26;
            appearance27.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(appearance27, "appearance27");
            appearance27.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.reportGridNoSales.DisplayLayout.Override.CellAppearance = appearance27;
            this.reportGridNoSales.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.reportGridNoSales.DisplayLayout.Override.CellPadding = 0;
            appearance28.BackColor = System.Drawing.SystemColors.Control;
            appearance28.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance28.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance28.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance28.BorderColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(appearance28, "appearance28");
            this.reportGridNoSales.DisplayLayout.Override.GroupByRowAppearance = appearance28;
            resources.ApplyResources(appearance29, "appearance29");
            this.reportGridNoSales.DisplayLayout.Override.HeaderAppearance = appearance29;
            this.reportGridNoSales.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.reportGridNoSales.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance30.BackColor = System.Drawing.SystemColors.Window;
            appearance30.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(appearance30, "appearance30");
            this.reportGridNoSales.DisplayLayout.Override.RowAppearance = appearance30;
            this.reportGridNoSales.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.reportGridNoSales.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.reportGridNoSales.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.reportGridNoSales.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            appearance31.BackColor = System.Drawing.SystemColors.ControlLight;
            resources.ApplyResources(appearance31, "appearance31");
            this.reportGridNoSales.DisplayLayout.Override.TemplateAddRowAppearance = appearance31;
            this.reportGridNoSales.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.reportGridNoSales.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.reportGridNoSales.Name = "reportGridNoSales";
            this.reportGridNoSales.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.reportGridNoSales_InitializeLayout);
            this.reportGridNoSales.BeforeEnterEditMode += new System.ComponentModel.CancelEventHandler(this.reportGridNoSales_BeforeEnterEditMode);
            this.reportGridNoSales.DoubleClickCell += new Infragistics.Win.UltraWinGrid.DoubleClickCellEventHandler(this.reportGridNoSales_DoubleClickCell);
            // 
            // lblNoSales
            // 
            resources.ApplyResources(this.lblNoSales, "lblNoSales");
            resources.ApplyResources(appearance46, "appearance46");
            this.lblNoSales.Appearance = appearance46;
            this.lblNoSales.Name = "lblNoSales";
            // 
            // lblWarningMessages
            // 
            resources.ApplyResources(this.lblWarningMessages, "lblWarningMessages");
            resources.ApplyResources(appearance45, "appearance45");
            this.lblWarningMessages.Appearance = appearance45;
            this.lblWarningMessages.Name = "lblWarningMessages";
            // 
            // reportGridWarningMessages
            // 
            resources.ApplyResources(this.reportGridWarningMessages, "reportGridWarningMessages");
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            appearance8.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            resources.ApplyResources(appearance8, "appearance8");
            this.reportGridWarningMessages.DisplayLayout.Appearance = appearance8;
            this.reportGridWarningMessages.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.reportGridWarningMessages.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.reportGridWarningMessages.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance9.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(appearance9, "appearance9");
            this.reportGridWarningMessages.DisplayLayout.GroupByBox.Appearance = appearance9;
            appearance10.ForeColor = System.Drawing.SystemColors.GrayText;
            resources.ApplyResources(appearance10, "appearance10");
            this.reportGridWarningMessages.DisplayLayout.GroupByBox.BandLabelAppearance = appearance10;
            this.reportGridWarningMessages.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance11.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance11.BackColor2 = System.Drawing.SystemColors.Control;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance11.ForeColor = System.Drawing.SystemColors.GrayText;
            resources.ApplyResources(appearance11, "appearance11");
            this.reportGridWarningMessages.DisplayLayout.GroupByBox.PromptAppearance = appearance11;
            this.reportGridWarningMessages.DisplayLayout.MaxColScrollRegions = 1;
            this.reportGridWarningMessages.DisplayLayout.MaxRowScrollRegions = 1;
            appearance12.BackColor = System.Drawing.SystemColors.Window;
            appearance12.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(appearance12, "appearance12");
            this.reportGridWarningMessages.DisplayLayout.Override.ActiveCellAppearance = appearance12;
            appearance13.BackColor = System.Drawing.SystemColors.Highlight;
            appearance13.ForeColor = System.Drawing.SystemColors.HighlightText;
            resources.ApplyResources(appearance13, "appearance13");
            this.reportGridWarningMessages.DisplayLayout.Override.ActiveRowAppearance = appearance13;
            this.reportGridWarningMessages.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.reportGridWarningMessages.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance14.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(appearance14, "appearance14");
            this.reportGridWarningMessages.DisplayLayout.Override.CardAreaAppearance = appearance14;
            appearance15.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(appearance15, "appearance15");
            appearance15.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.reportGridWarningMessages.DisplayLayout.Override.CellAppearance = appearance15;
            this.reportGridWarningMessages.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.reportGridWarningMessages.DisplayLayout.Override.CellPadding = 0;
            appearance16.BackColor = System.Drawing.SystemColors.Control;
            appearance16.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance16.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance16.BorderColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(appearance16, "appearance16");
            this.reportGridWarningMessages.DisplayLayout.Override.GroupByRowAppearance = appearance16;
            resources.ApplyResources(appearance17, "appearance17");
            this.reportGridWarningMessages.DisplayLayout.Override.HeaderAppearance = appearance17;
            this.reportGridWarningMessages.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.reportGridWarningMessages.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance18.BackColor = System.Drawing.SystemColors.Window;
            appearance18.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(appearance18, "appearance18");
            this.reportGridWarningMessages.DisplayLayout.Override.RowAppearance = appearance18;
            this.reportGridWarningMessages.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.reportGridWarningMessages.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.reportGridWarningMessages.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.reportGridWarningMessages.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            appearance19.BackColor = System.Drawing.SystemColors.ControlLight;
            resources.ApplyResources(appearance19, "appearance19");
            this.reportGridWarningMessages.DisplayLayout.Override.TemplateAddRowAppearance = appearance19;
            this.reportGridWarningMessages.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.reportGridWarningMessages.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.reportGridWarningMessages.Name = "reportGridWarningMessages";
            this.reportGridWarningMessages.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.reportGridWarningMessages_InitializeLayout);
            this.reportGridWarningMessages.BeforeEnterEditMode += new System.ComponentModel.CancelEventHandler(this.reportGridWarningMessages_BeforeEnterEditMode);
            this.reportGridWarningMessages.DoubleClickCell += new Infragistics.Win.UltraWinGrid.DoubleClickCellEventHandler(this.reportGridWarningMessages_DoubleClickCell);
            // 
            // ProductUsageAuditReportForm
            // 
            resources.ApplyResources(this, "$this");
            this.Name = "ProductUsageAuditReportForm";
            this.Load += new System.EventHandler(this.ProductUsageAuditReportForm_Load);
            this.Resize += new System.EventHandler(this.ProductUsageAuditReportForm_Resize);
            this.topPanel.ResumeLayout(false);
            this.topPanel.PerformLayout();
            this.fillPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.reportGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRegion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWarehouse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAccountCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProductCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.optSelect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRank)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportGridBottomRank)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportGridNoSales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportGridWarningMessages)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        #region Control Declarations
        private System.Windows.Forms.Label lblProductCategory;
        private System.Windows.Forms.Label lblAccountCategory;
        private ProductCategoryComboEditor cmbProductCategory;
        private AccountCategoryComboBox cmbAccountCategory;
        private DateRangeEditor dateRange;
        private RegionComboBox cmbRegion;
        /// <summary>
        /// Enabled from cmbRegion_ValueChanged once its list has loaded for the chosen region, and
        /// its selection alone decides whether the criteria are valid.
        /// </summary>
        private WarehouseCombo cmbWarehouse;
        private System.Windows.Forms.Label lblRegion;
        private System.Windows.Forms.Label lblWarehouse;
        private Infragistics.Win.Misc.UltraLabel lblBottomRank;
        private Infragistics.Win.Misc.UltraLabel lblTopRank;
        /// <summary>
        /// Holds the DataValue of the checked item, 1, 2 or 3, which is sent as the last argument
        /// of GetProductUsageAuditReport.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraOptionSet optSelect;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        /// <summary>
        /// Masked to three digits and bounded 5 to 500, so its Value always fits the int cast in
        /// GetReportData.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor numRank;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel lblRankTopProducts;
        private Infragistics.Win.UltraWinGrid.UltraGrid reportGridBottomRank;
        private Infragistics.Win.UltraWinGrid.UltraGrid reportGridNoSales;
        private Infragistics.Win.Misc.UltraLabel lblNoSales;
        private Infragistics.Win.UltraWinGrid.UltraGrid reportGridWarningMessages;
        private Infragistics.Win.Misc.UltraLabel lblWarningMessages;
        #endregion
    }
}
