/*
 * A Windows Forms editor for default lane layouts. The user picks a model, warehouse and account
 * category in combos, which fills a grid of matching defaults from the web service proxy.
 * Activating a grid row loads that default's selection and lane tables into the planogram control.
 * The three key ids live in fields shared by loading, saving and auditing; the model and category
 * handlers, row activation and OnNew all write them. Lane edits switch the form to edit mode, and
 * saving sends changed lanes as XML, then reloads. The search, view and edit mode overrides set
 * control and button states, gated by user permissions.
 */
namespace Cytatra.VendSys.UserInterface
{
    using Cytatra.VendSys.Core;
    using Cytatra.VendSys.Model.Enums;
    using Cytatra.VendSys.Model.Requests;
    using Cytatra.VendSys.UserControls;
    using Cytatra.VendSys.WebServiceProxy;
    using System;
    using System.Data;
    using System.Windows.Forms;

    /// <summary>
    /// Keeps the default lane layouts, each keyed by model, warehouse and account category. The key
    /// fields are copied from the grid row or the combos before loading, saving or auditing, so
    /// every call uses the same three ids.
    /// </summary>
    public class DefaultPlanogramForm : BaseDataForm
    {
        private int accountCategoryId;
        /// <summary>
        /// Written by the model combo handler, by row activation and by OnNew, and read by
        /// LoadDefaults, LoadRecord, BindPlanogram, SaveRecord and OnAudit.
        /// </summary>
        private int modelId;
        /// <summary>
        /// The warehouse combo handler never writes this field; only row activation and OnNew do.
        /// LoadDefaults reads the combo's WarehouseId directly instead.
        /// </summary>
        private int warehouseId;
        /// <summary>
        /// Not assigned anywhere in this class, so LoadDefaults always sends 0 for it.
        /// </summary>
        private int modelCategoryId;

        /// <summary>
        /// Holds designer components and is disposed in Dispose; the controls below are created and
        /// wired in InitializeComponent.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.UltraWinGrid.UltraGrid grid;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbCategory;
        private Infragistics.Win.Misc.UltraLabel lblCategory;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbModel;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel lblWarehouse;
        private Cytatra.VendSys.UserControls.WarehouseCombo cmbWarehouse;
        private Infragistics.Win.Misc.UltraPanel pnlPlanogram;
        private Cytatra.VendSys.UserControls.Planogram planogram;

        /// <summary>
        /// Tries three sources in order: the active grid row, then the first row of the loaded
        /// data, then the row behind the selected model. Returns 0 when none has a value, and a
        /// null column also gives 0.
        /// </summary>
        private int SelectionMatrixId
        {
            // Example: with no active row and a loaded Data whose first row has a null
            // SelectionMatrixId, the second branch returns 0. The model combo is not consulted,
            // because it is reached only when Data has no table or no rows.
            get
            {
                if (grid.ActiveRow != null)
                {
                    // The active row's cell is cast directly, so any non-null value must already
                    // be an int.
                    return grid.ActiveRow.Cells["SelectionMatrixId"].Value == DBNull.Value ? 0 : (int)grid.ActiveRow.Cells["SelectionMatrixId"].Value;
                }

                if (Data.Tables.Count > 0 && Data.Tables[0].Rows.Count > 0)
                {
                    return Data.Tables[0].Rows[0].Field<int?>("SelectionMatrixId").GetValueOrDefault();
                }

                if ((cmbModel.SelectedItem != null))
                {
                    // The combo's list items are DataRowViews over the models table bound in
                    // LoadModels, so the model row's own SelectionMatrixId column is read.
                    return (cmbModel.SelectedItem.ListObject as System.Data.DataRowView).Row.Field<int?>("SelectionMatrixId").GetValueOrDefault();
                }

                return 0;
            }
        }

        public DefaultPlanogramForm() : base()
        {
            InitializeComponent();
            // Runs after InitializeComponent, so these settings override the designer values for
            // the same buttons.
            this.SearchButtonVisible = false;
            this.DeleteButtonVisible = false;
            this.NewButtonEnabled = false;
        }

        private void DefaultPlanogramForm_Load(object sender, EventArgs e)
        {
            // Models and account categories are fetched from the service and bound as the first
            // table of each returned DataSet; the warehouse combo loads its own list.
            LoadModels();
            LoadAccountCategories();

            ClientProxy.Instance.PerformOperation(() =>
            {
                cmbWarehouse.Load(0, false, true);
            }, this.Cursor, "Error loading warehouses");

            // Runs after the combos are filled, so the form opens with the selectors enabled and
            // the planogram disabled.
            this.EnterSearchMode();
        }

        private void LoadModels()
        {
            ClientProxy.Instance.PerformOperation(() =>
            {
                var data = ClientProxy.Instance.GetModels(0, false, false);
                // The designer maps Description for display and Id as Value, so cmbModel.Value is
                // the model id read in cmbModel_ValueChanged.
                cmbModel.DataSource = data.Tables[0];
            }, this.Cursor, "Error loading models");
        }

        private void LoadAccountCategories()
        {
            ClientProxy.Instance.PerformOperation(() =>
            {
                var data = ClientProxy.Instance.GetAccountCategories(false, true, false);
                cmbCategory.DataSource = data.Tables[0];
            }, this.Cursor, "Error loading account categories");
        }

        private void cmbModel_ValueChanged(object sender, EventArgs e)
        {
            // New is only enabled, and defaults are only listed, once a model is chosen.
            this.modelId = cmbModel.Value == null ? 0 : (int)cmbModel.Value;

            if (cmbModel.Value != null)
            {
                // modelId is assigned above first because LoadDefaults reads the field, not the
                // combo.
                LoadDefaults();
                this.NewButtonEnabled = true;
            }
            else
            {
                // Clearing the model leaves the grid showing its previous list; only New is turned
                // off.
                this.NewButtonEnabled = false;
            }
        }

        private void cmbWarehouse_ValueChanged(object sender, EventArgs e)
        {
            // Changing the warehouse or category reloads the list only when a model is chosen.
            if (cmbModel.Value != null)
            {
                // LoadDefaults reads cmbWarehouse.WarehouseId itself, so no field is updated here.
                LoadDefaults();
            }
        }

        private void cmbCategory_ValueChanged(object sender, EventArgs e)
        {
            // A DBNull value (an empty category entry) counts as 0, the same as no selection.
            this.accountCategoryId = cmbCategory.Value == null || cmbCategory.Value == DBNull.Value ? 0 : (int)cmbCategory.Value;

            if (cmbModel.Value != null)
            {
                // accountCategoryId is assigned above first for the same reason as in
                // cmbModel_ValueChanged.
                LoadDefaults();
            }
        }

        /// <summary>
        /// Replaces the grid's list with the defaults matching the category and model fields and
        /// the warehouse combo; the planogram stays blank until a row is activated again.
        /// </summary>
        private void LoadDefaults()
        {
            ClientProxy.Instance.PerformOperation(() =>
            {
                //Load the Default planogram for the selected warehouse
                var defaults = ClientProxy.Instance.GetDefaultPlanograms(this.accountCategoryId, this.modelId,
                    cmbWarehouse.WarehouseId, this.modelCategoryId, false);

                // Clears the planogram so it no longer shows a layout that is not in the new list.
                planogram.Reset(false);
                planogram.Refresh();

                // Assigning the data source raises grid_InitializeLayout, which applies the
                // GridHelper column changes to the new list.
                this.grid.DataSource = defaults;

            }, this.Cursor, "Error loading defaults");
        }

        private void grid_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            Infragistics.Win.UltraWinGrid.UltraGridBand band = e.Layout.Bands[0];
            GridHelper.HideIDColumns(e.Layout);
            GridHelper.RenameColumnIfExists(band, "AccountCategory", "Account Category");
        }

        /// <summary>
        /// Each activated row becomes the current record: its three key cells are copied into the
        /// fields, then LoadRecord fetches the full layout with them.
        /// </summary>
        private void grid_AfterRowActivate(object sender, EventArgs e)
        {
            if (grid.ActiveRow != null)
            {
                // A null key cell maps to 0. The ids from the row replace any ids taken from the
                // combos.
                this.accountCategoryId = grid.ActiveRow.Cells["AccountCategoryId"].Value == DBNull.Value ? 0 : (int)grid.ActiveRow.Cells["AccountCategoryId"].Value;
                this.warehouseId = grid.ActiveRow.Cells["WarehouseId"].Value == DBNull.Value ? 0 : (int)grid.ActiveRow.Cells["WarehouseId"].Value;
                this.modelId = grid.ActiveRow.Cells["ModelId"].Value == DBNull.Value ? 0 : (int)grid.ActiveRow.Cells["ModelId"].Value;

                // LoadRecord ignores its key argument and uses the fields just set.
                LoadRecord(null);

                EnterViewMode();
            }
        }

        protected override void OnNew()
        {
            // A new default takes its key from the current combo selections, not from the grid
            // row.
            this.accountCategoryId = cmbCategory.Value == null || cmbCategory.Value == DBNull.Value ? 0 : (int)cmbCategory.Value;
            this.warehouseId = cmbWarehouse.WarehouseId;
            this.modelId = cmbModel.Value == null ? 0 : (int)cmbModel.Value;
            base.OnNew();
        }

        /// <summary>
        /// The ids are whichever were written last. For example, after picking model 5 and category
        /// 2 with no row activated, modelId is 5 and accountCategoryId is 2, while warehouseId
        /// keeps what row activation or OnNew last gave it.
        /// </summary>
        protected override void OnAudit()
        {
            // The audit record is keyed in the order model, warehouse, account category.
            ShowAuditHistory(new GetAuditRequest
            {
                TableName = "DefaultMachineLane",
                RecordId1 = this.modelId,
                RecordId2 = this.warehouseId,
                RecordId3 = this.accountCategoryId
            });
        }

        /// <summary>
        /// Ignores key and fetches the layout for the three key fields into Data, then binds it
        /// into the planogram. Returns true on success, or false after ErrorHandler.Display shows
        /// the exception.
        /// </summary>
        public override bool LoadRecord(object key)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                //Load the planogram
                Data = ClientProxy.Instance.GetDefaultPlanogram(accountCategoryId, modelId, warehouseId);

                // While IsBinding is set, lane changes raised by binding can enter edit mode even
                // without edit permission. The finally block then returns the form to view mode.
                IsBinding = true;

                ResetPlanogram();

                var dtSelection = Data.Tables["Selection"];
                // Both tables are looked up by name in the DataSet returned by
                // GetDefaultPlanogram.
                var dtMachineLane = Data.Tables["MachineLane"];

                BindPlanogram(dtSelection, dtMachineLane);
                IsBinding = false;

            }
            catch (Exception ex)
            {
                ErrorHandler.Display(ex);
                return false;
            }
            finally
            {
                this.Cursor = Cursors.Default;
                // Also runs after an error, so the selectors are enabled again whatever the
                // outcome.
                this.EnterViewMode();
            }
            // Reached only when no exception was thrown, since the catch block returns first.
            return true;
        }

        private void ResetPlanogram()
        {
            planogram.Reset(false);
        }

        /// <summary>
        /// Gives the planogram the selection table as a whole and a filtered, sorted view of the
        /// lanes; AssetId is set to 0 on every bind.
        /// </summary>
        private void BindPlanogram(System.Data.DataTable dtSelection, System.Data.DataTable dtMachineLane)
        {
            // Only rows with LaneType 1 are shown, sorted by LaneIndex. CurrentRows leaves out
            // deleted rows.
            var lanes = new System.Data.DataView(dtMachineLane, "LaneType = 1", "LaneIndex",
                System.Data.DataViewRowState.CurrentRows);

            // Resets before assigning the new tables so nothing from the previous layout stays
            // behind.
            planogram.Reset(false);
            planogram.Selections = dtSelection;
            planogram.Lanes = lanes;
            planogram.AssetId = 0;

            // Must come after the data is assigned, because the property falls back to the first
            // row of Data.
            planogram.SelectionMatrixId = this.SelectionMatrixId;
            // Taken from the field that LoadRecord used to fetch this data.
            planogram.ModelId = this.modelId;
        }

        /// <summary>
        /// Raised for each lane edit, and also while LoadRecord binds; EnterEditMode decides from
        /// permission and IsBinding whether the form actually switches.
        /// </summary>
        private void planogram_OnLaneChanged(object sender, System.Data.DataRow laneRow)
        {
            EnterEditMode();
        }

        /// <summary>
        /// Only the MachineLane table decides whether anything is sent. For example, with changes
        /// only in Selection, HasChanges is true but nothing is saved and no reload happens;
        /// base.SaveRecord still runs either way.
        /// </summary>
        protected override void SaveRecord()
        {
            foreach (System.Data.DataTable dt in Data.Tables)
            {
                // Commits any edit still pending in a bound control. Without this, HasChanges can
                // miss the last edited value.
                this.BindingContext[dt].EndCurrentEdit();
            }

            if (Data.HasChanges())
            {
                this.Cursor = Cursors.WaitCursor;

                // Only lane changes are sent. Changes to other tables are not saved here.
                if (Data.Tables["MachineLane"].GetChanges() != null)
                {
                    // The lanes are sent as XML built by the planogram control.
                    string machineLaneChangesXml = planogram.GetMachineLaneChangesXml(true);

                    ClientProxy.Instance.SaveDefaultPlanogram(this.modelId, this.warehouseId, this.accountCategoryId, 
                        machineLaneChangesXml);

                    //Reload planogram
                    LoadRecord(null);
                }
            }

            base.SaveRecord();
        }

        /// <summary>
        /// Delegates entirely to the planogram control's own lane checks.
        /// </summary>
        protected override bool ValidateRecord()
        {
            if (!planogram.ValidatePlanogram())
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// New and Delete are set after the base call, so they end up off whatever the base mode
        /// switch sets.
        /// </summary>
        protected override void EnterSearchMode()
        {
            this.planogram.Enabled = false;
            this.cmbModel.Enabled = true;
            this.cmbWarehouse.Enabled = true;
            this.cmbCategory.Enabled = true;
            this.grid.Enabled = true;

            base.EnterSearchMode();

            this.NewButtonEnabled = false;
            this.DeleteButtonEnabled = false;
        }

        protected override void EnterViewMode()
        {
            // The planogram can only be edited by users with edit permission. The selectors stay
            // enabled so another default can be picked.
            this.planogram.Enabled = Security.HasPermission(Permission.Default_Planogram_Edit);
            this.cmbModel.Enabled = true;
            this.cmbWarehouse.Enabled = true;
            this.cmbCategory.Enabled = true;
            this.grid.Enabled = true;

            base.EnterViewMode();

            // Set after the base call, so the user's permissions decide the final button state.
            this.NewButtonEnabled = Security.HasPermission(Permission.Default_Planogram_Create);
            this.DeleteButtonEnabled = Security.HasPermission(Permission.Default_Planogram_Delete);
        }

        protected override void EnterEditMode()
        {
            //Don't enter edit unless we have permission
            if (!Security.HasPermission(Permission.Default_Planogram_Edit) && !IsBinding)
            {
                return;
            }

            // During binding without edit permission, the form enters edit mode but the planogram
            // itself stays disabled.
            this.planogram.Enabled = Security.HasPermission(Permission.Default_Planogram_Edit);
            // Locks the selectors while editing so the key cannot change before the lanes are
            // saved.
            this.cmbModel.Enabled = false;
            this.cmbWarehouse.Enabled = false;
            this.cmbCategory.Enabled = false;
            this.grid.Enabled = false;

            base.EnterEditMode();
        }

        /// <summary>
        /// The dialog is owned by this form and disposed when the using block ends, after its
        /// selected row has been read.
        /// </summary>
        private System.Data.DataRow planogram_OnProductSearch(MachineLaneEditForm sender, string searchCriteria)
        {
            // Returns null when the search is cancelled.
            using (ProductSearchForm form = new ProductSearchForm(searchCriteria, false, false))
            if (form.ShowDialog(this) == DialogResult.OK)
            {
                return form.SelectedRecord.Row;
            }

            return null;
        }

        /// <summary>
        /// Disposes the designer components before the base form's own cleanup.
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
        /// Designer-built layout. The grid is read-only with single-row selection and
        /// click-to-select rows, so clicking a row raises AfterRowActivate. The combos show
        /// Description and return Id as Value, and the Load, grid, combo and planogram events are
        /// wired to the handlers above. The constructor hides the Search and Delete buttons again
        /// after this runs.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DefaultPlanogramForm));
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
            this.grid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.cmbCategory = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblCategory = new Infragistics.Win.Misc.UltraLabel();
            this.cmbModel = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.lblWarehouse = new Infragistics.Win.Misc.UltraLabel();
            this.pnlPlanogram = new Infragistics.Win.Misc.UltraPanel();
            this.planogram = new Cytatra.VendSys.UserControls.Planogram();
            this.cmbWarehouse = new Cytatra.VendSys.UserControls.WarehouseCombo();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbModel)).BeginInit();
            this.pnlPlanogram.ClientArea.SuspendLayout();
            this.pnlPlanogram.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWarehouse)).BeginInit();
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
            // grid
            // 
            resources.ApplyResources(this.grid, "grid");
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BackColorDisabled = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            appearance1.ForeColor = System.Drawing.Color.Black;
            appearance1.ForeColorDisabled = System.Drawing.Color.Black;
            this.grid.DisplayLayout.Appearance = appearance1;
            this.grid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.grid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.grid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.grid.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.grid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.grid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.grid.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.grid.DisplayLayout.MaxColScrollRegions = 1;
            this.grid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.grid.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.grid.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.grid.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.grid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.grid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.grid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.grid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.grid.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.grid.DisplayLayout.Override.CellAppearance = appearance8;
            this.grid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.grid.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.grid.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            resources.ApplyResources(appearance10, "appearance10");
            this.grid.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.grid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.grid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.grid.DisplayLayout.Override.RowAppearance = appearance11;
            this.grid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.grid.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.grid.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.grid.DisplayLayout.Override.SelectTypeGroupByRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.grid.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.grid.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.grid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.grid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.grid.Name = "grid";
            this.grid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grid_InitializeLayout);
            this.grid.AfterRowActivate += new System.EventHandler(this.grid_AfterRowActivate);
            // 
            // cmbCategory
            // 
            this.cmbCategory.DisplayMember = "Description";
            this.cmbCategory.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            resources.ApplyResources(this.cmbCategory, "cmbCategory");
            this.cmbCategory.MaxDropDownItems = 30;
            this.cmbCategory.Name = "cmbCategory";
            this.cmbCategory.ValueMember = "Id";
            this.cmbCategory.ValueChanged += new System.EventHandler(this.cmbCategory_ValueChanged);
            // 
            // lblCategory
            // 
            appearance13.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance13, "appearance13");
            this.lblCategory.Appearance = appearance13;
            resources.ApplyResources(this.lblCategory, "lblCategory");
            this.lblCategory.Name = "lblCategory";
            // 
            // cmbModel
            // 
            this.cmbModel.DisplayMember = "Description";
            this.cmbModel.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            resources.ApplyResources(this.cmbModel, "cmbModel");
            this.cmbModel.MaxDropDownItems = 30;
            this.cmbModel.Name = "cmbModel";
            this.cmbModel.ValueMember = "Id";
            this.cmbModel.ValueChanged += new System.EventHandler(this.cmbModel_ValueChanged);
            // 
            // ultraLabel1
            // 
            appearance14.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance14, "appearance14");
            this.ultraLabel1.Appearance = appearance14;
            resources.ApplyResources(this.ultraLabel1, "ultraLabel1");
            this.ultraLabel1.Name = "ultraLabel1";
            // 
            // lblWarehouse
            // 
            appearance15.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance15, "appearance15");
            this.lblWarehouse.Appearance = appearance15;
            resources.ApplyResources(this.lblWarehouse, "lblWarehouse");
            this.lblWarehouse.Name = "lblWarehouse";
            // 
            // pnlPlanogram
            // 
            resources.ApplyResources(this.pnlPlanogram, "pnlPlanogram");
            // 
            // pnlPlanogram.ClientArea
            // 
            this.pnlPlanogram.ClientArea.Controls.Add(this.planogram);
            this.pnlPlanogram.Name = "pnlPlanogram";
            // 
            // planogram
            // 
            this.planogram.AccountCategoryId = 0;
            this.planogram.AllowEditing = true;
            this.planogram.AssetId = 0;
            this.planogram.BackgroundColor = System.Drawing.Color.White;
            this.planogram.CopyVisible = false;
            this.planogram.DefaultVisible = false;
            this.planogram.DisplayStyle = Cytatra.VendSys.UserControls.Planogram.PlanogramDisplayStyle.Compact;
            resources.ApplyResources(this.planogram, "planogram");
            this.planogram.EnableSpaceToSales = false;
            this.planogram.LaneColumns = null;
            this.planogram.ModelId = 0;
            this.planogram.Name = "planogram";
            this.planogram.PhysicalColumns = null;
            this.planogram.QtyLabelVisible = false;
            this.planogram.QtyVisible = false;
            this.planogram.SaveAsVisible = false;
            this.planogram.SelectionMatrixId = 0;
            this.planogram.WarehouseId = 0;
            this.planogram.OnLaneChanged += new Cytatra.VendSys.UserControls.Planogram.LaneChangedEventHandler(this.planogram_OnLaneChanged);
            this.planogram.OnProductSearch += new Cytatra.VendSys.UserControls.MachineLaneEditForm.ProductSearchEventHandler(this.planogram_OnProductSearch);
            // 
            // cmbWarehouse
            // 
            appearance16.BackColor = System.Drawing.Color.White;
            this.cmbWarehouse.Appearance = appearance16;
            this.cmbWarehouse.BackColor = System.Drawing.Color.White;
            this.cmbWarehouse.DisplayMember = "Description";
            this.cmbWarehouse.IntValue = 0;
            this.cmbWarehouse.Item = null;
            resources.ApplyResources(this.cmbWarehouse, "cmbWarehouse");
            this.cmbWarehouse.Name = "cmbWarehouse";
            this.cmbWarehouse.SelectSingleWarehouse = false;
            this.cmbWarehouse.ValueMember = "Id";
            this.cmbWarehouse.ValueChanged += new System.EventHandler(this.cmbWarehouse_ValueChanged);
            // 
            // DefaultPlanogramForm
            // 
            this.AuditButtonEnabled = false;
            this.AuditButtonVisible = true;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.cmbWarehouse);
            this.Controls.Add(this.lblWarehouse);
            this.Controls.Add(this.cmbModel);
            this.Controls.Add(this.ultraLabel1);
            this.Controls.Add(this.pnlPlanogram);
            this.Controls.Add(this.cmbCategory);
            this.Controls.Add(this.lblCategory);
            this.Controls.Add(this.grid);
            this.DeleteButtonVisible = true;
            this.Name = "DefaultPlanogramForm";
            this.NewButtonVisible = true;
            this.SearchButtonVisible = true;
            this.Load += new System.EventHandler(this.DefaultPlanogramForm_Load);
            this.Controls.SetChildIndex(this.grid, 0);
            this.Controls.SetChildIndex(this.lblCategory, 0);
            this.Controls.SetChildIndex(this.cmbCategory, 0);
            this.Controls.SetChildIndex(this.pnlPlanogram, 0);
            this.Controls.SetChildIndex(this.ultraLabel1, 0);
            this.Controls.SetChildIndex(this.cmbModel, 0);
            this.Controls.SetChildIndex(this.lblWarehouse, 0);
            this.Controls.SetChildIndex(this.cmbWarehouse, 0);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.lblUserUpdate, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbModel)).EndInit();
            this.pnlPlanogram.ClientArea.ResumeLayout(false);
            this.pnlPlanogram.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbWarehouse)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
