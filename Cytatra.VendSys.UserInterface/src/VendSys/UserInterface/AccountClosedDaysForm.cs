/*
 * Shows accounts for a chosen region, warehouse and route in a grid, with one checkbox column per
 * weekday and per holiday marking whether the account is closed that day. Picking a region loads
 * warehouses, and picking a warehouse loads routes. Picking a route, or changing the date filter
 * while a route is picked, calls LoadRecord. LoadRecord fetches a DataSet from the client proxy
 * and turns the closed-weekday and closed-holiday rows into boolean columns on the Account table.
 * Checkbox edits are copied back into the ClosedWeekdays or ClosedHolidays tables, and SaveRecord
 * sends the DataSet's changes to the proxy.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model;
using Cytatra.VendSys.Resources;
using Cytatra.VendSys.WebServiceProxy;
using Cytatra.VendSys.UserControls;
using Infragistics.Win.UltraWinGrid;
using Cytatra.VendSys.Model.Enums;

namespace Cytatra.VendSys.UserInterface
{
    /// <summary>
    /// Form for viewing or editing AccountClosedDays
    /// </summary>
    public class AccountClosedDaysForm : BaseDataForm
    {
        /// <summary>
        /// Weekday lookup table set by each LoadRecord: its Description values become grid column
        /// names and its Day values identify the weekday. It stays null until the first load.
        /// </summary>
        private DataTable dtWeekDays;
        private DataTable dtHolidays;
        /// <summary>
        /// One row per account and weekday pair, with a Closed flag. AfterCellUpdate updates
        /// existing rows here or adds new ones, so the save carries them.
        /// </summary>
        private DataTable dtClosedWeekdays;
        private DataTable dtClosedHolidays;
        /// <summary>
        /// Description text per account, copied into the "Custom Closed Periods" column during
        /// LoadRecord.
        /// </summary>
        private DataTable dtClosedPeriods;

        public AccountClosedDaysForm()
        {
            // InitializeComponent sets the New, Delete and Search buttons visible, so it must run
            // before the assignments below that hide them again.
            InitializeComponent();

            // Hide New, Delete and Search buttons.
            NewButtonVisible = false;
            DeleteButtonVisible = false;
            SearchButtonVisible = false;
            toolStrip.Visible = false;
        }

        private void AccountClosedDaysForm_Load(object sender, EventArgs e)
        {
            // Runs LoadRegions with the wait cursor and reports failures with the region error
            // text; warehouse and route loading follow from the combo ValueChanged handlers.
            ClientProxy.TryCatch(LoadRegions, Cursor, Strings.ErrorLoadingRegions);
        }

        private void LoadRegions()
        {
            cmbRegion.Load(false, false);
            // Any selection made here raises cmbRegion_ValueChanged, which starts the warehouse
            // load.
            cmbRegion.SelectSingleRecordOrAll();
        }

        private void LoadWarehouses()
        {
            // The warehouse list is rebuilt from the current RegionId each time the region
            // changes.
            cmbWarehouse.Load(cmbRegion.RegionId, false, false, true);
            cmbWarehouse.Enabled = true;
            cmbWarehouse.SelectSingleRecordOrAll();
        }

        private void LoadRoutes()
        {
            cmbRoute.LoadFromRegionWarehouse(cmbRegion.RegionId, cmbWarehouse.WarehouseId, showNoRouteOption: false, includeAllRoutesOption: true, addInactiveItemToList: false);
            cmbRoute.Enabled = true;
            // Clearing the route means no accounts load until the user picks a route, because
            // every handler that calls LoadRecord first checks that cmbRoute.SelectedItem is set.
            cmbRoute.SelectedItem = null;
        }

        private void cmbRegion_ValueChanged(object sender, EventArgs e)
        {
            if (cmbRegion.SelectedItem != null)
            {
                ClientProxy.TryCatch(LoadWarehouses, Cursor, Strings.ErrorLoadingWarehouses);
            }
        }

        private void cmbWarehouse_ValueChanged(object sender, EventArgs e)
        {
            if (cmbWarehouse.SelectedItem != null)
            {
                ClientProxy.TryCatch(LoadRoutes, Cursor, Strings.ErrorLoadingRoutes);
            }
        }

        private void cmbRoute_ValueChanged(object sender, EventArgs e)
        {
            if (cmbRoute.SelectedItem != null)
            {
                LoadRecord(null);
            }
        }

        private void chkDateRangeOnly_CheckedChanged(object sender, EventArgs e)
        {
            // The date-only checkbox and the date range only refilter once a route is chosen;
            // before that they change nothing.
            if (cmbRoute.SelectedItem != null)
            {
                LoadRecord(null);
            }
        }

        private void dateRange_DateRangeChanged(DateTime arg1, DateTime arg2)
        {
            if (cmbRoute.SelectedItem != null)
            {
                LoadRecord(null);
            }
        }

        /// <summary>
        /// Loads the record.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <returns></returns>
        public override bool LoadRecord(object key)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                // Data is replaced wholesale, so any unsaved edits in the previous DataSet are
                // dropped from this form.
                Data = ClientProxy.Instance.GetAccountClosedDays(cmbRegion.RegionId, cmbWarehouse.WarehouseId, cmbRoute.RouteId, chkDateRangeOnly.Checked, dateRange.FromDate, dateRange.ToDate);

                DataTable dt = Data.Tables["Account"];

                //Initialize tables
                dtWeekDays = Data.Tables["WeekDays"];
                dtHolidays = Data.Tables["Holidays"];
                dtClosedWeekdays = Data.Tables["ClosedWeekdays"];
                dtClosedHolidays = Data.Tables["ClosedHolidays"];
                dtClosedPeriods = Data.Tables["ClosedPeriods"];

                //Add columns to Account table for WeekDays
                foreach (DataRow row in dtWeekDays.Rows)
                {
                    //Add Column in Account Table
                    string columnName = row["Description"].ToString();
                    // Each weekday Description becomes a column name. Columns.Add throws if two
                    // descriptions match each other or an existing column; that lands in the catch
                    // below as a load error.
                    dt.Columns.Add(columnName, typeof(bool));

                    //Add closed relationship
                    foreach (DataRow accountRow in dt.Rows)
                    {
                        // The filter is built from raw values, for example account 42 and Day 3
                        // give "AccountId = 42 and Day = 3". The checkbox is true when any
                        // matching row exists; the row's Closed value is not read here.
                        DataRow[] weekdays = dtClosedWeekdays.Select(string.Format("AccountId = {0} and Day = {1}", accountRow["AccountId"], row["Day"]));
                        accountRow[columnName] = weekdays.Length > 0;
                    }
                }

                //Add columns to Account table for holidays
                foreach (DataRow row in dtHolidays.Rows)
                {
                    //Add column in account table
                    string columnName = row["Description"].ToString();
                    dt.Columns.Add(columnName, typeof(bool));

                    //Add closed relationship
                    foreach (DataRow accountRow in dt.Rows)
                    {
                        // Same pivot as for weekdays, but matched on HolidayId, so each holiday
                        // column shows whether the account has a closed-holiday row.
                        DataRow[] holidays = dtClosedHolidays.Select(string.Format("AccountId = {0} and HolidayId = {1}", accountRow["AccountId"], row["HolidayId"]));
                        accountRow[columnName] = holidays.Length > 0;
                    }
                }

                //Closed Periods
                if (!dt.Columns.Contains("Custom Closed Periods"))
                    dt.Columns.Add("Custom Closed Periods", typeof(string));

                // Only the first account row matching AccountId is written. If an account has
                // several closed-period rows, the last one processed wins.
                foreach (DataRow closedPeriodRow in dtClosedPeriods.Rows)
                {
                    DataRow[] accountRows = dt.Select(string.Format("AccountId = {0}", closedPeriodRow["AccountId"]));
                    if (accountRows.Length > 0)
                        accountRows[0]["Custom Closed Periods"] = closedPeriodRow["Description"];
                }

                gridAccounts.DataSource = Data.Tables[0];
                // AcceptChanges clears the Modified state left by filling the new columns. Without
                // it, GetChanges in SaveRecord would report every account row as changed.
                Data.AcceptChanges();   //Mark changes as accepted to remove unbound column values
                EnterViewMode();
            }
            catch (Exception ex)
            {
                // Returns false so the caller knows the load failed; the finally block still
                // restores the cursor.
                ErrorHandler.Display(new ApplicationException(Strings.ErrorLoadingAccounts, ex));
                return false;
            }
            finally
            {
                Cursor = Cursors.Default;
            }

            return true;
        }

        /// <summary>
        /// Saves the record.
        /// </summary>
        protected override void SaveRecord()
        {
            // Leaving edit mode and ending the current edit pushes a pending cell value into its
            // row, so AfterCellUpdate has run before GetChanges is checked.
            gridAccounts.PerformAction(UltraGridAction.ExitEditMode);
            BindingContext[Data.Tables[0]].EndCurrentEdit();   //Commit the data to the table

            // A checkbox edit changes both the bound row and a closed-days table. Checking the
            // first table is therefore enough to detect edits, while the whole DataSet's changes
            // are sent.
            if (Data.Tables[0].GetChanges() != null)
            {
                ClientProxy.Instance.SaveAccountClosedDays(Data.GetChanges());
            }

            // base.SaveRecord runs whether or not anything was sent.
            base.SaveRecord();
        }

        /// <summary>
        /// Enters the edit mode.
        /// </summary>
        protected override void EnterEditMode()
        {
            // Without the save permission the form stays in view mode and the filters remain
            // usable.
            if (!Security.HasPermission(Permission.ServiceSaveAccountClosedDays)) return;

            // The filters are locked while editing, because changing any of them calls LoadRecord,
            // which would replace Data and discard the pending edits.
            cmbRegion.Enabled = false;
            cmbWarehouse.Enabled = false;
            cmbRoute.Enabled = false;
            chkDateRangeOnly.Enabled = false;
            dateRange.Enabled = false;

            //Keep grid enabled
            gridAccounts.Enabled = true;

            base.EnterEditMode();
            // Always true at this point, since the method returned earlier when the permission was
            // missing.
            NewButtonEnabled = Security.HasPermission(Permission.ServiceSaveAccountClosedDays);
        }

        /// <summary>
        /// Enters the view mode.
        /// </summary>
        protected override void EnterViewMode()
        {
            // Unlocks the filters that EnterEditMode disabled; LoadRecord calls this after every
            // successful load.
            gridAccounts.Enabled = true;
            cmbRegion.Enabled = true;
            cmbWarehouse.Enabled = true;
            cmbRoute.Enabled = true;
            chkDateRangeOnly.Enabled = true;
            dateRange.Enabled = true;
            
            base.EnterViewMode();
        }

        #region Grid
        /// <summary>
        /// Grids the initialize layout.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="InitializeLayoutEventArgs"/> instance containing the event data.</param>
        private void gridAccounts_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            //Format the grid alignment
            GridHelper.FormatGridAlignment(gridAccounts);

            // Only band 0 is shaped; the fixed columns named below must exist in the bound table,
            // or the column indexer fails.
            UltraGridBand band = e.Layout.Bands[0];

            //Hide unused fields
            GridHelper.HideColumn(band, "AccountId");

            //Fix header columns
            band.Columns["Warehouse"].Header.Fixed = true;
            band.Columns["Route"].Header.Fixed = true;
            band.Columns["Number"].Header.Fixed = true;
            band.Columns["Account"].Header.Fixed = true;
            band.Columns["Category"].Header.Fixed = true;

            char[] splitCharacter = new char[] { ' ' };
            foreach (UltraGridColumn column in band.Columns)
            {
                if (column.Header.Caption.Contains(" "))
                {
                    // For example, "Custom Closed Periods" splits into 3 words, so ColHeaderLines
                    // becomes at least 3, capped at 10. Its caption becomes one word per line.
                    // Only the Caption changes and the Key keeps the spaces, so AfterCellUpdate
                    // can still match Key to Description.
                    int splitCount = column.Header.Caption.Split(splitCharacter).Length;

                    //Increase the Col Header Lines if applicable
                    int newLineCount = Math.Min(10, Math.Max(1, splitCount)); //Max(1,...) to allow for 0 (Invalid) splits

                    // Header lines only grow, so the tallest wrapped caption sets the height for
                    // the whole band.
                    if (newLineCount > band.ColHeaderLines)
                        band.ColHeaderLines = newLineCount;

                    //Replace spaces in the captions with new lines
                    column.Header.Caption = column.Header.Caption.Replace(" ", "\n");
                }
            }
            
            //Set the column widths and the minimum size for the Account column
            GridHelper.SetColumnFixedWidths(band);
            // Sizing runs after the captions are wrapped, so widths are measured on the multi-line
            // headers.
            GridHelper.SetColumnMinWidth(band, "Account", PerformAutoSizeType.VisibleRows, true);
            GridHelper.AutoSizeGrid(gridAccounts, PerformAutoSizeType.VisibleRows);//Set the initial row and column size
        }

        private void gridAccounts_CellChange(object sender, CellEventArgs e)
        {
            // The first checkbox change switches the whole form into edit mode. Leaving grid edit
            // mode at once commits the cell value, so the closed-days tables follow every click.
            EnterEditMode();
            gridAccounts.PerformAction(UltraGridAction.ExitEditMode);
        }

        private void gridAccounts_BeforeEnterEditMode(object sender, CancelEventArgs e)
        {
            // Descriptive columns are never editable, and without the save permission no cell is.
            // That leaves the weekday and holiday checkbox columns as the only editable cells.
            if (gridAccounts.ActiveCell.Column.Key == "Number" ||
                gridAccounts.ActiveCell.Column.Key == "Warehouse" ||
                gridAccounts.ActiveCell.Column.Key == "Route" ||
                gridAccounts.ActiveCell.Column.Key == "Account" ||
                gridAccounts.ActiveCell.Column.Key == "Category" ||
                gridAccounts.ActiveCell.Column.Key == "Contact" ||
                gridAccounts.ActiveCell.Column.Key == "Phone" ||
                gridAccounts.ActiveCell.Column.Key == "Custom Closed Periods" || 
                !Security.HasPermission(Permission.ServiceSaveAccountClosedDays))
                e.Cancel = true;
        }

        private void gridAccounts_KeyDown(object sender, KeyEventArgs e)
        {
            GridHelper.KeyDown(gridAccounts, sender, e);
        }

        private void gridAccounts_AfterCellUpdate(object sender, CellEventArgs e)
        {
            // AccountId is hidden in the layout but still present in the row, which is where the
            // key comes from.
            int accountId = (int)e.Cell.Row.Cells["AccountId"].Value;

            // Single quotes are doubled for the filter, so a description such as "New Year's Day"
            // becomes 'New Year''s Day'. Any column not found among the weekdays is treated as a
            // holiday.
            if (dtWeekDays.Select(string.Format("Description = '{0}'", e.Cell.Column.Key.Replace("'", "''"))).Length > 0) //Check for weekdays
            {
                //Logic for week days
                int day = (int)(dtWeekDays.Select(string.Format("Description = '{0}'", e.Cell.Column.Key.Replace("'", "''")))[0]["Day"]);

                DataRow[] r = dtClosedWeekdays.Select(string.Format("Day = {0} and AccountId = {1}", day, accountId));

                // An existing row takes the cell's new value, true or false. A new row is only
                // needed when no row existed, meaning the box started unchecked and is now
                // checked, so Closed is set to true.
                if (r.Length > 0) //Update
                {
                    r[0]["Closed"] = (bool)e.Cell.Value;
                }
                else //Add new
                { 
                    // The new row is Added, so GetChanges includes it on save.
                    DataRow row = dtClosedWeekdays.NewRow();

                    row["AccountId"] = accountId;
                    row["Day"] = day;
                    row["Closed"] = true;

                    dtClosedWeekdays.Rows.Add(row);
                }
            }
            else //Holidays
            {
                //Logic for holidays
                int holidayId = (int)(dtHolidays.Select(string.Format("Description = '{0}'", e.Cell.Column.Key.Replace("'", "''")))[0]["HolidayId"]);

                DataRow[] r = dtClosedHolidays.Select(string.Format("HolidayId = {0} and AccountId = {1}", holidayId, accountId));

                if (r.Length > 0) //Update
                {
                    r[0]["Closed"] = (bool)e.Cell.Value;
                }
                else //Add new
                {
                    DataRow row = dtClosedHolidays.NewRow();

                    row["AccountId"] = accountId;
                    row["HolidayId"] = holidayId;
                    row["Closed"] = true;

                    dtClosedHolidays.Rows.Add(row);
                }
            }
        }
        
        #endregion


        #region Dispose and Initialization
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Disposes designer components before the base form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// Designer layout: builds the grid appearance, wires the grid, combo, checkbox and
        /// date-range events, and sets the New, Delete and Search buttons visible; the constructor
        /// then hides them again.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(AccountClosedDaysForm));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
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
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            this.gridAccounts = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.lblRegion = new Infragistics.Win.Misc.UltraLabel();
            this.cmbRegion = new Cytatra.VendSys.UserControls.RegionComboBox();
            this.cmbWarehouse = new Cytatra.VendSys.UserControls.WarehouseCombo();
            this.lblWarehouse = new Infragistics.Win.Misc.UltraLabel();
            this.cmbRoute = new Cytatra.VendSys.UserControls.RouteComboBox();
            this.lblRoute = new Infragistics.Win.Misc.UltraLabel();
            this.chkDateRangeOnly = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.dateRange = new Cytatra.VendSys.UserControls.DateRangeEditor();
            ((System.ComponentModel.ISupportInitialize)(this.gridAccounts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRegion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWarehouse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRoute)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDateRangeOnly)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            // 
            // btnSave
            // 
            resources.ApplyResources(this.btnSave, "btnSave");
            // 
            // lblUserUpdate
            // 
            resources.ApplyResources(this.lblUserUpdate, "lblUserUpdate");
            // 
            // images
            // 
            this.images.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("images.ImageStream")));
            this.images.Images.SetKeyName(0, "shell32.dll_I0011_0409.ico");
            // 
            // gridAccounts
            // 
            resources.ApplyResources(this.gridAccounts, "gridAccounts");
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BackColorDisabled = System.Drawing.SystemColors.Window;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            appearance1.ForeColor = System.Drawing.Color.Black;
            appearance1.ForeColorDisabled = System.Drawing.Color.Black;
            this.gridAccounts.DisplayLayout.Appearance = appearance1;
            this.gridAccounts.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.gridAccounts.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gridAccounts.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.gridAccounts.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridAccounts.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.gridAccounts.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridAccounts.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.gridAccounts.DisplayLayout.MaxColScrollRegions = 1;
            this.gridAccounts.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gridAccounts.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gridAccounts.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.gridAccounts.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
            this.gridAccounts.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.gridAccounts.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.gridAccounts.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.gridAccounts.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gridAccounts.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.gridAccounts.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gridAccounts.DisplayLayout.Override.CellAppearance = appearance8;
            this.gridAccounts.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gridAccounts.DisplayLayout.Override.CellPadding = 0;
            this.gridAccounts.DisplayLayout.Override.FixedHeaderIndicator = Infragistics.Win.UltraWinGrid.FixedHeaderIndicator.Button;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.gridAccounts.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            resources.ApplyResources(appearance10, "appearance10");
            this.gridAccounts.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.gridAccounts.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridAccounts.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.gridAccounts.DisplayLayout.Override.RowAppearance = appearance11;
            this.gridAccounts.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridAccounts.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.gridAccounts.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridAccounts.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gridAccounts.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.gridAccounts.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridAccounts.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridAccounts.DisplayLayout.UseFixedHeaders = true;
            this.gridAccounts.Name = "gridAccounts";
            this.gridAccounts.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.gridAccounts_AfterCellUpdate);
            this.gridAccounts.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridAccounts_InitializeLayout);
            this.gridAccounts.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.gridAccounts_CellChange);
            this.gridAccounts.BeforeEnterEditMode += new System.ComponentModel.CancelEventHandler(this.gridAccounts_BeforeEnterEditMode);
            this.gridAccounts.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridAccounts_KeyDown);
            // 
            // lblRegion
            // 
            resources.ApplyResources(appearance13, "appearance13");
            this.lblRegion.Appearance = appearance13;
            resources.ApplyResources(this.lblRegion, "lblRegion");
            this.lblRegion.Name = "lblRegion";
            // 
            // cmbRegion
            // 
            appearance14.BackColor = System.Drawing.Color.White;
            this.cmbRegion.Appearance = appearance14;
            this.cmbRegion.BackColor = System.Drawing.Color.White;
            this.cmbRegion.IntValue = 0;
            this.cmbRegion.Item = null;
            resources.ApplyResources(this.cmbRegion, "cmbRegion");
            this.cmbRegion.Name = "cmbRegion";
            this.cmbRegion.ValueChanged += new System.EventHandler(this.cmbRegion_ValueChanged);
            // 
            // cmbWarehouse
            // 
            appearance15.BackColor = System.Drawing.Color.White;
            this.cmbWarehouse.Appearance = appearance15;
            this.cmbWarehouse.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.cmbWarehouse, "cmbWarehouse");
            this.cmbWarehouse.IntValue = 0;
            this.cmbWarehouse.Item = null;
            this.cmbWarehouse.Name = "cmbWarehouse";
            this.cmbWarehouse.SelectSingleWarehouse = false;
            this.cmbWarehouse.ValueChanged += new System.EventHandler(this.cmbWarehouse_ValueChanged);
            // 
            // lblWarehouse
            // 
            resources.ApplyResources(appearance16, "appearance16");
            this.lblWarehouse.Appearance = appearance16;
            resources.ApplyResources(this.lblWarehouse, "lblWarehouse");
            this.lblWarehouse.Name = "lblWarehouse";
            // 
            // cmbRoute
            // 
            appearance17.BackColor = System.Drawing.Color.White;
            this.cmbRoute.Appearance = appearance17;
            this.cmbRoute.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.cmbRoute, "cmbRoute");
            this.cmbRoute.IntValue = 0;
            this.cmbRoute.Item = null;
            this.cmbRoute.Name = "cmbRoute";
            this.cmbRoute.SelectSingleRoute = false;
            this.cmbRoute.ValueChanged += new System.EventHandler(this.cmbRoute_ValueChanged);
            // 
            // lblRoute
            // 
            resources.ApplyResources(appearance18, "appearance18");
            this.lblRoute.Appearance = appearance18;
            resources.ApplyResources(this.lblRoute, "lblRoute");
            this.lblRoute.Name = "lblRoute";
            // 
            // chkDateRangeOnly
            // 
            resources.ApplyResources(this.chkDateRangeOnly, "chkDateRangeOnly");
            this.chkDateRangeOnly.Name = "chkDateRangeOnly";
            this.chkDateRangeOnly.CheckedChanged += new System.EventHandler(this.chkDateRangeOnly_CheckedChanged);
            // 
            // dateRange
            // 
            this.dateRange.FromDateVisibility = true;
            resources.ApplyResources(this.dateRange, "dateRange");
            this.dateRange.Name = "dateRange";
            this.dateRange.PeriodId = null;
            this.dateRange.DateRangeChanged += new System.Action<System.DateTime, System.DateTime>(this.dateRange_DateRangeChanged);
            // 
            // AccountClosedDaysForm
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.dateRange);
            this.Controls.Add(this.chkDateRangeOnly);
            this.Controls.Add(this.cmbRoute);
            this.Controls.Add(this.cmbWarehouse);
            this.Controls.Add(this.cmbRegion);
            this.Controls.Add(this.gridAccounts);
            this.Controls.Add(this.lblRoute);
            this.Controls.Add(this.lblWarehouse);
            this.Controls.Add(this.lblRegion);
            this.DeleteButtonVisible = true;
            this.Name = "AccountClosedDaysForm";
            this.NewButtonVisible = true;
            this.SearchButtonVisible = true;
            this.Load += new System.EventHandler(this.AccountClosedDaysForm_Load);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.lblUserUpdate, 0);
            this.Controls.SetChildIndex(this.lblRegion, 0);
            this.Controls.SetChildIndex(this.lblWarehouse, 0);
            this.Controls.SetChildIndex(this.lblRoute, 0);
            this.Controls.SetChildIndex(this.gridAccounts, 0);
            this.Controls.SetChildIndex(this.cmbRegion, 0);
            this.Controls.SetChildIndex(this.cmbWarehouse, 0);
            this.Controls.SetChildIndex(this.cmbRoute, 0);
            this.Controls.SetChildIndex(this.chkDateRangeOnly, 0);
            this.Controls.SetChildIndex(this.dateRange, 0);
            ((System.ComponentModel.ISupportInitialize)(this.gridAccounts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRegion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWarehouse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRoute)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDateRangeOnly)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Filter controls and grid created by InitializeComponent. The three combos cascade in the
        /// order region, warehouse, route, and together with the date controls they supply every
        /// argument of GetAccountClosedDays.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid gridAccounts;
        private Infragistics.Win.Misc.UltraLabel lblRegion;
        private Cytatra.VendSys.UserControls.RegionComboBox cmbRegion;
        private Cytatra.VendSys.UserControls.WarehouseCombo cmbWarehouse;
        private Infragistics.Win.Misc.UltraLabel lblWarehouse;
        private Cytatra.VendSys.UserControls.RouteComboBox cmbRoute;
        private Infragistics.Win.Misc.UltraLabel lblRoute;
        private UltraCheckEditor chkDateRangeOnly;
        private DateRangeEditor dateRange;
        #endregion Dispose and Initialization
    }
}
