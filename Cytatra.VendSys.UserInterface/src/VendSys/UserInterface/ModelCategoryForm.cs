/*
 * Lists model categories in a grid and edits the selected one through bound editors. On load it
 * fills the meter product combo, fetches the categories through ClientProxy, binds the first table
 * to the grid and to the description, active, target value and meter product editors, and then
 * enters search mode. Activating a grid row records its DataRowView and Id and switches to view
 * mode. Changing any editor calls EnterEditMode, which takes effect only for users with the
 * ManageModelCategories permission and disables the grid. Saving pushes pending binding edits into
 * the table, sends the values to the service and writes the returned Id back into the current row.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model;
using Cytatra.VendSys.Model.Enums;
using Cytatra.VendSys.UserControls;
using Cytatra.VendSys.WebServiceProxy;

namespace Cytatra.VendSys.UserInterface
{
    /// <summary>
    /// Form for administering model categories.
    /// </summary>
    public class ModelCategoryForm : BaseDataForm
    {
        #region Private declarations
        private Infragistics.Win.UltraWinGrid.UltraGrid gridModelCategories;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDescription;
        private Infragistics.Win.Misc.UltraLabel lblDescription;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkActive;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Id passed to SaveModelCategory: taken from the activated row, set to 0 when LoadRecord
        /// adds a new row, and replaced by the value the service returns.
        /// </summary>
        private int modelCategoryId;
        /// <summary>
        /// Row behind the active grid line; SaveRecord and OnDelete write into it, so a row must
        /// have been activated before either runs.
        /// </summary>
        private DataRowView currentRow;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor numTargetValue;
        private ProductGroupComboEditor cmbMeterProduct;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        #endregion

        #region Constructor
        /// <summary>
        /// Default constructor
        /// </summary>
        public ModelCategoryForm()
        {
            InitializeComponent();

            // Runs after InitializeComponent, which sets this to true, so the search button ends
            // up hidden.
            this.SearchButtonVisible = false;
        }
        #endregion

        #region Event handlers

        private void ModelCategoryForm_Load(object sender, EventArgs e)
        {
            // Product groups are loaded before the categories are bound, so the combo already has
            // its items when MeterProductGroupId is bound to it.
            this.LoadProductGroups();
            this.LoadModelCategories();
            this.EnterSearchMode();
        }

        private void LoadProductGroups()
        {
            ClientProxy.Instance.PerformOperation(delegate
            {
                cmbMeterProduct.Load(false, false, 0, 'M');
                return;
            }, this.Cursor, "Error loading meter product groups");

        }

        private void LoadModelCategories()
        {
            ClientProxy.Instance.PerformOperation(delegate
            {
                this.Data = ClientProxy.Instance.GetModelCategories(false, true);
                // The grid and the editors use the same table, and SaveRecord ends pending edits
                // through the form's BindingContext for that table.
                this.gridModelCategories.DataSource = this.Data.Tables[0];

                // Bind controls
                DataTable dt = this.Data.Tables[0];
                Binder.BindTextEditor(txtDescription, dt, "Description");
                Binder.BindCheckEditor(chkActive, dt, "Active");
                Binder.BindNumericEditor(numTargetValue, dt, "TargetValue");
                Binder.BindComboEditor(cmbMeterProduct, dt, "MeterProductGroupId");
            }, this.Cursor, "Error loading model categories");
        }

        /// <summary>
        /// Event handler for the grid's InitializeLayout event.
        /// </summary>
        /// <param name="sender">Source of the event</param>
        /// <param name="e">Event data</param>
        private void gridModelCategories_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Remove the Id column
            GridHelper.HideIDColumns(e.Layout);

            // Sort out the widths
            GridHelper.AutoSizeGrid(this.gridModelCategories, PerformAutoSizeType.VisibleRows);

            // The target value is edited only through numTargetValue, so its grid column is hidden
            // when the table has one.
            GridHelper.HideColumnIfExists(e.Layout.Bands[0], "TargetValue");
        }


        /// <summary>
        /// Event hander for the category grid's AfterRowActivate event.
        /// </summary>
        /// <param name="sender">Source of the event.</param>
        /// <param name="e">Event data.</param>
        private void gridModelCategories_AfterRowActivate(object sender, EventArgs e)
        {
            // Load the active row's data
            if (this.gridModelCategories.ActiveRow != null)
            {
                // Remember this row
                this.currentRow = (DataRowView)this.gridModelCategories.ActiveRow.ListObject;

                // A null key makes LoadRecord return true without touching the table.
                this.LoadRecord(null);
                // Rows added by LoadRecord get Id 0, so this cast also holds for a new, unsaved
                // row.
                this.modelCategoryId = (int)this.currentRow["Id"];
                this.EnterViewMode();
            }
        }

        /// <summary>
        /// Event hander for the form's Delete method.
        /// </summary>
        protected override void OnDelete()
        {
            // Check whether the model category should really be inactivated
            if (MessageBox.Show("Are you sure you want to inactivate this model category?",
                "Confirm deletion", MessageBoxButtons.YesNoCancel) == DialogResult.Yes)
            {
                // SaveRecord calls EndCurrentEdit, which writes control values into the row, so
                // the checkbox is also cleared; otherwise a checked box would restore Active to
                // true. No and Cancel both leave the category unchanged.
                this.currentRow["Active"] = false;
                this.chkActive.Checked = false;
                base.OnSave();
            }
        }


        /// <summary>
        /// Method used to cancel the user's changes.
        /// </summary>
        protected override void OnCancel()
        {
            base.OnCancel();
        }

        /// <summary> 
        /// Create a new model category
        /// </summary>
        protected override void OnNew()
        {
            base.OnNew();
            txtDescription.Focus();
        }


        /// <summary>
        /// Method to load a row of data into the form.
        /// </summary>
        /// <param name="key">Value of the item to be found.</param>
        /// <returns>True if the load succeeds, otherwise false.</returns>
        public override bool LoadRecord(object key)
        {
            // A null or nonzero key changes nothing and returns true; only key 0 adds a new row.
            if (key != null)
            {
                // The cast is outside the try, so a key that is not an int throws to the caller
                // instead of reaching ErrorHandler.
                int keyVal = (int)key;

                // Add a new row
                if (keyVal == 0)
                {
                    try
                    {
                        this.Cursor = Cursors.WaitCursor;
                        this.modelCategoryId = keyVal;
                        DataTable dt = this.Data.Tables[0];
                        // Only Id, Description and Active are filled; the other columns keep the
                        // table's defaults for a new row.
                        DataRow dr = dt.NewRow();
                        dr["Id"] = 0;
                        dr["Description"] = "";
                        dr["Active"] = true;
                        dt.Rows.Add(dr);

                        // Make this the current row, found by its index in the bound list as the
                        // grid may be sorted
                        UltraGridRow newGridRow = this.gridModelCategories.Rows.GetRowOf(dr);
                        newGridRow.Selected = true;
                        // Activating the row raises AfterRowActivate, which sets currentRow and
                        // modelCategoryId from this row and enters view mode.
                        newGridRow.Activate();
                        this.txtDescription.Focus();
                    }
                    catch (Exception err)
                    {
                        ErrorHandler.Display(err);
                        // Returning false signals that no new row is ready; the cursor is still
                        // reset by the finally block.
                        return false;
                    }
                    finally
                    {
                        this.Cursor = Cursors.Default;
                    }
                }
            }
            return true;
        }


        /// <summary>
        /// Method used to validate user input.
        /// </summary>
        /// <returns>True if the information entered by the client is correct, otherwise false.</returns>
        protected override bool ValidateRecord()
        {
            // A blank description rejects the save; the other fields may stay empty.
            if (!Validator.ValidateUltraTextBoxNotEmpty(txtDescription, "Description is required"))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Method used to save user input.
        /// </summary>
        protected override void SaveRecord()
        {
            // Ensure that the binding context is updated
            this.BindingContext[this.Data.Tables[0]].EndCurrentEdit();


            // Both null and DBNull become a null target value. For example, a cleared editor
            // (Nullable is true) yields DBNull and sends null, while 12.50 is unboxed and sent as
            // 12.50m.
            decimal? targetValue = numTargetValue.Value != null && numTargetValue.Value != DBNull.Value ? (decimal?)numTargetValue.Value : null;
            // With no item selected, no product group Id is sent, whatever ProductGroupId holds.
            int? productGroupId = this.cmbMeterProduct.SelectedItem != null ? (int?)this.cmbMeterProduct.ProductGroupId : null;

            // Save the category and remember its ID
            this.modelCategoryId = ClientProxy.Instance.SaveModelCategory(
                this.modelCategoryId,
                this.txtDescription.Text,
                this.chkActive.Checked,
                targetValue,
                productGroupId);

            // Remember the id of the saved record
            this.currentRow["Id"] = this.modelCategoryId;

            // Size the gird accordingly
            GridHelper.AutoSizeGrid(this.gridModelCategories, PerformAutoSizeType.VisibleRows);

        }




        #endregion

        #region Edit Event Handlers
        /// <summary>
        /// Event handler for the category's Description text change.
        /// </summary>
        /// <param name="sender">Source of the event.</param>
        /// <param name="e">Event data.</param>
        private void txtDescription_TextChanged(object sender, EventArgs e)
        {
            // Any change in a bound editor routes through EnterEditMode, where the permission
            // check decides whether it takes effect.
            this.EnterEditMode();
        }

        /// <summary>
        /// Event handler for the category's Active checkbox change.
        /// </summary>
        /// <param name="sender">Source of the event.</param>
        /// <param name="e">Event data.</param>
        private void chkActive_CheckedChanged(object sender, EventArgs e)
        {
            this.EnterEditMode();
        }

        /// <summary>
        /// Enter edit mode.
        /// </summary>
        protected override void EnterEditMode()
        {
            // Only allow editting if the use has the ManageModelCategories permission
            if (!Security.HasPermission(Permission.ManageModelCategories))
            {
                // Without the permission nothing changes: the controls and the base form's mode
                // stay as they were.
                return;
            }

            // The grid is disabled while editing, so another row cannot be activated over unsaved
            // changes.
            this.gridModelCategories.Enabled = false;
            this.txtDescription.Enabled = true;
            this.chkActive.Enabled = true;
            this.numTargetValue.Enabled = true;
            this.cmbMeterProduct.Enabled = true;

            // The base form's mode switch runs only after the editors are enabled.
            base.EnterEditMode();
        }


        /// <summary>
        /// Enter view mode.
        /// </summary>
        protected override void EnterViewMode()
        {
            // The base form's view mode is entered for every user; only the enabling below depends
            // on the permission.
            base.EnterViewMode();

            // Only allow editting if the use has the ManageModelCategories permission
            if (!Security.HasPermission(Permission.ManageModelCategories))
            {
                return;
            }

            // Allow deleting
            this.gridModelCategories.Enabled = true;
            this.chkActive.Enabled = true;
            this.txtDescription.Enabled = true;
            this.numTargetValue.Enabled = true;
            // Delete is enabled only here, after the permission check, so users without the
            // permission cannot inactivate categories.
            this.DeleteButtonEnabled = true;
            this.cmbMeterProduct.Enabled = true;
        }


        /// <summary>
        /// Enter search mode.
        /// </summary>
        protected override void EnterSearchMode()
        {
            base.EnterSearchMode();

            // In search mode only the grid is usable; the editors stay disabled until a row is
            // activated.
            this.gridModelCategories.Enabled = true;
            this.txtDescription.Enabled = false;
            this.chkActive.Enabled = false;
            this.numTargetValue.Enabled = false;
            this.cmbMeterProduct.Enabled = false;
            this.txtDescription.Focus();
        }


        /// <summary>
        /// Prevents the grid from going into edit mode.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Source of the event.</param>
        private void gridModelCategories_BeforeEnterEditMode(object sender, CancelEventArgs e)
        {
            // Grid cells are never edited in place; all changes go through the bound editors,
            // matching AllowUpdate set to False in the layout.
            e.Cancel = true;
        }

        #endregion

        private void numTargetValue_ValueChanged(object sender, EventArgs e)
        {
            // A target value change is handled like any other editor change.
            EnterEditMode();
        }

        private void cmbMeterProduct_ValueChanged(object sender, EventArgs e)
        {
            // A product group change is handled like any other editor change.
            EnterEditMode();
        }

        #region Designer Generated Code

        /// <summary>
        /// Dispose
        /// </summary>
        /// <param name="disposing">Boolean flag to indicate whether this object needs to be disposed.</param>
        protected override void Dispose(bool disposing)
        {
            // Components owned by the designer container are disposed only on an explicit dispose,
            // not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ModelCategoryForm));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            this.gridModelCategories = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.txtDescription = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblDescription = new Infragistics.Win.Misc.UltraLabel();
            this.chkActive = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.numTargetValue = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.cmbMeterProduct = new Cytatra.VendSys.UserControls.ProductGroupComboEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.gridModelCategories)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkActive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTargetValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMeterProduct)).BeginInit();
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
            // gridModelCategories
            // 
            resources.ApplyResources(this.gridModelCategories, "gridModelCategories");
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BackColorDisabled = System.Drawing.SystemColors.Window;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            appearance1.ForeColor = System.Drawing.Color.Black;
            appearance1.ForeColorDisabled = System.Drawing.Color.Black;
            this.gridModelCategories.DisplayLayout.Appearance = appearance1;
            this.gridModelCategories.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.gridModelCategories.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gridModelCategories.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.gridModelCategories.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridModelCategories.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.gridModelCategories.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridModelCategories.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.gridModelCategories.DisplayLayout.MaxColScrollRegions = 1;
            this.gridModelCategories.DisplayLayout.MaxRowScrollRegions = 1;
            appearance21.BackColor = System.Drawing.SystemColors.Window;
            appearance21.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gridModelCategories.DisplayLayout.Override.ActiveCellAppearance = appearance21;
            appearance22.BackColor = System.Drawing.SystemColors.Highlight;
            appearance22.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gridModelCategories.DisplayLayout.Override.ActiveRowAppearance = appearance22;
            this.gridModelCategories.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.gridModelCategories.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.gridModelCategories.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.gridModelCategories.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gridModelCategories.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance23.BackColor = System.Drawing.SystemColors.Window;
            this.gridModelCategories.DisplayLayout.Override.CardAreaAppearance = appearance23;
            appearance24.BorderColor = System.Drawing.Color.Silver;
            appearance24.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gridModelCategories.DisplayLayout.Override.CellAppearance = appearance24;
            this.gridModelCategories.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.gridModelCategories.DisplayLayout.Override.CellPadding = 0;
            appearance25.BackColor = System.Drawing.SystemColors.Control;
            appearance25.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance25.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance25.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance25.BorderColor = System.Drawing.SystemColors.Window;
            this.gridModelCategories.DisplayLayout.Override.GroupByRowAppearance = appearance25;
            resources.ApplyResources(appearance26, "appearance10");
            this.gridModelCategories.DisplayLayout.Override.HeaderAppearance = appearance26;
            this.gridModelCategories.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridModelCategories.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance27.BackColor = System.Drawing.SystemColors.Window;
            appearance27.BorderColor = System.Drawing.Color.Silver;
            this.gridModelCategories.DisplayLayout.Override.RowAppearance = appearance27;
            this.gridModelCategories.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridModelCategories.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridModelCategories.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridModelCategories.DisplayLayout.Override.SelectTypeGroupByRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridModelCategories.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance28.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gridModelCategories.DisplayLayout.Override.TemplateAddRowAppearance = appearance28;
            this.gridModelCategories.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.gridModelCategories.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridModelCategories.Name = "gridModelCategories";
            this.gridModelCategories.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridModelCategories_InitializeLayout);
            this.gridModelCategories.AfterRowActivate += new System.EventHandler(this.gridModelCategories_AfterRowActivate);
            this.gridModelCategories.BeforeEnterEditMode += new System.ComponentModel.CancelEventHandler(this.gridModelCategories_BeforeEnterEditMode);
            // 
            // txtDescription
            // 
            resources.ApplyResources(this.txtDescription, "txtDescription");
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.TextChanged += new System.EventHandler(this.txtDescription_TextChanged);
            // 
            // lblDescription
            // 
            resources.ApplyResources(appearance56, "appearance13");
            this.lblDescription.Appearance = appearance56;
            resources.ApplyResources(this.lblDescription, "lblDescription");
            this.lblDescription.Name = "lblDescription";
            // 
            // chkActive
            // 
            resources.ApplyResources(this.chkActive, "chkActive");
            this.chkActive.Name = "chkActive";
            this.chkActive.CheckedChanged += new System.EventHandler(this.chkActive_CheckedChanged);
            // 
            // ultraLabel1
            // 
            resources.ApplyResources(appearance49, "appearance14");
            this.ultraLabel1.Appearance = appearance49;
            resources.ApplyResources(this.ultraLabel1, "ultraLabel1");
            this.ultraLabel1.Name = "ultraLabel1";
            // 
            // numTargetValue
            // 
            resources.ApplyResources(this.numTargetValue, "numTargetValue");
            this.numTargetValue.MaskInput = "nnnnnn.nn";
            this.numTargetValue.MaxValue = ((object)(new decimal(new int[] {
            100000,
            0,
            0,
            0})));
            this.numTargetValue.MinValue = ((object)(new decimal(new int[] {
            0,
            0,
            0,
            0})));
            this.numTargetValue.Name = "numTargetValue";
            this.numTargetValue.Nullable = true;
            this.numTargetValue.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.numTargetValue.ValueChanged += new System.EventHandler(this.numTargetValue_ValueChanged);
            // 
            // cmbMeterProduct
            // 
            resources.ApplyResources(this.cmbMeterProduct, "cmbMeterProduct");
            appearance50.BackColor = System.Drawing.Color.White;
            this.cmbMeterProduct.Appearance = appearance50;
            this.cmbMeterProduct.BackColor = System.Drawing.Color.White;
            this.cmbMeterProduct.IntValue = 0;
            this.cmbMeterProduct.Item = null;
            this.cmbMeterProduct.Name = "cmbMeterProduct";
            this.cmbMeterProduct.ValueChanged += new System.EventHandler(this.cmbMeterProduct_ValueChanged);
            // 
            // ultraLabel2
            // 
            resources.ApplyResources(appearance6, "appearance16");
            this.ultraLabel2.Appearance = appearance6;
            resources.ApplyResources(this.ultraLabel2, "ultraLabel2");
            this.ultraLabel2.Name = "ultraLabel2";
            // 
            // ModelCategoryForm
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.cmbMeterProduct);
            this.Controls.Add(this.numTargetValue);
            this.Controls.Add(this.ultraLabel2);
            this.Controls.Add(this.ultraLabel1);
            this.Controls.Add(this.chkActive);
            this.Controls.Add(this.gridModelCategories);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.lblDescription);
            this.DeleteButtonVisible = true;
            this.Name = "ModelCategoryForm";
            this.NewButtonVisible = true;
            this.SearchButtonVisible = true;
            this.Load += new System.EventHandler(this.ModelCategoryForm_Load);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.lblUserUpdate, 0);
            this.Controls.SetChildIndex(this.lblDescription, 0);
            this.Controls.SetChildIndex(this.txtDescription, 0);
            this.Controls.SetChildIndex(this.gridModelCategories, 0);
            this.Controls.SetChildIndex(this.chkActive, 0);
            this.Controls.SetChildIndex(this.ultraLabel1, 0);
            this.Controls.SetChildIndex(this.ultraLabel2, 0);
            this.Controls.SetChildIndex(this.numTargetValue, 0);
            this.Controls.SetChildIndex(this.cmbMeterProduct, 0);
            ((System.ComponentModel.ISupportInitialize)(this.gridModelCategories)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkActive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTargetValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMeterProduct)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
