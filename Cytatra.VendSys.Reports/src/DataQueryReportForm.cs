/*
 * Builds a grid report form that queries accounts, machines, machine details or locations.
 * Cascading combo boxes drive the flow: a region selection loads that region's warehouses, a
 * warehouse selection loads routes for the region and warehouse pair, and clearing either one
 * clears and disables the next combo and marks the criteria invalid. Criteria become valid when a
 * route is selected, or on load when all three combos already have a selection. When the report
 * runs, GetReportData sends the three ids, the query type, the include-inactive flag and the asset
 * status to the client proxy, and ReportGridInitializeLayout formats the grid for the returned
 * rows.
 */
#region

using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Resources;
using Cytatra.VendSys.WebServiceProxy;
using System;
using System.ComponentModel;
using static Cytatra.VendSys.WebServiceProxy.ClientProxy;

#endregion

namespace Cytatra.VendSys.Reports
{
    /// <summary>
    /// Report form that queries accounts, machines, machine details or locations for a region, warehouse and route.
    /// </summary>
    /// <seealso cref="Cytatra.VendSys.Reports.BaseReportForm" />
    public class DataQueryReportForm : BaseReportForm
    {
        #region Constants
        /// <summary>
        /// These values match the DataValue of the four option items set in InitializeComponent and
        /// are sent unchanged to GetDataQueryReport; values 2 and 3 also show the asset status
        /// filter.
        /// </summary>
        private const int QUERY_TYPE_ACCOUNTS = 1;
        private const int QUERY_TYPE_MACHINES = 2;
        private const int QUERY_TYPE_MACHINE_DETAIL = 3;
        private const int QUERY_TYPE_LOCATIONS = 4;
        #endregion

        #region Fields
        private System.ComponentModel.IContainer components;
        private Cytatra.VendSys.UserControls.RegionComboBox cmbRegion;
        private Infragistics.Win.Misc.UltraLabel lblRegion;
        private Infragistics.Win.Misc.UltraLabel lblRoute;
        private Cytatra.VendSys.UserControls.RouteComboBox cmbRoute;
        private Infragistics.Win.Misc.UltraLabel lblQueryType;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet optQueryType;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkIncludeInactive;
        private Cytatra.VendSys.UserControls.WarehouseCombo cmbWarehouse;
        private Infragistics.Win.Misc.UltraLabel lblWarehouse;
        private Cytatra.VendSys.UserControls.AssetStatusComboBox cmbAssetStatus;
        private Infragistics.Win.Misc.UltraLabel lblStatus;
        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="DataQueryReportForm"/> class.
        /// </summary>
        public DataQueryReportForm()
        {
            InitializeComponent();

            ReportType = ReportDisplayType.Grid;

            // This runs after InitializeComponent, which sets RowSelectors to False; turning row
            // selectors back on is what makes the column chooser button in their header visible.
            reportGrid.DisplayLayout.Override.RowSelectorHeaderStyle = RowSelectorHeaderStyle.ColumnChooserButton;
            reportGrid.DisplayLayout.Override.RowSelectors = DefaultableBoolean.True;
        }

        #endregion

        #region Event Handlers - Base

        /// <summary>
        /// Handles the Load event of the DataQueryReportForm control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void DataQueryReportForm_Load(object sender, EventArgs e)
        {
            TryCatch(TryLoadRegions, Cursor, Strings.ErrorLoadingRegions);
            TryCatch(TryLoadStatuses, Cursor, Strings.ErrorLoadingStatuses);

            // Value 1 is also the item the designer marks as checked, so the form opens on the
            // accounts query with the status filter hidden.
            optQueryType.Value = QUERY_TYPE_ACCOUNTS;

            // Validity is only raised here, never lowered; with any combo still empty, the state
            // is left to the ValueChanged handlers.
            if (cmbRegion.SelectedItem != null && cmbWarehouse.SelectedItem != null && cmbRoute.SelectedItem != null)
            {
                SetCriteriaValid(true);
            }
        }

        private void TryLoadRegions()
        {
            cmbRegion.Load(false, true);
            cmbRegion.SelectSingleRecordOrAll();
        }

        private void TryLoadStatuses()
        {
            cmbAssetStatus.Load(false, true);
            cmbAssetStatus.SelectSingleRecordOrAll();
        }

        #endregion


        #region Event Handlers - Region, Route, Warehouse


        /// <summary>
        /// Handles the ValueChanged event of the cmbRegion control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void cmbRegion_ValueChanged(object sender, EventArgs e)
        {
            // A cleared region leaves no warehouses to choose from, so the warehouse combo is
            // emptied and locked and no report can run.
            if (cmbRegion.SelectedItem != null)
            {
                TryCatch(TryLoadWarehouses, Cursor, Strings.ErrorLoadingWarehouses);
            }
            else
            {
                cmbWarehouse.Value = null;
                cmbWarehouse.Enabled = false;

                SetCriteriaValid(false);
            }
        }


        /// <summary>
        /// Handles the ValueChanged event of the cmbWarehouse control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void cmbWarehouse_ValueChanged(object sender, EventArgs e)
        {
            // Warehouse handling mirrors the region handler one level down: a selection loads
            // routes, and clearing it empties and locks the route combo.
            if (cmbWarehouse.SelectedItem != null)
            {
                TryCatch(TryLoadRoutes, Cursor, Strings.ErrorLoadingRoutes);
            }
            else
            {
                cmbRoute.Value = null;
                cmbRoute.Enabled = false;

                SetCriteriaValid(false);
            }
        }


        /// <summary>
        /// Handles the ValueChanged event of the cmbRoute control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void cmbRoute_ValueChanged(object sender, EventArgs e)
        {
            // The route is the last criterion, so its selection alone decides whether the report
            // can run.
            if (cmbRoute.SelectedItem != null)
            {
                SetCriteriaValid(true);
            }
            else
            {
                SetCriteriaValid(false);
            }
        }


        /// <summary>
        /// Tries to load warehouses.
        /// </summary>
        private void TryLoadWarehouses()
        {
            // The combo is enabled before loading because the region handler disables it whenever
            // the region is cleared.
            cmbWarehouse.Enabled = true;

            cmbWarehouse.Load(cmbRegion.RegionId, false, false, true);
            cmbWarehouse.SelectSingleRecordOrAll();
        }


        /// <summary>
        /// Tries to load routes.
        /// </summary>
        private void TryLoadRoutes()
        {
            cmbRoute.Enabled = true;

            // Routes depend on both the region and the warehouse, so this reads the region combo's
            // current id along with the new warehouse id.
            cmbRoute.LoadFromRegionWarehouse(cmbRegion.RegionId, cmbWarehouse.WarehouseId, false, true, false);
            cmbRoute.SelectSingleRecordOrAll();
        }
        #endregion

        #region Event Handlers - Query Type
        private void optQueryType_ValueChanged(object sender, EventArgs e)
        {
            // The value is the DataValue of the checked option item. For example, choosing machine
            // detail gives 3, which sets showStatus to true, while accounts (1) or locations (4)
            // hide the status combo and its label.
            var queryType = (int)optQueryType.Value;

            var showStatus = queryType == QUERY_TYPE_MACHINES || queryType == QUERY_TYPE_MACHINE_DETAIL;

            cmbAssetStatus.Visible = showStatus;
            lblStatus.Visible = showStatus;
        }
        #endregion

        #region Report - Specifics

        /// <summary>
        /// Gets the report data.
        /// </summary>
        /// <returns></returns>
        protected override object GetReportData()
        {
            // The previous results are detached from the grid before the proxy call. The asset
            // status id and the include-inactive flag are sent for every query type, even when the
            // status combo is hidden.
            reportGrid.DataSource = null;

            // Get data
            return
                ClientProxy.Instance.GetDataQueryReport(cmbRegion.RegionId, cmbWarehouse.WarehouseId,
                                                                       cmbRoute.RouteId, (int)optQueryType.Value,
                                                                       chkIncludeInactive.Checked, cmbAssetStatus.AssetStatusId);
        }

        /// <summary>
        /// Gets the export filename.
        /// </summary>
        /// <value>
        /// The export filename.
        /// </value>
        protected override string ExportFilename
        {
            // Fixed base name used by the base form when the grid is exported, whatever query type
            // was run.
            get { return "DataQuery"; }
        }


        /// <summary>
        /// Reports the grid initialize layout.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="InitializeLayoutEventArgs"/> instance containing the event data.</param>
        protected override void ReportGridInitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Column formatting and alignment run before auto-sizing, so the widths are measured
            // from the visible rows as they will be displayed.
            GridHelper.FormatGridColumns(reportGrid, false);
            GridHelper.FormatGridAlignment(reportGrid);

            GridHelper.AutoSizeGrid(reportGrid, PerformAutoSizeType.VisibleRows, true);
        }
        #endregion

        #region Methods
        /// <summary>
        /// Releases the unmanaged resources used by the <see cref="T:System.ComponentModel.Component" /> and optionally releases the managed resources.
        /// </summary>
        /// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            // The container is only disposed on an explicit Dispose call; finalizer calls go
            // straight to the base class.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets up the panels, the grid appearance and the filter controls, and wires the Load and
        /// ValueChanged handlers. The four option items carry DataValues 1 to 4 in the order they
        /// are added, with the first item checked. RowSelectors is set to False here and is
        /// switched on again by the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3b = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DataQueryReportForm));
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            lblRegion = new Infragistics.Win.Misc.UltraLabel();
            lblRoute = new Infragistics.Win.Misc.UltraLabel();
            cmbRegion = new Cytatra.VendSys.UserControls.RegionComboBox();
            cmbRoute = new Cytatra.VendSys.UserControls.RouteComboBox();
            lblQueryType = new Infragistics.Win.Misc.UltraLabel();
            optQueryType = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            chkIncludeInactive = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            cmbWarehouse = new Cytatra.VendSys.UserControls.WarehouseCombo();
            lblWarehouse = new Infragistics.Win.Misc.UltraLabel();
            cmbAssetStatus = new Cytatra.VendSys.UserControls.AssetStatusComboBox();
            lblStatus = new Infragistics.Win.Misc.UltraLabel();
            topPanel.SuspendLayout();
            fillPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)reportGrid).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cmbRegion).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cmbRoute).BeginInit();
            ((System.ComponentModel.ISupportInitialize)optQueryType).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkIncludeInactive).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cmbWarehouse).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cmbAssetStatus).BeginInit();
            SuspendLayout();
            // 
            // topPanel
            // 
            topPanel.Controls.Add(cmbAssetStatus);
            topPanel.Controls.Add(cmbWarehouse);
            topPanel.Controls.Add(chkIncludeInactive);
            topPanel.Controls.Add(lblWarehouse);
            topPanel.Controls.Add(lblRegion);
            topPanel.Controls.Add(cmbRoute);
            topPanel.Controls.Add(lblStatus);
            topPanel.Controls.Add(lblQueryType);
            topPanel.Controls.Add(cmbRegion);
            topPanel.Controls.Add(lblRoute);
            topPanel.Controls.Add(optQueryType);
            resources.ApplyResources(topPanel, "topPanel");
            topPanel.Controls.SetChildIndex(optQueryType, 0);
            topPanel.Controls.SetChildIndex(lblRoute, 0);
            topPanel.Controls.SetChildIndex(cmbRegion, 0);
            topPanel.Controls.SetChildIndex(lblQueryType, 0);
            topPanel.Controls.SetChildIndex(lblStatus, 0);
            topPanel.Controls.SetChildIndex(cmbRoute, 0);
            topPanel.Controls.SetChildIndex(lblRegion, 0);
            topPanel.Controls.SetChildIndex(lblWarehouse, 0);
            topPanel.Controls.SetChildIndex(chkIncludeInactive, 0);
            topPanel.Controls.SetChildIndex(cmbWarehouse, 0);
            topPanel.Controls.SetChildIndex(cmbAssetStatus, 0);
            // 
            // fillPanel
            // 
            resources.ApplyResources(fillPanel, "fillPanel");
            // 
            // reportGrid
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            reportGrid.DisplayLayout.Appearance = appearance1;
            reportGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            reportGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            reportGrid.DisplayLayout.ColumnChooserEnabled = Infragistics.Win.DefaultableBoolean.True;
            reportGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            reportGrid.DisplayLayout.MaxColScrollRegions = 1;
            reportGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance2.BackColor = System.Drawing.SystemColors.Window;
            appearance2.ForeColor = System.Drawing.SystemColors.ControlText;
            reportGrid.DisplayLayout.Override.ActiveCellAppearance = appearance2;
            appearance3.BackColor = System.Drawing.SystemColors.Highlight;
            appearance3.ForeColor = System.Drawing.SystemColors.HighlightText;
            reportGrid.DisplayLayout.Override.ActiveRowAppearance = appearance3;
            reportGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            reportGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            reportGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            reportGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            reportGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            reportGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            reportGrid.DisplayLayout.Override.CardAreaAppearance = appearance5;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            reportGrid.DisplayLayout.Override.CellAppearance = appearance8;
            reportGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            reportGrid.DisplayLayout.Override.CellPadding = 0;
            appearance10.BackColor = System.Drawing.SystemColors.Control;
            appearance10.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance10.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance10.BorderColor = System.Drawing.SystemColors.Window;
            reportGrid.DisplayLayout.Override.GroupByRowAppearance = appearance10;
            resources.ApplyResources(appearance16, "appearance16");
            reportGrid.DisplayLayout.Override.HeaderAppearance = appearance16;
            reportGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            reportGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            reportGrid.DisplayLayout.Override.RowAppearance = appearance11;
            reportGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            reportGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            reportGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            reportGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            reportGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            resources.ApplyResources(reportGrid, "reportGrid");
            // 
            // reportViewer
            // 
            reportViewer.ServerReport.BearerToken = null;
            resources.ApplyResources(reportViewer, "reportViewer");
            // 
            // lblRegion
            // 
            resources.ApplyResources(appearance4, "appearance4");
            lblRegion.Appearance = appearance4;
            resources.ApplyResources(lblRegion, "lblRegion");
            lblRegion.Name = "lblRegion";
            // 
            // lblRoute
            // 
            resources.ApplyResources(appearance9, "appearance9");
            lblRoute.Appearance = appearance9;
            resources.ApplyResources(lblRoute, "lblRoute");
            lblRoute.Name = "lblRoute";
            // 
            // cmbRegion
            // 
            appearance13.BackColor = System.Drawing.Color.White;
            cmbRegion.Appearance = appearance13;
            cmbRegion.BackColor = System.Drawing.Color.White;
            cmbRegion.IntValue = 0;
            cmbRegion.Item = null;
            cmbRegion.LoadOnDemand = false;
            resources.ApplyResources(cmbRegion, "cmbRegion");
            cmbRegion.Name = "cmbRegion";
            cmbRegion.ValueChanged += new System.EventHandler(cmbRegion_ValueChanged);
            // 
            // cmbRoute
            // 
            appearance14.BackColor = System.Drawing.Color.White;
            cmbRoute.Appearance = appearance14;
            cmbRoute.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(cmbRoute, "cmbRoute");
            cmbRoute.IntValue = 0;
            cmbRoute.Item = null;
            cmbRoute.LoadOnDemand = false;
            cmbRoute.Name = "cmbRoute";
            cmbRoute.SelectSingleRoute = false;
            cmbRoute.ValueChanged += new System.EventHandler(cmbRoute_ValueChanged);
            // 
            // lblQueryType
            // 
            resources.ApplyResources(appearance7, "appearance7");
            lblQueryType.Appearance = appearance7;
            resources.ApplyResources(lblQueryType, "lblQueryType");
            lblQueryType.Name = "lblQueryType";
            // 
            // optQueryType
            // 
            optQueryType.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            valueListItem2.CheckState = System.Windows.Forms.CheckState.Checked;
            valueListItem2.DataValue = 1;
            resources.ApplyResources(valueListItem2, "valueListItem2");
            valueListItem2.ForceApplyResources = "";
            valueListItem3.DataValue = 2;
            resources.ApplyResources(valueListItem3, "valueListItem3");
            valueListItem3.ForceApplyResources = "";
            valueListItem1.DataValue = 3;
            resources.ApplyResources(valueListItem1, "valueListItem1");
            valueListItem1.ForceApplyResources = "";
            valueListItem4.DataValue = 4;
            resources.ApplyResources(valueListItem4, "valueListItem4");
            valueListItem4.ForceApplyResources = "";
            optQueryType.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem2,
            valueListItem3,
            valueListItem1,
            valueListItem4});
            optQueryType.ItemSpacingVertical = 5;
            resources.ApplyResources(optQueryType, "optQueryType");
            optQueryType.Name = "optQueryType";
            optQueryType.ValueChanged += new System.EventHandler(optQueryType_ValueChanged);
            // 
            // chkIncludeInactive
            // 
            resources.ApplyResources(chkIncludeInactive, "chkIncludeInactive");
            chkIncludeInactive.Name = "chkIncludeInactive";
            // 
            // cmbWarehouse
            // 
            appearance15.BackColor = System.Drawing.Color.White;
            cmbWarehouse.Appearance = appearance15;
            cmbWarehouse.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(cmbWarehouse, "cmbWarehouse");
            cmbWarehouse.IntValue = 0;
            cmbWarehouse.Item = null;
            cmbWarehouse.LoadOnDemand = false;
            cmbWarehouse.Name = "cmbWarehouse";
            cmbWarehouse.SelectSingleWarehouse = false;
            cmbWarehouse.ValueChanged += new System.EventHandler(cmbWarehouse_ValueChanged);
            // 
            // lblWarehouse
            // 
            resources.ApplyResources(appearance3b, "appearance3");
            lblWarehouse.Appearance = appearance3b;
            resources.ApplyResources(lblWarehouse, "lblWarehouse");
            lblWarehouse.Name = "lblWarehouse";
            // 
            // cmbAssetStatus
            // 
            appearance17.BackColor = System.Drawing.Color.White;
            cmbAssetStatus.Appearance = appearance17;
            cmbAssetStatus.BackColor = System.Drawing.Color.White;
            cmbAssetStatus.IntValue = 0;
            cmbAssetStatus.Item = null;
            cmbAssetStatus.LoadOnDemand = false;
            resources.ApplyResources(cmbAssetStatus, "cmbAssetStatus");
            cmbAssetStatus.Name = "cmbAssetStatus";
            // 
            // lblStatus
            // 
            resources.ApplyResources(appearance6, "appearance6");
            lblStatus.Appearance = appearance6;
            resources.ApplyResources(lblStatus, "lblStatus");
            lblStatus.Name = "lblStatus";
            // 
            // DataQueryReportForm
            // 
            resources.ApplyResources(this, "$this");
            Name = "DataQueryReportForm";
            Load += new System.EventHandler(DataQueryReportForm_Load);
            topPanel.ResumeLayout(false);
            topPanel.PerformLayout();
            fillPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)reportGrid).EndInit();
            ((System.ComponentModel.ISupportInitialize)cmbRegion).EndInit();
            ((System.ComponentModel.ISupportInitialize)cmbRoute).EndInit();
            ((System.ComponentModel.ISupportInitialize)optQueryType).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkIncludeInactive).EndInit();
            ((System.ComponentModel.ISupportInitialize)cmbWarehouse).EndInit();
            ((System.ComponentModel.ISupportInitialize)cmbAssetStatus).EndInit();
            ResumeLayout(false);
        }
        #endregion
    }
}
