/*
 * Runs a warehouse adjustment report on a grid-based report form. On load it restores cached dates
 * and fills the region and GL code lists. Picking a region loads that region's warehouses, and
 * picking a warehouse sets whether the criteria are valid. GetReportData passes the chosen filters
 * to the client proxy and keeps the returned dataset. PrintGrid hands that dataset and the filter
 * texts to a print form, while the grid overrides shape the two bands of the result.
 */
#region

using System;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.UserControls;
using Cytatra.VendSys.WebServiceProxy;
using Strings = Cytatra.VendSys.Resources.Strings;
using Cytatra.QuameZo.Core;

#endregion

namespace Cytatra.VendSys.Reports
{
    /// <summary>
    /// Fills the report hooks that BaseReportForm exposes: data fetch, printing, and grid layout
    /// and row setup.
    /// </summary>
    public class WarehouseAdjustmentReportForm : BaseReportForm
    {
        /// <summary>
        /// Stays null until GetReportData first runs; PrintGrid passes whatever it holds at that
        /// moment.
        /// </summary>
        private System.Data.DataSet dsReport;
        private IContainer components;
        private UltraOptionSet optStatus;
        private RegionComboBox cmbRegion;
        private WarehouseCombo cmbWarehouse;
        private UltraLabel lblWarehouse;
        private UltraLabel lblRegion;
        private InvGLCodeComboBox cmbInvGLCode;
        private UltraLabel lblInvGLCode;
        private DateRangeEditor dateRange;

        public WarehouseAdjustmentReportForm()
        {
            InitializeComponent();
            // Selects the grid display mode for the base form, so the grid layout and row
            // overrides below take effect.
            ReportType = ReportDisplayType.Grid;
        }

        private void WarehouseAdjustmentReportForm_Load(object sender, EventArgs e)
        {
            // Saved dates are applied only when present, so otherwise the editor keeps its
            // designer defaults.
            if (DataCache.Contains(DataCache.CacheValue.ReportFromDate))
                dateRange.FromDate = DataCache.Get<DateTime>(DataCache.CacheValue.ReportFromDate);
            if (DataCache.Contains(DataCache.CacheValue.ReportToDate))
                dateRange.ToDate = DataCache.Get<DateTime>(DataCache.CacheValue.ReportToDate);

            // Each load is wrapped on its own, so a failure loading regions still lets GL codes
            // load.
            ClientProxy.TryCatch(LoadRegions, Cursor, Strings.ErrorLoadingRegions);
            ClientProxy.TryCatch(LoadGLCodes, Cursor, Strings.ErrorLoadingGLCodes);
        }

        private void LoadRegions()
        {
            cmbRegion.Load(false);
            // If this changes the selection, cmbRegion_ValueChanged runs and fills the warehouse
            // list.
            cmbRegion.SelectSingleRecordOrAll();
        }

        private void LoadGLCodes()
        {
            cmbInvGLCode.Load(false, true);
            // Picking the first entry means a GL code is already selected by the time a warehouse
            // is chosen, which the check in cmbWarehouse_ValueChanged needs.
            cmbInvGLCode.SelectedIndex = 0;
        }

        protected override void ReportGridInitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // The column setup runs before the base handler, so any base layout work sees the
            // renamed and resized columns.
            InitializeLayout(e.Layout);
            base.ReportGridInitializeLayout(sender, e);
        }
        
        protected override void ReportGridInitializeRow(object sender, InitializeRowEventArgs e)
        {
            // The base handler runs first, so the expansion indicator set below overrides whatever
            // it set.
            base.ReportGridInitializeRow(sender, e);
            // Top-level rows always show an expander, even before any detail rows exist.
            if (e.Row.Band.Index == 0)
                e.Row.ExpansionIndicator = ShowExpansionIndicator.Always;
        }
        
        protected override void PrintGrid()
        {
            // The print form opens in the same MDI parent as this form.
            WarehouseAdjustmentReportPrintForm f = new WarehouseAdjustmentReportPrintForm(dsReport, 
                cmbRegion.Description, cmbWarehouse.Text, dateRange.FromDate.ToShortDateString(), 
                dateRange.ToDate.ToShortDateString(), cmbInvGLCode.Description, optStatus.Text) { MdiParent = MdiParent };
            f.Show();
        }

        protected override object GetReportData()
        {
            // The result is kept in dsReport so PrintGrid prints the last fetched set without
            // another call.
            dsReport =
                ClientProxy.Instance.GetWarehouseAdjustmentReport(cmbRegion.RegionId, cmbWarehouse.WarehouseId,
                    cmbInvGLCode.InvGLCodeId, (int) optStatus.Value, dateRange.FromDate, dateRange.ToDate);

            return dsReport;
        }

        private void cmbRegion_ValueChanged(object sender, EventArgs e)
        {
            // A null SelectedItem means no region is chosen, which takes the clearing branch.
            if (cmbRegion.SelectedItem != null)
                ClientProxy.Instance.PerformOperation(() =>
                {
                    cmbWarehouse.Load(cmbRegion.RegionId, false, false, true);
                    // Enabling happens only after the load returns, so a failed load leaves the
                    // combo's enabled state unchanged.
                    cmbWarehouse.Enabled = true;
                }, Cursor, Strings.ErrorLoadingWarehouses);
            else
            {
                // With no region there is no warehouse list, so the warehouse is cleared and
                // locked.
                cmbWarehouse.Value = null;
                cmbWarehouse.Enabled = false;
            }
        }

        private void cmbWarehouse_ValueChanged(object sender, EventArgs e)
        {
            // Both a warehouse and a GL code must be selected, and this is rechecked only when the
            // warehouse changes.
            if (cmbWarehouse.SelectedItem != null
                && cmbInvGLCode.SelectedItem != null)
                SetCriteriaValid(true);
            else
                SetCriteriaValid(false);
        }

        private void reportGrid_AfterRowExpanded(object sender, RowEventArgs e)
        {
        }

        private void InitializeLayout(UltraGridLayout layout)
        {
            // Band 0 holds the top-level rows, and band 1, when present, holds their detail rows.
            UltraGridBand band = layout.Bands[0];

            band.RenameColumn("DeliveryDate", "Delivery Date");
            // Fixed widths come first; the resets below then let the text columns grow past them.
            band.SetColumnFixedWidths();
            // These keys must match the dataset's column names, and a missing key fails here.
            band.Columns["Warehouse"].ResetMaxWidth();
            band.Columns["GL Code"].ResetMaxWidth();
            band.Columns["Description"].ResetMaxWidth();
            band.Columns["Period"].ResetMaxWidth();
            // Synchronized sizing keeps matching column widths aligned across bands when the user
            // resizes one.
            band.Override.AllowColSizing = AllowColSizing.Synchronized;
            // Auto-size measures every row in the band rather than only the visible ones.
            band.Override.ColumnAutoSizeMode = ColumnAutoSizeMode.AllRowsInBand;

            // Column formatting and alignment are applied only when a detail band is present.
            if (layout.Bands.Count > 1)
            {
                UltraGridBand bandNext = layout.Bands[1];

                // Unlike the indexers below, this tolerates a missing Id column.
                bandNext.HideColumnIfExists("Id");
                bandNext.SetColumnFixedWidths();
                // As with band 0, these keys must match the detail table's column names, or the
                // lookup fails.
                bandNext.Columns["Category"].ResetMaxWidth();
                bandNext.Columns["Group"].ResetMaxWidth();
                bandNext.Columns["Product"].ResetMaxWidth();
                bandNext.Override.AllowColSizing = AllowColSizing.Synchronized;
                bandNext.Override.ColumnAutoSizeMode = ColumnAutoSizeMode.AllRowsInBand;

                // Formatting runs only after both bands are set up, so it applies to the final
                // column set.
                reportGrid.FormatGridColumns(false);
                reportGrid.FormatGridAlignment();
            }
        }

        /// <summary>
        ///     Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components stays null when the designer added no components, so the check avoids a
            // null call.
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        ///     Required method for Designer support - do not modify
        ///     the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WarehouseAdjustmentReportForm));
            this.optStatus = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.cmbRegion = new Cytatra.VendSys.UserControls.RegionComboBox();
            this.cmbWarehouse = new Cytatra.VendSys.UserControls.WarehouseCombo();
            this.lblWarehouse = new Infragistics.Win.Misc.UltraLabel();
            this.lblRegion = new Infragistics.Win.Misc.UltraLabel();
            this.cmbInvGLCode = new Cytatra.VendSys.UserControls.InvGLCodeComboBox();
            this.lblInvGLCode = new Infragistics.Win.Misc.UltraLabel();
            this.dateRange = new Cytatra.VendSys.UserControls.DateRangeEditor();
            this.topPanel.SuspendLayout();
            this.fillPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.reportGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.optStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRegion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWarehouse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbInvGLCode)).BeginInit();
            this.SuspendLayout();
            // 
            // topPanel
            // 
            this.topPanel.Controls.Add(this.dateRange);
            this.topPanel.Controls.Add(this.cmbInvGLCode);
            this.topPanel.Controls.Add(this.optStatus);
            this.topPanel.Controls.Add(this.cmbRegion);
            this.topPanel.Controls.Add(this.cmbWarehouse);
            this.topPanel.Controls.Add(this.lblInvGLCode);
            this.topPanel.Controls.Add(this.lblWarehouse);
            this.topPanel.Controls.Add(this.lblRegion);
            resources.ApplyResources(this.topPanel, "topPanel");
            this.topPanel.Controls.SetChildIndex(this.lblRegion, 0);
            this.topPanel.Controls.SetChildIndex(this.lblWarehouse, 0);
            this.topPanel.Controls.SetChildIndex(this.lblInvGLCode, 0);
            this.topPanel.Controls.SetChildIndex(this.cmbWarehouse, 0);
            this.topPanel.Controls.SetChildIndex(this.cmbRegion, 0);
            this.topPanel.Controls.SetChildIndex(this.optStatus, 0);
            this.topPanel.Controls.SetChildIndex(this.cmbInvGLCode, 0);
            this.topPanel.Controls.SetChildIndex(this.dateRange, 0);
            // 
            // fillPanel
            // 
            resources.ApplyResources(this.fillPanel, "fillPanel");
            // 
            // reportGrid
            // 
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            appearance8.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.reportGrid.DisplayLayout.Appearance = appearance8;
            this.reportGrid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.reportGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.reportGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.reportGrid.DisplayLayout.ColumnChooserEnabled = Infragistics.Win.DefaultableBoolean.True;
            this.reportGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.reportGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.reportGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance9.BackColor = System.Drawing.SystemColors.Window;
            appearance9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.reportGrid.DisplayLayout.Override.ActiveCellAppearance = appearance9;
            appearance7.BackColor = System.Drawing.SystemColors.Highlight;
            appearance7.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.reportGrid.DisplayLayout.Override.ActiveRowAppearance = appearance7;
            this.reportGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.reportGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.reportGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.reportGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.reportGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.reportGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance12.BackColor = System.Drawing.SystemColors.Window;
            this.reportGrid.DisplayLayout.Override.CardAreaAppearance = appearance12;
            appearance13.BorderColor = System.Drawing.Color.Silver;
            appearance13.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.reportGrid.DisplayLayout.Override.CellAppearance = appearance13;
            this.reportGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.reportGrid.DisplayLayout.Override.CellPadding = 0;
            appearance16.BackColor = System.Drawing.SystemColors.Control;
            appearance16.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance16.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance16.BorderColor = System.Drawing.SystemColors.Window;
            this.reportGrid.DisplayLayout.Override.GroupByRowAppearance = appearance16;
            resources.ApplyResources(appearance17, "appearance10");
            this.reportGrid.DisplayLayout.Override.HeaderAppearance = appearance17;
            this.reportGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.reportGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance18.BackColor = System.Drawing.SystemColors.Window;
            appearance18.BorderColor = System.Drawing.Color.Silver;
            this.reportGrid.DisplayLayout.Override.RowAppearance = appearance18;
            this.reportGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance19.BackColor = System.Drawing.SystemColors.ControlLight;
            this.reportGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance19;
            this.reportGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.reportGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.reportGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            resources.ApplyResources(this.reportGrid, "reportGrid");
            this.reportGrid.AfterRowExpanded += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.reportGrid_AfterRowExpanded);
            // 
            // reportViewer
            // 
            resources.ApplyResources(this.reportViewer, "reportViewer");
            // 
            // optStatus
            // 
            this.optStatus.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.optStatus.CheckedIndex = 0;
            valueListItem3.CheckState = System.Windows.Forms.CheckState.Checked;
            valueListItem3.DataValue = 0;
            resources.ApplyResources(valueListItem3, "valueListItem3");
            valueListItem3.ForceApplyResources = "";
            valueListItem1.DataValue = 1;
            resources.ApplyResources(valueListItem1, "valueListItem1");
            valueListItem1.ForceApplyResources = "";
            valueListItem2.DataValue = 2;
            resources.ApplyResources(valueListItem2, "valueListItem2");
            valueListItem2.ForceApplyResources = "";
            this.optStatus.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem3,
            valueListItem1,
            valueListItem2});
            this.optStatus.ItemSpacingVertical = 2;
            resources.ApplyResources(this.optStatus, "optStatus");
            this.optStatus.Name = "optStatus";
            // 
            // cmbRegion
            // 
            this.cmbRegion.IntValue = 0;
            this.cmbRegion.Item = null;
            resources.ApplyResources(this.cmbRegion, "cmbRegion");
            this.cmbRegion.Name = "cmbRegion";
            this.cmbRegion.ValueChanged += new System.EventHandler(this.cmbRegion_ValueChanged);
            // 
            // cmbWarehouse
            // 
            this.cmbWarehouse.DisplayMember = "Description";
            resources.ApplyResources(this.cmbWarehouse, "cmbWarehouse");
            this.cmbWarehouse.IntValue = 0;
            this.cmbWarehouse.Item = null;
            this.cmbWarehouse.Name = "cmbWarehouse";
            this.cmbWarehouse.SelectSingleWarehouse = false;
            this.cmbWarehouse.ValueMember = "Id";
            this.cmbWarehouse.ValueChanged += new System.EventHandler(this.cmbWarehouse_ValueChanged);
            // 
            // lblWarehouse
            // 
            resources.ApplyResources(appearance2, "appearance2");
            this.lblWarehouse.Appearance = appearance2;
            resources.ApplyResources(this.lblWarehouse, "lblWarehouse");
            this.lblWarehouse.Name = "lblWarehouse";
            // 
            // lblRegion
            // 
            resources.ApplyResources(appearance3, "appearance3");
            this.lblRegion.Appearance = appearance3;
            resources.ApplyResources(this.lblRegion, "lblRegion");
            this.lblRegion.Name = "lblRegion";
            // 
            // cmbInvGLCode
            // 
            this.cmbInvGLCode.IntValue = 0;
            this.cmbInvGLCode.Item = null;
            resources.ApplyResources(this.cmbInvGLCode, "cmbInvGLCode");
            this.cmbInvGLCode.Name = "cmbInvGLCode";
            // 
            // lblInvGLCode
            // 
            resources.ApplyResources(appearance1, "appearance1");
            this.lblInvGLCode.Appearance = appearance1;
            resources.ApplyResources(this.lblInvGLCode, "lblInvGLCode");
            this.lblInvGLCode.Name = "lblInvGLCode";
            // 
            // dateRange
            // 
            this.dateRange.FromDateVisibility = true;
            resources.ApplyResources(this.dateRange, "dateRange");
            this.dateRange.Name = "dateRange";
            this.dateRange.PeriodId = null;
            // 
            // WarehouseAdjustmentReportForm
            // 
            resources.ApplyResources(this, "$this");
            this.Name = "WarehouseAdjustmentReportForm";
            this.Load += new System.EventHandler(this.WarehouseAdjustmentReportForm_Load);
            this.topPanel.ResumeLayout(false);
            this.topPanel.PerformLayout();
            this.fillPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.reportGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.optStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRegion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWarehouse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbInvGLCode)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
