/*
 * Loads one service call, either the row handed to the constructor or one fetched by id, fills the
 * editing controls from it, and sends the edited values back through ClientProxy when saved. While
 * Load fills the controls, isBinding keeps their change events from counting as edits. After that,
 * any change calls EnterEditMode, which sets inEditMode and enables Save; a successful update
 * calls EnterViewMode. The option set picks technician (0) or route (1), and validation, save and
 * print read the matching combo. Products come from the second table of the history data set, are
 * removed by clearing their Enabled flag, and are sent to the server as XML.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.Misc;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Core.Events;
using Cytatra.VendSys.Reports;
using System;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.Collections.Generic;
using Cytatra.VendSys.UserInterface.Classes;
using Cytatra.VendSys.WebServiceProxy;
using Cytatra.VendSys.Resources;

namespace Cytatra.VendSys.UserInterface
{
    public partial class EditServiceCallForm : BaseBlankForm
    {
		#region Fields (8) 

        /// <summary>
        /// Set by EnterEditMode and cleared by EnterViewMode; btnPrint_Click reads it to save
        /// before printing, and FormClosing reads it to ask before unsaved changes are lost.
        /// </summary>
        private bool inEditMode;
        /// <summary>
        /// True only while EditServiceCallForm_Load assigns control values, so the ValueChanged
        /// events this raises do not put the form into edit mode.
        /// </summary>
        private bool isBinding;
        /// <summary>
        /// Set only by the id constructor; when it has a value, Load fetches the call from the
        /// server and replaces drvCall with the result.
        /// </summary>
        private int? serviceCallId;

        /// <summary>
        /// Read from the bound row rather than from serviceCallId, so it works with either
        /// constructor, but only once drvCall has been set.
        /// </summary>
        private int ServiceCallId
        {
            get { return this.drvCall.Row.Field<int>("Id"); }
        }

		/// <summary>
		/// The call being edited; Load reads it, CallUpdated subscribers receive it after a save,
		/// and btnPrint_Click reads it again for the printout.
		/// </summary>
		private DataRowView drvCall;
        /// <summary>
        /// Second table of the history data set; it is the products grid's DataSource and is also
        /// used by AddServiceTaskProduct, GetProductsXml and the printout. Rows are never deleted
        /// here, only flagged with Enabled set to false.
        /// </summary>
        private DataTable dtProducts;

		#endregion Fields 

        #region Event Handlers

        /// <summary>
        /// Raised after each update the form sends to the server, carrying the form and drvCall, so
        /// a containing form can refresh its own view.
        /// </summary>
        public event Action<object, DataRowView> CallUpdated;

        #endregion

		#region Constructors (2) 

		/// <summary>
		/// Initializes a new instance of the EditServiceCallForm class.
		/// </summary>
		public EditServiceCallForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stores only the id; the row itself is fetched in EditServiceCallForm_Load.
        /// </summary>
        public EditServiceCallForm(int serviceCallId) : this()
        {
            this.serviceCallId = serviceCallId;
        }

        /// <summary>
        /// The given row is used as it is, and Load makes no server fetch for it.
        /// </summary>
        public EditServiceCallForm(DataRowView drvCall) : this()
        {
            this.drvCall = drvCall;
        }

		#endregion Constructors 

		#region Methods (32) 

		// Private Methods (30) 

        private void EditServiceCallForm_Load(object sender, EventArgs e)
        {

            // Must be set before any control value is assigned, because each assignment can raise
            // a ValueChanged handler that calls EnterEditMode.
            this.isBinding = true;

            if (this.serviceCallId != null)
            {   
                //need to pull service call
                var dsCalls = ClientProxy.Instance.GetServiceCalls(false, false, null, null, this.serviceCallId, true, null, null);
                // Only the first row of the first table's default view is used as the call being
                // edited.
                this.drvCall = dsCalls.Tables[0].DefaultView[0];
            }

            DataRow drCall = this.drvCall.Row;

            int? accountId = drCall.Field<int?>("AccountId");
            int? warehouseId = drCall.Field<int?>("WarehouseId");

            // A call with a warehouse but no account lists that warehouse's assets; any other call
            // lists the assets of its account.
            if (accountId.HasValue == false && warehouseId.HasValue == true)
            {
                //load warehouse assets
                this.cmbAsset.LoadFromWarehouse(warehouseId.Value, false);
            }
            else
            {
                //load account assets
                this.cmbAsset.LoadFromRouteAccount(0, false, false, false, drCall.Field<int>("AccountId"), false, null);
            }

            // Set after the asset list is loaded so the stored asset id can match a loaded item.
            this.cmbAsset.Value = drCall.Field<int?>("AssetId");
            
            this.Text = String.Format("Service call {0}", this.drvCall["Id"]);

            // A call with no account belongs to a warehouse: the account label shows the warehouse
            // name, and the option set, location and route combo are hidden, leaving the
            // technician combo under its own label.
            if (accountId.HasValue == false)
            {
                //warehouse (inventory addition)
                this.lblAccountHeader.Text = "Warehouse:";
                this.lblAccount.Text = drCall.Field<string>("Warehouse");

                this.optAssignedTo.Enabled = false;
                this.optAssignedTo.Visible = false;

                this.lblTechnicianAssignedTo.Visible = true;

                this.lblLocation.Visible = false;
                this.lblLocationHeader.Visible = false;

                this.cmbRouteAssignedTo.Visible = false;
            }
            else
            {
                this.optAssignedTo.Enabled = true;
                this.lblAccountHeader.Text = "Account:";
                this.lblAccount.Text = drCall.Field<string>("Account");
                this.optAssignedTo.Visible = true;
                this.lblTechnicianAssignedTo.Visible = false;
                this.lblLocation.Visible = true;
                this.lblLocationHeader.Visible = true;
                this.cmbRouteAssignedTo.Visible = true;
            }
            
            this.lblAddress.Text = drCall.Field<string>("Address");
            this.lblLocation.Text = drCall.Field<string>("Location");
            this.lblComplaint.Text = drCall.Field<string>("Complaint");
            this.lblIncidentDate.Text = drCall.Field<DateTime>("IncidentDate").ToShortDateString();
            this.lblContact.Text = drCall.Field<string>("Contact");
            this.chkEmailAccountContactUpdates.Checked = drCall.Field<bool>("EmailAccountContactUpdates");
            this.txtCallReason.Text = drCall.Field<string>("CallReason");
            this.chkBillable.Checked = drCall.Field<bool>("Billable");
            this.numPriority.Value = drCall.Field<short?>("Priority");

            // With no stored follow-up date, the picker keeps whatever value it already has.
            if (!drCall.IsNull("FollowUpDateTime"))
            {
                this.dtpFollowUp.Value = drCall.Field<DateTime?>("FollowUpDateTime");
            }
            this.txtFollowUpNote.Text = drCall.Field<string>("FollowUpNotes");

            DateTime? followUpComplete = drCall.Field<DateTime?>("FollowUpCompletedDateTime");
            // A completed follow-up shows its time in the label, e.g. "Completed 03/07 02:15 PM".
            // The label is brought to the front, and the note box is disabled so the note can no
            // longer be changed.
            if (followUpComplete.HasValue == true)
            {
                this.lblFollowUpCompleted.Visible = true;
                this.lblFollowUpCompleted.BringToFront();
                this.lblFollowUpCompleted.Text = String.Format("Completed {0}", drCall.Field<DateTime?>("FollowUpCompletedDateTime").Value.ToString("MM/dd hh:mm tt"));
                this.txtFollowUpNote.Enabled = false;
            }

            // The list is loaded before Value is set, so the stored user id can select an item.
            this.cmbUserAssignedTo.Load();
            this.cmbUserAssignedTo.Value = drCall["UserId_AssignedTo"];

            // Routes are listed only for the call's account; a warehouse call gets a disabled,
            // empty route combo.
            if (accountId.HasValue == true)
            {
                this.cmbRouteAssignedTo.LoadFromAccount(drCall.Field<int>("AccountId"), false);
                this.cmbRouteAssignedTo.Value = drCall["RouteId_AssignedTo"];
            }
            else
            {
                this.cmbRouteAssignedTo.Enabled = false;
                this.cmbRouteAssignedTo.Value = null;
            }

            // With no assignee at all, the technician option is chosen and both combos stay as
            // they are. With a user assigned, the technician option is chosen and the route combo
            // is disabled. Otherwise a route is assigned, so the route option is chosen and the
            // technician combo is disabled.
            if (String.IsNullOrEmpty(drCall["UserId_AssignedTo"].ToString()) && String.IsNullOrEmpty(drCall["RouteId_AssignedTo"].ToString()))
            {
                optAssignedTo.CheckedIndex = 0;
            }
            else if (!String.IsNullOrEmpty(drCall["UserId_AssignedTo"].ToString()))
            {
                optAssignedTo.CheckedIndex = 0;
                this.cmbRouteAssignedTo.Enabled = false;
            }
            else
            {
                optAssignedTo.CheckedIndex = 1;
                this.cmbUserAssignedTo.Enabled = false;
            }
            
            this.cmbStatus.Load();
            this.cmbStatus.Value = drCall["ServiceCallStatusId"];

            // Causes are filtered by the call's complaint and corrections by the selected cause,
            // so the cause value must be set before the corrections are loaded.
            this.cmbCause.Load(drCall.Field<int>("ServiceCallComplaintId"));
            this.cmbCause.Value = drCall["ServiceCallCauseId"];

            if (cmbCause.Id != null)
            {
                this.cmbCorrection.Load(cmbCause.Id.Value);
                this.cmbCorrection.Value = drCall["ServiceCallCorrectionId"];
            }

            // Besides the history grid, this also fills dtProducts and the products grid.
            this.LoadHistory();

            // The audit button is shown only when the call id is nonzero.
            this.btnAudit.Visible = this.ServiceCallId != 0;

            // Cleared before SetDefaultAccountTechnician, so that filling in a default technician
            // does count as an edit and enables Save.
            isBinding = false;

            if (accountId.HasValue == true)
            {
                SetDefaultAccountTechnician(accountId.Value);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            this.Save(true);
        }

        /// <summary>
        /// Returns false without contacting the server when validation fails, which lets
        /// btnPrint_Click cancel printing. Otherwise it returns true after UpdateServiceCall has
        /// run.
        /// </summary>
        private bool Save(bool closeForm)
        {
            if (!this.ValidateForm()) return false;

            this.UpdateServiceCall(closeForm);

            return true;
        }

        /// <summary>
        /// Runs inside PerformOperation with the form's cursor and an error caption. Table 0 of the
        /// result feeds the read-only history grid and table 1 becomes the editable product list.
        /// </summary>
        private void LoadHistory()
        {
            ClientProxy.Instance.PerformOperation
            (
                delegate()
                {
                    DataSet dsTask = ClientProxy.Instance.GetServiceCallItemHistory(this.ServiceCallId);
                    this.gridHistory.DataSource = dsTask;

                    this.dtProducts = dsTask.Tables[1];
                    this.gridProducts.DataSource = this.dtProducts;
                },
                this.Cursor,
                "Error loading service call history"
            );
        }

        /// <summary>
        /// The option set decides which assignee combo must have an item: value 0 requires a
        /// technician and any other value requires a route. A status is always required, and each
        /// check gets its own message.
        /// </summary>
        private bool ValidateForm()
        {
            if ((int)this.optAssignedTo.Value == 0)
            {
                if (!Validator.ValidateComboEditorItemNotNull(this.cmbUserAssignedTo, "Select an assigned technician"))
                {
                    return false;
                }
            }
            else
            {
                if (!Validator.ValidateComboEditorItemNotNull(this.cmbRouteAssignedTo, "Select an assigned route"))
                {
                    return false;
                }
            }

            if (!Validator.ValidateComboEditorItemNotNull(this.cmbStatus, "Call status is required"))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Only the assignee matching the option set is sent: the user id when the option is not 1,
        /// and the route id when it is nonzero and the option is not 0; the other is sent as null.
        /// The asset is null when no asset row is selected. After the update, subscribers are
        /// notified, edit mode ends, and the form closes if asked.
        /// </summary>
        private void UpdateServiceCall(bool closeForm)
        {
            ClientProxy.Instance.PerformOperation
            (
                delegate()
                {
                    ClientProxy.Instance.UpdateServiceCall
                    (
                        this.ServiceCallId,
                        this.cmbUserAssignedTo.UserId != null && ((int)this.optAssignedTo.Value != 1) ? this.cmbUserAssignedTo.UserId.Value : (int?)null,
                        this.txtNotes.Text,
                        this.cmbStatus.Id,
                        this.cmbCause.Id,
                        this.cmbCorrection.Id,
                        this.dtpFollowUp.DateTime,
                        this.txtFollowUpNote.Text,
                        this.chkFollowUpCompleted.Checked,
                        (this.cmbRouteAssignedTo.RouteId != 0 && ((int)this.optAssignedTo.Value != 0)) ? this.cmbRouteAssignedTo.RouteId : (int?)null,
                        chkBillable.Checked,
                        this.GetProductsXml(),
                        (this.cmbAsset.SelectedRow == null) ? (int?)null : this.cmbAsset.AssetId,
                        this.chkEmailAccountContactUpdates.Checked,
                        (int?)this.numPriority.Value
                    );

                    // must notify containing form
                    if (this.CallUpdated != null)
                        this.CallUpdated(this, this.drvCall);

                    // Must come before Close, because while inEditMode is still true FormClosing
                    // would ask to discard changes that were just saved.
                    this.EnterViewMode();

                    if (closeForm) this.Close();
                },
                this.Cursor,
                "Error updating service call"
            );
        }

        /// <summary>
        /// Shows Updated as month/day and 12-hour time, fixes column widths, frees Notes from its
        /// maximum width, and then autosizes the grid to its visible rows.
        /// </summary>
        private void gridHistory_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand band = e.Layout.Bands[0];

            GridHelper.FormatColumn(band, "Updated", "MM/dd hh:mm tt");
            GridHelper.SetColumnFixedWidths(band);

            band.Columns["Notes"].ResetMaxWidth();

            GridHelper.AutoSizeGrid(gridHistory, PerformAutoSizeType.VisibleRows);
        }

        /// <summary>
        /// Only when the notes are empty and the box becomes checked does it write a stamp such as
        /// "Follow-up completed 03/07 02:15 PM"; setting the text then enters edit mode through
        /// txtNotes_ValueChanged. Unchecking leaves the notes as they are.
        /// </summary>
        private void chkFollowUpCompleted_CheckedChanged(object sender, EventArgs e)
        {
            if (this.txtNotes.Text.Length == 0 && this.chkFollowUpCompleted.Checked == true)
            {
                this.txtNotes.Text = String.Format("Follow-up completed {0:MM/dd hh:mm tt}", DateTime.Now);
            }
        }

        /// <summary>
        /// Every cell activation is cancelled, which makes the history grid read-only.
        /// </summary>
        private void gridHistory_BeforeCellActivate(object sender, CancelableCellEventArgs e)
        {
            e.Cancel = true;
        }

        /// <summary>
        /// Ignored while isBinding is set, so loading the form never counts as an edit.
        /// </summary>
        private void EnterEditMode()
        {
            if (!this.isBinding)
            {
                this.inEditMode = true;
                //set save button enabled
                this.btnSave.Enabled = true;
            }
        }

        private void EnterViewMode()
        {
            this.inEditMode = false;
            //set save button disabled
            this.btnSave.Enabled = false;
        }

        /// <summary>
        /// A selected cause reloads and enables the correction list for that cause; clearing the
        /// cause empties and disables the correction combo.
        /// </summary>
        private void cmbCause_ValueChanged(object sender, EventArgs e)
        {
            if (cmbCause.Id != null)
            {
                this.cmbCorrection.Load(cmbCause.Id.Value);
                this.cmbCorrection.Enabled = true;
            }
            else
            {
                this.cmbCorrection.DataSource = null;
                this.cmbCorrection.Enabled = false;
            }

            this.EnterEditMode();
        }

        private void cmbCorrection_ValueChanged(object sender, EventArgs e)
        {
            this.EnterEditMode();
        }

        private void cmbUserAssignedTo_ValueChanged(object sender, EventArgs e)
        {
            this.EnterEditMode();
        }

        private void cmbStatus_ValueChanged(object sender, EventArgs e)
        {
            this.EnterEditMode();
        }

        private void dtpFollowUp_ValueChanged(object sender, EventArgs e)
        {
            this.EnterEditMode();
        }

        private void txtNotes_ValueChanged(object sender, EventArgs e)
        {
            this.EnterEditMode();
        }

        private void txtFollowUpNote_ValueChanged(object sender, EventArgs e)
        {
            this.EnterEditMode();
        }

        private void cmbRouteAssignedTo_ValueChanged(object sender, EventArgs e)
        {
            this.EnterEditMode();
        }

        private void chkBillable_CheckedChanged(object sender, EventArgs e)
        {
            this.EnterEditMode();
        }

        /// <summary>
        /// With unsaved edits, the call is saved first without closing the form, and a failed
        /// validation cancels printing. Most printed fields come from drvCall, while cause,
        /// correction and assignee come from the current combo text, with the assignee chosen by
        /// the option set.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            bool continuePrint = true;

            if (this.inEditMode)
            {
                //ask to save first
                if (!this.Save(false)) continuePrint = false;
            }

            if (continuePrint)
            {
                DataRow dr = drvCall.Row;

                ServiceCallPrintout printout = new ServiceCallPrintout();

                printout.Id = dr.Field<int>("Id");
                printout.Account = dr.Field<string>("Account");
                printout.Address1 = dr.Field<string>("Address1");
                printout.Address2 = dr.Field<string>("Address2");
                printout.CityStateZip = dr.Field<string>("CityStateZip");
                printout.Asset = dr.Field<string>("Asset");
                printout.Location = dr.Field<string>("Location");
                printout.Cause = this.cmbCause.Text;
                printout.Complaint = dr.Field<string>("Complaint");
                printout.Correction = this.cmbCorrection.Text;
                printout.Contact = dr.Field<string>("Contact");
                printout.CallReason = dr.Field<string>("CallReason");
                printout.FollowUpDate = dr.Field<DateTime?>("FollowUpDateTime");
                printout.FollowUpCompleted = dr.Field<DateTime?>("FollowUpCompletedDateTime") != null;
                printout.FollowUpNote = dr.Field<string>("FollowUpNotes");
                printout.IncidentDate = dr.Field<DateTime>("IncidentDate");
                printout.Status = dr.Field<string>("Status");
                printout.UserAssignedTo = ((int)this.optAssignedTo.Value == 0) ? this.cmbUserAssignedTo.Text : this.cmbRouteAssignedTo.Text;
                printout.HistoryItems = new List<ServiceCallPrintoutHistoryItem>();
                printout.Products = new List<ServiceCallPrintoutProduct>();
                printout.Billable = dr.Field<bool>("Billable");

                // History rows come from table 0 of the data set that LoadHistory bound to
                // gridHistory.
                foreach (DataRow drHistory in ((DataSet)this.gridHistory.DataSource).Tables[0].Rows)
                {
                    printout.HistoryItems.Add(new ServiceCallPrintoutHistoryItem
                    {
                        Updated = drHistory.Field<DateTime>("Updated"),
                        Status = drHistory.Field<string>("Status"),
                        Assigned = drHistory.Field<string>("Assigned"),
                        Cause = drHistory.Field<string>("Cause"),
                        Correction = drHistory.Field<string>("Correction"),
                        Notes = drHistory.Field<string>("Notes")
                    });
                }

                // Skips rows marked removed (Enabled false).
                foreach(DataRow drProduct in this.dtProducts.Rows)
                {
                    // Rows flagged as removed are left off the printout.
                    if ((bool)drProduct["Enabled"] == false) continue;
                    // A missing used quantity prints as 0.
                    printout.Products.Add(new ServiceCallPrintoutProduct
                    {
                        Number = drProduct.Field<string>("Number"),
                        Description = drProduct.Field<string>("Description"),
                        PlannedQty = drProduct.Field<int>("PlannedQty"),
                        UsedQty = drProduct.Field<int?>("UsedQty") ?? 0,
                        Cost = drProduct.Field<decimal>("Cost")
                    });
                }

                // The print form is shown modally and disposed once it closes.
                using (ServiceCallPrintForm printForm = new ServiceCallPrintForm(printout))
                {
                    printForm.ShowDialog(this);
                }
            }
        }

        private void btnAudit_Click(object sender, EventArgs e)
        {
            // Raises a RecordAuditing event carrying this form, the call id and the table name
            // "ServiceCall"; whatever subscribes to it does the auditing.
            EventBroker.FireEvent(EventType.RecordAuditing,
                new EventParameter(this, this.ServiceCallId, new KeyValuePair<string, object>("TableName", "ServiceCall"))
            );
        }

        private void optAssignedTo_ValueChanged(object sender, EventArgs e)
        {
            // Value 0 is the technician item and 1 the route item. Switching clears the other
            // combo's value so a stale assignee is not kept; any other value throws
            // NotSupportedException.
            switch ((int)this.optAssignedTo.Value)
            {
                case 0: //user
                    this.cmbUserAssignedTo.Enabled = true;
                    this.cmbRouteAssignedTo.Enabled = false;
                    this.cmbRouteAssignedTo.Value = null;
                    break;
                case 1: //route
                    this.cmbUserAssignedTo.Enabled = false;
                    this.cmbRouteAssignedTo.Enabled = true;
                    this.cmbUserAssignedTo.Value = null;
                    break;
                default:
                    throw new NotSupportedException();
            }

            this.EnterEditMode();
        }

        private void btnAddProduct_Click(object sender, EventArgs e)
        {
            // The search dialog is disposed afterwards, and only an OK result adds a product. The
            // rows are then refreshed with InitializeRow so that a re-enabled row is shown again.
            using (ProductSearchForm searchForm = new ProductSearchForm())
            if (searchForm.ShowDialog(this) == DialogResult.OK)
            {
                this.AddServiceTaskProduct(searchForm.SelectedRecord.Row);
                this.gridProducts.Rows.Refresh(RefreshRow.FireInitializeRow);
                this.gridProducts.Refresh();
                this.EnterEditMode();
            }
        }

        private void btnRemoveProduct_Click(object sender, EventArgs e)
        {
            // Removing only flags the active row as disabled; gridProducts_InitializeRow hides
            // such rows, and GetProductsXml still sends them with Enabled false.
            if (this.gridProducts.ActiveRow != null)
            {
                this.gridProducts.ActiveRow.Cells["Enabled"].Value = false;
                this.gridProducts.Refresh();
                this.EnterEditMode();
            }
        }

        /// <summary>
        /// Matches on the existing row's ProductId against the search row's Id, so each product has
        /// at most one row: a removed match is re-enabled, and an enabled match is left unchanged.
        /// A new row starts with planned quantity 1, cost 0 and no used quantity.
        /// </summary>
        public void AddServiceTaskProduct(DataRow drProduct)
        {
            //check for duplicate first
            foreach (DataRow dr in this.dtProducts.Rows)
            {
                if (dr.Field<int>("ProductId") == drProduct.Field<int>("Id"))
                {
                    if ((bool)dr["Enabled"] == false)
                    {
                        dr["Enabled"] = true;
                    }
                    return;
                }
            }

            DataRow drNew = this.dtProducts.NewRow();
            drNew["ProductId"] = drProduct["Id"];
            drNew["Number"] = drProduct["Number"];
            drNew["Description"] = drProduct["Description"];
            drNew["PlannedQty"] = 1;
            drNew["Cost"] = 0;
            drNew["Enabled"] = true;

            this.dtProducts.Rows.Add(drNew);
        }

        private void gridProducts_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand band = e.Layout.Bands[0];

            // Tags mark Number and Description for gridProducts_BeforeCellActivate; the other
            // visible columns get an empty tag because that handler calls ToString on the tag of
            // each cell being activated.
            band.Columns["Description"].Tag = "Description";
            band.Columns["Number"].Tag = "Number";
            band.Columns["PlannedQty"].Tag = "";
            band.Columns["UsedQty"].Tag = "";
            band.Columns["Cost"].Tag = "";

            // ProductId and Enabled stay in the table for saving but are hidden from the user.
            GridHelper.HideColumnIfExists(band, "ProductId");
            GridHelper.HideColumnIfExists(band, "Enabled");
            GridHelper.RenameColumnIfExists(band, "PlannedQty", "Planned Qty");
            GridHelper.RenameColumnIfExists(band, "UsedQty", "Used Qty");

            GridHelper.SetColumnFixedWidths(band);

            band.Columns["Description"].ResetMaxWidth();
        }

        private void gridProducts_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // Rows flagged as removed are hidden and all other rows are shown, so a row that is
            // re-enabled becomes visible again.
            if ((bool)e.Row.Cells["Enabled"].Value == false)
            {
                e.Row.Hidden = true;
            }
            else
            {
                e.Row.Hidden = false;
            }
        }

        private void gridProducts_BeforeCellActivate(object sender, CancelableCellEventArgs e)
        {
            // Blocks editing of the product number and description, leaving quantities and cost
            // editable.
            if (e.Cell.Column.Tag.ToString().Equals("Number") || e.Cell.Column.Tag.ToString().Equals("Description"))
            {
                e.Cancel = true;
            }
        }

        private void gridProducts_AfterCellUpdate(object sender, CellEventArgs e)
        {
            EnterEditMode();
        }

        /// <summary>
        /// Writes every row, removed ones included, so the server also receives disabled products.
        /// For example, product 12 with 2 planned, no used quantity and cost 0 that was removed
        /// becomes
        /// &lt;Product&gt;&lt;Id&gt;12&lt;/Id&gt;&lt;PlannedQty&gt;2&lt;/PlannedQty&gt;&lt;UsedQty&gt;&lt;/UsedQty&gt;&lt;Cost&gt;0&lt;/Cost&gt;&lt;Enabled&gt;False&lt;/Enabled&gt;&lt;/Product&gt;.
        /// With no product table the result is "&lt;root&gt;&lt;/root&gt;".
        /// </summary>
        private string GetProductsXml()
        {
            StringBuilder products = new StringBuilder("<root>");

            if (this.dtProducts != null)
            {
                foreach (DataRow dr in this.dtProducts.Rows)
                {
                    products.AppendFormat(
                        "<Product><Id>{0}</Id><PlannedQty>{1}</PlannedQty><UsedQty>{2}</UsedQty><Cost>{3}</Cost><Enabled>{4}</Enabled></Product>",
                        dr["ProductId"], dr["PlannedQty"], dr["UsedQty"], dr["Cost"], dr["Enabled"]);
                }
            }

            products.Append("</root>");
            return products.ToString();
        }

        /// <summary>
        /// Called after binding ends. If the account has a default technician and neither combo
        /// holds a value, it selects that technician with the technician option and enters edit
        /// mode, so the user must save or discard the change.
        /// </summary>
        private void SetDefaultAccountTechnician(int accountId)
        {
            ClientProxy.Instance.PerformOperation
            (
                delegate()
                {
                    int? technicianId = ClientProxy.Instance.GetAccountDefaultTechnician(accountId);

                    if (technicianId != null)
                    {
                        if (this.cmbUserAssignedTo.Value == null && this.cmbRouteAssignedTo.Value == null)
                        {
                            this.cmbUserAssignedTo.Value = technicianId;
                            this.optAssignedTo.Value = 0;
                            this.EnterEditMode();
                        }
                    }
                },
                this.Cursor,
                "Error loading default account technician"
            );
        }

        private void cmbAsset_ValueChanged(object sender, EventArgs e)
        {
            this.EnterEditMode();

            // The service history button is enabled only while an asset row is selected.
            this.btnServiceHistory.Enabled = this.cmbAsset.SelectedRow != null;
        }

        private void chkEmailAccountContactUpdates_CheckedChanged(object sender, EventArgs e)
        {
            this.EnterEditMode();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closing goes through FormClosing, so the unsaved-changes prompt still applies.
            this.Close();
        }

        private void EditServiceCallForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // With unsaved edits, only Yes lets the form close; No, or Cancel (the default
            // button), keeps it open.
            if (this.inEditMode)
            {
                DialogResult dr = MessageBox.Show(
                    this, Strings.ServiceCallLoseChanges,
                    Strings.ChangesWillBeLost,
                    MessageBoxButtons.YesNoCancel,
                    MessageBoxIcon.Exclamation,
                    MessageBoxDefaultButton.Button3);

                if (dr != DialogResult.Yes)
                {
                    e.Cancel = true;
                }
            }
        }

        private void btnServiceHistory_Click(object sender, EventArgs e)
        {
            // Opens the asset's report as a non-modal MDI sibling, passing the asset combo's
            // display text.
            MachineServiceDetailReportForm frmService = new MachineServiceDetailReportForm(this.cmbAsset.Text);
            frmService.MdiParent = this.MdiParent;
            frmService.Show();
        }

        #endregion Methods 
    }
}
