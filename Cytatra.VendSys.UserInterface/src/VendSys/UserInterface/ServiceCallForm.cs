/*
 * Shows service calls in a grid that a background thread reloads on a countdown or on demand,
 * filtered by the region, warehouse, supervisor, date and checkbox controls. Load starts the
 * thread, whose loop reads the filter values on the UI thread through Invoke, fetches a DataSet
 * through ClientProxy off the UI thread, and hands binding back to the UI thread with BeginInvoke.
 * Between fetches it counts down the interval in one-second waits on an AutoResetEvent, which
 * RefreshCallList sets to cut the wait short. FormClosing clears the running flag and sets the
 * same event so the loop can exit. Priority is the only editable data column, changed by typing or
 * by clicking rows in set-priorities mode.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Cytatra.QuameZo.Core;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model;
using Cytatra.VendSys.Model.ServiceCall;
using Cytatra.VendSys.UserInterface.Classes;
using System;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using Cytatra.VendSys.WebServiceProxy;
using Cytatra.VendSys.Reports;
using Cytatra.VendSys.UserControls;

namespace Cytatra.VendSys.UserInterface
{
    public partial class ServiceCallForm : BaseBlankForm
    {
        /// <summary>
        /// Id of the call last double-clicked or whose priority was edited; 0 means none, so
        /// DoGridBinding skips re-selecting a row after a reload.
        /// </summary>
        private int selectedServiceCallId = 0;
        private Thread backgroundThread;
        private DataSet dsCalls;
        /// <summary>
        /// One Set wakes one wait and then resets itself; the loop uses it both for the indefinite
        /// wait when the timer is off and for the one-second countdown waits.
        /// </summary>
        private AutoResetEvent refreshEvent;
        /// <summary>
        /// Written on the UI thread and read by the background loop; false makes the loop exit at
        /// its next check.
        /// </summary>
        private bool running = false;
        /// <summary>
        /// While true, each cell click writes the next number from currentPriority into that row's
        /// Priority cell.
        /// </summary>
        private bool settingPriorities = false;
        private TimeSpan currentInterval;
        /// <summary>
        /// Setting this also updates the interval label and wakes the loop; TimeSpan.Zero means
        /// automatic refresh is off.
        /// </summary>
        private TimeSpan CurrentInterval
        {
            get => currentInterval;
            set
            {
                currentInterval = value;
                lblCurrentInterval.Text = Utility.FormatTimeSpan(currentInterval);
                RefreshCallList();
            }
        }

        private short currentPriority = 1;

        public ServiceCallForm()
        {
            InitializeComponent();
        }
        private void ServiceCallForm_Load(object sender, EventArgs e)
        {
            // Created before anything below can call RefreshCallList, since the interval setter at
            // the end of Load sets this event.
            refreshEvent = new AutoResetEvent(false); 
            running = true;
            // Started before the filters get their defaults; the loop's first Invoke waits for the
            // UI thread, so its filter read only runs once the UI thread handles messages again.
            backgroundThread = new Thread(Run);
            backgroundThread.Name = "RefreshServiceCallThread";
            backgroundThread.Start();
            newServiceCall.BindNewServiceCall();

            // Default history range is the last seven days up to today.
            dtpFrom.Date = DateTime.Today.AddDays(-7);
            dtpTo.Date = DateTime.Today;
            ClientProxy.TryCatch(LoadRegions, this.Cursor, "Error loading regions");
            ClientProxy.TryCatch(LoadSupervisors, this.Cursor, "Error loading supervisors");
            // Goes through the setter, which both shows the interval and requests a refresh.
            CurrentInterval = TimeSpan.FromSeconds(30);
        }
        private void LoadRegions()
        {
            cmbRegion.Load(false, true);
            cmbRegion.SelectSingleRecordOrAll();
        }
        private void LoadWarehouses()
        {
            // Only warehouses of the currently selected region are loaded.
            cmbWarehouse.Load(cmbRegion.RegionId, false, false, true);
            cmbWarehouse.Enabled = true;
            cmbWarehouse.SelectSingleRecordOrAll();
        }
        private void LoadSupervisors()
        {
            cmbSupervisor.Load(false, true);
            cmbSupervisor.SelectSingleRecordOrAll();
            cmbSupervisor.Enabled = true;
        }
        private void cmbRegion_ValueChanged(object sender, EventArgs e)
        {
            // Without a region the warehouse list is cleared and disabled rather than left showing
            // another region's warehouses.
            if (cmbRegion.SelectedItem != null)
            {
                ClientProxy.TryCatch(LoadWarehouses, this.Cursor, "Error loading warehouses");
            }
            else
            {
                cmbWarehouse.DataSource = null;
                cmbWarehouse.Enabled = false;
            }
        }
        private void cmbWarehouse_ValueChanged(object sender, EventArgs e)
        {
            // Refresh is only offered once a warehouse is chosen, though every later grid binding
            // enables it again.
            btnRefresh.Enabled = cmbWarehouse.SelectedItem != null;
            if (cmbWarehouse.SelectedItem != null)
            {
                RefreshCallList();
            }
        }
        private void SetRefreshStatus(string status)
        {
            // Called from the background loop; BeginInvoke re-runs it on the UI thread without
            // making the loop wait for the label update.
            if (base.InvokeRequired)
            {
                base.BeginInvoke(new Action(() => { SetRefreshStatus(status); }));
                return;
            }
            lblTimeToNextRefresh.Text = status;
        }
        private void DoGridBinding()
        {
            // Reached from the background loop after a fetch; dsCalls is read when the UI thread
            // runs this, not when the call was queued.
            if (base.InvokeRequired)
            {
                base.BeginInvoke(new Action(() => { DoGridBinding(); }));
                return;
            }
            gridCalls.DataSource = dsCalls;
            btnExport.Enabled = true;
            btnRefresh.Enabled = true;
            btnPrint.Enabled = true;

            // Rows are rebuilt on every bind, so the previously chosen call is found again by its
            // Id and made the active row; the first match ends the search.
            if (selectedServiceCallId > 0)
            {
                foreach (UltraGridRow row in gridCalls.Rows)
                {
                    if ((int)row.Cells["Id"].Value == selectedServiceCallId)
                    {
                        gridCalls.ActiveRow = row;
                        break;
                    }
                }
            }
        }
        private void gridCalls_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var band = e.Layout.Bands[0];
            var headers = new[]
            {
                    nameof(ServiceCall.Id),
                    nameof(ServiceCall.IncidentDate),
                    nameof(ServiceCall.Status),
                    nameof(ServiceCall.Priority),
                    nameof(ServiceCall.Warehouse),
                    nameof(ServiceCall.Account),
                    nameof(ServiceCall.Asset),
                    nameof(ServiceCall.Location),
                    nameof(ServiceCall.Complaint),
                    nameof(ServiceCall.Cause),
                    nameof(ServiceCall.Correction),
                    nameof(ServiceCall.DateUpdated),
                    nameof(ServiceCall.UserAssignedTo),
                    nameof(ServiceCall.TimeElapsed),
                    nameof(ServiceCall.CallReason),
                    nameof(ServiceCall.FollowUpDateTime),
                    nameof(ServiceCall.Planned),
                    nameof(ServiceCall.ZipCode),
                    nameof(ServiceCall.Address)
            };

            band.Layout.Override.RowSizing = RowSizing.AutoFree;
            // Drops every bound column whose name is not in the list above, so a new ServiceCall
            // field stays hidden until it is added here.
            GridHelper.KeepNamedColumns(gridCalls, headers);
            
            band.Columns["Id"].Header.VisiblePosition = 0;
            band.Columns["IncidentDate"].Header.VisiblePosition = 1;
            band.Columns["Status"].Header.VisiblePosition = 2;
            band.Columns["Priority"].Header.VisiblePosition = 3;
            band.Columns["Warehouse"].Header.VisiblePosition = 4;
            band.Columns["Account"].Header.VisiblePosition = 5;
            band.Columns["Asset"].Header.VisiblePosition = 6;
            band.Columns["Location"].Header.VisiblePosition = 7;
            // Assigned To sits right after Location, ahead of Complaint, even though it comes
            // later in the list above.
            band.Columns["UserAssignedTo"].Header.VisiblePosition = 8;
            band.Columns["Complaint"].Header.VisiblePosition = 9;
            band.Columns["Cause"].Header.VisiblePosition = 10;
            band.Columns["Correction"].Header.VisiblePosition = 11;
            band.Columns["DateUpdated"].Header.VisiblePosition = 12;
            band.Columns["TimeElapsed"].Header.VisiblePosition = 13;
            band.Columns["CallReason"].Header.VisiblePosition = 14;
            band.Columns["FollowUpDateTime"].Header.VisiblePosition = 15;
            band.Columns["Planned"].Header.VisiblePosition = 16;
            band.Columns["ZipCode"].Header.VisiblePosition = 17;
            band.Columns["Address"].Header.VisiblePosition = 18;
            band.Columns["CallReason"].CellMultiLine = DefaultableBoolean.True;
            band.Columns["CallReason"].CellAppearance.TextVAlign = VAlign.Middle;
            band.Columns["CallReason"].VertScrollBar = true;
            GridHelper.RenameColumn(band, "UserAssignedTo", "Assigned To");
            GridHelper.RenameColumn(band, "DateUpdated", "Last Update");
            GridHelper.RenameColumn(band, "IncidentDate", "Incident Date");
            GridHelper.RenameColumn(band, "CallReason", "Reason");
            GridHelper.RenameColumn(band, "TimeElapsed", "Time Elapsed");
            GridHelper.RenameColumn(band, "FollowUpDateTime", "Follow-Up");
            GridHelper.RenameColumn(band, "ZipCode", "Zip code");
            GridHelper.FormatColumn(band, "DateUpdated", "MM/dd hh:mm tt");
            GridHelper.HideDateTimeDropdown(band, "DateUpdated");
            GridHelper.HideDateTimeDropdown(band, "IncidentDate");
            GridHelper.HideDateTimeDropdown(band, "FollowUpDateTime");
            // Time Elapsed sorts through a custom comparer instead of the grid's default
            // comparison of cell values.
            band.Columns["TimeElapsed"].SortComparer = new Classes.ServiceCallSortComparer();
            GridHelper.SetColumnFixedWidths(band);
            // The max width is reset before the explicit 200 to 300 range is applied to Reason.
            band.Columns["CallReason"].ResetMaxWidth();
            GridHelper.SetColumnMinWidth(band, "CallReason", 200);
            GridHelper.SetColumnMaxWidth(band, "CallReason", 300);
            // Auto-sizing runs last so it measures the columns after all renames, formats and
            // width limits are in place.
            GridHelper.AutoSizeGrid(gridCalls, PerformAutoSizeType.VisibleRows, true);
        }
        private void gridCalls_BeforeCellActivate(object sender, CancelableCellEventArgs e)
        {
            // Cancelling activation makes every data cell read-only except Priority, while cells
            // of the filter row stay usable for filtering.
            if (!e.Cell.Row.IsFilterRow && e.Cell.Column.Key != nameof(ServiceCall.Priority))
            {
                e.Cancel = true;
            }
        }
        private void gridCalls_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
        {
            if (e.Cell.Row.IsDataRow)
            {
                var row = e.Cell.Row.ListObject as DataRowView;
                // Remembered so the same call is re-selected after the grid is rebound.
                selectedServiceCallId = row.Row.Field<int>(nameof(ServiceCall.Id));
                newServiceCall.EditSelectedServiceCall(base.MdiParent, row);
            }
        }
        private void gridCalls_BeforeCellUpdate(object sender, BeforeCellUpdateEventArgs e)
        {
            // Only short values are range-checked: for example 10000 or -1 is rejected with a
            // message and the edit cancelled, while a DBNull clears the priority and passes.
            if (e.Cell.Row.IsDataRow && e.NewValue != DBNull.Value && e.NewValue is short)
            {
                short newPriority = (short)e.NewValue;
                if (newPriority > 9999 || newPriority < 0)
                {
                    MessageBox.Show(this, "Please enter a valid priority between 0 and 9999", "Invalid priority");
                    e.Cancel = true;
                }
            }
        }
        private void gridCalls_AfterCellUpdate(object sender, CellEventArgs e)
        {
            if (e.Cell.Row.IsDataRow)
            {
                // Priority is read back from the underlying DataRow as short?, so a cleared cell
                // is sent to the server as null; each accepted edit makes its own server call.
                if (e.Cell.Column.Key == nameof(ServiceCall.Priority))
                {
                    var row = e.Cell.Row.ListObject as DataRowView;
                    selectedServiceCallId = row.Row.Field<int>(nameof(ServiceCall.Id));
                    short? newPriority = row.Row.Field<short?>(nameof(ServiceCall.Priority));
                    ClientProxy.TryCatch(() => UpdateCallPriority(selectedServiceCallId, newPriority), this.Cursor, "Error updating call priority");
                }
            }
       }
        private void UpdateCallPriority(int serviceCallId, short? priority)
        {
            ClientProxy.Instance.UpdateServiceCallPriority(serviceCallId, priority);
        }
        private void gridCalls_ClickCell(object sender, ClickCellEventArgs e)
        {
            // Numbers follow click order: the first click after pressing Set Priorities gives 1,
            // the next 2, and so on; clicking the same row again gives it a new, higher number.
            if (settingPriorities)
            {
                e.Cell.Row.Cells["Priority"].Value = currentPriority;
                currentPriority++;
            }
        }        
        private void Run()
        {
            try
            {
                while (running)
                {
                    // With the timer off, the loop blocks until the event is set by a refresh
                    // request, an interval change or closing, then does one fetch.
                    if (CurrentInterval == TimeSpan.Zero)
                    {
                        SetRefreshStatus("Refresh timer disabled");
                        refreshEvent.WaitOne();
                        // Closing also sets the event, so running is checked right after waking to
                        // avoid a fetch during shutdown.
                        if (!running)
                        {
                            break;
                        }
                    }
                    SetRefreshStatus("Refreshing calls...");
                    try
                    {
                        // This fetch runs on the background thread and is fed by the filter controls,
                        // which are read on the UI thread, so every filter handler below ends by
                        // calling RefreshCallList to wake this loop.
                        Func<DataSet> fetch = null;
                        // Invoke is synchronous: the controls are read on the UI thread and their
                        // values captured in the closure, so the fetch itself runs on this thread
                        // with that snapshot.
                        base.Invoke(new Action(() =>
                        {
                            var myCallsOnly = chkMyCallsOnly.Checked;
                            var openCallsOnly = chkOpenCallsOnly.Checked;
                            var fromDate = dtpFrom.Date;
                            var toDate = dtpTo.Date;
                            var showPlanned = chkShowPlannedCalls.Checked;
                            var regionId = cmbRegion.RegionId;
                            var warehouseId = cmbWarehouse.WarehouseId;
                            var supervisorId = cmbSupervisor.IntValue;
                            fetch = () => ClientProxy.Instance.GetServiceCalls(myCallsOnly, openCallsOnly, fromDate, toDate, null, showPlanned, regionId, warehouseId, supervisorId);
                        }));
                        // Replaces the shared dataset the grid and the print report use.
                        dsCalls = fetch();
                        DoGridBinding();
                        SetRefreshStatus("Service calls list updated");
                    }
                    catch (Exception ex) when (!(ex is ThreadAbortException) && !(ex is ObjectDisposedException))
                    {
                        // A form disposed without closing has no window left to refresh.
                        if (!base.IsHandleCreated)
                        {
                            break;
                        }
                        // The error is shown on the UI thread and the loop moves on to the
                        // countdown, so a failed fetch is retried after the interval.
                        base.BeginInvoke(new Action(() => { ErrorHandler.Display(ex); }));
                    }
                    // Countdown on a local copy: a 30-second interval shows 30, 29, and so on, one
                    // step per one-second wait, and ends at zero to refetch.
                    var localInterval = CurrentInterval;
                    do
                    {
                        if (CurrentInterval != TimeSpan.Zero)
                        {
                            // Shows the remaining time before it is reduced, so the first display
                            // is the full interval.
                            SetRefreshStatus(string.Format("Time to next refresh: {0}", Utility.FormatTimeSpan(localInterval)));
                        }
                        //reset if someone calls RefreshCallList
                        if (refreshEvent.WaitOne(1000))
                        {
                            break;
                        }
                        // If the timer was switched off mid-countdown, the remaining time is not
                        // reduced and the loop keeps waiting in one-second steps until the event
                        // is set.
                        if (CurrentInterval != TimeSpan.Zero)
                        {
                            localInterval -= TimeSpan.FromSeconds(1);
                        }
                    } while (localInterval > TimeSpan.Zero && running);
                }
            }
            catch (ThreadAbortException)
            {
                //expected when the form is closing.
            }
            catch (ObjectDisposedException)
            {
                //happens when the form closes - we can just ignore this.
            }
            catch (Exception ex)
            {
                // Runs on the background thread, unlike the per-fetch error handler above.
                ErrorHandler.Display(ex);
            }
        }
        private void RefreshCallList()
        {
            // An already set event stays set, so several requests made during one fetch end the
            // next wait at once and collapse into a single reload.
            refreshEvent.Set();
        }
        private void ServiceCallForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cleared before the event is set so the woken loop sees false and stops.
            running = false;
            refreshEvent.Set();
            // Waits up to five seconds for the loop to finish on its own.
            if (!backgroundThread.Join(5000))
            {
                // Abort is only tried when the state is exactly Running; a thread blocked in a
                // wait reports WaitSleepJoin and is not aborted here.
                if (backgroundThread != null && backgroundThread.ThreadState == ThreadState.Running)
                {
                    backgroundThread.Abort();
                    backgroundThread.Join();
                }
            }
        }
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshCallList();
        }
        private void chkOpenCallsOnly_CheckedChanged(object sender, EventArgs e)
        {
            // The date pickers are editable only while all calls are shown; since this box starts
            // checked, they start disabled.
            dtpFrom.Enabled = !chkOpenCallsOnly.Checked;
            dtpTo.Enabled = !chkOpenCallsOnly.Checked;
            RefreshCallList();
        }
        private void chkMyCallsOnly_CheckedChanged(object sender, EventArgs e)
        {
            RefreshCallList();
        }
        private void dtpCallHistoryRange_DateRangeChanged(DateTime arg1, DateTime arg2)
        {
            RefreshCallList();
        }
        private void newServiceCall_CallCreated(int newServiceCallId)
        {
            RefreshCallList();
        }
        private void newServiceCall_CallUpdated(DataRowView obj)
        {
            RefreshCallList();
        }
        private void btnSetPriorities_Click(object sender, EventArgs e)
        {
            // Each press toggles the mode; entering it restarts numbering at 1.
            if (!settingPriorities)
            {
                settingPriorities = true;
                currentPriority = 1;
                btnSetPriorities.Text = "Done";
            }
            else
            {
                settingPriorities = false;
                btnSetPriorities.Text = "Set Priorities";
            }
        }
        private void trkInterval_ValueChanged(object sender, EventArgs e)
        {
            // Trackbar positions 1 to 7 map to 30 seconds through 2 hours; position 8 turns
            // automatic refresh off.
            switch (trkInterval.Value)
            {
                case 1:
                    CurrentInterval = TimeSpan.FromSeconds(30);
                    break;
                case 2:
                    CurrentInterval = TimeSpan.FromSeconds(60);
                    break;
                case 3:
                    CurrentInterval = TimeSpan.FromMinutes(5);
                    break;
                case 4:
                    CurrentInterval = TimeSpan.FromMinutes(15);
                    break;
                case 5:
                    CurrentInterval = TimeSpan.FromMinutes(30);
                    break;
                case 6:
                    CurrentInterval = TimeSpan.FromHours(1);
                    break;
                case 7:
                    CurrentInterval = TimeSpan.FromHours(2);
                    break;
                case 8:
                    CurrentInterval = TimeSpan.Zero;
                    break;
            }
            refreshEvent.Set();
        }
        private void btnExport_Click(object sender, EventArgs e)
        {
            ExcelHelper.ExportGrid(gridCalls, "Service Calls");
        }
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // The report receives the last fetched dataset plus the filter texts and flags as they
            // read now, which may differ from those used for that fetch.
            new ServiceCallsReportForm(dsCalls, cmbRegion.Text, cmbWarehouse.Text, cmbSupervisor.Text, dtpFrom.Date, dtpTo.Date, chkMyCallsOnly.Checked, chkOpenCallsOnly.Checked, chkShowPlannedCalls.Checked){
                MdiParent = this.MdiParent
            }.Show();
        }
        private void gridCalls_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // Planned calls are hidden unless the box is checked; the Planned cell is cast
            // straight to bool.
            if ((bool)e.Row.Cells[nameof(ServiceCall.Planned)].Value && !chkShowPlannedCalls.Checked)
            {
                e.Row.Hidden = true;
            }
            else
            {
                e.Row.Hidden = false;
            }
        }
        private void chkShowPlannedCalls_CheckedChanged(object sender, EventArgs e)
        {            
            // Re-firing InitializeRow re-applies the hidden state to rows already loaded right
            // away; the reload follows because the checkbox is also a fetch parameter.
            gridCalls.Rows.Refresh(RefreshRow.FireInitializeRow);
            gridCalls.Refresh();
            RefreshCallList();
        }
    }
}
