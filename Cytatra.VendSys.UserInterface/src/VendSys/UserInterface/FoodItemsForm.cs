/*
 * Shows food items for the chosen warehouse and route as a two-level grid of summary rows with
 * detail rows beneath them. On load the sales range defaults to the last month and the warehouses
 * are loaded; picking a warehouse reloads the routes. Picking a route, toggling a checkbox,
 * changing the dates or pressing refresh calls RefreshData, which fetches the summaries through
 * ClientProxy and rebinds the grid. Detail rows are fetched only when a summary row is first
 * expanded. Double-clicking a detail row opens the barcode dialog, and clicking a service ID
 * raises a ViewService event.
 */
using Infragistics.Win.UltraWinGrid;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Core.Events;
using Cytatra.VendSys.Model.Food;
using Cytatra.VendSys.UserControls;
using Cytatra.VendSys.WebServiceProxy;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;

namespace Cytatra.VendSys.UserInterface
{
	public partial class FoodItemsForm : BaseBlankForm
	{
		#region Instance Fields
		/// <summary>
		/// Holds the last summary list returned by the server; the grid is bound to a BindingList
		/// that wraps it.
		/// </summary>
		private List<FoodItemSummaryModel> itemSummary;
		#endregion

		#region Constructors
		public FoodItemsForm()
		{
			InitializeComponent();

			// Set up the grid.
			this.itemsGrid.DisplayLayout.Override.AllowAddNew = AllowAddNew.No;
			// Summary rows start without loaded details, so the expansion indicator is decided on
			// the first expand; RefreshSummaryRow switches a row to Always once its details are
			// fetched.
			this.itemsGrid.DisplayLayout.Override.ExpansionIndicator = ShowExpansionIndicator.CheckOnExpand;
			this.itemsGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
		}
		#endregion

		#region Form Events
		private void cmbWarehouse_ValueChanged(object sender, EventArgs e)
		{
			// When the warehouse changes, enable the route combo box.
			if (cmbWarehouse.SelectedItem != null)
			{
				// Routes are reloaded for the newly chosen warehouse, and the route box stays
				// disabled until a warehouse is selected.
				cmbRoute.LoadFromRegionWarehouse(0, cmbWarehouse.WarehouseId, false, true, false);
				cmbRoute.Enabled = true;
			}
			else
			{
				// With no warehouse there is nothing to list routes for, so the route box is
				// emptied, cleared and disabled.
				cmbRoute.DataSource = null;
				cmbRoute.SelectedItem = null;
				cmbRoute.Enabled = false;
			}
		}

		private void cmbRoute_ValueChanged(object sender, EventArgs e)
		{
			// When the route changes, refresh the food item information.
			if (cmbRoute.SelectedItem != null)
			{
				RefreshData();
			}
			else
			{
				// Without a route RefreshData would do nothing, so the grid is cleared here and
				// refresh is disabled until a route is chosen.
				itemsGrid.DataSource = null;
				btnRefresh.Enabled = false;
			}
		}

		private void chkShowSales_CheckedChanged(object sender, EventArgs e)
		{
			RefreshData();
		}

		/// <summary>
		/// Like the checkbox handlers, this is ignored until a route is selected, so setting the
		/// default dates during Load fetches nothing.
		/// </summary>
		private void dtpSalesDates_DateRangeChanged(DateTime arg1, DateTime arg2)
		{
			RefreshData();
		}

		private void chkShowDeleted_CheckedChanged(object sender, EventArgs e)
		{
			RefreshData();
		}

		private void chkIncludeInactiveProduct_CheckedChanged(object sender, EventArgs e)
		{
			RefreshData();
		}

		private void RefreshData()
		{
			// Make sure that we have a route selected.
			if (cmbRoute.SelectedItem != null)
			{
				// The fetch runs inside ClientProxy.TryCatch with the form's cursor and the given
				// error text, so a failing server call goes through that helper rather than out of
				// this handler.
				ClientProxy.TryCatch(GetFoodItemSummary, Cursor, "Error loading food item summary");
			}
		}

		private void GetFoodItemSummary()
		{
			// See if there is an active summary row.
			UltraGridRow activeRow = itemsGrid.ActiveRow != null ? itemsGrid.ActiveRow.Band.Index == 0 ? itemsGrid.ActiveRow : itemsGrid.ActiveRow.ParentRow : null;
			// The active row and its expanded state are captured before rebinding, since a new
			// DataSource replaces every row. If a detail row was active, its parent summary row is
			// used instead.
			FoodItemSummaryModel activeSummary = activeRow != null ? (FoodItemSummaryModel) activeRow.ListObject : null;
			bool expanded = activeRow != null ? activeRow.Expanded : false;

			// Retrieve the summary information from the server.
			itemSummary = ClientProxy.Instance.GetFoodItemsSummary(cmbWarehouse.WarehouseId, cmbRoute.RouteId, chkShowSales.Checked, dtpSalesDates.FromDate, dtpSalesDates.ToDate, chkShowDeleted.Checked, chkIncludeInactiveProduct.Checked);
			// The same filter values are later passed to GetFoodItemsDetail, so summaries and
			// details stay consistent.
			itemsGrid.DataSource = new BindingList<FoodItemSummaryModel>(itemSummary);

			// Reactivate the original summary row if there was one.
			if (activeSummary != null)
			{
				// Rows are matched by Id, not by reference, because the models come from a new
				// server list. For example, with a detail row of summary 7 active, after a refresh
				// summary 7 becomes active and is expanded again.
				foreach (UltraGridRow rowSummary in itemsGrid.Rows)
				{
					if (rowSummary.Band.Index == 0 && ((FoodItemSummaryModel) rowSummary.ListObject).Id == activeSummary.Id)
					{
						itemsGrid.ActiveRow = rowSummary;
						if (expanded)
						{
							itemsGrid.ActiveRow.ExpandAll();
						}
						break;
					}
				}
			}

			// Enable the refresh buttons if needed.
			btnRefresh.Enabled = true;
		}

		private void FoodItemsForm_Load(object sender, EventArgs e)
		{
			// Set the default values.
			dtpSalesDates.FromDate = DateTime.Today.AddMonths(-1);
			// Together with the line above, this defaults the sales range to the period from one
			// month before today up to today.
			dtpSalesDates.ToDate = DateTime.Today;

			// Load the warehouses.
			ClientProxy.TryCatch(LoadWarehouses, Cursor, "Error loading warehouses");
		}

		private void LoadWarehouses()
		{
			// Once a warehouse is selected, cmbWarehouse_ValueChanged loads its routes.
			cmbWarehouse.Load(false);
		}

		private void btnRefresh_Click(object sender, System.EventArgs e)
		{
			RefreshData();
		}

		private void btnScanBarcodes_Click(object sender, EventArgs e)
		{
			ScanBarcodes();
		}

		private void ScanBarcodes()
		{
			// Scan product barcodes.
			ScanFoodBarcodesForm scanBarcodes = new ScanFoodBarcodesForm();
			// The dialog is modal, so FoodItemsUpdated is read only after the user closes it.
			scanBarcodes.ShowDialog(this);

			// Refresh the data if a product was changed.
			if (scanBarcodes.FoodItemsUpdated)
			{
				RefreshData();
			}
			// A form shown with ShowDialog is not disposed when it closes, so it is disposed here.
			scanBarcodes.Dispose();
		}
		#endregion

		#region Data Grid Events
		private void itemsGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			// Band 0 holds the summary models; band 1, when present, holds their Details entries.
			UltraGridBand summaryBand = e.Layout.Bands[0];

			// Allow the summary rows to be expanded.
			summaryBand.Expandable = true;

			// Make the column headers have a 2-line height.
			summaryBand.ColHeaderLines = 2;

			// Allow the columns to be sizable.
			summaryBand.Override.AllowColSizing = AllowColSizing.Free;

			// Hide unneeded columns.
			GridHelper.HideIDColumn(itemsGrid);
			// The Expired columns are hidden but stay bound, because itemsGrid_InitializeRow
			// compares each count against them.
			GridHelper.HideColumn(summaryBand, "InWarehouseExpired");
			GridHelper.HideColumn(summaryBand, "RequisitionedExpired");
			GridHelper.HideColumn(summaryBand, "OnTruckExpired");
			GridHelper.HideColumn(summaryBand, "InMachineExpired");

			// Rename some columns.
			GridHelper.RenameColumn(summaryBand, "InWarehouse", "In\nWarehouse");
			// The embedded newline together with ColHeaderLines = 2 splits each header over two
			// lines.
			GridHelper.RenameColumn(summaryBand, "Requisitioned", "On\nOrder");
			GridHelper.RenameColumn(summaryBand, "OnTruck", "On\nRoutes");
			GridHelper.RenameColumn(summaryBand, "InMachine", "In\nMachines");

			// Set the fixed width of the numeric columns.
			GridHelper.SetColumnFixedWidths(summaryBand);

			// Cancel the max width for the product column.
			summaryBand.Columns["Product"].ResetMaxWidth();

			// Center-align numeric fields.
			foreach (UltraGridColumn column in summaryBand.Columns)
			{
				// Only int columns are centered; text and date columns keep their default
				// alignment.
				if (column.DataType == typeof(int))
				{
					column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
				}
			}

			// If we have the detail band.
			if (e.Layout.Bands.Count > 1)
			{
				// This band is configured only when the layout already contains it.
				UltraGridBand detailBand = e.Layout.Bands[1];

				// Hide unneeded columns.
				GridHelper.HideColumn(detailBand, "Id");

				// Rename some columns.
				GridHelper.RenameColumn(detailBand, "DateMade", "Made");
				GridHelper.FormatColumn(detailBand, "DateMade", International.ShortDateFormat);
				GridHelper.HideDateTimeDropdown(detailBand, "DateMade");
				GridHelper.FormatColumn(detailBand, "Expires", International.ShortDateFormat);
				GridHelper.HideDateTimeDropdown(detailBand, "Expires");
				GridHelper.FormatColumn(detailBand, "DateIssued", International.ShortDateFormat);
				GridHelper.HideDateTimeDropdown(detailBand, "DateIssued");
				GridHelper.RenameColumn(detailBand, "DateIssued", "Issued");
				GridHelper.RenameColumn(detailBand, "ServiceId", "Service ID");
				GridHelper.FormatColumn(detailBand, "LastUpdate", International.ShortDateAndTimeFormat);
				GridHelper.HideDateTimeDropdown(detailBand, "LastUpdate");
				GridHelper.RenameColumn(detailBand, "LastUpdate", "Updated");

				// Set the fixed width of the numeric columns.
				GridHelper.SetColumnFixedWidths(detailBand);

				// Resize everything so that it fits.
				GridHelper.AutoSizeGridLayout(e.Layout, PerformAutoSizeType.VisibleRows);
			}

			// Resize everything so that it fits.
			GridHelper.AutoSizeGrid(this.itemsGrid, PerformAutoSizeType.VisibleRows);
		}

		private void itemsGrid_InitializeRow(object sender, InitializeRowEventArgs e)
		{
			if (e.Row.Band.Index == 0)
			{
				// Each visible count is compared with its hidden Expired counterpart using
				// CompareType.Equal, and on a match the cell is shown in red. For example,
				// InWarehouse 3 and InWarehouseExpired 3 compare equal.
				GridHelper.SetCellForeColor(e.Row.Cells["InWarehouse"], e.Row.Cells["InWarehouseExpired"], GridHelper.CompareType.Equal, true, System.Drawing.Color.Red);
				GridHelper.SetCellForeColor(e.Row.Cells["Requisitioned"], e.Row.Cells["RequisitionedExpired"], GridHelper.CompareType.Equal, true, System.Drawing.Color.Red);
				GridHelper.SetCellForeColor(e.Row.Cells["OnTruck"], e.Row.Cells["OnTruckExpired"], GridHelper.CompareType.Equal, true, System.Drawing.Color.Red);
				GridHelper.SetCellForeColor(e.Row.Cells["InMachine"], e.Row.Cells["InMachineExpired"], GridHelper.CompareType.Equal, true, System.Drawing.Color.Red);
				// The Expired cell turns red when it is greater than zero.
				GridHelper.SetCellForeColor(e.Row.Cells["Expired"], GridHelper.CompareType.GreaterThan, 0, System.Drawing.Color.Red);
			}
			else if (e.Row.Band.Index == 1)
			{
				// The link style marks ServiceId as clickable; itemsGrid_ClickCell handles the
				// click.
				e.Row.Cells["ServiceId"].Style = ColumnStyle.LinkButtonUnderline;
			}
		}

		/// <summary>
		/// Fetches the details with the same filters as the summary. The Details list is cleared
		/// and refilled in place, so the bound child band shows the server's latest reply.
		/// </summary>
		private void LoadFoodItemDetails(FoodItemSummaryModel item)
		{
			// Retrieve the detail information from the server.
			var itemDetails = ClientProxy.Instance.GetFoodItemsDetail(cmbWarehouse.WarehouseId, cmbRoute.RouteId, item.Id, chkShowSales.Checked, dtpSalesDates.FromDate, dtpSalesDates.ToDate, chkShowDeleted.Checked, chkIncludeInactiveProduct.Checked);
			item.Details.Clear();
			foreach (FoodItemDetailModel detail in itemDetails)
			{
				item.Details.Add(detail);
			}
		}

		private void itemsGrid_AfterRowExpanded(object sender, RowEventArgs e)
		{
		}

		private void itemsGrid_BeforeRowExpanded(object sender, CancelableRowEventArgs e)
		{
			// Make sure  that the detail information is loaded.
			if (e.Row.Band.Index == 0)
			{
				FoodItemSummaryModel item = (FoodItemSummaryModel) e.Row.ListObject;
				// An empty Details list counts as "not loaded", so a summary whose fetch returns
				// no details is fetched again on every expand.
				if (item.Details.Count == 0)
				{
					LoadFoodItemDetails(item);
					RefreshSummaryRow(e.Row);
				}
			}
		}

		/// <summary>
		/// After details are loaded, the indicator is pinned to Always and the row is reloaded so
		/// its new child rows appear. Then the detail band's columns are resized to fit them.
		/// </summary>
		private void RefreshSummaryRow(UltraGridRow row)
		{
			row.ExpansionIndicator = ShowExpansionIndicator.Always;
			row.Refresh(RefreshRow.ReloadData);
			GridHelper.SetColumnFixedWidths(itemsGrid.DisplayLayout.Bands[1]);
			itemsGrid.DisplayLayout.Bands[1].PerformAutoResizeColumns(false, PerformAutoSizeType.VisibleRows);
		}

		private void itemsGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
		{
			// Double-clicking a summary row toggles it open or closed; expanding it goes through
			// the lazy detail load.
			if (e.Row.Band.Index == 0)
			{
				// Toggle row expansion.
				if (!e.Row.Expanded)
				{
					e.Row.ExpandAll();
				}
				else
				{
					e.Row.CollapseAll();
				}
			}
			else if (e.Row.Band.Index == 1)
			{
				// Scan product barcodes.
				FoodItemDetailModel item = (FoodItemDetailModel) e.Row.ListObject;
				// A detail row's parent is its summary row, which supplies the group and product
				// passed to the dialog along with the detail.
				FoodItemSummaryModel summary = (FoodItemSummaryModel) e.Row.ParentRow.ListObject;
				ScanFoodBarcodesForm scanBarcodes = new ScanFoodBarcodesForm(summary.Group, summary.Product, item);
				scanBarcodes.ShowDialog(this);

				// Refresh the data if a product was changed.
				if (scanBarcodes.FoodItemsUpdated)
				{
					RefreshData();
				}
				// Disposed explicitly for the same reason as in ScanBarcodes.
				scanBarcodes.Dispose();
			}
		}

		private void itemsGrid_ClickCell(object sender, ClickCellEventArgs e)
		{
			if (e.Cell.Row.Band.Index == 1)
			{
				if (e.Cell.Column.Key == "ServiceId")
				{
					FoodItemDetailModel item = (FoodItemDetailModel) e.Cell.Row.ListObject;
					// ServiceId is nullable; the event fires only when a detail has one, passing
					// this form and the ID.
					if (item.ServiceId.HasValue)
					{
						EventParameter param = new EventParameter(this, item.ServiceId);
						EventBroker.FireEvent(EventType.ViewService, param);
					}
				}
			}
		}
		#endregion
	}
}
