/*
 * Controls the service-card form's three modes and its cash figures. EnterSearchMode,
 * EnterEditMode and EnterViewMode each set which controls are enabled from the user's permissions,
 * the allowEditing flag and the loaded restockRow. Then each calls the base class, so the base
 * implementation runs after the form's own settings. Picking a region loads the route combo, and
 * picking a route or schedule date reloads the service list from the web service proxy. Most
 * value-changed handlers skip work while IsBinding is set and otherwise move the form into edit
 * mode. Cash and meter edits recompute the total-cash text and flag the variances for
 * recalculation.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Core.Events;
using Cytatra.VendSys.Model;
using Cytatra.VendSys.Model.Enums;
using Infragistics.Shared;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Cytatra.VendSys.UserControls;

namespace Cytatra.VendSys.UserInterface
{
	public partial class EnterServiceCardsForm : BaseDataForm
	{
		/// <summary>
		/// Locks every record field and opens only the region, route, schedule-date and
		/// service-list selectors, so the user can look for a record. dtpScheduleDate is disabled
		/// in the first block and enabled again below, and the later assignment is the one that
		/// holds.
		/// </summary>
		protected override void EnterSearchMode()
		{
			// Disable editing.
			dtpDateServiced.Enabled = false;
			edtTimeServiced.Enabled = false;
			txtVisitNumber.Enabled = false;
			cmbServiceRoute.Enabled = false;
			cmbRestockType.Enabled = false;
			gridServiceDetail.Enabled = false;
			txtCashMeter.Enabled = false;
			chkCashMeterReset.Enabled = false;
			txtCashlessMeter.Enabled = false;
			curCoins.Enabled = false;
			curBills.Enabled = false;
			curCoupons.Enabled = false;
			curTokens.Enabled = false;
			curCardSales.Enabled = false;
			curCoinRefunds.Enabled = false;
			curBillRefunds.Enabled = false;
			curCoinCommission.Enabled = false;
			curBillCommission.Enabled = false;
			curCoinTestVends.Enabled = false;
			curBillTestVends.Enabled = false;
			curBillsIntoRecycler.Enabled = false;
			curBillsToChangeFund.Enabled = false;
			curCoinsToChanger.Enabled = false;
			curTwoTierCashlessAmount.Enabled = false;
			txtNotes.Enabled = false;
			numBagNumber.Enabled = false;
			txtLastMeter.Enabled = false;
			dtpScheduleDate.Enabled = false;
			txtCashVariance.Enabled = false;
			txtMeterVariance.Enabled = false;
			txtTotalCash.Enabled = false;

			// Route/date combos and service list.
			cmbRoute.Enabled = true;
			cmbRegion.Enabled = true;
			dtpScheduleDate.Enabled = true;
			gridServices.Enabled = true;

			// Disable command links/buttons.
			lnkNextRestock.Enabled = false;
			lnkPreviousRestock.Enabled = false;
			btnCashVariance.Enabled = false;
			btnForecastDetail.Enabled = false;
			btnPrint.Enabled = false;
			btnServiceHistory.Enabled = false;
			btnReOpen.Enabled = false;
			btnClearDEX.Enabled = false;
			btnSaveLeaveOpen.Enabled = false;
			
			// The base call comes before the ID box is enabled and focused, so the box ends up
			// enabled and focused after the base class has run.
			base.EnterSearchMode();

			// Enable the ID field.
			txtServiceID.Enabled = true;
			txtServiceID.Focus();
			txtServiceID.SelectAll();
		}

		/// <summary>
		/// Returns without changing anything unless editing is allowed and the user holds
		/// EditServicing. Past that check, btnSaveLeaveOpen below is therefore always enabled.
		/// Fields tied to CompleteServicing (delete, restock type, coins, bills, coupons, tokens,
		/// card sales) need that extra permission.
		/// </summary>
		protected override void EnterEditMode()
		{
			// Bail out if not allowed to edit.
			if (!this.allowEditing || !Security.HasPermission(Permission.EditServicing)) { return; }

			// Nothing to do if we're binding.
			if (IsBinding) { return; }

			// Cash meter, service route, date, and restock type are always editable.
			txtServiceID.Enabled = false;
			dtpDateServiced.Enabled = true;
			edtTimeServiced.Enabled = true;
			txtVisitNumber.Enabled = true;
			cmbServiceRoute.Enabled = true;
			DeleteButtonEnabled = Security.HasPermission(Permission.CompleteServicing);
			cmbRestockType.Enabled = Security.HasPermission(Permission.CompleteServicing);
			gridServiceDetail.Enabled = true;
			txtCashMeter.Enabled = true;
			txtCashlessMeter.Enabled = true;
			chkCashMeterReset.Enabled = true;
			curCoins.Enabled = Security.HasPermission(Permission.CompleteServicing);
			curBills.Enabled = Security.HasPermission(Permission.CompleteServicing);
			curCoupons.Enabled = Security.HasPermission(Permission.CompleteServicing);
			curTokens.Enabled = Security.HasPermission(Permission.CompleteServicing);
			curCardSales.Enabled = Security.HasPermission(Permission.CompleteServicing);
			curCoinRefunds.Enabled = true;
			curBillRefunds.Enabled = true;
			curCoinCommission.Enabled = true;
			curBillCommission.Enabled = true;
			curCoinTestVends.Enabled = true;
			curBillTestVends.Enabled = true;
			curBillsIntoRecycler.Enabled = true;
			curBillsToChangeFund.Enabled = true;
			curCoinsToChanger.Enabled = true;
			curTwoTierCashlessAmount.Enabled = true;

			// These may get set by EnterViewMode later.
			txtNotes.Enabled = true;
			numBagNumber.Enabled = true;
			txtLastMeter.Enabled = true;
			dtpScheduleDate.Enabled = true;
			txtCashVariance.Enabled = true;
			txtMeterVariance.Enabled = true;
			txtTotalCash.Enabled = true;

			// Disable editing on region and route.
			cmbRoute.Enabled = false;
			cmbRegion.Enabled = false;
			// This overrides the earlier true for dtpScheduleDate in the same method, so the
			// schedule date is locked while editing.
			dtpScheduleDate.Enabled = false;
			gridServices.Enabled = false;

			// Disable command links/buttons until saved.
			lnkNextRestock.Enabled = false;
			lnkPreviousRestock.Enabled = false;
			btnClearDEX.Enabled = false;
			btnCashVariance.Enabled = Security.HasPermission(Permission.ViewCashVariance);
			btnForecastDetail.Enabled = Security.HasPermission(Permission.ViewServicingForecast);
			// Printing needs a saved record; a RestockId of 0 means the restock has not been
			// stored yet.
			btnPrint.Enabled = Security.HasPermission(Permission.FormServiceCard) && this.restockRow != null && this.RestockId != 0;
			btnServiceHistory.Enabled = Security.HasPermission(Permission.ViewServiceHistory);
			// Reopening is offered only when DateEntered holds a value.
			btnReOpen.Enabled = restockRow != null && !restockRow.IsNull("DateEntered");
			btnSaveLeaveOpen.Enabled = Security.HasPermission(Permission.EditServicing);

			base.EnterEditMode();
		}
		
		/// <summary>
		/// Re-enables the selectors and command buttons after a record is shown. If editing is not
		/// allowed but the user has EditServicing or ForceClosedServiceRecord, the method returns
		/// right after enabling the ID box. In that case it skips the base call, the button
		/// settings and the label reset below.
		/// </summary>
		protected override void EnterViewMode()
		{
			txtServiceID.Enabled = true;
			bool canEditServicing = Security.HasPermission(Permission.EditServicing) || Security.HasPermission(Permission.ForceClosedServiceRecord);

			if (!allowEditing && canEditServicing)
			{
				return;
			}

			// These fields can be changed at any time and are never locked. A user holding neither
			// EditServicing nor ForceClosedServiceRecord gets none of them.
			if (canEditServicing)
			{
				dtpDateServiced.Enabled = true;
				edtTimeServiced.Enabled = true;
				txtVisitNumber.Enabled = true;
				cmbServiceRoute.Enabled = true;
				DeleteButtonEnabled = Security.HasPermission(Permission.CompleteServicing);
				cmbRestockType.Enabled = Security.HasPermission(Permission.CompleteServicing);
				curCoins.Enabled = Security.HasPermission(Permission.CompleteServicing);
				curBills.Enabled = Security.HasPermission(Permission.CompleteServicing);
				curCoupons.Enabled = Security.HasPermission(Permission.CompleteServicing);
				curTokens.Enabled = Security.HasPermission(Permission.CompleteServicing);
				curCardSales.Enabled = Security.HasPermission(Permission.CompleteServicing);
				gridServiceDetail.Enabled = true;
				txtCashMeter.Enabled = true;
				txtCashlessMeter.Enabled = true;
				chkCashMeterReset.Enabled = true;
				curCoinRefunds.Enabled = true;
				curBillRefunds.Enabled = true;
				curCoinCommission.Enabled = true;
				curBillCommission.Enabled = true;
				curCoinTestVends.Enabled = true;
				curBillTestVends.Enabled = true;
				curBillsIntoRecycler.Enabled = true;
				curBillsToChangeFund.Enabled = true;
				curCoinsToChanger.Enabled = true;
				curTwoTierCashlessAmount.Enabled = true;
				txtNotes.Enabled = true;
				numBagNumber.Enabled = true;
				txtLastMeter.Enabled = true;
				dtpScheduleDate.Enabled = true;
				txtCashVariance.Enabled = true;
				txtMeterVariance.Enabled = true;
				txtTotalCash.Enabled = true;
			}
			cmbRoute.Enabled = true;
			cmbRegion.Enabled = true;
			dtpScheduleDate.Enabled = true;
			gridServices.Enabled = true;

			// Command links/buttons.
			lnkNextRestock.Enabled = true;
			lnkPreviousRestock.Enabled = true;
			// Clear DEX needs EditServicing, a loaded row and a true HasDex flag. The && order
			// keeps HasDex from being read when restockRow is null.
			btnClearDEX.Enabled = Security.HasPermission(Permission.EditServicing) && this.restockRow != null && (bool)this.restockRow["HasDex"];
			btnCashVariance.Enabled = Security.HasPermission(Permission.ViewCashVariance);
			btnForecastDetail.Enabled = Security.HasPermission(Permission.ViewServicingForecast);
			btnServiceHistory.Enabled = Security.HasPermission(Permission.ViewServiceHistory);
			btnPrint.Enabled = Security.HasPermission(Permission.FormServiceCard) && this.restockRow != null && this.RestockId != 0;
			btnReOpen.Enabled = Security.HasPermission(Permission.EditServicing) && restockRow != null && !restockRow.IsNull("DateEntered");
			btnSaveLeaveOpen.Enabled = false;

			// Puts the cursor on the first editable QtyIn cell of the detail grid before the base
			// class finishes the mode change.
			SelectFirstEditableGridCell();
			
			base.EnterViewMode();
			
			// UpdateCashVariance and UpdateMeterVariance show these labels for service vends, and
			// they are hidden again here once the record is in view mode.
			lblRecalcCash.Visible = lblRecalcMeter.Visible = false;
		}

		/// <summary>
		/// Opens the audit history for the current restock id under the "Restock" key.
		/// </summary>
		protected override void OnAudit()
		{
			ShowAuditHistory("Restock", RestockId);
		}

		/// <summary>
		/// Maps DBNull and null to default(T), for example 0 for int. Any other value is unboxed,
		/// so the boxed type must match T exactly: an int cell read as long throws
		/// InvalidCastException.
		/// </summary>
		private T ConvertDbValue<T>(object value)
		{
			return (value == DBNull.Value) || (value == null) ? default(T) : (T)value;
		}

		/// <summary>
		/// Fills the route combo for the selected region. If the load throws, the error is shown
		/// and the route combo is disabled. With no region selected, the combo's data source is
		/// cleared. The finally block puts the cursor back in every case.
		/// </summary>
		private void RefreshRouteCombo()
		{
			if (cmbRegion.SelectedItem != null)
			{
				try
				{
					this.Cursor = Cursors.WaitCursor;
					cmbRoute.LoadFromRegion(cmbRegion.RegionId, false);
					cmbRoute.Enabled = true;
				}
				catch (Exception error)
				{
					ErrorHandler.Display(error);
					cmbRoute.Enabled = false;
				}
				finally
				{
					this.Cursor = Cursors.Default;
				}
			}
			else
			{
				cmbRoute.DataSource = null;
			}
		}

		/// <summary>
		/// Fetches the services for the selected route and schedule date. The result is kept in
		/// dsServices and its first table is bound to gridServices. On failure the error is wrapped
		/// with a message and shown, and the grid keeps whatever it showed before.
		/// </summary>
		private void RefreshServicesList()
		{
			if (cmbRoute.SelectedItem != null)
			{
				try
				{
					this.Cursor = Cursors.WaitCursor;
					this.dsServices = Cytatra.VendSys.WebServiceProxy.ClientProxy.Instance.GetServicesForRoute(cmbRoute.RouteId, dtpScheduleDate.Date); 
					gridServices.DataSource = dsServices.Tables[0];
				}
				catch (Exception error)
				{
					ErrorHandler.Display(new ApplicationException("Error loading service list", error));
				}
				finally
				{
					this.Cursor = Cursors.Default;
				}
			}
			else
			{
				gridServices.DataSource = null;
			}
		}

		/// <summary>
		/// Sums Price times UnitsSold over the rows of the second table in Data. A row counts only
		/// when Price is a decimal and UnitsSold is a long, so DBNull or differently typed cells
		/// are skipped. For example, 1.25 × 4 plus 0.75 × 2 gives 6.50. With no rows the result is
		/// 0.00.
		/// </summary>
		private decimal CalculateExpectedCash()
		{
			decimal expectedCash = 0.00m;

			foreach (DataRow detailRow in Data.Tables[1].Rows)
			{
				if ((detailRow["Price"] is decimal) && (detailRow["UnitsSold"] is long))
				{
					expectedCash += (decimal)detailRow["Price"] * (long)detailRow["UnitsSold"];
				}
			}

			return expectedCash;
		}

		/// <summary>
		/// With no loaded row, or a restock type other than ServiceVend, the cash variance reads
		/// "0.00". For service vends the recalc label is shown instead.
		/// </summary>
		private void UpdateCashVariance()
		{
			if (this.restockRow == null)
			{
				txtCashVariance.Text = "0.00";
				return;
			}

			switch (GetRestockType())
			{
				case RestockType.ServiceVend:
					CalculateExpectedCash();
					lblRecalcCash.Visible = true;
					break;
				default:
					txtCashVariance.Text = "0.00";
					break;
			}
		}

		/// <summary>
		/// Compares the planogram type code with MeterOnly; any other code means the machine is not
		/// metered.
		/// </summary>
		private bool IsMeteredMachine()
		{
			// GetPlanogramType reads a null PlanogramType as Group, which is never MeterOnly, so a
			// null value always counts as not metered. The header table must hold at least one row.
			return GetPlanogramType() == (int)PlanogramType.MeterOnly;
		}

		/// <summary>
		/// Follows the same pattern as UpdateCashVariance: "0.00" unless a ServiceVend row is
		/// loaded, in which case the meter recalc label is shown.
		/// </summary>
		private void UpdateMeterVariance()
		{
			if (this.restockRow == null)
			{
				txtMeterVariance.Text = "0.00";
				return;
			}

			switch (GetRestockType())
			{
				case RestockType.ServiceVend:
					lblRecalcMeter.Visible = true;
					break;
				default:
					txtMeterVariance.Text = "0.00";
					break;
			}
		}

		/// <summary>
		/// Formats TotalCash with thousands separators and two decimals, so 1234.5 shows as
		/// "1,234.50". Both variance displays are then refreshed, because they depend on the total.
		/// </summary>
		private void UpdateTotalCash()
		{
			txtTotalCash.Text = String.Format("{0:#,##0.00}", this.TotalCash);
			UpdateCashVariance();
			UpdateMeterVariance();
		}

		/// <summary>
		/// Commits pending edits in three steps: the bound controls first, then the detail grid's
		/// active row, then the grid's data pushed to its source. After this, Data reflects what is
		/// on screen.
		/// </summary>
		private void EndCurrentEdit()
		{
			Binder.EndCurrentEdits(this.BindingContext, this.Data);
			gridServiceDetail.PerformAction(UltraGridAction.CommitRow);
			gridServiceDetail.UpdateData();
		}

		/// <summary>
		/// With no row loaded, the type defaults to ServiceVend. Otherwise RestockTypeId is cast to
		/// the enum, which assumes it holds the enum's underlying integer.
		/// </summary>
		private RestockType GetRestockType()
		{
			return this.restockRow != null ? ((RestockType)restockRow["RestockTypeId"]) : RestockType.ServiceVend;
		}

		/// <summary>
		/// Shapes the detail grid and the cash fields for the current restock type. Service vends
		/// show the quantity and sales columns, consumer vends hide them, and any other type
		/// disables the grid.
		/// </summary>
		private void RestockTypeChanged()
		{
			// Just to be safe.
			EndCurrentEdit();

			UltraGridBand band = gridServiceDetail.DisplayLayout.Bands[0];

			// Check to see if we have initialized the grid
			if (band.Columns.Count > 0)
			{
				switch (GetRestockType())
				{
					case RestockType.ServiceVend:
						gridServiceDetail.Enabled = true;

						// Show columns.
						band.Columns["EndQty"].Hidden = false;
						band.Columns["UnitsSold"].Hidden = false;
						band.Columns["DEXVends"].Hidden = false;
						band.Columns["ServiceQtyIn"].Hidden = false;

						break;

					case RestockType.ConsumerVend:
						gridServiceDetail.Enabled = true;

						// Hide columns.
						band.Columns["EndQty"].Hidden = true;
						band.Columns["UnitsSold"].Hidden = true;
						band.Columns["DEXVends"].Hidden = true;
						band.Columns["ServiceQtyIn"].Hidden = true;

						break;

					default:
						gridServiceDetail.Enabled = false;
						break;
				}

				gridServiceDetail.Refresh();
			}

			// For a service vend with edit rights, only route and date are set here, and the cash
			// fields keep the state the current mode gave them.
			if (GetRestockType() == RestockType.ServiceVend && allowEditing && Security.HasPermission(Permission.EditServicing))
			{
				dtpDateServiced.Enabled = true;
				cmbServiceRoute.Enabled = true;
			}
			else
			{
				// Disable cash collected column(s).
				txtCashMeter.Enabled = false;
				curCoinRefunds.Enabled = false;
				curBillRefunds.Enabled = false;
				curCoins.Enabled = false;
				curBills.Enabled = false;
				curCoupons.Enabled = false;
				curTokens.Enabled = false;
				curCardSales.Enabled = false;
				curCoinCommission.Enabled = false;
				curBillCommission.Enabled = false;
				curCoinTestVends.Enabled = false;
				curBillTestVends.Enabled = false;
				curBillsIntoRecycler.Enabled = false;
				curBillsToChangeFund.Enabled = false;
				curCoinsToChanger.Enabled = false;

				// Enable edits for route and date serviced.
				if (GetRestockType() == RestockType.ConsumerVend && allowEditing && Security.HasPermission(Permission.EditServicing))
				{
					dtpDateServiced.Enabled = true;
					cmbServiceRoute.Enabled = true;
				}
				else
				{
					// Lock route and date fields.
					dtpDateServiced.Enabled = false;
					cmbServiceRoute.Enabled = false;
				}
			}

			// Runs for every restock type, so widths and the total-cash text are refreshed even
			// when the grid has not been laid out.
			SetColumnWidths(band);
			UpdateTotalCash();
		}

		private void cmbRegion_ValueChanged(object sender, System.EventArgs e)
		{
			RefreshRouteCombo();
		}

		private void cmbRoute_ValueChanged(object sender, System.EventArgs e)
		{
			RefreshServicesList();
		}

		private void dtpScheduleDate_ValueChanged(object sender, System.EventArgs e)
		{
			RefreshServicesList();
		}

		private void txtServiceID_Enter(object sender, System.EventArgs e)
		{
			txtServiceID.SelectAll();
		}

		/// <summary>
		/// Makes Enter act like Tab: focus moves to the next tab stop, wrapping at the end. It does
		/// not do this in the detail grid, in the ID box (which uses Enter to open a record), or
		/// while a grid cell is being edited. The InEdit test masks that flag out of the grid's
		/// CurrentState bits.
		/// </summary>
		private void EnterServiceCardsForm_KeyDown(object sender, KeyEventArgs e)
		{
			// Handle the Enter key (move to next tab).
			if (e.KeyCode == Keys.Return && !this.gridServiceDetail.Focused 
				&& !this.txtServiceID.Focused && ((int)this.gridServiceDetail.CurrentState & (int)UltraGridState.InEdit) == 0)
			{
				SelectNextControl(ActiveControl, true, true, true, true);
			}
		}

		/// <summary>
		/// EnterEditMode applies its enables first, and RestockTypeChanged then applies its column
		/// layout and locks. RestockTypeChanged still runs when EnterEditMode returned early for
		/// lack of permission.
		/// </summary>
		private void cmbRestockType_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (IsBinding) { return; }
			// EnterEditMode applies the mode and permission rules first, and the column layout
			// and locks are then set.
			EnterEditMode();
			RestockTypeChanged();
		}

		private void gridServices_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			UltraGridBand band = e.Layout.Bands[0];

			// Keep only certain columns.
			GridHelper.KeepNamedColumnsInBand(band, 
				new string[] {"RestockId", "Account", "Machine", "Entered"});

			// Rename column(s).
			GridHelper.RenameColumnIfExists(band, "RestockId", "ID");

			// Set column widths.
			GridHelper.SetColumnFixedWidth(band, "RestockId", PerformAutoSizeType.VisibleRows, true); // allow expansion past fixed width
			GridHelper.SetColumnFixedWidth(band, "Machine", PerformAutoSizeType.VisibleRows, true);
			GridHelper.SetColumnFixedWidth(band, "Entered", PerformAutoSizeType.VisibleRows, true);
			GridHelper.AutoSizeGrid(gridServices, PerformAutoSizeType.VisibleRows);
		}

		/// <summary>
		/// Cancelling every edit attempt keeps the service list read-only while its rows can still
		/// be selected.
		/// </summary>
		private void gridServices_BeforeEnterEditMode(object sender, System.ComponentModel.CancelEventArgs e)
		{
			e.Cancel = true;
		}

		/// <summary>
		/// Enter or Tab opens the record whose id was typed. Text that is not a whole number, such
		/// as "abc", and values of zero or less, such as "0" or "-3", are ignored.
		/// </summary>
		private void txtServiceID_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Handle the Enter key (open record).
			if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
			{
				int recordID = 0;

				if (int.TryParse(txtServiceID.Text, out recordID) && (recordID > 0))
				{
					LoadRecord(recordID);
				}
			}
		}

		private void txtCashMeter_ValueChanged(object sender, System.EventArgs e)
		{
			if (!IsBinding)
			{
				// For a metered machine with exactly one detail row, the meter reading is copied
				// into that row's EndQty so the grid matches the meter. With zero or several rows,
				// nothing is copied.
				if (this.IsMeteredMachine())
				{
					if (Data.Tables[1].Rows.Count == 1)
					{
						DataRow detailRow = Data.Tables[1].Rows[0];
						detailRow["EndQty"] = this.CashMeter;
						detailRow.EndEdit();
					}

					UpdateCashVariance();
				}

				UpdateMeterVariance();
				EnterEditMode();
			}
		}

		private void chkCashMeterReset_CheckedChanged(object sender, System.EventArgs e)
		{
			if (!IsBinding)
			{
				UpdateMeterVariance();
				EnterEditMode();
			}
		}

		/// <summary>
		/// Shared by the cash editors: any change outside binding puts the form into edit mode and
		/// recomputes the total.
		/// </summary>
		private void cashField_TextChanged(object sender, System.EventArgs e)
		{
			if (!IsBinding)
			{
				EnterEditMode();
				UpdateTotalCash();
			}
		}

		private void cashField_Leave(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Selects the editor's whole contents on entry, so typing replaces the old amount. Senders
		/// of any other control type are left as they are.
		/// </summary>
		private void cashField_Enter(object sender, EventArgs e)
		{
			// Select contents when tabbed into.
			if (sender is TextBox)
			{
				((TextBox)sender).SelectAll();
			}
			else if (sender is UltraNumericEditor)
			{
				((UltraNumericEditor)sender).SelectAll();
			}
			else if (sender is UltraCurrencyEditor)
			{
				((UltraCurrencyEditor)sender).SelectAll();
			}
		}

		/// <summary>
		/// Runs whether or not a record is binding, because it only recomputes displayed totals.
		/// </summary>
		private void meterField_Leave(object sender, System.EventArgs e)
		{
			UpdateTotalCash();
		}

		private void cmbServiceRoute_SelectionChanged(object sender, System.EventArgs e)
		{
			if (!IsBinding)
			{
				EnterEditMode();
			}
		}

		private void dtpDateServiced_ValueChanged(object sender, System.EventArgs e)
		{
			if (!IsBinding)
			{
				EnterEditMode();
			}
		}

		private void cmbServiceRoute_ValueChanged(object sender, System.EventArgs e)
		{
			if (!IsBinding)
			{
				EnterEditMode();
			}
		}

		private void cmbRestockType_ValueChanged(object sender, System.EventArgs e)
		{
			if (!IsBinding)
			{
				EnterEditMode();
			}
		}


		private void dtpScheduleDate_Enter(object sender, EventArgs e)
		{
			dtpScheduleDate.SelectAll();
		}

		private void dtpDateServiced_Enter(object sender, System.EventArgs e)
		{
			dtpDateServiced.SelectAll();
		}

		private void btnCashVarianceDetail_Click(object sender, EventArgs e)
		{
			EventBroker.FireEvent(EventType.ViewCashVarianceDetail, new EventParameter(this, this.RestockId));
		}

		private void btnForecastDetail_Click(object sender, EventArgs e)
		{
			EventBroker.FireEvent(EventType.ViewServiceForecastDetail, new EventParameter(this, this.RestockId));
		}

		private void btnServiceHistory_Click(object sender, EventArgs e)
		{
			EventBroker.FireEvent(EventType.ShowAssetSCH, new EventParameter(this, txtAssetNumber.Text));
		}

		private void btnViewDEX_Click(object sender, EventArgs e)
		{
			// The window title is built as "ID (asset - model)", for example "1042 (A77 - M1)".
			// restockRow must be loaded, because its DEXReport value is read directly. The report
			// opens as a child of the same MDI parent.
			Form form = new ViewDEXReportForm(string.Format("{0} ({1} - {2})", txtServiceID.Text, txtAssetNumber.Text, txtAssetModel.Text),
				this.restockRow["DEXReport"].ToString(), this.RestockId);
			form.MdiParent = this.MdiParent;
			form.Show();
		}

		/// <summary>
		/// This handler has no IsBinding check of its own, but EnterEditMode itself returns while
		/// binding.
		/// </summary>
		private void edtTimeServiced_ValueChanged(object sender, System.EventArgs e)
		{
			EnterEditMode();
		}

		private void dtpDateDeposited_ValueChanged(object sender, System.EventArgs e)
		{
			if (!IsBinding)
			{
				EnterEditMode();
			}
		}

		private void txtNotes_ValueChanged(object sender, System.EventArgs e)
		{
			if (!IsBinding)
			{
				EnterEditMode();
			}
		}

		private void numBagNumber_ValueChanged(object sender, System.EventArgs e)
		{
			if (!IsBinding)
			{
				EnterEditMode();
			}
		}

		private void SelectFirstEditableGridCell()
		{
			SelectFirstEditableGridCell(0);
		}

		/// <summary>
		/// Activates the QtyIn cell of the given row and opens it for editing. If CanEditCell
		/// rejects that cell, the selection moves on with SelectNextGridCell. Nothing happens when
		/// the grid has no rows.
		/// </summary>
		private void SelectFirstEditableGridCell(int rowIndex)
		{
			if (gridServiceDetail.Rows.Count > 0)
			{
				gridServiceDetail.ActiveCell = gridServiceDetail.Rows[rowIndex].Cells["QtyIn"];

				if (gridServiceDetail.ActiveCell != null)
				{
					if (!gridServiceDetail.ActiveCell.IsInEditMode)
					{
						gridServiceDetail.PerformAction(UltraGridAction.EnterEditMode);
					}

					if (!CanEditCell(gridServiceDetail.ActiveCell))
					{
						SelectNextGridCell();
					}
				}
			}
		}
	}
}
