/*
 * A Windows Forms report that shows order delivery status for a chosen warehouse, route, date
 * range, order option and report type, fetched through the client proxy into a two-band grid. On
 * load the warehouse combo is filled, and each warehouse change either loads that warehouse's
 * routes or clears and disables the route combo. GetReportData calls the proxy with the current
 * filters, copies those filters into fields and returns the orders collection for the grid.
 * ReportGridInitializeLayout then relabels, sizes and fixes the headers of both bands.
 * Double-clicking a row raises a DisplayTransaction event for that row's OrderId.
 */
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinMaskedEdit;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Core.Events;
using Cytatra.VendSys.Model.Enums;
using Cytatra.VendSys.Model.Reports;
using Cytatra.VendSys.WebServiceProxy;
using Cytatra.VendSys.Resources;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Cytatra.VendSys.UserControls;

namespace Cytatra.VendSys.Reports
{
    public class OrderDeliveryStatusReport : BaseReportForm
    {
        #region Fields

        /// <summary>
        /// Holds the full result of the last GetOrderDeliveryStatus call; only its Orders
        /// collection is handed to the grid.
        /// </summary>
        private OrderDeliveryStatus model;

        // Filter Details
        private string warehouse;
        /// <summary>
        /// Set in GetReportData from the route combo's text, or "(All)" when that text is empty.
        /// </summary>
        private string route;
        private string option; // Order Option Seleted
        private DateTime fromDate;
        private DateTime toDate;
        /// <summary>
        /// The optReportType DataValue at fetch time: 1 for summarised, 2 for split.
        /// </summary>
        private int type; // Order Report Type Seleted

        #endregion

        #region Constructor
        public OrderDeliveryStatusReport()
        {
            InitializeComponent();
            ReportType = ReportDisplayType.Grid;

            // The grid starts single-band here; ReportGridInitializeLayout switches it to
            // MultiBand once the data's bands are known.
            var layout = ReportGrid.DisplayLayout;
            layout.ViewStyle = ViewStyle.SingleBand;
            layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
            layout.Override.AllowGroupBy = DefaultableBoolean.False;
            layout.ViewStyleBand = ViewStyleBand.Vertical;
            layout.Override.AllowRowFiltering = DefaultableBoolean.False;

            // Hide print button
            PrintReportButton.Visible = false;
        }
        #endregion

        private void OrderDeliveryStatusReport_Load(object sender, EventArgs e)
        {
            SetCriteriaValid(true);
            // Only warehouses load here; routes load later from cmbWarehouse_ValueChanged, once a
            // warehouse is picked.
            LoadWarehouses();

            // Set order option default value to the first option
            optType.CheckedIndex = 0;
        }

        /// <summary>
        /// Load Warehouses in to the Warehouse Combo
        /// </summary>
        private void LoadWarehouses()
        {
            // The combo is enabled inside the delegate, straight after its Load call, with this
            // form's Cursor and error text given to PerformOperation.
            ClientProxy.Instance.PerformOperation(
                delegate { cmbWarehouse.Load(false);
                    cmbWarehouse.Enabled = true;
                },
                Cursor, "Error loading warehouses");
        }

        /// <summary>
        /// Load Routes by Warehouse Id
        /// </summary>
        private void LoadRoutes(int warehouseId)
        {
            ClientProxy.Instance.PerformOperation(
                delegate
                {
                    // Routes are filtered by the warehouse combo's current RegionId and
                    // WarehouseId.
                    cmbRoute.LoadFromRegionWarehouse(cmbWarehouse.RegionId, cmbWarehouse.WarehouseId,
                        false, true, false);
                    cmbRoute.Enabled = true;
                },
                Cursor, "Error loading routes");
        }

        // Load routes by selected warehouse
        private void cmbWarehouse_ValueChanged(object sender, EventArgs e)
        {
            // With no warehouse selected, the route is cleared and locked so no route from an
            // earlier warehouse stays selected.
            if (cmbWarehouse.SelectedItem != null)
            {
                LoadRoutes(cmbWarehouse.WarehouseId);
            }
            else
            {
                cmbRoute.Value = null;
                cmbRoute.Enabled = false;
            }
        }

        /// <summary>
        /// Returns the data to be reported on
        /// </summary>
        protected override object GetReportData()
        {
            // Both option sets are cast to int from their item DataValues, 1 or 2. The hidden
            // option and from-date are still sent when the split type is chosen.
            model = ClientProxy.Instance.GetOrderDeliveryStatus(cmbWarehouse.WarehouseId, cmbRoute.RouteId, dateRange.FromDate, dateRange.ToDate,
              (int)optType.Value, (int)optReportType.Value);

            warehouse = cmbWarehouse.Text;
            // An empty route text means no route was chosen, so "(All)" is recorded instead.
            route = cmbRoute.Text.Equals(string.Empty) ? "(All)" : cmbRoute.Text;
            fromDate = dateRange.FromDate;
            toDate = dateRange.ToDate;
            option = optType.Text;
            type = (int)optReportType.Value;

            return model.Orders;
        }

        /// <summary>
        /// Change the layout of the report grid
        /// </summary>
        protected override void ReportGridInitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // The layout expects two bands, the orders and their child rows; both get two header
            // lines so the "\n" captions below wrap.
            var parentBand = e.Layout.Bands[0];
            var childBand = e.Layout.Bands[1];
            parentBand.ColHeaderLines = 2;
            childBand.ColHeaderLines = 2;

            // Hide all the ID columns in the layout now
            GridHelper.HideIDColumns(e.Layout);

            // Enable Fixed Header style
            e.Layout.UseFixedHeaders = true;

            // Every column in both bands gets a fixed-header button, so the user can pin any
            // column while scrolling.
            foreach (var column in parentBand.Columns)
            {
                column.Header.FixedHeaderIndicator = FixedHeaderIndicator.Button;
            }

            foreach (var column in childBand.Columns)
            {
                column.Header.FixedHeaderIndicator = FixedHeaderIndicator.Button;
            }

            // Setup parent band
            GridHelper.ShowColumnIfExists(parentBand, "OrderId");
            // The "\n" in each caption splits it across the two header lines set above.
            GridHelper.RenameColumnIfExists(parentBand, "AccountName", "Account\nName");
            GridHelper.RenameColumnIfExists(parentBand, "OrderId", "Order\nId");
            GridHelper.RenameColumnIfExists(parentBand, "OrderDate", "Order\nDate");
            GridHelper.RenameColumnIfExists(parentBand, "DeliveryDate", "Delivery\nDate");
            GridHelper.RenameColumnIfExists(parentBand, "InvoiceId", "Invoice\nId");
            GridHelper.RenameColumnIfExists(parentBand, "QtyOrdered", "Qty Ordered");
            GridHelper.RenameColumnIfExists(parentBand, "SentToPick", "Sent To Pick");
            GridHelper.RenameColumnIfExists(parentBand, "PickedQty", "Picked Qty");
            GridHelper.RenameColumnIfExists(parentBand, "DeliveryQty", "Delivery Qty");
            GridHelper.RenameColumnIfExists(parentBand, "InvoicedQty", "Invoiced Qty");
            
            GridHelper.SetColumnFixedWidths(parentBand);
            // Removes any summaries from the parent band, so no totals row is shown under the
            // orders.
            parentBand.Summaries.Clear();

            // Setup child band
            GridHelper.RenameColumnIfExists(childBand, "QtyOrdered", "Qty \nOrdered");
            // Child captions break after the first word, so these narrower columns need less
            // width.
            GridHelper.RenameColumnIfExists(childBand, "SentToPick", "Sent to \nPick");
            GridHelper.RenameColumnIfExists(childBand, "PickedQty", "Picked \nQty");
            GridHelper.RenameColumnIfExists(childBand, "DeliveryQty", "Delivery \nQty");
            GridHelper.RenameColumnIfExists(childBand, "InvoicedQty", "Invoiced \nQty");

            GridHelper.SetColumnFixedWidths(childBand);
            // This clears the child band's summaries.
            childBand.Summaries.Clear();

            // Formatting and auto-sizing run after all renames, so widths fit the final captions.
            // Sizing uses visible rows only, and the switch to MultiBand lets the child rows be
            // expanded.
            GridHelper.FormatGridColumns(this.reportGrid);
            GridHelper.AutoSizeGrid(this.reportGrid, PerformAutoSizeType.VisibleRows);
            ReportGrid.DisplayLayout.ViewStyle = ViewStyle.MultiBand;
        }

        /// <summary>
        /// Load the report to the report viewer
        /// </summary>
        protected override void LoadReport()
        {
            // Adds nothing to the base behaviour.
            base.LoadReport();
        }

        /// <summary>
        /// Enabling has no visible effect while the constructor's Visible = false stands.
        /// </summary>
        protected override void ReportLoaded()
        {
            // Enable the print button
            PrintReportButton.Enabled = true;
        }

        protected override void PrintReport()
        {
        }

        // For Split Report Type Value Changed
        private void optReportType_ValueChanged(object sender, EventArgs e)
        {
            // Value 1 (summarised) shows the order option and the from-date. Value 2 (split) hides
            // both, leaving only the to-date visible.
            if ((int)optReportType.Value == 1)  // Summarised
            {
                optType.Visible = true;
                dateRange.FromDateVisibility = true;
            }
            else  // Split
            {
                optType.Visible = false;
                dateRange.FromDateVisibility = false;
            }
        }

        // For Double Click Row
        private void reportGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            // Sends the row's OrderId as an int, with TransferType.SalesOrder and the name "Sales
            // Order", so a listener on DisplayTransaction can open that order.
            EventBroker.FireEvent(EventType.DisplayTransaction, new EventParameter(this,
                (int)e.Row.Cells["OrderId"].Value,
                new KeyValuePair<string, object>("TransferType", TransferType.SalesOrder),
                new KeyValuePair<string, object>("TypeName", "Sales Order")));
        }

        private void reportGrid_AfterRowExpanded(object sender, RowEventArgs e)
        {
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on an explicit dispose, and only when it was
            // created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Cytatra.VendSys.Reports.OrderDeliveryStatusReport));
            this.dateRange = new Cytatra.VendSys.UserControls.DateRangeEditor();
            this.cmbWarehouse = new Cytatra.VendSys.UserControls.WarehouseCombo();
            this.cmbRoute = new Cytatra.VendSys.UserControls.RouteComboBox();
            this.lblWarehouse = new System.Windows.Forms.Label();
            this.lblRoute = new System.Windows.Forms.Label();
            this.optType = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.optReportType = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.lblReportType = new Infragistics.Win.Misc.UltraLabel();
            this.topPanel.SuspendLayout();
            this.fillPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.reportGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWarehouse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRoute)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.optType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.optReportType)).BeginInit();
            this.SuspendLayout();
            // 
            // topPanel
            // 
            this.topPanel.Controls.Add(this.lblReportType);
            this.topPanel.Controls.Add(this.optReportType);
            this.topPanel.Controls.Add(this.optType);
            this.topPanel.Controls.Add(this.cmbWarehouse);
            this.topPanel.Controls.Add(this.cmbRoute);
            this.topPanel.Controls.Add(this.lblWarehouse);
            this.topPanel.Controls.Add(this.lblRoute);
            this.topPanel.Controls.Add(this.dateRange);
            resources.ApplyResources(this.topPanel, "topPanel");
            this.topPanel.Controls.SetChildIndex(this.dateRange, 0);
            this.topPanel.Controls.SetChildIndex(this.lblRoute, 0);
            this.topPanel.Controls.SetChildIndex(this.lblWarehouse, 0);
            this.topPanel.Controls.SetChildIndex(this.cmbRoute, 0);
            this.topPanel.Controls.SetChildIndex(this.cmbWarehouse, 0);
            this.topPanel.Controls.SetChildIndex(this.optType, 0);
            this.topPanel.Controls.SetChildIndex(this.optReportType, 0);
            this.topPanel.Controls.SetChildIndex(this.lblReportType, 0);
            // 
            // fillPanel
            // 
            resources.ApplyResources(this.fillPanel, "fillPanel");
            // 
            // reportGrid
            // 
            appearance3.BackColor = System.Drawing.SystemColors.Window;
            appearance3.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.reportGrid.DisplayLayout.Appearance = appearance3;
            this.reportGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.reportGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.reportGrid.DisplayLayout.ColumnChooserEnabled = Infragistics.Win.DefaultableBoolean.True;
            this.reportGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.reportGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.reportGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.reportGrid.DisplayLayout.Override.ActiveCellAppearance = appearance1;
            appearance2.BackColor = System.Drawing.SystemColors.Highlight;
            appearance2.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.reportGrid.DisplayLayout.Override.ActiveRowAppearance = appearance2;
            this.reportGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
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
            this.reportGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.reportGrid.DisplayLayout.Override.CellPadding = 0;
            appearance10.BackColor = System.Drawing.SystemColors.Control;
            appearance10.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance10.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance10.BorderColor = System.Drawing.SystemColors.Window;
            this.reportGrid.DisplayLayout.Override.GroupByRowAppearance = appearance10;
            resources.ApplyResources(appearance9, "appearance9");
            this.reportGrid.DisplayLayout.Override.HeaderAppearance = appearance9;
            this.reportGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.reportGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsVista;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            appearance7.BorderColor = System.Drawing.Color.Silver;
            this.reportGrid.DisplayLayout.Override.RowAppearance = appearance7;
            this.reportGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance8.BackColor = System.Drawing.SystemColors.ControlLight;
            this.reportGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance8;
            this.reportGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.reportGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.reportGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            resources.ApplyResources(this.reportGrid, "reportGrid");
            this.reportGrid.AfterRowExpanded += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.reportGrid_AfterRowExpanded);
            this.reportGrid.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.reportGrid_DoubleClickRow);
            // 
            // reportViewer
            // 
            resources.ApplyResources(this.reportViewer, "reportViewer");
            // 
            // dateRange
            // 
            this.dateRange.FromDateVisibility = true;
            resources.ApplyResources(this.dateRange, "dateRange");
            this.dateRange.Name = "dateRange";
            this.dateRange.PeriodId = null;
            // 
            // cmbWarehouse
            // 
            appearance11.BackColor = System.Drawing.Color.White;
            this.cmbWarehouse.Appearance = appearance11;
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
            appearance12.BackColor = System.Drawing.Color.White;
            this.cmbRoute.Appearance = appearance12;
            this.cmbRoute.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.cmbRoute, "cmbRoute");
            this.cmbRoute.IntValue = 0;
            this.cmbRoute.Item = null;
            this.cmbRoute.Name = "cmbRoute";
            this.cmbRoute.SelectSingleRoute = false;
            // 
            // lblWarehouse
            // 
            resources.ApplyResources(this.lblWarehouse, "lblWarehouse");
            this.lblWarehouse.Name = "lblWarehouse";
            // 
            // lblRoute
            // 
            resources.ApplyResources(this.lblRoute, "lblRoute");
            this.lblRoute.Name = "lblRoute";
            // 
            // optType
            // 
            this.optType.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.optType.CheckedIndex = 0;
            valueListItem3.CheckState = System.Windows.Forms.CheckState.Checked;
            valueListItem3.DataValue = 1;
            resources.ApplyResources(valueListItem3, "valueListItem3");
            valueListItem3.ForceApplyResources = "";
            valueListItem4.DataValue = 2;
            resources.ApplyResources(valueListItem4, "valueListItem4");
            valueListItem4.ForceApplyResources = "";
            this.optType.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem3,
            valueListItem4});
            this.optType.ItemSpacingVertical = 3;
            resources.ApplyResources(this.optType, "optType");
            this.optType.Name = "optType";
            // 
            // optReportType
            // 
            this.optReportType.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.optReportType.CheckedIndex = 0;
            valueListItem1.CheckState = System.Windows.Forms.CheckState.Checked;
            valueListItem1.DataValue = 1;
            resources.ApplyResources(valueListItem1, "valueListItem1");
            valueListItem1.ForceApplyResources = "";
            valueListItem2.DataValue = 2;
            resources.ApplyResources(valueListItem2, "valueListItem2");
            valueListItem2.ForceApplyResources = "";
            this.optReportType.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.optReportType.ItemSpacingVertical = 3;
            resources.ApplyResources(this.optReportType, "optReportType");
            this.optReportType.Name = "optReportType";
            this.optReportType.ValueChanged += new System.EventHandler(this.optReportType_ValueChanged);
            // 
            // lblReportType
            // 
            this.lblReportType.ImageSize = new System.Drawing.Size(16, 12);
            resources.ApplyResources(this.lblReportType, "lblReportType");
            this.lblReportType.Name = "lblReportType";
            // 
            // OrderDeliveryStatusReport
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "OrderDeliveryStatusReport";
            this.Load += new System.EventHandler(this.OrderDeliveryStatusReport_Load);
            this.topPanel.ResumeLayout(false);
            this.topPanel.PerformLayout();
            this.fillPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.reportGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWarehouse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRoute)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.optType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.optReportType)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        /// <summary>
        /// Disposed in Dispose when not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Cytatra.VendSys.UserControls.DateRangeEditor dateRange;
        private Cytatra.VendSys.UserControls.WarehouseCombo cmbWarehouse;
        private Cytatra.VendSys.UserControls.RouteComboBox cmbRoute;
        private System.Windows.Forms.Label lblWarehouse;
        private System.Windows.Forms.Label lblRoute;
        /// <summary>
        /// Two items with DataValues 1 and 2; the first is checked by default, and the Load handler
        /// checks it again.
        /// </summary>
        private UltraOptionSet optType;
        /// <summary>
        /// Items 1 (summarised) and 2 (split); changing the value shows or hides the order option
        /// and the from-date.
        /// </summary>
        private UltraOptionSet optReportType;
        private UltraLabel lblReportType;
    }
}
