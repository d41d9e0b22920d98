using Infragistics.Win.UltraWinGrid;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model;
using Cytatra.VendSys.Model.Enums;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Cytatra.VendSys.UserInterface.Views;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;

namespace Cytatra.VendSys.UserInterface
{
	/// <summary>
	/// Represents the Machine Service window
	/// </summary>
	public partial class MachineServiceForm : BaseBlankForm, IMachineServiceFormView
	{
		/// <summary>
		/// Sets the icon and shading of one day column in a machines row. The column names are
		/// built from the day number, and the method does nothing when that day's column is not in
		/// the band.
		/// </summary>
		private void SetDayStatusIcon(Infragistics.Win.UltraWinGrid.UltraGridRow row, int day)
		{
			string dayColumn = string.Format("Day{0}", day);
			string fillPercentColumn = string.Format("FillPercent{0}", day);
			string soldoutItemsColumn = string.Format("SoldoutItems{0}", day);
			string serviceDayColumn = string.Format("OpenDay{0}", day);
			string itemsToPickColumn = string.Format("ItemsToPick{0}", day);
			string scheduledDayColumn = string.Format("ScheduledDay{0}", day);

			if (row.Band.Columns.Exists(dayColumn))
			{
				DataRowView drv = (DataRowView)row.ListObject;
				decimal? fillPercent = drv.Row.Field<decimal?>(fillPercentColumn);
				int? soldoutItems = drv.Row.Field<int?>(soldoutItemsColumn);
				int? itemsToPick = drv.Row.Field<int?>(itemsToPickColumn);
				// Field<bool> throws when the value is DBNull, so the ScheduledDay column must
				// always hold a value. The OpenDay column goes through Convert.ToBoolean, which
				// handles other stored types.
				bool isScheduledDay = drv.Row.Field<bool>(scheduledDayColumn);
				bool isAccountOpen = Convert.ToBoolean(drv.Row[serviceDayColumn]);

				UltraGridCell cell = row.Cells[dayColumn];
				this.SetDayStatusIcon(cell, fillPercent, soldoutItems, itemsToPick, isAccountOpen);

				// Alpha is switched on for every day cell. Only scheduled days then get an opaque
				// green back color with the image, border and themed element made transparent.
				cell.Appearance.ForegroundAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
				if (isScheduledDay)
				{
					cell.Appearance.BackColor = Color.Green;
					cell.Appearance.BackColorAlpha = Infragistics.Win.Alpha.Opaque;
					cell.Appearance.AlphaLevel = 100;
					cell.Appearance.ImageAlpha = Infragistics.Win.Alpha.Transparent;
					cell.Appearance.BorderAlpha = Infragistics.Win.Alpha.Transparent;
					cell.Appearance.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
				}
			}
		}

		/// <summary>
		/// Picks the status icon and sort value for one day cell. The checks run in order green,
		/// orange, red, so a later match overrides an earlier one and red wins when several
		/// thresholds are crossed. A threshold of zero disables its test. If no test matches, the
		/// cell keeps a null value and no image.
		/// </summary>
		internal void SetDayStatusIcon(UltraGridCell cell, decimal? fillPercent, int? soldoutItems, int? itemsToPick, bool isAccountOpen)
		{
			Image img = null;
			// Clear the value first so a cell that matches no threshold is left empty rather than
			// keeping an older status.
			cell.Value = null;
			// A closed account skips every threshold and gets a fixed icon with value -1, so it
			// sorts apart from the 1 to 3 status values.
			if (!isAccountOpen)
			{
				cell.Appearance.Image = serviceIcons.Images[ACCOUNT_CLOSED_ICON_INDEX];
				cell.Value = -1;
				return;
			}
			// A null fill percent or sold-out count makes these lifted comparisons false, so a
			// missing reading never gives green. For example, with a warning fill of 50 and a
			// warning sold-out count of 3, a machine at 60 percent with 2 sold-out items is green.
			if (fillPercent >= this.WarningFillPercentValue && (soldoutItems < this.WarningSoldoutItemsValue || this.WarningSoldoutItemsValue == 0))
			{
				img = Properties.Resources.ledgreen12;
				cell.Value = 1;
			}
			// Any one warning condition is enough for orange. With the same thresholds, 40 percent
			// fill or 3 sold-out items turns the cell orange, whichever the other value is.
			if (fillPercent < this.WarningFillPercentValue && this.WarningFillPercentValue > 0
				|| soldoutItems >= this.WarningSoldoutItemsValue && this.WarningSoldoutItemsValue > 0
				|| itemsToPick >= this.WarningMinimumItemsToPick && this.WarningMinimumItemsToPick > 0)
			{
				img = Properties.Resources.ledorange12;
				cell.Value = 2;
			}
			// The critical checks come last so that red overrides green or orange. For example,
			// with a critical fill of 20, a machine at 15 percent is red even if it also met the
			// orange rule.
			if (fillPercent < this.CriticalFillPercentValue && this.CriticalFillPercentValue > 0
				|| soldoutItems >= this.CriticalSoldoutItemsValue && this.CriticalSoldoutItemsValue > 0
				|| itemsToPick >= this.CriticalMinimumItemsToPick && this.CriticalMinimumItemsToPick > 0)
			{
				img = Properties.Resources.ledred12;
				cell.Value = 3;
			}
			cell.Appearance.Image = img;
		}

		/// <summary>
		/// Update the total # of services and locations for the route
		/// </summary>
		/// <param name="totalServices"></param>
		/// <param name="totalAccounts"></param>
		public void OnRouteTotalsUpdated(string totalServices, string totalAccounts)
		{
			this.lblServices.Text = totalServices;
			this.lblAccounts.Text = totalAccounts;
		}

		#region Methods

		/// <summary>
		/// The user moved the main splitter
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void mainSplitter_SplitterMoved(object sender, SplitterEventArgs e)
		{
		}

		/// <summary>
		/// Set the route calc status
		/// </summary>
		/// <param name="status"></param>
		public void SetRouteEstimateStatus(string status)
		{
			// This passes itself back to DoOnUIThread along with the status. It relies on that
			// helper to marshal the call rather than run it straight away, or the method would
			// call itself without end.
			DoOnUIThread(new Action<string>(this.SetRouteEstimateStatus), status);
		}

		/// <summary>
		/// Initialize the layout of the history grid
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void gridHistory_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			UltraGridBand band0 = e.Layout.Bands[0];

			// Monitored assets show the time of day in history dates, because they can have
			// several entries on one day. Other assets show the date only.
			if (controller.SelectedAssetIsMonitored)
				GridHelper.FormatColumn(band0, "Date", "MM/dd HH:mm");
			else
				GridHelper.FormatColumn(band0, "Date", "MM/dd/yy");
			GridHelper.FormatColumn(band0, SALES_COL, "#,##0.00");
			GridHelper.FormatColumnAlignment(band0.Columns[SALES_COL]);
			((Infragistics.Win.DateTimeEditor)band0.Columns["Date"].Editor).DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
			// Any column not named here is dropped, so a new history column has to be added to
			// this list before it will show.
			GridHelper.KeepNamedColumns(this.gridHistory, new string[] { "Id", "Date", TYPE_COL, "Status", SALES_COL, "LogFile" });
			
			if (controller.SelectedAssetIsMonitored)
				GridHelper.HideColumn(band0, "Status");
			
			GridHelper.SetColumnFixedWidth(band0, "Id");
			GridHelper.SetColumnFixedWidth(band0, "Date");
			GridHelper.SetColumnFixedWidth(band0, SALES_COL);

			// The LogFile column becomes a header-less button column. gridHistory_InitializeRow
			// hides the button on rows that have no log file, and cell tips are turned off for the
			// grid.
			if (band0.Columns.Exists("LogFile"))
			{
				UltraGridColumn col = band0.Columns["LogFile"];
				// The column reference is taken before the rename, and the rest of this block
				// changes it through that reference.
				GridHelper.RenameColumn(band0, "LogFile", string.Empty);
				col.Style = ColumnStyle.Button;
				col.CellButtonAppearance.Image = Properties.Resources.LogFileIcon;
				col.CellButtonAppearance.ForeColor = Color.White;
				col.CellButtonAppearance.ImageHAlign = Infragistics.Win.HAlign.Center;
				col.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.OnMouseEnter;
				GridHelper.SetColumnFixedWidth(band0, "LogFile", 20);
				e.Layout.Override.TipStyleCell = TipStyle.Hide;
			}

			GridHelper.AutoSizeGrid(this.gridHistory);
		}

		/// <summary>
		/// Initialize the Health Summary grid
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void gridDetails_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			UltraGridBand band0 = e.Layout.Bands[0];
			GridHelper.FormatGridColumns(this.gridDetails);
			DataTable dtDetail = (DataTable)this.gridDetails.DataSource;
			string firstColumn = string.Empty;
			string secondColumn = "Product";
			// Cup planograms use Lane and Action in place of the default columns, but only when
			// the detail table has them. Otherwise firstColumn stays empty and the second column
			// stays Product.
			if (this.controller.SelectedPlanogramType == PlanogramType.Cup)
			{
				if (dtDetail.Columns.Contains("Lane"))
					firstColumn = "Lane";
				if (dtDetail.Columns.Contains("Action"))
					secondColumn = "Action";
			}
			GridHelper.KeepNamedColumns(this.gridDetails, new string[] { firstColumn, secondColumn, "Price", "Par", "QtyIn", "UnitsSold" });
			// The renames only change header captions. The fixed widths below still refer to the
			// columns by their original keys, UnitsSold and QtyIn.
			GridHelper.RenameColumnIfExists(band0, "UnitsSold", SALES_COL);
			GridHelper.RenameColumnIfExists(band0, "QtyIn", "Fills");

			GridHelper.SetColumnFixedWidth(band0, "Lane");
			GridHelper.SetColumnFixedWidth(band0, "UnitsSold");
			GridHelper.SetColumnFixedWidth(band0, "Par");
			GridHelper.SetColumnFixedWidth(band0, "Price");
			GridHelper.SetColumnFixedWidth(band0, "QtyIn");
			GridHelper.AutoSizeGrid(this.gridDetails);
		}

		/// <summary>
		/// Set highlight color on rows
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void gridDetails_InitializeRow(object sender, InitializeRowEventArgs e)
		{
			// Both cells are checked for presence and for DBNull before Convert.ToInt32, since
			// Convert throws on DBNull.
			if (e.Row.Cells.Exists("Par")
				&& e.Row.Cells.Exists("QtyIn")
				&& e.Row.Cells["Par"].Value != DBNull.Value
				&& e.Row.Cells["QtyIn"].Value != DBNull.Value)
			{
				int par = Convert.ToInt32(e.Row.Cells["Par"].Value);
				int qtyIn = Convert.ToInt32(e.Row.Cells["QtyIn"].Value);
				// A fill equal to par is shown in red.
				if (par == qtyIn)
					e.Row.Cells["QtyIn"].Appearance.ForeColor = Color.Red;
			}
		}

		/// <summary>
		/// The user activated a history row
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void gridHistory_AfterRowActivate(object sender, EventArgs e)
		{
			if (this.gridHistory.ActiveRow != null)
				controller.HistorySelected((DataRowView)this.gridHistory.ActiveRow.ListObject);
		}

		/// <summary>
		/// Event that gets triggered when the details have been loaded by the controller
		/// </summary>
		/// <param name="dtDetail">Details datatable</param>
		public void OnDetailsLoaded(DataTable dtDetail)
		{
			DoOnUIThread(new Action(() =>
			{
				this.gridDetails.Enabled = true;
				this.gridDetails.DataSource = dtDetail;
				this.gridDetails.ActiveRow = null;
			}));
		}

		/// <summary>
		/// Event that gets triggered when the history has been loaded by the controller
		/// </summary>
		/// <param name="dtHistory">History datatable</param>
		public void OnHistoryLoaded(DataTable dtHistory)
		{
			DoOnUIThread(new Action(() =>
			{
				// The active row is cleared both before and after the rebind, so binding new data
				// does not leave a row active. An active row would fire AfterRowActivate and
				// reload the selection.
				this.gridHistory.ActiveRow = null;
				if (this.gridHistory.Enabled == false)
					this.gridHistory.Enabled = true;
				this.gridHistory.DataSource = dtHistory;
				this.gridHistory.ActiveRow = null;
			}));
		}

		/// <summary>
		/// Event that gets triggered when the alerts grid should be cleared out and show a loading message
		/// </summary>
		public void OnAlertsLoading()
		{
			DoOnUIThread(new Action(() =>
			{
				this.gridAlerts.Visible = false;
				this.lblAlertsNoMachineSelected.Text = "Loading alerts...";
				this.lblAlertsNoMachineSelected.Visible = true;
			}));
		}

		/// <summary>
		/// Event called when service alerts have been loaded
		/// </summary>
		/// <param name="alerts"></param>
		public void OnAlertsLoaded(MachineServiceAlertModel alerts)
		{
			DoOnUIThread(new Action(() =>
			{
				this.gridAlerts.Enabled = true;
				this.gridAlerts.ActiveRow = null;
				if (alerts != null)
				{
					this.gridAlerts.DataSource = alerts.Alerts;
					this.gridAlerts.Visible = true;
					this.lblAlertsNoMachineSelected.Visible = false;
				}
				else
				{
					this.gridAlerts.Visible = false;
					this.lblAlertsNoMachineSelected.Text = "Select a machine with an alert icon to view alerts";
					this.lblAlertsNoMachineSelected.Visible = true;
				}
			}));
		}

		/// <summary>
		/// Event that gets triggered when the forecast report should be cleared out and show a loading message
		/// </summary>
		public void OnForecastLoading()
		{
			DoOnUIThread(new Action(() =>
			{
				this.gridForecast.Visible = false;
				this.lblLoadingForecast.Text = "Loading forecast...";
				this.lblLoadingForecast.Visible = true;
			}));
		}

		private MachineServiceForecastModel forecast;
		/// <summary>
		/// Event called when a forecast has been loaded
		/// </summary>
		/// <param name="forecast"></param>
		public void OnForecastLoaded(MachineServiceForecastModel forecast)
		{
			// The field is set before the UI-thread work because gridForecast_InitializeLayout
			// reads this.forecast when the grid is bound.
			this.forecast = forecast;
			DoOnUIThread(new Action(() =>
			{
				this.gridForecast.Enabled = true;
				this.gridForecast.ActiveRow = null;
				if(forecast != null)
				{
					this.txtDeviceType.Text = forecast.DeviceType;
					this.txtCommsDeviceNumber.Text = forecast.CommsDeviceNumber;
					// A null date gives null text here, which leaves the text box empty.
					this.txtLastCollect.Text = forecast.LastCollect?.ToString("ddd d MMM");
					this.txtLastConnection.Text = forecast.LastConnection?.ToString("MM/dd/yy hh:mm tt");
					this.txtNotes.Text = forecast.Notes;
					var deliverySchedule = new DeliverySchedule(Security.ScheduleStartDate, forecast.Schedule);
					this.txtSchedule.Text = deliverySchedule.ScheduleText;
					this.gridForecast.DataSource = forecast.Products;
					this.gridForecast.Visible = true;
					this.lblLoadingForecast.Visible = false;
				}
				else
				{
					this.txtDeviceType.Text = string.Empty;
					this.txtCommsDeviceNumber.Text = string.Empty;
					this.txtLastCollect.Text = string.Empty;
					this.txtLastConnection.Text = string.Empty;
					this.txtNotes.Text = string.Empty;
					this.txtSchedule.Text = string.Empty;
					this.gridForecast.Visible = false;
					this.lblLoadingForecast.Text = "No forecast data to display";
					this.lblLoadingForecast.Visible = true;
				}
			}));
		}

		/// <summary>
		/// Event that will be called from the UI thread to update the messages Text
		/// </summary>
		/// <param name="messages"></param>
		public void OnMessagesLoaded(string messages)
		{
			DoOnUIThread(new Action(() =>
			{
				this.lblMessages.Text = messages;
			}));
		}

		/// <summary>
		/// The user changed the MachineServiceRoute dropdown
		/// </summary>
		/// <param name="dvMachines">Machines associated with the selected route</param>
		public void OnServiceRouteSelected(DataView dvMachines)
		{
			// Route loads can finish after the form has closed, so a disposed form skips the
			// rebind.
			if (!this.IsDisposed)
				this.gridMachines.DataSource = dvMachines;
		}
		#endregion

		#region Click Events
		/// <summary>
		/// Event that gets triggered when the history and/or details need to be cleared out without reloading anything
		/// </summary>
		public void ClearDetails()
		{
			DoOnUIThread(new Action(() =>
			{
				this.gridHistory.DataSource = null;
				this.gridDetails.DataSource = null;
				this.lblMessages.Text = "Select a machine to view service messages.";
			}));
		}

		/// <summary>
		/// Cancel edit on this grid
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void gridHistory_BeforeEnterEditMode(object sender, CancelEventArgs e)
		{
			e.Cancel = true;
		}

		/// <summary>
		/// Cancel edit on this grid
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void gridDetails_BeforeEnterEditMode(object sender, CancelEventArgs e)
		{
			e.Cancel = true;
		}

		/// <summary>
		/// User double-clicked a history row
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void gridHistory_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
		{
			if (this.gridHistory.ActiveRow != null)
				controller.HistoryDoubleClicked((DataRowView)this.gridHistory.ActiveRow.ListObject, this.cmbRegion.Text);
		}

		private void gridHistory_InitializeRow(object sender, InitializeRowEventArgs e)
		{
			if (e.Row.Cells.HasCell("LogFile"))
			{
				UltraGridCell cell = e.Row.Cells["LogFile"];
				// Only a non-empty string shows the log button. DBNull and other values hide it.
				if (cell.Value != null
					&& cell.Value is string)
				{
					if (!string.IsNullOrEmpty(cell.Value.ToString()))
						cell.Hidden = false;
					else
						cell.Hidden = true;
				}
				else
				{
					cell.Hidden = true;
				}
			}
		}

		private void gridHistory_ClickCellButton(object sender, CellEventArgs e)
		{
			if (e.Cell.Column.Key == "LogFile")
				controller.ConnectionLogClick((DataRowView)e.Cell.Row.ListObject);
		}

		/// <summary>
		/// Tell the model to check for events on enter grid
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void gridHistory_Enter(object sender, EventArgs e)
		{
			controller.OnGridHistoryEnter();
		}

		/// <summary>
		/// Tell the model to check for events on enter grid
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void gridDetails_Enter(object sender, EventArgs e)
		{
			controller.OnGridDetailsEnter();
		}

		private void btnServiceAndPrint_Click(object sender, EventArgs e)
		{
			// A pending edit, such as a check box the user just ticked, is committed first. Both
			// the grid and the binding source are flushed, so the controller reads the current
			// checked state.
			if (this.gridMachines.ActiveCell != null && this.gridMachines.ActiveCell.IsInEditMode)
				this.gridMachines.PerformAction(UltraGridAction.ExitEditMode);

			if (this.gridMachines.DataSource != null)
				this.BindingContext[this.gridMachines.DataSource].EndCurrentEdit();
			this.controller.ServiceAndPrint();
		}

		/// <summary>
		/// Event that will be called when machine service model is done servicing and printing all checked services
		/// </summary>
		/// <param name="servicesCreated"></param>
		public void OnMachinesServiced(int servicesCreated)
		{
			if (servicesCreated > 0)
				MessageBox.Show(string.Format("{0} services generated.", servicesCreated), "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);

			// Servicing can finish after the form has closed, so the grid refresh and reselection
			// only run while the form is alive and has a handle.
			if (!this.IsDisposed && !this.Disposing && this.IsHandleCreated)
			{
				this.RefreshGridIcons();
				if (this.gridMachines.ActiveRow != null)
					controller.MachineSelected((DataRowView)this.gridMachines.ActiveRow.ListObject);
			}
		}

		/// <summary>
		/// Calls must be paired with EndUpdateGridRow. That method resumes in the reverse order,
		/// resynchronizing rows before painting is allowed again.
		/// </summary>
		public void BeginUpdateGridRow()
		{
			this.gridMachines.BeginUpdate();
			this.gridMachines.SuspendRowSynchronization();
		}

		public void EndUpdateGridRow()
		{
			this.gridMachines.ResumeRowSynchronization();
			this.gridMachines.EndUpdate();
		}

		public void ExitEditMode()
		{
			this.gridMachines.PerformAction(UltraGridAction.ExitEditMode);
			// Unlike btnServiceAndPrint_Click, this does not check for a null DataSource before
			// using the BindingContext.
			this.BindingContext[this.gridMachines.DataSource].EndCurrentEdit();
		}

		/// <summary>
		/// Allow setting of the Service and Print button
		/// </summary>
		/// <param name="enabled"></param>
		public void SetServiceButtonEnabled(bool enabled)
		{
			DoOnUIThread(new Action(() =>
			{
				this.btnServiceAndPrint.Enabled = enabled;
			}));
		}

		/// <summary>
		/// The user changed the MachineServiceRoute dropdown
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void cmbFilterRoute_ValueChanged(object sender, EventArgs e)
		{
			controller.FilterRouteChanged();
		}

		/// <summary>
		/// Refresh Grid
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnRefresh_Click(object sender, EventArgs e)
		{
			controller.RefreshButtonClicked();
		}

		/// <summary>
		/// Check all machines
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void lnkCheckAll_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// The edit in progress is ended before the bulk check, so a pending cell edit does not
			// overwrite the new value.
			this.gridMachines.PerformAction(UltraGridAction.ExitEditMode);
			controller.CheckAllMachines();
		}

		/// <summary>
		/// Uncheck all machines
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void lnkUncheckAll_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			this.gridMachines.PerformAction(UltraGridAction.ExitEditMode);
			controller.UncheckAllMachines();
		}

		/// <summary>
		/// Delete the selected restock
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnDeleteRestock_Click(object sender, EventArgs e)
		{
			controller.DeleteSelectedRestock();
		}

		/// <summary>
		/// Delete all restocks for this machine
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnDeleteAll_Click(object sender, EventArgs e)
		{
			controller.DeleteAllRestocks();
		}

		/// <summary>
		/// Set the selected restock to applied
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnApplyRestock_Click(object sender, EventArgs e)
		{
			controller.ApplySelectedRestock();
		}

		/// <summary>
		/// This clears the image on whichever machine row is active. The deleted id is not used.
		/// </summary>
		public void OnSelectedRestockDeleted(int deletedRestockId)
		{
			ClearRowImage(this.gridMachines.ActiveRow);
		}

		public void OnRowRestockDeleted(DataRowView drv)
		{
			foreach(var row in this.gridMachines.Rows)
			{
				// Rows are matched by reference to the bound DataRowView, not by value.
				if (row.ListObject == drv)
					ClearRowImage(row);
			}
		}

		private void ClearRowImage(UltraGridRow row)
		{
			if (row.Cells.Exists(IMAGE_COL))
				row.Cells[IMAGE_COL].Value = null;
		}

		/// <summary>
		/// Open the Map
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnViewMap_Click(object sender, EventArgs e)
		{
			controller.ViewMapButtonClicked();
		}


		/// <summary>
		/// Tell the controller that the route distance label was clicked
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void lblRouteDistance_Click(object sender, EventArgs e)
		{
			controller.RouteDistanceLabelClick();
		}

		private void MachineServiceForm_KeyDown(object sender, KeyEventArgs e)
		{
			controller.FormKeyDown(sender, e);
		}

		#endregion

		#region IMachineServiceFormView 

		public bool AskQuestion(string caption, string message)
		{
			return MessageBox.Show(this, message, caption, MessageBoxButtons.YesNo) == DialogResult.Yes;
		}

		#endregion

		#region Route Tab

		/// <summary>
		/// Main splitter has moved, need to manually resize the columns in the route tab
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void splitterMain_SplitterMoved(object sender, SplitterEventArgs e)
		{
			this.ResizeMachinesGridColumnWidths(this.gridMachines.DisplayLayout.Bands[0]);
		}
		#endregion

		#region Alerts tab

		/// <summary>
		/// Cancel edit on this grid
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void gridAlerts_BeforeEnterEditMode(object sender, CancelEventArgs e)
		{
			e.Cancel = true;
		}

		/// <summary>
		/// Finish building Alerts report
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void gridAlerts_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			UltraGridBand band0 = e.Layout.Bands[0];
			GridHelper.KeepNamedColumnsInBand(band0, new string[] { "Icon", "Selections", "Product", "Description" });
			GridHelper.RenameColumn(band0, "Selections", "Sel");
			GridHelper.SetColumnFixedWidths(band0);

			if (!band0.Columns.Exists("Icon"))
			{
				band0.Columns.Insert(0, "Icon").Header.Caption = string.Empty;
				// A new Icon column is inserted at position 0 to hold the alert-type image.
				GridHelper.SetColumnFixedWidth(band0, "Icon", 18);
			}
			band0.Columns["Product"].ResetMaxWidth();
			band0.Columns["Description"].ResetMaxWidth();
			GridHelper.AutoSizeGrid(this.gridAlerts);
		}

		private void gridAlerts_InitializeRow(object sender, InitializeRowEventArgs e)
		{
			if(!e.Row.Cells.Exists("Icon"))
				return;
			MachineServiceAlertModel.Alert alert = e.Row.ListObject as MachineServiceAlertModel.Alert;
			Infragistics.Win.Appearance appearance = e.Row.Cells["Icon"].Appearance;
			appearance.Image = null;
			// Alert types with no case here get no icon, because the image was cleared above. This
			// assumes every list object is an Alert, since a failed cast leaves alert null.
			switch (alert.AlertType)
			{
				case MachineServiceAlertType.Empty_Product:
					appearance.Image = this.serviceIcons.Images[TRASH_CAN_INDEX];
					break;
				case MachineServiceAlertType.Price_Down:
					appearance.Image = this.serviceIcons.Images[RED_ARROW_INDEX];
					break;
				case MachineServiceAlertType.Price_Up:
					appearance.Image = this.serviceIcons.Images[GREEN_ARROW_INDEX];
					break;
			}
		}

		private void gridAlerts_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
		{
			MachineServiceAlertModel.Alert alert = e.Cell.Row.ListObject as MachineServiceAlertModel.Alert;
			this.controller.OnAlertDoubleClicked(alert);
		}
		#endregion

		private void gridForecast_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			UltraGridBand band0 = e.Layout.Bands[0];
			band0.ColHeaderLines = 2;
			GridHelper.KeepNamedColumnsInBand(band0, new string[] { "Product", "Lanes", "Par", "Today", "Qty1", "Qty2", "Qty3", "Qty4", "Qty5" });
			// Days 1 to 5 map to columns Qty1 to Qty5. A column is renamed to its service date, as
			// weekday over day number on two header lines, only when the forecast has exactly one
			// matching day. This needs this.forecast to be set before the layout runs.
			for (int i = 1; i < 6; i++)
			{
				var forecastDay = this.forecast.Days.SingleOrDefault(d => d.Number == i);
				if(forecastDay != null)
					GridHelper.RenameColumn(band0, string.Format("Qty{0}", i), forecastDay.ServiceDate.ToString("ddd\nd"));
			}

			GridHelper.FormatColumnAlignment(band0);
			GridHelper.SetColumnFixedWidths(band0);
			band0.Summaries.Clear();
			band0.SummaryFooterCaption = SALES_COL;
			for (int i = 1; i < 6; i++)
			{
				// One sum is added per forecast day, so the footer shows total forecast sales for
				// each day. The summaries are cleared first so that a second layout pass does not
				// add them twice.
				SummarySettings r = band0.Summaries.Add(string.Format("Sales{0}", i), SummaryType.Sum, band0.Columns[string.Format("Qty{0}", i)], SummaryPosition.UseSummaryPositionColumn);
				r.DisplayFormat = "{0:0}";
				r.Appearance.TextHAlign = Infragistics.Win.HAlign.Right; 
				r.SummaryDisplayArea = SummaryDisplayAreas.Bottom | SummaryDisplayAreas.InGroupByRows;
			}
			band0.Columns["Product"].ResetMaxWidth();
			band0.Columns["Product"].ResetMinWidth();
			GridHelper.AutoSizeGrid(this.gridForecast);
		}
	}
}
