/*
 * Runs a route planning screen. The region, warehouse and route combos cascade into one another
 * and enable Load, which fetches a planner DataSet (ds) of assets, current and proposed schedules,
 * totals and routes, and binds it to three grids and the totals editors. Schedules are strings
 * with one character per day: 'C' or 'S' for a visit and '.' for none. Proposed schedules change
 * through the schedule editor, Ctrl+V, or Recalc, which derives them from weekly sales against
 * category targets in dsTargets, and each change rebuilds a server-computed preview. Saves
 * serialise rows to XML and then reload.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model.Enums;
using Cytatra.VendSys.Resources;
using Cytatra.VendSys.WebServiceProxy;

namespace Cytatra.VendSys.UserInterface
{
    public partial class RoutePlannerForm : BaseBlankForm
    {
        /// <summary>
        /// Category targets from GetModelCategories. Its first table is bound to gridTargets, so
        /// committed grid edits land here and are read both by btnSaveTargets_Click (GetChanges)
        /// and by UpdateTargets.
        /// </summary>
        private DataSet dsTargets;
        /// <summary>
        /// Planner data from the last load, null until the first successful Load, which is why
        /// btnExport_Click checks it. The tables read by name are Assets, CurrentSchedule,
        /// ProposedSchedule, Totals and Route.
        /// </summary>
        private DataSet ds;
        /// <summary>
        /// True while AfterRowActivate copies a row's schedule into scheduleEditor, so the editor's
        /// change event does not write the same text back and rebuild the preview.
        /// </summary>
        private bool isLoadingSchedule;
        /// <summary>
        /// Text taken by Ctrl+C in the assets grid and written by Ctrl+V into a ProposedSchedule
        /// cell. It is reset to null on each load, and an empty copy is never pasted.
        /// </summary>
        private string copiedSchedule;
        /// <summary>
        /// TotalWeeklySales from the Totals row, or 0 when null. UpdateProposedSchedule multiplies
        /// it by 12 to get proposed sales per visit.
        /// </summary>
        private decimal weeklySales;
        /// <summary>
        /// Set while dateRange_DateRangeChanged writes numWeeks, so that write does not recompute
        /// the date range through numWeeks_ValueChanged.
        /// </summary>
        private bool ignoreWeeksEvents;
        /// <summary>
        /// Set while Set All / Unset All write every row's Set cell, so CellChange and
        /// AfterCellUpdate skip their per-cell work.
        /// </summary>
        private bool updatingSetValues;
        /// <summary>
        /// Unsaved-edit marker. Cell updates and Set All / Unset All raise it, and LoadRoutePlanner
        /// clears it. It is checked before reloading and before closing.
        /// </summary>
        private bool hasChanges;
        /// <summary>
        /// Route id the current ds was loaded for, or -1 before any load. UpdateProposedSchedule
        /// uses it to keep assets moving to other routes out of the preview.
        /// </summary>
        private int loadedRouteId = -1;

        public RoutePlannerForm()
        {
            InitializeComponent();
        }

        private void RoutePlannerForm_Load(object sender, EventArgs e)
        {
            // The editor writes into the active asset row, so it stays disabled until a row is
            // activated.
            scheduleEditor.Enabled = false;
            UpdateDates();
            dtpProposedDate.DateTime = DateTime.Today;
            // Proposed installs cannot be dated before today; this date is sent with
            // SaveProposedInstalls.
            dtpProposedDate.MinDate = DateTime.Today;
            ClientProxy.Instance.PerformOperation(new MethodInvoker(() =>
            {
                cmbRegion.Load(false, false);
            }), this.Cursor, "Error loading regions");
            // Runs after the region load. Any value it selects raises cmbRegion_ValueChanged,
            // which starts the warehouse and then the route loading.
            cmbRegion.SelectSingleRecordOrAll();
            LoadModelCategories();
        }

        /// <summary>
        /// Sets the range to numWeeks whole Monday-Sunday weeks ending on the last Sunday, or today
        /// when today is Sunday. DayOfWeek counts Sunday as 0. On a Wednesday (3) with 6 weeks,
        /// daysBack = 3 - 1 + 42 = 44 and ToDate is today - 3, which is 42 days inclusive. On a
        /// Sunday, daysBack = -1 + 42 = 41 and ToDate is today, again 42 days.
        /// </summary>
        private void UpdateDates()
        {
            int dayOfWeek = (int)DateTime.Today.DayOfWeek;
            int daysBack = dayOfWeek - (int)DayOfWeek.Monday + (int)numWeeks.Value * 7;
            dateRange.FromDate = DateTime.Today.AddDays(-daysBack);
            dateRange.ToDate = DateTime.Today.AddDays((int)DayOfWeek.Sunday - dayOfWeek);
        }

        private void cmbRegion_ValueChanged(object sender, EventArgs e)
        {
            // The route combo stays disabled until LoadRoutes reloads it for the newly chosen
            // warehouse.
            cmbRoute.Enabled = false;
            if (cmbRegion.Value != null)
            {
                LoadWarehouses(cmbRegion.RegionId);
                SetCriteriaValid(cmbRegion.Value != null && cmbWarehouse.Value != null && cmbRoute.Value != null);
                return;
            }
            // Clearing the warehouse raises its own handler when the value changes, and that
            // handler clears and disables the route combo too.
            cmbWarehouse.Value = null;
            cmbWarehouse.Enabled = false;
            SetCriteriaValid(false);
        }

        private void LoadWarehouses(int regionId)
        {
            ClientProxy.Instance.PerformOperation(new MethodInvoker(() =>
            {
                cmbWarehouse.Load(regionId, false, false, false);
                // Enabling sits inside the operation after the load, so a failed load leaves the
                // combo disabled.
                cmbWarehouse.Enabled = true;
            }), this.Cursor, "Error loading warehouses");
            cmbWarehouse.SelectSingleRecordOrAll();
        }

        private void cmbWarehouse_ValueChanged(object sender, EventArgs e)
        {
            if (cmbWarehouse.Value != null)
            {
                LoadRoutes(cmbRegion.RegionId, cmbWarehouse.WarehouseId);
                SetCriteriaValid(cmbRegion.Value != null && cmbWarehouse.Value != null && cmbRoute.Value != null);
                return;
            }
            cmbRoute.Value = null;
            cmbRoute.Enabled = false;
            SetCriteriaValid(false);
        }

        private void LoadRoutes(int regionId, int warehouseId)
        {
            ClientProxy.Instance.PerformOperation(new MethodInvoker(() =>
            {
                cmbRoute.LoadFromRegionWarehouse(regionId, warehouseId, false, false, false);
                // As with warehouses, the combo is only enabled once the routes have loaded.
                cmbRoute.Enabled = true;
            }), this.Cursor, "Error loading routes");
            cmbRoute.SelectSingleRecordOrAll();
        }

        private void cmbRoute_ValueChanged(object sender, EventArgs e)
        {
            SetCriteriaValid(cmbRegion.Value != null && cmbWarehouse.Value != null && cmbRoute.Value != null);
        }

        private void numWeeks_ValueChanged(object sender, EventArgs e)
        {
            // Only changes made while the editor is in edit mode move the dates. Programmatic
            // writes (ignoreWeeksEvents) and blank or DBNull values leave the range alone.
            if (!ignoreWeeksEvents && numWeeks.IsInEditMode && numWeeks.Value != null && numWeeks.Value != DBNull.Value)
            {
                UpdateDates();
            }
        }

        private void numWeeks_Enter(object sender, EventArgs e)
        {
            // Selecting the digits lets typing replace the whole week count.
            numWeeks.SelectAll();
        }

        private void dateRange_DateRangeChanged(DateTime fromDate, DateTime toDate)
        {
            ignoreWeeksEvents = true;
            // Rounds the range up to whole weeks: 44 days gives ceil(6.29) = 7, and an empty range
            // counts as 1. A count outside numWeeks' MinValue..MaxValue leaves numWeeks unchanged.
            decimal weeks = dateRange.DaysInRange == 0d ? 1m : Math.Ceiling((decimal)dateRange.DaysInRange / 7m);
            if (weeks <= (int)numWeeks.MaxValue && weeks >= (int)numWeeks.MinValue)
            {
                numWeeks.Value = weeks;
            }
            ignoreWeeksEvents = false;
        }

        private void SetCriteriaValid(bool valid)
        {
            btnLoad.Enabled = valid;
            // The editor's state does not follow valid; it depends only on the edit-schedules
            // permission and on whether an asset row is active.
            scheduleEditor.Enabled = Security.HasPermission(Permission.RoutePlannerEditSchedules) && gridAssets.ActiveRow != null;
        }

        private void btnLoad_Click(object sender, EventArgs e)
        {
            // Reloading replaces ds, so unsaved grid edits are discarded only after the user
            // confirms.
            if (hasChanges && !Utility.AskYesNo(this, Strings.RoutePlanner_ReloadWithoutSaving, Strings.ChangesWillBeLost))
            {
                return;
            }
            LoadRoutePlanner();
        }

        private void LoadRoutePlanner()
        {
            // The reload runs as one operation. If GetRoutePlanner fails, none of the bindings,
            // buttons or hasChanges below change.
            ClientProxy.Instance.PerformOperation(new MethodInvoker(() =>
            {
                ds = ClientProxy.Instance.GetRoutePlanner(cmbRegion.RegionId, cmbWarehouse.WarehouseId, cmbRoute.RouteId, dateRange.FromDate, dateRange.ToDate, (int)optDisplayOptions.Value, chkIncludeBillChangers.Checked);
                // Recorded alongside the data, so preview filtering uses the route that was loaded
                // rather than whatever cmbRoute shows later.
                loadedRouteId = cmbRoute.RouteId;
                gridAssets.DataSource = ds.Tables["Assets"];
                gridSchedule.DataSource = ds.Tables["CurrentSchedule"];
                gridProposed.DataSource = ds.Tables["ProposedSchedule"];
                Binder.BindNumericEditor(numTotalSales, ds.Tables["Totals"], "TotalSales");
                Binder.BindNumericEditor(numVisits, ds.Tables["Totals"], "TotalVisits");
                Binder.BindNumericEditor(numSalesPerVisit, ds.Tables["Totals"], "SalesPerVisit");
                Binder.BindNumericEditor(numProposedSalesPerVisit, ds.Tables["Totals"], "ProposedSalesPerVisit");
                // Totals is read as a single row. A null weekly total becomes 0, which later makes
                // proposed sales per visit 0.
                weeklySales = ds.Tables["Totals"].Rows[0]["TotalWeeklySales"] == DBNull.Value ? 0m : (decimal)ds.Tables["Totals"].Rows[0]["TotalWeeklySales"];
                // A schedule copied from the previous data would otherwise paste into the new
                // rows.
                copiedSchedule = null;
                btnRecalc.Enabled = Security.HasPermission(Permission.RoutePlannerProcess);
                // Set All and Unset All need rows to act on; Export only needs loaded data.
                btnSetAll.Enabled = gridAssets.Rows.Count != 0;
                btnUnSetAll.Enabled = gridAssets.Rows.Count != 0;
                btnProcessProposed.Enabled = Security.HasPermission(Permission.RoutePlannerProcess);
                btnExport.Enabled = true;
                hasChanges = false;
            }), this.Cursor, "Error loading route planner");
        }

        private void LoadModelCategories()
        {
            ClientProxy.Instance.PerformOperation(new MethodInvoker(() =>
            {
                dsTargets = ClientProxy.Instance.GetModelCategories(false, true);
                gridTargets.DataSource = dsTargets.Tables[0];
            }), this.Cursor, "Error loading model categories");
        }

        private void gridTargets_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            GridHelper.HideIDColumns(e.Layout);
            GridHelper.FormatGridColumns(gridTargets);
            GridHelper.HideColumnIfExists(e.Layout.Bands[0], "Active");
            GridHelper.RenameColumn(e.Layout.Bands[0], "TargetValue", "Target");
            GridHelper.AutoSizeGrid(gridTargets, PerformAutoSizeType.VisibleRows);
        }

        private void gridTargets_BeforeEnterEditMode(object sender, CancelEventArgs e)
        {
            // Only target values are editable, and only with the edit-targets permission; the
            // category description never enters edit mode.
            if (!Security.HasPermission(Permission.RoutePlannerEditTargets) || gridTargets.ActiveCell.Column.Key == "Description")
            {
                e.Cancel = true;
            }
        }

        private void gridTargets_CellChange(object sender, CellEventArgs e)
        {
            btnSaveTargets.Enabled = true;
        }

        private void btnSaveTargets_Click(object sender, EventArgs e)
        {
            ClientProxy.Instance.PerformOperation(new MethodInvoker(() =>
            {
                // Leaving edit mode and calling UpdateData moves the pending cell value into
                // dsTargets, so GetChanges below includes it.
                gridTargets.PerformAction(UltraGridAction.ExitEditMode);
                gridTargets.UpdateData();
                DataTable changes = dsTargets.Tables[0].GetChanges();
                StringBuilder xml = new StringBuilder("<root>");
                foreach (DataRow row in changes.Rows)
                {
                    // Each changed row becomes one <t> element with its Id and TargetValue. The
                    // value text comes from International.FormatUSDecimalNullable, which also
                    // receives null targets.
                    xml.AppendFormat("<t><Id>{0}</Id><TargetValue>{1}</TargetValue></t>", row["Id"], International.FormatUSDecimalNullable(row.Field<decimal?>("TargetValue")));
                }
                xml.Append("</root>");
                ClientProxy.Instance.SaveMachineCategoryTargets(xml.ToString());
                btnSaveTargets.Enabled = false;
            }), this.Cursor, "Error saving targets");
        }

        private void gridTargets_KeyDown(object sender, KeyEventArgs e)
        {
            GridHelper.KeyDown(gridTargets, sender, e);
        }

        private void gridAssets_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // The per-warehouse route lists are built before column setup, so the ProposedRouteId
            // drop-down styled below has entries. This needs ds loaded, because the lists come
            // from its Route table.
            LoadGridValueLists();
            UltraGridBand band = e.Layout.Bands[0];
            GridHelper.FormatGridColumns(gridAssets);
            // Two header lines let the renamed captions below break at their \n.
            band.ColHeaderLines = 2;
            GridHelper.HideColumnIfExists(band, "Id");
            GridHelper.HideColumnIfExists(band, "WarehouseId");
            GridHelper.HideColumnIfExists(band, "AssetId");
            GridHelper.HideColumnIfExists(band, "AccountId");
            GridHelper.HideColumnIfExists(band, "Model");
            GridHelper.HideColumnIfExists(band, "ModelCategoryId");
            GridHelper.HideColumnIfExists(band, "FromDate");
            GridHelper.HideColumnIfExists(band, "AccountNumber");
            GridHelper.HideColumnIfExists(band, "SavedProposedRouteId");
            GridHelper.HideColumnIfExists(band, "SavedProposedSchedule");
            GridHelper.RenameColumnIfExists(band, "AccountName", "Account");
            GridHelper.RenameColumnIfExists(band, "AssetNumber", "Asset #");
            GridHelper.RenameColumnIfExists(band, "UnitsPerVisit", "Units\n/Visit");
            GridHelper.RenameColumnIfExists(band, "ActualWeeklyUnits", "Weekly\nUnits");
            GridHelper.RenameColumnIfExists(band, "UnitsSold", "Units\nSold");
            GridHelper.RenameColumnIfExists(band, "TotalSales", "Total\nSales");
            GridHelper.RenameColumnIfExists(band, "NumDays", "Days");
            GridHelper.RenameColumnIfExists(band, "CurrentSchedule", "Current\nSchedule");
            GridHelper.RenameColumnIfExists(band, "ActualWeeklySales", "Weekly\nSales");
            GridHelper.RenameColumnIfExists(band, "ActualVisits", "Actual\nVisits");
            GridHelper.RenameColumnIfExists(band, "SalesPerVisit", "Sales\n/Visit");
            GridHelper.RenameColumnIfExists(band, "MachineTarget", "Target\nSales/Visit");
            GridHelper.RenameColumnIfExists(band, "ProposedSchedule", "Proposed\nSchedule");
            GridHelper.RenameColumnIfExists(band, "MaxDayInterval", "Max\nInterval");
            GridHelper.RenameColumnIfExists(band, "WeekDaysOpen", "Days\nOpen");
            GridHelper.RenameColumnIfExists(band, "ProposedRouteId", "Proposed\nRoute");
            GridHelper.RenameColumnIfExists(band, "ScheduleLastChanged", "Schedule\nChanged");
            GridHelper.RenameColumnIfExists(band, "PercentFilled", "%\nFilled");
            GridHelper.HideDateTimeDropdown(band, "ScheduleLastChanged");
            // Unlike the IfExists calls, ScheduleLastChanged and ProposedRouteId are indexed
            // directly, so the Assets table must contain both columns.
            band.Columns["ScheduleLastChanged"].CellAppearance.TextHAlign = HAlign.Right;
            GridHelper.FormatColumn(band, "PercentFilled", "N1");
            GridHelper.SetColumnFixedWidths(band);
            GridHelper.SetColumnMinWidth(band, "AccountName", PerformAutoSizeType.VisibleRows, true);
            // DropDownList limits the cell to entries of the value list that LoadGridValueList
            // attached to that row.
            band.Columns["ProposedRouteId"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
            GridHelper.AutoSizeGrid(gridAssets, PerformAutoSizeType.VisibleRows);
        }

        protected virtual void LoadGridValueLists()
        {
            foreach (UltraGridRow row in gridAssets.Rows)
            {
                LoadGridValueList(row);
            }
            GridHelper.AutoSizeGrid(gridAssets, PerformAutoSizeType.VisibleRows);
        }

        /// <summary>
        /// Rows of the same warehouse share one layout value list keyed by warehouse; for example,
        /// WarehouseId 7 uses "WarehouseId7". The list is found or created on first use and
        /// attached to the row's ProposedRouteId cell.
        /// </summary>
        protected virtual void LoadGridValueList(UltraGridRow row)
        {
            UltraGridCell cell = row.Cells["ProposedRouteId"];
            // WarehouseId is cast directly, so each asset row needs a non-null integer warehouse.
            int warehouseId = (int)cell.Row.Cells["WarehouseId"].Value;
            ValueList valueList = null;
            string key = string.Format("WarehouseId{0}", warehouseId);
            if (cell.ValueList == null)
            {
                if (cell.Band.Layout.ValueLists.Exists(key))
                {
                    valueList = cell.Band.Layout.ValueLists[key];
                }
                else
                {
                    valueList = cell.Band.Layout.ValueLists.Add(key);
                }
                valueList.SortStyle = ValueListSortStyle.Ascending;
                cell.ValueList = valueList;
            }
            else
            {
                valueList = (ValueList)cell.ValueList;
            }
            // The items are rebuilt on every call, so the list always mirrors the current Route
            // table. It holds a blank entry mapped to DBNull (no proposed route), then that
            // warehouse's routes ordered by Description.
            valueList.ValueListItems.Clear();
            valueList.MaxDropDownItems = 50;
            DataRow[] routes = ds.Tables["Route"].Select(string.Format("WarehouseId = {0}", warehouseId), "Description");
            valueList.ValueListItems.Add(DBNull.Value, "");
            foreach (DataRow route in routes)
            {
                valueList.ValueListItems.Add(route["Id"], route["Description"].ToString());
            }
        }

        private void gridAssets_BeforeEnterEditMode(object sender, CancelEventArgs e)
        {
            // Only the Set checkbox and the proposed route are edited in the grid, and only with
            // the edit-schedules permission. ProposedSchedule changes come from the schedule
            // editor or Ctrl+V instead.
            if (!Security.HasPermission(Permission.RoutePlannerEditSchedules) || (gridAssets.ActiveCell.Column.Key != "Set" && gridAssets.ActiveCell.Column.Key != "ProposedRouteId"))
            {
                e.Cancel = true;
            }
        }

        private void gridAssets_CellChange(object sender, CellEventArgs e)
        {
            // Skipped during Set All / Unset All, which set the buttons once after their loop.
            if (updatingSetValues)
            {
                return;
            }
            btnSaveSchedules.Enabled = Security.HasPermission(Permission.RoutePlannerEditSchedules);
            btnProcessProposed.Enabled = Security.HasPermission(Permission.RoutePlannerEditSchedules);
            if (e.Cell.Column.Key == "ProposedRouteId")
            {
                // Ending edit mode commits the chosen route from the editor before the preview,
                // whose asset filter depends on ProposedRouteId, is rebuilt.
                gridAssets.PerformAction(UltraGridAction.ExitEditMode);
                // true because this handler runs outside PerformOperation, so a preview error is
                // shown directly.
                UpdateProposedSchedule(true);
            }
        }

        private void gridAssets_AfterCellUpdate(object sender, CellEventArgs e)
        {
            if (updatingSetValues)
            {
                return;
            }
            // Schedule text can change length by whole weeks, so the edited schedule column is
            // refitted.
            if (e.Cell.Column.Key == "CurrentSchedule")
            {
                GridHelper.SetColumnFixedWidth(gridAssets.DisplayLayout.Bands[0], "CurrentSchedule");
            }
            else if (e.Cell.Column.Key == "ProposedSchedule")
            {
                GridHelper.SetColumnFixedWidth(gridAssets.DisplayLayout.Bands[0], "ProposedSchedule");
            }
            GridHelper.AutoSizeGrid(gridAssets, PerformAutoSizeType.VisibleRows);
            // Any committed cell change, including changes made by paste or the schedule editor,
            // counts as unsaved.
            hasChanges = true;
        }

        private void btnSaveSchedules_Click(object sender, EventArgs e)
        {
            ClientProxy.Instance.PerformOperation(new MethodInvoker(() =>
            {
                gridAssets.PerformAction(UltraGridAction.ExitEditMode);
                // gridAssets uses UpdateMode.OnUpdate, so UpdateData is what pushes pending edits
                // into the rows serialised below.
                gridAssets.UpdateData();
                StringBuilder xml = new StringBuilder("<root>");
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    // Every row is sent, not only changed ones. DBNull values format as empty
                    // elements, and Set formats as True or False.
                    xml.AppendFormat("<s><AssetId>{0}</AssetId><ProposedSchedule>{1}</ProposedSchedule><ProposedRouteId>{2}</ProposedRouteId><Set>{3}</Set></s>", row["AssetId"], row["ProposedSchedule"], row["ProposedRouteId"], row["Set"]);
                }
                xml.Append("</root>");
                ClientProxy.Instance.SaveProposedSchedules(xml.ToString());
                // LoadRoutePlanner re-enables Process by permission, so both buttons are switched
                // off after it until the next edit.
                LoadRoutePlanner();
                btnSaveSchedules.Enabled = false;
                btnProcessProposed.Enabled = false;
            }), this.Cursor, "Error saving proposed schedules");
        }

        private void gridAssets_KeyDown(object sender, KeyEventArgs e)
        {
            GridHelper.KeyDown(gridAssets, sender, e);
            if (gridAssets.ActiveCell != null)
            {
                // A null CurrentSchedule is copied as an empty string, which the paste check below
                // then refuses. An empty ProposedSchedule is not copied at all.
                if (gridAssets.ActiveCell.Column.Key == "CurrentSchedule" || (gridAssets.ActiveCell.Column.Key == "ProposedSchedule" && gridAssets.ActiveCell.Value != DBNull.Value && gridAssets.ActiveCell.Value.ToString() != ""))
                {
                    if (e.Control && e.KeyCode == Keys.C)
                    {
                        copiedSchedule = gridAssets.ActiveCell.Value.ToString();
                    }
                }
            }
            if (gridAssets.ActiveCell != null && gridAssets.ActiveCell.Column.Key == "ProposedSchedule" && copiedSchedule != null && copiedSchedule != "" && e.Control && e.KeyCode == Keys.V)
            {
                // Assigning the cell directly is how a pasted schedule reaches ProposedSchedule,
                // since BeforeEnterEditMode keeps that column out of normal editing.
                gridAssets.ActiveCell.Value = copiedSchedule;
                UpdateProposedSchedule(true);
                btnSaveSchedules.Enabled = Security.HasPermission(Permission.RoutePlannerEditSchedules);
                btnProcessProposed.Enabled = Security.HasPermission(Permission.RoutePlannerEditSchedules);
            }
        }

        private void gridSchedule_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            GridHelper.HideIDColumns(e.Layout);
            UltraGridBand band = e.Layout.Bands[0];
            // The current-schedule summary grid gets a blank description header and short day
            // captions (M to Su, Svc, Col).
            GridHelper.RenameColumnIfExists(band, "Description", "");
            GridHelper.RenameColumnIfExists(band, "Monday", "M");
            GridHelper.RenameColumnIfExists(band, "Tuesday", "T");
            GridHelper.RenameColumnIfExists(band, "Wednesday", "W");
            GridHelper.RenameColumnIfExists(band, "Thursday", "Th");
            GridHelper.RenameColumnIfExists(band, "Friday", "F");
            GridHelper.RenameColumnIfExists(band, "Saturday", "Sa");
            GridHelper.RenameColumnIfExists(band, "Sunday", "Su");
            GridHelper.RenameColumnIfExists(band, "Services", "Svc");
            GridHelper.RenameColumnIfExists(band, "Collects", "Col");
            GridHelper.SetColumnFixedWidths(band);
            GridHelper.FormatColumnAlignment(band);
            GridHelper.AutoSizeGrid(gridSchedule, PerformAutoSizeType.VisibleRows);
        }

        private void gridProposed_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            GridHelper.HideIDColumns(e.Layout);
            UltraGridBand band = e.Layout.Bands[0];
            // Same layout as gridSchedule, applied to the preview table that
            // UpdateProposedSchedule binds here.
            GridHelper.RenameColumnIfExists(band, "Description", "");
            GridHelper.RenameColumnIfExists(band, "Monday", "M");
            GridHelper.RenameColumnIfExists(band, "Tuesday", "T");
            GridHelper.RenameColumnIfExists(band, "Wednesday", "W");
            GridHelper.RenameColumnIfExists(band, "Thursday", "Th");
            GridHelper.RenameColumnIfExists(band, "Friday", "F");
            GridHelper.RenameColumnIfExists(band, "Saturday", "Sa");
            GridHelper.RenameColumnIfExists(band, "Sunday", "Su");
            GridHelper.RenameColumnIfExists(band, "Services", "Svc");
            GridHelper.RenameColumnIfExists(band, "Collects", "Col");
            GridHelper.SetColumnFixedWidths(band);
            GridHelper.FormatColumnAlignment(band);
            GridHelper.AutoSizeGrid(gridProposed, PerformAutoSizeType.VisibleRows);
        }

        private void btnRecalc_Click(object sender, EventArgs e)
        {
            // Commits pending grid edits, Set flags in particular, before the calculation selects
            // rows by Set.
            gridAssets.PerformAction(UltraGridAction.ExitEditMode);
            gridAssets.UpdateData();
            CalculateProposedSchedules();
        }

        private void gridSchedule_BeforeEnterEditMode(object sender, CancelEventArgs e)
        {
            // The current and preview schedule grids are display-only.
            e.Cancel = true;
        }

        private void gridProposed_BeforeEnterEditMode(object sender, CancelEventArgs e)
        {
            e.Cancel = true;
        }

        private void gridAssets_AfterRowActivate(object sender, EventArgs e)
        {
            isLoadingSchedule = true;
            // A null proposed schedule reaches the editor as an empty string.
            scheduleEditor.Schedule = gridAssets.ActiveRow.Cells["ProposedSchedule"].Value.ToString();
            scheduleEditor.Enabled = Security.HasPermission(Permission.RoutePlannerEditSchedules) && gridAssets.ActiveRow != null;
            isLoadingSchedule = false;
        }

        private void scheduleEditor_OnScheduleChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only user edits are written back to the active row and trigger a preview rebuild;
            // assignments made during row activation are filtered out by isLoadingSchedule.
            if (!isLoadingSchedule)
            {
                gridAssets.ActiveRow.Cells["ProposedSchedule"].Value = scheduleEditor.Schedule;
                UpdateProposedSchedule(true);
                btnSaveSchedules.Enabled = Security.HasPermission(Permission.RoutePlannerEditSchedules);
                btnProcessProposed.Enabled = Security.HasPermission(Permission.RoutePlannerEditSchedules);
            }
        }

        /// <summary>
        /// Derives a proposed schedule for each asset whose Set flag is false, leaving Set rows as
        /// they are. The required visits per week is ActualWeeklySales / MachineTarget. Below one
        /// visit a week, the cycle stretches to (int)(1 / ratio) weeks with one visit, capped at 4
        /// weeks. Otherwise the schedule is one week, and the rounded visit count picks a fixed
        /// pattern.
        /// </summary>
        private void CalculateProposedSchedules()
        {
            ClientProxy.Instance.PerformOperation(new MethodInvoker(() =>
            {
                // Runs first so MachineTarget reflects the current dsTargets values, whether or
                // not they have been saved.
                UpdateTargets();
                foreach (DataRow row in ds.Tables[0].Select("Set = False"))
                {
                    char[] visitChars = new char[] { 'C', 'S' };
                    decimal visitsPerWeek = 0m;
                    int weeks = 0;
                    // A missing or zero target would divide by zero, so such assets get one empty
                    // week.
                    if (row["MachineTarget"] == DBNull.Value || (decimal)row["MachineTarget"] == 0m)
                    {
                        row["ProposedSchedule"] = ".......";
                        continue;
                    }

                    string currentSchedule = row["CurrentSchedule"].ToString();
                    int currentWeeks = currentSchedule.Length / 7;
                    // Split yields one more piece than there are visit characters, so "C.S...."
                    // gives 3 pieces and 2 visits.
                    int currentVisits = currentSchedule.Split(visitChars).Length - 1;
                    visitsPerWeek = (decimal)row["ActualWeeklySales"] / (decimal)row["MachineTarget"];
                    // The weekday of the first visit, or 0 when there is none. In a two-week
                    // schedule whose first visit is at index 9, visitDay is 2.
                    int visitDay = Math.Max(0, currentSchedule.IndexOfAny(visitChars)) % 7;
                    if (visitsPerWeek == 0m)
                    {
                        row["ProposedSchedule"] = ".......";
                        continue;
                    }

                    if (visitsPerWeek < 1m)
                    {
                        // For example, sales of 30 against a target of 100 give 0.3 visits a week,
                        // so weeks = (int)3.33 = 3 with one visit per cycle.
                        weeks = (int)(1m / visitsPerWeek);
                        visitsPerWeek = 1m;
                    }
                    else
                    {
                        weeks = 1;
                        visitsPerWeek = MathHelper.Round(visitsPerWeek, 0);
                    }

                    // A current schedule with the same cycle length is kept when the computed
                    // count is not below its visit count. For example, 1 visit against a current
                    // "C.C...." (2 visits) falls through to the patterns.
                    if (weeks == currentWeeks && visitsPerWeek >= currentVisits)
                    {
                        row["ProposedSchedule"] = row["CurrentSchedule"];
                    }
                    else if (weeks == 1)
                    {
                        // One visit a week keeps the current first visit day; visitDay 3 gives
                        // "...C...". Every other count uses a fixed pattern, and seven or more
                        // visits fill every day.
                        switch ((int)visitsPerWeek)
                        {
                            case 1:
                                row["ProposedSchedule"] = GetSingleWeekSchedule(visitDay, 1);
                                break;
                            case 2:
                                row["ProposedSchedule"] = "C.C....";
                                break;
                            case 3:
                                row["ProposedSchedule"] = "C.C.C..";
                                break;
                            case 4:
                                row["ProposedSchedule"] = "CCC.C..";
                                break;
                            case 5:
                                row["ProposedSchedule"] = "CCCCC..";
                                break;
                            case 6:
                                row["ProposedSchedule"] = "CCCCCC.";
                                break;
                            default:
                                row["ProposedSchedule"] = "CCCCCCC";
                                break;
                        }
                    }
                    else
                    {
                        // Four or more weeks collapse to a 4-week cycle. With weeks 2 and visitDay
                        // 0 the result is "C" followed by 13 dots.
                        switch (weeks)
                        {
                            case 2:
                                row["ProposedSchedule"] = ExtendSchedule(GetSingleWeekSchedule(visitDay, 1), 2);
                                break;
                            case 3:
                                row["ProposedSchedule"] = ExtendSchedule(GetSingleWeekSchedule(visitDay, 1), 3);
                                break;
                            default:
                                row["ProposedSchedule"] = ExtendSchedule(GetSingleWeekSchedule(visitDay, 1), 4);
                                break;
                        }
                    }
                }
                // false makes a preview failure propagate to this PerformOperation rather than
                // being shown separately.
                UpdateProposedSchedule(false);
                // Proposed schedules may now differ in length, so the column width is refitted.
                GridHelper.SetColumnFixedWidth(gridAssets.DisplayLayout.Bands[0], "ProposedSchedule");
                GridHelper.AutoSizeGrid(gridAssets, PerformAutoSizeType.VisibleRows, true);
            }), this.Cursor, "Error calculating proposed schedules");
        }

        /// <summary>
        /// Builds a 7-character week with the visit on visitDay, which must be 0-6; visitDay 2
        /// gives "..C....".
        /// </summary>
        private string GetSingleWeekSchedule(int visitDay, int visitsPerWeek)
        {
            string visit = "C";
            string schedule = "";
            schedule = (schedule.PadRight(visitDay, '.') + visit).PadRight(7, '.');
            int day = visitDay;
            if (visitsPerWeek > 1)
            {
                day = GetNextVisit(schedule, day);
                schedule = schedule.Insert(day, visit).Substring(0, 7);
            }
            if (visitsPerWeek > 2)
            {
                day = GetNextVisit(schedule, day);
                schedule = schedule.Insert(day, visit).Substring(0, 7);
            }
            if (visitsPerWeek > 3)
            {
                day = GetNextVisit(schedule, day);
                schedule = schedule.Insert(day, visit).Substring(0, 7);
            }
            if (visitsPerWeek > 4)
            {
                day = GetNextVisit(schedule, day);
                schedule = schedule.Insert(day, visit).Substring(0, 7);
            }
            return schedule;
        }

        private int GetNextVisit(string schedule, int lastVisitDay)
        {
            int day = lastVisitDay;
            do
            {
                day = (day + 2) % 7;
                if (day >= 5)
                {
                    day = 0;
                    while (schedule[day] == '.')
                    {
                        day++;
                    }
                }
            }
            while (schedule[day] == '.');
            return day;
        }

        /// <summary>
        /// Pads with '.' to weeks x 7 characters, so only the first week holds a visit. ("..C....",
        /// 3) gives 21 characters with the single C at index 2.
        /// </summary>
        private string ExtendSchedule(string schedule, int weeks)
        {
            return schedule.PadRight(weeks * 7, '.');
        }

        /// <summary>
        /// Copies each category's target into MachineTarget of every asset in that category. A null
        /// target becomes 0, which CalculateProposedSchedules treats as no visits. Assets whose
        /// category has no target row keep their existing MachineTarget.
        /// </summary>
        private void UpdateTargets()
        {
            foreach (DataRow target in dsTargets.Tables[0].Rows)
            {
                decimal targetValue = target["TargetValue"] == DBNull.Value ? 0m : (decimal)target["TargetValue"];
                int categoryId = (int)target["Id"];
                foreach (DataRow asset in ds.Tables["Assets"].Select(string.Format("ModelCategoryId = {0}", categoryId)))
                {
                    asset["MachineTarget"] = targetValue;
                }
            }
        }

        /// <summary>
        /// Sends the schedules of assets that stay on the loaded route to the server, then shows
        /// the returned preview and proposed sales per visit.
        /// </summary>
        private void UpdateProposedSchedule(bool handleException)
        {
            try
            {
                int proposedVisits = 0;
                StringBuilder xml = new StringBuilder("<root>");
                DataSet proposed;
                // Leaves out rows that are Set and propose a different, positive route. With
                // loadedRouteId 5, a Set row proposing route 8 is omitted, while rows proposing 5,
                // proposing nothing, or not Set are sent.
                foreach (DataRow row in ds.Tables["Assets"].Select(string.Format("not (Set = true and ProposedRouteId is not null and ProposedRouteId > 0 and ProposedRouteId <> {0})", loadedRouteId)))
                {
                    xml.AppendFormat("<schedules><AccountId>{0}</AccountId><AssetId>{1}</AssetId><ProposedSchedule>{2}</ProposedSchedule></schedules>", row["AccountId"], row["AssetId"], row["ProposedSchedule"]);
                }
                xml.Append("</root>");
                proposed = ClientProxy.Instance.GetProposedTwelveWeekSchedules(xml.ToString());
                gridProposed.DataSource = proposed.Tables[0];
                // Table 1 holds one totals row. Weekly sales x 12 over the returned visit count
                // gives proposed sales per visit, for example 500 x 12 / 40 = 150; 0 visits gives
                // 0 instead of a division.
                proposedVisits = proposed.Tables[1].Rows[0]["ProposedVisits"] == DBNull.Value ? 0 : (int)proposed.Tables[1].Rows[0]["ProposedVisits"];
                numProposedSalesPerVisit.Value = proposedVisits == 0 ? 0m : weeklySales * 12m / proposedVisits;
            }
            catch (Exception ex)
            {
                // Grid and editor handlers pass true and get the error shown here;
                // CalculateProposedSchedules passes false so the error reaches its
                // PerformOperation.
                if (handleException)
                {
                    ErrorHandler.Display(ex);
                }
                else
                {
                    throw;
                }
            }
        }

        private void btnSetAll_Click(object sender, EventArgs e)
        {
            // updatingSetValues keeps CellChange and AfterCellUpdate from reacting per row; the
            // buttons and hasChanges are then set once.
            updatingSetValues = true;
            foreach (UltraGridRow row in gridAssets.Rows)
            {
                row.Cells["Set"].Value = true;
            }
            btnSaveSchedules.Enabled = Security.HasPermission(Permission.RoutePlannerEditSchedules);
            btnProcessProposed.Enabled = Security.HasPermission(Permission.RoutePlannerEditSchedules);
            hasChanges = true;
            updatingSetValues = false;
        }

        private void btnUnSetAll_Click(object sender, EventArgs e)
        {
            updatingSetValues = true;
            foreach (UltraGridRow row in gridAssets.Rows)
            {
                row.Cells["Set"].Value = false;
            }
            btnSaveSchedules.Enabled = Security.HasPermission(Permission.RoutePlannerEditSchedules);
            hasChanges = true;
            // Process only sends Set rows, so with every row unset it is disabled regardless of
            // permission.
            btnProcessProposed.Enabled = false;
            updatingSetValues = false;
        }

        private void gridAssets_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            UltraGridCell currentCell = e.Row.Cells["CurrentSchedule"];
            // Courier New gives every schedule character the same width, so days line up across
            // rows.
            currentCell.Appearance.FontData.Name = "Courier New";
            currentCell.Appearance.FontData.SizeInPoints = 7f;
            if (e.Row.Cells.Exists("ProposedSchedule"))
            {
                UltraGridCell proposedCell = e.Row.Cells["ProposedSchedule"];
                proposedCell.Appearance.FontData.Name = "Courier New";
                proposedCell.Appearance.FontData.SizeInPoints = 7f;
                if (proposedCell.Value != DBNull.Value && proposedCell.Value != null && proposedCell.Value.ToString() != "")
                {
                    // Green when the proposed schedule equals the saved one as originally loaded,
                    // blue when it differs; empty schedules get no highlight.
                    // SavedProposedSchedule is read without an existence check, so it must be
                    // present whenever ProposedSchedule is.
                    if (e.Row.Cells["SavedProposedSchedule"].OriginalValue.ToString() == proposedCell.Value.ToString())
                    {
                        GridHelper.SetCellHighlight(proposedCell, System.Drawing.Color.LightGreen, 40);
                    }
                    else
                    {
                        GridHelper.SetCellHighlight(proposedCell, System.Drawing.Color.LightBlue, 40);
                    }
                }
            }
            if (e.Row.Cells.Exists("ProposedRouteId"))
            {
                UltraGridCell routeCell = e.Row.Cells["ProposedRouteId"];
                // The route value must parse as an integer. Only positive ids are highlighted,
                // using the same green or blue rule against SavedProposedRouteId.
                if (routeCell.Value != DBNull.Value && routeCell.Value != null && int.Parse(routeCell.Value.ToString()) > 0)
                {
                    if (e.Row.Cells["SavedProposedRouteId"].OriginalValue.ToString() == routeCell.Value.ToString())
                    {
                        GridHelper.SetCellHighlight(routeCell, System.Drawing.Color.LightGreen, 40);
                        return;
                    }
                    GridHelper.SetCellHighlight(routeCell, System.Drawing.Color.LightBlue, 40);
                }
            }
        }

        private void btnProcessProposed_Click(object sender, EventArgs e)
        {
            ClientProxy.Instance.PerformOperation(new MethodInvoker(() =>
            {
                // Commits grid edits so the Set flags and routes read below are current.
                gridAssets.PerformAction(UltraGridAction.ExitEditMode);
                gridAssets.UpdateData();
                StringBuilder xml = new StringBuilder("<root>\n");
                // Only Set rows that carry a proposed schedule or a route other than -1 are sent.
                foreach (DataRow row in ds.Tables[0].Select("Set = 1 and (ProposedSchedule <> '' or ProposedRouteId <> -1)"))
                {
                    xml.AppendFormat("<s>\n  <AssetId>{0}</AssetId>\n", row["AssetId"]);
                    xml.AppendFormat("  <ProposedSchedule>{0}</ProposedSchedule>\n", row["ProposedSchedule"]);
                    xml.AppendFormat("  <ProposedRouteId>{0}</ProposedRouteId>\n", row["ProposedRouteId"]);
                    xml.AppendFormat("  <AccountId>{0}</AccountId>\n", row["AccountId"]);
                    // Location is the only value passed through XmlHelper.Escape before being
                    // placed in the XML.
                    xml.AppendFormat("  <Location>{0}</Location>\n", XmlHelper.Escape(row["Location"].ToString()));
                    xml.AppendFormat("  <WarehouseId>{0}</WarehouseId>\n", row["WarehouseId"]);
                    xml.AppendFormat("  <Set>{0}</Set>\n", row["Set"]);
                    xml.Append("</s>\n");
                }
                xml.Append("</root>");
                // Sent with the chosen proposed date, which Load limits to today or later. The
                // reload afterwards re-enables Process by permission, so the next line turns it
                // off.
                ClientProxy.Instance.SaveProposedInstalls(xml.ToString(), dtpProposedDate.DateTime);
                LoadRoutePlanner();
                btnProcessProposed.Enabled = false;
            }), this.Cursor, "Error saving proposed installs");
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            if (ds != null)
            {
                // Export only runs once a planner has been loaded.
                ExcelHelper.ExportGrid(gridAssets, "Route Planner");
            }
        }

        private void RoutePlannerForm_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        private void RoutePlannerForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancelling the close keeps the form open with its unsaved edits.
            if (hasChanges && !Utility.AskYesNo(this, Strings.RoutePlanner_CloseWithoutSaving, Strings.ChangesWillBeLost))
            {
                e.Cancel = true;
            }
        }

        private void GridAssets_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
        {
            // Non-data rows are ignored. For data rows, AssetId is read from the underlying
            // DataRowView and published as a ShowAsset event with this form as its source.
            if (e.Cell.Row.IsDataRow)
            {
                int assetId = (e.Cell.Row.ListObject as DataRowView).Row.Field<int>("AssetId");
                Cytatra.VendSys.Core.Events.EventBroker.FireEvent(Cytatra.VendSys.Core.Events.EventType.ShowAsset, new Cytatra.VendSys.Core.Events.EventParameter(this, assetId));
            }
        }
    }
}
