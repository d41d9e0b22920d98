/*
 * Runs the service-detail grid of the service card entry form: keyboard navigation between the
 * editable quantity cells, the per-cell edit gate, column layout, and the recalculation of cash
 * and meter variances after edits. It also wires the buttons and links that move between restocks,
 * reopen a restock, clear DEX data, show photos and print. Navigation keys work out an editable
 * column range, from QtyIn to EndQty (or Waste for coffee), and pass a target to SelectGridCell.
 * SelectGridCell steps past hidden cells, and BeforeEnterEditMode then refuses any cell that
 * CanEditCell rejects. Handlers that react to edits check IsBinding, so loading data does not
 * count as a user change.
 */
using System;
using System.Linq;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Cytatra.VendSys.Model;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.UserControls;
using Cytatra.VendSys.Model.Enums;
using Cytatra.VendSys.WebServiceProxy;
using Cytatra.VendSys.Reports;
using System.ComponentModel;

namespace Cytatra.VendSys.UserInterface
{
	public partial class EnterServiceCardsForm : BaseDataForm
	{
		/// <summary>
		/// Acts only when the grid has rows and an active cell; in any other case the key is not
		/// handled here and is not passed on to the form handler.
		/// </summary>
		private void gridServiceDetail_KeyDown(object sender, KeyEventArgs e)
		{
			if (gridServiceDetail.Rows.Count > 0)
			{
				UltraGridBand band = gridServiceDetail.DisplayLayout.Bands[0];

				// The editable range is held as column indexes, so all moves below are index
				// arithmetic over the band's column order.
				var FirstEditableColumn = band.Columns["QtyIn"].Index;
				var LastEditableColumn = band.Columns["EndQty"].Index;
				if (GetRestockType() == RestockType.Coffee)
				{
					LastEditableColumn = band.Columns["Waste"].Index; //Coffee machine editable columns are QTY In and Waste
				}

				UltraGridCell cell = gridServiceDetail.ActiveCell;

				if (cell != null)
				{
					int columnIndex = cell.Column.Index;
					int rowIndex = cell.Row.Index;

					switch (e.KeyCode)
					{
						case Keys.Return:
                            SelectNextGridCell();
							e.Handled = true;
							break;

						case Keys.Left:
							// Only Ctrl+Left navigates; a plain Left falls through to the grid's
							// own in-cell cursor movement.
							if (e.Modifiers == Keys.Control)
							{
								if (columnIndex > FirstEditableColumn)
								{
									// Example: for a snack restock whose EndQty sits at index 8,
									// the move goes to index 6 instead of 7.
									int skip = 1;
									if (GetRestockType() == RestockType.Snack && columnIndex == LastEditableColumn)
									{
										skip = 2;	//skip past hidden column if service type is snack and start on the end column
									}

									SelectGridCell(columnIndex - skip, rowIndex);
									e.Handled = true;
								}
								else //move to end column if on first column
								{
									// This wrap to the end column is not marked handled, so the
									// grid also gets the keystroke after the selection.
									SelectGridCell(LastEditableColumn, rowIndex);
								}							
							}
							break;

						case Keys.Right:
							if (e.Modifiers == Keys.Control)
							{
								if (columnIndex < LastEditableColumn)
								{
									int skip = 1;
									if (GetRestockType() == RestockType.Snack && columnIndex == LastEditableColumn - 2)
									{
										skip = 2;	//skip past hidden column if service type is snack and on the 3rd last column
									}

									SelectGridCell(columnIndex + skip, rowIndex);
									e.Handled = true;
								}
								else //move to first editable column of next row if on the last column
								{
									// Like the wrap on Ctrl+Left, this branch leaves e.Handled
									// false.
									SelectFirstEditableGridCell(rowIndex);
								}
							}
							break;

						case Keys.Up:
							// Up moves to the same column one row higher; on the first row it
							// wraps to the last row without marking the key handled.
							if (rowIndex != 0)
							{
								SelectGridCell(columnIndex, rowIndex - 1);
								e.Handled = true;
							}
							else //wrap to the bottom if currently on first row
							{
								SelectGridCell(columnIndex, gridServiceDetail.Rows.Count - 1);
							}
							break;

						case Keys.Down:
							// Down mirrors Up: on the last row it wraps to row 0 and leaves the
							// key unhandled.
							if (rowIndex != gridServiceDetail.Rows.Count - 1)
							{
								SelectGridCell(columnIndex, rowIndex + 1);
								e.Handled = true;
							}
							else //wrap to the top if currently on the last row
							{
								SelectGridCell(columnIndex, 0);
							}
							break;

						case Keys.F12:
							//Move to the start of the next editable cell
							if (columnIndex < LastEditableColumn)
							{
								int skip = 1;
								if (GetRestockType() == RestockType.Snack && columnIndex == LastEditableColumn - 2)
								{
									skip = 2;	//skip past hidden column if service type is snack and on the 3rd last column
								}

								// F12 moves by column rather than row: it lands on the top row of
								// the next editable column, and saves once the last editable
								// column is reached.
								SelectGridCell(columnIndex + skip, 0);
							}
							else //save if currently on the last editable column
							{
								OnSave();
							}
							break;

						case Keys.F8:
							// F8 cancels the current edit through the form's cancel path.
							OnCancel();
							break;

						//This is required for Snack Restock screen to move to the Waste column
						case Keys.Tab: 
							if (columnIndex < LastEditableColumn)
							{
								int skip = 1;

								if (GetRestockType() == RestockType.Snack && columnIndex == LastEditableColumn - 2)
								{
									skip = 2;	//skip past hidden column if service type is snack and on the 3rd last column
								}

								SelectGridCell(columnIndex + skip, rowIndex);
							}
							else if (rowIndex != gridServiceDetail.Rows.Count - 1)
							{
								SelectFirstEditableGridCell(rowIndex + 1);
							}
							else //move to next UI control if on the last editable column
							{
								// Arguments are forward, tab-stop controls only, nested children
								// included, and wrap around, so Tab from the last cell leaves the
								// grid.
								SelectNextControl(gridServiceDetail, true, true, true, true);
							}

							// Tab is always marked handled, so the grid's own Tab behaviour never
							// runs.
							e.Handled = true;
							break;

						default:
							// Any other key goes to the form-level KeyDown handler, so form
							// shortcuts still work while the grid has focus.
							EnterServiceCardsForm_KeyDown(sender, e);
							break;
					}
				}
			}
		}


		/// <summary>
		/// Enter moves down the current column. From the last row it goes to the top of the next
		/// editable column, and after the last editable column of the last row it puts focus on the
		/// cash meter box. The loop keeps stepping while the cell it lands on fails CanEditCell.
		/// </summary>
		private void SelectNextGridCell()
		{
			UltraGridCell cell = gridServiceDetail.ActiveCell;
			UltraGridBand band = gridServiceDetail.DisplayLayout.Bands[0];
			// Nothing moves while the grid is disabled, even if a cell is still active.
			if (!gridServiceDetail.Enabled)
			{
				return;
			}
			if (cell != null)
			{
				var columnIndex = cell.Column.Index;
				var rowIndex = cell.Row.Index;
				var FirstEditableColumn = band.Columns["QtyIn"].Index;
				var LastEditableColumn = band.Columns["EndQty"].Index;
				if (GetRestockType() == RestockType.Coffee)
				{
					LastEditableColumn = band.Columns["Waste"].Index; //Coffee machine editable columns are QTY In and Waste
				}

				var attemptCount = 0;
				do
				{
					//Go to next row maintaining column location
					if (rowIndex < gridServiceDetail.Rows.Count - 1)
					{
						SelectGridCell(columnIndex, rowIndex + 1);						
					}
					//Move to next cell after last editable column for current row
					else if (columnIndex != LastEditableColumn)
					{
						int skip = 1;
						if (GetRestockType() == RestockType.Snack && columnIndex == LastEditableColumn - 2)
						{
							skip = 2;	//skip past hidden column if service type is snack and on the 3rd last column
						}

						SelectGridCell(columnIndex + skip, 0);						
					}
                    else
					{
						//Finished all editable cells
						txtCashMeter.Focus();
						txtCashMeter.SelectAll();
					}

					// The loop reads the active cell back after each step because SelectGridCell
					// may have moved further than asked to get past hidden cells.
					cell = gridServiceDetail.ActiveCell;
					columnIndex = cell.Column.Index;
					rowIndex = cell.Row.Index;
					attemptCount++;
				}
				while (attemptCount < (gridServiceDetail.Rows.Count * 3) && (!CanEditCell(cell) && ((cell.Column.Index - 1 != LastEditableColumn) || cell.Row.Index != gridServiceDetail.Rows.Count - 1)));
			}
		}

		/// <summary>
		/// Callers must pass indexes within the grid. If the target is hidden, the search walks
		/// down that column and then to the top of the next one. On the last row of the last column
		/// the position stops changing, so later attempts test the same cell until rows × columns
		/// attempts (60 for 5×12) are used up.
		/// </summary>
		private void SelectGridCell(int columnIndex, int rowIndex)
		{
			var attemptCount = 0;
			int totalRowCount = gridServiceDetail.Rows.Count;
			int totalColumnCount = gridServiceDetail.DisplayLayout.Bands[0].Columns.Count;
			int totalCells = totalRowCount * totalColumnCount;

			//Search for the next editable cell closest to the current editable cell
			do
			{
				//Try next visible cell if the cell is flagged as hidden
				if (!gridServiceDetail.Rows[rowIndex].Cells[columnIndex].Hidden)
				{
					gridServiceDetail.ActiveCell = gridServiceDetail.Rows[rowIndex].Cells[columnIndex];
					// Entering edit mode raises BeforeEnterEditMode, which can cancel it; the cell
					// then stays active but not in edit mode.
					gridServiceDetail.PerformAction(UltraGridAction.EnterEditMode);
					break;
				}
				else
				{
					if (rowIndex < totalRowCount - 1)
					{
						rowIndex += 1;
					}
					else
					{
						if (columnIndex < totalColumnCount - 1)
						{
							columnIndex += 1;
							rowIndex = 0;
						}
					}
				}

				attemptCount++;

			} while (attemptCount < (totalCells));
		}

		/// <summary>
		/// Edit access first requires allowEditing for coffee or snack restocks, or the
		/// AllowEditService permission for any type. The check after it then also requires
		/// allowEditing, so the permission alone never unlocks editing.
		/// </summary>
		private bool CanEditCell(UltraGridCell cell)
		{
			// The product class is read before any permission check, so it is read for every cell
			// tested.
			var productClassId = GetProductClassIdForCell(cell);
			RestockType restockType = GetRestockType();

			if (!(restockType == RestockType.Coffee && allowEditing || restockType == RestockType.Snack && allowEditing || Security.HasPermission(Permission.AllowEditService)))
			{
				return false;
			}
			if (!allowEditing)
				return false;


			// always allow the SKU cell to go to edit mode
			if (cell.Column.Key == "Product" && cell.Row.Cells["ProductFamilyId"].Value != System.DBNull.Value)
			{
				return true;
			}

			// Only Fills and Waste are editable for every type, plus End for snack restocks.
			if (!(cell.Column.Key == "QtyIn" || cell.Column.Key == "Waste" || (cell.Column.Key == "EndQty" && restockType == RestockType.Snack) ))
			{
				return false;
			}

			// Disallow editing product fills of minerals
			if (cell.Column.Key == "QtyIn" && productClassId == "M")
			{
				return false;
			}

			return true;
		}

		private string GetProductClassIdForCell(UltraGridCell cell)
		{
			// The direct cast expects ProductClassId to hold a string; a DBNull value would make
			// the cast throw.
			return (string)cell.Row.Cells["ProductClassId"].Value;
		}




		/// <summary>
		/// Builds the visible layout once per bind: it keeps the named columns, hides Lane for
		/// vend-only planograms, and sets two-line captions. The "\n" in the new captions relies on
		/// ColHeaderLines being 2.
		/// </summary>
		private void gridServiceDetail_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			UltraGridBand band = e.Layout.Bands[0];
			GridHelper.FormatGridColumns(gridServiceDetail, false);
			band.ColHeaderLines = 2;

			//Hide lane column for vend only types
			int planogramType = (Data.Tables[0].Rows[0]["PlanogramType"] != System.DBNull.Value)
				? (int)Data.Tables[0].Rows[0]["PlanogramType"]
				: (int)PlanogramType.VendOnly;

			GridHelper.KeepNamedColumns(gridServiceDetail, new[] {
				"Lane", 
				"Product",
				"StartQty",
				"Price",
				"Par",
				"QtyIn",
				"ServiceQtyIn",
				"Waste",
				"EndQty",
				"UnitsSold",
                "DEXVends" });

            if (band.Columns.Exists("Lane"))
            {
                band.Columns["Lane"].Hidden = planogramType == (int)PlanogramType.VendOnly;
            }

			GridHelper.RenameColumnIfExists(band, "StartQty", "Start");
			GridHelper.RenameColumnIfExists(band, "QtyIn", "Fills");
			GridHelper.RenameColumnIfExists(band, "ServiceQtyIn", "Svc\nFills");
			GridHelper.RenameColumnIfExists(band, "EndQty", "End");
            GridHelper.RenameColumnIfExists(band, "UnitsSold", "Units\nSold");
            GridHelper.RenameColumnIfExists(band, "DEXVends", "DEX\nSales");

            // Unlike Lane, this swap has no existence check, so both DEX and units-sold columns
            // must survive KeepNamedColumns.
            band.Columns["DEXVends"].Swap(band.Columns["UnitsSold"]);

			SetColumnWidths(band);

			GridHelper.FormatColumn(band, "Price", "0.00");
			GridHelper.AutoSizeGrid(gridServiceDetail, PerformAutoSizeType.VisibleRows);
		}

		private void gridServiceDetail_CellChange(object sender, CellEventArgs e)
		{
			if (!IsBinding)
			{
				// The first real keystroke puts the form into edit mode, which data binding cannot
				// do because IsBinding is set then.
				EnterEditMode();
			}
		}

		private void gridServiceDetail_BeforeEnterEditMode(object sender, CancelEventArgs e)
		{
			// This is the single gate for editing: every route into edit mode, keyboard or mouse,
			// passes through CanEditCell.
			if (!CanEditCell(gridServiceDetail.ActiveCell))
			{
				e.Cancel = true;
			}
		}

		private void gridServiceDetail_AfterCellUpdate(object sender, CellEventArgs e)
		{
			if (!IsBinding)
			{
				// If selected product is a family, select the first available product of the family so that stock and retail values get the correct values
				if (e.Cell.Column.Key == "Product"
					&& e.Cell.Row.Cells["ProductFamilyId"].Value != System.DBNull.Value)
				{
					var productFamilyId = (int)e.Cell.Row.Cells["ProductFamilyId"].Value;
					var productFamilies = Data.Tables[4];
					// Single needs exactly one family row with this Id and description; none or
					// several makes it throw.
					e.Cell.Row.Cells["ProductId"].Value = productFamilies.AsEnumerable()
																.Single(
																	fd => fd.Field<int>("Id") == productFamilyId
																		&& fd.Field<string>("Description") == e.Cell.Value.ToString()
																)
																.Field<int>("ProductId");
					e.Cell.Row.Cells["FamilyItemSelected"].Value = true;
				}

				SetColumnWidths(gridServiceDetail.DisplayLayout.Bands[0]);
				GridHelper.AutoSizeGrid(gridServiceDetail, PerformAutoSizeType.VisibleRows);

				// The edit is committed before the cash and meter variances are recalculated.
				EndCurrentEdit();
				UpdateCashVariance();
				UpdateMeterVariance();
			}
		}

        private void gridServiceDetail_AfterRowUpdate(object sender, RowEventArgs e)
        {
            if (!IsBinding)
            {
                SetColumnWidths(gridServiceDetail.DisplayLayout.Bands[0]);
                GridHelper.AutoSizeGrid(gridServiceDetail, PerformAutoSizeType.VisibleRows);
            }
        }

		/// <summary>
		/// Called from layout, cell update and row update so the numeric columns keep fixed widths
		/// each time the grid is auto-sized.
		/// </summary>
		private void SetColumnWidths(UltraGridBand band)
		{
			GridHelper.SetColumnFixedWidth(band, "StartQty");
			GridHelper.SetColumnFixedWidth(band, "Price");
			GridHelper.SetColumnFixedWidth(band, "Par");
			GridHelper.SetColumnFixedWidth(band, "QtyIn");
			GridHelper.SetColumnFixedWidth(band, "ServiceQtyIn");
			GridHelper.SetColumnFixedWidth(band, "Waste");
			GridHelper.SetColumnFixedWidth(band, "EndQty");
			GridHelper.SetColumnFixedWidth(band, "UnitsSold");
            GridHelper.SetColumnFixedWidth(band, "Lane");
            GridHelper.SetColumnFixedWidth(band, "DEXVends");
		}

		private void lnkNextRestock_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// TryCatch runs the load with the form's cursor and shows the given message if it
			// fails.
			ClientProxy.TryCatch(LoadNextRestock, Cursor, "Error loading next restock");
		}

		private void lnkPreviousRestock_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			ClientProxy.TryCatch(LoadLastRestock, Cursor, "Error loading previous restock");
		}

		private void LoadNextRestock()
		{
			var nextRestockId = ClientProxy.Instance.GetNextRestock(RestockId);
			// A positive id means a later restock exists; zero or less is treated as none.
			if (nextRestockId > 0)
			{
				LoadRecord(nextRestockId);
			}
			else
			{
				MessageBox.Show(this, "There are no future services for this machine", "No restock");
			}
		}

		private void LoadLastRestock()
		{
			var lastRestockId = ClientProxy.Instance.GetLastRestock(RestockId);
			if (lastRestockId > 0)
			{
				LoadRecord(lastRestockId);
			}
			else
			{
				MessageBox.Show(this, "There are no previous services for this machine", "No restock");
			}
		}

		/// <summary>
		/// Choosing a row in the services list reloads the whole form for that restock.
		/// </summary>
		private void gridServices_AfterRowActivate(object sender, EventArgs e)
		{
			if (gridServices.ActiveRow != null)
			{
				int restockId = (int)gridServices.ActiveRow.Cells["RestockId"].Value;
				LoadRecord(restockId);
			}
		}

		private void gridServiceDetail_InitializeRow(object sender, InitializeRowEventArgs e)
		{
			UltraGridCell qtyInCell = e.Row.Cells["QtyIn"];
			var endBalance = 0;

			// The Fills colour check runs only when an end quantity exists; a null EndQty leaves
			// the cell unstyled.
			if (e.Row.Cells["EndQty"].Value != System.DBNull.Value)
			{
				endBalance = Convert.ToInt32(e.Row.Cells["EndQty"].Value);
				GridHelper.SetCellForeColor(qtyInCell, GridHelper.CompareType.Empty, endBalance, Color.Red);
			}

			UltraGridCell productCell = e.Row.Cells["Product"];
			UltraGridCell productFamilyIdCell = e.Row.Cells["ProductFamilyId"];

			// Set product family text to blue
			GridHelper.SetCellForeColor<int>(productCell, productFamilyIdCell, GridHelper.CompareType.NotNull, 0, Color.Blue);

			// Add valuelist to list products in a given product family
			if (productFamilyIdCell.Value != System.DBNull.Value)
			{
				var productFamilies = Data.Tables[4];
				// The row filter "Id = n" limits the list to one family, e.g. "Id = 12". Its
				// descriptions are the values AfterCellUpdate later matches.
				GridHelper.LoadRowValueList(e.Row, "Product", productFamilies, "Description", "Description", string.Format("Id = {0}", (int)productFamilyIdCell.Value));
				productCell.ToolTipText = "This is a product family, select a SKU item before saving this service";
			}
		}

		private void btnSaveLeaveOpen_Click(object sender, EventArgs e)
		{
			// The flag is set before saving so the save keeps the restock pending; base.OnSave
			// calls the base class's save directly, skipping any override in this class.
			keepRestockPending = true;
			base.OnSave();
		}

		private void btnReOpen_Click(object sender, EventArgs e)
		{
			// If the server reopen throws, the lines after it do not run, so the local row and the
			// button are left as they were.
			ClientProxy.TryCatch(() =>
			{
				ClientProxy.Instance.ReOpenRestock(RestockId);
				restockRow["DateEntered"] = DBNull.Value;
				if (gridServices.ActiveRow != null)
				{
					gridServices.ActiveRow.Cells["Entered"].Value = false;
				}
				EndCurrentEdit();
				btnReOpen.Enabled = false;
			}, Cursor, "Error re-opening restock");
		}

		private void btnClearDEX_Click(object sender, EventArgs e)
		{
			// Button2 makes No the default answer, because the clear cannot be undone.
			if (MessageBox.Show(this, "Are you sure you want to clear the DEX data from this restock?  This process cannot be undone.", "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
			{
				ClientProxy.TryCatch(DeleteDEXReport, Cursor, "Error deleting DEX report");
			}
		}

		private void DeleteDEXReport()
		{
			// The server delete happens first; the local flags, the button and the reload follow
			// only if it returns.
			ClientProxy.Instance.DeleteRestockDEXReport(RestockId);
			restockRow["HasDEX"] = false;
			restockRow["DEXReport"] = System.DBNull.Value;
			btnClearDEX.Enabled = false;
			MessageBox.Show(this, "DEX report cleared", "Success");

			//Refresh after clearing
			LoadRecord(RestockId);
       	}

		private void gridServiceDetail_BeforeCellUpdate(object sender, BeforeCellUpdateEventArgs e)
		{
		}

		private void viewPhotosButton_Click(object sender, EventArgs e)
		{
			// Photos open only once a restock row is loaded, as a child of the same MDI parent.
			if (restockRow != null)
			{
				var restockId = (int)restockRow["Id"];
				var reportTitle = $"for ID {restockId}";

				var form = new ViewPhotosForm(0,
											  dtpDateServiced.Date,
											  restockId: restockId,
											  reportTitle: reportTitle)
				{ MdiParent = MdiParent };

				form.Show();
			}
		}

		private void btnPrint_Click(object sender, EventArgs e)
		{
			// The report form is opened for the current RestockId without saving pending edits
			// first.
			var form = new ServiceCardDetailReportForm(RestockId) { MdiParent = MdiParent };
			form.Show();
		}

        /// <summary>
        /// Standard dispose pattern: the designer components are released only on an explicit
        /// dispose, not from a finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
	}

}
