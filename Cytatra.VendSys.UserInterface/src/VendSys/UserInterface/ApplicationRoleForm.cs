/*
 * Lists application roles from the client proxy and edits the selected role's description, its
 * three flags and its permissions. LoadAppRoles fills Data and binds the role grid and the editors
 * to the same table. Selecting a grid row sets currentRow and reloads dsPermissions for that role.
 * Changing any editor or permission calls EnterEditMode. SaveRecord sends the role first, then
 * each changed permission row under the id the role save returns, so a permission grid must be
 * loaded before saving.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Cytatra.VendSys.WebServiceProxy;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model;
using Cytatra.VendSys.Model.Enums;

namespace Cytatra.VendSys.UserInterface
{
    public partial class ApplicationRoleForm : BaseDataForm
    {
        /// <summary>
        /// The role row that the permission grid and SaveRecord work on. It is set when a grid
        /// selection changes or a new row is added, and stays null until then.
        /// </summary>
        private DataRowView currentRow;
        /// <summary>
        /// Permissions of the current role, replaced by every LoadPermissions call. Rows changed
        /// since the last AcceptChanges are the ones SaveRecord sends.
        /// </summary>
        private DataSet dsPermissions;

        public ApplicationRoleForm()
        {
            InitializeComponent();
            // This must follow InitializeComponent, because the designer code sets
            // SearchButtonVisible to true.
            SearchButtonVisible = false;
        }

        private void AppRoleForm_Load(object sender, EventArgs e)
        {
            LoadAppRoles();            

            // EnterViewMode inside LoadAppRoles enables the description box, so this runs after
            // it. It keeps the box disabled when loading selected no role, for example when the
            // list is empty.
            if (currentRow == null)
            {
                txtDescription.Enabled = false;
            }
        }

        private void LoadAppRoles()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                // The whole roles set is replaced. The column lookups below throw if the returned
                // table lacks these columns, and the catch block shows that error.
                Data = ClientProxy.Instance.GetAppRoles();
                grdAppRoles.DataSource = Data.Tables[0];
                grdAppRoles.Columns["Id"].Visible = false;
                grdAppRoles.Columns["IsTechnician"].HeaderText = "Technician";
                grdAppRoles.Columns["IsRouteSupervisor"].HeaderText = "Route Supervisor";
                grdAppRoles.Columns["IsPurchasingManager"].HeaderText = "Purchasing Manager";
                grdAppRoles.AutoResizeColumns();

                Binder.BindTextBox(txtDescription, Data.Tables[0], "Description");
                Binder.BindCheckEditor(chkIsTechnician, Data.Tables[0], "IsTechnician");
                Binder.BindCheckEditor(chkIsRouteSupervisor, Data.Tables[0], "IsRouteSupervisor");
                Binder.BindCheckEditor(chkIsPurchasingManager, Data.Tables[0], "IsPurchasingManager");
                
                EnterViewMode();
            }
            catch (Exception ex)
            {
                ErrorHandler.Display(ex);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void grdAppRoles_SelectionChanged(object sender, EventArgs e)
        {
            if (grdAppRoles.SelectedCells.Count > 0)
            {
                // The first selected cell's row is taken as the role. With a null key, LoadRecord
                // adds no row.
                currentRow = (DataRowView)grdAppRoles.SelectedCells[0].OwningRow.DataBoundItem;
                this.LoadRecord(null);
                LoadPermissions();
                EnterViewMode();
            }
        }

        protected override void DeleteRecord()
        {
            // Only Yes deletes. No, Cancel and closing the box do nothing.
            DialogResult result = MessageBox.Show("Deleting this application role will also remove this role from all users access.  Are you sure you want to delete this role?", "Confirm delete", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Exclamation);

            if (result == DialogResult.Yes)
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    int id = (int)currentRow["Id"];
                    ClientProxy.Instance.DeleteAppRole(id);
                    // A full reload rebinds everything and returns to view mode. On failure the
                    // form only goes back to view mode.
                    this.LoadAppRoles();
                }
                catch (Exception ex)
                {
                    ErrorHandler.Display(ex);
                    EnterViewMode();
                }

                finally
                {
                    this.Cursor = Cursors.Default;
                }
            }
        }

        public override bool LoadRecord(object key)
        {
            // A key of 0 asks for a new blank role. Any other key, and null, returns true without
            // changing anything.
            if (key != null && (int)key == 0)
            {
                try
                {
                    DataTable dataTable = Data.Tables[0];

                    DataRow newRow = dataTable.NewRow();
                    // Id 0 marks the row as unsaved. SaveRecord sends this 0 and writes the id it
                    // gets back into the row.
                    newRow["Id"] = 0;
                    newRow["Description"] = "";
                    newRow["IsTechnician"] = false;
                    newRow["IsRouteSupervisor"] = false;
                    newRow["IsPurchasingManager"] = false;
                    dataTable.Rows.Add(newRow);

                    grdAppRoles.ClearSelection();
                    // The new row's grid row is the one at its index in the bound view (a sort
                    // moves it there); selecting it makes it the current row for the bound editors
                    // and the permission grid.
                    grdAppRoles.CurrentCell = grdAppRoles.Rows.GetRowOf(newRow).Cells["Description"];
                    // currentRow is read back from the grid selection rather than taken from
                    // newRow.
                    currentRow = (DataRowView)grdAppRoles.SelectedCells[0].OwningRow.DataBoundItem;
                    // For a new row this asks for the permissions of id 0.
                    LoadPermissions();
                    txtDescription.Focus();
                }
                catch (Exception ex)
                {
                    ErrorHandler.Display(ex);
                    return false;
                }
            }

            return true;
        }

        private void LoadPermissions()
        {
            try
            {
                if (currentRow != null)
                {
                    int id = (int)currentRow["Id"];
                    dsPermissions = ClientProxy.Instance.GetAppRolePermissions(id);
                    // Rebinding replaces the previous role's permission rows in the grid.
                    grdPermissions.DataSource = dsPermissions.Tables[0];
                    grdPermissions.Columns["Id"].Visible = false;
                    grdPermissions.Columns["HasPermission"].HeaderText = "Allow";
                    grdPermissions.AutoResizeColumns();
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.Display(ex);
            }
        }

        private void txtDescription_TextChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        protected override void EnterEditMode()
        {
            // Without UpdateAppRoles this returns early, so every handler that calls it leaves the
            // form in view mode.
            if (!Security.HasPermission(Permission.UpdateAppRoles))
            {
                return;
            }
            // The role grid is locked while editing so the selection cannot move to another role
            // with edits pending.
            grdAppRoles.Enabled = false;
            txtDescription.Enabled = true;
            grdPermissions.Enabled = true;
            base.EnterEditMode();
        }

        protected override void EnterViewMode()
        {
            grdAppRoles.Enabled = true;
            txtDescription.Enabled = true;
            grdPermissions.Enabled = true;
            base.EnterViewMode();
        }

        protected override bool ValidateRecord()
        {
            if (!Validator.ValidateTextBoxNotEmpty(txtDescription, "Description is required"))
            {
                return false;
            }

            return true;
        }

        protected override void SaveRecord()
        {
            // Pending edits in the bound controls are pushed into the rows before they are read.
            // Without this, a value still being edited could be left out.
            this.BindingContext[Data.Tables[0]].EndCurrentEdit();
            this.BindingContext[dsPermissions.Tables[0]].EndCurrentEdit();

            // The returned id is used for the role and its permissions. For example, a new row
            // sent with Id 0 that comes back as 12 has its permissions saved under 12.
            int roleId = ClientProxy.Instance.SaveAppRole((int)currentRow["Id"],
                                           (string)currentRow["Description"],
                                           (bool)currentRow["IsTechnician"],
                                           (bool)currentRow["IsRouteSupervisor"],
                                           (bool)currentRow["IsPurchasingManager"]);

            currentRow["Id"] = roleId;

            // Only rows returned by GetChanges are sent; unchanged permissions make no call.
            if (dsPermissions.HasChanges())
            {
                foreach (DataRow dr in dsPermissions.Tables[0].GetChanges().Rows)
                {
                    int permissionId = (int)dr["Id"];
                    bool hasPermission = (bool)dr["HasPermission"];

                    ClientProxy.Instance.SaveAppRolePermission(roleId, permissionId, hasPermission);
                }
            }

            // Accepting resets the change tracking, so the next save sends only later edits.
            dsPermissions.AcceptChanges();
            grdAppRoles.AutoResizeColumns();
        }

        protected override void CancelRecord()
        {
            // This is null when no role has been selected yet, because no permissions were ever
            // loaded.
            if (dsPermissions != null)
            {
                dsPermissions.RejectChanges();
            }

            base.CancelRecord();
        }

        protected override void OnNew()
        {
            base.OnNew();
        }

        private void grdPermissions_CurrentCellChanged(object sender, EventArgs e)
        {
            // Moving the current cell enters edit mode even if no value changes.
            EnterEditMode();
        }

        private void grdPermissions_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            // Only the HasPermission column can be edited. Edits begun in any other column are
            // cancelled.
            if (grdPermissions.Columns[e.ColumnIndex].Name != "HasPermission")
            {
                e.Cancel = true;
            }
        }

        private void chkIsTechnician_CheckedChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void chkIsRouteSupervisor_CheckedChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }        

        private void lnkCheckAll_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            SetPermissions(true);
        }

        private void lnkUncheckAll_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            SetPermissions(false);
        }

        private void SetPermissions(bool hasPermission)
        {
            // Every loaded permission row is set. The later Refresh redraws the grid, and
            // EnterEditMode lets the user save or cancel.
            foreach (DataRow dr in dsPermissions.Tables[0].Rows)
            {
                dr["HasPermission"] = hasPermission;
            }

            grdPermissions.Refresh();
            EnterEditMode();
        }

        private void chkIsPurchasingManager_CheckedChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }   
    }
}
