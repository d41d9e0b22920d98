/*
 * Lets a user enter a new service call. On Load it fills the lookup combos, then binds a fresh
 * CreateServiceCallModel to the editors, and the user picks either an account or a warehouse as
 * the call's origin. Selection handlers pass changes between the account, warehouse and asset
 * combos; the updatingAccount and updatingAsset flags let a handler tell when another handler's
 * write triggered it, so it can skip reloading or re-entering. The create button runs
 * ValidateNewServiceCall, which copies the contact fields into the model and checks required
 * editors, and then TryCreateServiceCall, which sends the model through ClientProxy, binds an
 * empty model and raises CallCreated.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.WebServiceProxy;

namespace Cytatra.VendSys.UserInterface
{
    public partial class NewServiceCallEditor : UserControl
    {
        /// <summary>
        /// The numeric values are the ids held in ServiceCallStatusId; BindNewServiceCall starts
        /// each new call at Open, which is 1.
        /// </summary>
        public enum ServiceCallStatus
        {
            Open = 1,
            Dispatched = 2,
            InProcess = 3,
            Completed = 4,
            FollowUp = 5,
            Closed = 6
        }

        #region Class to hold call bindings

        /// <summary>
        /// Nullable ids let an empty combo map to null. AssetId and FollowUpDateTime are object so
        /// they can hold DBNull.Value, which TryCreateServiceCall turns into null before sending.
        /// </summary>
        public class CreateServiceCallModel
        {
            public int? ServiceCallComplaintId { get; set; }
            public int ServiceCallStatusId { get; set; }
            public int? AccountId { get; set; }
            public int? WarehouseId { get; set; }
            public object AssetId { get; set; }
            public DateTime IncidentDate { get; set; }
            public string ContactPerson { get; set; }
            public string ContactPhoneNumber { get; set; }
            public string ContactEmailAddress { get; set; }
            public string CallReason { get; set; }
            public int? UserId_AssignedTo { get; set; }
            public object FollowUpDateTime { get; set; }
            public string FollowUpNotes { get; set; }
            public int? RouteId_AssignedTo { get; set; }
            public bool Billable { get; set; }
            public bool EmailAccountContactUpdates { get; set; }
            public int? Priority { get; set; }
        }

        #endregion

        #region Private data members

        /// <summary>
        /// BindNewServiceCall replaces this on each reset and rebinds the editors to the new
        /// instance; validation and creation read whichever instance is current.
        /// </summary>
        private CreateServiceCallModel newServiceCallModel;
        /// <summary>
        /// Set by cmbAsset_ValueChanged while it writes cmbAccount.Value, so
        /// cmbAccount_ValueChanged keeps the current asset list and the warehouse and route
        /// read-outs.
        /// </summary>
        private bool updatingAccount;
        /// <summary>
        /// Set by ReselectAsset while it restores the asset value, so cmbAsset_ValueChanged returns
        /// at once instead of running its account update again.
        /// </summary>
        private bool updatingAsset;
        private object selectedAsset;

        #endregion

        #region Properties

        /// <summary>
        /// Preset values read only by BindNewServiceCall, where 0 means none and becomes null in
        /// the model; set them before Load, or before calling BindNewServiceCall, for them to take
        /// effect.
        /// </summary>
        public int AccountId { get; set; }
        public int WarehouseId { get; set; }
        public int AssetId { get; set; }
        public string CallReason { get; set; }

        #endregion

        #region Constructor

        public NewServiceCallEditor()
        {
            InitializeComponent();
        }

        #endregion

        #region Event handlers

        /// <summary>
        /// Each warehouse selection reloads the asset list for that warehouse and clears the
        /// selected asset, so an asset from the previous warehouse can't stay selected. Clearing
        /// the warehouse drops the list, and cmbAsset_Enter reloads it when the combo is next
        /// entered.
        /// </summary>
        private void cmbWarehouse_ValueChanged(object sender, EventArgs e)
        {
            if (cmbWarehouse.SelectedItem != null)
            {
                //Load machines based on the selected warehouse's ID.
                cmbAsset.LoadFromWarehouse(cmbWarehouse.WarehouseId, false);
                cmbAsset.Value = null;
                cmbAsset.SelectedRow = null;
            }
            else
            {
                cmbAsset.DataSource = null;
                cmbAsset.Value = null;
                cmbAsset.SelectedRow = null;
            }
        }

        /// <summary>
        /// While updatingAccount is set, an account set from the asset handler reloads contacts and
        /// routes and sets the default technician, but doesn't reload the asset list.
        /// </summary>
        private void cmbAccount_ValueChanged(object sender, EventArgs e)
        {
            //This event handler is
            //called also when a machine is selected; the asset list is then left as it is.
            if (updatingAccount && cmbAccount.SelectedItem == null)
                return;

            // An account picked directly reloads the asset list for that account. In both cases
            // the contacts, routes and default technician follow the account.
            if (cmbAccount.SelectedItem != null)
            {
                if (!updatingAccount)
                {
                    //Load machines based on the selected account's ID.
                    cmbAsset.LoadFromRouteAccount(0, false, false, false, cmbAccount.AccountId, false);
                    cmbAsset.Value = null;
                    cmbAsset.SelectedRow = null;
                }

                //Reload the contact based on the account selected.
                cmbAccountContact.Load(cmbAccount.AccountId);

                // LoadRoutes reads cmbAccount.AccountId when it runs, so it must come after the
                // account value has changed.
                LoadRoutes();

                //Set the default technician for the account
                SetDefaultAccountTechnician(cmbAccount.AccountId);


                //Update the warehouse and route boxes only if the account was explicitly selected.
                if (!updatingAccount)
                    UpdateWarehouseRouteFromAccount();
            }
            else
            {
                //Clear the machines list and warehouse and route boxes.
                cmbAsset.DataSource = null;
                // Reached only when no account is selected and updatingAccount is clear, because
                // the guard at the top returns first during an asset-driven update that leaves no
                // account.
                cmbAsset.Value = null;
                cmbAsset.SelectedRow = null;
                ClearWarehouseRoute();
            }
        }

        private void ClearWarehouseRoute()
        {
            txtWarehouse.Text = string.Empty;
            txtRoute.Text = string.Empty;
        }

        /// <summary>
        /// Copies the selected account's warehouse and route into the read-only labels.
        /// </summary>
        private void UpdateWarehouseRouteFromAccount()
        {
            txtWarehouse.Text = cmbAccount.Warehouse;
            txtRoute.Text = cmbAccount.Route;
        }

        /// <summary>
        /// Asks the service for the account's default technician inside PerformOperation, passing
        /// the cursor and an error caption. The technician is assigned only when the id is non-null
        /// and non-zero and neither the technician nor the route combo has a value, so an
        /// assignment already made is kept. Setting optAssignedTo to 0 switches to technician mode,
        /// whose handler enables the technician combo and clears the route combo.
        /// </summary>
        private void SetDefaultAccountTechnician(int accountId)
        {
            ClientProxy.Instance.PerformOperation(() =>
            {
                int? defaultTechnicianId = ClientProxy.Instance.GetAccountDefaultTechnician(accountId);

                if (defaultTechnicianId != null)
                {
                    if (defaultTechnicianId != 0 && cmbUserAssignedTo.Value == null && cmbRouteAssignedTo.Value == null)
                    {
                        cmbUserAssignedTo.Value = defaultTechnicianId;
                        optAssignedTo.Value = 0;
                    }
                }
            }, Cursor, "Error loading default account technician");
        }

        private void chkEmailAccountContactUpdates_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The values 0 and 1 are the item data values set in InitializeComponent. 0 enables the
        /// account contact combo and 1 enables the free-text contact fields; any other value throws
        /// NotSupportedException.
        /// </summary>
        private void optContact_ValueChanged(object sender, EventArgs e)
        {
            switch ((int)optContact.Value)
            {
                case 0: //Account contact
                    cmbAccountContact.Enabled = true;
                    txtContactPerson.Enabled = false;
                    txtContactPhone.Enabled = false;
                    txtContactEmailAddress.Enabled = false;
                    break;
                case 1: //Non-account contact
                    cmbAccountContact.Enabled = false;
                    txtContactPerson.Enabled = true;
                    txtContactPhone.Enabled = true;
                    txtContactEmailAddress.Enabled = true;
                    break;
                default:
                    throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Enables one assignment combo and clears the other, so after each switch only one of the
        /// two combos can hold a value.
        /// </summary>
        private void optAssignedTo_ValueChanged(object sender, EventArgs e)
        {
            switch ((int)optAssignedTo.Value)
            {
                case 0: //Technician
                    cmbUserAssignedTo.Enabled = true;
                    cmbRouteAssignedTo.Enabled = false;
                    cmbRouteAssignedTo.Value = null;
                    break;
                case 1: //Route
                    cmbUserAssignedTo.Enabled = false;
                    cmbRouteAssignedTo.Enabled = true;
                    cmbUserAssignedTo.Value = null;
                    break;
                default:
                    throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Clearing builds and binds a new model from the preset properties instead of blanking
        /// each editor one by one.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            BindNewServiceCall();
        }

        /// <summary>
        /// Validation also writes the contact fields into the model, so it must run before the call
        /// is created.
        /// </summary>
        private void btnCreateCall_Click(object sender, EventArgs e)
        {
            if (ValidateNewServiceCall())
                CreateServiceCall();
        }
        
        #endregion

        #region Private methods

        #region Data load

        /// <summary>
        /// Each loader runs its combo's load inside PerformOperation, passing the form cursor and a
        /// caption that names which load failed.
        /// </summary>
        private void LoadServiceCallComplaints()
        {
            ClientProxy.Instance.PerformOperation(() =>
            {
                cmbComplaint.Load();
            }, Cursor, "Error loading complaint types");
        }

        private void LoadAccounts()
        {
            ClientProxy.Instance.PerformOperation(() =>
            {
                 cmbAccount.Load(false);
            }, Cursor, "Error loading accounts");
        }

        private void LoadWarehouses()
        {
            ClientProxy.Instance.PerformOperation(() =>
            {
                cmbWarehouse.Load(false);
            }, Cursor, "Error loading warehouses");
        }

        /// <summary>
        /// Fills the asset list at start-up, before any account or warehouse is chosen; the account
        /// and warehouse handlers later replace this list.
        /// </summary>
        private void LoadMachines()
        {
            ClientProxy.Instance.PerformOperation(() =>
            {
                cmbAsset.LoadFromRoute(0, false, false, false, false);
            }, Cursor, "Error loading machines");
        }

        private void LoadTechnicians()
        {
            ClientProxy.Instance.PerformOperation(() =>
            {
                cmbUserAssignedTo.Load();
            }, Cursor, "Error loading technicians");
        }

        private void LoadStatuses()
        {
            ClientProxy.Instance.PerformOperation(() =>
            {
                cmbStatus.Load();
            }, Cursor, "Error loading statuses");
        }

        /// <summary>
        /// Reads cmbAccount.AccountId at call time, so it picks up the account just chosen in
        /// cmbAccount_ValueChanged.
        /// </summary>
        private void LoadRoutes()
        {
            ClientProxy.Instance.PerformOperation(() =>
            {
                cmbRouteAssignedTo.LoadFromAccount(cmbAccount.AccountId, false);
            }, Cursor, "Error loading routes");
        }

        #endregion

        #region Call create/edit

        /// <summary>
        /// Builds a new model from the preset properties and binds each editor to it. Example: with
        /// AccountId 0, AssetId 42 and WarehouseId 0, the model gets AccountId null, AssetId boxed
        /// 42 and WarehouseId null, and account mode is chosen. The complaint starts at id 1 and
        /// the status at Open.
        /// </summary>
        public void BindNewServiceCall()
        {
            newServiceCallModel = new CreateServiceCallModel()
            {
                ServiceCallComplaintId = 1,
                AccountId = AccountId == 0 ? (int?)null : AccountId,
                AssetId = AssetId == 0 ? null : (object)AssetId,
                CallReason = CallReason,
                IncidentDate = DateTime.Today,
                ServiceCallStatusId = (int)ServiceCallStatus.Open,
                FollowUpDateTime = null,
                WarehouseId = WarehouseId == 0 ? (int?)null :  WarehouseId
            };

            Binder.BindComboEditor(cmbComplaint, newServiceCallModel, "ServiceCallComplaintId");
            Binder.BindComboEditor(cmbAccount, newServiceCallModel, "AccountId");
            Binder.BindComboEditor(cmbWarehouse, newServiceCallModel, "WarehouseId");
            Binder.BindUltraCombo(cmbAsset, newServiceCallModel, "AssetId");
            Binder.BindDateTimeEditor(dtpIncidentDate, newServiceCallModel, "IncidentDate", false);
            Binder.BindTextEditor(txtCallReason, newServiceCallModel, "CallReason");
            Binder.BindComboEditor(cmbUserAssignedTo, newServiceCallModel, "UserId_AssignedTo");
            Binder.BindComboEditor(cmbRouteAssignedTo, newServiceCallModel, "RouteId_AssignedTo");
            Binder.BindComboEditor(cmbStatus, newServiceCallModel, "ServiceCallStatusId");
            Binder.BindCheckEditor(chkBillable, newServiceCallModel, "Billable");
            Binder.BindCheckEditor(chkEmailAccountContactUpdates, newServiceCallModel, "EmailAccountContactUpdates");
            Binder.BindNumericEditorNullable(numPriority, newServiceCallModel, "Priority");


            // Checking a radio button fires its CheckedChanged handler, which clears the other
            // origin's combo and sets which editors are shown.
            if (newServiceCallModel.WarehouseId != null)
            {
                radioWarehouse.Checked = true;
                radioAccount.Checked = false;
            }
            else
            {
                radioAccount.Checked = true;
                radioWarehouse.Checked = false;
            }      

            //Set so that cmbAccountContact is cleared
            cmbAccountContact.Value = null;
            // The free-text contact fields are not bound to the model, so they are blanked here.
            txtContactPerson.Text = string.Empty;
            txtContactPhone.Text = string.Empty;
            txtContactEmailAddress.Text = string.Empty;

            // The follow-up date is bound as nullable and then set to null, so a new call starts
            // with no follow-up date even though InitializeComponent gives the editor a fixed
            // date.
            Binder.BindDateTimeEditor(dtpFollowUpDate, newServiceCallModel, "FollowUpDateTime", true);
            Binder.BindTextEditor(txtFollowUpNote, newServiceCallModel, "FollowUpNotes");
            dtpFollowUpDate.Value = null;

            ClearWarehouseRoute();
        }

        /// <summary>
        /// Returns false at the first check that fails, and each Validator call takes the message
        /// for its check. The contact block runs first and writes the model even when a later check
        /// fails.
        /// </summary>
        private bool ValidateNewServiceCall()
        {
            #region contact

            // In account-contact mode with no account selected, the three contact fields become
            // empty strings rather than null.
            if ((int)optContact.Value == 0) //Account contact type
            {
                if (cmbAccount.SelectedItem != null) //account selected
                {
                    newServiceCallModel.ContactPerson = cmbAccountContact.FullName;
                    newServiceCallModel.ContactPhoneNumber = cmbAccountContact.OfficePhone;
                    newServiceCallModel.ContactEmailAddress = cmbAccountContact.EmailAddress;
                }
                else
                {
                    newServiceCallModel.ContactPerson = string.Empty;
                    newServiceCallModel.ContactPhoneNumber = string.Empty;
                    newServiceCallModel.ContactEmailAddress = string.Empty;
                }
            }
            else //Non-account contact type
            {
                newServiceCallModel.ContactPerson = txtContactPerson.Text;
                newServiceCallModel.ContactPhoneNumber = txtContactPhone.Text;
                newServiceCallModel.ContactEmailAddress = txtContactEmailAddress.Text;
            }

            #endregion

            #region machine

            // Account mode needs an account but no asset; warehouse mode needs an asset.
            if (radioAccount.Checked && !Validator.ValidateComboEditorItemNotNull(cmbAccount, "Select the service account"))
                return false;

            if (radioWarehouse.Checked && !Validator.ValidateGridComboItemNotNull(cmbAsset, "Select the service asset"))
                return false;

            
            #endregion


            #region call details

            if (!Validator.ValidateComboEditorItemNotNull(cmbComplaint, "Select a complaint type"))
                return false;

            if (!Validator.ValidateDateEditorNotNull(dtpIncidentDate, "Select the incident date"))
                return false;

            if (!Validator.ValidateComboEditorItemNotNull(cmbStatus, "Select a status"))
                return false;

            #endregion

            #region follow up

            // A follow-up note is required only when a follow-up date is set.
            if (dtpFollowUpDate.Value != null &&
                !Validator.ValidateUltraTextBoxNotEmpty(txtFollowUpNote,
                    "If a follow-up date is selected, you must enter a follow-up note."))
                return false;

            #endregion

            // Checks the model's CallReason, which is bound to txtCallReason, not the text box
            // itself.
            if (!Validator.ValidateStringNotNullOrEmpty(newServiceCallModel.CallReason, "Notes cannot be blank"))
                return false;

            return true;
        }

        private void CreateServiceCall()
        {
            // TryCatch runs TryCreateServiceCall with the cursor and an error caption. The form is
            // reset and CallCreated raised only inside TryCreateServiceCall, after the service
            // returns an id.
            ClientProxy.TryCatch(TryCreateServiceCall, Cursor, "Error creating service call");
        }

        /// <summary>
        /// ServiceCallComplaintId.Value relies on validation having required a complaint. AssetId
        /// and FollowUpDateTime may hold DBNull.Value, which is mapped to null before the cast: a
        /// cleared follow-up date sends null, while a selected asset 42 sends 42.
        /// </summary>
        private void TryCreateServiceCall()
        {
            //Create the call
            int serviceCallId = ClientProxy.Instance.CreateServiceCall(
                newServiceCallModel.ServiceCallComplaintId.Value, 
                newServiceCallModel.ServiceCallStatusId, 
                newServiceCallModel.AccountId, 
                (int?)(newServiceCallModel.AssetId == DBNull.Value ? null : newServiceCallModel.AssetId),
                newServiceCallModel.IncidentDate, 
                newServiceCallModel.ContactPerson,
                newServiceCallModel.ContactPhoneNumber, 
                newServiceCallModel.ContactEmailAddress, 
                newServiceCallModel.CallReason, 
                newServiceCallModel.UserId_AssignedTo,
                (DateTime?)(newServiceCallModel.FollowUpDateTime == DBNull.Value ? null : newServiceCallModel.FollowUpDateTime),
                newServiceCallModel.FollowUpNotes, 
                newServiceCallModel.RouteId_AssignedTo, 
                newServiceCallModel.Billable,
                newServiceCallModel.EmailAccountContactUpdates,
                newServiceCallModel.Priority
                );
            
            //Notify user
            MessageBox.Show(this, string.Format("Service call {0} created.", serviceCallId), "New Service Call", MessageBoxButtons.OK, MessageBoxIcon.Information);

            //Reset create form
            BindNewServiceCall();

            //Raise event
            if (CallCreated != null)
                CallCreated(serviceCallId);
        }

        #endregion

        #region Edit service call

        /// <summary>
        /// Opens the call in its own EditServiceCallForm as a child of the given MDI parent and
        /// forwards that form's CallUpdated event through this control.
        /// </summary>
        public void EditSelectedServiceCall(Form mdiParent, DataRowView dataRowView)
        {
            EditServiceCallForm serviceCallForm = new EditServiceCallForm(dataRowView)
            {
                MdiParent = mdiParent
            };

            serviceCallForm.CallUpdated += serviceCallForm_CallUpdated;

            serviceCallForm.Show();
        }

        /// <summary>
        /// Forwards the update and then unsubscribes, so only the first update from each opened
        /// form reaches CallUpdated listeners.
        /// </summary>
        void serviceCallForm_CallUpdated(object sender, DataRowView dataRowView)
        {
            //Notify calling view that the call has been edited.
            if (CallUpdated != null)
                CallUpdated(dataRowView);

            ((EditServiceCallForm) sender).CallUpdated -= serviceCallForm_CallUpdated;
        }

        #endregion

        #region Event delegates

        /// <summary>
        /// Raised with the new call's id after the service has created it and the form has been
        /// reset.
        /// </summary>
        public event Action<int> CallCreated;
        public event Action<DataRowView> CallUpdated;

        #endregion

        

        #endregion

        /// <summary>
        /// Nothing loads in design mode. The lookup lists load before the model is bound. Setting
        /// CheckedIndex to 0 afterwards overrides the value of 1 from InitializeComponent and
        /// starts the control in technician assignment.
        /// </summary>
        private void NewServiceCallEditor_Load(object sender, EventArgs e)
        {
            if (!DesignMode)
            {
                LoadServiceCallComplaints();
                LoadAccounts();
                LoadWarehouses();
                LoadMachines();
                LoadTechnicians();
                LoadStatuses();                
                BindNewServiceCall();
                this.optAssignedTo.CheckedIndex = 0;
            }
        }

        /// <summary>
        /// Selecting an asset shows its warehouse and route, then sets the asset's account with
        /// updatingAccount raised, so the account handler keeps the asset list. The asset id is
        /// saved first and restored through ReselectAsset. With no asset selected, the read-outs
        /// fall back to the account's values or are cleared.
        /// </summary>
        private void cmbAsset_ValueChanged(object sender, EventArgs e)
        {
            //This event handler is
            //called also when an account is selected and so should not be executed.
            if (updatingAsset)
                return;

            selectedAsset = null;

            if (cmbAsset.SelectedRow != null)
            {
                selectedAsset = cmbAsset.Value;

                //Get the ID of the machine selected so that we may reselect it
                //after the call to cmbAccount_ValueChanged below.
                int prevAssetId = (int)cmbAsset.Value;

                //Update warehouse and route information.
                txtWarehouse.Text = cmbAsset.Warehouse;
                txtRoute.Text = cmbAsset.Route;

                //Update account details.
                //Set updatingAccount to true so that the call to cmbAccount_ValueChanged
                //doesn't reload the asset list or the warehouse and route boxes.
                updatingAccount = true;

                if (cmbAsset.AccountId != null)
                    cmbAccount.Value = cmbAsset.AccountId.Value;

                updatingAccount = false;

                // Invoke called on the control's own UI thread runs ReselectAsset at once, before
                // this handler returns.
                Invoke(new Action<int>(ReselectAsset), prevAssetId);
            }
            else
            {

                if (cmbAccount.SelectedItem != null)
                    UpdateWarehouseRouteFromAccount();
                else
                    ClearWarehouseRoute();
            }
        }

        /// <summary>
        /// Raising updatingAsset makes cmbAsset_ValueChanged return early for this write, so
        /// restoring the id does not set the account again.
        /// </summary>
        private void ReselectAsset(int assetId)
        {
            updatingAsset = true;
            cmbAsset.Value = assetId;
            updatingAsset = false;
        }

        /// <summary>
        /// The account and warehouse handlers set DataSource to null when cleared. Entering the
        /// asset combo with no list loads one for whichever origin mode is active.
        /// </summary>
        private void cmbAsset_Enter(object sender, EventArgs e)
        {
            if (cmbAsset.DataSource == null)
            {
                if (radioAccount.Checked)
                    cmbAsset.LoadFromRouteAccount(0, false, false, false, cmbAccount.AccountId, false);
                else if (radioWarehouse.Checked)
                    cmbAsset.LoadFromWarehouse(cmbWarehouse.WarehouseId, false);
            }
        }

        /// <summary>
        /// CheckedChanged fires on both check and uncheck. The enabled state follows either way,
        /// but the reset runs only for the newly checked button. Account mode clears the warehouse
        /// and asset, shows the warehouse and route read-outs, and re-enables the assignment and
        /// contact options that warehouse mode locks.
        /// </summary>
        private void radioAccount_CheckedChanged(object sender, EventArgs e)
        {
            cmbAccount.Enabled = radioAccount.Checked;

            if (radioAccount.Checked)
            {
                cmbWarehouse.Value = null;
                txtWarehouse.Visible = true;
                lblWarehouse.Visible = true;
                txtRoute.Visible = true;
                lblRoute.Visible = true;
                optAssignedTo.Enabled = true;
                lblTechnicianAssignTo.Visible = false;
                optAssignedTo.Visible = true;
                cmbRouteAssignedTo.Visible = true;
                optContact.Enabled = true;
                cmbAsset.Value = null;
            }
        }

        /// <summary>
        /// Warehouse mode clears the account and asset and hides the account read-outs. It forces
        /// technician assignment (value 0) and the non-account contact option (value 1), then
        /// disables both option sets so they can't be switched while this mode is active.
        /// </summary>
        private void radioWarehouse_CheckedChanged(object sender, EventArgs e)
        {
            cmbWarehouse.Enabled = radioWarehouse.Checked;

            if (radioWarehouse.Checked)
            {
                cmbAccount.Value = null;
                txtWarehouse.Visible = false;
                lblWarehouse.Visible = false;
                txtRoute.Visible = false;
                lblRoute.Visible = false;
                
                //Set to User radio button
                optAssignedTo.Value = 0;
                optAssignedTo.Enabled = false;
                optAssignedTo.Visible = false;
                lblTechnicianAssignTo.Visible = true;
                cmbRouteAssignedTo.Visible = false;
                cmbRouteAssignedTo.Value = null;
                
                //Set to non-account option for contact
                optContact.Value = 1;
                optContact.Enabled = false;
                cmbAccountContact.Value = null;

                cmbAsset.Value = null;
            }
        }
    }
}
