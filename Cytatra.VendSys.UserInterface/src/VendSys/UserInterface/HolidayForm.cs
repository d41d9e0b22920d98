/*
 * Lists holidays in a read-only grid and edits the active one through text, date and check editors
 * bound to the same DataTable. On load, LoadHolidays fetches the data set through the service
 * proxy and binds the grid and editors, and the form then enters search mode. Activating a grid
 * row records it in currentRow and holidayId and switches to view mode. Typing or changing a date
 * switches to edit mode. LoadRecord with key 0 appends a blank row, and SaveRecord sends the
 * current row to the service and writes the returned id back into it.
 */
using System;
using System.Windows.Forms;
using Cytatra.VendSys.Model.Enums;
using Cytatra.VendSys.UserControls;
using Cytatra.VendSys.WebServiceProxy;
using System.Data;
using Cytatra.VendSys.Core;
using Infragistics.Win.UltraWinGrid;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;

namespace Cytatra.VendSys.UserInterface
{
    public class HolidayForm : BaseDataForm
    {
        // === BEGIN DESIGNER-MANAGED CONTROL DECLARATIONS ===
        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.UltraWinGrid.UltraGrid gridHolidays;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDescription;
        private Infragistics.Win.Misc.UltraLabel lblDescription;
        private Infragistics.Win.Misc.UltraLabel lblDate;
        private Infragistics.Win.Misc.UltraLabel lblObservedDate;
        private CustomDateTimeEditor dtpObservedDate;
        private CustomDateTimeEditor dtpActualDate;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkIsCompanyClosed;
        // === END DESIGNER-MANAGED CONTROL DECLARATIONS ===

        // === BEGIN NON-DESIGNER FIELD DECLARATIONS ===
        private int holidayId;
        /// <summary>
        /// The row view of the grid's active row. SaveRecord reads and updates it, so a row must
        /// have been activated before any save.
        /// </summary>
        private DataRowView currentRow;
        /// <summary>
        /// True only while LoadRecord is adding a new row. AfterRowActivate reads it to decide
        /// whether to load the row and switch to view mode.
        /// </summary>
        private bool creatingNew = false;
        // === END NON-DESIGNER FIELD DECLARATIONS ===

        public HolidayForm()
        {
            InitializeComponent();
            // These run after InitializeComponent, which sets both flags to true. Moving them
            // earlier would let the designer values win.
            SearchButtonVisible = false;
            DeleteButtonVisible = false;
        }

        #region Form Events
        /// <summary>
        /// The holiday list must be loaded before the form enters search mode, so that the grid and
        /// editors are already bound when their enabled state is set.
        /// </summary>
        private void HolidayForm_Load(object sender, EventArgs e)
        {
            LoadHolidays();
            EnterSearchMode();
        }

        private void LoadHolidays()
        {
            ClientProxy.Instance.PerformOperation(delegate
            {
                // Data is replaced on each call, so the grid and the four editors are bound again
                // to the new first table.
                Data = ClientProxy.Instance.GetHolidays();

                gridHolidays.DataSource = Data.Tables[0];

                DataTable dt = Data.Tables[0];
                // All editors bind to the same DataTable as the grid, so they show whichever row
                // is current in the grid.
                Binder.BindTextEditor(txtDescription, dt, "Description");
                Binder.BindDateTimeEditor(dtpActualDate, dt, "ActualDate", true);
                Binder.BindDateTimeEditor(dtpObservedDate, dt, "ObservedDate", true);
                Binder.BindCheckEditor(chkIsCompanyClosed, dt, "IsCompanyClosed");
            }, Cursor, "Error loading holidays");
        }
        #endregion

        #region Grid Events
        private void gridHolidays_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Only the first band is set up, since the grid shows one flat table.
            UltraGridBand band = e.Layout.Bands[0];

            // enable two header lines
            band.ColHeaderLines = 2;

            // hide all columns but description and dates
            GridHelper.KeepNamedColumns(gridHolidays, new string[] { "Description", "ActualDate", "ObservedDate" });

            // rename the header for date columns, set their edit style and fix their width
            GridHelper.RenameColumn(band, "ActualDate", "Holiday\nDate");
            GridHelper.RenameColumn(band, "ObservedDate", "Observed\nDate");

            // The two date columns get the same header, style and width treatment. A column added
            // to the kept list needs matching lines here.
            band.Columns["ObservedDate"].Style = ColumnStyle.DateTimeWithSpin;
            band.Columns["ActualDate"].Style = ColumnStyle.DateTimeWithSpin;

            // SaveRecord repeats these width and auto-size calls, so any change here should be
            // made there too.
            GridHelper.SetColumnFixedWidth(band, "ObservedDate", PerformAutoSizeType.VisibleRows, true);
            GridHelper.SetColumnFixedWidth(band, "ActualDate", PerformAutoSizeType.VisibleRows, true);

            GridHelper.AutoSizeGrid(gridHolidays, PerformAutoSizeType.VisibleRows);
        }

        private void gridHolidays_AfterRowActivate(object sender, EventArgs e)
        {
            // ActiveRow is null when no row is active, for example when the table is empty, and
            // then nothing changes.
            if (gridHolidays.ActiveRow != null)
            {
                // The grid is bound to a DataTable, so each row's ListObject is a DataRowView.
                currentRow = (DataRowView)gridHolidays.ActiveRow.ListObject;

                // Unboxing with (int) needs the Id column to hold Int32 values. Any other numeric
                // type throws InvalidCastException here.
                holidayId = (int)currentRow["Id"];

                if (!creatingNew)
                {
                    // For a saved row the id is non-zero, so LoadRecord returns true at once and
                    // only the mode change has an effect.
                    LoadRecord(holidayId);

                    EnterViewMode();
                }
            }
        }
        #endregion

        #region Base Data Form Event Handlers
        protected override void OnCancel()
        {
            base.OnCancel();
        }

        protected override void OnNew()
        {
            base.OnNew();

            // Focus is set after the base handler runs, so the caret lands in the description
            // editor.
            txtDescription.Focus();
        }

        public override bool LoadRecord(object key)
        {
            // A key of 0 means "create a new holiday". Any other key, including null, returns true
            // without doing anything, because the bound editors already follow the grid's active
            // row.
            if (key != null && (int)key == 0)
            {
                try
                {
                    // This must be set before Activate() below. Activating the new row raises
                    // AfterRowActivate, and this flag stops that handler from calling LoadRecord
                    // again and switching to view mode. The handler still records the new row as
                    // currentRow with holidayId 0.
                    creatingNew = true;
                    this.Cursor = Cursors.WaitCursor;

                    // Key is 0 here, so holidayId becomes 0 and the next SaveRecord sends 0 to the
                    // service as the id of a new holiday.
                    holidayId = (int) key;

                    DataTable currentTable = Data.Tables[0];
                    // NewRow gives a detached row with the table's columns. The row appears in the
                    // grid only once Rows.Add attaches it.
                    DataRow newRow = currentTable.NewRow();
                    newRow["Id"] = 0;
                    // Description and IsCompanyClosed get values up front so the bound editors
                    // never show DBNull. The dates stay null until the user picks them.
                    newRow["Description"] = "";
                    newRow["IsCompanyClosed"] = false;

                    currentTable.Rows.Add(newRow);
                   
                    // Found by its index in the bound list, as the grid may be sorted.
                    UltraGridRow newGridRow = gridHolidays.Rows.GetRowOf(newRow);
                    // The row is selected before it is activated, so it is highlighted when
                    // AfterRowActivate runs.
                    newGridRow.Selected = true;
                    newGridRow.Activate();

                    txtDescription.Focus();
                }
                catch (Exception ex)
                {
                    ErrorHandler.Display(ex);
                    // Returning false reports the failure to the caller after the error has been
                    // shown.
                    return false;
                }
                finally
                {
                    this.Cursor = Cursors.Default;
                    // The flag is always cleared, even after a failure, so later row activations
                    // load records normally again.
                    creatingNew = false;
                }
            }
            return true;
        }

        protected override bool ValidateRecord()
        {
            // The checks stop at the first failure. With both the description and the observed
            // date empty, only the description check runs.
            if (!Validator.ValidateUltraTextBoxNotEmpty(txtDescription, "Description is required"))
                return false;

            // Only the observed date is required. The actual date may be left empty.
            if (!Validator.ValidateDateEditorNotNull(dtpObservedDate, "Observed date is required"))
                return false;

            return true;
        }

        protected override void SaveRecord()
        {
            // Pushes pending editor values into the bound DataRow before the row is read. Without
            // it, the last edit could be missing from the save.
            BindingContext[Data.Tables[0]].EndCurrentEdit();

            // The underlying DataRow is read with the bound column names, because the values to
            // save come from the row and not from the editors.
            DataRow row = currentRow.Row;

            // holidayId is 0 for a new record, and the service returns its id. ActualDate is
            // optional and sent as null. ObservedDate is cast directly, which relies on
            // ValidateRecord having rejected a null observed date.
            holidayId = ClientProxy.Instance.SaveHoliday(holidayId, row["Description"].ToString(), 
                                                         (!row.IsNull("ActualDate") ? (DateTime?)row["ActualDate"] : null),
                                                         (DateTime)row["ObservedDate"], chkIsCompanyClosed.Checked);

            // Writing the id back makes the row a saved record, so a later save with the same row
            // passes a non-zero id.
            currentRow["Id"] = holidayId;

            // Need to reset grid column widths here since creating a new record causes a full reset of column widths.
            GridHelper.SetColumnFixedWidth(gridHolidays.DisplayLayout.Bands[0], "ObservedDate", PerformAutoSizeType.VisibleRows, true);
            GridHelper.SetColumnFixedWidth(gridHolidays.DisplayLayout.Bands[0], "ActualDate", PerformAutoSizeType.VisibleRows, true);

            // The grid is auto-sized after both date widths are fixed, so the remaining space goes
            // to the description column.
            GridHelper.AutoSizeGrid(gridHolidays, PerformAutoSizeType.VisibleRows);
        }
        #endregion

        #region Control Events
        private void txtDescription_TextChanged(object sender, EventArgs e)
        {
            // Each keystroke calls EnterEditMode, which only sets Enabled flags and calls the base
            // method, so repeated calls have the same effect as one.
            EnterEditMode();
        }
        #endregion

        #region Form State
        /// Enable/disable controls based on edit mode
        protected override void EnterEditMode()
        {
            // Without the Holidays permission, the form stays in its current mode and the controls
            // are left as they were.
            if (!Security.HasPermission(Permission.Holidays))
                return;

            // The grid is disabled while editing, so the user cannot switch rows until the record
            // is saved or cancelled.
            gridHolidays.Enabled = false;
            // chkIsCompanyClosed is not changed by any of the three mode methods, so it keeps the
            // enabled state the designer gave it.
            txtDescription.Enabled = true;
            dtpActualDate.Enabled = true;
            dtpObservedDate.Enabled = true;

            base.EnterEditMode();
        }

        /// Enable/disable controls based on view mode
        protected override void EnterViewMode()
        {
            // The base method runs even without the Holidays permission, so the base view-mode
            // state applies to every user.
            base.EnterViewMode();

            // base.EnterViewMode runs first, so the permission check only limits the control
            // changes made here.
            if (!Security.HasPermission(Permission.Holidays))
                return;

            gridHolidays.Enabled = true;
            // The editors stay enabled in view mode, so a change in any of them moves the form
            // straight into edit mode through the change handlers.
            txtDescription.Enabled = true;
            dtpActualDate.Enabled = true;
            dtpObservedDate.Enabled = true;

            // The New button depends on the separate HolidaysCreate permission, so a user may edit
            // holidays without being able to add them.
            NewButtonEnabled = Security.HasPermission(Permission.HolidaysCreate);
        }

        /// Enable/disable controls based on search mode
        protected override void EnterSearchMode()
        {
            // Search mode checks no Holidays permission. The grid is enabled and the date and
            // description editors are disabled for every user.
            base.EnterSearchMode();

            gridHolidays.Enabled = true;
            txtDescription.Enabled = false;
            dtpActualDate.Enabled = false;
            dtpObservedDate.Enabled = false;

            // Set after base.EnterSearchMode, so this value replaces whatever the base method set.
            NewButtonEnabled = Security.HasPermission(Permission.HolidaysCreate);

            txtDescription.Focus();
        }
        #endregion

        #region Grid and Date Editor Events

        /// <summary>
        /// The grid is read-only, and all changes go through the editors below it.
        /// </summary>
        private void gridHolidays_BeforeEnterEditMode(object sender, System.ComponentModel.CancelEventArgs e)
        {
            //Disable edits in grid
            e.Cancel = true;
        }

        private void dtpObservedDate_ValueChanged(object sender, EventArgs e)
        {
            // Both date editors lead to the same edit-mode switch as the description text.
            EnterEditMode();
        }

        private void dtpActualDate_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }
        
        #endregion

        #region Designer Code
        protected override void Dispose(bool disposing)
        {
            // components holds only the non-control components the designer created. The controls
            // themselves are released by base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-generated code that creates the controls, applies their text and layout from
        /// the form's resources, and wires the Load, grid, description and date handlers. The grid
        /// is also made non-updatable here through AllowUpdate set to False. The visibility flags
        /// set here are overridden by the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HolidayForm));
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
            this.gridHolidays = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.txtDescription = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblDescription = new Infragistics.Win.Misc.UltraLabel();
            this.lblDate = new Infragistics.Win.Misc.UltraLabel();
            this.lblObservedDate = new Infragistics.Win.Misc.UltraLabel();
            this.dtpObservedDate = new Cytatra.VendSys.UserControls.CustomDateTimeEditor();
            this.dtpActualDate = new Cytatra.VendSys.UserControls.CustomDateTimeEditor();
            this.chkIsCompanyClosed = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            ((System.ComponentModel.ISupportInitialize)(this.gridHolidays)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpObservedDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpActualDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsCompanyClosed)).BeginInit();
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
            // gridHolidays
            // 
            resources.ApplyResources(this.gridHolidays, "gridHolidays");
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BackColorDisabled = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            appearance1.ForeColor = System.Drawing.Color.Black;
            appearance1.ForeColorDisabled = System.Drawing.Color.Black;
            this.gridHolidays.DisplayLayout.Appearance = appearance1;
            this.gridHolidays.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.gridHolidays.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gridHolidays.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.gridHolidays.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridHolidays.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.gridHolidays.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridHolidays.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.gridHolidays.DisplayLayout.MaxColScrollRegions = 1;
            this.gridHolidays.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gridHolidays.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gridHolidays.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.gridHolidays.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.gridHolidays.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.gridHolidays.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.gridHolidays.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gridHolidays.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.gridHolidays.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gridHolidays.DisplayLayout.Override.CellAppearance = appearance8;
            this.gridHolidays.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gridHolidays.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.gridHolidays.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            resources.ApplyResources(appearance10, "appearance10");
            this.gridHolidays.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.gridHolidays.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridHolidays.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.gridHolidays.DisplayLayout.Override.RowAppearance = appearance11;
            this.gridHolidays.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridHolidays.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridHolidays.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridHolidays.DisplayLayout.Override.SelectTypeGroupByRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridHolidays.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gridHolidays.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.gridHolidays.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridHolidays.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridHolidays.Name = "gridHolidays";
            this.gridHolidays.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridHolidays_InitializeLayout);
            this.gridHolidays.AfterRowActivate += new System.EventHandler(this.gridHolidays_AfterRowActivate);
            this.gridHolidays.BeforeEnterEditMode += new System.ComponentModel.CancelEventHandler(this.gridHolidays_BeforeEnterEditMode);
            // 
            // txtDescription
            // 
            resources.ApplyResources(this.txtDescription, "txtDescription");
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.TextChanged += new System.EventHandler(this.txtDescription_TextChanged);
            // 
            // lblDescription
            // 
            resources.ApplyResources(appearance13, "appearance13");
            this.lblDescription.Appearance = appearance13;
            resources.ApplyResources(this.lblDescription, "lblDescription");
            this.lblDescription.Name = "lblDescription";
            // 
            // lblDate
            // 
            resources.ApplyResources(appearance14, "appearance14");
            this.lblDate.Appearance = appearance14;
            resources.ApplyResources(this.lblDate, "lblDate");
            this.lblDate.Name = "lblDate";
            // 
            // lblObservedDate
            // 
            resources.ApplyResources(appearance15, "appearance15");
            this.lblObservedDate.Appearance = appearance15;
            resources.ApplyResources(this.lblObservedDate, "lblObservedDate");
            this.lblObservedDate.Name = "lblObservedDate";
            // 
            // dtpObservedDate
            // 
            resources.ApplyResources(this.dtpObservedDate, "dtpObservedDate");
            this.dtpObservedDate.Name = "dtpObservedDate";
            this.dtpObservedDate.ValueChanged += new System.EventHandler(this.dtpObservedDate_ValueChanged);
            // 
            // dtpActualDate
            // 
            resources.ApplyResources(this.dtpActualDate, "dtpActualDate");
            this.dtpActualDate.Name = "dtpActualDate";
            this.dtpActualDate.ValueChanged += new System.EventHandler(this.dtpActualDate_ValueChanged);
            // 
            // chkIsCompanyClosed
            // 
            resources.ApplyResources(this.chkIsCompanyClosed, "chkIsCompanyClosed");
            this.chkIsCompanyClosed.Name = "chkIsCompanyClosed";
            // 
            // HolidayForm
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.chkIsCompanyClosed);
            this.Controls.Add(this.dtpActualDate);
            this.Controls.Add(this.dtpObservedDate);
            this.Controls.Add(this.lblObservedDate);
            this.Controls.Add(this.lblDate);
            this.Controls.Add(this.gridHolidays);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.lblDescription);
            this.DeleteButtonVisible = true;
            this.Name = "HolidayForm";
            this.NewButtonVisible = true;
            this.SearchButtonVisible = true;
            this.Load += new System.EventHandler(this.HolidayForm_Load);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.lblUserUpdate, 0);
            this.Controls.SetChildIndex(this.lblDescription, 0);
            this.Controls.SetChildIndex(this.txtDescription, 0);
            this.Controls.SetChildIndex(this.gridHolidays, 0);
            this.Controls.SetChildIndex(this.lblDate, 0);
            this.Controls.SetChildIndex(this.lblObservedDate, 0);
            this.Controls.SetChildIndex(this.dtpObservedDate, 0);
            this.Controls.SetChildIndex(this.dtpActualDate, 0);
            this.Controls.SetChildIndex(this.chkIsCompanyClosed, 0);
            ((System.ComponentModel.ISupportInitialize)(this.gridHolidays)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpObservedDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpActualDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsCompanyClosed)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
