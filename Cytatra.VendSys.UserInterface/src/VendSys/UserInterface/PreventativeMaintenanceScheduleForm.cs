/*
 * Edits preventative-maintenance schedules in a grid whose rows are asset tasks and whose trailing
 * checkbox columns are the days of the chosen date range. Load fills the four filter combos. The
 * load button checks the range, then LoadSchedule fetches the schedules and the route and
 * technician lookup tables. Binding raises InitializeLayout, which builds the day columns and
 * drop-downs, and InitializeRow, which colours and ticks each day through SetDates. Clicking a day
 * or editing a cell changes the bound models and switches to edit mode, which locks the filters;
 * SaveRecord sends the same list back and reloads it. Day columns are recognised everywhere by a
 * column Tag of true.
 */
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Core.Events;
using Cytatra.VendSys.Model;
using Cytatra.VendSys.Model.Enums;
using Cytatra.VendSys.Model.ServiceCall;
using Cytatra.VendSys.Resources;
using Cytatra.VendSys.UserControls;
using Cytatra.VendSys.WebServiceProxy;
using AutoCompleteMode = Infragistics.Win.AutoCompleteMode;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;

namespace Cytatra.VendSys.UserInterface
{
    public partial class PreventativeMaintenanceScheduleForm : BaseDataForm
    {
        #region FIELDS

        /// <summary>
        /// Bound list behind gridSchedules; grid edits are written into these models, and
        /// SaveRecord sends this same list to the server.
        /// </summary>
        private List<PreventativeMaintenanceScheduleModel> schedules;

        /// <summary>
        /// Lookup tables read by gridSchedules_InitializeLayout to build the Driver and Technician
        /// drop-down lists.
        /// </summary>
        private DataTable dtRoutes;
        private DataTable dtTechnicians;

        #endregion

        #region FORM EVENTS

        public PreventativeMaintenanceScheduleForm()
        {
            InitializeComponent();
            // With the inherited tool strip hidden, the filter panel's buttons and the base save
            // and cancel buttons drive the form.
            toolStrip.Visible = false;
        }

        private void PreventativeMaintenanceScheduleForm_Load(object sender, EventArgs e)
        {
            // Each lookup loads through its own TryCatch call with its own error text.
            ClientProxy.TryCatch(LoadWarehouses, Cursor, Strings.ErrorLoadingWarehouses);
            ClientProxy.TryCatch(LoadRoutes, Cursor, Strings.ErrorLoadingRoutes);
            ClientProxy.TryCatch(LoadTechnicians, Cursor, Strings.ErrorLoadingTechnicians);
            ClientProxy.TryCatch(LoadServiceTasks, Cursor, Strings.ErrorLoadingServiceTasks);
        }

        #endregion

        /// <summary>
        /// Fetches schedules for the current filter values and binds them, replacing whatever the
        /// grid showed before.
        /// </summary>
        private void LoadSchedule()
        {
            ClientProxy.TryCatch(() =>
            {
                // The day columns are later built from the same two date pickers, so the fetched
                // rows and the day columns share one range.
                schedules = ClientProxy.Instance.GetPreventativeMaintenanceSchedule(cmbWarehouse.WarehouseId, cmbRoute.RouteId, cmbTechnician.UserId.Value, cmbServiceTask.ServiceTaskId, dtpFromDate.Date, dtpToDate.Date, chkLoadAll.Checked, chkShowUncompleted.Checked);


                #region Set Static Datasources


                // These tables must be filled before the DataSource assignment below, because
                // binding raises InitializeLayout, which builds the drop-down lists from them.
                dtRoutes = ClientProxy.Instance.GetRoutesByWarehouse(cmbWarehouse.WarehouseId, false, false).Tables[0];

                dtTechnicians = ClientProxy.Instance.GetUsersWithFlags(true, false, false, false).Tables[0];


                #endregion Set Static Datasources

                // Assigning the source raises InitializeLayout for the band and InitializeRow for
                // each row.
                gridSchedules.DataSource = schedules;
                
            }, Cursor, "Error loading schedules");
        }

        #region GRID EVENTS

        private void gridSchedules_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Day columns are rebuilt first, so the width, position and auto-size settings below
            // apply to the final column set.
            BuildDaysColumns();

            UltraGridBand band = e.Layout.Bands[0];
            // Three header lines fit the newline-split captions, both the renamed ones and the
            // three-part day headers.
            band.ColHeaderLines = 3;

            GridHelper.HideColumn(band, "AssetTaskPlanId");
            GridHelper.HideColumn(band, "AssetId");
            GridHelper.HideColumn(band, "ServiceTaskId");
            GridHelper.HideColumn(band, "Billable");
            GridHelper.HideColumn(band, "PlannedTaskTimeMinutes");
            GridHelper.HideColumn(band, "Technician");
            GridHelper.HideColumn(band, "Route");
            GridHelper.HideColumn(band, "Schedule");
            GridHelper.HideColumn(band, "ClosedDaysHoliday");
            GridHelper.HideColumn(band, "ClosedDaysWeekday");
            GridHelper.HideColumn(band, "ClosedDaysPeriod");

            GridHelper.RenameColumn(band, "AssetNumber", "Asset #");
            GridHelper.RenameColumn(band, "AssetLocation", "Account - Location - Model");
            GridHelper.RenameColumn(band, "DaysThreshold", "Interval\nDays");
            GridHelper.RenameColumn(band, "TaskDescription", "Task");
            GridHelper.RenameColumn(band, "LastServiceDate", "Last\nService\nDate");
            GridHelper.RenameColumn(band, "NextServiceDate", "Next\nService\nDate");
            GridHelper.RenameColumn(band, "RouteId", "Driver  ");
            GridHelper.RenameColumn(band, "TechnicianId", "Technician");
            GridHelper.RenameColumn(band, "ServiceCallId", "Service\nCall\nNumber");
            GridHelper.RenameColumn(band, "SalesOrderId", "Sales\nOrder\nNumber");

            GridHelper.SetColumnFixedWidths(band);

            // ResetMaxWidth removes the cap set by SetColumnFixedWidths, so these text columns can
            // widen during auto-size.
            band.Columns["AssetNumber"].ResetMaxWidth();
            band.Columns["AssetLocation"].ResetMaxWidth();
            band.Columns["TaskDescription"].ResetMaxWidth();
            band.Columns["RouteId"].ResetMaxWidth();
            band.Columns["TechnicianId"].ResetMaxWidth();

            // Fixed headers keep the six identity columns in view while the day columns scroll
            // sideways.
            gridSchedules.DisplayLayout.UseFixedHeaders = true;
            gridSchedules.DisplayLayout.Bands[0].Override.FixedHeaderIndicator = FixedHeaderIndicator.Button;

            band.Columns["AssetNumber"].Header.Fixed = true;
            band.Columns["AssetLocation"].Header.Fixed = true;
            band.Columns["TaskDescription"].Header.Fixed = true;
            band.Columns["DaysThreshold"].Header.Fixed = true;
            band.Columns["LastServiceDate"].Header.Fixed = true;
            band.Columns["NextServiceDate"].Header.Fixed = true;

            ValueList routes = new ValueList();
            // The blank first item lets a row carry no route. DropDownValidate then rejects typed
            // text that matches no list item.
            routes.ValueListItems.Add("", "");
            foreach (DataRow row in dtRoutes.Rows)
                routes.ValueListItems.Add(row.Field<int>("Id"), row.Field<string>("Description"));
            routes.MaxDropDownItems = 50;
            band.Columns["RouteId"].ValueList = routes;
            band.Columns["RouteId"].AutoCompleteMode = AutoCompleteMode.Suggest;
            band.Columns["RouteId"].AutoSuggestFilterMode = AutoSuggestFilterMode.Contains;
            band.Columns["RouteId"].Style = ColumnStyle.DropDownValidate;

            ValueList technicians = new ValueList();
            technicians.ValueListItems.Add("", "");
            foreach (DataRow row in dtTechnicians.Rows)
                technicians.ValueListItems.Add(row.Field<int>("Id"), row.Field<string>("FullName"));
            technicians.MaxDropDownItems = 50;
            band.Columns["TechnicianId"].ValueList = technicians;
            band.Columns["TechnicianId"].AutoCompleteMode = AutoCompleteMode.Suggest;
            band.Columns["TechnicianId"].AutoSuggestFilterMode = AutoSuggestFilterMode.Contains;
            band.Columns["TechnicianId"].Style = ColumnStyle.DropDownValidate;

            band.Columns["AssetNumber"].Header.VisiblePosition = 0;
            band.Columns["AssetLocation"].Header.VisiblePosition = 1;
            band.Columns["TaskDescription"].Header.VisiblePosition = 2;
            band.Columns["DaysThreshold"].Header.VisiblePosition = 3;
            band.Columns["LastServiceDate"].Header.VisiblePosition = 4;
            band.Columns["NextServiceDate"].Header.VisiblePosition = 5;
            band.Columns["RouteId"].Header.VisiblePosition = 6;
            band.Columns["TechnicianId"].Header.VisiblePosition = 7;

            // Underlined blue ids mark cells that gridSchedules_ClickCell opens in another form.
            band.Columns["ServiceCallId"].CellAppearance.FontData.Underline = DefaultableBoolean.True;
            band.Columns["ServiceCallId"].CellAppearance.ForeColor = System.Drawing.Color.Blue;
            band.Columns["SalesOrderId"].CellAppearance.FontData.Underline = DefaultableBoolean.True;
            band.Columns["SalesOrderId"].CellAppearance.ForeColor = System.Drawing.Color.Blue;

            GridHelper.AutoSizeGridLayout(e.Layout, PerformAutoSizeType.VisibleRows);
        }

        /// <summary>
        /// Allows focus only on editable cells: NextServiceDate, RouteId, TechnicianId and the day
        /// checkbox columns.
        /// </summary>
        private void gridSchedules_BeforeCellActivate(object sender, CancelableCellEventArgs e)
        {
            UltraGridRow row = e.Cell.Row;

            bool editableColumn = e.Cell.Column.Key == "NextServiceDate" ||
                e.Cell.Column.Key == "RouteId" ||
                e.Cell.Column.Key == "TechnicianId" ||
                (e.Cell.Column.Tag is bool && (bool)e.Cell.Column.Tag);

            // A row with a service call or sales order is locked entirely; InitializeRow puts a
            // warning icon and tooltip on it to explain.
            if (row.Cells["SalesOrderId"].Value != null || row.Cells["ServiceCallId"].Value != null || !editableColumn)
                e.Cancel = true;
        }

        #endregion GRID EVENTS

        #region GRID CELL EVENTS

        private void btnLoadSchedules_Click(object sender, EventArgs e)
        {
            // Rejects a reversed range without touching the pickers.
            if (dtpFromDate.Date > dtpToDate.Date)
            {
                MessageBox.Show(this, "To date must be equal to or after the from date", "Validation error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The range is capped at 35 days after the from date, inclusive. A to date 36 days
            // after the from date is clamped back to 35, and the user must click again to load; 35
            // days gives 36 day columns.
            if (dtpFromDate.Date.AddDays(35) < dtpToDate.Date)
            {
                MessageBox.Show(this, "Date range must be limited to 5 weeks", "Validation error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                dtpToDate.Date = dtpFromDate.Date.AddDays(35);
                return;
            }

            // EnterViewMode follows the reload so the filters unlock again after a load.
            LoadSchedule();
            EnterViewMode();
        }

        #endregion

        #region LOAD

        private void cmbWarehouse_ValueChanged(object sender, EventArgs e)
        {
            // Routes depend on the warehouse, so the route combo is refilled on each warehouse
            // change.
            LoadRoutes();
        }

        private void LoadWarehouses()
        {
            cmbWarehouse.Load(0, false, false, true);
            cmbWarehouse.SelectSingleRecordOrAll();
        }

        private void LoadRoutes()
        {
            if (cmbWarehouse.SelectedItem != null)
            {
                cmbRoute.LoadFromWarehouse(cmbWarehouse.WarehouseId, false, true);
                cmbRoute.SelectSingleRecordOrAll();
            }
            else
            {
                // With no warehouse selected, routes load for warehouse id 0.
                cmbRoute.LoadFromWarehouse(0, false, true);
                cmbRoute.SelectSingleRecordOrAll();
            }
        }

        private void LoadTechnicians()
        {
            cmbTechnician.Load(false, true);
            cmbTechnician.SelectSingleRecordOrAll();
        }

        private void LoadServiceTasks()
        {
            cmbServiceTask.Load(false, true, false);
            cmbServiceTask.SelectSingleRecordOrAll();
        }

        #endregion

        private void gridSchedules_CellChange(object sender, CellEventArgs e)
        {
            // CellChange fires while the editor is still open; leaving edit mode commits the value
            // now, so AfterCellUpdate runs before EnterEditMode locks the filters.
            gridSchedules.PerformAction(UltraGridAction.ExitEditMode);

            EnterEditMode();
        }

        /// <summary>
        /// Keeps route and technician mutually exclusive and recalculates the day checkboxes when
        /// NextServiceDate changes.
        /// </summary>
        private void gridSchedules_AfterCellUpdate(object sender, CellEventArgs e)
        {

            if (e.Cell.Row.IsDataRow)
            {
                if (e.Cell.Column.Key == "RouteId")
                {
                    // A non-empty route clears the technician. If clearing raises this event
                    // again, the null check stops it clearing the route back.
                    if (e.Cell.Row.Cells["RouteId"].Value != null && !String.IsNullOrEmpty(e.Cell.Row.Cells["RouteId"].Value.ToString()))
                        e.Cell.Row.Cells["TechnicianId"].Value = null;
                }
                else if (e.Cell.Column.Key == "TechnicianId")
                {
                    if (e.Cell.Row.Cells["TechnicianId"].Value != null && !String.IsNullOrEmpty(e.Cell.Row.Cells["TechnicianId"].Value.ToString()))
                        e.Cell.Row.Cells["RouteId"].Value = null;
                }
                else if (e.Cell.Column.Key == "NextServiceDate")
                    SetDates(e.Cell.Row);
            }
        }

        #region BASE FORM METHOD REDEFINITIONS

        protected override void SaveRecord()
        {
            ClientProxy.TryCatch(() =>
            {
                // The grid is bound to this list, so all row edits are already in it.
                ClientProxy.Instance.SavePreventativeMaintenanceSchedules(schedules);

                MessageBox.Show(this, Strings.SavePreventativeMaintenanceScheduleSuccess, Strings.Success,
                    MessageBoxButtons.OK, MessageBoxIcon.Information);

                // Reloading rebuilds the grid from the server, which also refreshes the locked
                // rows and id columns.
                LoadSchedule();
            }, Cursor, Strings.SavePreventativeMaintenanceScheduleFailure);
        }

        /// <summary>
        /// Locks every filter while unsaved edits exist, so a reload or the process window cannot
        /// run over them.
        /// </summary>
        protected override void EnterEditMode()
        {
            cmbWarehouse.Enabled = false;
            cmbRoute.Enabled = false;
            cmbTechnician.Enabled = false;
            cmbServiceTask.Enabled = false;
            dtpFromDate.Enabled = false;
            dtpToDate.Enabled = false;
            chkLoadAll.Enabled = false;
            chkShowUncompleted.Enabled = false;
            btnLoadSchedules.Enabled = false;
            btnCreateSalesOrders.Enabled = false;
            gridSchedules.Enabled = true;
            base.EnterEditMode();
        }

        protected override void EnterViewMode()
        {
            cmbWarehouse.Enabled = true;
            cmbRoute.Enabled = true;
            cmbTechnician.Enabled = true;
            cmbServiceTask.Enabled = true;
            dtpFromDate.Enabled = true;
            dtpToDate.Enabled = true;
            chkLoadAll.Enabled = true;
            chkShowUncompleted.Enabled = true;
            btnLoadSchedules.Enabled = true;
            btnCreateSalesOrders.Enabled = true;
            gridSchedules.Enabled = true;
            base.EnterViewMode();
        }

        /// <summary>
        /// Search mode is the reverse of edit mode: filters on, grid off.
        /// </summary>
        protected override void EnterSearchMode()
        {
            cmbWarehouse.Enabled = true;
            cmbRoute.Enabled = true;
            cmbTechnician.Enabled = true;
            cmbServiceTask.Enabled = true;
            dtpFromDate.Enabled = true;
            dtpToDate.Enabled = true;
            chkLoadAll.Enabled = true;
            chkShowUncompleted.Enabled = true;
            btnLoadSchedules.Enabled = true;
            btnCreateSalesOrders.Enabled = true;
            gridSchedules.Enabled = false;
            base.EnterSearchMode();
        }

        #endregion

        /// <summary>
        /// Rebuilds the checkbox columns, one per day from the from date to the to date inclusive,
        /// keeping bound columns.
        /// </summary>
        private void BuildDaysColumns()
        {
            var band = gridSchedules.DisplayLayout.Bands[0];

            // Walking backwards keeps removal from shifting the indices still to be visited.
            for (int i = band.Columns.Count - 1; i > 0; i--)
            {
                UltraGridColumn col = band.Columns[i];
                if (col.Tag is bool && (bool)col.Tag)
                    band.Columns.Remove(col);
            }

            List<string[]> dates = new List<string[]>();
            DateTime toDate = dtpToDate.Date;

            // From day 0 to day 6 gives seven columns.
            for (DateTime date = dtpFromDate.Date; date <= toDate; date = date.AddDays(1))
            {
                string key = date.ToShortDateString();
                // Three lines: first letter of the weekday, month with a slash, two-digit day. A
                // Tuesday in month 3, day 5 gives "T", "3/", "05".
                string header = date.ToString("ddd").Substring(0, 1) + Environment.NewLine + date.ToString("M/") + Environment.NewLine + date.ToString("dd");
                dates.Add(new string[] { key, header, date.ToShortDateString() });
            }

            foreach (string[] strings in dates.OrderBy(d => DateTime.Parse(d[2])))
            {
                // Keys come from ToShortDateString, so the same day is never added twice.
                if (!band.Columns.Exists(strings[0]))
                {
                    UltraGridColumn col = band.Columns.Add(strings[0], strings[1]);
                    col.Style = ColumnStyle.CheckBox;
                    // A Tag of true is how BeforeCellActivate, SetDates and ClickCell tell day
                    // columns from bound ones.
                    col.Tag = true;

                    GridHelper.SetColumnFixedWidth(band, strings[0]);
                }
            }

            // The hidden Test column is dropped and added again on each layout, with a null Tag so
            // it is never treated as a day.
            if (band.Columns.Exists("Test"))
                band.Columns.Remove("Test");

            UltraGridColumn c = band.Columns.Add("Test", "Test");
            c.DataType = typeof(int);
            c.Style = ColumnStyle.TrackBar;
            c.Tag = null;
            c.Header.VisiblePosition = band.Columns.Count;
            c.Hidden = true;
        }

        /// <summary>
        /// Marks rows that cannot be edited and fills their day cells.
        /// </summary>
        private void gridSchedules_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            UltraGridRow row = e.Row;

            var model = (PreventativeMaintenanceScheduleModel)row.ListObject;

            if (model.ServiceCallId != null || model.SalesOrderId != null)
            {
                UltraGridCell cell = row.Cells["NextServiceDate"];
                // Index 1 is the image keyed warning16.png in the designer's image list.
                cell.Appearance.Image = images.Images[1];
                cell.Appearance.ImageHAlign = HAlign.Right;

                // The tooltip names each reason that applies, one line for the service call and
                // one for the sales order.
                StringBuilder sb = new StringBuilder("This upcoming asset task cannot be edited because:\n");
                if (model.ServiceCallId != null)
                    sb.AppendLine("This asset task has an existing associated service call");

                if (model.SalesOrderId != null)
                    sb.AppendLine("This asset task has an existing associated sales order");

                cell.ToolTipText = sb.ToString();
            }

            SetDates(row);
        }

        /// <summary>
        /// Colours each day cell of one row and ticks only the day equal to its NextServiceDate.
        /// Green means a scheduled route visit, coral means the account is closed.
        /// </summary>
        private void SetDates(UltraGridRow row)
        {
            foreach (UltraGridColumn col in row.Band.Columns)
            {
                if (col.Tag is bool && (bool)col.Tag)
                {
                    UltraGridCell cell = row.Cells[col];
                    // The key was written with ToShortDateString, so parsing it back to a date
                    // depends on the same culture.
                    DateTime cellDate = DateTime.Parse(col.Key);


                    // The schedule is built from the row's Schedule text, with a start date
                    // derived from today and the from date's weekday.
                    var delSchedule = new DeliverySchedule(DateTime.Today.AddDays(-(int)dtpFromDate.Date.DayOfWeek + 1), row.Cells["Schedule"].Value.ToString());

                    // Green or white is set first; each closed-day check below can then overwrite
                    // it, so closed wins over scheduled.
                    if (delSchedule?.Schedule != null && delSchedule.IsScheduled(cellDate))
                        cell.Appearance.BackColor = System.Drawing.Color.LightGreen;
                    else
                        cell.Appearance.BackColor = System.Drawing.Color.White;

                    // Holidays match when the text contains the day in MM/dd/yyyy form.
                    if (!String.IsNullOrEmpty(row.Cells["ClosedDaysHoliday"].Value.ToString()) && row.Cells["ClosedDaysHoliday"].Value.ToString().Contains(cellDate.ToString("MM/dd/yyyy")))
                        cell.Appearance.BackColor = System.Drawing.Color.LightCoral;

                    if (!String.IsNullOrEmpty(row.Cells["ClosedDaysWeekday"].Value.ToString()))
                    {
                        string weekdays = row.Cells["ClosedDaysWeekday"].Value.ToString();

                        // Weekday digits count Sunday as 1 through Saturday as 7, because
                        // DayOfWeek starts at 0 for Sunday.
                        if (weekdays.Contains(((int)cellDate.DayOfWeek + 1).ToString()))
                            cell.Appearance.BackColor = System.Drawing.Color.LightCoral;
                    }

                    if (!String.IsNullOrEmpty(row.Cells["ClosedDaysPeriod"].Value.ToString()))
                    {
                        string period = row.Cells["ClosedDaysPeriod"].Value.ToString();

                        // Each colon separates a 10-character begin date, just before it, from a
                        // 10-character end date, just after it. A day inside the range, ends
                        // included, turns coral.
                        for (int i = 0; i < period.Length; i++)
                        {
                            if (period.Substring(i, 1) == ":")
                            {
                                DateTime begin = DateTime.Parse(period.Substring(i - 10, 10));
                                DateTime end = DateTime.Parse(period.Substring(i + 1, 10));

                                if (cellDate >= begin && cellDate <= end)
                                {
                                    cell.Appearance.BackColor = System.Drawing.Color.LightCoral;
                                }
                            }
                        }
                    }

                    // Style and activation are reset on every pass; BeforeCellActivate still
                    // decides whether the cell can take focus.
                    cell.Style = ColumnStyle.CheckBox;
                    cell.Activation = Activation.AllowEdit;
                    // A null NextServiceDate compares unequal, so every day on that row is left
                    // unticked.
                    if ((DateTime?)row.Cells["NextServiceDate"].Value == cellDate)
                        cell.Value = true;
                    else
                        cell.Value = false;
                }
            }
        }

        /// <summary>
        /// A day click moves the row's next service date; clicks on the id cells open the linked
        /// service call or sales order.
        /// </summary>
        private void gridSchedules_ClickCell(object sender, ClickCellEventArgs e)
        {
            UltraGridColumn col = e.Cell.Column;
            UltraGridRow row = e.Cell.Row;

            bool bothIdEmpty = row.Cells["SalesOrderId"].Value == null && row.Cells["ServiceCallId"].Value == null;

            if ((col.Tag is bool && (bool)col.Tag) && bothIdEmpty)
            {
                DateTime date = DateTime.Parse(col.Key);
                // Writing NextServiceDate raises AfterCellUpdate, which calls SetDates and moves
                // the tick to the clicked day.
                e.Cell.Row.Cells["NextServiceDate"].Value = date.ToShortDateString();

                EnterEditMode();
            }

            if (col.Key == "ServiceCallId" && e.Cell.Value != null)
            {
                // Only a non-empty id opens a form; empty link cells do nothing.
                EventBroker.FireEvent(EventType.EditServiceForm,
                    new EventParameter(this, e.Cell.Value));
            }
            else if (col.Key == "SalesOrderId" && e.Cell.Value != null)
            {
                // The sales order opens as an outbound transfer with the type name passed along.
                EventBroker.FireEvent(EventType.EditSalesOrder,
                    new EventParameter(this,
                        e.Cell.Value,
                        new KeyValuePair<string, object>("TransferType", TransferType.Outbound),
                        new KeyValuePair<string, object>("TypeName", "Sales Order")));
            }
        }

        private void btnCreateSalesOrders_Click(object sender, EventArgs e)
        {
            // The process window becomes a child of the same MDI parent, beside this form.
            new ProcessMaintenanceOrdersForm { MdiParent = MdiParent }.Show();
        }
    }
}
