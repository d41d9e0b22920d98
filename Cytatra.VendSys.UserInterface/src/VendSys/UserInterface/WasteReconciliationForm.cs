/*
 * Runs a waste reconciliation report screen. Picking a region loads its warehouses, and picking a
 * warehouse loads its routes; the report criteria count as valid only while all three combos have
 * a selection. GetReportData copies the filter values into fields and fetches a dataset from the
 * service. Those stored values are used again in two places: when a product row is expanded, its
 * transactions are fetched on demand and merged into the same dataset, and the Print button uses
 * them to open the printable report. The grid's band layout depends on the stored groupByRoute
 * value, which shifts every band index by one.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Shared;
using Infragistics.Win.UltraWinGrid;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model.Enums;
using Cytatra.VendSys.Reports;
using Cytatra.VendSys.UserInterface.Controllers;
using Cytatra.VendSys.WebServiceProxy;
using Cursor=System.Windows.Forms.Cursor;
using Cursors=System.Windows.Forms.Cursors;

namespace Cytatra.VendSys.UserInterface {
	public partial class WasteReconciliationForm : BaseReportForm {
		#region Properties
		/// <summary>
		/// These filter values are captured when the data is fetched, not read live from the
		/// controls. Expansion loads therefore query with the same filters as the data already in
		/// the grid, even if the user has changed the combos since.
		/// </summary>
		private int regionId;
		private int warehouseId;
		private int routeId;
		private int periodId;
		private DateTime fromDate;
		private DateTime toDate;
		/// <summary>
		/// When true, band 0 holds routes and the product, category and transaction bands move to
		/// indexes 1 to 3.
		/// </summary>
		private bool groupByRoute;
		/// <summary>
		/// True only while PrintGrid's preview runs, so that rows expanded for printing do not
		/// trigger service calls in reportGrid_AfterRowExpanded.
		/// </summary>
		private bool printingGrid;

		/// <summary>
		/// Created in the Load handler. It stays disabled until GetReportData returns non-null
		/// data.
		/// </summary>
		private ToolStripItem printButton;
		#endregion

		#region Constructors
		public WasteReconciliationForm() {
			InitializeComponent();
			ReportType = ReportDisplayType.GridOnly;
		}
		#endregion

		#region Event Handlers
		/// <summary>
		/// The button is added at load time and stays disabled because no report data exists yet.
		/// Only regions are loaded here; warehouses and routes are filled through the ValueChanged
		/// handlers further down.
		/// </summary>
		private void WasteReconciliationForm_Load(object sender, EventArgs e) {
			printButton = ToolStrip.Items.Add("Print");
			printButton.Alignment = ToolStripItemAlignment.Right;
			printButton.Enabled = false;
			printButton.Click += printButton_Click;

			ClientProxy.Instance.PerformOperation(() => {
				cmbRegion.Load(false, true);
			}, Cursor, "Error loading regions");
		}

		/// <summary>
		/// A null selection in any of the three combos makes the criteria invalid.
		/// </summary>
		private void CheckCriteriaValid() {
			SetCriteriaValid(cmbRegion.SelectedItem != null
				&& cmbWarehouse.SelectedItem != null
				&& cmbRoute.SelectedItem != null);
		}

		/// <summary>
		/// Reloading warehouses changes the warehouse selection. If that value changes,
		/// cmbWarehouse_ValueChanged follows and loads routes in turn.
		/// </summary>
		private void cmbRegion_ValueChanged(object sender, EventArgs e) {
			if(cmbRegion.SelectedItem != null) {
				ClientProxy.TryCatch(LoadWarehouses, Cursor, "Error loading warehouses");
				CheckCriteriaValid();

			} else {
				SetCriteriaValid(false);
			}
		}

		/// <summary>
		/// Warehouses are filtered by the region currently selected. SelectSingleRecordOrAll then
		/// picks a default, so the user is not left with an empty selection.
		/// </summary>
		private void LoadWarehouses() {
			cmbWarehouse.Load(cmbRegion.RegionId, false, false, true);
			cmbWarehouse.Enabled = true;
			cmbWarehouse.SelectSingleRecordOrAll();
		}

		private void cmbWarehouse_ValueChanged(object sender, EventArgs e) {
			if(cmbWarehouse.SelectedItem != null) {
				ClientProxy.TryCatch(LoadRoutes, Cursor, "Error loading routes");
				CheckCriteriaValid();

			} else {
				SetCriteriaValid(false);
			}
		}

		/// <summary>
		/// Routes depend on both the region and the warehouse, so this runs after both have
		/// selections.
		/// </summary>
		private void LoadRoutes() {
			cmbRoute.LoadFromRegionWarehouse(cmbRegion.RegionId, cmbWarehouse.WarehouseId, false, true, false);
			cmbRoute.Enabled = true;
			cmbRoute.SelectSingleRecordOrAll();
		}

		/// <summary>
		/// A null PeriodId becomes 0 through GetValueOrDefault. The Print button's enabled state
		/// follows whether the service returned data.
		/// </summary>
		protected override object GetReportData() {
			regionId = cmbRegion.RegionId;
			warehouseId = cmbWarehouse.WarehouseId;
			routeId = cmbRoute.RouteId;
			periodId = dtpDates.PeriodId.GetValueOrDefault();
			fromDate = dtpDates.FromDate;
			toDate = dtpDates.ToDate;
			groupByRoute = chkGroupByRoute.Checked;

			reportData = ClientProxy.Instance.GetWasteReconciliation(regionId, warehouseId,
				routeId, periodId, fromDate, toDate, groupByRoute);
			printButton.Enabled = reportData != null;
			return reportData;
		}

		/// <summary>
		/// Report headings come from the combos' current text, while the dates and grouping come
		/// from the last fetch. The report opens as a child of this form's MDI parent.
		/// </summary>
		private void printButton_Click(object sender, EventArgs e) {
			new WasteReconciliationReport(reportData, cmbRegion.Text, cmbWarehouse.Text, cmbRoute.Text,
				fromDate, toDate, groupByRoute) {MdiParent = MdiParent}.Show();
		}

		private void cmbRoute_ValueChanged(object sender, EventArgs e) {
			if(cmbRoute.SelectedItem != null) {
				CheckCriteriaValid();

			} else {
				SetCriteriaValid(false);
			}
		}

		/// <summary>
		/// The band lookups below use the stored groupByRoute value, so the layout matches the
		/// shape of the last fetched data rather than the checkbox's current state.
		/// </summary>
		protected override void ReportGridInitializeLayout(object sender, InitializeLayoutEventArgs e) {
			GridHelper.FormatGridColumns(reportGrid, false);
			GridHelper.FormatGridAlignment(reportGrid);

			// For example, with groupByRoute false, productBand is Bands[0], productCategoryBand
			// is Bands[1] and transactionBand is Bands[2]; with it true, each index is one higher.
			UltraGridBand productBand = e.Layout.Bands[groupByRoute ? 1 : 0];
			UltraGridBand productCategoryBand = e.Layout.Bands[groupByRoute ? 2 : 1];
			UltraGridBand transactionBand = e.Layout.Bands[groupByRoute ? 3 : 2];

			if(groupByRoute) {
				UltraGridBand routeBand = e.Layout.Bands[0];
				GridHelper.HideColumnIfExists(routeBand, "RouteId");
				GridHelper.ShowBandTotals(routeBand);
				// Three header lines make room for captions that are split with "\n", such as
				// "Machine\nWaste\nCost".
				routeBand.ColHeaderLines = 3;

				routeBand.Columns["Route"].Header.Fixed = true;
				GridHelper.RenameColumnIfExists(routeBand, "MachineWaste", "Machine\nWaste");
				GridHelper.RenameColumnIfExists(routeBand, "MachineWasteCost", "Machine\nWaste\nCost");
				GridHelper.RenameColumnIfExists(routeBand, "MachineWasteCostPercent", "Machine\nWaste\nCost %");
				GridHelper.RenameColumnIfExists(routeBand, "TruckWaste", "Truck\nWaste");
				GridHelper.RenameColumnIfExists(routeBand, "WasteCost", "Waste\nCost");
				GridHelper.RenameColumnIfExists(routeBand, "WasteCostPercent", "Waste\nCost %");
				GridHelper.RenameColumnIfExists(routeBand, "TruckWasteCost", "Truck\nWaste\nCost");
				GridHelper.RenameColumnIfExists(routeBand, "TruckWasteCostPercent", "Truck\nWaste\nCost %");
				GridHelper.RenameColumnIfExists(routeBand, "UnreportedWaste", "Unreported\nWaste");
				GridHelper.RenameColumnIfExists(routeBand, "UnreportedWasteCost", "Unreported\nWaste\nCost");
				GridHelper.RenameColumnIfExists(routeBand, "UnreportedWasteCostPercent", "Unreported\nWaste\nCost %");
				GridHelper.HideColumnIfExists(routeBand, "ValueAdjustment");

				routeBand.Override.AllowColSizing = AllowColSizing.Free;
				routeBand.Override.ColumnAutoSizeMode = ColumnAutoSizeMode.SiblingRowsOnly;
				GridHelper.SetColumnFixedWidthsFast(routeBand);
			}

			// RouteId is hidden here too, in case the product band carries it while rows are
			// grouped by route.
			GridHelper.HideColumnIfExists(productBand, "ProductCategoryId");
			GridHelper.ShowBandTotals(productBand);
			productBand.ColHeaderLines = 3;

			productBand.Columns["ProductCategory"].Header.Fixed = true;
			GridHelper.RenameColumnIfExists(productBand, "ProductCategory", "Category");
			GridHelper.RenameColumnIfExists(productBand, "MachineWaste", "Machine\nWaste");
			GridHelper.RenameColumnIfExists(productBand, "MachineWasteCost", "Machine\nWaste\nCost");
			GridHelper.RenameColumnIfExists(productBand, "MachineWasteCostPercent", "Machine\nWaste\nCost %");
			GridHelper.RenameColumnIfExists(productBand, "TruckWaste", "Truck\nWaste");
			GridHelper.RenameColumnIfExists(productBand, "WasteCost", "Waste\nCost");
			GridHelper.RenameColumnIfExists(productBand, "WasteCostPercent", "Waste\nCost %");
			GridHelper.RenameColumnIfExists(productBand, "TruckWasteCost", "Truck\nWaste\nCost");
			GridHelper.RenameColumnIfExists(productBand, "TruckWasteCostPercent", "Truck\nWaste\nCost %");
			GridHelper.RenameColumnIfExists(productBand, "UnreportedWaste", "Unreported\nWaste");
			GridHelper.RenameColumnIfExists(productBand, "UnreportedWasteCost", "Unreported\nWaste\nCost");
			GridHelper.RenameColumnIfExists(productBand, "UnreportedWasteCostPercent", "Unreported\nWaste\nCost %");
			GridHelper.HideColumnIfExists(productBand, "ValueAdjustment");
			GridHelper.HideColumnIfExists(productBand, "RouteId");

			productBand.Override.AllowColSizing = AllowColSizing.Free;
			productBand.Override.ColumnAutoSizeMode = ColumnAutoSizeMode.SiblingRowsOnly;
			GridHelper.SetColumnFixedWidthsFast(productBand);

			// Category
			productCategoryBand.ColHeaderLines = 3;
			GridHelper.HideColumnIfExists(productCategoryBand, "ProductCategoryId");
			GridHelper.HideColumnIfExists(productCategoryBand, "ProductId");
			GridHelper.HideColumnIfExists(productCategoryBand, "RouteId");
			GridHelper.RenameColumnIfExists(productCategoryBand, "ProductCategory", "Category");
			GridHelper.RenameColumnIfExists(productCategoryBand, "MachineWaste", "Machine\nWaste");
			GridHelper.RenameColumnIfExists(productCategoryBand, "MachineWasteCost", "Machine\nWaste\nCost");
			GridHelper.RenameColumnIfExists(productCategoryBand, "MachineWasteCostPercent", "Machine\nWaste\nCost %");
			GridHelper.RenameColumnIfExists(productCategoryBand, "TruckWaste", "Truck\nWaste");
			GridHelper.RenameColumnIfExists(productCategoryBand, "WasteCost", "Waste\nCost");
			GridHelper.RenameColumnIfExists(productCategoryBand, "WasteCostPercent", "Waste\nCost %");
			GridHelper.RenameColumnIfExists(productCategoryBand, "TruckWasteCost", "Truck\nWaste\nCost");
			GridHelper.RenameColumnIfExists(productCategoryBand, "TruckWasteCostPercent", "Truck\nWaste\nCost %");
			GridHelper.RenameColumnIfExists(productCategoryBand, "UnreportedWaste", "Unreported\nWaste");
			GridHelper.RenameColumnIfExists(productCategoryBand, "UnreportedWasteCost", "Unreported\nWaste\nCost");
			GridHelper.RenameColumnIfExists(productCategoryBand, "UnreportedWasteCostPercent", "Unreported\nWaste\nCost %");
			GridHelper.HideColumnIfExists(productCategoryBand, "ValueAdjustment");
			GridHelper.HideColumnIfExists(productCategoryBand, "RouteId");

			GridHelper.SetColumnFixedWidthsFast(productCategoryBand);

			productCategoryBand.Columns["Product"].Header.Fixed = true;
			productCategoryBand.Override.AllowColSizing = AllowColSizing.Free;
			productCategoryBand.Override.ColumnAutoSizeMode = ColumnAutoSizeMode.SiblingRowsOnly;
			GridHelper.ShowBandTotals(productCategoryBand);

			// Transactions
			GridHelper.HideColumnIfExists(transactionBand, "ProductId");
			GridHelper.HideColumnIfExists(transactionBand, "TransferTypeId");
			GridHelper.HideColumnIfExists(transactionBand, "RouteId");
			GridHelper.RenameColumnIfExists(transactionBand, "TransferDate", "Date");
			GridHelper.RenameColumnIfExists(transactionBand, "TransType", "Type");
			GridHelper.RenameColumnIfExists(transactionBand, "WasteQty", "Waste");
			GridHelper.RenameColumnIfExists(transactionBand, "WasteCost", "Waste Cost");

			GridHelper.SetColumnFixedWidthsFast(transactionBand);
			transactionBand.Override.AllowColSizing = AllowColSizing.Free;
			transactionBand.Override.ColumnAutoSizeMode = ColumnAutoSizeMode.SiblingRowsOnly;
			GridHelper.ShowBandTotals(transactionBand);

			// Once the layout is done, the expansion indicator switches from the designer's
			// CheckOnExpand setting to CheckOnDisplay.
			GridHelper.AutoSizeGrid(this.reportGrid, PerformAutoSizeType.VisibleRows, true);
			this.reportGrid.DisplayLayout.Override.ExpansionIndicator = ShowExpansionIndicator.CheckOnDisplay;
		}

		/// <summary>
		/// Any row with child bands toggles its expansion. Only data rows in the
		/// "Transaction_Product" band open a transfer.
		/// </summary>
		private void reportGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e) {
			if(e.Row.ChildBands != null) {
				e.Row.Expanded = !e.Row.Expanded;

			} else
				if(e.Row.IsDataRow && e.Row.Band.Key == "Transaction_Product") {
				UltraGridRow row = e.Row;
				int transferId = (int)row.Cells["Id"].Value;
				// Convert.ToInt32 is applied before casting to the enum, so the cell value does
				// not have to be boxed as an exact int.
				TransferType transferType = (TransferType)Convert.ToInt32(row.Cells["TransferTypeId"].Value);
				string typeName = (string)row.Cells["TransType"].Value;

				LoadTransfer(transferType, transferId, typeName, row);
			}
		}

		/// <summary>
		/// A TransferTypeId of -1 opens the service card form. Any other type is passed to
		/// InventoryController, which requires the MDI parent to be a MainForm.
		/// </summary>
		private void LoadTransfer(TransferType transferType, int transferId, string typeName, UltraGridRow row) {
			if((int)row.Cells["TransferTypeId"].Value == -1) {
				new EnterServiceCardsForm(transferId, true) {MdiParent = MdiParent}.Show();

			} else {
				var inventoryController = new InventoryController();
				inventoryController.ShowWarehouseTransaction((MainForm)MdiParent, transferType, transferId, typeName);
			}
		}

		/// <summary>
		/// The flag is raised around the preview so that row expansions performed for printing skip
		/// the lazy load.
		/// </summary>
		protected override void PrintGrid() {
			printingGrid = true;
			this.reportGrid.PrintPreview();
			printingGrid = false;
		}

		/// <summary>
		/// The local routeId shadows the field, so each detail request uses the expanded row's own
		/// route rather than the route filter.
		/// </summary>
		private void reportGrid_AfterRowExpanded(object sender, RowEventArgs e) {
			int productId, routeId;

			if(printingGrid) {
				return;
			}

			if(e.Row.Band.ToString().Equals("Product_ProductCategory")) {
				// The Tag marks a row whose transactions have already been requested, so
				// collapsing and re-expanding it does not call the service again.
				if(e.Row.Tag == null) { // Haven't loaded transactions yet
					Cursor.Current = Cursors.WaitCursor;
					productId = (int)e.Row.Cells["ProductId"].Value;
					routeId = (int)e.Row.Cells["RouteId"].Value;

					// The detail call reuses the region, warehouse, period and dates from the last
					// fetch. Its first table is merged into reportData's "Transaction" table, and
					// the grid's child band shows those rows from there.
					ClientProxy.TryCatch(() => {
						DataTable transactionTable = ClientProxy.Instance.GetWasteReconciliationDetail(regionId, warehouseId, 
							routeId, periodId, fromDate, toDate, productId).Tables[0];
						reportData.Tables["Transaction"].Merge(transactionTable);
					}, Cursor, "Error loading transactions");
					
					e.Row.Tag = true;
					Cursor.Current = Cursors.Default;
				}

				this.reportGrid.DisplayLayout.Override.ExpansionIndicator = ShowExpansionIndicator.CheckOnDisplay;
				// Column widths are set again for the child band, because its rows may have only
				// just arrived through the merge.
				GridHelper.SetColumnFixedWidthsFast(e.Row.ChildBands[0].Band);
			}

			// Only visible rows of the newly shown child layout are sized, which keeps the cost of
			// each expansion small.
			if(e.Row.HasChild()) {
				GridHelper.AutoSizeGridLayout(e.Row.GetChild(0).Band.Layout, PerformAutoSizeType.VisibleRows);
			}
		}
		#endregion
	}
}
