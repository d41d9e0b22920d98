/*
 * Lets a user move scheduled service visits to another day or route, or cancel and restore them,
 * on a timeline with one row per account and route for a chosen warehouse, date range and route
 * filter. Any filter change calls LoadData, which fetches a data set through ClientProxy, binds it
 * to the timeline and rebuilds the date and route submenus of the right-click menu. The form keeps
 * its own selection list next to the timeline's, and clicks, menu opening and drag start keep the
 * two in step. Menu commands and drops act on that list: each visit is saved through
 * RescheduleStop, undo entries that share one session id are pushed, and the data is reloaded.
 * Drag rules check a copy of the schedule rows taken when the drag begins, while colours,
 * selection opacity and hover tooltips are built by hand in the creation filter and mouse
 * handlers.
 */
namespace Cytatra.VendSys.UserInterface
{
    using Infragistics.Shared;
    using Infragistics.Win;
    using Infragistics.Win.FormattedLinkLabel;
    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinEditors;
    using Infragistics.Win.UltraWinSchedule;
    using Infragistics.Win.UltraWinSchedule.TimelineView;
    using Infragistics.Win.UltraWinToolTip;
    using Cytatra.VendSys.Core;
    using Cytatra.VendSys.UserControls;
    using Cytatra.VendSys.UserInterface.Classes;
    using Cytatra.VendSys.WebServiceProxy;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Windows.Forms;
 
    /// <summary>
    /// Implements IUIElementCreationFilter so that the timeline calls AfterCreateChildElements for
    /// each element it builds, and that callback is where appointment bars get their colour and
    /// selection look.
    /// </summary>
    public class RescheduleStopsForm : BaseBlankForm, IUIElementCreationFilter
    {
        /// <summary>
        /// Warehouse to preselect when the form loads. When it is null, LoadWarehouses lets the
        /// combo choose through SelectSingleRecord.
        /// </summary>
        private int? warehouseId;
        /// <summary>
        /// One manager serves every hover. toolTipInfo is the tooltip attached to the timeline at
        /// the moment, and setting it to null before SetUltraToolTip detaches it on clicks and
        /// drags.
        /// </summary>
        private UltraToolTipManager toolTipManager;
        private UltraToolTipInfo toolTipInfo;
        /// <summary>
        /// Set by every drag event and cleared on drop, on a cancelled drop, on menu opening and on
        /// reload. While it is set, clicks leave the selection alone and no hover tooltip is shown.
        /// </summary>
        private bool isDragging;
        /// <summary>
        /// Set when the context menu opens. It is cleared on close, on drag, in SetService and on
        /// reload, and it gates clicks and tooltips in the same way as isDragging.
        /// </summary>
        private bool isMenuOpened;
        /// <summary>
        /// Result of the most recent LoadData, also kept in timeline.Tag. Its ScheduleDay table is
        /// the source of the drag snapshot.
        /// </summary>
        private DataSet dsRescheduleStops;
        /// <summary>
        /// Holds rows from ScheduleDay only while a drag is in progress. The three duplicate checks
        /// read it and would fail on null outside that window.
        /// </summary>
        private DataTable dtScheduleBeforeDragAndDrop;
        private System.ComponentModel.IContainer components;
        private Panel topPanel;
        private WarehouseCombo cmbWarehouse;
        private Panel fillPanel;
        private UltraCalendarLook timelineLook;
        private UltraCalendarInfo timelineInfo;
        private DateRangeEditor dateRange;
        private UltraLabel ultraLabel1;
        private UltraTimelineView timeline;
        private ContextMenuStrip rescheduleMenu;
        private ToolStripMenuItem mniRescheduleDate;
        private ToolStripMenuItem mniDontService;
        private ToolStripMenuItem mniService;
        private CheckBox chkIncludeAllAccounts;
        private UltraLabel ultraLabel2;
        private RouteComboBox cmbRoute;
        private UltraLabel ultraLabel3;
        private UltraNumericEditor uneDisplayedRows;
        private ToolStripMenuItem mniRescheduleRoute;
        private ImageList appointmentStatus;
        private UltraLabel ultraLabel4;
        private UltraLabel ultraLabel7;
        private UltraLabel ultraLabel6;
        private UltraLabel ultraLabel5;
        private UltraLabel ultraLabel8;
        /// <summary>
        /// The form's own record of the selected visits, kept beside
        /// timeline.CalendarInfo.SelectedAppointments. Each entry keeps the row values and an
        /// ElementPoint, and ClearUpSelected uses that point to reach the drawn element again. The
        /// AllSelectedSame checks read element 0, so they may run only while this list has entries.
        /// </summary>
        private List<CalendarAppointment> selectedAppointments = new List<CalendarAppointment>();
        /// <summary>
        /// Every save made from this form appends an entry here. UndoLastAction picks entries by
        /// the highest session id, not by position in the list.
        /// </summary>
        private List<RescheduleStopAction> undoStack = new List<RescheduleStopAction>();
 
        /// <summary>
        /// The creation filter is assigned after InitializeComponent, so when the timeline is first
        /// drawn it already goes through AfterCreateChildElements. The tooltip manager is created
        /// inside components, and Dispose releases it together with the rest.
        /// </summary>
        public RescheduleStopsForm()
        {
            this.InitializeComponent();
 
            this.timeline.CreationFilter = this;
            this.toolTipManager = new UltraToolTipManager(this.components);
            this.toolTipManager.ContainingControl = this;
            this.toolTipManager.DisplayStyle = ToolTipDisplayStyle.BalloonTipAlways;
            this.toolTipManager.AutoPopDelay = 0;
        }
 
        /// <summary>
        /// Runs the parameterless constructor first, so the controls and the tooltip manager exist
        /// before the warehouse id is stored for LoadWarehouses.
        /// </summary>
        public RescheduleStopsForm(int? warehouseId)
            : this()
        {
            this.warehouseId = warehouseId;
        }
 
        /// <summary>
        /// The default range runs from today to 14 days ahead and is set before any warehouse is
        /// chosen. TryLoadData does no load without a warehouse, so the range can be set first
        /// without fetching anything.
        /// </summary>
        private void RescheduleStopsForm_Load(object sender, EventArgs e)
        {
            this.dateRange.FromDate = DateTime.Today;
            this.dateRange.ToDate = this.dateRange.FromDate.AddDays(14);
 
            // Load the warehouses
            ClientProxy.TryCatch(this.LoadWarehouses, this.Cursor, "Error loading warehouses");
        }
 
        /// <summary>
        /// Fills the warehouse combo and then selects either the id given to the constructor or the
        /// combo's single record. That selection leads, through cmbWarehouse_ValueChanged, to the
        /// route list and the first data load.
        /// </summary>
        private void LoadWarehouses()
        {
            this.cmbWarehouse.Load(false);
            if (this.warehouseId.HasValue)
            {
                this.cmbWarehouse.Value = this.warehouseId;
            }
            else
            {
                this.cmbWarehouse.SelectSingleRecord();
            }
        }
 
        /// <summary>
        /// Routes are reloaded before the data so that cmbRoute.RouteId, which LoadData reads,
        /// belongs to the warehouse just chosen.
        /// </summary>
        private void cmbWarehouse_ValueChanged(object sender, EventArgs e)
        {
            this.LoadRoutes();
            this.cmbRoute.Enabled = true;
            this.TryLoadData();
        }
 
        /// <summary>
        /// Loads only the routes of the selected warehouse. The catch shows the error and does not
        /// rethrow it, so cmbWarehouse_ValueChanged still goes on to TryLoadData afterwards.
        /// </summary>
        private void LoadRoutes()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                this.cmbRoute.LoadFromWarehouse(this.cmbWarehouse.WarehouseId, false, true);
                this.cmbRoute.Enabled = true;
            }
            catch (Exception ex)
            {
                ErrorHandler.Display(new ApplicationException("Error loading routes", ex));
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
 
        /// <summary>
        /// Each filter change reloads the whole data set, and LoadData also resets the selection,
        /// the menus and the drag and menu flags.
        /// </summary>
        private void cmbRoute_ValueChanged(object sender, EventArgs e)
        {
            this.TryLoadData();
        }
 
        /// <summary>
        /// The two date arguments are not used here. LoadData reads the range straight from the
        /// dateRange control.
        /// </summary>
        private void dateRange_DateRangeChanged(System.DateTime arg1, System.DateTime arg2)
        {
            this.TryLoadData();
        }
 
        /// <summary>
        /// The check box state is passed as the last argument of the server query, so toggling it
        /// changes which accounts come back.
        /// </summary>
        private void chkIncludeAllAccounts_CheckedChanged(object sender, EventArgs e)
        {
            this.TryLoadData();
        }
 
        /// <summary>
        /// Wraps LoadData with a wait cursor. Every handler that saves calls this afterwards, so
        /// the timeline, menus and selection are rebuilt from the server after each change.
        /// </summary>
        private void TryLoadData()
        {
            this.Cursor = Cursors.WaitCursor;
            // A warehouse id of 0 means none is selected, so no load is attempted.
            if (cmbWarehouse.WarehouseId != 0)
            {
                ClientProxy.TryCatch(this.LoadData, this.Cursor, "Error loading reschedule data");
            }
 
            this.Cursor = Cursors.Default;
        }
 
        /// <summary>
        /// Fetches accounts, schedule days and closed days for the current warehouse, range, route
        /// and account filter. It binds them to the timeline, marks closed days and rebuilds both
        /// submenus. It ends by resetting the drag and menu flags and both selection lists, so no
        /// selection made before a reload survives it.
        /// </summary>
        private void LoadData()
        {
            // The data set must contain the ClosedDay table read below and the ScheduleDay table
            // copied at drag start. ScheduleDay needs AccountId, Location, RouteId, StartDate and
            // VisitTypeId columns for the duplicate checks.
            dsRescheduleStops = ClientProxy.Instance.GetRescheduleAccounts(
                cmbWarehouse.WarehouseId,
                this.dateRange.FromDate,
                this.dateRange.ToDate,
                cmbRoute.RouteId,
                chkIncludeAllAccounts.Checked);
            Console.WriteLine(cmbWarehouse.WarehouseId + "," +
                dateRange.FromDate + "," + dateRange.ToDate);
 
            DataTable dtNoScheduleDays = dsRescheduleStops.Tables["ClosedDay"];
 
 
            // The table and column names passed here must match those returned by
            // GetRescheduleAccounts, because the timeline builds its owner rows and appointment
            // bars from them.
            Binder.BindTimelineView(timeline, dsRescheduleStops, "Account", "ScheduleDay", "Subject", "StartDate", "EndDate", "Key", "Name", "Visible", "OwnerKey");
 
            // Make sure the dates are correct in case the data was cached and did not reload
            this.timeline.CalendarInfo.MinDate = this.dateRange.FromDate;
            this.timeline.CalendarInfo.MaxDate = this.dateRange.ToDate;
            this.timeline.EnsureDateTimeVisible(this.dateRange.FromDate);
 
            // keep the loaded values
            this.timeline.Tag = dsRescheduleStops;
 
            // Holidays are cleared, while closed days are recorded on each owner's DateSettings in
            // the loop below.
            this.timeline.CalendarInfo.Holidays.Clear();
            foreach (DataRow noScheduleDay in dtNoScheduleDays.Rows)
            {
                string key = noScheduleDay.Field<string>("Key");
                DateTime day = noScheduleDay.Field<DateTime>("Day");
                
                // Closed days come per owner key and are marked as non-work days on that row. A
                // key not present among the owners will fail here.
                this.timeline.CalendarInfo.Owners[key].DateSettings.Add(day).IsWorkDay = DefaultableBoolean.False;
            }
 
            this.timeline.Enabled = true;
 
            // Load the menu commands
            this.mniRescheduleDate.DropDownItems.Clear();
            // One menu entry per day, with both ends of the range included. A 14-day default range
            // gives 15 entries.
            for (var dt = this.dateRange.FromDate; dt <= this.dateRange.ToDate; dt = dt + TimeSpan.FromDays(1))
            {
                // Menu text shows the short day name, the day number and the month. The Tag keeps
                // the full DateTime, which rescheduleMenu_Opening compares with the selection's
                // date and itemDate_Click reads back.
                ToolStripItem mdi = this.mniRescheduleDate.DropDownItems.Add(dt.ToString("ddd d MMM"));
                mdi.Click += this.itemDate_Click;
                mdi.Tag = dt;
            }
 
            // load route picker
            this.mniRescheduleRoute.DropDownItems.Clear();
            // The route menu comes from its own warehouse route query and does not use the
            // cmbRoute filter, so visits can be moved to any route of the warehouse even while the
            // view shows one route.
            List<int> addedRoutes = new List<int>();
            var dsRoutes =ClientProxy.Instance.GetRoutesByWarehouse(cmbWarehouse.WarehouseId, false, true);
            foreach (DataRow dr in dsRoutes.Tables[0].Rows)
            {
                int routeId = dr.Field<int>("Id");
                // Route ids may repeat in the result, so each id is added only once. Id 0 is
                // skipped.
                if (!addedRoutes.Contains(routeId) && routeId != 0)
                {
                    addedRoutes.Add(routeId);
                    ToolStripItem mdi = this.mniRescheduleRoute.DropDownItems.Add(dr.Field<string>("Description"));
                    // Clearing DropDownItems above discards the old items, so each reload attaches
                    // the click handler only to the items it has just created.
                    mdi.Click += this.itemRoute_Click;
                    mdi.Tag = routeId;
                }
            }
 
            // reset the indicators for menu and dragging
            this.isMenuOpened = false;
            this.isDragging = false;
 
            // Unselect any
            this.ClearUpSelected();
            // The timeline's own selection is cleared as well, so both lists start empty and agree
            // after the reload.
            this.timeline.CalendarInfo.SelectedAppointments.Clear();
 
            this.timeline.Refresh();
        }
 
        /// <summary>
        /// Moves every selected visit to the chosen route, with one save per visit and one shared
        /// session id, so a single undo reverts the batch. No rules are checked here.
        /// rescheduleMenu_Opening enables this item only when all selected visits are serviced and
        /// share one route, and it disables that route's own entry.
        /// </summary>
        private void itemRoute_Click(object sender, EventArgs e)
        {
            // The menu item Tag holds the route id, set when the route menu was built in LoadData.
            var newRouteId = (int)(sender as ToolStripMenuItem).Tag;
            var newSessionId = this.GetLastUndoStackSessionId() + 1;
 
            foreach (var appointment in this.selectedAppointments)
            {
                RescheduleStop(appointment, null, newRouteId, null);
                this.undoStack.Add(new RescheduleStopAction { 
                    OriginalAppointment = appointment,
                    SessionId = newSessionId, 
                    Action = RescheduleAction.Route, 
                    RouteId = newRouteId 
                });
            }
            // Reloading refreshes the view from the server after all the saves in this batch.
            this.TryLoadData();
        }
 
        /// <summary>
        /// Works like itemRoute_Click but for the date. The item is reachable only when all
        /// selected visits are serviced and share one date, and the entry for that date is
        /// disabled.
        /// </summary>
        private void itemDate_Click(object sender, EventArgs e)
        {
            var newDate = (DateTime)(sender as ToolStripMenuItem).Tag;
            var newSessionId = this.GetLastUndoStackSessionId() + 1;
 
            foreach (var appointment in this.selectedAppointments)
            {
                RescheduleStop(appointment, newDate, null, null);
                this.undoStack.Add(new RescheduleStopAction { 
                    OriginalAppointment = appointment,
                    SessionId = newSessionId, 
                    Action = RescheduleAction.Date, 
                    ScheduleDate = newDate 
                });
            }
            this.TryLoadData();
        }
 
        /// <summary>
        /// Runs before the right-click menu appears. It first makes sure the clicked visit belongs
        /// to the selection, then chooses which commands to offer from the service state, dates and
        /// routes of the whole selection. Because a missing visit is added here, the selection is
        /// never empty when the AllSelectedSame checks below run.
        /// </summary>
        private void rescheduleMenu_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var mnu = sender as ContextMenuStrip;
            // The menu is shown where the right click landed. Its location is mapped back to the
            // timeline to find the appointment that was clicked. Opening on empty space is
            // cancelled.
            Appointment appt = this.timeline.AppointmentFromPoint(this.timeline.PointToClient(mnu.Location));
            if (appt == null)
            {
                e.Cancel = true;
                return;
            }
 
            // A new CalendarAppointment is built from the bound DataRow each time, and
            // IsContainedIn decides whether it is already in selectedAppointments.
            var sAppointment = new CalendarAppointment((appt.BindingListObject as DataRowView).Row);
            if (!sAppointment.IsContainedIn(this.selectedAppointments))
            {
                // Without Ctrl or Shift, right-clicking an unselected visit replaces the
                // selection, which matches the left-click behaviour.
                if (Control.ModifierKeys != Keys.Control && Control.ModifierKeys != Keys.Shift)
                {
                    this.ClearUpSelected();
                }
                // Clearing the Tag makes the creation filter restyle the element, so the selection
                // highlight is redrawn on Refresh.
                appt.Tag = null;
                timelineInfo.SelectedAppointments.Add(appt);
                this.selectedAppointments.Add(sAppointment);
                this.timeline.Refresh();
            }
            bool appService;
            // All cancelled: only Service is offered. Mixed: both service items are shown but
            // disabled, and moves are blocked. All serviced: cancel and move are allowed.
            if (this.AllSelectedSameService(out appService) && !appService)
            {
                this.mniService.Visible = true;
                this.mniService.Enabled = true;
                this.mniDontService.Visible = false;
                this.mniDontService.Enabled = false;
                this.mniRescheduleDate.Enabled = false;
                this.mniRescheduleRoute.Enabled = false;
            }
            else if (!this.AllSelectedSameService(out appService))
            {
                // For example, one cancelled visit plus one visit with a null Service flag counts
                // as mixed, because null is read as serviced.
                this.mniService.Visible = true;
                this.mniService.Enabled = false;
                this.mniDontService.Visible = true;
                this.mniDontService.Enabled = false;
                this.mniRescheduleDate.Enabled = false;
                this.mniRescheduleRoute.Enabled = false;
            }
            else
            {
                this.mniDontService.Enabled = true;
                this.mniDontService.Visible = true;
                this.mniService.Visible = false;
                this.mniService.Enabled = false;
 
                // appDate stays null when the selection covers several dates, and then the whole
                // date submenu is disabled.
                DateTime? appDate;
                // Workout which menu items to enable
                if (this.AllSelectedSameDate(out appDate))
                {
                    this.mniRescheduleDate.Enabled = true;
                    foreach (ToolStripItem mdi in this.mniRescheduleDate.DropDownItems)
                    {
                        // The visit's own date is disabled so the menu cannot offer a no-op move.
                        // rescheduleMenu_Closed enables the item again.
                        mdi.Enabled = ((DateTime)mdi.Tag != appDate);
                    }
                }
                else
                {
                    this.mniRescheduleDate.Enabled = false;
                }
 
                // Routes follow the same rule as dates: a shared route disables only its own
                // entry, and mixed routes disable the whole route submenu.
                int? appRouteId;
                if (this.AllSelectedSameRoute(out appRouteId))
                {
                    this.mniRescheduleRoute.Enabled = true;
                    foreach (ToolStripItem mdi in this.mniRescheduleRoute.DropDownItems)
                    {
                        mdi.Enabled = ((int)mdi.Tag != appRouteId);
                    }
                }
                else
                {
                    this.mniRescheduleRoute.Enabled = false;
                }
 
            }
            
            // isMenuOpened makes timeline_MouseClick ignore clicks and stops hover tooltips while
            // the menu is up, and any drag state is dropped.
            this.isMenuOpened = true;
            this.isDragging = false;
        }
 
        /// <summary>
        /// This reads element 0, so it requires at least one selected appointment. Every caller
        /// runs after a selection has been added.
        /// </summary>
        private bool AllSelectedSameService(out bool appService)
        {
            // A null Service counts as serviced on both sides of the comparison. For example,
            // flags true, null and true return true with appService true, and adding one false
            // returns false.
            appService = this.selectedAppointments[0].Service ?? true;
            foreach (var sa in this.selectedAppointments)
            {
                if (appService != (sa.Service ?? true))
                {
                    return false;
                }
            }
 
            return true;
        }
 
        /// <summary>
        /// Returns false at the first route that differs from element 0 and sets appRoute to null,
        /// so callers can tell a shared route from mixed routes by HasValue.
        /// </summary>
        private bool AllSelectedSameRoute(out int? appRoute)
        {
            appRoute = this.selectedAppointments[0].RouteId;
            foreach (var sa in this.selectedAppointments)
            {
                if (!(appRoute == sa.RouteId))
                {
                    appRoute = null;
                    return false;
                }
            }
            return true;
        }
 
        /// <summary>
        /// Compares StartDate, the day the visit currently sits on, not ScheduledDate. The
        /// comparison is exact, so any time part of the value also counts.
        /// </summary>
        private bool AllSelectedSameDate(out DateTime? appDate)
        {
            appDate = this.selectedAppointments[0].StartDate;
            foreach (var sa in this.selectedAppointments)
            {
                // A null first date makes the check fail straight away, so appDate is never left
                // holding null with a true result.
                if (!appDate.HasValue || appDate != sa.StartDate)
                {
                    appDate = null;
                    return false;
                }
            }
            return true;
        }
 
        private void timeline_AppointmentEnteringEditMode(object sender, AppointmentEnteringEditModeEventArgs e)
        {
            // Appointments are read-only here, and in-place editing is blocked.
            e.Cancel = true;
        }
 
        /// <summary>
        /// Runs when the drop takes place. The rules are checked again here, this time to get the
        /// error text and, for groups, to ask for confirmation before saving. The target date is
        /// the new start of the first dragged appointment and the target route comes from the drop
        /// row's key, and every selected visit gets those same values.
        /// </summary>
        private void timeline_AppointmentsDragDrop(object sender, AppointmentsDragDropEventArgs e)
        {
            string msgError = string.Empty;
            DateTime newDate = e.Appointments[0].Start;
            int newRouteId = this.GetRouteFromOwner(e.NewOwner);
            // A drop on the same owner row can only change the date. Any row change is treated as
            // a route change, with the route taken from the target owner's key.
            RescheduleAction rescheduleAction = e.InitialOwner == e.NewOwner ? RescheduleAction.Date : RescheduleAction.Route;
            
            // One session id covers the whole drop, so UndoLastAction reverts a group drag as a
            // single step.
            var newSessionId = this.GetLastUndoStackSessionId() + 1;
 
            // A single selection skips the confirmation box. Groups are confirmed inside
            // IsValidDragAndDropMulti.
            if (this.selectedAppointments.Count == 1)
            {
                // The check reads dtScheduleBeforeDragAndDrop, which is still set at this point
                // because it is set to null only after this block.
                if (this.IsValidDragAndDropOneAppointment(e.NewOwner, newDate, this.selectedAppointments[0], out msgError))
                {
                    // A single visit gets either a date save or a route save, never both.
                    // IsValidDragAndDropOneAppointment has already rejected any drop that changes
                    // both.
                    ClientProxy.TryCatch(() => {
                        if (rescheduleAction == RescheduleAction.Date)
                        {
                            this.RescheduleStop(
                                this.selectedAppointments[0],
                                newDate,
                                null,
                                null
                            );
                            this.undoStack.Add(new RescheduleStopAction {
                                OriginalAppointment = this.selectedAppointments[0],
                                SessionId = newSessionId,
                                Action = rescheduleAction,
                                ScheduleDate = newDate
                            });
                        }
                        else
                        {
                            this.RescheduleStop(
                                this.selectedAppointments[0],
                                null,
                                newRouteId,
                                null);
                            this.undoStack.Add(new RescheduleStopAction {
                                OriginalAppointment = this.selectedAppointments[0],
                                SessionId = newSessionId,
                                Action = rescheduleAction,
                                RouteId = newRouteId
                            });
                        }
                    }, this.Cursor, "Error rescheduling account");
                }
            }
            else if (this.IsValidDragAndDropMulti(e.NewOwner, newDate, true, out msgError))
            {
                // Visits are saved one by one. An exception from one save ends the loop, and the
                // visits saved before it stay saved with their undo entries.
                ClientProxy.TryCatch(() => {
                    foreach (var sappt in this.selectedAppointments)
                    {
                        if (rescheduleAction == RescheduleAction.Date)
                        {
                            this.RescheduleStop(
                                sappt,
                                newDate,
                                null,
                                null
                            );
                            this.undoStack.Add(new RescheduleStopAction {
                                OriginalAppointment = sappt,
                                SessionId = newSessionId,
                                Action = rescheduleAction,
                                ScheduleDate = newDate
                            });
                        }
                        else
                        {
                            this.RescheduleStop(
                                sappt,
                                null,
                                newRouteId,
                                null);
                            this.undoStack.Add(new RescheduleStopAction {
                                OriginalAppointment = sappt,
                                SessionId = newSessionId,
                                Action = rescheduleAction,
                                RouteId = newRouteId
                            });
                        }
                    }
                },
                this.Cursor,
                "Error rescheduling account");
            }
 
            // msgError is empty on success and also when the group check returns false with no
            // text, either because nothing would change or because the user chose Cancel, so no
            // box is shown in those cases.
            if (!string.IsNullOrEmpty(msgError))
            {
                MessageBox.Show(
                    msgError,
                    "Drag&drop failed.",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
            // Reset for both the success and failure paths. A reload follows, so the timeline
            // always reflects the server state after a drop.
            this.dtScheduleBeforeDragAndDrop = null;
            this.ClearUpSelected();
            this.isDragging = false;
            this.TryLoadData();
        }
 
        /// <summary>
        /// Each user operation gets one session id: the current maximum plus one, starting at 1.
        /// All appointments moved together share that id, so undo reverts them as one step.
        /// </summary>
        private int GetLastUndoStackSessionId()
        {
            if (this.undoStack.Count != 0)
            {
                return this.undoStack.Max(s => s.SessionId);
            }
            else
            {
                return 0;
            }
        }
 
        /// <summary>
        /// The rules are checked in this order, each with its own message: cancelled visit, another
        /// account on the same route, no change, both route and date changed, duplicate. For
        /// example, a visit of account 12 on route 5 dropped on row key "12,7" at a new date passes
        /// the account rule and fails the both-changed rule.
        /// </summary>
        private bool IsValidDragAndDropOneAppointment(
            Owner newOwner,
            DateTime newDate,
            CalendarAppointment appointment,
            out string errorMessage)
        {
            errorMessage = string.Empty;
            if (!(appointment.Service ?? true))
            {
                errorMessage = "You cannot reschedule cancelled appointment!";
                return false;
            }
 
            // Owner rows are per account and route. Dropping on a row with the same route but
            // another account would reassign the visit to a different customer.
            if (appointment.AccountId != this.GetAccountFromOwner(newOwner) && appointment.RouteId == this.GetRouteFromOwner(newOwner))
            {
                errorMessage = "You cannot change the account to which appointment belongs!";
                return false;
            }
            if (appointment.AccountId == this.GetAccountFromOwner(newOwner) && appointment.RouteId == this.GetRouteFromOwner(newOwner) && newDate == appointment.StartDate)
            {
                errorMessage = "You didn't change neither Route nor Date!";
                return false;
            }
            // A row for another route combined with a new date means two things would
            // change at once, which is rejected.
            if (appointment.RouteId != this.GetRouteFromOwner(newOwner) && newDate != appointment.StartDate)
            {
                errorMessage = "You can only change either Route or Date in one move!";
                return false;
            }
 
            // The no-change rule must stay ahead of this one. The snapshot still holds the dragged
            // visit's own row, and that row would otherwise match itself.
            if (this.IsDuplicate(appointment, newDate, this.GetRouteFromOwner(newOwner)))
            {
                errorMessage = "Cannot drag&drop this appoitnment - it would create a duplicate!" + Environment.NewLine
                    + "You can cancel this appointment instead.";
                return false;
            }
 
            return true;
        }
 
        /// <summary>
        /// With withConfirmation false (during dragging), only the rules are checked. With it true
        /// (on drop), an OK/Cancel box is shown and Cancel rejects the move. A return of false with
        /// no message means nothing would change.
        /// </summary>
        private bool IsValidDragAndDropMulti(
            Owner newOwner,
            DateTime newDate,
            bool withConfirmation,
            out string errorMessage)
        {
            int newRouteId = this.GetRouteFromOwner(newOwner);
            errorMessage = string.Empty;
            bool appService;
            // A null Service counts as serviced. Any cancelled visit in the selection blocks a
            // group move.
            if (!this.AllSelectedSameService(out appService) || !appService)
            {
                errorMessage = "Some of the appointments you are trying to reschedule are cancelled!";
                return false;
            }
            DateTime? appDate;
            int? appRouteId;
            // The bool result is not kept. appRouteId.HasValue alone tells whether all selected
            // visits share a route.
            this.AllSelectedSameRoute(out appRouteId);
 
            string confirmMessage = string.Empty;
            string confirmCaption = string.Empty;
            // A mixed selection may move along only the axis on which all its members agree. For
            // example, several visits on one date but on different routes may change date but not
            // route.
            if (this.AllSelectedSameDate(out appDate) && appRouteId.HasValue)
            {
                if (appRouteId != newRouteId && appDate != newDate)
                {
                    errorMessage = "You cannot reschedule both dates and routes at the same time!";
                    return false;
                }
                else if (appRouteId == newRouteId && appDate == newDate)
                {
                    // Nothing changes
                    return false;
                }
            }
            else if (!appDate.HasValue && !appRouteId.HasValue)
            {
                // Reached when the selection differs in both date and route, so neither can be
                // moved as a group.
                errorMessage = "You cannot reschedule when all dates and routes are different!";
                return false;
            }
            else if ((!appDate.HasValue && appRouteId == newRouteId) || (appDate == newDate && !appRouteId.HasValue))
            {
                // Examples: visits on two dates but one route dropped on that route would need a
                // date change across different dates, and visits on one date but two routes
                // dropped on that date would need a route change across different routes. Both are
                // rejected.
                errorMessage = "You cannot reschedule when all dates and routes are different!";
                return false;
            }
            
            // Once the checks above pass, exactly one of this block and the route block below
            // runs, and its caption and list fill the confirm box.
            if (appDate.HasValue && appDate != newDate)
            {
                if (this.AnyDuplicatesByDate(newDate))
                {
                    errorMessage = "Cannot drag&drop these appointments - it would create a duplicates!";
                    return false;
                }
                confirmCaption = "Confirm rescheduling from " + appDate.Value.ToShortDateString() + " to " + newDate.ToShortDateString() + ".";
                confirmMessage = string.Format("You are rescheduling {0} appointments:{1}{2}{3}",
                    this.selectedAppointments.Count,
                    Environment.NewLine,
                    Environment.NewLine,
                    this.GetFormattedListOfSelected(true));
            }
 
            if (appRouteId.HasValue && appRouteId != newRouteId)
            {
 
                if (this.AnyDuplicatesByRoute(newRouteId))
                {
                    errorMessage = "Cannot drag&drop these appointments - it would create a duplicates!";
                    return false;
                }
                // The caption's "from" route is taken from the first selected appointment, which
                // is valid only because this branch requires that all of them share one route.
                confirmCaption = "Confirm rescheduling from Route: " + this.selectedAppointments[0].Route + " to " + GetRouteNameFromOwner(newOwner) + ".";
                confirmMessage = string.Format("You are rescheduling {0} appointments:{1}{2}{3}",
                    this.selectedAppointments.Count,
                    Environment.NewLine,
                    Environment.NewLine,
                    this.GetFormattedListOfSelected(false));
            }
 
            // While dragging, withConfirmation is false and the result is true once the rules
            // pass. On drop, the user's OK or Cancel decides.
            return
                    !withConfirmation ||
                    (((MessageBox.Show(
                        confirmMessage,
                        confirmCaption,
                        MessageBoxButtons.OKCancel,
                        MessageBoxIcon.Question)) == DialogResult.OK));
        }
 
        private string GetRouteNameFromOwner(Owner owner)
        {
            // The owner's display name is expected as "route - account"; the text before the first
            // dash is the route. A route name that contains a dash will be cut short.
            return owner.Name.Split('-')[0].Trim();
        }
 
        /// <summary>
        /// Builds one line per selected visit. For a date change the shared date is already in the
        /// caption, so each line shows the route; for a route change each line shows the date. The
        /// account name appears alone when it equals the location, otherwise as account-location.
        /// </summary>
        private string GetFormattedListOfSelected(bool forDateChange)
        {
            var resultText = new System.Text.StringBuilder();
            foreach (var app in this.selectedAppointments)
            {
                string accountAndLocation = app.AccountName == app.Location ? app.Location : app.AccountName + "-" + app.Location;
                if (forDateChange)
                {
                    resultText.AppendLine("Route [" + app.Route + "] " + app.VisitType + " for " + accountAndLocation);
                }
                else
                {
                    resultText.AppendLine("'" + app.StartDate.ToShortDateString() + "' " + app.VisitType + " for " + accountAndLocation);
                }
            }
 
            return resultText.ToString();
        }
 
        /// <summary>
        /// A duplicate is an existing row with the same account, location, visit type, target route
        /// and target date. The match uses the pre-drag snapshot, so it needs
        /// dtScheduleBeforeDragAndDrop to be set.
        /// </summary>
        private bool IsDuplicate(CalendarAppointment appointment, DateTime newDate, int newRouteId)
        {
            var appointmentsInTargetRoute = this.dtScheduleBeforeDragAndDrop.AsEnumerable().Where(r => r.Field<int>("AccountId") == appointment.AccountId && r.Field<string>("Location") == appointment.Location && r.Field<int>("RouteId") == newRouteId && r.Field<DateTime>("StartDate") == newDate).ToList();
 
            return appointmentsInTargetRoute.FirstOrDefault(r => r.Field<int>("VisitTypeId") == appointment.VisitTypeId) != null;
        }
 
        /// <summary>
        /// Moving to another route keeps each visit's date. A clash is a row in the target route
        /// with the same account, location, visit type and the appointment's current date. One
        /// clash rejects the whole batch.
        /// </summary>
        private bool AnyDuplicatesByRoute(int newRouteId)
        {
            // Example: moving visits from route 3 to route 4 keeps each visit's date. A visit of
            // account 12 clashes only if route 4 already has a row for account 12 with the same
            // location, visit type and date.
            var appointmentsInTargetRoute = this.dtScheduleBeforeDragAndDrop.AsEnumerable().Where(r => r.Field<int>("RouteId") == newRouteId).ToList();
            foreach (var appointment in this.selectedAppointments)
            {
                if (appointmentsInTargetRoute.FirstOrDefault(r => r.Field<int>("AccountId") == appointment.AccountId && r.Field<string>("Location") == appointment.Location && r.Field<int>("VisitTypeId") == appointment.VisitTypeId && r.Field<DateTime>("StartDate") == appointment.StartDate) != null)
                {
                    return true;
                }
            }
 
            return false;
        }
 
        /// <summary>
        /// Moving to another date keeps each visit's route. A clash is a row on the target date
        /// with the same account, location, visit type and the appointment's current route.
        /// </summary>
        private bool AnyDuplicatesByDate(DateTime newDate)
        {
            // Example: moving visits from one day to another keeps each visit's route. A visit
            // clashes only if the target day already has a row with its account, location, visit
            // type and route.
            var appointmentsInTargetDate = this.dtScheduleBeforeDragAndDrop.AsEnumerable().Where(r => r.Field<DateTime>("StartDate") == newDate).ToList();
            foreach (var appointment in this.selectedAppointments)
            {
                if (appointmentsInTargetDate.FirstOrDefault(r => r.Field<int>("AccountId") == appointment.AccountId && r.Field<string>("Location") == appointment.Location && r.Field<int>("VisitTypeId") == appointment.VisitTypeId && r.Field<int>("RouteId") == appointment.RouteId) != null)
                {
                    return true;
                }
            }
 
            return false;
        }
 
        /// <summary>
        /// Saves one visit with exactly one change. The first four arguments are the visit's
        /// account, ScheduleRouteId, location and ScheduledDate, and the next three are the service
        /// flag, date and route to save. When service is set to false, date and route fall back to
        /// ScheduledDate and ScheduleRouteId, so a cancelled visit is saved at its original day and
        /// route. Otherwise the unchanged value keeps the current StartDate or RouteId. A
        /// LocationId of 0 is sent as null.
        /// </summary>
        private void RescheduleStop(
            CalendarAppointment appointment,
            DateTime? newDate,
            int? newRoute,
            bool? newService)
        {
            // Exactly one of newDate, newRoute and newService must be set. The XOR of the two null
            // tests is true when exactly one of date and route is null. The outer XOR with the
            // service test then requires service to be set only when both date and route are null.
            // A call with none or two set throws.
            if (!(!(newDate == null ^ newRoute == null) ^ (newService == null)))
            {
                // Example: with both date and route set, the inner XOR is false and its negation
                // true. With service null the outer XOR is then false, its negation true, and this
                // throws.
                throw new Exception("Should not happened!");
            }
            else if ((newDate.HasValue && newDate.Value != appointment.StartDate) || 
                (newRoute.HasValue && newRoute != appointment.RouteId) || 
                (newService.HasValue && newService != appointment.Service))
            {
                // The save happens only when the requested value differs from the current one, so
                // choosing the current date, route or service makes no server call.
                ClientProxy.Instance.SaveRescheduleAccount(
                    appointment.AccountId,
                    appointment.ScheduleRouteId,
                    appointment.LocationId == 0 ? null : appointment.LocationId,
                    appointment.ScheduledDate,
                    newService == null ? (appointment.Service ?? true) : newService.Value,
                    newDate == null ? ((newService ?? true) ? appointment.StartDate : appointment.ScheduledDate) : newDate.Value,
                    newRoute == null ? ((newService ?? true) ? appointment.RouteId : appointment.ScheduleRouteId) : newRoute.Value,
                    appointment.VisitTypeId,
                    false); // the last parameter is isNew; the user can not add any new appointments on this form
            }
        }
 
        /// <summary>
        /// Handles every phase of a drag. Each event detaches the tooltip. At BeforeDrag the
        /// selection is rebuilt and the schedule snapshot is taken, and at BeforeDrop the rules are
        /// checked without a confirm box, so a drop that breaks them is cancelled here.
        /// </summary>
        private void timeline_AppointmentsDragging(object sender, AppointmentsDraggingEventArgs e)
        {
            this.toolTipInfo = null;
            this.toolTipManager.HideToolTip();
            this.toolTipManager.SetUltraToolTip(this.timeline, this.toolTipInfo);
 
            var appointments = this.timeline.CalendarInfo.SelectedAppointments;
            // The timeline can select visits during a drag before the click handler has seen them,
            // so the form's list is rebuilt from the timeline's when a drag starts or they differ.
            if (e.Phase == AppointmentDragPhase.BeforeDrag || this.selectedAppointments.Count != appointments.Count)
            {
                this.ClearUpSelected();
                foreach (Appointment appt in appointments)
                {
                    var appointment = new CalendarAppointment((appt.BindingListObject as DataRowView).Row);
                    if (!appointment.IsContainedIn(this.selectedAppointments))
                    {
                        appt.Tag = null;
                        this.selectedAppointments.Add(appointment);
                    }
                }
                this.timeline.Refresh();
            }
 
            // Copy drags are turned off, so a drop moves the visits and never duplicates them on
            // the timeline.
            e.AllowCopy = false;
            this.isDragging = true;
            this.isMenuOpened = false;
            if (e.Phase == AppointmentDragPhase.BeforeDrag)
            {
                // Snapshot of the schedule rows taken at drag start. The duplicate checks read
                // this copy. It is nulled after the drop or after a cancelled drop, so the checks
                // must only run between BeforeDrag and the drop.
                this.dtScheduleBeforeDragAndDrop = dsRescheduleStops.Tables["ScheduleDay"].Copy();
            }
            
            if (e.Phase == AppointmentDragPhase.BeforeDrop)
            {
                string msgError = string.Empty;
                // Returning without setting Cancel lets the drop go ahead. Only a failed check
                // shows an error and cancels the drag.
                if (this.selectedAppointments.Count == 1 && this.IsValidDragAndDropOneAppointment(e.NewOwner, e.NewDateTime, this.selectedAppointments[0], out msgError))
                {
                    return;
                }
                else if (this.selectedAppointments.Count > 1 && this.IsValidDragAndDropMulti(e.NewOwner, e.NewDateTime, false, out msgError))
                {
                    return;
                }
 
                if (!string.IsNullOrEmpty(msgError))
                {
                    MessageBox.Show(
                        msgError,
                        "Drag&drop failed.",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                }
                // A check that returns false with no message, such as a group drop that changes
                // nothing, still cancels the drop, only without a box.
                e.Cancel = true;
                this.isDragging = false;
                this.dtScheduleBeforeDragAndDrop = null;
            }
 
        }
 
        /// <summary>
        /// Reverts every action in the highest session, which is the most recent batch. Each action
        /// is removed from the stack after it is replayed. With an empty stack the session is 0,
        /// nothing matches, and the method still returns true.
        /// </summary>
        public bool UndoLastAction()
        {
            var previousSessionId = this.GetLastUndoStackSessionId();
            // Example: with session ids 1, 1 and 2 on the stack, the first call reverts the single
            // entry of session 2 and the next call reverts both entries of session 1.
            var actionsToRevert = this.undoStack.Where(a => a.SessionId == previousSessionId).ToList();
            // The loop runs over a separate list, so entries can be removed from undoStack inside
            // it. An entry is removed only after its save returns, so an exception leaves it and
            // the rest of its session on the stack.
            ClientProxy.TryCatch(() =>
            {
                foreach (var action in actionsToRevert)
                {
                    // This reads OriginalAppointment from each action. The actions pushed by the
                    // menu, drag and service handlers set it to the appointment as it was before
                    // the change.
                    var appt = action.OriginalAppointment;
                    if (action.Action == RescheduleAction.Date)
                    {
                        // A reverted date change is saved as a serviced stop.
                        appt.Service = true;
                    }
                    this.RestoreStop(appt);
                    this.undoStack.Remove(action);
                }
            }, this.Cursor, "Error rescheduling account");
 
            return true;
        }
 
        /// <summary>
        /// Makes the same server call as RescheduleStop, but sends the stored Service, StartDate
        /// and RouteId as the values to save, so it writes back whatever the appointment object
        /// holds.
        /// </summary>
        private void RestoreStop(CalendarAppointment appointment)
        {
            // Saves the appointment's date and route as they were before the change.
            ClientProxy.Instance.SaveRescheduleAccount(
                appointment.AccountId,
                appointment.ScheduleRouteId,
                appointment.LocationId == 0 ? null : appointment.LocationId,
                appointment.ScheduledDate,
                appointment.Service ?? true,
                appointment.StartDate,
                appointment.RouteId,
                appointment.VisitTypeId,
                false);
        }

        private int GetAccountFromOwner(Owner owner)
        {
            // Owner keys are "accountId,routeId". A key without a comma or with non-numeric parts
            // throws here.
            return Convert.ToInt32(owner.Key.Split(',')[0]);
        }
 
        /// <summary>
        /// Example: owner key "12,7" gives account 12 from GetAccountFromOwner and route 7 here.
        /// </summary>
        private int GetRouteFromOwner(Owner owner)
        {
            return Convert.ToInt32(owner.Key.Split(',')[1]);
        }
 
        private void mniDontService_Click(object sender, EventArgs e)
        {
            this.SetService(false);
        }
 
        private void mniService_Click(object sender, EventArgs e)
        {
            this.SetService(true);
        }
 
        /// <summary>
        /// Applies one service flag to every selected visit under one new session id, then clears
        /// the form's selection and reloads. RescheduleStop makes no server call for a visit that
        /// already has the requested flag.
        /// </summary>
        private void SetService(bool service)
        {
            // The timeline's own selection is checked, but the visits acted on come from
            // selectedAppointments.
            if (this.timeline.CalendarInfo.SelectedAppointments.Count == 0)
            {
                return;
            }
 
            string warningText;
            // Warn only when cancelling, and only if a visit has been moved from its scheduled
            // date or route. The cancel goes ahead anyway.
            if (!service && this.AppointmentsWillBeMoved(out warningText))
            {
                MessageBox.Show(
                        warningText,
                        "Service cancelled.",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
            }
            var newSessionId = this.GetLastUndoStackSessionId() + 1;
            foreach (var appointment in this.selectedAppointments)
            {
                this.RescheduleStop(appointment, null, null, service);
                this.undoStack.Add(new RescheduleStopAction { 
                    OriginalAppointment = appointment,
                    SessionId = newSessionId, 
                    Action = RescheduleAction.Service, 
                    Service = service
                });
            }
 
            this.isMenuOpened = false;
            this.ClearUpSelected();
            this.isDragging = false;
            this.TryLoadData();
        }
 
        /// <summary>
        /// Example: a visit whose StartDate equals its ScheduledDate but whose RouteId is 4 against
        /// a ScheduleRouteId of 3 counts as moved. This matches RescheduleStop, which saves a
        /// cancelled visit at its ScheduledDate and ScheduleRouteId.
        /// </summary>
        private bool AppointmentsWillBeMoved(out string warningText)
        {
            warningText = string.Empty;
            // A visit counts as moved when its current date or route differs from the scheduled
            // one.
            var problematicApps = this.selectedAppointments.Where(a => a.ScheduledDate != a.StartDate).ToList();
            var anotherProblematicApps = this.selectedAppointments.Where(a => a.ScheduleRouteId != a.RouteId).ToList();
 
            if (problematicApps.Count == 0 && anotherProblematicApps.Count == 0)
            {
                return false;
            }
 
            warningText = "Some of appointments you are cancelling were rescheduled before!" + Environment.NewLine +
                    "After these appointments are cancelled they would appear as cancelled, but at their original location.";
            return true;
        }
 
        /// <summary>
        /// The editor allows 2 to 10 rows with 5 as the default, which matches the timeline's
        /// starting MaximumOwnersInView.
        /// </summary>
        private void uneDisplayedRows_ValueChanged(object sender, EventArgs e)
        {
            this.timeline.MaximumOwnersInView = (int)this.uneDisplayedRows.Value;
            this.timeline.Refresh();
        }
 
        private void timeline_AppointmentToolTipDisplaying(object sender, AppointmentToolTipDisplayingEventArgs e)
        {
            // Built-in tooltips are suppressed. A custom formatted tooltip is shown from
            // MouseEnterElement instead.
            e.Cancel = true;
        }
 
        /// <summary>
        /// Copies the timeline's current selection into selectedAppointments. With no modifier the
        /// list is rebuilt from scratch. With Ctrl or Shift the timeline's selection is merged in
        /// and visits already present are skipped.
        /// </summary>
        private void timeline_MouseClick(object sender, MouseEventArgs e)
        {
            this.toolTipInfo = null;
            this.toolTipManager.HideToolTip();
            this.toolTipManager.SetUltraToolTip(this.timeline, this.toolTipInfo);
 
            // A click that ends a drag or closes the menu must not change the selection.
            if (this.isDragging || this.isMenuOpened || e.Button != System.Windows.Forms.MouseButtons.Left)
            {
                return;
            }
 
            // Clicks with Alt or with combined modifiers are ignored. A plain click starts a new
            // selection, while Ctrl or Shift adds to it.
            if (Control.ModifierKeys != Keys.None && Control.ModifierKeys != Keys.Control && Control.ModifierKeys != Keys.Shift)
            {
                return;
            }
 
            if (Control.ModifierKeys == Keys.None)
            {
                this.ClearUpSelected();
            }
            // Clearing the Tag of each added visit makes the creation filter restyle it as opaque
            // during the Refresh below.
            foreach (Appointment appt in this.timelineInfo.SelectedAppointments)
            {
                var appointment = new CalendarAppointment((appt.BindingListObject as DataRowView).Row);
                if (!appointment.IsContainedIn(this.selectedAppointments))
                {
                    appt.Tag = null;
                    this.selectedAppointments.Add(appointment);
                }
            }
            this.timeline.Refresh();
        }
 
        /// <summary>
        /// Resets the selection look and empties the form's list. The timeline's own
        /// SelectedAppointments is left as it is, so callers that need both emptied, such as
        /// LoadData, clear it separately.
        /// </summary>
        private void ClearUpSelected()
        {
            // Clearing each element's Tag is what makes the next redraw drop the opaque selection
            // look. An appointment that was never drawn still has a zero point and may hit nothing
            // there.
            foreach (var a in this.selectedAppointments)
            {
                // Dirty, forces unselect
                var appt = this.timeline.AppointmentFromPoint(a.ElementPoint);
                if (appt != null)
                {
                    appt.Tag = null;
                }
            }
            this.selectedAppointments = new List<CalendarAppointment>();
        }
 
        private void rescheduleMenu_Closed(object sender, ToolStripDropDownClosedEventArgs e)
        {
            // Make sure that any disabled items are reenabled
            foreach (var di in this.mniRescheduleDate.DropDownItems)
            {
                (di as ToolStripItem).Enabled = true;
            }
 
            foreach (var ri in this.mniRescheduleRoute.DropDownItems)
            {
                (ri as ToolStripItem).Enabled = true;
            }
            // The flag is cleared so clicks and hover tooltips work again after the menu closes.
            this.isMenuOpened = false;
        }
 
        #region IUIElementCreationFilter Members
        /// <summary>
        /// Returning false leaves child element creation to the timeline, and styling follows in
        /// AfterCreateChildElements.
        /// </summary>
        public bool BeforeCreateChildElements(Infragistics.Win.UIElement parent)
        {
            return false;
        }
 
        /// <summary>
        /// Styles each appointment element once per cleared Tag. The colour comes from the row, the
        /// opacity depends on whether the visit is selected, and a bold font and border are added
        /// when Service is set.
        /// </summary>
        public void AfterCreateChildElements(Infragistics.Win.UIElement parent)
        {
            if (!(parent is AppointmentUIElement))
            {
                return;
            }
            var appointmentUiElem = parent as AppointmentUIElement;
 
            // The Tag acts as a "styled" marker. Elements are restyled only after something clears
            // it, as selection changes do, which avoids repeating the work on every redraw.
            if (appointmentUiElem.Appointment.Tag != null)
            {
                return;
            }
 
            appointmentUiElem.Appointment.Tag = 1;
            var appointment = new CalendarAppointment((appointmentUiElem.Appointment.BindingListObject as DataRowView).Row);
            // Selected appointments are created with a zero point until their element is first
            // drawn. The element's position is stored here so ClearUpSelected can find it again
            // with AppointmentFromPoint.
            this.ReconcileLocationIfSelected(appointment, new System.Drawing.Point(parent.Rect.X, parent.Rect.Y));
 
            appointmentUiElem.Appointment.BarColor = appointment.AppointmentColor;
            var appearance = appointmentUiElem.Appointment.Appearance;
            appearance.BackColor = appointment.AppointmentColor;
            appearance.BackColorAlpha = Alpha.UseAlphaLevel;
            // Selected visits are drawn fully opaque, and the rest use their own alpha, which is
            // how selection is shown.
            appearance.AlphaLevel = appointment.IsContainedIn(this.selectedAppointments) ? (short)255 : appointment.ColorAlpha;
            appearance.ForegroundAlpha = Alpha.Opaque;
            appearance.ThemedElementAlpha = Alpha.Opaque;
            appearance.BorderAlpha = Alpha.Opaque;
            appearance.ResetBackColor2();
            appearance.ResetBorderColor3DBase();
            if (appointment.Service.HasValue)
            {
                appearance.FontData.Bold = DefaultableBoolean.True;
                // Only visits with an explicit service flag get a border. Cancelled ones are
                // outlined in red.
                appearance.BorderColor = appointment.Service.Value ? appointment.AppointmentColor : System.Drawing.Color.Red;
            }
        }
 
        /// <summary>
        /// IsEqual finds the match, and only entries still at the zero point are updated, so each
        /// selected visit keeps the position at which it was first drawn after being selected.
        /// </summary>
        private void ReconcileLocationIfSelected(CalendarAppointment appointment, System.Drawing.Point point)
        {
            var zeroPoint = new System.Drawing.Point(0, 0);
            foreach (var sa in this.selectedAppointments.Where(a => a.ElementPoint == zeroPoint))
            {
                if (sa.IsEqual(appointment))
                {
                    sa.ElementPoint = point;
                }
            }
        }
 
        /// <summary>
        /// Builds a formatted tooltip for the hovered visit and finds the visit again from the
        /// element's top-left point. The status icon is chosen by ImageIndex from
        /// appointmentStatus, whose keys are set for indexes 0 to 2, and is embedded in the markup.
        /// </summary>
        private void timeline_MouseEnterElement(object sender, UIElementEventArgs e)
        {
            if (!(e.Element is AppointmentUIElement) || this.isDragging || this.isMenuOpened)
            {
                return;
            }
 
            var appointment = new CalendarAppointment((this.timeline.AppointmentFromPoint(new System.Drawing.Point(e.Element.Rect.X, e.Element.Rect.Y)).BindingListObject as DataRowView).Row);
 
            string description, header;
            description = this.GetFormattedAppointment(appointment, out header);
            var image = FormattedLinkEditor.EncodeImage(this.appointmentStatus.Images[appointment.ImageIndex]);
            this.toolTipInfo = new UltraToolTipInfo();
            this.toolTipInfo.ToolTipTextStyle = ToolTipTextStyle.Formatted;
            this.toolTipInfo.ToolTipTextFormatted = "<p style='color:Black;font-weight:bold;'><img data='" + image + "' align='left' HSpace='2' width='12px' height='12px'/> " + header + "</p>" +
                    "<hr/>" +
                    description;
 
            var appColor = appointment.AppointmentColor;
            var toolTipInfoAppearance = this.toolTipInfo.Appearance;
            toolTipInfoAppearance.BorderColor = appColor;
            toolTipInfoAppearance.BackColor = appColor;
            toolTipInfoAppearance.BackColorAlpha = Alpha.UseAlphaLevel;
            // The tooltip uses the visit's own colour and alpha, so it matches the look of an
            // unselected bar.
            toolTipInfoAppearance.AlphaLevel = appointment.ColorAlpha;
            toolTipInfoAppearance.BorderAlpha = Alpha.Opaque;
            toolTipInfoAppearance.ForegroundAlpha = Alpha.Opaque;
            toolTipInfoAppearance.ThemedElementAlpha = Alpha.Opaque;
            
            this.toolTipManager.SetUltraToolTip(this.timeline, this.toolTipInfo);
            // The tooltip is shown at an offset from the element's top-left corner so that it does
            // not cover the appointment itself.
            this.toolTipManager.ShowToolTip(this.timeline, this.timeline.PointToScreen(new System.Drawing.Point(e.Element.Rect.X + 50, e.Element.Rect.Y + 10)));
        }
 
        /// <summary>
        /// The header names the visit type. The body has a CANCELLED line for Service false, then
        /// the location and current date, then reschedule lines only for Service true when
        /// ScheduledDate differs from NewDate or Route from NewRoute, then any assets. A null
        /// Service shows neither the cancelled line nor reschedule lines.
        /// </summary>
        private string GetFormattedAppointment(CalendarAppointment appointment, out string header)
        {
            var description = new System.Text.StringBuilder();
            header = appointment.VisitType + " details";
            if (!(appointment.Service ?? true))
            {
                description.Append("<p>CANCELLED</p>");
            }
            description.Append("<p>Location: " + appointment.Location + "</p>");
            description.Append("<p>Date: " + appointment.StartDate.ToShortDateString() + "</p>");
 
            if (appointment.Service == true)
            {
                DateTime oldDate = appointment.ScheduledDate;
                // NewDate is read without a null check whenever Service is true.
                DateTime newDate = appointment.NewDate.Value;
                string oldRoute = appointment.Route;
                string newRoute = appointment.NewRoute;
 
                if (oldDate != newDate)
                {
                    description.Append("<p>Rescheduled from " + oldDate.ToShortDateString() + " to " + newDate.ToShortDateString() + " </p>");
                }
                if (oldRoute != newRoute)
                {
                    description.Append("<p>Rescheduled from route " + oldRoute + " to route " + newRoute + " </p>");
                }
            }
 
            if (!string.IsNullOrEmpty(appointment.LocationInstalls))
            {
                description.Append("<p>Assets: " + appointment.LocationInstalls + "</p>");
            }
 
            return description.ToString();
        }
        #endregion
 
        /// <summary>
        /// components also holds the tooltip manager, the timeline info and look, the context menu
        /// and the image list, so this one Dispose call releases all of them.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
 
        /// <summary>
        /// Builds the controls and wires their handlers. The timeline allows free drags but no
        /// resizing, no appointment creation and no dialog, and it hides holidays. Its fixed
        /// MinDate and MaxDate are replaced by the chosen range in LoadData. The row editor and
        /// MaximumOwnersInView both start at 5. The context menu's Opening and Closed events drive
        /// command enabling, and the image list keys set here are what ImageIndex picks in the
        /// tooltip.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinSchedule.DateInterval dateInterval1 = new Infragistics.Win.UltraWinSchedule.DateInterval();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RescheduleStopsForm));
            this.topPanel = new System.Windows.Forms.Panel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.uneDisplayedRows = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.chkIncludeAllAccounts = new System.Windows.Forms.CheckBox();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.cmbRoute = new Cytatra.VendSys.UserControls.RouteComboBox();
            this.dateRange = new Cytatra.VendSys.UserControls.DateRangeEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.cmbWarehouse = new Cytatra.VendSys.UserControls.WarehouseCombo();
            this.fillPanel = new System.Windows.Forms.Panel();
            this.timeline = new Infragistics.Win.UltraWinSchedule.UltraTimelineView();
            this.timelineInfo = new Infragistics.Win.UltraWinSchedule.UltraCalendarInfo(this.components);
            this.timelineLook = new Infragistics.Win.UltraWinSchedule.UltraCalendarLook(this.components);
            this.rescheduleMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mniRescheduleDate = new System.Windows.Forms.ToolStripMenuItem();
            this.mniRescheduleRoute = new System.Windows.Forms.ToolStripMenuItem();
            this.mniDontService = new System.Windows.Forms.ToolStripMenuItem();
            this.mniService = new System.Windows.Forms.ToolStripMenuItem();
            this.appointmentStatus = new System.Windows.Forms.ImageList(this.components);
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.topPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uneDisplayedRows)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRoute)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWarehouse)).BeginInit();
            this.fillPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.timeline)).BeginInit();
            this.rescheduleMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // topPanel
            // 
            this.topPanel.Controls.Add(this.ultraLabel8);
            this.topPanel.Controls.Add(this.ultraLabel7);
            this.topPanel.Controls.Add(this.ultraLabel6);
            this.topPanel.Controls.Add(this.ultraLabel5);
            this.topPanel.Controls.Add(this.ultraLabel4);
            this.topPanel.Controls.Add(this.ultraLabel3);
            this.topPanel.Controls.Add(this.uneDisplayedRows);
            this.topPanel.Controls.Add(this.chkIncludeAllAccounts);
            this.topPanel.Controls.Add(this.ultraLabel2);
            this.topPanel.Controls.Add(this.cmbRoute);
            this.topPanel.Controls.Add(this.dateRange);
            this.topPanel.Controls.Add(this.ultraLabel1);
            this.topPanel.Controls.Add(this.cmbWarehouse);
            resources.ApplyResources(this.topPanel, "topPanel");
            this.topPanel.Name = "topPanel";
            // 
            // ultraLabel7
            // 
            appearance2.BackColor = System.Drawing.Color.LightGreen;
            appearance2.BackColorAlpha = Infragistics.Win.Alpha.Opaque;
            resources.ApplyResources(appearance2, "appearance2");
            this.ultraLabel7.Appearance = appearance2;
            this.ultraLabel7.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            resources.ApplyResources(this.ultraLabel7, "ultraLabel7");
            this.ultraLabel7.Name = "ultraLabel7";
            // 
            // ultraLabel6
            // 
            appearance3.BackColor = System.Drawing.Color.LightBlue;
            appearance3.BackColorAlpha = Infragistics.Win.Alpha.Opaque;
            appearance3.BorderAlpha = Infragistics.Win.Alpha.Opaque;
            appearance3.BorderColor = System.Drawing.Color.Black;
            resources.ApplyResources(appearance3, "appearance3");
            this.ultraLabel6.Appearance = appearance3;
            this.ultraLabel6.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            resources.ApplyResources(this.ultraLabel6, "ultraLabel6");
            this.ultraLabel6.Name = "ultraLabel6";
            // 
            // ultraLabel5
            // 
            appearance4.BackColor = System.Drawing.Color.LightSalmon;
            appearance4.BackColorAlpha = Infragistics.Win.Alpha.Opaque;
            resources.ApplyResources(appearance4, "appearance4");
            this.ultraLabel5.Appearance = appearance4;
            this.ultraLabel5.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            resources.ApplyResources(this.ultraLabel5, "ultraLabel5");
            this.ultraLabel5.Name = "ultraLabel5";
            // 
            // ultraLabel4
            // 
            appearance5.BackColor = System.Drawing.Color.Goldenrod;
            appearance5.BackColorAlpha = Infragistics.Win.Alpha.Opaque;
            resources.ApplyResources(appearance5, "appearance5");
            this.ultraLabel4.Appearance = appearance5;
            this.ultraLabel4.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            resources.ApplyResources(this.ultraLabel4, "ultraLabel4");
            this.ultraLabel4.Name = "ultraLabel4";
            // 
            // ultraLabel3
            // 
            resources.ApplyResources(appearance6, "appearance6");
            this.ultraLabel3.Appearance = appearance6;
            resources.ApplyResources(this.ultraLabel3, "ultraLabel3");
            this.ultraLabel3.Name = "ultraLabel3";
            // 
            // uneDisplayedRows
            // 
            resources.ApplyResources(this.uneDisplayedRows, "uneDisplayedRows");
            this.uneDisplayedRows.MaxValue = 10;
            this.uneDisplayedRows.MinValue = 2;
            this.uneDisplayedRows.Name = "uneDisplayedRows";
            this.uneDisplayedRows.PromptChar = ' ';
            this.uneDisplayedRows.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.uneDisplayedRows.Value = 5;
            this.uneDisplayedRows.ValueChanged += new System.EventHandler(this.uneDisplayedRows_ValueChanged);
            // 
            // chkIncludeAllAccounts
            // 
            resources.ApplyResources(this.chkIncludeAllAccounts, "chkIncludeAllAccounts");
            this.chkIncludeAllAccounts.Name = "chkIncludeAllAccounts";
            this.chkIncludeAllAccounts.UseVisualStyleBackColor = true;
            this.chkIncludeAllAccounts.CheckedChanged += new System.EventHandler(this.chkIncludeAllAccounts_CheckedChanged);
            // 
            // ultraLabel2
            // 
            resources.ApplyResources(appearance7, "appearance7");
            this.ultraLabel2.Appearance = appearance7;
            resources.ApplyResources(this.ultraLabel2, "ultraLabel2");
            this.ultraLabel2.Name = "ultraLabel2";
            // 
            // cmbRoute
            // 
            appearance8.BackColor = System.Drawing.Color.White;
            this.cmbRoute.Appearance = appearance8;
            this.cmbRoute.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.cmbRoute, "cmbRoute");
            this.cmbRoute.IntValue = 0;
            this.cmbRoute.Item = null;
            this.cmbRoute.LoadOnDemand = false;
            this.cmbRoute.Name = "cmbRoute";
            this.cmbRoute.SelectSingleRoute = false;
            this.cmbRoute.ValueChanged += new System.EventHandler(this.cmbRoute_ValueChanged);
            // 
            // dateRange
            // 
            this.dateRange.FromDateVisibility = true;
            resources.ApplyResources(this.dateRange, "dateRange");
            this.dateRange.Name = "dateRange";
            this.dateRange.PeriodId = null;
            this.dateRange.SuppressEvents = false;
            this.dateRange.DateRangeChanged += new System.Action<System.DateTime, System.DateTime>(this.dateRange_DateRangeChanged);
            // 
            // ultraLabel1
            // 
            resources.ApplyResources(appearance9, "appearance9");
            this.ultraLabel1.Appearance = appearance9;
            resources.ApplyResources(this.ultraLabel1, "ultraLabel1");
            this.ultraLabel1.Name = "ultraLabel1";
            // 
            // cmbWarehouse
            // 
            appearance10.BackColor = System.Drawing.Color.White;
            this.cmbWarehouse.Appearance = appearance10;
            this.cmbWarehouse.BackColor = System.Drawing.Color.White;
            this.cmbWarehouse.IntValue = 0;
            this.cmbWarehouse.Item = null;
            this.cmbWarehouse.LoadOnDemand = false;
            resources.ApplyResources(this.cmbWarehouse, "cmbWarehouse");
            this.cmbWarehouse.Name = "cmbWarehouse";
            this.cmbWarehouse.SelectSingleWarehouse = false;
            this.cmbWarehouse.ValueChanged += new System.EventHandler(this.cmbWarehouse_ValueChanged);
            // 
            // fillPanel
            // 
            this.fillPanel.Controls.Add(this.timeline);
            resources.ApplyResources(this.fillPanel, "fillPanel");
            this.fillPanel.Name = "fillPanel";
            // 
            // timeline
            // 
            appearance11.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance11.FontData.BoldAsString = resources.GetString("resource.BoldAsString");
            this.timeline.ActiveOwnerHeaderAppearance = appearance11;
            this.timeline.AllowAppointmentResize = false;
            this.timeline.AllowDrop = true;
            this.timeline.AppointmentDisplaySettings.DisplaySubject = Infragistics.Win.DefaultableBoolean.True;
            this.timeline.AppointmentDragMode = Infragistics.Win.UltraWinSchedule.TimelineViewAppointmentDragMode.Free;
            this.timeline.AppointmentToolTipVisibility = Infragistics.Win.UltraWinSchedule.TimelineViewActivityToolTipVisibility.Always;
            this.timeline.AppointmentVisibility = Infragistics.Win.UltraWinSchedule.TimelineViewAppointmentVisibility.All;
            this.timeline.AutoAppointmentCreate = false;
            this.timeline.AutoAppointmentDialog = false;
            this.timeline.CalendarInfo = this.timelineInfo;
            this.timeline.CalendarLook = this.timelineLook;
            this.timeline.ColumnWidth = 80;
            this.timeline.ContextMenuStrip = this.rescheduleMenu;
            resources.ApplyResources(this.timeline, "timeline");
            this.timeline.HolidayToolTipVisibility = Infragistics.Win.UltraWinSchedule.TimelineViewActivityToolTipVisibility.Always;
            this.timeline.HolidayVisibility = Infragistics.Win.UltraWinSchedule.TimelineViewHolidayVisibility.Hidden;
            this.timeline.MaximumOwnersInView = 5;
            this.timeline.MinimumAppointmentResizeDuration = System.TimeSpan.Parse("23:00:00");
            this.timeline.Name = "timeline";
            appearance12.AlphaLevel = ((short)(150));
            appearance12.BackColor = System.Drawing.Color.LightGray;
            appearance12.BackColor2 = System.Drawing.Color.LightGray;
            appearance12.BackColorAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance12.ForegroundAlpha = Infragistics.Win.Alpha.Opaque;
            this.timeline.NonWorkingHourAppearance = appearance12;
            appearance13.BackColor = System.Drawing.Color.White;
            appearance13.BackColor2 = System.Drawing.Color.White;
            appearance13.ForeColor = System.Drawing.Color.Black;
            this.timeline.OwnerHeaderAppearance = appearance13;
            this.timeline.OwnerHeaderTextOrientation = new Infragistics.Win.TextOrientationInfo(0, Infragistics.Win.TextFlowDirection.Horizontal);
            dateInterval1.HeaderTextFormat = "MM/dd/yyyy";
            this.timeline.PrimaryInterval = dateInterval1;
            appearance14.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance14.BackColorAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            this.timeline.SelectedDateTimeRangeAppearance = appearance14;
            this.timeline.AppointmentToolTipDisplaying += new Infragistics.Win.UltraWinSchedule.AppointmentToolTipDisplayingHandler(this.timeline_AppointmentToolTipDisplaying);
            this.timeline.AppointmentEnteringEditMode += new Infragistics.Win.UltraWinSchedule.AppointmentEnteringEditModeHandler(this.timeline_AppointmentEnteringEditMode);
            this.timeline.AppointmentsDragging += new Infragistics.Win.UltraWinSchedule.AppointmentsDraggingHandler(this.timeline_AppointmentsDragging);
            this.timeline.AppointmentsDragDrop += new Infragistics.Win.UltraWinSchedule.AppointmentsDragDropHandler(this.timeline_AppointmentsDragDrop);
            this.timeline.MouseEnterElement += new Infragistics.Win.UIElementEventHandler(this.timeline_MouseEnterElement);
            this.timeline.MouseClick += new System.Windows.Forms.MouseEventHandler(this.timeline_MouseClick);
            // 
            // timelineInfo
            // 
            this.timelineInfo.DataBindingsForAppointments.BindingContextControl = this;
            this.timelineInfo.DataBindingsForOwners.BindingContextControl = this;
            this.timelineInfo.MaxAlternateSelectedDays = 50;
            this.timelineInfo.MaxDate = new System.DateTime(2030, 12, 31, 0, 0, 0, 0);
            this.timelineInfo.MaxSelectedDays = 50;
            this.timelineInfo.MinDate = new System.DateTime(2015, 1, 1, 0, 0, 0, 0);
            // 
            // timelineLook
            // 
            appearance15.FontData.BoldAsString = resources.GetString("resource.BoldAsString1");
            appearance15.FontData.SizeInPoints = ((float)(resources.GetObject("resource.SizeInPoints")));
            this.timelineLook.AppointmentAppearance = appearance15;
            this.timelineLook.ViewStyle = Infragistics.Win.UltraWinSchedule.ViewStyle.Office2007;
            // 
            // rescheduleMenu
            // 
            this.rescheduleMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniRescheduleDate,
            this.mniRescheduleRoute,
            this.mniDontService,
            this.mniService});
            this.rescheduleMenu.Name = "rescheduleMenu";
            resources.ApplyResources(this.rescheduleMenu, "rescheduleMenu");
            this.rescheduleMenu.Closed += new System.Windows.Forms.ToolStripDropDownClosedEventHandler(this.rescheduleMenu_Closed);
            this.rescheduleMenu.Opening += new System.ComponentModel.CancelEventHandler(this.rescheduleMenu_Opening);
            // 
            // mniRescheduleDate
            // 
            this.mniRescheduleDate.Name = "mniRescheduleDate";
            resources.ApplyResources(this.mniRescheduleDate, "mniRescheduleDate");
            // 
            // mniRescheduleRoute
            // 
            this.mniRescheduleRoute.Name = "mniRescheduleRoute";
            resources.ApplyResources(this.mniRescheduleRoute, "mniRescheduleRoute");
            // 
            // mniDontService
            // 
            this.mniDontService.Name = "mniDontService";
            resources.ApplyResources(this.mniDontService, "mniDontService");
            this.mniDontService.Click += new System.EventHandler(this.mniDontService_Click);
            // 
            // mniService
            // 
            this.mniService.Name = "mniService";
            resources.ApplyResources(this.mniService, "mniService");
            this.mniService.Click += new System.EventHandler(this.mniService_Click);
            // 
            // appointmentStatus
            // 
            this.appointmentStatus.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("appointmentStatus.ImageStream")));
            this.appointmentStatus.TransparentColor = System.Drawing.Color.Transparent;
            this.appointmentStatus.Images.SetKeyName(0, "checkmark-empty.png");
            this.appointmentStatus.Images.SetKeyName(1, "close.png");
            this.appointmentStatus.Images.SetKeyName(2, "checkmark-green.png");
            // 
            // ultraLabel8
            // 
            appearance1.BackColor = System.Drawing.Color.Silver;
            appearance1.BackColor2 = System.Drawing.Color.WhiteSmoke;
            appearance1.BackColorAlpha = Infragistics.Win.Alpha.Opaque;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance1.BorderAlpha = Infragistics.Win.Alpha.Opaque;
            appearance1.BorderColor = System.Drawing.Color.Red;
            appearance1.BorderColor2 = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance1, "appearance1");
            this.ultraLabel8.Appearance = appearance1;
            this.ultraLabel8.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            resources.ApplyResources(this.ultraLabel8, "ultraLabel8");
            this.ultraLabel8.Name = "ultraLabel8";
            // 
            // RescheduleStopsForm
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.fillPanel);
            this.Controls.Add(this.topPanel);
            this.Name = "RescheduleStopsForm";
            this.Load += new System.EventHandler(this.RescheduleStopsForm_Load);
            this.topPanel.ResumeLayout(false);
            this.topPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uneDisplayedRows)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRoute)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWarehouse)).EndInit();
            this.fillPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.timeline)).EndInit();
            this.rescheduleMenu.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
