/*
 * Lets a user browse staff users, edit one user's details, role and region membership and account
 * access, and save those changes to the server. Activating a row in the user list sets IsBinding,
 * loads that user through LoadRecord and binds every editor and grid to the same DataSet. After
 * that, any change handler calls EnterEditMode, which locks the list and its filter until the base
 * class saves or cancels. Saving first pushes pending edits into the DataSet and sends the Users
 * row, so its returned id is used for the child rows. Only the changed role, region and account
 * rows are sent after it, and the list is then rebound. Account removals stay as a flag on the row
 * until save, and a filtered view hides flagged rows from the grid.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.WebServiceProxy;

namespace Cytatra.VendSys.UserInterface
{
    /// <summary>
    /// Staff user maintenance screen. It keeps one user's DataSet in Data, with the tables Users,
    /// Region, AppRole and UserAccount, and saves each changed table through its own proxy call.
    /// </summary>
    public class UsersForm : BaseDataForm
    {
        /// <summary>
        /// Id of the record on screen. CancelRecord treats 0 as a new record that was never saved.
        /// SaveRecord replaces it with the id the server returns.
        /// </summary>
        int userId;
        /// <summary>
        /// Grid position of the last activated user. LoadUsers uses it to reselect a row after the
        /// list is rebound.
        /// </summary>
        int selectedUserIndex;

        /// <summary>
        /// Designer container, disposed in Dispose only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lblUsername;
        private System.Windows.Forms.TextBox txtUsername;
        private System.Windows.Forms.TextBox txtFirstName;
        private System.Windows.Forms.Label lblFirstName;
        private System.Windows.Forms.Label lblLastName;
        private System.Windows.Forms.TextBox txtLastName;
        private System.Windows.Forms.CheckBox chkActive;
        private System.Windows.Forms.CheckBox chkIsAdministrator;
        private System.Windows.Forms.Label lblRoleMembership;
        private System.Windows.Forms.Label lblRoute;
        private System.Windows.Forms.Label lblPassword;
        private System.Windows.Forms.Label lblConfirmPassword;
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.TextBox txtConfirmPassword;
        /// <summary>
        /// Bound to the NewVersion column, which SaveRecord sends. The read-only txtVersion shows
        /// the Version column, which is never sent back.
        /// </summary>
        private System.Windows.Forms.TextBox txtNewVersion;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblRegionAccess;
        private System.Windows.Forms.Label lblAccountAccess;
        private Infragistics.Win.Misc.UltraButton btnRemoveUserAccount;
        private Infragistics.Win.Misc.UltraButton btnAddUserAccount;
        private System.Windows.Forms.Panel leftPanel;
        /// <summary>
        /// Read-only list of users. Activating one of its rows is what loads a record into the
        /// editors.
        /// </summary>
        private UserControls.CustomListGrid usersGrid;
        private UserControls.CustomListGrid appRolesGrid;
        /// <summary>
        /// Filled by LoadRoutes. SaveRecord reads its RouteId property directly rather than the
        /// bound RouteId column.
        /// </summary>
        private UserControls.RouteComboBox cmbRoute;
        private UserControls.CustomListGrid regionsGrid;
        private UserControls.CustomListGrid accountsGrid;
        private UltraCheckEditor chkIncludeInactive;
        private System.Windows.Forms.TextBox txtEmailAddress;
        private Label label2;
        private Label label3;
        private TextBox txtVersion;
        private CheckBox chkDontShowSetupAtStartup;
        private Label label4;
        /// <summary>
        /// Read-only display of the LastLogin column. SaveRecord does not send it.
        /// </summary>
        private TextBox txtLastLogin;
        private CheckBox chkIsLoggedIn;
        private Label lblSupervisor;
        /// <summary>
        /// Filled by LoadSupervisors. EnableControls enables it only when the loaded user is a
        /// technician.
        /// </summary>
        private UserControls.SupervisorComboBox cmbSupervisor;
        private Label lblEmployeeID;
        private TextBox txtEmployeeID;
        private Label lblJobTitle;
        private TextBox txtJobTitle;

        /// <summary>
        /// InitializeComponent sets SearchButtonVisible to true, so the assignment after it is the
        /// one that takes effect.
        /// </summary>
        public UsersForm()
        {
            InitializeComponent();
            SearchButtonVisible = false;
        }

        private void UsersForm_Load(object sender, EventArgs e)
        {
            // LoadUsers activates a row, and that loads and binds a user record. EnterSearchMode
            // then disables the editors again.
            LoadRoutes();
            // Runs before LoadSupervisors, so the first record is bound to the supervisor combo
            // before that combo's list is filled.
            LoadUsers();
            LoadSupervisors();
            EnterSearchMode();
        }

        private void LoadRoutes()
        {
            // The load is handed to ClientProxy.TryCatch together with the form's cursor and the
            // caption used for an error.
            ClientProxy.TryCatch(() => 
            {
                this.cmbRoute.LoadFromRegion(0, false);

            }, this.Cursor, "Error loading routes");
        }

        private void LoadSupervisors()
        {
            ClientProxy.TryCatch(() => 
            {
                this.cmbSupervisor.Load(true, false);

            }, this.Cursor, "Error loading supervisors");
        }

        /// <summary>
        /// Fetches the list from the server and rebinds usersGrid. When any rows come back, it
        /// reselects a row, which loads a record through the activation events.
        /// </summary>
        private void LoadUsers()
        {
            ClientProxy.TryCatch(() =>
            {
                // The Include inactive check box decides whether inactive users come back.
                // Toggling it rebinds the list.
                DataSet data = ClientProxy.Instance.GetUsers(this.chkIncludeInactive.Checked);
                // The returned set must carry an Id column, because usersGrid_AfterRowActivate
                // reads Cells["Id"] to load the record.
                Binder.BindGrid(this.usersGrid, data, "Username", "Version", "Active");

                // An empty list leaves no active row, so no record loads.
                if (this.usersGrid.Rows.Count > 0)
                {
                    // The index is clamped because the list can shrink, for example after inactive
                    // users are hidden. A saved index of 5 with 3 rows selects row 2. Setting
                    // ActiveRow raises AfterRowActivate, which loads that user.
                    this.usersGrid.ActiveRow = this.usersGrid.Rows[this.selectedUserIndex < this.usersGrid.Rows.Count ? this.selectedUserIndex : this.usersGrid.Rows.Count - 1];
                }

            }, this.Cursor, "Error loading users list");
        }

        /// <summary>
        /// Switches every record editor together. The users grid and the inactive filter are left
        /// to the mode methods. The Remove button and the password boxes are set again after this
        /// by EnterViewMode and EnterEditMode.
        /// </summary>
        private void EnableControls(bool enable)
        {
            txtUsername.Enabled           = enable;
            txtFirstName.Enabled          = enable;
            txtLastName.Enabled           = enable;
            // txtVersion and txtLastLogin are ReadOnly in the designer, so enabling them lets
            // their text be selected but not changed.
            txtVersion.Enabled = enable;
            txtNewVersion.Enabled         = enable;
            txtLastLogin.Enabled = enable;
            cmbRoute.Enabled              = enable;
            // The supervisor can be edited only when the loaded user is a technician. This assumes
            // Users holds exactly one row. With no data loaded the combo stays disabled.
            cmbSupervisor.Enabled = enable && this.Data != null && this.Data.Tables["Users"].Rows[0].Field<bool>("IsTechnician");
            chkActive.Enabled             = enable;
            chkIsAdministrator.Enabled    = enable;
            appRolesGrid.Enabled          = enable;
            regionsGrid.Enabled           = enable;
            accountsGrid.Enabled          = enable;
            btnAddUserAccount.Enabled     = enable;
            btnRemoveUserAccount.Enabled  = enable;
            txtPassword.Enabled           = enable;
            txtConfirmPassword.Enabled    = enable;
            txtEmailAddress.Enabled = enable;
            chkDontShowSetupAtStartup.Enabled = enable;
            chkIsLoggedIn.Enabled = enable;
            txtEmployeeID.Enabled = enable;
            txtJobTitle.Enabled = enable;
        }

        /// <summary>
        /// Loads one user, binds every editor and returns false on failure. The finally block
        /// always runs, so the cursor is restored, the form goes to view mode and IsBinding is
        /// cleared, even after an error.
        /// </summary>
        public override bool LoadRecord(object key)
        {
            // An unboxing cast, so the key must be a boxed int.
            this.userId = (int)key;

            // From here on, any exception lands in the catch, and the finally block below runs on
            // both paths.
            try
            {
                this.Cursor = Cursors.WaitCursor;

                // Load the user data
                this.Data = ClientProxy.Instance.GetUser(this.userId);

                // Key the relevant tables
                DataTable users       = this.Data.Tables["Users"];
                // The Region table feeds the regions grid even though the variable is named
                // routes.
                DataTable routes      = this.Data.Tables["Region"];
                // AppRole feeds appRolesGrid and is saved row by row in SaveRecord through its Id
                // and IsInRole columns.
                DataTable appRoles    = this.Data.Tables["AppRole"];
                // This table is not bound directly. The filtered view built below is what the
                // accounts grid shows.
                DataTable userAccount = this.Data.Tables["UserAccount"];

                // Bind controls
                Binder.BindTextBox(txtUsername, users, "Username");
                Binder.BindTextBox(txtFirstName, users, "FirstName");
                Binder.BindTextBox(txtLastName, users, "LastName");
                Binder.BindTextBox(this.txtNewVersion, users, "NewVersion");
                Binder.BindTextBox(this.txtVersion, users, "Version");
                Binder.BindTextBox(this.txtEmailAddress, users, "EmailAddress");
                // IsLoggedIn is editable on this form and is sent back by SaveUser with the other
                // Users fields.
                Binder.BindCheckBox(this.chkIsLoggedIn, users, "IsLoggedIn");
                Binder.BindTextBox(this.txtLastLogin, users, "LastLogin");
                // Both combos bind to id columns in the Users row. SaveRecord still takes routeId
                // and supervisorId from the combos themselves.
                Binder.BindComboEditor(cmbRoute, users, "RouteId");
                Binder.BindComboEditor(this.cmbSupervisor, users, "Supervisor_UserId");
                Binder.BindCheckBox(chkActive, users, "Active");
                Binder.BindCheckBox(chkIsAdministrator, users, "IsAdministrator");
                Binder.BindCheckBox(this.chkDontShowSetupAtStartup, users, "DontShowSetupAtStartup");
                // The flag columns are bound so that ticking a cell changes the row. SaveRecord
                // then finds that row through GetChanges.
                Binder.BindGrid(this.appRolesGrid, appRoles, "Description", "IsInRole");
                Binder.BindGrid(this.regionsGrid, routes, "Description", "IsInRegion");
                Binder.BindTextBox(this.txtEmployeeID, users, "EmployeeID");
                Binder.BindTextBox(this.txtJobTitle, users, "JobTitle");

                //bind the accounts grid by a new data view
                DataView userAccounts = new DataView(
                    userAccount, 
                    "IsDeleted = false", 
                    "AccountName", 
                    DataViewRowState.CurrentRows);
                
                // The view shows rows whose IsDeleted is false, sorted by AccountName. With
                // CurrentRows it also leaves out rows deleted outright from the table.
                Binder.BindGrid(accountsGrid, userAccounts, "AccountNumber", "AccountName");

                // The bound Password column is the value SaveUser later sends, not the text of the
                // confirm box.
                Binder.BindTextBox(txtPassword, users, "Password");
                // The confirm box starts with the bound password. An unchanged password therefore
                // passes the match check in ValidateRecord.
                this.txtConfirmPassword.Text = this.txtPassword.Text;
            }
            catch (Exception ex)
            {
                // Reset throws away the partly loaded data so no grid stays bound to a disposed
                // set.
                ErrorHandler.Display(ex);

                // Show the empty form
                Reset();

                // usersGrid_AfterRowActivate ignores this result, so a failed load is reported
                // only through ErrorHandler.
                return false;
            }
            finally
            {
                this.Cursor = Cursors.Default;
                this.EnterViewMode(); // Default mode for this data form
                // Cleared last, after all bindings are set. The TextChanged handlers that fire
                // while binding would otherwise put the form into edit mode.
                this.IsBinding = false;
            }

            return true;
        }

        /// <summary>
        /// Disposes and drops the loaded set. After this, Data is null, which EnableControls relies
        /// on.
        /// </summary>
        protected override void Reset()
        {
            // The null-conditional call lets Reset run when no set is loaded, as when it follows
            // an earlier Reset.
            this.Data?.Dispose();
            this.Data = null;

            // Null out grids
            this.appRolesGrid.DataSource = null;
            this.regionsGrid.DataSource = null;
            // The text boxes and combos are not touched here, only the three detail grids.
            this.accountsGrid.DataSource = null;
        }

        /// <summary>
        /// Checks run in order and stop at the first failure, so each save attempt shows one
        /// message. With an empty username and a 5-character password, only the username message
        /// appears.
        /// </summary>
        protected override bool ValidateRecord()
        {
            if (!Validator.ValidateTextBoxNotEmpty(this.txtUsername, "Username is required")) return false;

            if (!Validator.ValidateTextBoxNotEmpty(this.txtFirstName, "First name is required")) return false;

            if (!Validator.ValidateTextBoxNotEmpty(this.txtLastName, "Last name is required")) return false;

            // Usernames containing a backslash are treated as domain logins and skip both password
            // checks. All other users need at least 8 characters and a matching confirmation.
            if (!this.txtUsername.Text.Contains(@"\"))
            {
                // A 7-character password fails here, and one of exactly 8 characters passes.
                if (this.txtPassword.Text.Length < 8)
                {
                    MessageBox.Show("Password must be at least 8 characters");
                    return false;
                }
                // The string comparison is exact and case-sensitive, so Secret12 and secret12 do
                // not match.
                if (this.txtPassword.Text != this.txtConfirmPassword.Text)
                {
                    MessageBox.Show("Confirmed password does not match password entered");
                    return false;
                }
            }            

            return true;
        }

        /// <summary>
        /// Sends the Users row, then changed roles, regions and accounts, each through its own
        /// proxy call, and finally rebinds the list. An exception from the Users call leaves the
        /// method, so the later tables are not sent in that case.
        /// </summary>
        protected override void SaveRecord()
        {
            // Both ids stay null, and are sent as null, when the combo has no selection or holds
            // DBNull.
            int? routeId = null;
            int? supervisorId = null;

            if (this.cmbRoute.SelectedItem != null && this.cmbRoute.Value != DBNull.Value)
            {
                // The route comes from the combo's RouteId property rather than from its raw
                // Value.
                routeId = this.cmbRoute.RouteId;
            }

            if (this.cmbSupervisor.SelectedItem != null && this.cmbSupervisor.Value != DBNull.Value)
            {
                // A supervisor value of 0 is sent as null, the same as no selection. An IntValue
                // of 12 is sent as 12.
                supervisorId = this.cmbSupervisor.IntValue == 0 ? (int?)null : this.cmbSupervisor.IntValue;
            }

            // Pushes any edit still pending in a bound control into its row. Without this,
            // GetChanges could miss the last change the user typed.
            foreach (DataTable dt in this.Data.Tables)
            {
                this.BindingContext[dt].EndCurrentEdit();
            }

            // A Users call is made only when that row changed. Role, region and account changes
            // are each saved on their own below.
            if (this.Data.Tables["Users"].GetChanges() != null)
            {
                // Rows[0] assumes the set holds exactly one user row, the one loaded by
                // LoadRecord.
                DataRow row = this.Data.Tables["Users"].Rows[0];

                try
                {

                    // The returned id replaces userId before the child tables are saved. A new
                    // user's roles, regions and accounts are then saved under its real id, so this
                    // call must stay first.
                    this.userId = ClientProxy.Instance.SaveUser(
                        this.userId,
                        row.Field<string>("Username"),
                        row.Field<string>("FirstName"),
                        row.Field<string>("LastName"),
                        row.Field<string>("Password"),
                        routeId,
                        row.Field<bool>("Active"),
                        row.Field<bool>("IsAdministrator"),
                        row.Field<string>("NewVersion"), 
                        row.Field<string>("EmailAddress"),
                        row.Field<bool>("IsLoggedIn"),
                        row.Field<bool>("DontShowSetupAtStartup"),
                        supervisorId,
                        row.Field<string>("EmployeeID"),
                        row.Field<string>("JobTitle"));
                }
                catch (Exception ex)
                {
                    // The server's password rejection is recognised only by its message text, and
                    // turned into a dedicated exception. Any other error is rethrown.
                    if (ex.Message.Contains("Password validation failed"))
                    {
                        throw Exceptions.PasswordValidationError;
                    }
                    else
                    {
                        throw ex;
                    }
                }

            }

            // GetChanges returns null when a table has no changes, so an untouched table makes no
            // server call.
            if (this.Data.Tables["AppRole"].GetChanges() != null)
            {
                // Only changed rows are sent, one call per row. Each call sends the current
                // membership flag.
                foreach (DataRow row in this.Data.Tables["AppRole"].GetChanges().Rows)
                {
                    // Id here is the role's id. The user id comes from the field, which SaveUser
                    // may just have replaced for a new user.
                    ClientProxy.Instance.SaveUserAppRole(this.userId, row.Field<int>("Id"), row.Field<bool>("IsInRole"));
                }
            }

            if (this.Data.Tables["Region"].GetChanges() != null)
            {
                // Same pattern as the roles, with one call per changed region row that sends
                // IsInRegion.
                foreach (DataRow row in this.Data.Tables["Region"].GetChanges().Rows)
                {
                    ClientProxy.Instance.SaveUserRegion(this.userId, row.Field<int>("Id"), row.Field<bool>("IsInRegion"));
                }
            }

            if (this.Data.Tables["UserAccount"].GetChanges() != null)
            {
                // GetChanges returns a copy of the changed rows, so reading them here leaves the
                // rows in Data as they are.
                foreach (DataRow row in this.Data.Tables["UserAccount"].GetChanges().Rows)
                {
                    //if the row has been marked as deleted,
                    if (row.RowState == DataRowState.Deleted)
                    {
                        // Current values of a deleted row cannot be read, so the account id comes
                        // from its Original version. The final argument is the same deleted flag
                        // sent in the branch below.
                        ClientProxy.Instance.SaveUserAccount(
                            this.userId,
                            (int)row["Id", DataRowVersion.Original],
                            true);
                    }
                    //otherwise its been added, or flagged by Remove
                    else
                    {
                        // A null IsDeleted counts as not deleted. An account added and then
                        // removed before saving is still Added but flagged, so it is sent with
                        // true.
                        ClientProxy.Instance.SaveUserAccount(this.userId, (int)row["Id"], row.Field<bool?>("IsDeleted") == true);
                    }
                }
            }

            // Rebinds the list so edits such as the username show. The selection is restored
            // through selectedUserIndex.
            LoadUsers();
        }

        protected override void CancelRecord()
        {
            // Puts a masked placeholder back in both password boxes before the base class cancels
            // the edit.
            this.txtPassword.Text = "********";
            this.txtConfirmPassword.Text = "********";

            // The placeholders are already in both boxes when the base class's cancel runs.
            base.CancelRecord();

            // A cancelled new record has nothing to return to, so the form is cleared and goes
            // back to search mode.
            if (this.userId == 0)
            {
                Reset();
                // Search mode disables the editors and makes the users grid and its filter usable
                // again.
                EnterSearchMode();
            }
        }

        protected override void OnNew()
        {
            // The base class runs first, and the password boxes are cleared after it.
            base.OnNew();
            // A new user starts with empty password boxes, so ValidateRecord forces a real
            // password for a non-domain login.
            this.txtPassword.Clear();
            this.txtConfirmPassword.Clear();

            // Focus goes to the username, the first field ValidateRecord checks.
            this.txtUsername.Focus();
        }

        /// <summary>
        /// Asks for confirmation and then inactivates the loaded user instead of deleting it.
        /// </summary>
        protected override void DeleteRecord()
        {
            // Only Yes goes ahead. No and Cancel both leave the user unchanged.
            if (MessageBox.Show("Are you sure you want to inactivate this user?", "Confirm deletion", MessageBoxButtons.YesNoCancel) == DialogResult.Yes)
            {
                // Inactivation is a normal save with Active set to false. No row is removed.
                this.Data.Tables["Users"].Rows[0]["Active"] = false;
                // The new Active value changes the Users row, so when this save reaches
                // SaveRecord, GetChanges is not null and SaveUser is sent Active false.
                base.OnSave();
            }
        }

        /// <summary>
        /// The user list and its filter stay usable in search and view mode. Only edit mode locks
        /// them.
        /// </summary>
        protected override void EnterSearchMode()
        {
            usersGrid.Enabled = true;
            this.chkIncludeInactive.Enabled = true;
            EnableControls(false);
            base.EnterSearchMode();
            this.txtUsername.Focus();
        }

        protected override void EnterViewMode()
        {
            usersGrid.Enabled   = true;
            this.chkIncludeInactive.Enabled = true;
            // Editors are enabled in view mode, so the first change raises a handler that moves
            // the form into edit mode.
            EnableControls(true);
            // EnableControls turns the Remove button on without a condition, so this call sets it
            // back to match the active account row.
            EnableRemoveAccountsButton();
            base.EnterViewMode();
        }

        /// <summary>
        /// Entered from every change handler. It does nothing without the UsersEdit permission or
        /// while a record is being bound.
        /// </summary>
        protected override void EnterEditMode()
        {
            // Without UsersEdit the method returns at once, and the form stays in view mode with
            // its editors enabled.
            if (!Security.HasPermission(Model.Enums.Permission.UsersEdit))
            {
                return;
            }

            if (this.IsBinding) return;

            // The user list and its filter are locked while editing, so switching users cannot
            // drop unsaved changes.
            usersGrid.Enabled = false;
            this.chkIncludeInactive.Enabled = false;
            EnableControls(true);
            // Called after EnableControls for the same reason as in EnterViewMode.
            EnableRemoveAccountsButton();

            //if this is a domain user, disable password editing
            if (this.txtUsername.Text.Contains(@"\"))
            {
                this.txtPassword.Enabled = false;
                this.txtConfirmPassword.Enabled = false;
            }
            else
            {
                this.txtPassword.Enabled = true;
                this.txtConfirmPassword.Enabled = true;
            }

            // The base call comes last, after every control has been set.
            base.EnterEditMode();
        }

        protected override void OnAudit()
        {
            // Shows the audit history for the current userId with these two event names. For a new
            // user that was never saved, the id is 0.
            this.ShowAuditHistory(new string[] { "Login", "LogOut" }, userId);
        }

        #region Events
        /// <summary>
        /// Each handler in this region only calls EnterEditMode, which ignores the call while
        /// IsBinding is set.
        /// </summary>
        private void txtUsername_TextChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void txtFirstName_TextChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void txtLastName_TextChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void txtPassword_TextChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void txtConfirmPassword_TextChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void chkActive_CheckedChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void chkIsAdministrator_CheckedChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void chkIsLoggedIn_CheckedChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void chkDontShowSetupAtStartup_CheckedChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void cmbRoute_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void cmbSupervisor_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void txtNewVersion_TextChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void chkIncludeInactive_CheckedChanged(object sender, EventArgs e)
        {
            // Reachable only outside edit mode, because EnterEditMode disables this check box.
            LoadUsers();
        }

        private void txtJobTitle_TextChanged(object sender, EventArgs e)
        {
            this.EnterEditMode();
        }

        private void txtEmployeeID_TextChanged(object sender, EventArgs e)
        {
            this.EnterEditMode();
        }
        #endregion

        #region Events - region grid

        /// <summary>
        /// Adds an account to the in-memory table only. Nothing is sent until save.
        /// </summary>
        private void btnAddUserAccount_Click(object sender, EventArgs e)
        {
            AddUserAccount();
        }

        private void btnRemoveUserAccount_Click(object sender, EventArgs e)
        {
            // Like adding, removal only flags the row in memory. SaveRecord sends the flag.
            RemoveUserAccount();
        }

        #endregion

        #region methods - region grid

        /// <summary>
        /// If the search dialog is cancelled, the code falls through to the final EnterEditMode, so
        /// the form still enters edit mode.
        /// </summary>
        private void AddUserAccount()
        {
            //show an account search form
            using (AccountSearchForm accountSearchForm = new AccountSearchForm())
            if (accountSearchForm.ShowDialog() == DialogResult.OK)
            {
                //get the row view for the selected account
                DataRowView ourRecord = accountSearchForm.SelectedRecord;

                //get the account id of the selected record
                int addedAccId = (int)ourRecord["Id"];

                //if the user already has access to the account, warn them and return;
                //a row flagged as removed is restored instead
                DataRow[] existing = Data.Tables["UserAccount"].Select($"Id = {addedAccId}");
                if (existing.Length > 0)
                {
                    if (existing[0].Field<bool?>("IsDeleted") != true)
                    {
                        MessageBox.Show("This user already has client access to this account.");
                        return;
                    }
                    // Clearing the flag brings the row back into the filtered view. A row from the
                    // server then stays Modified and is sent with false at save.
                    existing[0]["IsDeleted"] = false;
                    // DataBind refreshes the grid so the view's new contents show.
                    this.accountsGrid.DataBind();
                    EnterEditMode();
                    return;
                }

                // The search form's Account # and Name columns are copied into this table's
                // AccountNumber and AccountName.
                DataRow newRow = Data.Tables["UserAccount"].NewRow();
                newRow["Id"]            = addedAccId;
                newRow["AccountNumber"] = ourRecord["Account #"];
                newRow["AccountName"]   = ourRecord["Name"];
                // An added row is in the Added state. SaveRecord sends it with the deleted flag
                // false.
                newRow["IsDeleted"]     = false;
                Data.Tables["UserAccount"].Rows.Add(newRow);

                this.accountsGrid.DataBind();
            }

            EnterEditMode();
        }

        private void RemoveUserAccount()
        {
            // With no active row nothing is flagged, but the form still enters edit mode below.
            if (this.accountsGrid.ActiveRow != null)
            {
                // The row is flagged rather than deleted, so the view filter hides it while the
                // row itself stays in the table.
                DataRowView rowView = (DataRowView)this.accountsGrid.ActiveRow.ListObject;

                // Writing through the row view changes the underlying table row. A row from the
                // server becomes Modified and is sent with true. A row added in this session stays
                // Added and is also sent with true.
                rowView["IsDeleted"] = true;
                this.accountsGrid.DataBind();
            }

            EnterEditMode();
        }

        /// <summary>
        /// Remove is enabled only while an account row is active.
        /// </summary>
        private void EnableRemoveAccountsButton()
        {
            if (this.accountsGrid.ActiveRow != null)
            {
                this.btnRemoveUserAccount.Enabled = true;
            }
            else
            {
                this.btnRemoveUserAccount.Enabled = false;
            }
        }

        #endregion

        #region Events - Account

        private void accountsGrid_BeforeCellActivate(object sender, CancelableCellEventArgs e)
        {
            // Account cells never activate, which keeps this grid read-only.
            e.Cancel = true;
        }

        /// <summary>
        /// Only the headers are renamed. The column keys stay AccountNumber and AccountName, which
        /// the bindings and SaveRecord use.
        /// </summary>
        private void accountsGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            GridHelper.SetColumnFixedWidth(e.Layout.Bands[0], "AccountNumber");

            GridHelper.RenameColumn(e.Layout.Bands[0], "AccountNumber", "Account #");
            GridHelper.RenameColumn(e.Layout.Bands[0], "AccountName", "Account Name");

            // Column widths are fitted to the rows that are visible at layout time.
            GridHelper.AutoSizeGridLayout(e.Layout, PerformAutoSizeType.VisibleRows);
        }

        private void accountsGrid_AfterRowActivate(object sender, EventArgs e)
        {
            // Keeps the Remove button in step with whether an account row is active.
            EnableRemoveAccountsButton();
        }

        #endregion

        #region Events - App Roles
        private void appRolesGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand band = e.Layout.Bands[0];

            GridHelper.SetColumnFixedWidth(band, "IsInRole");

            GridHelper.RenameColumn(band, "IsInRole", "In Role");

            GridHelper.AutoSizeGridLayout(e.Layout, PerformAutoSizeType.VisibleRows);
        }

        /// <summary>
        /// Ticking a role enters edit mode at the first cell change.
        /// </summary>
        private void appRolesGrid_CellChange(object sender, CellEventArgs e)
        {
            EnterEditMode();
        }

        private void appRolesGrid_BeforeCellActivate(object sender, CancelableCellEventArgs e)
        {
            // Only the membership check box can be edited. The description column is blocked.
            if (e.Cell.Column.Key != "IsInRole")
            {
                e.Cancel = true;
            }
        }
        #endregion

        #region Events - Regions

        /// <summary>
        /// Ticking a region enters edit mode at the first cell change, as in the roles grid.
        /// </summary>
        private void regionsGrid_CellChange(object sender, CellEventArgs e)
        {
            EnterEditMode();
        }

        private void regionsGrid_BeforeCellActivate(object sender, CancelableCellEventArgs e)
        {
            // Same rule as the roles grid: only the region flag can be edited.
            if (e.Cell.Column.Key != "IsInRegion")
            {
                e.Cancel = true;
            }
        }

        private void regionsGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand band = e.Layout.Bands[0];

            GridHelper.SetColumnFixedWidth(band, "IsInRegion");

            GridHelper.RenameColumn(band, "IsInRegion", "In Region");

            GridHelper.AutoSizeGridLayout(e.Layout, PerformAutoSizeType.VisibleRows);
        }

        #endregion

        #region Events - Users Grid

        /// <summary>
        /// Only widths are set here. The list keeps its column headers as bound.
        /// </summary>
        private void usersGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            GridHelper.SetColumnFixedWidth(e.Layout.Bands[0], "Version");
            GridHelper.SetColumnFixedWidth(e.Layout.Bands[0], "Active");

            GridHelper.AutoSizeGridLayout(e.Layout, PerformAutoSizeType.VisibleRows);
        }

        private void usersGrid_AfterRowActivate(object sender, EventArgs e)
        {
            // Saved before the load so a later list rebind can return to this position.
            this.selectedUserIndex = this.usersGrid.ActiveRow.Index;
            // The handler assumes ActiveRow is set, as it runs after a row has been activated.
            LoadRecord(this.usersGrid.ActiveRow.Cells["Id"].Value);
        }

        private void usersGrid_BeforeRowActivate(object sender, RowEventArgs e)
        {
            // Set before the row changes. LoadRecord clears it only after binding, so the text
            // change events raised during binding do not start edit mode.
            this.IsBinding = true;
        }

        #endregion

        #region Designer

        /// <summary>
        /// Disposes the designer container before the base form disposes itself.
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
        /// Builds the designer layout. Most editors are wired to a handler that leads to
        /// EnterEditMode. The email box uses the confirm-password handler, and the version and
        /// last-login boxes use the new-version handler. SearchButtonVisible is set to true here,
        /// and the constructor sets it back to false.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UsersForm));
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
            Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
            this.lblUsername = new System.Windows.Forms.Label();
            this.txtUsername = new System.Windows.Forms.TextBox();
            this.txtFirstName = new System.Windows.Forms.TextBox();
            this.lblFirstName = new System.Windows.Forms.Label();
            this.lblLastName = new System.Windows.Forms.Label();
            this.txtLastName = new System.Windows.Forms.TextBox();
            this.chkActive = new System.Windows.Forms.CheckBox();
            this.chkIsAdministrator = new System.Windows.Forms.CheckBox();
            this.lblRoleMembership = new System.Windows.Forms.Label();
            this.lblRegionAccess = new System.Windows.Forms.Label();
            this.btnRemoveUserAccount = new Infragistics.Win.Misc.UltraButton();
            this.btnAddUserAccount = new Infragistics.Win.Misc.UltraButton();
            this.lblAccountAccess = new System.Windows.Forms.Label();
            this.lblRoute = new System.Windows.Forms.Label();
            this.lblPassword = new System.Windows.Forms.Label();
            this.lblConfirmPassword = new System.Windows.Forms.Label();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.txtConfirmPassword = new System.Windows.Forms.TextBox();
            this.txtNewVersion = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.leftPanel = new System.Windows.Forms.Panel();
            this.usersGrid = new Cytatra.VendSys.UserControls.CustomListGrid();
            this.chkIncludeInactive = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.appRolesGrid = new Cytatra.VendSys.UserControls.CustomListGrid();
            this.cmbRoute = new Cytatra.VendSys.UserControls.RouteComboBox();
            this.regionsGrid = new Cytatra.VendSys.UserControls.CustomListGrid();
            this.accountsGrid = new Cytatra.VendSys.UserControls.CustomListGrid();
            this.txtEmailAddress = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtVersion = new System.Windows.Forms.TextBox();
            this.chkDontShowSetupAtStartup = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtLastLogin = new System.Windows.Forms.TextBox();
            this.chkIsLoggedIn = new System.Windows.Forms.CheckBox();
            this.lblSupervisor = new System.Windows.Forms.Label();
            this.cmbSupervisor = new Cytatra.VendSys.UserControls.SupervisorComboBox();
            this.lblEmployeeID = new System.Windows.Forms.Label();
            this.txtEmployeeID = new System.Windows.Forms.TextBox();
            this.lblJobTitle = new System.Windows.Forms.Label();
            this.txtJobTitle = new System.Windows.Forms.TextBox();
            this.leftPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.usersGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIncludeInactive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.appRolesGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRoute)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.regionsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.accountsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSupervisor)).BeginInit();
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
            // lblUsername
            // 
            resources.ApplyResources(this.lblUsername, "lblUsername");
            this.lblUsername.Name = "lblUsername";
            // 
            // txtUsername
            // 
            resources.ApplyResources(this.txtUsername, "txtUsername");
            this.txtUsername.Name = "txtUsername";
            this.txtUsername.TextChanged += new System.EventHandler(this.txtUsername_TextChanged);
            // 
            // txtFirstName
            // 
            resources.ApplyResources(this.txtFirstName, "txtFirstName");
            this.txtFirstName.Name = "txtFirstName";
            this.txtFirstName.TextChanged += new System.EventHandler(this.txtFirstName_TextChanged);
            // 
            // lblFirstName
            // 
            resources.ApplyResources(this.lblFirstName, "lblFirstName");
            this.lblFirstName.Name = "lblFirstName";
            // 
            // lblLastName
            // 
            resources.ApplyResources(this.lblLastName, "lblLastName");
            this.lblLastName.Name = "lblLastName";
            // 
            // txtLastName
            // 
            resources.ApplyResources(this.txtLastName, "txtLastName");
            this.txtLastName.Name = "txtLastName";
            this.txtLastName.TextChanged += new System.EventHandler(this.txtLastName_TextChanged);
            // 
            // chkActive
            // 
            resources.ApplyResources(this.chkActive, "chkActive");
            this.chkActive.Name = "chkActive";
            this.chkActive.UseVisualStyleBackColor = true;
            this.chkActive.CheckedChanged += new System.EventHandler(this.chkActive_CheckedChanged);
            // 
            // chkIsAdministrator
            // 
            resources.ApplyResources(this.chkIsAdministrator, "chkIsAdministrator");
            this.chkIsAdministrator.Name = "chkIsAdministrator";
            this.chkIsAdministrator.UseVisualStyleBackColor = true;
            this.chkIsAdministrator.CheckedChanged += new System.EventHandler(this.chkIsAdministrator_CheckedChanged);
            // 
            // lblRoleMembership
            // 
            resources.ApplyResources(this.lblRoleMembership, "lblRoleMembership");
            this.lblRoleMembership.Name = "lblRoleMembership";
            // 
            // lblRegionAccess
            // 
            resources.ApplyResources(this.lblRegionAccess, "lblRegionAccess");
            this.lblRegionAccess.Name = "lblRegionAccess";
            // 
            // btnRemoveUserAccount
            // 
            resources.ApplyResources(this.btnRemoveUserAccount, "btnRemoveUserAccount");
            this.btnRemoveUserAccount.Name = "btnRemoveUserAccount";
            this.btnRemoveUserAccount.Click += new System.EventHandler(this.btnRemoveUserAccount_Click);
            // 
            // btnAddUserAccount
            // 
            resources.ApplyResources(this.btnAddUserAccount, "btnAddUserAccount");
            this.btnAddUserAccount.Name = "btnAddUserAccount";
            this.btnAddUserAccount.Click += new System.EventHandler(this.btnAddUserAccount_Click);
            // 
            // lblAccountAccess
            // 
            resources.ApplyResources(this.lblAccountAccess, "lblAccountAccess");
            this.lblAccountAccess.Name = "lblAccountAccess";
            // 
            // lblRoute
            // 
            resources.ApplyResources(this.lblRoute, "lblRoute");
            this.lblRoute.Name = "lblRoute";
            // 
            // lblPassword
            // 
            resources.ApplyResources(this.lblPassword, "lblPassword");
            this.lblPassword.Name = "lblPassword";
            // 
            // lblConfirmPassword
            // 
            resources.ApplyResources(this.lblConfirmPassword, "lblConfirmPassword");
            this.lblConfirmPassword.Name = "lblConfirmPassword";
            // 
            // txtPassword
            // 
            resources.ApplyResources(this.txtPassword, "txtPassword");
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.TextChanged += new System.EventHandler(this.txtPassword_TextChanged);
            // 
            // txtConfirmPassword
            // 
            resources.ApplyResources(this.txtConfirmPassword, "txtConfirmPassword");
            this.txtConfirmPassword.Name = "txtConfirmPassword";
            this.txtConfirmPassword.TextChanged += new System.EventHandler(this.txtConfirmPassword_TextChanged);
            // 
            // txtNewVersion
            // 
            resources.ApplyResources(this.txtNewVersion, "txtNewVersion");
            this.txtNewVersion.Name = "txtNewVersion";
            this.txtNewVersion.TextChanged += new System.EventHandler(this.txtNewVersion_TextChanged);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // leftPanel
            // 
            resources.ApplyResources(this.leftPanel, "leftPanel");
            this.leftPanel.Controls.Add(this.usersGrid);
            this.leftPanel.Name = "leftPanel";
            // 
            // usersGrid
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.usersGrid.DisplayLayout.Appearance = appearance1;
            this.usersGrid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.usersGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.usersGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.usersGrid.DisplayLayout.DefaultSelectedBackColor = System.Drawing.Color.Empty;
            this.usersGrid.DisplayLayout.DefaultSelectedForeColor = System.Drawing.Color.Empty;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.usersGrid.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.usersGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.usersGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.usersGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.usersGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.usersGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.usersGrid.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.usersGrid.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.usersGrid.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.usersGrid.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.usersGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.usersGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.usersGrid.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.usersGrid.DisplayLayout.Override.CellAppearance = appearance8;
            this.usersGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.usersGrid.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.usersGrid.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.BorderColor3DBase = System.Drawing.Color.White;
            appearance10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            resources.ApplyResources(appearance10, "appearance10");
            this.usersGrid.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.usersGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.usersGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(241)))));
            this.usersGrid.DisplayLayout.Override.RowAlternateAppearance = appearance11;
            appearance12.BackColor = System.Drawing.SystemColors.Window;
            appearance12.BorderColor = System.Drawing.Color.Silver;
            this.usersGrid.DisplayLayout.Override.RowAppearance = appearance12;
            this.usersGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance13.BackColor = System.Drawing.SystemColors.ControlLight;
            this.usersGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance13;
            this.usersGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.usersGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            resources.ApplyResources(this.usersGrid, "usersGrid");
            this.usersGrid.Name = "usersGrid";
            this.usersGrid.ReadOnly = true;
            this.usersGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.usersGrid_InitializeLayout);
            this.usersGrid.AfterRowActivate += new System.EventHandler(this.usersGrid_AfterRowActivate);
            this.usersGrid.BeforeRowActivate += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.usersGrid_BeforeRowActivate);
            // 
            // chkIncludeInactive
            // 
            resources.ApplyResources(this.chkIncludeInactive, "chkIncludeInactive");
            resources.ApplyResources(appearance57, "appearance57");
            this.chkIncludeInactive.Appearance = appearance57;
            this.chkIncludeInactive.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkIncludeInactive.Name = "chkIncludeInactive";
            this.chkIncludeInactive.CheckedChanged += new System.EventHandler(this.chkIncludeInactive_CheckedChanged);
            // 
            // appRolesGrid
            // 
            resources.ApplyResources(this.appRolesGrid, "appRolesGrid");
            appearance15.BackColor = System.Drawing.SystemColors.Window;
            appearance15.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.appRolesGrid.DisplayLayout.Appearance = appearance15;
            this.appRolesGrid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.appRolesGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.appRolesGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.appRolesGrid.DisplayLayout.DefaultSelectedBackColor = System.Drawing.Color.Empty;
            this.appRolesGrid.DisplayLayout.DefaultSelectedForeColor = System.Drawing.Color.Empty;
            appearance16.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance16.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance16.BorderColor = System.Drawing.SystemColors.Window;
            this.appRolesGrid.DisplayLayout.GroupByBox.Appearance = appearance16;
            appearance17.ForeColor = System.Drawing.SystemColors.GrayText;
            this.appRolesGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance17;
            this.appRolesGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance18.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance18.BackColor2 = System.Drawing.SystemColors.Control;
            appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance18.ForeColor = System.Drawing.SystemColors.GrayText;
            this.appRolesGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance18;
            this.appRolesGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.appRolesGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance19.BackColor = System.Drawing.SystemColors.Window;
            appearance19.ForeColor = System.Drawing.SystemColors.ControlText;
            this.appRolesGrid.DisplayLayout.Override.ActiveCellAppearance = appearance19;
            appearance20.BackColor = System.Drawing.SystemColors.Highlight;
            appearance20.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.appRolesGrid.DisplayLayout.Override.ActiveRowAppearance = appearance20;
            this.appRolesGrid.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.appRolesGrid.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.appRolesGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.appRolesGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance21.BackColor = System.Drawing.SystemColors.Window;
            this.appRolesGrid.DisplayLayout.Override.CardAreaAppearance = appearance21;
            appearance22.BorderColor = System.Drawing.Color.Silver;
            appearance22.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.appRolesGrid.DisplayLayout.Override.CellAppearance = appearance22;
            this.appRolesGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.appRolesGrid.DisplayLayout.Override.CellPadding = 0;
            appearance23.BackColor = System.Drawing.SystemColors.Control;
            appearance23.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance23.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance23.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance23.BorderColor = System.Drawing.SystemColors.Window;
            this.appRolesGrid.DisplayLayout.Override.GroupByRowAppearance = appearance23;
            appearance24.BorderColor3DBase = System.Drawing.Color.White;
            appearance24.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            resources.ApplyResources(appearance24, "appearance24");
            this.appRolesGrid.DisplayLayout.Override.HeaderAppearance = appearance24;
            this.appRolesGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.appRolesGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance25.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(241)))));
            this.appRolesGrid.DisplayLayout.Override.RowAlternateAppearance = appearance25;
            appearance26.BackColor = System.Drawing.SystemColors.Window;
            appearance26.BorderColor = System.Drawing.Color.Silver;
            this.appRolesGrid.DisplayLayout.Override.RowAppearance = appearance26;
            this.appRolesGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance27.BackColor = System.Drawing.SystemColors.ControlLight;
            this.appRolesGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance27;
            this.appRolesGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.appRolesGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.appRolesGrid.Name = "appRolesGrid";
            this.appRolesGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.appRolesGrid_InitializeLayout);
            this.appRolesGrid.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.appRolesGrid_CellChange);
            this.appRolesGrid.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.appRolesGrid_BeforeCellActivate);
            // 
            // cmbRoute
            // 
            appearance28.BackColor = System.Drawing.Color.White;
            this.cmbRoute.Appearance = appearance28;
            this.cmbRoute.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.cmbRoute, "cmbRoute");
            this.cmbRoute.IntValue = 0;
            this.cmbRoute.Item = null;
            this.cmbRoute.LoadOnDemand = false;
            this.cmbRoute.Name = "cmbRoute";
            this.cmbRoute.SelectSingleRoute = false;
            this.cmbRoute.ValueChanged += new System.EventHandler(this.cmbRoute_ValueChanged);
            // 
            // regionsGrid
            // 
            resources.ApplyResources(this.regionsGrid, "regionsGrid");
            appearance29.BackColor = System.Drawing.SystemColors.Window;
            appearance29.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.regionsGrid.DisplayLayout.Appearance = appearance29;
            this.regionsGrid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.regionsGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.regionsGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.regionsGrid.DisplayLayout.DefaultSelectedBackColor = System.Drawing.Color.Empty;
            this.regionsGrid.DisplayLayout.DefaultSelectedForeColor = System.Drawing.Color.Empty;
            appearance30.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance30.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance30.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance30.BorderColor = System.Drawing.SystemColors.Window;
            this.regionsGrid.DisplayLayout.GroupByBox.Appearance = appearance30;
            appearance31.ForeColor = System.Drawing.SystemColors.GrayText;
            this.regionsGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance31;
            this.regionsGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance32.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance32.BackColor2 = System.Drawing.SystemColors.Control;
            appearance32.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance32.ForeColor = System.Drawing.SystemColors.GrayText;
            this.regionsGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance32;
            this.regionsGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.regionsGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance33.BackColor = System.Drawing.SystemColors.Window;
            appearance33.ForeColor = System.Drawing.SystemColors.ControlText;
            this.regionsGrid.DisplayLayout.Override.ActiveCellAppearance = appearance33;
            appearance34.BackColor = System.Drawing.SystemColors.Highlight;
            appearance34.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.regionsGrid.DisplayLayout.Override.ActiveRowAppearance = appearance34;
            this.regionsGrid.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.regionsGrid.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.regionsGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.regionsGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance35.BackColor = System.Drawing.SystemColors.Window;
            this.regionsGrid.DisplayLayout.Override.CardAreaAppearance = appearance35;
            appearance36.BorderColor = System.Drawing.Color.Silver;
            appearance36.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.regionsGrid.DisplayLayout.Override.CellAppearance = appearance36;
            this.regionsGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.regionsGrid.DisplayLayout.Override.CellPadding = 0;
            appearance37.BackColor = System.Drawing.SystemColors.Control;
            appearance37.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance37.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance37.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance37.BorderColor = System.Drawing.SystemColors.Window;
            this.regionsGrid.DisplayLayout.Override.GroupByRowAppearance = appearance37;
            appearance38.BorderColor3DBase = System.Drawing.Color.White;
            appearance38.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            resources.ApplyResources(appearance38, "appearance38");
            this.regionsGrid.DisplayLayout.Override.HeaderAppearance = appearance38;
            this.regionsGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.regionsGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance39.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(241)))));
            this.regionsGrid.DisplayLayout.Override.RowAlternateAppearance = appearance39;
            appearance40.BackColor = System.Drawing.SystemColors.Window;
            appearance40.BorderColor = System.Drawing.Color.Silver;
            this.regionsGrid.DisplayLayout.Override.RowAppearance = appearance40;
            this.regionsGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance41.BackColor = System.Drawing.SystemColors.ControlLight;
            this.regionsGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance41;
            this.regionsGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.regionsGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.regionsGrid.Name = "regionsGrid";
            this.regionsGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.regionsGrid_InitializeLayout);
            this.regionsGrid.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.regionsGrid_CellChange);
            this.regionsGrid.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.regionsGrid_BeforeCellActivate);
            // 
            // accountsGrid
            // 
            resources.ApplyResources(this.accountsGrid, "accountsGrid");
            appearance42.BackColor = System.Drawing.SystemColors.Window;
            appearance42.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.accountsGrid.DisplayLayout.Appearance = appearance42;
            this.accountsGrid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.accountsGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.accountsGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.accountsGrid.DisplayLayout.DefaultSelectedBackColor = System.Drawing.Color.Empty;
            this.accountsGrid.DisplayLayout.DefaultSelectedForeColor = System.Drawing.Color.Empty;
            appearance43.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance43.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance43.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance43.BorderColor = System.Drawing.SystemColors.Window;
            this.accountsGrid.DisplayLayout.GroupByBox.Appearance = appearance43;
            appearance44.ForeColor = System.Drawing.SystemColors.GrayText;
            this.accountsGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance44;
            this.accountsGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance45.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance45.BackColor2 = System.Drawing.SystemColors.Control;
            appearance45.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance45.ForeColor = System.Drawing.SystemColors.GrayText;
            this.accountsGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance45;
            this.accountsGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.accountsGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance46.BackColor = System.Drawing.SystemColors.Window;
            appearance46.ForeColor = System.Drawing.SystemColors.ControlText;
            this.accountsGrid.DisplayLayout.Override.ActiveCellAppearance = appearance46;
            appearance47.BackColor = System.Drawing.SystemColors.Highlight;
            appearance47.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.accountsGrid.DisplayLayout.Override.ActiveRowAppearance = appearance47;
            this.accountsGrid.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.accountsGrid.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.accountsGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.accountsGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance48.BackColor = System.Drawing.SystemColors.Window;
            this.accountsGrid.DisplayLayout.Override.CardAreaAppearance = appearance48;
            appearance49.BorderColor = System.Drawing.Color.Silver;
            appearance49.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.accountsGrid.DisplayLayout.Override.CellAppearance = appearance49;
            this.accountsGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.accountsGrid.DisplayLayout.Override.CellPadding = 0;
            appearance50.BackColor = System.Drawing.SystemColors.Control;
            appearance50.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance50.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance50.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance50.BorderColor = System.Drawing.SystemColors.Window;
            this.accountsGrid.DisplayLayout.Override.GroupByRowAppearance = appearance50;
            appearance51.BorderColor3DBase = System.Drawing.Color.White;
            appearance51.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            resources.ApplyResources(appearance51, "appearance51");
            this.accountsGrid.DisplayLayout.Override.HeaderAppearance = appearance51;
            this.accountsGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.accountsGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance52.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(241)))));
            this.accountsGrid.DisplayLayout.Override.RowAlternateAppearance = appearance52;
            appearance53.BackColor = System.Drawing.SystemColors.Window;
            appearance53.BorderColor = System.Drawing.Color.Silver;
            this.accountsGrid.DisplayLayout.Override.RowAppearance = appearance53;
            this.accountsGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance54.BackColor = System.Drawing.SystemColors.ControlLight;
            this.accountsGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance54;
            this.accountsGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.accountsGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.accountsGrid.Name = "accountsGrid";
            this.accountsGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.accountsGrid_InitializeLayout);
            this.accountsGrid.AfterRowActivate += new System.EventHandler(this.accountsGrid_AfterRowActivate);
            this.accountsGrid.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.accountsGrid_BeforeCellActivate);
            // 
            // txtEmailAddress
            // 
            resources.ApplyResources(this.txtEmailAddress, "txtEmailAddress");
            this.txtEmailAddress.Name = "txtEmailAddress";
            this.txtEmailAddress.TextChanged += new System.EventHandler(this.txtConfirmPassword_TextChanged);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // txtVersion
            // 
            resources.ApplyResources(this.txtVersion, "txtVersion");
            this.txtVersion.Name = "txtVersion";
            this.txtVersion.ReadOnly = true;
            this.txtVersion.TabStop = false;
            this.txtVersion.TextChanged += new System.EventHandler(this.txtNewVersion_TextChanged);
            // 
            // chkDontShowSetupAtStartup
            // 
            resources.ApplyResources(this.chkDontShowSetupAtStartup, "chkDontShowSetupAtStartup");
            this.chkDontShowSetupAtStartup.Name = "chkDontShowSetupAtStartup";
            this.chkDontShowSetupAtStartup.UseVisualStyleBackColor = true;
            this.chkDontShowSetupAtStartup.CheckedChanged += new System.EventHandler(this.chkDontShowSetupAtStartup_CheckedChanged);
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // txtLastLogin
            // 
            resources.ApplyResources(this.txtLastLogin, "txtLastLogin");
            this.txtLastLogin.Name = "txtLastLogin";
            this.txtLastLogin.ReadOnly = true;
            this.txtLastLogin.TabStop = false;
            this.txtLastLogin.TextChanged += new System.EventHandler(this.txtNewVersion_TextChanged);
            // 
            // chkIsLoggedIn
            // 
            resources.ApplyResources(this.chkIsLoggedIn, "chkIsLoggedIn");
            this.chkIsLoggedIn.Name = "chkIsLoggedIn";
            this.chkIsLoggedIn.UseVisualStyleBackColor = true;
            this.chkIsLoggedIn.CheckedChanged += new System.EventHandler(this.chkIsLoggedIn_CheckedChanged);
            // 
            // lblSupervisor
            // 
            resources.ApplyResources(this.lblSupervisor, "lblSupervisor");
            this.lblSupervisor.Name = "lblSupervisor";
            // 
            // cmbSupervisor
            // 
            appearance55.BackColor = System.Drawing.Color.White;
            this.cmbSupervisor.Appearance = appearance55;
            this.cmbSupervisor.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.cmbSupervisor, "cmbSupervisor");
            this.cmbSupervisor.IntValue = 0;
            this.cmbSupervisor.Item = null;
            this.cmbSupervisor.LoadOnDemand = false;
            this.cmbSupervisor.Name = "cmbSupervisor";
            this.cmbSupervisor.ValueChanged += new System.EventHandler(this.cmbSupervisor_ValueChanged);
            // 
            // lblEmployeeID
            // 
            resources.ApplyResources(this.lblEmployeeID, "lblEmployeeID");
            this.lblEmployeeID.Name = "lblEmployeeID";
            // 
            // txtEmployeeID
            // 
            resources.ApplyResources(this.txtEmployeeID, "txtEmployeeID");
            this.txtEmployeeID.Name = "txtEmployeeID";
            this.txtEmployeeID.TextChanged += new System.EventHandler(this.txtEmployeeID_TextChanged);
            // 
            // lblJobTitle
            // 
            resources.ApplyResources(this.lblJobTitle, "lblJobTitle");
            this.lblJobTitle.Name = "lblJobTitle";
            // 
            // txtJobTitle
            // 
            resources.ApplyResources(this.txtJobTitle, "txtJobTitle");
            this.txtJobTitle.Name = "txtJobTitle";
            this.txtJobTitle.TextChanged += new System.EventHandler(this.txtJobTitle_TextChanged);
            // 
            // UsersForm
            // 
            this.AuditButtonEnabled = false;
            this.AuditButtonVisible = true;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.cmbSupervisor);
            this.Controls.Add(this.lblSupervisor);
            this.Controls.Add(this.chkIncludeInactive);
            this.Controls.Add(this.leftPanel);
            this.Controls.Add(this.accountsGrid);
            this.Controls.Add(this.chkActive);
            this.Controls.Add(this.appRolesGrid);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.cmbRoute);
            this.Controls.Add(this.regionsGrid);
            this.Controls.Add(this.btnRemoveUserAccount);
            this.Controls.Add(this.btnAddUserAccount);
            this.Controls.Add(this.lblAccountAccess);
            this.Controls.Add(this.lblUsername);
            this.Controls.Add(this.lblRoleMembership);
            this.Controls.Add(this.txtUsername);
            this.Controls.Add(this.txtJobTitle);
            this.Controls.Add(this.txtEmployeeID);
            this.Controls.Add(this.txtFirstName);
            this.Controls.Add(this.lblRegionAccess);
            this.Controls.Add(this.txtLastLogin);
            this.Controls.Add(this.txtVersion);
            this.Controls.Add(this.txtNewVersion);
            this.Controls.Add(this.txtLastName);
            this.Controls.Add(this.lblRoute);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.lblLastName);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.chkDontShowSetupAtStartup);
            this.Controls.Add(this.chkIsLoggedIn);
            this.Controls.Add(this.lblJobTitle);
            this.Controls.Add(this.chkIsAdministrator);
            this.Controls.Add(this.lblEmployeeID);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblFirstName);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblConfirmPassword);
            this.Controls.Add(this.lblPassword);
            this.Controls.Add(this.txtEmailAddress);
            this.Controls.Add(this.txtConfirmPassword);
            this.DeleteButtonVisible = true;
            this.Name = "UsersForm";
            this.NewButtonVisible = true;
            this.SearchButtonVisible = true;
            this.Load += new System.EventHandler(this.UsersForm_Load);
            this.Controls.SetChildIndex(this.txtConfirmPassword, 0);
            this.Controls.SetChildIndex(this.txtEmailAddress, 0);
            this.Controls.SetChildIndex(this.lblPassword, 0);
            this.Controls.SetChildIndex(this.lblConfirmPassword, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.lblFirstName, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.lblEmployeeID, 0);
            this.Controls.SetChildIndex(this.chkIsAdministrator, 0);
            this.Controls.SetChildIndex(this.lblJobTitle, 0);
            this.Controls.SetChildIndex(this.chkIsLoggedIn, 0);
            this.Controls.SetChildIndex(this.chkDontShowSetupAtStartup, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.lblLastName, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.lblRoute, 0);
            this.Controls.SetChildIndex(this.txtLastName, 0);
            this.Controls.SetChildIndex(this.txtNewVersion, 0);
            this.Controls.SetChildIndex(this.txtVersion, 0);
            this.Controls.SetChildIndex(this.txtLastLogin, 0);
            this.Controls.SetChildIndex(this.lblRegionAccess, 0);
            this.Controls.SetChildIndex(this.txtFirstName, 0);
            this.Controls.SetChildIndex(this.txtEmployeeID, 0);
            this.Controls.SetChildIndex(this.txtJobTitle, 0);
            this.Controls.SetChildIndex(this.txtUsername, 0);
            this.Controls.SetChildIndex(this.lblRoleMembership, 0);
            this.Controls.SetChildIndex(this.lblUsername, 0);
            this.Controls.SetChildIndex(this.lblAccountAccess, 0);
            this.Controls.SetChildIndex(this.btnAddUserAccount, 0);
            this.Controls.SetChildIndex(this.btnRemoveUserAccount, 0);
            this.Controls.SetChildIndex(this.regionsGrid, 0);
            this.Controls.SetChildIndex(this.cmbRoute, 0);
            this.Controls.SetChildIndex(this.txtPassword, 0);
            this.Controls.SetChildIndex(this.appRolesGrid, 0);
            this.Controls.SetChildIndex(this.chkActive, 0);
            this.Controls.SetChildIndex(this.accountsGrid, 0);
            this.Controls.SetChildIndex(this.leftPanel, 0);
            this.Controls.SetChildIndex(this.lblUserUpdate, 0);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.chkIncludeInactive, 0);
            this.Controls.SetChildIndex(this.lblSupervisor, 0);
            this.Controls.SetChildIndex(this.cmbSupervisor, 0);
            this.leftPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.usersGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIncludeInactive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.appRolesGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRoute)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.regionsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.accountsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSupervisor)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
