/*
 * Drives the machines grid and the service-rule controls of the service form, keeping the grid's
 * columns, captions, widths, icons and row colors in step with the bound machine rows. Most
 * control events pass straight to the controller, and threshold changes then refresh every row so
 * InitializeRow reruns SetGridIcons and recomputes row colors. InitializeLayout adds the image and
 * alert columns, applies the default captions through CustomizeGrid and sizes the columns. The
 * Restock column is the only editable cell: an edit is committed to the bound DataRowView before
 * controller.RestockChecked sees it, and the spacebarPressed flag, set in KeyDown and cleared in
 * ClickCell, decides whether AfterCellUpdate passes the change on. Methods that read the band
 * return early while the grid has no DataSource.
 */
namespace Cytatra.VendSys.UserInterface
{
    #region Namespaces

    using Infragistics.Win.UltraWinEditors;
    using Infragistics.Win.UltraWinGrid;
    using Cytatra.VendSys.Core;
    using static Cytatra.VendSys.Core.Security;
    using Cytatra.VendSys.Model;
    using Cytatra.VendSys.Model.Enums;
    using Cytatra.VendSys.UserInterface.Views;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Linq;
    using System.Text;
    using System.Windows.Forms;
    using UserControls;

    #endregion Namespaces

    /// <seealso cref="Cytatra.VendSys.UserInterface.BaseBlankForm" />
    /// <seealso cref="Cytatra.VendSys.UserInterface.Views.IMachineServiceFormView" />
    public partial class MachineServiceForm : BaseBlankForm, IMachineServiceFormView
    {
        #region Form Events

        /// <summary>
        /// The handlers in this region hold no logic of their own and pass each control event to
        /// the controller, which decides what the view changes next.
        /// </summary>
        private void chkMachinesWithEmptyLanes_CheckedChanged(object sender, EventArgs e)
        {
            controller.OnUseMachinesWithEmptyLanesCheckBoxChanged();
        }

        private void numEmptyLaneThreshold_ValueChanged(object sender, EventArgs e)
        {
            controller.OnEmptyLaneThresholdValueChanged();
        }

        private void numMachineFillPercent_ValueChanged(object sender, EventArgs e)
        {
            controller.OnMachineFillPercentNumericValueChanged();
        }

        private void curCashInMachine_ValueChanged(object sender, EventArgs e)
        {
            controller.OnCashInMachineCurrencyValueChanged();
        }

        private void trkMachineFillPercent_ValueChanged(object sender, EventArgs e)
        {
            controller.OnMachineFillPercentTrackBarChanged();
        }

        private void trkCashInMachine_ValueChanged(object sender, EventArgs e)
        {
            controller.OnCashInMachineTrackBarValueChanged();
        }

        private void btnSaveServiceRules_Click(object sender, EventArgs e)
        {
            controller.SaveServiceRules();
        }

        private void chkUseDynamicScheduling_CheckedChanged(object sender, EventArgs e)
        {
            controller.OnUseDynamicSchedulingCheckedChanged();
        }

        private void btnApplyServiceRules_Click(object sender, EventArgs e)
        {
            controller.ApplyServiceRules();
        }

        private void numSoldoutItemsThreshold_ValueChanged(object sender, EventArgs e)
        {
            controller.OnSoldoutItemsThresholdValueChanged();
        }

        private void chkMinimumItemsToPick_CheckedChanged(object sender, EventArgs e)
        {
            controller.OnUseMinimumItemsToPickChanged();
        }

        private void numMinimumItemsToPick_ValueChanged(object sender, EventArgs e)
        {
            controller.OnMinimumItemsToPickChanged();
        }

        private void chkServiceWholeAccount_CheckedChanged(object sender, EventArgs e)
        {
            controller.OnServiceWholeAccountChanged();
        }

        private void chkLockDetailsHistoryPane_CheckedChanged(object sender, EventArgs e)
        {
            controller.OnLockDetailsHistoryPaneCheckedChanged();
        }

        private void numWarningFillPercent_ValueChanged(object sender, EventArgs e)
        {
            controller.OnWarningFillPercentValueChanged();
            // Refreshing with FireInitializeRow reruns gridMachines_InitializeRow for every row,
            // so icons, day statuses and row colors are rebuilt after the controller has handled
            // the new warning value.
            this.gridMachines.Rows.Refresh(RefreshRow.FireInitializeRow);
        }

        private void numWarningSoldoutItems_ValueChanged(object sender, EventArgs e)
        {
            controller.OnWarningSoldoutItemsValueChanged();
            // Same refresh as for the warning fill percent, so every row is repainted after the
            // controller takes the new sold-out threshold.
            this.gridMachines.Rows.Refresh(RefreshRow.FireInitializeRow);
        }

        private void numWarningMinimumItemsToPick_ValueChanged(object sender, EventArgs e)
        {
            controller.OnWarningMinimumItemsToPickValueChanged();
            // Repaints every row after the controller takes the new warning minimum-items value.
            this.gridMachines.Rows.Refresh(RefreshRow.FireInitializeRow);
        }

        private void numCriticalFillPercent_ValueChanged(object sender, EventArgs e)
        {
            controller.OnCriticalFillPercentValueChanged();
            // The critical thresholds follow the same order as the warning ones: the controller
            // first, then a refresh of all rows.
            this.gridMachines.Rows.Refresh(RefreshRow.FireInitializeRow);
        }

        private void numCriticalSoldoutItems_ValueChanged(object sender, EventArgs e)
        {
            controller.OnCriticalSoldoutItemsValueChanged();
            // Repaints every row after the controller takes the new critical sold-out value.
            this.gridMachines.Rows.Refresh(RefreshRow.FireInitializeRow);
        }

        private void numCriticalMinimumItemsToPick_ValueChanged(object sender, EventArgs e)
        {
            controller.OnCriticalMinimumItemsToPickValueChanged();
            // Repaints every row after the controller takes the new critical minimum-items value.
            this.gridMachines.Rows.Refresh(RefreshRow.FireInitializeRow);
        }

        private void btnShowHideDetails_Click(object sender, EventArgs e)
        {
            controller.OnShowHideDetails();
        }

        #endregion Form Events

        #region Interface Methods

        /// <summary>
        /// Sets a value indicating whether [show warning critical columns].
        /// </summary>
        /// <value>
        /// <c>true</c> if [show warning critical columns]; otherwise, <c>false</c>.
        /// </value>
        public bool ShowWarningCriticalColumns
        {
            set
            {
                // With no DataSource the grid has no bound band to change, so the setter does
                // nothing.
                if (gridMachines.DataSource == null)
                {
                    return;
                }

                // Only the top-level band is changed; the Day columns live in band 0 alongside the
                // machine columns.
                UltraGridBand band = gridMachines.DisplayLayout.Bands[0];

                if (value)
                {
                    // Adds or reshows the columns Day1 through DayN, where N is
                    // DYNAMIC_DAY_COLUMNS, each captioned with its weekday relative to the service
                    // date.
                    for (int i = 1; i <= DYNAMIC_DAY_COLUMNS; i++)
                    {
                        AddColumnToMachinesGrid(band, string.Format("Day{0}", i), i);
                    }
                }
                else
                {
                    for (int i = 1; i <= DYNAMIC_DAY_COLUMNS; i++)
                    {
                        // Hiding goes through HideColumnIfExists, so day columns that were never
                        // added are skipped.
                        GridHelper.HideColumnIfExists(band, string.Format("Day{0}", i));
                    }
                }

                // Widths are recomputed after the day columns change so the band is sized for the
                // columns now shown.
                ResizeMachinesGridColumnWidths(band);
            }
        }

        private void AddColumnToMachinesGrid(UltraGridBand band, string key, int daysAhead)
        {
            string dayOfWeek;
            // The time of day is dropped, so only the calendar day of the service date decides the
            // weekday captions.
            DateTime dt = ServiceDateEditorValue;

            dt = dt.Date;
            dt = dt.AddDays(daysAhead);
            // The caption is the first letter of the English weekday name. If the service date is
            // a Friday and daysAhead is 1, dt is Saturday and the caption is "S"; Tuesday and
            // Thursday both give "T".
            dayOfWeek = dt.DayOfWeek.ToString().Substring(0, 1);

            if (!band.Columns.Exists(key))
            {
                // Inserting at Count - 1 puts the new column just before the last column. With 10
                // columns Day1 goes to index 9 and Day2, added next, to index 10, so the days stay
                // in order ahead of the column that was last.
                band.Columns.Insert(band.Columns.Count - 1, key).Header.Caption = dayOfWeek;
                GridHelper.SetColumnFixedWidth(band, key, 16);
            }
            else
            {
                // An existing column is shown again and recaptioned because the service date, and
                // therefore its weekday, may have changed since it was added.
                band.Columns[key].Hidden = false;
                band.Columns[key].Header.Caption = dayOfWeek;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [save service rules button enabled].
        /// </summary>
        /// <value>
        /// <c>true</c> if [save service rules button enabled]; otherwise, <c>false</c>.
        /// </value>
        public bool SaveServiceRulesButtonEnabled
        {
            set { this.btnSaveServiceRules.Enabled = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [apply service rules button enabled].
        /// </summary>
        /// <value>
        /// <c>true</c> if [apply service rules button enabled]; otherwise, <c>false</c>.
        /// </value>
        public bool ApplyServiceRulesButtonEnabled
        {
            set { this.btnApplyServiceRules.Enabled = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [load button enabled].
        /// </summary>
        /// <value>
        /// <c>true</c> if [load button enabled]; otherwise, <c>false</c>.
        /// </value>
        public bool LoadButtonEnabled
        {
            get { return btnLoad.Enabled; }
            set { btnLoad.Enabled = value; }
        }

        /// <summary>
        /// Exposes the search box's enabled state so the controller can read and switch it.
        /// </summary>
        public bool SearchTextBoxEnabled
        {
            get { return this.txtSearch.Enabled; }
            set { txtSearch.Enabled = value; }
        }
        /// <summary>
        /// Called when [service machine data loaded].
        /// </summary>
        /// <param name="dtRoutes">The dt routes.</param>
        public void OnServiceMachineDataLoaded(DataTable dtRoutes)
        {
            // Fills the route filter combo from the loaded routes table, passing "Id" and "Route"
            // as the column names.
            Binder.LoadComboEditor(cmbFilterRoute, dtRoutes, "Id", "Route");
        }

        void gridMachines_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            // The controller gets the DataRowView bound to the double-clicked row, not the grid
            // row.
            controller.MachineDoubleClicked((DataRowView)e.Row.ListObject);
        }

        private void gridMachines_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Fixed headers must be on for the Restock column pinned below to stay in place.
            e.Layout.UseFixedHeaders = true;

            UltraGridBand band = e.Layout.Bands[0];

            // Three header lines leave room for the default captions with two line breaks, such as
            // "Sold\nout\nitems".
            band.ColHeaderLines = 3;

            if (!band.Columns.Exists(IMAGE_COL))
            {
                // Each of the four image columns is inserted at index 0, so the last one inserted
                // ends up first: when all are new the order is scheduled, monitored, prekitted,
                // then the service image.
                band.Columns.Insert(0, IMAGE_COL);
            }

            if (!band.Columns.Exists(PREKITTED_IMAGE_COL))
            {
                band.Columns.Insert(0, PREKITTED_IMAGE_COL);
            }

            if (!band.Columns.Exists(MONITORED_IMAGE_COL))
            {
                band.Columns.Insert(0, MONITORED_IMAGE_COL);
            }

            if (!band.Columns.Exists(SCHEDULED_IMAGE_COL))
            {
                band.Columns.Insert(0, SCHEDULED_IMAGE_COL);
            }

            if (!band.Columns.Exists(ALERT_COL))
            {
                // The alert column is inserted at the Restock column's index, which places it
                // directly before Restock.
                band.Columns.Insert(band.Columns[RESTOCK_COL].Index, ALERT_COL).Header.Caption = ALERT_COL;
            }

            GridHelper.FormatGridColumns(gridMachines, false);
            // "0.0" shows one decimal, so 87.46 displays as 87.5; the sales columns use
            // "#,###,##0", so 1234.6 displays as 1,235.
            GridHelper.FormatColumn(band, FILL_PERCENT_COL, "0.0");
            GridHelper.FormatColumn(band, LAST_24HR_SALES_COL, "#,###,##0");
            GridHelper.FormatColumn(band, LAST_7DAY_SALES_COL, "#,###,##0");

            // Customize = false takes the default branch of CustomizeGrid, which applies the
            // built-in captions and column positions.
            CustomizeGrid(new CustomizeGridModel() { Customize = false });

            ResizeMachinesGridColumnWidths(band);

            // Rows whose service was canceled get Restock forced to false each time the layout is
            // initialized, whatever the data held.
            foreach (UltraGridRow row in gridMachines.Rows)
            {
                if ((bool)row.Cells["IsCanceledService"].Value)
                {
                    row.Cells[RESTOCK_COL].Value = false;
                }
            }

            UltraGridColumn restockColumn = band.Columns[RESTOCK_COL];

            // Pinning the Restock header on the right keeps the check box column visible while the
            // other columns scroll horizontally.
            restockColumn.Header.Fixed = true;
            restockColumn.Header.FixOnRight = Infragistics.Win.DefaultableBoolean.True;
        }

        private void gridMachines_ClickCell(object sender, ClickCellEventArgs e)
        {
            // A mouse click clears the flag so AfterCellUpdate does not forward a Restock change
            // made by the click; only a change after a space key is passed on from there.
            spacebarPressed = false;

            // A click on a policy cell, drawn underlined and blue, hands the grid row to the
            // controller.
            if (e.Cell.Column.Key == RESTOCK_POLICY_CODE_COL)
            {
                controller.OnRestockPolicyClicked(e.Cell.Row);
            }
        }

        public void CustomizeGrid(CustomizeGridModel customizeGrid)
        {
            if (gridMachines.DataSource == null)
            {
                return;
            }

            UltraGridBand band = gridMachines.DisplayLayout.Bands[0];

            // Hands GridHelper the 25 column keys that belong in the machines band; the Day
            // columns are not among them.
            GridHelper.KeepNamedColumnsInBand(band,
                new string[]
            {
                MONITORED_IMAGE_COL,
                SCHEDULED_IMAGE_COL,
                IMAGE_COL,
                PREKITTED_IMAGE_COL,
                ASSET_COL,
                ACCOUNT_COL,
                ADDRESS_COL,
                CITY_COL,
                STATE_COL,
                MODEL_COL,
                LOCATION_COL,
                LOCATION_NUMBER_COL,
                PLACEMENT_COL,
                LAST_24HR_SALES_COL,
                LAST_7DAY_SALES_COL,
                TYPE_COL,
                RESTOCK_COL,
                FILL_PERCENT_COL,
                SALES_COL,
                CASH_COL,
                SOLDOUT_ITEMS_COL,
                EMPTY_LANES_COL,
                DAYS_SINCE_LAST_VISIT_COL,
                ALERT_COL,
                RESTOCK_POLICY_CODE_COL
            });

            band.Columns[RESTOCK_POLICY_CODE_COL].CellAppearance.FontData.Underline = Infragistics.Win.DefaultableBoolean.True;
            band.Columns[RESTOCK_POLICY_CODE_COL].CellAppearance.ForeColor = Color.Blue;
            // The customize path applies the user's column settings; the other path applies the
            // built-in captions and positions.
            if (customizeGrid.Customize)
            {
                foreach (CustomizeGridUserColumnModel machineGridColumn in customizeGrid.Columns)
                {
                    // Settings that name a column the band lacks are skipped.
                    if (band.Columns.Exists(machineGridColumn.ColumnName))
                    {
                        UltraGridColumn column = band.Columns[machineGridColumn.ColumnName];

                        column.Hidden = !machineGridColumn.Show;
                        // A literal backslash-n in a caption becomes a real line break, so a
                        // setting of "Sold\nout" shows on two header lines.
                        GridHelper.RenameColumn(band, machineGridColumn.ColumnName, machineGridColumn.DisplayAs.Replace(@"\n", Environment.NewLine));
                        // NoHeader and then HeaderCaption are applied after DisplayAs, so when
                        // either is set its rename is the last one made for that column.
                        if (machineGridColumn.NoHeader)
                        {
                            GridHelper.RenameColumn(band, machineGridColumn.ColumnName, string.Empty);
                        }
                        else if (machineGridColumn.HeaderCaption != null)
                        {
                            GridHelper.RenameColumn(band, machineGridColumn.ColumnName, machineGridColumn.HeaderCaption.Replace(@"\n", Environment.NewLine));
                        }
                        // A column order is applied only when it lies from 0 to Count - 1; with 30
                        // columns a value of 30 or -1 is ignored and the column keeps its place.
                        if (machineGridColumn.ColumnOrder.HasValue)
                        {
                            if (machineGridColumn.ColumnOrder.Value >= 0)
                            {
                                if (machineGridColumn.ColumnOrder.Value < band.Columns.Count)
                                {
                                    column.Header.VisiblePosition = machineGridColumn.ColumnOrder.Value;
                                }
                            }
                        }
                    }
                }

                // Sizing to the visible rows runs only after every user setting has been applied.
                GridHelper.AutoSizeGrid(gridMachines, PerformAutoSizeType.VisibleRows);
            }
            else
            {
                // The four image columns get empty captions so only their icons show.
                GridHelper.RenameColumn(band, PREKITTED_IMAGE_COL, string.Empty);
                GridHelper.RenameColumn(band, SCHEDULED_IMAGE_COL, string.Empty);
                GridHelper.RenameColumn(band, MONITORED_IMAGE_COL, string.Empty);
                GridHelper.RenameColumn(band, IMAGE_COL, string.Empty);
                GridHelper.RenameColumn(band, FILL_PERCENT_COL, "Full %");
                GridHelper.RenameColumn(band, LAST_24HR_SALES_COL, "24hr\n$");
                GridHelper.RenameColumn(band, LAST_7DAY_SALES_COL, "7d\n$");
                GridHelper.RenameColumn(band, RESTOCK_COL, "Svc?");
                GridHelper.RenameColumn(band, RESTOCK_POLICY_CODE_COL, "Policy");
                GridHelper.RenameColumn(band, SOLDOUT_ITEMS_COL, "Sold\nout\nitems");
                GridHelper.RenameColumn(band, EMPTY_LANES_COL, "Empty\nlanes");
                GridHelper.RenameColumn(band, DAYS_SINCE_LAST_VISIT_COL, "Days\nsince\nvisit");
                GridHelper.RenameColumn(band, LOCATION_NUMBER_COL, "Location\nNumber");

                // Restock is moved to the last visible position, to the right of every other
                // column.
                band.Columns[RESTOCK_COL].Header.VisiblePosition = band.Columns.Count - 1;

                // The policy column is placed at visible position 4, the fifth slot.
                band.Columns[RESTOCK_POLICY_CODE_COL].Header.VisiblePosition = 4;
                band.Columns[RESTOCK_POLICY_CODE_COL].CellAppearance.FontData.Underline = Infragistics.Win.DefaultableBoolean.True;
                band.Columns[RESTOCK_POLICY_CODE_COL].CellAppearance.ForeColor = Color.Blue;

                // The default path ends by tying the policy column to dynamic scheduling; the
                // customize path does not call this, so there the user's Show setting for that
                // column stays.
                ShowHideRestockPolicyColumn();
            }
        }

        public void ShowHideRestockPolicyColumn()
        {
            if (gridMachines.DataSource == null)
            {
                return;
            }

            var band = gridMachines.DisplayLayout.Bands[0];

            // The restock policy column is shown only while dynamic scheduling is in use.
            if (UseDynamicScheduling)
            {
                band.Columns[RESTOCK_POLICY_CODE_COL].Hidden = false;
            }
            else
            {
                band.Columns[RESTOCK_POLICY_CODE_COL].Hidden = true;
            }
        }

        private void ResizeMachinesGridColumnWidths(UltraGridBand band)
        {
            // When called off the UI thread the resize is queued to the UI thread with BeginInvoke
            // and this call returns at once, so the widths change later rather than before the
            // caller continues.
            if (InvokeRequired)
            {
                BeginInvoke(new Action<UltraGridBand>(ResizeMachinesGridColumnWidths), new object[] { band });
                return;
            }

            try
            {
                // The per-column widths are set after the band-wide call, so these keys get these
                // widths last.
                GridHelper.SetColumnFixedWidths(band);
                GridHelper.SetColumnFixedWidth(band, IMAGE_COL, 18);
                GridHelper.SetColumnFixedWidth(band, MONITORED_IMAGE_COL, 18);
                GridHelper.SetColumnFixedWidth(band, SCHEDULED_IMAGE_COL, 18);
                GridHelper.SetColumnFixedWidth(band, PREKITTED_IMAGE_COL, 18);
                GridHelper.SetColumnFixedWidth(band, ALERT_COL, 35);

                // Day columns get the same 16-pixel width that AddColumnToMachinesGrid gives a new
                // one.
                for (int i = 1; i <= DYNAMIC_DAY_COLUMNS; i++)
                {
                    GridHelper.SetColumnFixedWidth(band, string.Format("Day{0}", i), 16);
                }

                // Account, city and location lose their maximum width and get a minimum, so these
                // text columns can widen but do not shrink below 80, 40 and 40 pixels.
                if (band.Columns.Exists(ACCOUNT_COL))
                {
                    band.Columns[ACCOUNT_COL].ResetMaxWidth();
                    band.Columns[ACCOUNT_COL].MinWidth = 80;
                }

                if (band.Columns.Exists(CITY_COL))
                {
                    band.Columns[CITY_COL].ResetMaxWidth();
                    band.Columns[CITY_COL].MinWidth = 40;
                }

                if (band.Columns.Exists(LOCATION_COL))
                {
                    band.Columns[LOCATION_COL].ResetMaxWidth();
                    band.Columns[LOCATION_COL].MinWidth = 40;
                }
            }
            catch (ArgumentException)
            {
            }

            // Autosizing runs even when an ArgumentException stopped the width steps part way,
            // since the catch lets control fall through to here.
            GridHelper.AutoSizeGrid(gridMachines, PerformAutoSizeType.VisibleRows);
        }

        private void gridMachines_BeforeEnterEditMode(object sender, CancelEventArgs e)
        {
            // Every cell outside Restock is refused edit mode, which leaves Restock as the only
            // editable column.
            if (gridMachines.ActiveCell.Column.Key != RESTOCK_COL)
            {
                e.Cancel = true;
            }
        }

        private void gridMachines_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            if (e.Row != null)
            {
                // Icons are set before the color so every initialized row, including one refreshed
                // after a Restock change, gets both.
                SetGridIcons(e.Row);

                Infragistics.Win.Appearance appearance = e.Row.Appearance;

                // A row is gray only when it is neither marked for restock nor monitored; any row
                // with either flag is black.
                if (!(bool)e.Row.Cells[RESTOCK_COL].Value && !(bool)e.Row.Cells["IsMonitored"].Value)
                {
                    appearance.ForeColor = Color.Gray;
                }
                else
                {
                    appearance.ForeColor = Color.Black;
                }

                // A machine with no DEX on its last connection is always drawn red. Every other
                // row keeps the gray or black color set above.
                if ((bool)e.Row.Cells["NoDEXOnLastConnection"].Value)
                {
                    appearance.ForeColor = Color.Red;
                    return;
                }
            }
        }

        private void gridMachines_AfterRowActivate(object sender, EventArgs e)
        {
            // Each row activation passes the bound DataRowView of the new active row to the
            // controller.
            controller.MachineSelected((DataRowView)gridMachines.ActiveRow.ListObject);
        }

        private void gridMachines_AfterCellActivate(object sender, EventArgs e)
        {
            if (gridMachines.ActiveCell.Column.Key == RESTOCK_COL)
            {
                // Entering a Restock cell toggles its check box at once, so activating the cell
                // alone changes its value.
                gridMachines.PerformAction(UltraGridAction.ToggleCheckItem);
            }
        }

        private void gridMachines_BeforeCellUpdate(object sender, BeforeCellUpdateEventArgs e)
        {
        }

        private void gridMachines_AfterCellUpdate(object sender, CellEventArgs e)
        {
            // Leaving edit mode and ending the current edit commits the value to the bound
            // DataRowView before the controller reads it.
            if (gridMachines.ActiveCell != null && gridMachines.ActiveCell.IsInEditMode)
            {
                gridMachines.PerformAction(UltraGridAction.ExitEditMode);
                this.BindingContext[gridMachines.DataSource].EndCurrentEdit();
            }

            // The controller is told only for a Restock change made after the space key; the row
            // refresh then reruns InitializeRow so its icons and color follow the new value.
            if (e.Cell.Column.Key == RESTOCK_COL && spacebarPressed)
            {
                controller.RestockChecked((DataRowView)e.Cell.Row.ListObject);
                e.Cell.Row.Refresh(RefreshRow.FireInitializeRow);
            }
        }

        private void gridMachines_CellChange(object sender, CellEventArgs e)
        {
            // CellChange fires while the cell is still being edited, so the value is committed
            // first and the controller sees it before the user leaves the cell.
            if (gridMachines.ActiveCell != null && gridMachines.ActiveCell.IsInEditMode)
            {
                gridMachines.PerformAction(UltraGridAction.ExitEditMode);

                this.BindingContext[gridMachines.DataSource].EndCurrentEdit();

                if (e.Cell.Column.Key == RESTOCK_COL)
                {
                    controller.RestockChecked((DataRowView)e.Cell.Row.ListObject);
                    // Refreshing the one row reruns InitializeRow, recoloring it from the new
                    // Restock value.
                    e.Cell.Row.Refresh(RefreshRow.FireInitializeRow);
                }
            }
        }

        private void gridMachines_KeyDown(object sender, KeyEventArgs e)
        {
            // Any key other than space clears the flag, so only a space press just before the
            // update lets AfterCellUpdate forward a Restock change.
            if (e.KeyCode == Keys.Space)
            {
                spacebarPressed = true;
            }
            else
            {
                spacebarPressed = false;
            }

            // Every key, space included, is also passed to the controller after the flag is set.
            controller.GridMachinesKeyDown(sender, e);
        }

        private void gridMachines_Enter(object sender, EventArgs e)
        {
            controller.OnGridMachinesEnter();
        }

        private void RefreshGridIcons()
        {
            // Reapplies SetGridIcons to each row without refreshing the rows or recoloring them.
            foreach (UltraGridRow row in gridMachines.Rows)
            {
                SetGridIcons(row);
            }
        }

        private void SetGridIcons(UltraGridRow row)
        {
            // Icons are chosen from the bound data row, not from the grid cells, so they follow
            // the data even for columns hidden from view.
            DataRow dataRow = (row.ListObject as DataRowView).Row;
            // IconIndex is nullable; a null value clears the service image instead of indexing the
            // image list.
            int? iconIndex = dataRow.Field<int?>("IconIndex");
            bool isMonitored = dataRow.Field<bool>("IsMonitored");
            bool isScheduled = dataRow.Field<bool>("IsScheduled");
            bool usePrekitting = dataRow.Field<bool>("UsePrekitting");
            // ScheduleTypeId is cast straight to the enum; a value that matches none of the named
            // cases takes the default branch and clears the icon.
            ScheduleType scheduleType = (ScheduleType)dataRow.Field<int>("ScheduleTypeId");

            // Each icon is paired with a cell value: a single space when an image is shown, an
            // empty string when it is cleared.
            if (row.Cells.Exists(IMAGE_COL))
            {
                if (iconIndex.HasValue)
                {
                    row.Cells[IMAGE_COL].Appearance.Image = serviceIcons.Images[iconIndex.Value];
                    row.Cells[IMAGE_COL].Value = " ";
                }
                else
                {
                    row.Cells[IMAGE_COL].Appearance.Image = null;
                    row.Cells[IMAGE_COL].Value = string.Empty;
                }
            }

            if (row.Cells.Exists(MONITORED_IMAGE_COL))
            {
                if (isMonitored)
                {
                    row.Cells[MONITORED_IMAGE_COL].Appearance.Image = serviceIcons.Images[MONITORED_ICON_INDEX];
                    row.Cells[MONITORED_IMAGE_COL].Value = " ";
                }
                else
                {
                    row.Cells[MONITORED_IMAGE_COL].Appearance.Image = null;
                    row.Cells[MONITORED_IMAGE_COL].Value = string.Empty;
                }
            }

            if (row.Cells.Exists(SCHEDULED_IMAGE_COL))
            {
                switch (scheduleType)
                {
                    // Only the None schedule type looks at IsScheduled; RestockPolicy and Interval
                    // show their own icon whether or not the machine is flagged as scheduled.
                    case ScheduleType.None:
                        if (isScheduled)
                        {
                            row.Cells[SCHEDULED_IMAGE_COL].Appearance.Image = serviceIcons.Images[SCHEDULED_ICON_INDEX];
                            row.Cells[SCHEDULED_IMAGE_COL].Value = " ";
                        }
                        else
                        {
                            row.Cells[SCHEDULED_IMAGE_COL].Appearance.Image = null;
                            row.Cells[SCHEDULED_IMAGE_COL].Value = string.Empty;
                        }

                        break;
                    case ScheduleType.RestockPolicy:

                        row.Cells[SCHEDULED_IMAGE_COL].Appearance.Image = serviceIcons.Images[RESTOCK_POLICY_ICON_INDEX];
                        row.Cells[SCHEDULED_IMAGE_COL].Value = " ";
                        break;

                    case ScheduleType.Interval:

                        row.Cells[SCHEDULED_IMAGE_COL].Appearance.Image = serviceIcons.Images[INTERVAL_ICON_INDEX];
                        row.Cells[SCHEDULED_IMAGE_COL].Value = " ";
                        break;

                    default:
                        row.Cells[SCHEDULED_IMAGE_COL].Appearance.Image = null;
                        row.Cells[SCHEDULED_IMAGE_COL].Value = string.Empty;
                        break;
                }
            }

            if (row.Cells.Exists(PREKITTED_IMAGE_COL))
            {
                if (usePrekitting)
                {
                    row.Cells[PREKITTED_IMAGE_COL].Appearance.Image = serviceIcons.Images[PREKITTING_ICON_INDEX];
                    row.Cells[PREKITTED_IMAGE_COL].Value = " ";
                }
                else
                {
                    row.Cells[PREKITTED_IMAGE_COL].Appearance.Image = null;
                    row.Cells[PREKITTED_IMAGE_COL].Value = string.Empty;
                }
            }

            // These two checks run after the monitored icon is set and overwrite it: a food-menu
            // planogram replaces it, and a canceled service replaces that again, so canceled wins
            // over food menu, which wins over monitored.
            if ((PlanogramType)row.Cells["PlanogramType"].Value == PlanogramType.FoodMenu)
            {
                row.Cells[MONITORED_IMAGE_COL].Appearance.Image = serviceIcons.Images[FOODMENU_ICON_INDEX];
                row.Cells[MONITORED_IMAGE_COL].Value = " ";
            }

            if (row.Cells.Exists("IsCanceledService"))
            {
                if ((bool)row.Cells["IsCanceledService"].Value)
                {
                    row.Cells[MONITORED_IMAGE_COL].Appearance.Image = serviceIcons.Images[CANCEL_RESTOCK_ICON_INDEX];
                    row.Cells[MONITORED_IMAGE_COL].Value = " ";
                }
            }

            // Each day column from 1 to DYNAMIC_DAY_COLUMNS gets its status icon from
            // SetDayStatusIcon.
            for (int i = 1; i <= DYNAMIC_DAY_COLUMNS; i++)
            {
                SetDayStatusIcon(row, i);
            }

            // The whole-account icon sits right-aligned in the account cell, next to the account
            // text rather than replacing it.
            if (dataRow.Field<bool>("ServicedWithWholeAccount"))
            {
                row.Cells[ACCOUNT_COL].Appearance.Image = serviceIcons.Images[WHOLE_ACCOUNT_ICON_INDEX];
                row.Cells[ACCOUNT_COL].Appearance.ImageHAlign = Infragistics.Win.HAlign.Right;
            }
            else
            {
                row.Cells[ACCOUNT_COL].Appearance.Image = null;
            }

            if (row.Cells.Exists(ALERT_COL))
            {
                bool hasItemsGoingStaleAlert = dataRow.Field<bool>("HasItemsGoingStaleAlert");
                bool hasSoldoutItemsLastServicesAlert = dataRow.Field<bool>(@"HasSoldoutItemsLastServicesAlert");
                bool hasNoSalesAlert = dataRow.Field<bool>("HasNoSalesAlert");

                // One icon stands for any of the three alerts, and the tooltip lists each active
                // one on its own line; with the stale and no-sales alerts both set, it holds those
                // two lines.
                if (hasItemsGoingStaleAlert || hasSoldoutItemsLastServicesAlert || hasNoSalesAlert)
                {
                    row.Cells[ALERT_COL].Appearance.Image = serviceIcons.Images[ALERT_ICON_INDEX];
                    row.Cells[ALERT_COL].Appearance.ImageHAlign = Infragistics.Win.HAlign.Center;
                    row.Cells[ALERT_COL].Appearance.ImageVAlign = Infragistics.Win.VAlign.Middle;
                    row.Cells[ALERT_COL].Value = " ";
                    StringBuilder alerts = new StringBuilder();
                    if (hasItemsGoingStaleAlert)
                    {
                        alerts.AppendLine("Some products are slow selling and will spoil");
                    }
                    if (hasSoldoutItemsLastServicesAlert)
                    {
                        // The counts in these messages come from the company's alert settings, so
                        // the text follows the configured thresholds.
                        alerts.AppendLine($@"Products that have sold out the last {Company.AlertItemSoldoutLastServices} visits");
                    }
                    if (hasNoSalesAlert)
                    {
                        alerts.AppendLine($@"Products with no sales in the last {Company.AlertNoSaleItemDays} days");
                    }
                    row.Cells[ALERT_COL].ToolTipText = alerts.ToString();
                }
                else
                {
                    // A row with no alert gets no image and the tooltip "No alerts".
                    row.Cells[ALERT_COL].Appearance.Image = null;
                    row.Cells[ALERT_COL].Value = string.Empty;
                    row.Cells[ALERT_COL].ToolTipText = "No alerts";
                }
            }
        }

        #endregion Interface Methods
    }
}
