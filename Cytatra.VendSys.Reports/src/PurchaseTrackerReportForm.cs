/*
 * Shows a purchase tracker grid filtered by warehouse and purchasing manager. On load the
 * warehouse combo is filled and a record is selected. Each warehouse change reloads the purchasing
 * manager combo and marks the criteria valid or invalid. GetReportData fetches the tracker from
 * ClientProxy and binds its line items. The grid handlers then lay out two bands (line items and
 * their recent transactions), color due dates, and route double-clicks to a planner form or a
 * transfer-view event.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Microsoft.Reporting.WinForms;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Core.Events;
using Cytatra.VendSys.Model;
using Cytatra.VendSys.Model.Enums;
using ClientProxy = Cytatra.VendSys.WebServiceProxy.ClientProxy;

namespace Cytatra.VendSys.Reports {
    /// <summary>
    /// Implements the purchase tracker report.
    /// </summary>
    public class PurchaseTrackerReportForm : BaseReportForm {
        #region Members
        /// <summary>
        /// Holds the last fetched tracker; each GetReportData call replaces it, and only its
        /// LineItems are handed to the grid.
        /// </summary>
        private PurchaseTrackerModel model;
        #endregion

        #region Constructor(s)
        /// <summary>
        /// Initializes a new instance of the PurchaseTrackerReportForm Form.
        /// </summary>
        public PurchaseTrackerReportForm() {
            // Runs first so the combos and grid exist before the base report type is set.
            InitializeComponent();
            //Initialize the report type to display a grid
            ReportType = ReportDisplayType.Grid;
        }
        #endregion

        #region UI Events Handlers
        /// <summary>
        /// Executed when the PurchaseTrackerReportForm is loaded.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PurchaseTrackerReportForm_Load(object sender, EventArgs e) {
            //Try to load the Warehouse dropdown items
            ClientProxy.TryCatch(TryLoadWarehouses, Cursor, "Error loading warehouses");
        }

        /// <summary>
        /// Tries to load the warehouses dropdown.
        /// </summary>
        private void TryLoadWarehouses() {
            // The list must be filled before a record can be selected from it.
            cmbWarehouse.Load();
            // If this changes the combo's value, cmbWarehouse_ValueChanged runs and loads the
            // purchasing managers for the selected warehouse.
            cmbWarehouse.SelectSingleRecord();
        }

        /// <summary>
        /// Executed when the value changed on the warehouse dropdown.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbWarehouse_ValueChanged(object sender, EventArgs e) {
            if(cmbWarehouse.SelectedItem != null) {
                // Disabled while loading; only TryLoadPurchasingManagers turns it back on, so if
                // its load throws the combo stays disabled.
                cmbPurchasingManager.Enabled = false;
                ClientProxy.TryCatch(TryLoadPurchasingManagers, Cursor, "Error loading purchasing managers");
                SetCriteriaValid(true);
            } else {
                // Without a warehouse there is nothing to query, so the criteria are marked
                // invalid.
                SetCriteriaValid(false);
                //Reset the PM dropdown
                cmbPurchasingManager.DataSource = null;
                cmbPurchasingManager.Enabled = false;
            }
        }

        /// <summary>
        /// Tries to load the purchasing manager dropdown.
        /// </summary>
        private void TryLoadPurchasingManagers() {
            // Managers are scoped to the warehouse currently selected, which is also the first
            // argument of the report query.
            cmbPurchasingManager.Load(cmbWarehouse.WarehouseId);
            cmbPurchasingManager.Enabled = true;
        }
        #endregion

        #region Methods
        /// <summary>
        /// Populate the data source for the report grid.
        /// </summary>
        protected override object GetReportData() {
            //Tries to pull in the requested data from the db
            model = ClientProxy.Instance.GetPurchaseTracker(cmbWarehouse.WarehouseId, cmbPurchasingManager.UserId_PurchasingManager);
            // Only the line items are bound; the transactions shown in the child band hang off
            // each line item row.
            return model.LineItems;
        }

        /// <summary>
        /// Band 0 is the line items and band 1 their recent transactions; the code indexes Bands[1]
        /// directly, so the data is expected to have that child level.
        /// </summary>
        protected override void ReportGridInitializeLayout(object sender, InitializeLayoutEventArgs e) {
            //This report uses 2 bands:
            //- The line items
            //- Recent transactions related to that line item
            //  Transactions are shown as child rows

            //Set up the main band first
            var mainBand = e.Layout.Bands[0];
            // Three header lines fit the renamed captions below that break into three parts, such
            // as "Open\nPurchase\nQty".
            mainBand.ColHeaderLines = 3;
            // The expand indicator is shown up front and checked only when the user expands, so
            // line items without transactions lose it then.
            mainBand.Override.ExpansionIndicator = ShowExpansionIndicator.CheckOnExpand;

            GridHelper.FormatGridColumns(reportGrid);
            GridHelper.FormatGridAlignment(reportGrid);

            //Put Notes at the end
            mainBand.Columns["Notes"].Header.VisiblePosition = mainBand.Columns.Count - 1;

            //Hide some columns
            GridHelper.HideColumn(mainBand, "WarehouseId");
            // These ids stay on the row's list object, and the double-click handler reads
            // WarehouseId and SupplierId from it.
            GridHelper.HideColumn(mainBand, "SupplierId");
            GridHelper.HideColumn(mainBand, "UserId_PurchasingManager");

            //Rename columns
            GridHelper.RenameColumn(mainBand, "WarehouseDescription", "Warehouse");
            GridHelper.RenameColumn(mainBand, "PurchasingManagerName", "Purchasing\nManager");
            GridHelper.RenameColumn(mainBand, "SupplierName", "Supplier");
            GridHelper.RenameColumn(mainBand, "Notes", "Notes");
            GridHelper.RenameColumn(mainBand, "OpenPurchaseQty", "Open\nPurchase\nQty");
            GridHelper.RenameColumn(mainBand, "OpenPurchaseValue", "Open\nPurchase\nValue");
            GridHelper.RenameColumn(mainBand, "NextDeliveryDate", "Next\nDelivery\nDate");
            GridHelper.RenameColumn(mainBand, "OrderByDate", "Order By\n(Lead Time)");
            GridHelper.RenameColumn(mainBand, "IsOrdered", "Ordered?");

            GridHelper.HideColumnIfExists(mainBand, "UserId_PurchasingManager");

            //Format dates
            GridHelper.FormatColumn(mainBand, "OrderByDate", "ddd, MMM d"); //Date Warning

            //Disable column sizing
            GridHelper.SetFixedWidthColumns(mainBand);

            //Now do the child band
            var childBand = e.Layout.Bands[1];

            //Enable column sizing
            childBand.Override.AllowColSizing = AllowColSizing.Free;
            // Columns are sized from all rows in the band, not just the visible ones.
            childBand.Override.ColumnAutoSizeMode = ColumnAutoSizeMode.AllRowsInBand; //Size columns based on all rows in the band

            // Hidden from view, but ReportGridDoubleClickCell still casts it to TransferType when
            // opening a transfer.
            GridHelper.HideColumn(childBand, "TransferTypeId");

            //Rename columns
            GridHelper.RenameColumn(childBand, "TransferDate", "Transfer Date");
            GridHelper.RenameColumn(childBand, "TransferId", "Transfer ID");
            GridHelper.RenameColumn(childBand, "TransferType", "Transfer Type");
            GridHelper.RenameColumn(childBand, "OrderedQty", "Ordered Qty");
            GridHelper.RenameColumn(childBand, "InvoicedQty", "Invoiced Qty");
            GridHelper.RenameColumn(childBand, "TransferStatus", "Transfer Status");

            //Disable column sizing
            GridHelper.SetFixedWidthColumns(childBand);

            //Manually call the autosize now since column layout change may not auto autosize it
            GridHelper.AutoSizeGrid(reportGrid, PerformAutoSizeType.VisibleRows, includeColHeader: true);
        }

        protected override void ReportGridDoubleClickCell(object sender, DoubleClickCellEventArgs e) {
            // Base handling runs before either band-specific action.
            base.ReportGridDoubleClickCell(sender, e);
            // A band index of 0 means a line item row; any other band is treated as a transaction
            // row.
            if(e.Cell.Row.Band.Index == 0) {
                //Open a new purchase planner form for warehouse and supplier
                var item = e.Cell.Row.ListObject as PurchaseTrackerLineItemModel;
                // The planner opens as a sibling MDI child with the row's warehouse and supplier.
                var form = new PurchasingPlannerForm(item.WarehouseId, item.SupplierId) { MdiParent = MdiParent };
                form.Show();
            } else {
                //Open the transfer
                var item = e.Cell.Row.ListObject as PurchaseTrackerRecentTransactionsModel;
                // The transfer is requested through the event broker with its id, plus the type
                // name and the TransferType enum built from TransferTypeId.
                EventBroker.FireEvent(EventType.ViewTransferRequested, new EventParameter(this, item.TransferId, new[] { new KeyValuePair<string, object>("TypeName", item.TransferType), new KeyValuePair<string, object>("TransferType", (TransferType)item.TransferTypeId) }));
            } 
        }

        protected override void ReportGridInitializeRow(object sender, InitializeRowEventArgs e) {
            // Base initialization runs before the report-specific coloring.
            base.ReportGridInitializeRow(sender, e);
            // Rows without an OrderByDate column are left uncolored, including the IsOrdered cell.
            if(e.Row.Cells.Exists("OrderByDate")) {
                // The two OrderByDate calls run in order against now plus two days and then today,
                // so where both conditions hold the Red call is applied last.
                GridHelper.SetCellForeColor(e.Row.Cells["OrderByDate"], GridHelper.CompareType.GreaterThan, DateTime.Now.AddDays(2), Color.Orange);
                GridHelper.SetCellForeColor(e.Row.Cells["OrderByDate"], GridHelper.CompareType.GreaterThan, DateTime.Now.Date, Color.Red);
                // IsOrdered is compared to the text "No", not to a boolean.
                GridHelper.SetCellForeColor(e.Row.Cells["IsOrdered"], GridHelper.CompareType.Equal, "No", Color.Red);
            }
        } 
        #endregion

        #region Designer
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            // The designer container is disposed only on an explicit dispose, not from a
            // finalizer.
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PurchaseTrackerReportForm));
            this.cmbWarehouse = new Cytatra.VendSys.UserControls.WarehouseCombo();
            this.lblWarehouse = new Infragistics.Win.Misc.UltraLabel();
            this.lblPM = new Infragistics.Win.Misc.UltraLabel();
            this.cmbPurchasingManager = new Cytatra.VendSys.UserControls.PurchasingManagerComboBox();
            this.topPanel.SuspendLayout();
            this.fillPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.reportGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWarehouse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPurchasingManager)).BeginInit();
            this.SuspendLayout();
            // 
            // topPanel
            // 
            this.topPanel.Controls.Add(this.cmbPurchasingManager);
            this.topPanel.Controls.Add(this.lblPM);
            this.topPanel.Controls.Add(this.cmbWarehouse);
            this.topPanel.Controls.Add(this.lblWarehouse);
            this.topPanel.Size = new System.Drawing.Size(884, 82);
            this.topPanel.Controls.SetChildIndex(this.lblWarehouse, 0);
            this.topPanel.Controls.SetChildIndex(this.cmbWarehouse, 0);
            this.topPanel.Controls.SetChildIndex(this.lblPM, 0);
            this.topPanel.Controls.SetChildIndex(this.cmbPurchasingManager, 0);
            // 
            // fillPanel
            // 
            this.fillPanel.Location = new System.Drawing.Point(0, 82);
            this.fillPanel.Size = new System.Drawing.Size(884, 480);
            // 
            // reportGrid
            // 
            appearance4.BackColor = System.Drawing.SystemColors.Window;
            appearance4.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.reportGrid.DisplayLayout.Appearance = appearance4;
            this.reportGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.reportGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.reportGrid.DisplayLayout.ColumnChooserEnabled = Infragistics.Win.DefaultableBoolean.True;
            this.reportGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.reportGrid.DisplayLayout.GroupByBox.Hidden = true;
            this.reportGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.reportGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            appearance6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.reportGrid.DisplayLayout.Override.ActiveCellAppearance = appearance6;
            appearance2.BackColor = System.Drawing.SystemColors.Highlight;
            appearance2.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.reportGrid.DisplayLayout.Override.ActiveRowAppearance = appearance2;
            this.reportGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.reportGrid.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Free;
            this.reportGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.reportGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.reportGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.reportGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.reportGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance3.BackColor = System.Drawing.SystemColors.Window;
            this.reportGrid.DisplayLayout.Override.CardAreaAppearance = appearance3;
            appearance5.BorderColor = System.Drawing.Color.Silver;
            appearance5.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.reportGrid.DisplayLayout.Override.CellAppearance = appearance5;
            this.reportGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.reportGrid.DisplayLayout.Override.CellPadding = 0;
            this.reportGrid.DisplayLayout.Override.ColumnSizingArea = Infragistics.Win.UltraWinGrid.ColumnSizingArea.EntireColumn;
            appearance7.BackColor = System.Drawing.SystemColors.Control;
            appearance7.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance7.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance7.BorderColor = System.Drawing.SystemColors.Window;
            this.reportGrid.DisplayLayout.Override.GroupByRowAppearance = appearance7;
            appearance8.TextHAlignAsString = "Left";
            this.reportGrid.DisplayLayout.Override.HeaderAppearance = appearance8;
            this.reportGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.reportGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance9.BackColor = System.Drawing.SystemColors.Window;
            appearance9.BorderColor = System.Drawing.Color.Silver;
            this.reportGrid.DisplayLayout.Override.RowAppearance = appearance9;
            this.reportGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance10.BackColor = System.Drawing.SystemColors.ControlLight;
            this.reportGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance10;
            this.reportGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.reportGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.reportGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.reportGrid.Size = new System.Drawing.Size(884, 480);
            // 
            // reportViewer
            // 
            this.reportViewer.Size = new System.Drawing.Size(884, 480);
            // 
            // cmbWarehouse
            // 
            appearance12.BackColor = System.Drawing.Color.White;
            this.cmbWarehouse.Appearance = appearance12;
            this.cmbWarehouse.BackColor = System.Drawing.Color.White;
            this.cmbWarehouse.IntValue = 0;
            this.cmbWarehouse.Item = null;
            this.cmbWarehouse.LoadOnDemand = false;
            this.cmbWarehouse.Location = new System.Drawing.Point(122, 28);
            this.cmbWarehouse.Name = "cmbWarehouse";
            this.cmbWarehouse.SelectSingleWarehouse = false;
            this.cmbWarehouse.Size = new System.Drawing.Size(175, 21);
            this.cmbWarehouse.TabIndex = 4;
            this.cmbWarehouse.Text = "warehouseCombo1";
            this.cmbWarehouse.ValueChanged += new System.EventHandler(this.cmbWarehouse_ValueChanged);
            // 
            // lblWarehouse
            // 
            appearance13.TextHAlignAsString = "Right";
            appearance13.TextVAlignAsString = "Middle";
            this.lblWarehouse.Appearance = appearance13;
            this.lblWarehouse.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblWarehouse.Location = new System.Drawing.Point(12, 28);
            this.lblWarehouse.Name = "lblWarehouse";
            this.lblWarehouse.Size = new System.Drawing.Size(104, 21);
            this.lblWarehouse.TabIndex = 5;
            this.lblWarehouse.Text = "Warehouse:";
            // 
            // lblPM
            // 
            appearance15.TextHAlignAsString = "Right";
            appearance15.TextVAlignAsString = "Middle";
            this.lblPM.Appearance = appearance15;
            this.lblPM.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblPM.Location = new System.Drawing.Point(0, 55);
            this.lblPM.Name = "lblPM";
            this.lblPM.Size = new System.Drawing.Size(116, 21);
            this.lblPM.TabIndex = 6;
            this.lblPM.Text = "Purchasing Manager:";
            // 
            // cmbPurchasingManager
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            this.cmbPurchasingManager.Appearance = appearance1;
            this.cmbPurchasingManager.BackColor = System.Drawing.Color.White;
            this.cmbPurchasingManager.IntValue = 0;
            this.cmbPurchasingManager.Item = null;
            this.cmbPurchasingManager.LoadOnDemand = false;
            this.cmbPurchasingManager.Location = new System.Drawing.Point(123, 54);
            this.cmbPurchasingManager.Name = "cmbPurchasingManager";
            this.cmbPurchasingManager.Size = new System.Drawing.Size(174, 21);
            this.cmbPurchasingManager.TabIndex = 7;
            this.cmbPurchasingManager.Text = "0";
            // 
            // PurchaseTrackerReportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 562);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(720, 300);
            this.Name = "PurchaseTrackerReportForm";
            this.Text = "Purchasing Tracker";
            this.Load += new System.EventHandler(this.PurchaseTrackerReportForm_Load);
            this.topPanel.ResumeLayout(false);
            this.topPanel.PerformLayout();
            this.fillPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.reportGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWarehouse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPurchasingManager)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Its WarehouseId drives both the purchasing manager load and the report query.
        /// </summary>
        private Cytatra.VendSys.UserControls.WarehouseCombo cmbWarehouse;
        private Infragistics.Win.Misc.UltraLabel lblWarehouse;
        private Infragistics.Win.Misc.UltraLabel lblPM;
        /// <summary>
        /// Its UserId_PurchasingManager is the second filter passed to GetPurchaseTracker.
        /// </summary>
        private Cytatra.VendSys.UserControls.PurchasingManagerComboBox cmbPurchasingManager;
        #endregion
    }
}
