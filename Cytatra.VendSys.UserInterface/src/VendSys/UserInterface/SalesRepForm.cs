/*
 * Shows the sales reps in a grid and edits the rep on the grid's active row through the controls
 * beside it. The load order is employees, then suppliers, then reps. The employee combo, supplier
 * combo and Active check box are bound to the same list as the grid, so they follow the active
 * row. Three radio buttons choose how the rep is linked, and RadioButtonsChanged enables only the
 * inputs for that choice. The overrides of the base form's hooks share the selected rep and the
 * list, and move the form between search, view and edit modes.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model.Account;
using Cytatra.VendSys.Model.Enums;
using Cytatra.VendSys.WebServiceProxy;

namespace Cytatra.VendSys.UserInterface
{
    /// <summary>
    /// Lists sales reps and edits one at a time. Each rep is linked to an existing employee, a new
    /// employee created on save, or a supplier.
    /// </summary>
    public class SalesRepForm : BaseDataForm
    {
        #region Private Members

        /// <summary>
        /// Set by the constructor and read after each load. Nothing clears it, so every reload,
        /// such as toggling Include Inactive, activates the same rep again.
        /// </summary>
        private int salesRepId;
        /// <summary>
        /// The model behind the grid's active row, set in AfterRowActivate. An Id of 0 marks a row
        /// that exists only in the list. It is null until a row is activated, yet OnDelete,
        /// LoadRecord and SaveRecord read it without a check.
        /// </summary>
        private SalesRepModel selected;
        /// <summary>
        /// The one list shared by the grid and the bound editors. LoadSalesReps replaces it with a
        /// new object on every reload.
        /// </summary>
        private BindingList<SalesRepModel> salesReps;

        #endregion

        #region Designer Generated Code

        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkIncludeInactive;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkActive;
        private Infragistics.Win.UltraWinGrid.UltraGrid gridSalesReps;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtFirstName;
        private Infragistics.Win.Misc.UltraLabel lblFirstName;
        private UserControls.SupplierComboBox cmbSupplier;
        private UserControls.EmployeeComboBox cmbEmployee;
        private System.Windows.Forms.RadioButton rdNewEmployee;
        private System.Windows.Forms.RadioButton rdExistingEmployee;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtLastName;
        private Infragistics.Win.Misc.UltraLabel lblLastName;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtMiddleInitial;
        private Infragistics.Win.Misc.UltraLabel lblMiddleInitial;
        private System.Windows.Forms.RadioButton rdSupplier;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtEmail;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private System.ComponentModel.IContainer components;


        #endregion

        #region Contructors
        /// <summary>
        /// The layout code sets SearchButtonVisible to true, so hiding the button must come after
        /// InitializeComponent.
        /// </summary>
        public SalesRepForm()
        {
            InitializeComponent();
            SearchButtonVisible = false;
        }

        /// <summary>
        /// Opens the form with this sales rep selected after loading. A value of 0 selects nothing.
        /// </summary>
        public SalesRepForm(int salesRepId) : this()
        {
            this.salesRepId = salesRepId;
        }
        #endregion

        #region Methods
        #region Private

        /// <summary>
        /// Id columns are hidden, and the columns are sized to the rows currently in view.
        /// </summary>
        private void gridSalesReps_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            GridHelper.HideIDColumns(e.Layout);
            GridHelper.AutoSizeGrid(gridSalesReps, PerformAutoSizeType.VisibleRows);
        }

        private void SalesRepForm_Load(object sender, EventArgs e)
        {
            // Employees and suppliers are loaded before the reps, so the combos have their items
            // when the reps are bound to them.
            ClientProxy.TryCatch(LoadEmployees, Cursor, "Error loading employees");
            ClientProxy.TryCatch(LoadSuppliers, Cursor, "Error loading suppliers");
            ClientProxy.TryCatch(LoadSalesReps, Cursor, "Error loading sales reps");

            EnterSearchMode();
        }

        private void LoadSalesReps()
        {
            // Reloads the list from the service, including inactive reps only when the box is
            // checked. Because the list object is replaced, the combos and check box are bound
            // again.
            salesReps = new BindingList<SalesRepModel>(ClientProxy.Instance.GetSalesReps(chkIncludeInactive.Checked, false));
            gridSalesReps.DataSource = salesReps;

            // The property names are passed as strings, so renaming EmployeeId, SupplierId or
            // Active on the model breaks these bindings without a compile error.
            Binder.BindComboEditor(cmbEmployee, salesReps, "EmployeeId");
            Binder.BindComboEditor(cmbSupplier, salesReps, "SupplierId");
            Binder.BindCheckEditor(chkActive, salesReps, "Active");

            // Search mode is entered before the row is chosen below. Activating that row then runs
            // AfterRowActivate, which puts the form into view mode.
            EnterSearchMode();

            // A rep id given to the constructor is selected once the list loads. If the id is 0 or
            // not found, no row is activated.
            if (salesRepId != 0)
            {
                // SingleOrDefault throws if more than one rep in the list has this id.
                var select = salesReps.SingleOrDefault(s => s.Id == salesRepId);
                if (select != null)
                {
                    // The grid row is found by the item's position in the list.
                    gridSalesReps.ActiveRow = gridSalesReps.Rows[salesReps.IndexOf(select)];
                }
            }
        }

        /// <summary>
        /// Also called by SaveRecord after a new employee is created, so the combo lists that
        /// person.
        /// </summary>
        private void LoadEmployees()
        {
            cmbEmployee.Load(false);
        }

        private void LoadSuppliers()
        {
            cmbSupplier.Load(0, 0, false, true, false);
        }

        /// <summary>
        /// CheckedChanged fires on the button being unchecked as well as checked. The inputs are
        /// re-enabled either way, but edit mode starts only on the check. Setting Checked from
        /// code, as LoadRecord does, also runs this. The edit mode it starts is then replaced by
        /// the EnterViewMode call in AfterRowActivate.
        /// </summary>
        private void rdEmployee_CheckedChanged(object sender, EventArgs e)
        {
            RadioButtonsChanged();
            if (!rdNewEmployee.Checked) return;

            EnterEditMode();
            txtFirstName.Focus();
        }

        private void rdExisting_CheckedChanged(object sender, EventArgs e)
        {
            RadioButtonsChanged();
            if (!rdExistingEmployee.Checked) return;

            EnterEditMode();
            cmbEmployee.Focus();
        }

        private void rdSupplier_CheckedChanged(object sender, EventArgs e)
        {
            RadioButtonsChanged();
            if (!rdSupplier.Checked) return;

            EnterEditMode();
            cmbSupplier.Focus();
        }

        /// <summary>
        /// Only the inputs for the checked link type are enabled. When no option is checked, all of
        /// them are disabled.
        /// </summary>
        private void RadioButtonsChanged()
        {
            txtFirstName.Enabled = rdNewEmployee.Checked;
            txtMiddleInitial.Enabled = rdNewEmployee.Checked;
            txtLastName.Enabled = rdNewEmployee.Checked;
            txtEmail.Enabled = rdNewEmployee.Checked;
            cmbEmployee.Enabled = rdExistingEmployee.Checked;
            cmbSupplier.Enabled = rdSupplier.Checked;
        }

        /// <summary>
        /// Fires when code clears the box too, as LoadRecord and Reset do, not only when the user
        /// types.
        /// </summary>
        private void txtFirstName_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void txtMiddleInitial_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void txtLastName_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void cmbEmployee_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void cmbSupplier_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void chkActive_CheckedChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        /// <summary>
        /// Activating a row always returns the form to view mode for that row, dropping any edit
        /// mode.
        /// </summary>
        private void gridSalesReps_AfterRowActivate(object sender, EventArgs e)
        {
            // The active row can be null, for example when no row is active, and then the
            // selection and mode are left unchanged.
            if (gridSalesReps.ActiveRow != null)
            {
                // ListObject is a SalesRepModel because the grid's data source is the BindingList
                // of reps.
                selected = (SalesRepModel)gridSalesReps.ActiveRow.ListObject;
                // A null key takes LoadRecord's branch that shows the selected rep.
                LoadRecord(null);
                EnterViewMode();
            }
        }

        /// <summary>
        /// Choosing No or Cancel in the message box leaves the rep unchanged.
        /// </summary>
        protected override void OnDelete()
        {
            // Deleting only marks the rep inactive and saves it. The record stays and is still
            // listed when inactive reps are included.
            if (MessageBox.Show("Are you sure you want to inactivate this sales rep?",
                    "Confirm deletion", MessageBoxButtons.YesNoCancel) == DialogResult.Yes)
            {
                // Delete is enabled in view mode, which AfterRowActivate enters after setting
                // selected.
                selected.Active = false;
                OnSave();
            }
        }

        #endregion
        #region Protected Methods

        protected override void OnCancel()
        {
            // A row with Id 0 was only added locally and never saved, so cancelling removes it
            // from the list.
            if (selected != null && selected.Id == 0)
            {
                salesReps.Remove(selected);
            }

            base.OnCancel();
        }

        protected override void OnNew()
        {
            base.OnNew();
        }

        /// <summary>
        /// The key must be null or a boxed int, because the cast below throws on any other type.
        /// </summary>
        public override bool LoadRecord(object key)
        {
            // A key of 0 means a new record. Any other key, including null from row activation,
            // shows the selected row.
            if (key != null && (int)key == 0)
            {
                try
                {
                    Cursor = Cursors.WaitCursor;

                    // The new row starts as an active employee rep with no employee or supplier
                    // linked yet.
                    salesReps.Add(new SalesRepModel {Id = 0, EmployeeId = null, SupplierId = null, SalesRepTypeId = (int)SalesRepType.Employee, Active = true});
                    // Activating the added row raises AfterRowActivate, which sets selected to
                    // this row and loads it as an employee rep. New Employee must be checked after
                    // that, or the existing-employee choice would win.
                    // The row is found by its list index, as the grid may be sorted.
                    var newGridRow = gridSalesReps.Rows.GetRowWithListIndex(salesReps.Count - 1);
                    newGridRow.Selected = true;
                    newGridRow.Activate();
                    rdNewEmployee.Checked = true;
                    txtFirstName.Focus();
                }
                catch (Exception ex)
                {
                    // If the add or the activation fails, the error is shown and false is
                    // returned. The finally block still restores the cursor.
                    ErrorHandler.Display(ex);
                    return false;
                }
                finally
                {
                    Cursor = Cursors.Default;
                }
            }
            else
            {
                // The name and email boxes are used only to create a new employee, so they start
                // empty when viewing a saved rep.
                txtFirstName.Clear();
                txtMiddleInitial.Clear();
                txtLastName.Clear();
                txtEmail.Clear();
                // Any type other than Employee is shown as a supplier link.
                if (selected.SalesRepTypeId == (int)SalesRepType.Employee)
                {
                    rdExistingEmployee.Checked = true;
                }
                else
                {
                    rdSupplier.Checked = true;
                }
            }
            

            return true;  
        }

        /// <summary>
        /// Only the inputs for the checked link type are checked. Email may be left empty when
        /// creating an employee, as the last argument allows.
        /// </summary>
        protected override bool ValidateRecord()
        {
            // If no option is checked, nothing is validated and the method returns true.
            if (rdNewEmployee.Checked)
            {
                if (!Validator.ValidateUltraTextBoxNotEmpty(txtFirstName, "First Name is required"))
                {
                    return false;
                }

                if (!Validator.ValidateUltraTextBoxNotEmpty(txtLastName, "Last Name is required"))
                {
                    return false;
                }

                if (!Validator.ValidateEmail(txtEmail.Text, "Email is not valid", true))
                {
                    return false;
                }
            }
            else if (rdExistingEmployee.Checked)
            {
                if (!Validator.ValidateComboEditorItemNotNull(cmbEmployee, "Select an existing employee from the list"))
                {
                    return false;
                }
            }
            else if (rdSupplier.Checked)
            {
                if (!Validator.ValidateComboEditorItemNotNull(cmbSupplier, "Select a supplier from the list"))
                {
                    return false;
                }
            }
            return true;
        }

        protected override void SaveRecord()
        {
            // Pushes pending values from the bound editors (employee, supplier, active) into the
            // selected model before the fields below are set and the record is sent.
            BindingContext[salesReps].EndCurrentEdit();

            // Each branch sets the type id, the Type text and the Name, so the grid shows the new
            // link without a reload.
            if (rdNewEmployee.Checked)
            {
                var emp = new EmployeeModel
                {
                    Id = 0,
                    FirstName = txtFirstName.Text,
                    MiddleInitial = txtMiddleInitial.Text,
                    LastName = txtLastName.Text,
                    Active = true,
                    Email = txtEmail.Text
                };

                // The new employee is saved first so that its returned id can be linked to the
                // sales rep in the same save.
                selected.EmployeeId = ClientProxy.Instance.SaveEmployee(emp);
                selected.SalesRepTypeId = (int)SalesRepType.Employee;
                selected.Type = "Employee";
                selected.Name = emp.FullName;
                // From here on the rep is treated as linked to an existing employee. The employee
                // list is reloaded so the new person appears in it, and the combo is rebound so it
                // shows the new EmployeeId.
                rdExistingEmployee.Checked = true;
                LoadEmployees();
                Binder.BindComboEditor(cmbEmployee, salesReps, "EmployeeId");
            }
            else if (rdExistingEmployee.Checked)
            {
                // A rep links to either an employee or a supplier, never both, so the other link
                // is cleared.
                selected.SupplierId = null;
                selected.SalesRepTypeId = (int)SalesRepType.Employee;
                selected.Type = "Employee";
                // ValidateRecord has required an item in the combo, so SelectedEmployee is
                // expected to be set here.
                selected.Name = cmbEmployee.SelectedEmployee.FullName;
            }
            else if (rdSupplier.Checked)
            {
                selected.EmployeeId = null;
                selected.SalesRepTypeId = (int)SalesRepType.Supplier;
                selected.Type = "Supplier";
                // The supplier name is taken from the combo's displayed text.
                selected.Name = cmbSupplier.Text;
            }

            // The returned id replaces 0 on a new row. After this, OnCancel no longer removes the
            // row, and New Employee is disabled for it.
            selected.Id = ClientProxy.Instance.SaveSalesRep(selected);

            // Resizes the columns because the saved name and type may be wider than before.
            GridHelper.AutoSizeGrid(gridSalesReps, PerformAutoSizeType.VisibleRows);
        }

        /// <summary>
        /// The name and email boxes and both combos are emptied before the base reset runs.
        /// </summary>
        protected override void Reset()
        {
            txtFirstName.Clear();
            txtMiddleInitial.Clear();
            txtLastName.Clear();
            txtEmail.Clear();
            cmbEmployee.SelectedItem = null;
            cmbSupplier.SelectedItem = null;
            base.Reset();
        }

        protected override void EnterEditMode()
        {
            // Without this permission the form stays as it is and no edit mode is entered.
            if (!Security.HasPermission(Permission.User_AllowToBeSalesRep)) return;

            // Changing this box reloads and replaces the list, which would drop an unsaved row and
            // any pending edits. It therefore stays off while editing.
            chkIncludeInactive.Enabled = false;
            // Creating a new employee is offered only for a row that has not been saved yet.
            rdNewEmployee.Enabled = (selected == null || selected.Id == 0);
            rdExistingEmployee.Enabled = true;
            rdSupplier.Enabled = true;
            // Called after the radio buttons are enabled, so the inputs match whichever option is
            // checked.
            RadioButtonsChanged();
            chkActive.Enabled = true;
            base.EnterEditMode();
        }

        /// <summary>
        /// Turns Include Inactive back on after EnterEditMode turned it off. It uses the same rule
        /// as edit mode for offering New Employee.
        /// </summary>
        protected override void EnterViewMode()
        {
            chkIncludeInactive.Enabled = true;
            gridSalesReps.Enabled = true;
            chkActive.Enabled = true;
            rdNewEmployee.Enabled = (selected == null || selected.Id == 0);
            rdExistingEmployee.Enabled = true;
            rdSupplier.Enabled = true;
            RadioButtonsChanged();
            // Delete is offered here because view mode is entered only with a row active.
            DeleteButtonEnabled = true;
            base.EnterViewMode();
        }

        /// <summary>
        /// Search mode clears the link choice and disables its controls until a row is activated or
        /// a new rep is started.
        /// </summary>
        protected override void EnterSearchMode()
        {
            // The base runs first, so the settings below take effect over whatever it sets.
            base.EnterSearchMode();
            chkIncludeInactive.Enabled = true;
            gridSalesReps.Enabled = true;
            // Unchecking raises each button's CheckedChanged. Each handler updates the inputs and
            // returns before entering edit mode.
            rdNewEmployee.Checked = false;
            rdNewEmployee.Enabled = false;
            rdExistingEmployee.Checked = false;
            rdExistingEmployee.Enabled = false;
            rdSupplier.Checked = false;
            rdSupplier.Enabled = false;
            RadioButtonsChanged();
            chkActive.Enabled = false;
        }

        private void gridSalesReps_BeforeEnterEditMode(object sender, CancelEventArgs e)
        {
            // Grid cells are never edited in place. All changes go through the controls beside the
            // grid.
            e.Cancel = true;
        }

        /// <summary>
        /// The box is disabled in edit mode, so a reload starts only from search or view mode.
        /// </summary>
        private void chkIncludeInactive_CheckedChanged(object sender, System.EventArgs e)
        {
            ClientProxy.TryCatch(LoadSalesReps, Cursor, "Error loading sales reps");
        }

        #endregion
        #endregion

        /// <summary>
        /// Disposes the component container when it exists, then lets the base form dispose its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Builds the controls and wires their events. The grid is set so rows cannot be updated or
        /// deleted, clicks select a whole row, and header clicks sort on several columns. The
        /// employee combo uses Id as its value and FullName as its text, which matches the
        /// EmployeeId binding. rdNewEmployee is checked before its handler is attached, so no event
        /// fires here. EnterSearchMode clears that check later. Each SetChildIndex(..., 0) call
        /// moves a control to the front, so the last one listed ends up on top.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SalesRepForm));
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
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            this.chkIncludeInactive = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkActive = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.gridSalesReps = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.txtFirstName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblFirstName = new Infragistics.Win.Misc.UltraLabel();
            this.cmbSupplier = new Cytatra.VendSys.UserControls.SupplierComboBox();
            this.cmbEmployee = new Cytatra.VendSys.UserControls.EmployeeComboBox();
            this.rdNewEmployee = new System.Windows.Forms.RadioButton();
            this.rdExistingEmployee = new System.Windows.Forms.RadioButton();
            this.txtLastName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblLastName = new Infragistics.Win.Misc.UltraLabel();
            this.txtMiddleInitial = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblMiddleInitial = new Infragistics.Win.Misc.UltraLabel();
            this.rdSupplier = new System.Windows.Forms.RadioButton();
            this.txtEmail = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.chkIncludeInactive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkActive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSalesReps)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFirstName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSupplier)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEmployee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMiddleInitial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail)).BeginInit();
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
            images.Images.SetKeyName(0, "shell32.dll_I0011_0409.ico");
            // 
            // chkIncludeInactive
            // 
            resources.ApplyResources(this.chkIncludeInactive, "chkIncludeInactive");
            this.chkIncludeInactive.Name = "chkIncludeInactive";
            this.chkIncludeInactive.CheckedChanged += new System.EventHandler(this.chkIncludeInactive_CheckedChanged);
            // 
            // chkActive
            // 
            resources.ApplyResources(this.chkActive, "chkActive");
            this.chkActive.Name = "chkActive";
            this.chkActive.CheckedChanged += new System.EventHandler(this.chkActive_CheckedChanged);
            // 
            // gridSalesReps
            // 
            resources.ApplyResources(this.gridSalesReps, "gridSalesReps");
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BackColorDisabled = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            appearance1.ForeColor = System.Drawing.Color.Black;
            appearance1.ForeColorDisabled = System.Drawing.Color.Black;
            this.gridSalesReps.DisplayLayout.Appearance = appearance1;
            this.gridSalesReps.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.gridSalesReps.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gridSalesReps.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.gridSalesReps.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridSalesReps.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.gridSalesReps.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridSalesReps.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.gridSalesReps.DisplayLayout.MaxColScrollRegions = 1;
            this.gridSalesReps.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gridSalesReps.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gridSalesReps.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.gridSalesReps.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.WithinBand;
            this.gridSalesReps.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.gridSalesReps.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.gridSalesReps.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gridSalesReps.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.gridSalesReps.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance9.BorderColor = System.Drawing.Color.Silver;
            appearance9.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gridSalesReps.DisplayLayout.Override.CellAppearance = appearance9;
            this.gridSalesReps.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.gridSalesReps.DisplayLayout.Override.CellPadding = 0;
            appearance8.BackColor = System.Drawing.SystemColors.Control;
            appearance8.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance8.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance8.BorderColor = System.Drawing.SystemColors.Window;
            this.gridSalesReps.DisplayLayout.Override.GroupByRowAppearance = appearance8;
            resources.ApplyResources(appearance10, "appearance10");
            this.gridSalesReps.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.gridSalesReps.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridSalesReps.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance14.BackColor = System.Drawing.SystemColors.Window;
            appearance14.BorderColor = System.Drawing.Color.Silver;
            this.gridSalesReps.DisplayLayout.Override.RowAppearance = appearance14;
            this.gridSalesReps.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridSalesReps.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridSalesReps.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridSalesReps.DisplayLayout.Override.SelectTypeGroupByRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridSalesReps.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance15.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gridSalesReps.DisplayLayout.Override.TemplateAddRowAppearance = appearance15;
            this.gridSalesReps.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridSalesReps.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridSalesReps.Name = "gridSalesReps";
            this.gridSalesReps.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridSalesReps_InitializeLayout);
            this.gridSalesReps.AfterRowActivate += new System.EventHandler(this.gridSalesReps_AfterRowActivate);
            this.gridSalesReps.BeforeEnterEditMode += new System.ComponentModel.CancelEventHandler(this.gridSalesReps_BeforeEnterEditMode);
            // 
            // txtFirstName
            // 
            resources.ApplyResources(this.txtFirstName, "txtFirstName");
            this.txtFirstName.MaxLength = 50;
            this.txtFirstName.Name = "txtFirstName";
            this.txtFirstName.ValueChanged += new System.EventHandler(this.txtFirstName_ValueChanged);
            // 
            // lblFirstName
            // 
            resources.ApplyResources(appearance13, "appearance13");
            this.lblFirstName.Appearance = appearance13;
            resources.ApplyResources(this.lblFirstName, "lblFirstName");
            this.lblFirstName.Name = "lblFirstName";
            // 
            // cmbSupplier
            // 
            appearance12.BackColor = System.Drawing.Color.White;
            this.cmbSupplier.Appearance = appearance12;
            this.cmbSupplier.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.cmbSupplier, "cmbSupplier");
            this.cmbSupplier.IntValue = 0;
            this.cmbSupplier.Item = null;
            this.cmbSupplier.Name = "cmbSupplier";
            this.cmbSupplier.ValueChanged += new System.EventHandler(this.cmbSupplier_ValueChanged);
            // 
            // cmbEmployee
            // 
            appearance11.BackColor = System.Drawing.Color.White;
            this.cmbEmployee.Appearance = appearance11;
            this.cmbEmployee.BackColor = System.Drawing.Color.White;
            this.cmbEmployee.DisplayMember = "FullName";
            resources.ApplyResources(this.cmbEmployee, "cmbEmployee");
            this.cmbEmployee.IntValue = 0;
            this.cmbEmployee.Item = null;
            this.cmbEmployee.Name = "cmbEmployee";
            this.cmbEmployee.ValueMember = "Id";
            this.cmbEmployee.ValueChanged += new System.EventHandler(this.cmbEmployee_ValueChanged);
            // 
            // rdNewEmployee
            // 
            resources.ApplyResources(this.rdNewEmployee, "rdNewEmployee");
            this.rdNewEmployee.Checked = true;
            this.rdNewEmployee.Name = "rdNewEmployee";
            this.rdNewEmployee.TabStop = true;
            this.rdNewEmployee.UseVisualStyleBackColor = true;
            this.rdNewEmployee.CheckedChanged += new System.EventHandler(this.rdEmployee_CheckedChanged);
            // 
            // rdExistingEmployee
            // 
            resources.ApplyResources(this.rdExistingEmployee, "rdExistingEmployee");
            this.rdExistingEmployee.Name = "rdExistingEmployee";
            this.rdExistingEmployee.UseVisualStyleBackColor = true;
            this.rdExistingEmployee.CheckedChanged += new System.EventHandler(this.rdExisting_CheckedChanged);
            // 
            // txtLastName
            // 
            resources.ApplyResources(this.txtLastName, "txtLastName");
            this.txtLastName.Name = "txtLastName";
            this.txtLastName.ValueChanged += new System.EventHandler(this.txtLastName_ValueChanged);
            // 
            // lblLastName
            // 
            resources.ApplyResources(appearance16, "appearance16");
            this.lblLastName.Appearance = appearance16;
            resources.ApplyResources(this.lblLastName, "lblLastName");
            this.lblLastName.Name = "lblLastName";
            // 
            // txtMiddleInitial
            // 
            resources.ApplyResources(this.txtMiddleInitial, "txtMiddleInitial");
            this.txtMiddleInitial.Name = "txtMiddleInitial";
            this.txtMiddleInitial.ValueChanged += new System.EventHandler(this.txtMiddleInitial_ValueChanged);
            // 
            // lblMiddleInitial
            // 
            resources.ApplyResources(appearance17, "appearance17");
            this.lblMiddleInitial.Appearance = appearance17;
            resources.ApplyResources(this.lblMiddleInitial, "lblMiddleInitial");
            this.lblMiddleInitial.Name = "lblMiddleInitial";
            // 
            // rdSupplier
            // 
            resources.ApplyResources(this.rdSupplier, "rdSupplier");
            this.rdSupplier.Name = "rdSupplier";
            this.rdSupplier.UseVisualStyleBackColor = true;
            this.rdSupplier.CheckedChanged += new System.EventHandler(this.rdSupplier_CheckedChanged);
            // 
            // txtEmail
            // 
            resources.ApplyResources(this.txtEmail, "txtEmail");
            this.txtEmail.MaxLength = 200;
            this.txtEmail.Name = "txtEmail";
            // 
            // ultraLabel1
            // 
            resources.ApplyResources(appearance18, "appearance18");
            this.ultraLabel1.Appearance = appearance18;
            resources.ApplyResources(this.ultraLabel1, "ultraLabel1");
            this.ultraLabel1.Name = "ultraLabel1";
            // 
            // SalesRepForm
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.txtEmail);
            this.Controls.Add(this.ultraLabel1);
            this.Controls.Add(this.rdSupplier);
            this.Controls.Add(this.txtMiddleInitial);
            this.Controls.Add(this.lblMiddleInitial);
            this.Controls.Add(this.txtLastName);
            this.Controls.Add(this.lblLastName);
            this.Controls.Add(this.rdExistingEmployee);
            this.Controls.Add(this.rdNewEmployee);
            this.Controls.Add(this.cmbEmployee);
            this.Controls.Add(this.cmbSupplier);
            this.Controls.Add(this.chkIncludeInactive);
            this.Controls.Add(this.chkActive);
            this.Controls.Add(this.gridSalesReps);
            this.Controls.Add(this.txtFirstName);
            this.Controls.Add(this.lblFirstName);
            this.DeleteButtonVisible = true;
            this.Name = "SalesRepForm";
            this.NewButtonVisible = true;
            this.SearchButtonVisible = true;
            this.Load += new System.EventHandler(this.SalesRepForm_Load);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.lblUserUpdate, 0);
            this.Controls.SetChildIndex(this.lblFirstName, 0);
            this.Controls.SetChildIndex(this.txtFirstName, 0);
            this.Controls.SetChildIndex(this.gridSalesReps, 0);
            this.Controls.SetChildIndex(this.chkActive, 0);
            this.Controls.SetChildIndex(this.chkIncludeInactive, 0);
            this.Controls.SetChildIndex(this.cmbSupplier, 0);
            this.Controls.SetChildIndex(this.cmbEmployee, 0);
            this.Controls.SetChildIndex(this.rdNewEmployee, 0);
            this.Controls.SetChildIndex(this.rdExistingEmployee, 0);
            this.Controls.SetChildIndex(this.lblLastName, 0);
            this.Controls.SetChildIndex(this.txtLastName, 0);
            this.Controls.SetChildIndex(this.lblMiddleInitial, 0);
            this.Controls.SetChildIndex(this.txtMiddleInitial, 0);
            this.Controls.SetChildIndex(this.rdSupplier, 0);
            this.Controls.SetChildIndex(this.ultraLabel1, 0);
            this.Controls.SetChildIndex(this.txtEmail, 0);
            ((System.ComponentModel.ISupportInitialize)(this.chkIncludeInactive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkActive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSalesReps)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFirstName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSupplier)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEmployee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMiddleInitial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
