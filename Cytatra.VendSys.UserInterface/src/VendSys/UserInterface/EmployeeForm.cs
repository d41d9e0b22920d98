/*
 * Loads employees into a grid and a set of editors that are bound to the same list, so choosing a
 * grid row moves the editors onto that record. The form moves between search, view and edit modes
 * through the BaseDataForm overrides below. Any change in an editor switches to edit mode. Saving
 * commits the editors into the selected model, sends it to the service and stores the Id it
 * returns. Deleting marks the employee inactive and saves, rather than removing them.
 */
using Infragistics.Win.UltraWinGrid;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model.Account;
using Cytatra.VendSys.Model.Enums;
using Cytatra.VendSys.WebServiceProxy;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Cytatra.VendSys.UserInterface
{
    public partial class EmployeeForm : BaseDataForm
    {
        #region Private Data

        /// <summary>
        /// Shared by the grid and every editor binding; it is replaced each time employees are
        /// reloaded.
        /// </summary>
        private BindingList<EmployeeModel> employees;
        /// <summary>
        /// Set only when a grid row activates; an Id of 0 marks a new record that has not been
        /// saved yet.
        /// </summary>
        private EmployeeModel selectedEmployee;

        #endregion


        #region Constructors

        /// <summary>
        /// Default constructor for the EmployeeForm.  
        /// </summary>
        public EmployeeForm()
        {
            this.InitializeComponent();
        }

        #endregion


        #region Private Methods

        private void EmployeeForm_Load(object sender, EventArgs e)
        {
            this.RefreshEmployees();
        }

        private void RefreshEmployees()
        {
            // Loading errors are handled inside TryCatch, and the form then returns to search mode
            // whether or not the load succeeded.
            ClientProxy.TryCatch(this.LoadEmployees, this.Cursor, "Error loading employees");
            this.EnterSearchMode();
        }

        private void LoadEmployees()
        {
            // Whether inactive employees are included depends on the checkbox, so toggling it has
            // to reload the list.
            this.employees = new BindingList<EmployeeModel>(ClientProxy.Instance.GetEmployees(this.chkIncludeInactive.Checked));

            this.gridEmployees.DataSource = this.employees;

            // Binding to the same list the grid shows makes the editors follow the grid's current
            // row.
            Binder.BindTextEditor(this.txtFirstName, this.employees, "FirstName");
            Binder.BindTextEditor(this.txtMiddleInitial, this.employees, "MiddleInitial");
            Binder.BindTextEditor(this.txtLastName, this.employees, "LastName");
            Binder.BindCheckEditor(this.chkActive, this.employees, "Active");
            Binder.BindTextEditor(this.txtEmail, this.employees, "Email");
        }

        private void chkIncludeInactive_CheckedChanged(object sender, EventArgs e)
        {
            this.RefreshEmployees();
        }

        private void gridEmployees_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand band = e.Layout.Bands[0];
            GridHelper.HideIDColumns(e.Layout);
            // Only the full name and active flag stay visible; the ID columns are already hidden
            // by the line above.
            GridHelper.KeepNamedColumns(this.gridEmployees, new[] { "FullName", "Active" });
            GridHelper.RenameColumn(band, "FullName", "Full Name");
            GridHelper.SetColumnFixedWidth(band, "Active");
            GridHelper.AutoSizeGrid(this.gridEmployees, PerformAutoSizeType.VisibleRows);
        }

        private void gridEmployees_AfterRowActivate(object sender, EventArgs e)
        {
            if (this.gridEmployees.ActiveRow != null)
            {
                // ListObject is the EmployeeModel behind the row, so edits in the bound editors
                // change this same object.
                this.selectedEmployee = (EmployeeModel)this.gridEmployees.ActiveRow.ListObject;
                // A null key makes LoadRecord add nothing and return true, because the bound
                // editors already show this row.
                this.LoadRecord(null);
                this.EnterViewMode();
            }
        }

        #endregion


        #region Overridden Methods

        protected override void OnDelete()
        {
            // YesNoCancel is used, but only Yes goes ahead; No and Cancel both leave the record
            // unchanged.
            if (MessageBox.Show(
                this,
                "Are you sure you want to inactivate this employee?",
                "Confirm deletion",
                MessageBoxButtons.YesNoCancel) == DialogResult.Yes)
            {
                // Inactivating the employee and saving is how a delete is carried out.
                this.selectedEmployee.Active = false;
                base.OnSave();
            }
        }

        protected override void OnNew()
        {
            base.OnNew();
            this.txtFirstName.Focus();
        }

        protected override void OnCancel()
        {
            // A record with Id 0 was added by LoadRecord(0) and never saved, so it is dropped from
            // the list and the grid.
            if (this.selectedEmployee != null && this.selectedEmployee.Id == 0)
                this.employees.Remove(this.selectedEmployee);

            base.OnCancel();
        }

        /// <summary>
        /// The key must be null or a boxed int, since the cast happens before the try block. Only 0
        /// adds a blank record; any other value does nothing and returns true.
        /// </summary>
        public override bool LoadRecord(object key)
        {
            if (key != null && (int)key == 0)
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;

                    this.employees.Add(new EmployeeModel
                    {
                        Id = 0,
                        FirstName = string.Empty,
                        MiddleInitial = string.Empty,
                        LastName = string.Empty,
                        Active = true,
                        Email = string.Empty
                    });

                    // The new row is last in the list; its grid row is found by that list index,
                    // as the grid may be sorted. Activating it raises AfterRowActivate, which sets
                    // selectedEmployee and moves the bound editors onto the blank record.
                    var newGridRow = this.gridEmployees.Rows.GetRowWithListIndex(this.employees.Count - 1);
                    newGridRow.Selected = true;
                    newGridRow.Activate();

                    this.txtFirstName.Focus();
                }
                catch (Exception ex)
                {
                    // A failure while adding or activating the row returns false; the finally
                    // block still resets the cursor.
                    ErrorHandler.Display(ex);
                    return false;
                }
                finally
                {
                    this.Cursor = Cursors.Default;
                }
            }

            return true;
        }

        protected override bool ValidateRecord()
        {
            // Checks run in this order (first name, last name, then email) and stop at the first
            // one that fails.
            if (!Validator.ValidateUltraTextBoxNotEmpty(this.txtFirstName, "First name is required"))
                return false;

            if (!Validator.ValidateUltraTextBoxNotEmpty(this.txtLastName, "Last name is required"))
                return false;

            if (!Validator.ValidateEmail(this.txtEmail.Text, "Email is not valid", true))
                return false;

            return true;
        }

        protected override void SaveRecord()
        {
            // Pushes values still pending in the editors into selectedEmployee before it is sent.
            this.BindingContext[this.employees].EndCurrentEdit();

            // A new record has Id 0 until this point; after it takes the returned Id, OnCancel no
            // longer removes it.
            this.selectedEmployee.Id = ClientProxy.Instance.SaveEmployee(this.selectedEmployee);

            // Resizes the grid because saved names may change the column widths.
            GridHelper.AutoSizeGrid(this.gridEmployees, PerformAutoSizeType.VisibleRows);
        }

        protected override void EnterEditMode()
        {
            // Users without edit permission return here, so base.EnterEditMode never runs for
            // them.
            if (!Security.HasPermission(Permission.EmployeesEdit))
                return;

            // Disabling the grid and the filter stops the current row from changing in the middle
            // of an edit.
            this.gridEmployees.Enabled = false;
            this.chkIncludeInactive.Enabled = false;
            this.txtFirstName.Enabled = true;
            this.txtMiddleInitial.Enabled = true;
            this.txtLastName.Enabled = true;
            this.chkActive.Enabled = true;
            this.txtEmail.Enabled = true;

            base.EnterEditMode();
        }

        protected override void EnterViewMode()
        {
            base.EnterViewMode();

            // The base view mode is always applied; only users with edit permission get the
            // editors and Delete turned on.
            if (!Security.HasPermission(Permission.EmployeesEdit))
                return;

            this.gridEmployees.Enabled = true;
            this.chkIncludeInactive.Enabled = true;
            this.txtFirstName.Enabled = true;
            this.txtMiddleInitial.Enabled = true;
            this.txtLastName.Enabled = true;
            this.chkActive.Enabled = true;
            this.txtEmail.Enabled = true;

            this.DeleteButtonEnabled = true;
        }

        protected override void EnterSearchMode()
        {
            base.EnterSearchMode();

            this.gridEmployees.Enabled = true;
            this.chkIncludeInactive.Enabled = true;
            // No record is selected in search mode, so the editors stay disabled until a row
            // activates.
            this.txtFirstName.Enabled = false;
            this.txtMiddleInitial.Enabled = false;
            this.txtLastName.Enabled = false;
            this.chkActive.Enabled = false;
            this.txtEmail.Enabled = false;

            this.txtFirstName.Focus();
        }

        #endregion

        private void gridEmployees_BeforeEnterEditMode(object sender, CancelEventArgs e)
        {
            // Cancelling every call keeps grid cells read-only, so changes go through the bound
            // editors instead.
            e.Cancel = true;
        }

        private void txtFirstName_ValueChanged(object sender, EventArgs e)
        {
            // Each editor's change handler routes into EnterEditMode, so the first change to a
            // field starts an edit.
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

        private void chkActive_CheckedChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void txtEmail_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }
    }
}
