/*
 * Edits suppliers through a server proxy: one DataTable of supplier details drives both the list
 * grid and the bound detail editors, while warehouses, accounts and documents are fetched per
 * supplier into separate binding lists. Activating a list row sets currentRow, and LoadRecord then
 * refreshes the child lists using the derived SupplierId. Editor change handlers all funnel into
 * EnterEditMode, which the shared IsBinding flag suppresses while data is being bound. Saving
 * flattens the bound row, a warehouse XML string and the account list into one request, then
 * writes back the returned id and reloads the child data. Documents are uploaded and soft-deleted
 * one at a time through their own proxy calls, outside the save.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Cytatra.QuameZo.Core;
using Cytatra.VendSys.Core;

using Cytatra.VendSys.Model;
using Cytatra.VendSys.Model.Enums;
using Cytatra.VendSys.Model.Inventory;
using Cytatra.VendSys.Model.Requests;
using Cytatra.VendSys.Resources;
using Cytatra.VendSys.UserControls;
using Cytatra.VendSys.WebServiceProxy;
using Binder = Cytatra.VendSys.Core.Binder;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;

namespace Cytatra.VendSys.UserInterface
{
	/// <summary>
	/// Supplier maintenance screen: a read-only supplier list on the left and a bound detail panel,
	/// with warehouse, account and document grids. Who may edit what is decided by permission
	/// checks spread across the mode and grid handlers below.
	/// </summary>
	public class SupplierForm : BaseDataForm
	{
		/// <summary>
		/// Zero means no supplier is saved yet, or no row is current. Warehouses, accounts and
		/// documents are fetched with this id, and uploads stay disabled while it is zero.
		/// </summary>
		private int SupplierId => (currentRow != null && currentRow.Row.RowState != DataRowState.Detached)
			? (int)currentRow["Id"]
			: 0;

		/// <summary>
		/// The supplier row the detail editors show, set when a list row activates. Save, delete,
		/// audit and SupplierId all read it, so a row must have been activated before any of them
		/// run.
		/// </summary>
		private DataRowView currentRow;
		/// <summary>
		/// Rebuilt on every LoadRecord. Soft-removed accounts stay in it with Active false, and the
		/// whole list, inactive entries included, goes into the save request.
		/// </summary>
		private BindingList<SupplierAccountModel> accounts;
		/// <summary>
		/// Rebuilt on every LoadRecord. Besides feeding the warehouses grid, it is the source of
		/// the Warehouse drop-down in the accounts grid, and SaveRecord turns each entry into one
		/// XML element.
		/// </summary>
		private BindingList<SupplierWarehouseModel> warehouses;

		public SupplierForm()
		{
			InitializeComponent();
			// InitializeComponent sets SearchButtonVisible to true at its end, so this assignment
			// must come after it to hide the search button.
			SearchButtonVisible = false;
			
		}

		private void SupplierForm_Load(object sender, EventArgs e)
		{
			// States and the combo lists are loaded before LoadSuppliers binds them, so the bound
			// combos already hold their items when values are pushed in.
			ClientProxy.Instance.PerformOperation(LoadStates, Cursor, "Error loading states.");
			
			LoadSuppliers();
			
			// Leaves the detail panel, documents tab and warehouse grid disabled until a supplier
			// row is activated in the list.
			EnterSearchMode();
		}

		/// <summary>
		/// Fills the three lookup editors that the supplier row is bound to. The state list's Code
		/// column serves as both stored value and displayed text, so the bound State column holds
		/// the code itself.
		/// </summary>
		private void LoadStates()
		{
			DataSet states = ClientProxy.Instance.GetStates(false);

			Binder.LoadComboEditor(cmbState, states.Tables[0], "Code", "Code");
			cmbDefaultInvTransferCategory.Load(loadNoneOption: false);
			cmbPaymentTerms.Load(false,true);
		}
		


		private void LoadSuppliers()
		{
			try
			{
				// While IsBinding is true, EnterEditMode returns at once. Value-changed events
				// raised by binding therefore do not switch the form into edit mode.
				IsBinding = true;

				Cursor = Cursors.WaitCursor;

				// Replaces the whole data set, so any unsaved new row is dropped when the list is
				// reloaded.
				Data = ClientProxy.Instance.GetSuppliersDetails(chkIncludeInactive.Checked);
				// The grid and every detail editor bound below share this one DataTable, so the
				// editors follow the row the grid makes current.
				gridSuppliers.DataSource = Data.Tables[0];

				DataTable suppliers = Data.Tables[0];

				Binder.BindTextEditor(txtDescription, suppliers, "Description");
				Binder.BindTextEditor(txtAddress1, suppliers, "Address1");
				Binder.BindTextEditor(txtAddress2, suppliers, "Address2");
				Binder.BindTextEditor(txtCity, suppliers, "City");
				Binder.BindComboEditor(cmbState, suppliers, "State");
				Binder.BindTextEditor(txtZipcode, suppliers, "ZipCode");
				Binder.BindCheckEditor(chkActive, suppliers, "Active");
				Binder.BindTextEditor(txtOrderEmail, suppliers, "OrderEmailAddress");
				Binder.BindTextEditor(txtGLNumber, suppliers, "GLNumber");
				Binder.BindTextEditor(txtSupplierGroup, suppliers, "SupplierGroup");
				Binder.BindTextEditor(txtCustomerNumber, suppliers, "CustomerNumber");
				Binder.BindScheduleEditor(deliverySchedule, suppliers, "DeliverySchedule");
				Binder.BindTextEditor(txtNotes, suppliers, "Notes");
				Binder.BindCheckEditor(chkSendOrdersToBlueWorld, suppliers, "SendOrdersToBlueWorld");
				Binder.BindCheckEditor(chkSendOrdersToVistar, suppliers, "SendOrdersToVistar");
				Binder.BindTextEditor(txtAccountManager, suppliers, "AccountManager");
				Binder.BindMaskedEdit(edtAccountManagerWorkPhone, suppliers, "AccountManagerWorkPhone");
				Binder.BindMaskedEdit(edtAccountManagerCellPhone, suppliers, "AccountManagerCellPhone");
				Binder.BindMaskedEdit(edtAccountManagerFax, suppliers, "AccountManagerFax");
				Binder.BindTextEditor(txtAccountManagerEmail, suppliers, "AccountManagerEmail");
				Binder.BindTextEditor(txtBusinessRep, suppliers, "BusinessRep");
				Binder.BindMaskedEdit(edtBusinessRepWorkPhone, suppliers, "BusinessRepWorkPhone");
				Binder.BindMaskedEdit(edtBusinessRepCellPhone, suppliers, "BusinessRepCellPhone");
				Binder.BindMaskedEdit(edtBusinessRepFax, suppliers, "BusinessRepFax");
				Binder.BindTextEditor(txtBusinessRepEmail, suppliers, "BusinessRepEmail");
				Binder.BindComboEditor(cmbDefaultInvTransferCategory, suppliers, "DefaultInvTransferCategoryId");
				Binder.BindComboEditor(cmbPaymentTerms, suppliers, "PaymentTermsId");
				Binder.BindOptionSet(optPurchasePrintSortBy, suppliers, "PurchasePrintSortBy");
				

				IsBinding = false;

			}
			catch (Exception ex)
			{
				ErrorHandler.Display(ex);
			}
			finally
			{
				// Cleared again here so that a failed load does not leave EnterEditMode returning
				// early for every later edit.
				IsBinding = false;
				Cursor = Cursors.Default;
			}
		}


		/// <summary>
		/// BeforeRowActivate has already set IsBinding. Loading the record and entering view mode
		/// here therefore cannot trigger edit mode; the flag is cleared only at the end.
		/// </summary>
		private void gridSuppliers_AfterRowActivate(object sender, EventArgs e)
		{
			// With no active row nothing is reloaded and currentRow keeps its previous value.
			if (gridSuppliers.ActiveRow != null)
			{
				IsBinding = true;

				// The list object is a DataRowView of the suppliers table, so currentRow and the
				// bound editors refer to the same record.
				currentRow = (DataRowView)gridSuppliers.ActiveRow.ListObject;

				// A null key skips row creation; only warehouses, accounts and possibly documents
				// are fetched for the new SupplierId.
				LoadRecord(null);

				// Start off in view mode
				EnterViewMode();

				IsBinding = false;
			}
		}


		private void gridSuppliers_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			var band = e.Layout.Bands[0];

			// Only description and vendor id are shown. The other columns stay in the table
			// because the detail editors are bound to them.
			GridHelper.KeepNamedColumns(gridSuppliers, "Description", "GLNumber");

			// Renames
			GridHelper.RenameColumn(band, "GLNumber", "Vendor Id");

			// Vendor Id stays at least 60 pixels wide, so the autosize below cannot shrink it past
			// that.
			GridHelper.SetColumnMinWidth(band, "GLNumber", 60);

			GridHelper.AutoSizeGrid(gridSuppliers, PerformAutoSizeType.VisibleRows);
		}


		/// <summary>
		/// The supplier list is for selection only; all edits go through the detail panel.
		/// </summary>
		private void gridSuppliers_BeforeEnterEditMode(object sender, CancelEventArgs e)
		{
			e.Cancel = true;
		}

		/// <summary>
		/// Fires before the active row changes, while the bound editors are about to be repointed.
		/// Raising the flag here makes their value-changed events skip EnterEditMode until
		/// AfterRowActivate clears it.
		/// </summary>
		private void gridSuppliers_BeforeRowActivate(object sender, RowEventArgs e)
		{
			IsBinding = true;
		}

		/// <summary>
		/// A key of 0 creates a new supplier row with defaults. A null key only reloads the child
		/// data for the current row.
		/// </summary>
		public override bool LoadRecord(object key)
		{
			// The cast requires an int when a key is given. A non-zero key does no lookup; like
			// null, it only reloads the child data for currentRow.
			if (key != null && (int)key == 0)
			{
				try
				{
					DataTable customers = Data.Tables[0];

					// NewRow returns a detached row with the table's schema. Every column that
					// SaveRecord reads as a non-nullable type (Id, Active, the two send flags,
					// PurchasePrintSortBy) is filled below, so none of them is left DBNull.
					DataRow row = customers.NewRow();

					// Id 0 marks the row as unsaved. Once added, SupplierId reads 0, warehouses
					// and accounts are fetched for id 0, uploads stay disabled, and SaveRecord
					// sends 0 and stores the id the server returns.
					row["Id"] = 0;
					row["Description"] = string.Empty;
					row["Address1"] = string.Empty;
					row["Address2"] = string.Empty;
					row["City"] = string.Empty;
					row["ZipCode"] = string.Empty;
					row["State"] = string.Empty;
					row["OrderEmailAddress"] = string.Empty;
					row["GLNumber"] = string.Empty;
					row["SupplierGroup"] = string.Empty;
					row["Active"] = true;
					// Seven dots, one per weekday for the SevenDay schedule editor, meaning no
					// delivery days. This matches the editor's designer default.
					row["DeliverySchedule"] = "." + "." + "." + "." + "." + "." + ".";
					row["CustomerNumber"] = string.Empty;
					row["SendOrdersToBlueWorld"] = false;
					// DBNull leaves both combos empty; SaveRecord reads these columns as int? and
					// sends null.
					row["DefaultInvTransferCategoryId"] = DBNull.Value;
					row["PaymentTermsId"] = DBNull.Value;
					row["SendOrdersToVistar"] = false;
					// 1 is the DataValue of the first option in optPurchasePrintSortBy, which is
					// also the designer's checked default.
					row["PurchasePrintSortBy"] = 1;


					// After Rows.Add the row state is Added rather than Detached, so SupplierId
					// returns its Id of 0 instead of treating it as absent.
					customers.Rows.Add(row);

					// Select the new row, found by its index in the bound list as the grid may be
					// sorted; activating it makes it current and fires AfterRowActivate for it.
					UltraGridRow newGridRow = gridSuppliers.Rows.GetRowOf(row);
					newGridRow.Selected = true;
					newGridRow.Activate();

					// Focus moves to the first required field.
					txtDescription.Focus();

				}
				catch (Exception ex)
				{
					ErrorHandler.Display(ex);
					// On failure the child data is not reloaded and the caller gets false.
					return false;
				}
			}

			// Documents load lazily. They are fetched now only if the Documents tab is already
			// showing; otherwise they load when the tab is selected.
			tabDocuments.Tag = null;
			if (tab.SelectedTab?.TabPage == tabDocuments)
				RefreshSupplierDocuments();


			// Warehouses must load before accounts, because the accounts grid builds its Warehouse
			// drop-down from the warehouses list.
			ClientProxy.TryCatch(LoadWarehouses, Cursor, Strings.ErrorLoadingWarehouses);
			ClientProxy.TryCatch(LoadAccounts, Cursor, Strings.ErrorLoadingAccounts);

			return true;
		}

		/// <summary>
		/// If the fetch throws, the previous warehouses list and grid binding are left as they
		/// were.
		/// </summary>
		private void LoadWarehouses()
		{
			// For an unsaved supplier SupplierId is 0, so whatever the server returns for id 0 is
			// shown.
			var storedProcWarehouses = ClientProxy.Instance.GetSupplierWarehouses(SupplierId);

			foreach (var warehouse in storedProcWarehouses)
			{
				// Wraps the raw schedule string so the grid and the schedule dialog can work with
				// it. SaveRecord writes back DeliverySchedule.Schedule, not Schedule.
				warehouse.DeliverySchedule = new DeliverySchedule(Security.ScheduleStartDate, warehouse.Schedule);
			}

			// ToList copies the returned sequence into a fresh BindingList, so grid edits change
			// these model objects directly and SaveRecord reads them with no extra copy step.
			warehouses = new BindingList<SupplierWarehouseModel>(storedProcWarehouses.ToList());

			// Assigning a new data source makes the grid run its layout and row initialization
			// again, which rebuilds the visible columns and each row's purchasing manager list.
			gridWarehouses.DataSource = warehouses;
		}

		private void LoadAccounts()
		{
			var result = ClientProxy.Instance.GetSupplierAccounts(SupplierId, null);
			// Only active accounts are kept. Accounts removed in this session stay in the list as
			// inactive and hidden until the next load.
			accounts = new BindingList<SupplierAccountModel>(result.Where(a => a.Active).ToList());
			// gridAccounts_InitializeLayout reads the warehouses field at this point to build its
			// drop-down, which is why LoadRecord calls LoadWarehouses first.
			gridAccounts.DataSource = accounts;
		}

		/// <summary>
		/// Checks run in a fixed order, and the first failure shows its message and returns false:
		/// description, address 1, city, state, zip format, then each active account.
		/// </summary>
		protected override bool ValidateRecord()
		{
			if(!Validator.ValidateUltraTextBoxNotEmpty(txtDescription, "Description is required"))
				return false;


			if (!Validator.ValidateUltraTextBoxNotEmpty(txtAddress1, "Address 1 is required"))
			{
				return false;
			}

			if (!Validator.ValidateUltraTextBoxNotEmpty(txtCity, "City is required"))
			{
				return false;
			}

			if (!Validator.ValidateComboEditorItemNotNull(cmbState, "Select a state"))
			{
				return false;
			}

			if (
				!Validator.ValidateZipCode(txtZipcode.Text, "Zip code is in incorrect format: NNNNN or NNNNN-NNNN or ANA NAN or ANANAN", false)
			)
			{
				return false;
			}

			// Every active account needs a warehouse and a non-blank number. The first failure
			// shows a message and stops validation.
			foreach (var acc in accounts.Where(a => a.Active))
			{
				if (!acc.WarehouseId.HasValue)
				{
					Validator.ShowValidationMessage(Strings.SupplierAccountWarehouseRequired);
					return false;
				}

				if (string.IsNullOrWhiteSpace(acc.AccountNumber))
				{
					Validator.ShowValidationMessage(Strings.SupplierAccountNumberRequired);
					return false;
				}

				// Uniqueness is checked against the whole list, including accounts removed in this
				// session. ReferenceEquals excludes the account itself, so two distinct entries
				// with the same number fail.
				if (accounts.Any(o => o.AccountNumber == acc.AccountNumber && !ReferenceEquals(acc, o)))
				{
					// For example, two active accounts both numbered 100 fail here on the first
					// one checked. The comparison is ordinal and case-sensitive, so "ab" and "AB"
					// pass.
					Validator.ShowValidationMessage(Strings.SupplierAccountNumberMustBeUnique);
					return false;
				}
			}

			return true;
		}

		/// <summary>
		/// Builds a single save request from the bound supplier row, the warehouse list as XML and
		/// the whole account list, then writes the returned id back to the row and reloads the
		/// child lists. No validation runs here; the account rules are in ValidateRecord.
		/// </summary>
		protected override void SaveRecord()
		{
			// Pushes pending editor values into the DataRow. Without this, the request below would
			// read values from before the last edit.
			this.BindingContext[Data.Tables[0]].EndCurrentEdit();

			// Commits a half-edited warehouse cell so that its value reaches the model before the
			// XML is built.
			gridWarehouses.PerformAction(UltraGridAction.ExitEditMode);

			//Build xml
			StringBuilder dSetXml = new StringBuilder("<DataSet>");

			// Each warehouse becomes one Warehouses element. Only Notes is escaped; the other
			// values are ids, numbers, flags and the schedule string.
			foreach (SupplierWarehouseModel warehouse in warehouses)
			{
				// AppendFormat renders with the current culture. A warehouse with Id 3, Active
				// true and LeadDays 2 gives
				// <WarehouseId>3</WarehouseId><Active>True</Active>…<LeadDays>2</LeadDays>, and a
				// null argument becomes an empty element. The model's Id is written as
				// WarehouseId.
				dSetXml.AppendFormat(
					"<Warehouses>" +
					"<WarehouseId>{0}</WarehouseId>" +
					"<Active>{1}</Active>" +
					"<DeliverySchedule>{2}</DeliverySchedule>" +
					"<LeadDays>{3}</LeadDays>" +
					"<UserId_PurchasingManager>{4}</UserId_PurchasingManager>" +
					"<Notes>{5}</Notes>" +
					"</Warehouses>",
					warehouse.Id,
					warehouse.Active,
					warehouse.DeliverySchedule.Schedule,
					warehouse.LeadDays,
					warehouse.UserId_PurchasingManager,
					XmlHelper.Escape(warehouse.Notes)
				);
			}
			dSetXml.Append("</DataSet>");

			// The local shadows the field and holds the underlying DataRow. Field<string> returns
			// null for DBNull; the non-nullable reads below rely on the columns having been filled
			// by LoadRecord or the server.
			var currentRow = this.currentRow.Row;


			// Accounts are sent including inactive ones, so removals made with the Remove button
			// reach the server as inactive accounts.
			var resultSupplierId = ClientProxy.Instance.SaveSupplier(new SaveSupplierRequest
			{
				Id = currentRow.Field<int>("Id"),
				Description = currentRow.Field<string>("Description"),
				Address1 = currentRow.Field<string>("Address1"),
				Address2 = currentRow.Field<string>("Address2"),
				City = currentRow.Field<string>("City"),
				State = currentRow.Field<string>("State"),
				ZipCode = currentRow.Field<string>("ZipCode"),
				Active = currentRow.Field<bool>("Active"),
				OrderEmail = currentRow.Field<string>("OrderEmailAddress"),
				GlNumber = currentRow.Field<string>("GLNumber"),
				warehouseXml = dSetXml.ToString(),
				DeliverySchedule = currentRow.Field<string>("DeliverySchedule"),
				AccountManager = currentRow.Field<string>("AccountManager"),
				AccountManagerWorkPhone = currentRow.Field<string>("AccountManagerWorkPhone"),
				AccountManagerCellPhone = currentRow.Field<string>("AccountManagerCellPhone"),
				AccountManagerFax = currentRow.Field<string>("AccountManagerFax"),
				BusinessRep = currentRow.Field<string>("BusinessRep"),
				BusinessRepWorkPhone = currentRow.Field<string>("BusinessRepWorkPhone"),
				BusinessRepCellPhone = currentRow.Field<string>("BusinessRepCellPhone"),
				BusinessRepFax = currentRow.Field<string>("BusinessRepFax"),
				SupplierGroup = currentRow.Field<string>("SupplierGroup"),
				CustomerNumber = currentRow.Field<string>("CustomerNumber"),
				Notes = currentRow.Field<string>("Notes"),
				Accounts = accounts.ToList(),
				SendOrdersToBlueWorld = currentRow.Field<bool>("SendOrdersToBlueWorld"),
				AccountManagerEmail = currentRow.Field<string>("AccountManagerEmail"),
				BusinessRepEmail = currentRow.Field<string>("BusinessRepEmail"),
				DefaultInvTransferCategoryId = currentRow.Field<int?>("DefaultInvTransferCategoryId"),
				PaymentTermsId = currentRow.Field<int?>("PaymentTermsId"),
				SendOrdersToVistar = currentRow.Field<bool>("SendOrdersToVistar"),
				PurchasePrintSortBy = (PurchasePrintSortBy)currentRow.Field<int>("PurchasePrintSortBy"),
			});

			// A new supplier gets its server id here. SupplierId then becomes non-zero, and
			// LoadRecord(null) reloads warehouses and accounts for that id.
			this.currentRow["Id"] = resultSupplierId;
			// Besides warehouses and accounts, this also fetches documents again when the
			// Documents tab is showing.
			LoadRecord(null);
		}
		

		/// <summary>
		/// Suppliers are never deleted. The confirmed action sets Active to false and runs the
		/// normal save, including validation.
		/// </summary>
		protected override void DeleteRecord()
		{
			// Only Yes proceeds; No and Cancel both leave the supplier unchanged.
			if (MessageBox.Show("Are you sure you want to inactivate this supplier?", "Confirm deletion",
				MessageBoxButtons.YesNoCancel) == DialogResult.Yes)
			{
				// The flag is set on the bound row itself, which SaveRecord reads as Active.
				currentRow["Active"] = false;

				OnSave();
			}
		}

		protected override void OnCancel()
		{
			// Closes any open warehouse cell editor before the base cancel runs.
			gridWarehouses.PerformAction(UltraGridAction.ExitEditMode);

			base.OnCancel();

			// If no supplier is selected after the cancel, for example because a new row was
			// discarded, the form returns to search mode.
			if (gridSuppliers.Selected.Rows.Count == 0)
			{
				EnterSearchMode();
			}
		}

		protected override void EnterSearchMode()
		{
			base.EnterSearchMode();

			// Unlike view mode, search mode disables every detail control regardless of
			// permissions.
			EnableControls(false);

		}

		/// <summary>
		/// Called by every field change handler. Either permission lets the form enter edit mode,
		/// and EnableControls then narrows what each permission may edit.
		/// </summary>
		protected override void EnterEditMode()
		{
			if (IsBinding)
				return;

			// A user with neither permission stays in the current mode, and the supplier list
			// stays enabled.
			if (!Security.HasPermission(Permission.Inventory_Supplier_Update)
				&& !Security.HasPermission(Permission.WarehouseAdmin_ChangeDeliveryDays_Edit))
				return;

			// The list and the inactive toggle are locked while editing, so the current row cannot
			// change or be reloaded before save or cancel; EnterViewMode re-enables both.
			gridSuppliers.Enabled = false;
			chkIncludeInactive.Enabled = false;

			// Documents need a saved supplier id. A new supplier shows the hint label, and the
			// upload button stays disabled until the first save.
			lblUploadDocuments.Visible = SupplierId == 0;
			btnUpload.Enabled = SupplierId != 0;

			EnableControls(true);


			base.EnterEditMode();
		}

		/// <summary>
		/// View mode still enables the permitted controls, so the first change in any of them calls
		/// EnterEditMode through its handler.
		/// </summary>
		protected override void EnterViewMode()
		{

			gridSuppliers.Enabled = true;
			chkIncludeInactive.Enabled = true;

			// Same upload state as in edit mode; EnableControls below then also requires the
			// update permission for the button.
			lblUploadDocuments.Visible = SupplierId == 0;
			btnUpload.Enabled = SupplierId != 0;

			EnableControls(true);

			base.EnterViewMode();
		}

		private void EnableControls(bool enabled)
		{
			// The detail panel and the documents tab need supplier update permission. The
			// warehouses grid needs only the delivery days permission, so a warehouse admin can
			// change schedules without editing the supplier.
			pnlSupplier.Enabled = enabled && Security.HasPermission(Permission.Inventory_Supplier_Update);
			tabDocuments.Enabled = enabled && Security.HasPermission(Permission.Inventory_Supplier_Update);
			// This runs after the mode methods set the upload button, so this value is the one
			// that stands. Example: a new supplier has SupplierId 0, so the button stays disabled
			// even for a user with update permission.
			btnUpload.Enabled = enabled && SupplierId != 0 && Security.HasPermission(Permission.Inventory_Supplier_Update);

			gridWarehouses.Enabled = enabled && Security.HasPermission(Permission.WarehouseAdmin_ChangeDeliveryDays_Edit);
			
		}

		protected override void OnAudit()
		{
			// Uses the current row's Id; for an unsaved supplier that is 0.
			ShowAuditHistory("Supplier", (int)currentRow["Id"]);
		}

		/// <summary>
		/// Like the other editor change handlers below, this only calls EnterEditMode; the
		/// IsBinding check there keeps binding-driven changes from counting as user edits.
		/// </summary>
		private void chkActive_CheckedChanged(object sender, EventArgs e)
		{
			EnterEditMode();
		}

		/// <summary>
		/// Also wired to the account manager editor's TextChanged.
		/// </summary>
		private void txtDescription_TextChanged(object sender, EventArgs e)
		{
			EnterEditMode();
		}

		private void txtAddress1_TextChanged(object sender, EventArgs e)
		{
			EnterEditMode();
		}

		private void txtAddress2_TextChanged(object sender, EventArgs e)
		{
			EnterEditMode();
		}

		private void txtCity_TextChanged(object sender, EventArgs e)
		{
			EnterEditMode();
		}

		private void txtZipCode_TextChanged(object sender, EventArgs e)
		{
			EnterEditMode();
		}

		private void chkIncludeInactive_CheckedChanged(object sender, EventArgs e)
		{
			// Search mode afterwards disables the details until a row is activated. The checkbox
			// is disabled during edit mode, so a pending edit cannot be reloaded away through it.
			LoadSuppliers();

			EnterSearchMode();
		}

		private void txtOrderEmail_TextChanged(object sender, EventArgs e)
		{
			EnterEditMode();
		}

		private void txtGLNumber_TextChanged(object sender, EventArgs e)
		{
			EnterEditMode();
		}

		private void cmbState_ValueChanged(object sender, EventArgs e)
		{
			EnterEditMode();
		}

		private void txtAccountManager_ValueChanged(object sender, EventArgs e)
		{
			EnterEditMode();
		}

		private void edtAccountManagerWorkPhone_ValueChanged(object sender, EventArgs e)
		{
			EnterEditMode();
		}

		private void edtAccountManagerFax_ValueChanged(object sender, EventArgs e)
		{
			EnterEditMode();
		}

		private void edtAccountManagerCellPhone_ValueChanged(object sender, EventArgs e)
		{
			EnterEditMode();
		}

		private void txtBusinessRep_ValueChanged(object sender, EventArgs e)
		{
			EnterEditMode();
		}

		private void edtBusinessRepWorkPhone_ValueChanged(object sender, EventArgs e)
		{
			EnterEditMode();
		}

		private void edtBusinessRepFax_ValueChanged(object sender, EventArgs e)
		{
			EnterEditMode();
		}

		private void edtBusinessRepCellPhone_ValueChanged(object sender, EventArgs e)
		{
			EnterEditMode();
		}

		/// <summary>
		/// Also wired to the customer number editor's ValueChanged.
		/// </summary>
		private void txtSupplierGroup_ValueChanged(object sender, EventArgs e)
		{
			EnterEditMode();
		}

		/// <summary>
		/// Fires for user edits of warehouse cells; schedule changes made through the dialog call
		/// EnterEditMode themselves.
		/// </summary>
		private void gridWarehouses_CellChange(object sender, CellEventArgs e)
		{
			EnterEditMode();
		}
		
		/// <summary>
		/// Single band, with two header lines so the headers containing a newline show on two rows.
		/// </summary>
		private void gridWarehouses_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			var band = e.Layout.Bands[0];
			band.ColHeaderLines = 2;
			e.Layout.ViewStyle = ViewStyle.SingleBand;

			// ScheduleText is shown instead of the DeliverySchedule object; all other model
			// properties are hidden.
			GridHelper.KeepNamedColumnsInBand(
				band,
				nameof(SupplierWarehouseModel.Description),
				nameof(SupplierWarehouseModel.Active),
				nameof(SupplierWarehouseModel.UserId_PurchasingManager),
				nameof(SupplierWarehouseModel.LeadDays),
				nameof(SupplierWarehouseModel.ScheduleText),
				nameof(SupplierWarehouseModel.Notes) );


			GridHelper.RenameColumn(
				band,
				nameof(SupplierWarehouseModel.UserId_PurchasingManager),
				"Purchasing\nManager");

			GridHelper.RenameColumn(band, nameof(SupplierWarehouseModel.LeadDays), "Lead\nDays");

			GridHelper.RenameColumn(band, nameof(SupplierWarehouseModel.ScheduleText), "Delivery\nSchedule");


			ResizeSupplierWarehouses();
		}

		/// <summary>
		/// Called from InitializeLayout and again after a schedule edit, since the new schedule
		/// text can change the widths needed.
		/// </summary>
		private void ResizeSupplierWarehouses()
		{
			var band = gridWarehouses.DisplayLayout.Bands[0];
			// Fixed widths come first; the maximum widths of Description and the schedule column
			// are then reset so autosizing can widen them.
			GridHelper.SetColumnFixedWidths(band);

			band.Columns[nameof(SupplierWarehouseModel.Description)].ResetMaxWidth();

			// Purchasing manager is a drop-down. Its items are set per row in
			// gridWarehouses_InitializeRow.
			band.Columns[nameof(SupplierWarehouseModel.UserId_PurchasingManager)].Style = ColumnStyle.DropDownList;


			var scheduleColumn = band.Columns[nameof(SupplierWarehouseModel.ScheduleText)];
			// The schedule is not typed in. The cell button opens CalendarScheduleForm in
			// gridWarehouses_ClickCellButton.
			scheduleColumn.Style = ColumnStyle.EditButton;
			scheduleColumn.CellButtonAppearance.Image = Properties.Resources.newrecord;
			scheduleColumn.ButtonDisplayStyle = ButtonDisplayStyle.Always;
			band.Columns[nameof(SupplierWarehouseModel.ScheduleText)].ResetMaxWidth();


			// Autosizing runs before the Notes limits, so those limits override whatever width it
			// chose.
			GridHelper.AutoSizeGrid(gridWarehouses, PerformAutoSizeType.VisibleRows);

			// Notes is capped at 50 characters in the grid and shown 80 to 100 pixels wide.
			GridHelper.SetColumnMaxWidth(band, nameof(SupplierWarehouseModel.Notes), 100);
			GridHelper.SetColumnMinWidth(band, nameof(SupplierWarehouseModel.Notes), 80);
			band.Columns[nameof(SupplierWarehouseModel.Notes)].MaxLength = 50;
		}

		private void gridWarehouses_ClickCellButton(object sender, CellEventArgs e)
		{
			// LoadWarehouses gave every model a DeliverySchedule, so it is set for every row
			// loaded there.
			SupplierWarehouseModel row = e.Cell.Row.ListObject as SupplierWarehouseModel;

			// An empty schedule opens as seven dots, meaning no delivery days.
			CalendarScheduleForm scheduleForm = new CalendarScheduleForm(
				string.IsNullOrEmpty(row.DeliverySchedule.Schedule) ? "......." : row.DeliverySchedule.Schedule,
				ScheduleEditor.ScheduleEditorType.SevenDay,
				null
			);

			// Cancelling the dialog leaves the schedule and the form mode unchanged.
			if (scheduleForm.ShowDialog() == DialogResult.OK)
			{
				// Changes the DeliverySchedule object held by the model; SaveRecord reads this
				// same object's Schedule when building the XML.
				row.DeliverySchedule.Schedule = scheduleForm.Schedule;

				// The schedule was changed on the model, not through the cell. Leaving edit mode
				// and resizing refreshes the displayed ScheduleText.
				gridWarehouses.PerformAction(UltraGridAction.ExitEditMode);

				ResizeSupplierWarehouses();

				// The grid raises no CellChange for this change, so edit mode is entered
				// explicitly.
				EnterEditMode();
			}
		}

		/// <summary>
		/// Without supplier update permission, the Active column cannot be activated. Without the
		/// delivery days permission, every other column is blocked, leaving warehouse admins and
		/// supplier editors separate column sets.
		/// </summary>
		private void gridWarehouses_BeforeCellActivate(object sender, CancelableCellEventArgs e)
		{
			if (!Security.HasPermission(Permission.Inventory_Supplier_Update) 
				&& e.Cell.Column.Key == nameof(SupplierWarehouseModel.Active))
			{
				e.Cancel = true;
				return;
			}

			// limit editing for warehouse admin
			if (!Security.HasPermission(Permission.WarehouseAdmin_ChangeDeliveryDays_Edit)
				&& e.Cell.Column.Key != nameof(SupplierWarehouseModel.Active))
			{
				// Example: a user with only the delivery days permission may activate every column
				// except Active, while one with only supplier update may activate Active alone.
				e.Cancel = true;
			}
		}

		private void gridAccounts_BeforeCellActivate(object sender, CancelableCellEventArgs e)
		{
			if (!Security.HasPermission(Permission.Inventory_Supplier_Update))
			{
				// Without update permission no account cell can be activated, so the accounts grid
				// is read-only.
				e.Cancel = true;
			}
		}

		private void gridAccounts_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			var band = e.Layout.Bands[0];
			// Maps WarehouseId to the warehouse description. The list is taken from warehouses
			// when the layout is built.
			GridHelper.LoadColumnValueList(
				band,
				nameof(SupplierAccountModel.WarehouseId),
				warehouses,
				w => w.Id.ToString(),
				w => w.Description
			);
			GridHelper.KeepNamedColumnsInBand(
				band,
				nameof(SupplierAccountModel.AccountNumber),
				nameof(SupplierAccountModel.Description),
				nameof(SupplierAccountModel.WarehouseId)
			);
			GridHelper.RenameColumn(band, nameof(SupplierAccountModel.AccountNumber), "Account #");
			GridHelper.RenameColumn(band, nameof(SupplierAccountModel.WarehouseId), "Warehouse");
			
			ResizeSupplierAccounts();
		}

		private void ResizeSupplierAccounts()
		{
			var band = gridAccounts.DisplayLayout.Bands[0];
			GridHelper.SetColumnFixedWidths(band);
			band.Columns[nameof(SupplierAccountModel.Description)].ResetMaxWidth();
			// As a drop-down list, the Warehouse cell accepts only warehouses from the value list,
			// not typed text.
			band.Columns[nameof(SupplierAccountModel.WarehouseId)].Style = ColumnStyle.DropDownList;

			GridHelper.AutoSizeGrid(gridAccounts, PerformAutoSizeType.VisibleRows);
		}
		
		private void gridAccounts_CellChange(object sender, CellEventArgs e)
		{
			EnterEditMode();
			// Resizes after each change so column widths follow the edited content.
			ResizeSupplierAccounts();
		}

		#region Documents


		/// <summary>
		/// Replaces the documents data source with a new BindingList. Uploads and deletes cast the
		/// data source back to that list type, so documents must have been loaded this way before
		/// either runs.
		/// </summary>
		private void RefreshSupplierDocuments()
		{
			ClientProxy.TryCatch(() =>
			{
				documentsGrid.DataSource = new BindingList<SupplierDocumentsModel>(
					ClientProxy.Instance.GetSupplierDocuments(SupplierId, false));

			}, Cursor, "Error loading supplier documents");
		}



		private void btnUpload_Click(object sender, EventArgs e)
		{
			// One existing file only. It is read whole into memory and then size-checked.
			OpenFileDialog fileDlg = new OpenFileDialog
			{
				InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal),
				Multiselect = false,
				Title = "Select supplier document",
				CheckFileExists = true

			};
			if (fileDlg.ShowDialog(this) == DialogResult.OK)
			{
				ClientProxy.TryCatch(() => UploadSupplierDocument(fileDlg.FileName), Cursor, "Error uploading document");
			}

		}

		/// <summary>
		/// Reads the file, checks its size, asks for a description, saves it through the proxy and
		/// appends a row to the documents grid; every early return leaves the grid unchanged.
		/// </summary>
		private void UploadSupplierDocument(string filename)
		{
			byte[] file = null;
			try
			{
				using (FileStream stream = File.Open(filename, FileMode.Open, FileAccess.Read, FileShare.Read))
				{
					// The buffer size is the file length reported when the file is opened.
					file = new byte[stream.Length];
					stream.Read(file, 0, Convert.ToInt32(stream.Length));
				}
			}
			catch (IOException ex)
			{
				MessageBox.Show(this, "Cannot read the file (" + ex.Message + "). Please close this file if it is open in any other applications.", "Error");
				return;
			}

			// documents must be less than 10MB
			if (file.Length > 10 * 1024 * 1024)
			{
				// The limit is 10 × 1024 × 1024 = 10,485,760 bytes; a file of exactly that size
				// passes, one byte more is rejected.
				MessageBox.Show(this, "Documents must be smaller than 10MB", "File too large", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}

			// Used only for Name, the file name without its directory.
			FileInfo fileInfo = new FileInfo(filename);

			// A description of up to 50 characters is required. Cancelling the dialog uploads
			// nothing.
			TextInputDialog dlg = new TextInputDialog("Upload document", "Enter a description for this document", 50);
			if (dlg.ShowDialog(this) == DialogResult.OK)
			{
				// Uploads with the current SupplierId, which EnableControls keeps non-zero
				// whenever the upload button is enabled.
				var document = new SupplierDocumentModel
				{
					Name = fileInfo.Name,
					Document = file,
					Active = true,
					SupplierId = SupplierId,
					Description = dlg.InputText
				};

				// The server saves the document first. The grid row is then added locally using
				// the returned id, the client clock and the current user, so the list is not
				// reloaded.
				document.Id = ClientProxy.Instance.SaveSupplierDocument(document);

				((BindingList<SupplierDocumentsModel>)documentsGrid.DataSource).Add(new SupplierDocumentsModel()
				{
					Id = document.Id,
					Name = document.Name,
					Description = document.Description,
					DateUploaded = DateTime.Now,
					DocumentSize = document.Document.Length,
					UserId_UploadedBy = Security.User.Id,
					Active = document.Active,
					UploadedBy = Security.User.FirstName + " " + Security.User.LastName
				});

				// Refits the column widths for the new row.
				ResizeDocumentsGrid();
			}
		}

		/// <summary>
		/// Name and Description keep no maximum width, so autosizing can widen them to their
		/// content.
		/// </summary>
		private void ResizeDocumentsGrid()
		{
			var band = documentsGrid.DisplayLayout.Bands[0];
			GridHelper.SetColumnFixedWidths(band);
			band.Columns["Name"].ResetMaxWidth();
			band.Columns["Description"].ResetMaxWidth();
			GridHelper.AutoSizeGrid(documentsGrid, PerformAutoSizeType.VisibleRows);

		}

		private void documentsGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			var band = e.Layout.Bands[0];
			GridHelper.KeepNamedColumns(documentsGrid, "Name", "Description", "DocumentSizeString", "DateUploaded", "UploadedBy", "Delete");

			//Add a delete column.
			if (!band.Columns.Exists("Delete"))
			{
				band.Columns.Add("Delete");
			}

			var deleteColumn = band.Columns["Delete"];
			deleteColumn.TabStop = false;
			deleteColumn.Style = ColumnStyle.Button;
			deleteColumn.ButtonDisplayStyle = ButtonDisplayStyle.Always;
			// The Image data type lets the cell show the picture that documentsGrid_InitializeRow
			// assigns.
			deleteColumn.DataType = typeof(Image);
			// Setting the position to the column count places the button column last.
			deleteColumn.Header.VisiblePosition = band.Columns.Count;

			// Renames
			GridHelper.RenameColumn(band, "DocumentSizeString", "Size");
			GridHelper.RenameColumn(band, "DateUploaded", "Date Uploaded");
			GridHelper.RenameColumn(band, "UploadedBy", "Uploaded By");
			// The empty header leaves only the button image to mark the column.
			GridHelper.RenameColumn(band, "Delete", "");



			ResizeDocumentsGrid();
		}

		private void documentsGrid_ClickCellButton(object sender, CellEventArgs e)
		{
			// Button clicks in any other column are ignored.
			if (e.Cell.Column.Key == "Delete")
			{
				DeleteSupplierDocument(e.Cell.Row.ListObject as SupplierDocumentsModel);
			}
		}

		/// <summary>
		/// The document is saved with Active false and only that row is removed from the grid. The
		/// content is not sent again.
		/// </summary>
		private void DeleteSupplierDocument(SupplierDocumentsModel document)
		{
			document.Active = false;
			// Only Yes deletes. The server call, grid removal and success message all run inside
			// TryCatch in that order, so a failed save skips the removal and the message.
			if (MessageBox.Show(this, string.Format("Are you sure you want to delete {0}?", document.Name),
				"Confirm delete", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning) == DialogResult.Yes)
			{
				ClientProxy.TryCatch(() =>
				{
					ClientProxy.Instance.SaveSupplierDocument(
						new SupplierDocumentModel
						{
							Id = document.Id,
							Name = document.Name,
							Description = document.Description,
							Active = document.Active,
							SupplierId = SupplierId
						});

					((BindingList<SupplierDocumentsModel>)documentsGrid.DataSource).Remove(document);

					MessageBox.Show(this, $"Document {document.Name} deleted", "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);

				}, Cursor, "Error deleting supplier document");
			}
		}

		private void documentsGrid_InitializeRow(object sender, InitializeRowEventArgs e)
		{
			// Fills the unbound Delete cell with the close image each time a row is initialized.
			if (e.Row.Cells.Exists("Delete"))
			{
				e.Row.Cells["Delete"].Value = Properties.Resources.close;
			}

			// Blue underlined names, together with the hand cursor set in MouseMove, mark Name
			// cells as clickable.
			e.Row.Cells["Name"].Appearance.ForeColor = Color.Blue;
			e.Row.Cells["Name"].Appearance.FontData.Underline = Infragistics.Win.DefaultableBoolean.True;
		}

		/// <summary>
		/// Clicking a name downloads the content. Open writes it to the temp folder under the
		/// stored name; Save lets the user pick a path, and cancelling that dialog writes nothing.
		/// Either way the file is then opened in its default application.
		/// </summary>
		private void documentsGrid_ClickCell(object sender, ClickCellEventArgs e)
		{
			if (e.Cell.Column.Key == "Name")
			{
				ClientProxy.TryCatch(() =>
				{
					var document = e.Cell.Row.ListObject as SupplierDocumentsModel;
					// The full content is fetched before the Open or Save choice is shown.
					var documentWithContent = ClientProxy.Instance.GetSupplierDocument(document.Id);
					OpenSaveDialog opensaveDlg = new OpenSaveDialog();

					if (opensaveDlg.ShowDialog(this) == DialogResult.OK)
					{
						// Only "Save" asks for a path; any other option keeps the temp-folder path
						// and opens the file from there.
						string exportOption = opensaveDlg.GetExportOption();
						// The stored name is placed in the temp folder, and WriteAllBytes below
						// overwrites a file of the same name there.
						string filename = Path.Combine(Path.GetTempPath(), document.Name);
						if (exportOption == "Save")
						{
							SaveFileDialog saveDlg = new SaveFileDialog();
							saveDlg.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
							saveDlg.FileName = documentWithContent.Name;
							if (saveDlg.ShowDialog(this) == DialogResult.OK)
							{
								filename = saveDlg.FileName;
							}
							else return;
						}
						File.WriteAllBytes(filename, documentWithContent.Document);
						//Open in default application.
						System.Diagnostics.Process.Start(filename);
					}



				}, Cursor, "Error downloading document");
			}

		}

		/// <summary>
		/// The documents grid is read-only; clicks open or delete documents instead.
		/// </summary>
		private void documentsGrid_BeforeEnterEditMode(object sender, CancelEventArgs e)
		{
			e.Cancel = true;
		}

		/// <summary>
		/// Shows a hand cursor over the Name column so that names behave like links.
		/// </summary>
		private void documentsGrid_MouseMove(object sender, MouseEventArgs e)
		{
			// Hit-tests the mouse position against the grid's UI elements.
			var element = documentsGrid.DisplayLayout.UIElement.ElementFromPoint(new Point(e.X, e.Y));
			if (element == null)
			{
				return;
			}

			// GetContext gives the cell that contains the element, or null when the element is not
			// inside a cell.
			var cell = (UltraGridCell)element.GetContext(typeof(UltraGridCell));
			if (cell != null)
			{
				switch (cell.Column.Key)
				{
					case "Name":
						Cursor.Current = Cursors.Hand;
						break;
					default:
						Cursor.Current = Cursors.Default;
						break;
				}
			}
			else
			{
				Cursor.Current = Cursors.Default;
			}
		}

		#endregion

		private void btnAddAccount_Click(object sender, EventArgs e)
		{
			// New accounts start active with an empty number and no warehouse, so ValidateRecord
			// rejects them with the warehouse message until both are filled. For an unsaved
			// supplier SupplierId is 0 here.
			accounts.Add(new SupplierAccountModel { Active = true, SupplierId = SupplierId, AccountNumber = string.Empty, Description = string.Empty });
		}

		/// <summary>
		/// Soft removal: the account stays in the list as inactive and hidden, so the save sends it
		/// as inactive.
		/// </summary>
		private void btnRemoveAccount_Click(object sender, EventArgs e)
		{
			// With no active account row the button does nothing.
			if (gridAccounts.ActiveRow != null)
			{
				// Writing the cell sets Active on the bound model, which SaveRecord sends.
				gridAccounts.ActiveRow.Cells["Active"].Value = false;
				gridAccounts.ActiveRow.Hidden = true;
			}
		}

		/// <summary>
		/// Hides inactive accounts, including those removed in this session, while keeping them in
		/// the bound list.
		/// </summary>
		private void gridAccounts_InitializeRow(object sender, InitializeRowEventArgs e)
		{
			// Active is cast directly, so the cell must hold a bool.
			if (!(bool)e.Row.Cells["Active"].Value)
			{
				e.Row.Hidden = true;
			}
		}

		/// <summary>
		/// Each warehouse carries its own purchasing manager list, so the value list is set per
		/// cell rather than per column. 50 visible items lets the whole list show without
		/// scrolling.
		/// </summary>
		private void gridWarehouses_InitializeRow(object sender, InitializeRowEventArgs e)
		{
			var row = e.Row;

			var purchasingManagerModel =
				row.ListObject as SupplierWarehouseModel;

			// Rows whose list object is not a SupplierWarehouseModel get no value list.
			if (purchasingManagerModel != null)
			{
				var purchasingManagers = purchasingManagerModel.PurchasingManagers;

				var list = new Infragistics.Win.ValueList();

				// Each manager becomes one item keyed by Id, matching the UserId_PurchasingManager
				// value stored in the model.
				foreach (var po in purchasingManagers)
				{
					list.ValueListItems.Add(po.Id, po.Name);
				}

				list.MaxDropDownItems = 50; // we set the drop down to fit all the users on a page

				row.Cells["UserId_PurchasingManager"].ValueList = list;
				// Auto-complete is off, so typing in the cell does not complete a manager name.
				row.Cells["UserId_PurchasingManager"].Column.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
				row.Cells["UserId_PurchasingManager"].Column.Style = ColumnStyle.DropDownList;
			}
		}

		/// <summary>
		/// Changes in the supplier-level schedule editor enter edit mode like any other field.
		/// </summary>
		private void deliverySchedule_OnScheduleChanged(object sender, PropertyChangedEventArgs e)
		{
			EnterEditMode();
		}

		/// <summary>
		/// Only purchasing manager, lead days, active and notes can be edited inline. The schedule
		/// changes only through its button. Changing Active also needs the supplier relationship
		/// status permission.
		/// </summary>
		private void gridWarehouses_BeforeEnterEditMode(object sender, CancelEventArgs e)
		{
			if (gridWarehouses.ActiveCell.Column.Key != nameof(SupplierWarehouseModel.UserId_PurchasingManager) &&
				gridWarehouses.ActiveCell.Column.Key != nameof(SupplierWarehouseModel.LeadDays) &&
				gridWarehouses.ActiveCell.Column.Key != nameof(SupplierWarehouseModel.Active) &&
				gridWarehouses.ActiveCell.Column.Key != nameof(SupplierWarehouseModel.Notes))
			{
				e.Cancel = true; //stop the user from modifing the row if it isn't from the warehouse supplier details page

			}

			if (gridWarehouses.ActiveCell.Column.Key == nameof(SupplierWarehouseModel.Active)
				&& !Security.HasPermission(Permission.Inventory_SupplierRelationshipStatus_Edit))
			{
				MessageBox.Show(this, Strings.SupplierForm_CannotChangeActiveInWarehouse, Strings.Error);
				// Example: a user lacking the relationship status permission who opens an Active
				// cell sees this message, and the edit is cancelled even though Active passed the
				// first check.
				e.Cancel = true;

			}
		}

		private void txtNotes_ValueChanged(object sender, EventArgs e)
		{
			EnterEditMode();
		}

		private void chkSendOrdersToBlueWorld_CheckedChanged(object sender, EventArgs e)
		{
			EnterEditMode();
		}

		private void txtBusinessRepEmail_ValueChanged(object sender, EventArgs e)
		{
			EnterEditMode();
		}

		private void txtAccountManagerEmail_ValueChanged(object sender, EventArgs e)
		{
			EnterEditMode();
		}

		private void cmbDefaultInvTransferCategory_ValueChanged(object sender, EventArgs e)
		{
			EnterEditMode();
		}

		private void tab_SelectedTabChanged(object sender,
			Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
		{
			// Loads documents the first time the Documents tab is shown.
			if (e.Tab.TabPage == tabDocuments && tab.Tag == null)
			{
				RefreshSupplierDocuments();
			}
		}

		private void cmbPaymentTerms_ValueChanged(object sender, EventArgs e)
		{
			EnterEditMode();
		}

		private void ChkSendOrdersToVistar_CheckedChanged(object sender, EventArgs e)
		{
			EnterEditMode();
		}

		private void OptPurchasePrintSortBy_ValueChanged(object sender, EventArgs e)
		{
			EnterEditMode();
		}

		protected override void Dispose(bool disposing)
		{
			// The components container is disposed only on an explicit Dispose, not from a
			// finalizer.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private System.ComponentModel.IContainer components;
		private Infragistics.Win.UltraWinGrid.UltraGrid gridSuppliers;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkIncludeInactive;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkActive;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDescription;
		private Infragistics.Win.Misc.UltraLabel lblDescription;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtAddress1;
		private Infragistics.Win.Misc.UltraLabel lblAddress1;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtAddress2;
		private Infragistics.Win.Misc.UltraLabel lblAddress2;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCity;
		private Infragistics.Win.Misc.UltraLabel lblCity;
		private Infragistics.Win.Misc.UltraLabel lblState;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbState;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtZipcode;
		private Infragistics.Win.Misc.UltraLabel lblZipcode;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtOrderEmail;
		private Infragistics.Win.Misc.UltraLabel lblOrderEmail;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtGLNumber;
		private Infragistics.Win.Misc.UltraLabel lblGLNumber;
		private Infragistics.Win.UltraWinGrid.UltraGrid gridWarehouses;
		private Cytatra.VendSys.UserControls.ScheduleEditor deliverySchedule;
		private Infragistics.Win.Misc.UltraLabel lblDeliverySchedule;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtAccountManager;
		private Infragistics.Win.Misc.UltraLabel lblAccountManagerName;
		private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit edtAccountManagerCellPhone;
		private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit edtAccountManagerFax;
		private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit edtAccountManagerWorkPhone;
		private Infragistics.Win.Misc.UltraLabel lblAccountManagerFax;
		private Infragistics.Win.Misc.UltraLabel lblAccountManagerCellPhone;
		private Infragistics.Win.Misc.UltraLabel lblAccountManagerWorkPhone;
		private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit edtBusinessRepCellPhone;
		private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit edtBusinessRepFax;
		private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit edtBusinessRepWorkPhone;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtBusinessRep;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private Infragistics.Win.Misc.UltraLabel ultraLabel3;
		private Infragistics.Win.Misc.UltraLabel ultraLabel4;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtSupplierGroup;
		private Infragistics.Win.Misc.UltraLabel lblSupplierGroup;
		private Infragistics.Win.Misc.UltraLabel lblCustomerNumber;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCustomerNumber;
		private Infragistics.Win.Misc.UltraLabel lblWarehouses;
		private Infragistics.Win.UltraWinGrid.UltraGrid gridAccounts;
		private Infragistics.Win.Misc.UltraLabel lblSupplierAccounts;
		private Infragistics.Win.Misc.UltraButton btnAddAccount;
		private Infragistics.Win.Misc.UltraButton btnRemoveAccount;
		private Infragistics.Win.UltraWinTabControl.UltraTabControl tabAccounts;
		private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
		private Infragistics.Win.Misc.UltraLabel ultraLabel5;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtNotes;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtBusinessRepEmail;
		private Infragistics.Win.Misc.UltraLabel ultraLabel6;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtAccountManagerEmail;
		private Infragistics.Win.Misc.UltraLabel ultraLabel7;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkSendOrdersToBlueWorld;
		private Cytatra.VendSys.UserControls.InvTransferCategoryComboBox cmbDefaultInvTransferCategory;
		private Infragistics.Win.Misc.UltraLabel defaultInvTransferCategoryLabel;
		private Infragistics.Win.UltraWinTabControl.UltraTabControl tab;
		private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage2;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabGeneral;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabDocuments;
		private System.Windows.Forms.Label lblUploadDocuments;
		private Infragistics.Win.Misc.UltraButton btnUpload;
		private Cytatra.VendSys.UserControls.CustomListGrid documentsGrid;
		private Infragistics.Win.Misc.UltraLabel lblPaymentTerms;
		private Cytatra.VendSys.UserControls.PaymentTermsComboBox cmbPaymentTerms;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkSendOrdersToVistar;
		private System.Windows.Forms.Panel pnlSupplier;
		private Infragistics.Win.Misc.UltraLabel ultraLabel8;
		private Infragistics.Win.UltraWinEditors.UltraOptionSet optPurchasePrintSortBy;

		/// <summary>
		/// Builds the control tree and wires every event handler above; several editors share
		/// handlers. The phone editors use a (###) ###-#### mask in raw mode, so the bound columns
		/// get digits without the mask literals. It also sets SearchButtonVisible to true, which
		/// the constructor then overrides, and gives the sort option set data values 1 to 3 with
		/// the first checked, matching LoadRecord's default of 1.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SupplierForm));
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
			Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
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
			Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance60 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance61 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance62 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance63 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance64 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance65 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance66 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance67 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance68 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance69 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance70 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance71 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance72 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance73 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance74 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance75 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance76 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance77 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance78 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
			this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.txtBusinessRepEmail = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.edtBusinessRepCellPhone = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
			this.edtBusinessRepFax = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
			this.edtBusinessRepWorkPhone = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
			this.txtBusinessRep = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.txtAccountManagerEmail = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
			this.edtAccountManagerCellPhone = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
			this.edtAccountManagerFax = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
			this.edtAccountManagerWorkPhone = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
			this.txtAccountManager = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.lblAccountManagerFax = new Infragistics.Win.Misc.UltraLabel();
			this.lblAccountManagerCellPhone = new Infragistics.Win.Misc.UltraLabel();
			this.lblAccountManagerWorkPhone = new Infragistics.Win.Misc.UltraLabel();
			this.lblAccountManagerName = new Infragistics.Win.Misc.UltraLabel();
			this.tabGeneral = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.pnlSupplier = new System.Windows.Forms.Panel();
			this.chkActive = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.lblPaymentTerms = new Infragistics.Win.Misc.UltraLabel();
			this.deliverySchedule = new Cytatra.VendSys.UserControls.ScheduleEditor();
			this.cmbPaymentTerms = new Cytatra.VendSys.UserControls.PaymentTermsComboBox();
			this.gridAccounts = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.tabAccounts = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
			this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
			this.lblDeliverySchedule = new Infragistics.Win.Misc.UltraLabel();
			this.lblDescription = new Infragistics.Win.Misc.UltraLabel();
			this.lblSupplierGroup = new Infragistics.Win.Misc.UltraLabel();
			this.txtDescription = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.txtGLNumber = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.txtSupplierGroup = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.lblAddress1 = new Infragistics.Win.Misc.UltraLabel();
			this.lblGLNumber = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
			this.defaultInvTransferCategoryLabel = new Infragistics.Win.Misc.UltraLabel();
			this.lblCustomerNumber = new Infragistics.Win.Misc.UltraLabel();
			this.txtAddress1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.txtOrderEmail = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.cmbDefaultInvTransferCategory = new Cytatra.VendSys.UserControls.InvTransferCategoryComboBox();
			this.lblOrderEmail = new Infragistics.Win.Misc.UltraLabel();
			this.lblAddress2 = new Infragistics.Win.Misc.UltraLabel();
			this.lblSupplierAccounts = new Infragistics.Win.Misc.UltraLabel();
			this.chkSendOrdersToVistar = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.txtZipcode = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.chkSendOrdersToBlueWorld = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.txtCustomerNumber = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.txtAddress2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.lblZipcode = new Infragistics.Win.Misc.UltraLabel();
			this.txtNotes = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.btnAddAccount = new Infragistics.Win.Misc.UltraButton();
			this.lblCity = new Infragistics.Win.Misc.UltraLabel();
			this.cmbState = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
			this.btnRemoveAccount = new Infragistics.Win.Misc.UltraButton();
			this.txtCity = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.lblState = new Infragistics.Win.Misc.UltraLabel();
			this.lblWarehouses = new Infragistics.Win.Misc.UltraLabel();
			this.gridWarehouses = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.tabDocuments = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.lblUploadDocuments = new System.Windows.Forms.Label();
			this.btnUpload = new Infragistics.Win.Misc.UltraButton();
			this.documentsGrid = new Cytatra.VendSys.UserControls.CustomListGrid();
			this.gridSuppliers = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.chkIncludeInactive = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.tab = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
			this.ultraTabSharedControlsPage2 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
			this.optPurchasePrintSortBy = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
			this.ultraTabPageControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtBusinessRepEmail)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBusinessRep)).BeginInit();
			this.ultraTabPageControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtAccountManagerEmail)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAccountManager)).BeginInit();
			this.tabGeneral.SuspendLayout();
			this.pnlSupplier.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkActive)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbPaymentTerms)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridAccounts)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tabAccounts)).BeginInit();
			this.tabAccounts.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtDescription)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtGLNumber)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSupplierGroup)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAddress1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOrderEmail)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbDefaultInvTransferCategory)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkSendOrdersToVistar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtZipcode)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkSendOrdersToBlueWorld)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCustomerNumber)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAddress2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNotes)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbState)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCity)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridWarehouses)).BeginInit();
			this.tabDocuments.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.documentsGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridSuppliers)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkIncludeInactive)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tab)).BeginInit();
			this.tab.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.optPurchasePrintSortBy)).BeginInit();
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
			// ultraTabPageControl1
			// 
			this.ultraTabPageControl1.Controls.Add(this.txtBusinessRepEmail);
			this.ultraTabPageControl1.Controls.Add(this.edtBusinessRepCellPhone);
			this.ultraTabPageControl1.Controls.Add(this.edtBusinessRepFax);
			this.ultraTabPageControl1.Controls.Add(this.edtBusinessRepWorkPhone);
			this.ultraTabPageControl1.Controls.Add(this.txtBusinessRep);
			this.ultraTabPageControl1.Controls.Add(this.ultraLabel6);
			this.ultraTabPageControl1.Controls.Add(this.ultraLabel1);
			this.ultraTabPageControl1.Controls.Add(this.ultraLabel2);
			this.ultraTabPageControl1.Controls.Add(this.ultraLabel3);
			this.ultraTabPageControl1.Controls.Add(this.ultraLabel4);
			resources.ApplyResources(this.ultraTabPageControl1, "ultraTabPageControl1");
			this.ultraTabPageControl1.Name = "ultraTabPageControl1";
			// 
			// txtBusinessRepEmail
			// 
			resources.ApplyResources(this.txtBusinessRepEmail, "txtBusinessRepEmail");
			this.txtBusinessRepEmail.MaxLength = 255;
			this.txtBusinessRepEmail.Name = "txtBusinessRepEmail";
			this.txtBusinessRepEmail.ValueChanged += new System.EventHandler(this.txtBusinessRepEmail_ValueChanged);
			// 
			// edtBusinessRepCellPhone
			// 
			this.edtBusinessRepCellPhone.DataMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
			this.edtBusinessRepCellPhone.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.UseSpecifiedMask;
			this.edtBusinessRepCellPhone.InputMask = "(###) ###-####";
			resources.ApplyResources(this.edtBusinessRepCellPhone, "edtBusinessRepCellPhone");
			this.edtBusinessRepCellPhone.Name = "edtBusinessRepCellPhone";
			this.edtBusinessRepCellPhone.NonAutoSizeHeight = 20;
			this.edtBusinessRepCellPhone.ValueChanged += new System.EventHandler(this.edtBusinessRepCellPhone_ValueChanged);
			// 
			// edtBusinessRepFax
			// 
			this.edtBusinessRepFax.DataMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
			this.edtBusinessRepFax.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.UseSpecifiedMask;
			this.edtBusinessRepFax.InputMask = "(###) ###-####";
			resources.ApplyResources(this.edtBusinessRepFax, "edtBusinessRepFax");
			this.edtBusinessRepFax.Name = "edtBusinessRepFax";
			this.edtBusinessRepFax.NonAutoSizeHeight = 20;
			this.edtBusinessRepFax.ValueChanged += new System.EventHandler(this.edtBusinessRepFax_ValueChanged);
			// 
			// edtBusinessRepWorkPhone
			// 
			this.edtBusinessRepWorkPhone.DataMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
			this.edtBusinessRepWorkPhone.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.UseSpecifiedMask;
			this.edtBusinessRepWorkPhone.InputMask = "(###) ###-####";
			resources.ApplyResources(this.edtBusinessRepWorkPhone, "edtBusinessRepWorkPhone");
			this.edtBusinessRepWorkPhone.Name = "edtBusinessRepWorkPhone";
			this.edtBusinessRepWorkPhone.NonAutoSizeHeight = 20;
			this.edtBusinessRepWorkPhone.ValueChanged += new System.EventHandler(this.edtBusinessRepWorkPhone_ValueChanged);
			// 
			// txtBusinessRep
			// 
			resources.ApplyResources(this.txtBusinessRep, "txtBusinessRep");
			this.txtBusinessRep.MaxLength = 50;
			this.txtBusinessRep.Name = "txtBusinessRep";
			this.txtBusinessRep.ValueChanged += new System.EventHandler(this.txtBusinessRep_ValueChanged);
			// 
			// ultraLabel6
			// 
			appearance1.BackColor = System.Drawing.Color.Transparent;
			this.ultraLabel6.Appearance = appearance1;
			resources.ApplyResources(this.ultraLabel6, "ultraLabel6");
			this.ultraLabel6.Name = "ultraLabel6";
			// 
			// ultraLabel1
			// 
			appearance2.BackColor = System.Drawing.Color.Transparent;
			this.ultraLabel1.Appearance = appearance2;
			resources.ApplyResources(this.ultraLabel1, "ultraLabel1");
			this.ultraLabel1.Name = "ultraLabel1";
			// 
			// ultraLabel2
			// 
			appearance3.BackColor = System.Drawing.Color.Transparent;
			this.ultraLabel2.Appearance = appearance3;
			resources.ApplyResources(this.ultraLabel2, "ultraLabel2");
			this.ultraLabel2.Name = "ultraLabel2";
			// 
			// ultraLabel3
			// 
			appearance4.BackColor = System.Drawing.Color.Transparent;
			this.ultraLabel3.Appearance = appearance4;
			resources.ApplyResources(this.ultraLabel3, "ultraLabel3");
			this.ultraLabel3.Name = "ultraLabel3";
			// 
			// ultraLabel4
			// 
			appearance5.BackColor = System.Drawing.Color.Transparent;
			this.ultraLabel4.Appearance = appearance5;
			resources.ApplyResources(this.ultraLabel4, "ultraLabel4");
			this.ultraLabel4.Name = "ultraLabel4";
			// 
			// ultraTabPageControl2
			// 
			this.ultraTabPageControl2.Controls.Add(this.txtAccountManagerEmail);
			this.ultraTabPageControl2.Controls.Add(this.ultraLabel7);
			this.ultraTabPageControl2.Controls.Add(this.edtAccountManagerCellPhone);
			this.ultraTabPageControl2.Controls.Add(this.edtAccountManagerFax);
			this.ultraTabPageControl2.Controls.Add(this.edtAccountManagerWorkPhone);
			this.ultraTabPageControl2.Controls.Add(this.txtAccountManager);
			this.ultraTabPageControl2.Controls.Add(this.lblAccountManagerFax);
			this.ultraTabPageControl2.Controls.Add(this.lblAccountManagerCellPhone);
			this.ultraTabPageControl2.Controls.Add(this.lblAccountManagerWorkPhone);
			this.ultraTabPageControl2.Controls.Add(this.lblAccountManagerName);
			resources.ApplyResources(this.ultraTabPageControl2, "ultraTabPageControl2");
			this.ultraTabPageControl2.Name = "ultraTabPageControl2";
			// 
			// txtAccountManagerEmail
			// 
			resources.ApplyResources(this.txtAccountManagerEmail, "txtAccountManagerEmail");
			this.txtAccountManagerEmail.MaxLength = 255;
			this.txtAccountManagerEmail.Name = "txtAccountManagerEmail";
			this.txtAccountManagerEmail.ValueChanged += new System.EventHandler(this.txtAccountManagerEmail_ValueChanged);
			// 
			// ultraLabel7
			// 
			appearance6.BackColor = System.Drawing.Color.Transparent;
			this.ultraLabel7.Appearance = appearance6;
			resources.ApplyResources(this.ultraLabel7, "ultraLabel7");
			this.ultraLabel7.Name = "ultraLabel7";
			// 
			// edtAccountManagerCellPhone
			// 
			this.edtAccountManagerCellPhone.DataMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
			this.edtAccountManagerCellPhone.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.UseSpecifiedMask;
			this.edtAccountManagerCellPhone.InputMask = "(###) ###-####";
			resources.ApplyResources(this.edtAccountManagerCellPhone, "edtAccountManagerCellPhone");
			this.edtAccountManagerCellPhone.Name = "edtAccountManagerCellPhone";
			this.edtAccountManagerCellPhone.NonAutoSizeHeight = 20;
			this.edtAccountManagerCellPhone.ValueChanged += new System.EventHandler(this.edtAccountManagerCellPhone_ValueChanged);
			// 
			// edtAccountManagerFax
			// 
			this.edtAccountManagerFax.DataMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
			this.edtAccountManagerFax.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.UseSpecifiedMask;
			this.edtAccountManagerFax.InputMask = "(###) ###-####";
			resources.ApplyResources(this.edtAccountManagerFax, "edtAccountManagerFax");
			this.edtAccountManagerFax.Name = "edtAccountManagerFax";
			this.edtAccountManagerFax.NonAutoSizeHeight = 20;
			this.edtAccountManagerFax.ValueChanged += new System.EventHandler(this.edtAccountManagerFax_ValueChanged);
			// 
			// edtAccountManagerWorkPhone
			// 
			this.edtAccountManagerWorkPhone.DataMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
			this.edtAccountManagerWorkPhone.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.UseSpecifiedMask;
			this.edtAccountManagerWorkPhone.InputMask = "(###) ###-####";
			resources.ApplyResources(this.edtAccountManagerWorkPhone, "edtAccountManagerWorkPhone");
			this.edtAccountManagerWorkPhone.Name = "edtAccountManagerWorkPhone";
			this.edtAccountManagerWorkPhone.NonAutoSizeHeight = 20;
			this.edtAccountManagerWorkPhone.ValueChanged += new System.EventHandler(this.edtAccountManagerWorkPhone_ValueChanged);
			// 
			// txtAccountManager
			// 
			resources.ApplyResources(this.txtAccountManager, "txtAccountManager");
			this.txtAccountManager.MaxLength = 50;
			this.txtAccountManager.Name = "txtAccountManager";
			this.txtAccountManager.ValueChanged += new System.EventHandler(this.txtAccountManager_ValueChanged);
			this.txtAccountManager.TextChanged += new System.EventHandler(this.txtDescription_TextChanged);
			// 
			// lblAccountManagerFax
			// 
			appearance7.BackColor = System.Drawing.Color.Transparent;
			this.lblAccountManagerFax.Appearance = appearance7;
			resources.ApplyResources(this.lblAccountManagerFax, "lblAccountManagerFax");
			this.lblAccountManagerFax.Name = "lblAccountManagerFax";
			// 
			// lblAccountManagerCellPhone
			// 
			appearance8.BackColor = System.Drawing.Color.Transparent;
			this.lblAccountManagerCellPhone.Appearance = appearance8;
			resources.ApplyResources(this.lblAccountManagerCellPhone, "lblAccountManagerCellPhone");
			this.lblAccountManagerCellPhone.Name = "lblAccountManagerCellPhone";
			// 
			// lblAccountManagerWorkPhone
			// 
			appearance9.BackColor = System.Drawing.Color.Transparent;
			this.lblAccountManagerWorkPhone.Appearance = appearance9;
			resources.ApplyResources(this.lblAccountManagerWorkPhone, "lblAccountManagerWorkPhone");
			this.lblAccountManagerWorkPhone.Name = "lblAccountManagerWorkPhone";
			// 
			// lblAccountManagerName
			// 
			appearance10.BackColor = System.Drawing.Color.Transparent;
			this.lblAccountManagerName.Appearance = appearance10;
			resources.ApplyResources(this.lblAccountManagerName, "lblAccountManagerName");
			this.lblAccountManagerName.Name = "lblAccountManagerName";
			// 
			// tabGeneral
			// 
			this.tabGeneral.Controls.Add(this.pnlSupplier);
			this.tabGeneral.Controls.Add(this.lblWarehouses);
			this.tabGeneral.Controls.Add(this.gridWarehouses);
			resources.ApplyResources(this.tabGeneral, "tabGeneral");
			this.tabGeneral.Name = "tabGeneral";
			// 
			// pnlSupplier
			// 
			resources.ApplyResources(this.pnlSupplier, "pnlSupplier");
			this.pnlSupplier.BackColor = System.Drawing.Color.Transparent;
			this.pnlSupplier.Controls.Add(this.optPurchasePrintSortBy);
			this.pnlSupplier.Controls.Add(this.chkActive);
			this.pnlSupplier.Controls.Add(this.lblPaymentTerms);
			this.pnlSupplier.Controls.Add(this.deliverySchedule);
			this.pnlSupplier.Controls.Add(this.cmbPaymentTerms);
			this.pnlSupplier.Controls.Add(this.gridAccounts);
			this.pnlSupplier.Controls.Add(this.tabAccounts);
			this.pnlSupplier.Controls.Add(this.lblDeliverySchedule);
			this.pnlSupplier.Controls.Add(this.lblDescription);
			this.pnlSupplier.Controls.Add(this.lblSupplierGroup);
			this.pnlSupplier.Controls.Add(this.txtDescription);
			this.pnlSupplier.Controls.Add(this.txtGLNumber);
			this.pnlSupplier.Controls.Add(this.txtSupplierGroup);
			this.pnlSupplier.Controls.Add(this.lblAddress1);
			this.pnlSupplier.Controls.Add(this.lblGLNumber);
			this.pnlSupplier.Controls.Add(this.ultraLabel8);
			this.pnlSupplier.Controls.Add(this.defaultInvTransferCategoryLabel);
			this.pnlSupplier.Controls.Add(this.lblCustomerNumber);
			this.pnlSupplier.Controls.Add(this.txtAddress1);
			this.pnlSupplier.Controls.Add(this.txtOrderEmail);
			this.pnlSupplier.Controls.Add(this.cmbDefaultInvTransferCategory);
			this.pnlSupplier.Controls.Add(this.lblOrderEmail);
			this.pnlSupplier.Controls.Add(this.lblAddress2);
			this.pnlSupplier.Controls.Add(this.lblSupplierAccounts);
			this.pnlSupplier.Controls.Add(this.chkSendOrdersToVistar);
			this.pnlSupplier.Controls.Add(this.txtZipcode);
			this.pnlSupplier.Controls.Add(this.chkSendOrdersToBlueWorld);
			this.pnlSupplier.Controls.Add(this.txtCustomerNumber);
			this.pnlSupplier.Controls.Add(this.txtAddress2);
			this.pnlSupplier.Controls.Add(this.lblZipcode);
			this.pnlSupplier.Controls.Add(this.txtNotes);
			this.pnlSupplier.Controls.Add(this.btnAddAccount);
			this.pnlSupplier.Controls.Add(this.lblCity);
			this.pnlSupplier.Controls.Add(this.cmbState);
			this.pnlSupplier.Controls.Add(this.ultraLabel5);
			this.pnlSupplier.Controls.Add(this.btnRemoveAccount);
			this.pnlSupplier.Controls.Add(this.txtCity);
			this.pnlSupplier.Controls.Add(this.lblState);
			this.pnlSupplier.Name = "pnlSupplier";
			// 
			// chkActive
			// 
			appearance11.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.chkActive.Appearance = appearance11;
			this.chkActive.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.chkActive.BackColorInternal = System.Drawing.SystemColors.ControlLightLight;
			this.chkActive.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			resources.ApplyResources(this.chkActive, "chkActive");
			this.chkActive.Name = "chkActive";
			this.chkActive.CheckedChanged += new System.EventHandler(this.chkActive_CheckedChanged);
			// 
			// lblPaymentTerms
			// 
			appearance12.BackColor = System.Drawing.SystemColors.ControlLightLight;
			resources.ApplyResources(appearance12, "appearance12");
			this.lblPaymentTerms.Appearance = appearance12;
			resources.ApplyResources(this.lblPaymentTerms, "lblPaymentTerms");
			this.lblPaymentTerms.Name = "lblPaymentTerms";
			// 
			// deliverySchedule
			// 
			this.deliverySchedule.AllowedActions = new char[] {
		'd',
		'D',
		'.'};
			this.deliverySchedule.BackColor = System.Drawing.SystemColors.ControlLightLight;
			resources.ApplyResources(this.deliverySchedule, "deliverySchedule");
			this.deliverySchedule.Name = "deliverySchedule";
			this.deliverySchedule.Schedule = ".......";
			this.deliverySchedule.ScheduleType = Cytatra.VendSys.UserControls.ScheduleEditor.ScheduleEditorType.SevenDay;
			this.deliverySchedule.OnScheduleChanged += new System.ComponentModel.PropertyChangedEventHandler(this.deliverySchedule_OnScheduleChanged);
			// 
			// cmbPaymentTerms
			// 
			appearance13.BackColor = System.Drawing.Color.White;
			this.cmbPaymentTerms.Appearance = appearance13;
			this.cmbPaymentTerms.BackColor = System.Drawing.Color.White;
			this.cmbPaymentTerms.IntValue = 0;
			this.cmbPaymentTerms.Item = null;
			this.cmbPaymentTerms.LoadOnDemand = false;
			resources.ApplyResources(this.cmbPaymentTerms, "cmbPaymentTerms");
			this.cmbPaymentTerms.Name = "cmbPaymentTerms";
			this.cmbPaymentTerms.ValueChanged += new System.EventHandler(this.cmbPaymentTerms_ValueChanged);
			// 
			// gridAccounts
			// 
			resources.ApplyResources(this.gridAccounts, "gridAccounts");
			appearance14.BackColor = System.Drawing.SystemColors.Window;
			appearance14.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			this.gridAccounts.DisplayLayout.Appearance = appearance14;
			this.gridAccounts.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
			this.gridAccounts.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.gridAccounts.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			this.gridAccounts.DisplayLayout.ColumnChooserEnabled = Infragistics.Win.DefaultableBoolean.True;
			appearance15.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance15.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance15.BorderColor = System.Drawing.SystemColors.Window;
			this.gridAccounts.DisplayLayout.GroupByBox.Appearance = appearance15;
			appearance16.ForeColor = System.Drawing.SystemColors.GrayText;
			this.gridAccounts.DisplayLayout.GroupByBox.BandLabelAppearance = appearance16;
			this.gridAccounts.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.gridAccounts.DisplayLayout.GroupByBox.Hidden = true;
			appearance17.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance17.BackColor2 = System.Drawing.SystemColors.Control;
			appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
			appearance17.ForeColor = System.Drawing.SystemColors.GrayText;
			this.gridAccounts.DisplayLayout.GroupByBox.PromptAppearance = appearance17;
			this.gridAccounts.DisplayLayout.MaxColScrollRegions = 1;
			this.gridAccounts.DisplayLayout.MaxRowScrollRegions = 1;
			appearance18.BackColor = System.Drawing.SystemColors.Window;
			appearance18.ForeColor = System.Drawing.SystemColors.ControlText;
			this.gridAccounts.DisplayLayout.Override.ActiveCellAppearance = appearance18;
			appearance19.BackColor = System.Drawing.SystemColors.Highlight;
			appearance19.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.gridAccounts.DisplayLayout.Override.ActiveRowAppearance = appearance19;
			this.gridAccounts.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
			this.gridAccounts.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
			this.gridAccounts.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
			this.gridAccounts.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.gridAccounts.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
			appearance20.BackColor = System.Drawing.SystemColors.Window;
			this.gridAccounts.DisplayLayout.Override.CardAreaAppearance = appearance20;
			appearance21.BorderColor = System.Drawing.Color.Silver;
			appearance21.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.gridAccounts.DisplayLayout.Override.CellAppearance = appearance21;
			this.gridAccounts.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
			this.gridAccounts.DisplayLayout.Override.CellPadding = 0;
			appearance22.BackColor = System.Drawing.SystemColors.Control;
			appearance22.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance22.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance22.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
			appearance22.BorderColor = System.Drawing.SystemColors.Window;
			this.gridAccounts.DisplayLayout.Override.GroupByRowAppearance = appearance22;
			resources.ApplyResources(appearance23, "appearance23");
			this.gridAccounts.DisplayLayout.Override.HeaderAppearance = appearance23;
			this.gridAccounts.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.gridAccounts.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
			appearance24.BackColor = System.Drawing.SystemColors.Window;
			appearance24.BorderColor = System.Drawing.Color.Silver;
			this.gridAccounts.DisplayLayout.Override.RowAppearance = appearance24;
			this.gridAccounts.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			this.gridAccounts.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.Single;
			this.gridAccounts.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
			this.gridAccounts.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
			appearance25.BackColor = System.Drawing.SystemColors.ControlLight;
			this.gridAccounts.DisplayLayout.Override.TemplateAddRowAppearance = appearance25;
			this.gridAccounts.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.gridAccounts.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.gridAccounts.Name = "gridAccounts";
			this.gridAccounts.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridAccounts_InitializeLayout);
			this.gridAccounts.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.gridAccounts_InitializeRow);
			this.gridAccounts.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.gridAccounts_CellChange);
			this.gridAccounts.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.gridAccounts_BeforeCellActivate);
			// 
			// tabAccounts
			// 
			resources.ApplyResources(this.tabAccounts, "tabAccounts");
			this.tabAccounts.Controls.Add(this.ultraTabSharedControlsPage1);
			this.tabAccounts.Controls.Add(this.ultraTabPageControl1);
			this.tabAccounts.Controls.Add(this.ultraTabPageControl2);
			this.tabAccounts.Name = "tabAccounts";
			this.tabAccounts.SharedControlsPage = this.ultraTabSharedControlsPage1;
			ultraTab1.TabPage = this.ultraTabPageControl1;
			resources.ApplyResources(ultraTab1, "ultraTab1");
			ultraTab1.ForceApplyResources = "";
			ultraTab2.TabPage = this.ultraTabPageControl2;
			resources.ApplyResources(ultraTab2, "ultraTab2");
			ultraTab2.ForceApplyResources = "";
			this.tabAccounts.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
			ultraTab1,
			ultraTab2});
			// 
			// ultraTabSharedControlsPage1
			// 
			resources.ApplyResources(this.ultraTabSharedControlsPage1, "ultraTabSharedControlsPage1");
			this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
			// 
			// lblDeliverySchedule
			// 
			appearance26.BackColor = System.Drawing.SystemColors.ControlLightLight;
			resources.ApplyResources(appearance26, "appearance26");
			this.lblDeliverySchedule.Appearance = appearance26;
			resources.ApplyResources(this.lblDeliverySchedule, "lblDeliverySchedule");
			this.lblDeliverySchedule.Name = "lblDeliverySchedule";
			// 
			// lblDescription
			// 
			appearance27.BackColor = System.Drawing.SystemColors.ControlLightLight;
			resources.ApplyResources(appearance27, "appearance27");
			this.lblDescription.Appearance = appearance27;
			resources.ApplyResources(this.lblDescription, "lblDescription");
			this.lblDescription.Name = "lblDescription";
			// 
			// lblSupplierGroup
			// 
			appearance28.BackColor = System.Drawing.SystemColors.ControlLightLight;
			resources.ApplyResources(appearance28, "appearance28");
			this.lblSupplierGroup.Appearance = appearance28;
			resources.ApplyResources(this.lblSupplierGroup, "lblSupplierGroup");
			this.lblSupplierGroup.Name = "lblSupplierGroup";
			// 
			// txtDescription
			// 
			resources.ApplyResources(this.txtDescription, "txtDescription");
			this.txtDescription.MaxLength = 50;
			this.txtDescription.Name = "txtDescription";
			this.txtDescription.TextChanged += new System.EventHandler(this.txtDescription_TextChanged);
			// 
			// txtGLNumber
			// 
			resources.ApplyResources(this.txtGLNumber, "txtGLNumber");
			this.txtGLNumber.MaxLength = 20;
			this.txtGLNumber.Name = "txtGLNumber";
			this.txtGLNumber.TextChanged += new System.EventHandler(this.txtGLNumber_TextChanged);
			// 
			// txtSupplierGroup
			// 
			resources.ApplyResources(this.txtSupplierGroup, "txtSupplierGroup");
			this.txtSupplierGroup.MaxLength = 20;
			this.txtSupplierGroup.Name = "txtSupplierGroup";
			this.txtSupplierGroup.ValueChanged += new System.EventHandler(this.txtSupplierGroup_ValueChanged);
			// 
			// lblAddress1
			// 
			appearance29.BackColor = System.Drawing.SystemColors.ControlLightLight;
			resources.ApplyResources(appearance29, "appearance29");
			this.lblAddress1.Appearance = appearance29;
			resources.ApplyResources(this.lblAddress1, "lblAddress1");
			this.lblAddress1.Name = "lblAddress1";
			// 
			// lblGLNumber
			// 
			appearance30.BackColor = System.Drawing.SystemColors.ControlLightLight;
			resources.ApplyResources(appearance30, "appearance30");
			this.lblGLNumber.Appearance = appearance30;
			resources.ApplyResources(this.lblGLNumber, "lblGLNumber");
			this.lblGLNumber.Name = "lblGLNumber";
			// 
			// ultraLabel8
			// 
			appearance31.BackColor = System.Drawing.SystemColors.ControlLightLight;
			resources.ApplyResources(appearance31, "appearance31");
			this.ultraLabel8.Appearance = appearance31;
			resources.ApplyResources(this.ultraLabel8, "ultraLabel8");
			this.ultraLabel8.Name = "ultraLabel8";
			// 
			// defaultInvTransferCategoryLabel
			// 
			appearance32.BackColor = System.Drawing.SystemColors.ControlLightLight;
			resources.ApplyResources(appearance32, "appearance32");
			this.defaultInvTransferCategoryLabel.Appearance = appearance32;
			resources.ApplyResources(this.defaultInvTransferCategoryLabel, "defaultInvTransferCategoryLabel");
			this.defaultInvTransferCategoryLabel.Name = "defaultInvTransferCategoryLabel";
			// 
			// lblCustomerNumber
			// 
			appearance33.BackColor = System.Drawing.SystemColors.ControlLightLight;
			resources.ApplyResources(appearance33, "appearance33");
			this.lblCustomerNumber.Appearance = appearance33;
			resources.ApplyResources(this.lblCustomerNumber, "lblCustomerNumber");
			this.lblCustomerNumber.Name = "lblCustomerNumber";
			// 
			// txtAddress1
			// 
			resources.ApplyResources(this.txtAddress1, "txtAddress1");
			this.txtAddress1.MaxLength = 50;
			this.txtAddress1.Name = "txtAddress1";
			this.txtAddress1.TextChanged += new System.EventHandler(this.txtAddress1_TextChanged);
			// 
			// txtOrderEmail
			// 
			resources.ApplyResources(this.txtOrderEmail, "txtOrderEmail");
			this.txtOrderEmail.MaxLength = 255;
			this.txtOrderEmail.Name = "txtOrderEmail";
			this.txtOrderEmail.TextChanged += new System.EventHandler(this.txtOrderEmail_TextChanged);
			// 
			// cmbDefaultInvTransferCategory
			// 
			appearance34.BackColor = System.Drawing.Color.White;
			this.cmbDefaultInvTransferCategory.Appearance = appearance34;
			this.cmbDefaultInvTransferCategory.BackColor = System.Drawing.Color.White;
			this.cmbDefaultInvTransferCategory.IntValue = 0;
			this.cmbDefaultInvTransferCategory.Item = null;
			this.cmbDefaultInvTransferCategory.LoadOnDemand = false;
			resources.ApplyResources(this.cmbDefaultInvTransferCategory, "cmbDefaultInvTransferCategory");
			this.cmbDefaultInvTransferCategory.Name = "cmbDefaultInvTransferCategory";
			this.cmbDefaultInvTransferCategory.ValueChanged += new System.EventHandler(this.cmbDefaultInvTransferCategory_ValueChanged);
			// 
			// lblOrderEmail
			// 
			appearance35.BackColor = System.Drawing.SystemColors.ControlLightLight;
			resources.ApplyResources(appearance35, "appearance35");
			this.lblOrderEmail.Appearance = appearance35;
			resources.ApplyResources(this.lblOrderEmail, "lblOrderEmail");
			this.lblOrderEmail.Name = "lblOrderEmail";
			// 
			// lblAddress2
			// 
			appearance36.BackColor = System.Drawing.SystemColors.ControlLightLight;
			resources.ApplyResources(appearance36, "appearance36");
			this.lblAddress2.Appearance = appearance36;
			resources.ApplyResources(this.lblAddress2, "lblAddress2");
			this.lblAddress2.Name = "lblAddress2";
			// 
			// lblSupplierAccounts
			// 
			appearance37.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.lblSupplierAccounts.Appearance = appearance37;
			resources.ApplyResources(this.lblSupplierAccounts, "lblSupplierAccounts");
			this.lblSupplierAccounts.Name = "lblSupplierAccounts";
			// 
			// chkSendOrdersToVistar
			// 
			appearance38.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.chkSendOrdersToVistar.Appearance = appearance38;
			this.chkSendOrdersToVistar.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.chkSendOrdersToVistar.BackColorInternal = System.Drawing.SystemColors.ControlLightLight;
			resources.ApplyResources(this.chkSendOrdersToVistar, "chkSendOrdersToVistar");
			this.chkSendOrdersToVistar.Name = "chkSendOrdersToVistar";
			this.chkSendOrdersToVistar.CheckedChanged += new System.EventHandler(this.ChkSendOrdersToVistar_CheckedChanged);
			// 
			// txtZipcode
			// 
			resources.ApplyResources(this.txtZipcode, "txtZipcode");
			this.txtZipcode.MaxLength = 10;
			this.txtZipcode.Name = "txtZipcode";
			this.txtZipcode.TextChanged += new System.EventHandler(this.txtZipCode_TextChanged);
			// 
			// chkSendOrdersToBlueWorld
			// 
			appearance39.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.chkSendOrdersToBlueWorld.Appearance = appearance39;
			this.chkSendOrdersToBlueWorld.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.chkSendOrdersToBlueWorld.BackColorInternal = System.Drawing.SystemColors.ControlLightLight;
			resources.ApplyResources(this.chkSendOrdersToBlueWorld, "chkSendOrdersToBlueWorld");
			this.chkSendOrdersToBlueWorld.Name = "chkSendOrdersToBlueWorld";
			this.chkSendOrdersToBlueWorld.CheckedChanged += new System.EventHandler(this.chkSendOrdersToBlueWorld_CheckedChanged);
			// 
			// txtCustomerNumber
			// 
			resources.ApplyResources(this.txtCustomerNumber, "txtCustomerNumber");
			this.txtCustomerNumber.MaxLength = 20;
			this.txtCustomerNumber.Name = "txtCustomerNumber";
			this.txtCustomerNumber.ValueChanged += new System.EventHandler(this.txtSupplierGroup_ValueChanged);
			// 
			// txtAddress2
			// 
			resources.ApplyResources(this.txtAddress2, "txtAddress2");
			this.txtAddress2.MaxLength = 50;
			this.txtAddress2.Name = "txtAddress2";
			this.txtAddress2.TextChanged += new System.EventHandler(this.txtAddress2_TextChanged);
			// 
			// lblZipcode
			// 
			appearance40.BackColor = System.Drawing.SystemColors.ControlLightLight;
			resources.ApplyResources(appearance40, "appearance40");
			this.lblZipcode.Appearance = appearance40;
			resources.ApplyResources(this.lblZipcode, "lblZipcode");
			this.lblZipcode.Name = "lblZipcode";
			// 
			// txtNotes
			// 
			resources.ApplyResources(this.txtNotes, "txtNotes");
			this.txtNotes.MaxLength = 4000;
			this.txtNotes.Name = "txtNotes";
			this.txtNotes.ValueChanged += new System.EventHandler(this.txtNotes_ValueChanged);
			// 
			// btnAddAccount
			// 
			resources.ApplyResources(this.btnAddAccount, "btnAddAccount");
			this.btnAddAccount.Name = "btnAddAccount";
			this.btnAddAccount.Click += new System.EventHandler(this.btnAddAccount_Click);
			// 
			// lblCity
			// 
			appearance41.BackColor = System.Drawing.SystemColors.ControlLightLight;
			resources.ApplyResources(appearance41, "appearance41");
			this.lblCity.Appearance = appearance41;
			resources.ApplyResources(this.lblCity, "lblCity");
			this.lblCity.Name = "lblCity";
			// 
			// cmbState
			// 
			this.cmbState.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
			resources.ApplyResources(this.cmbState, "cmbState");
			this.cmbState.MaxDropDownItems = 60;
			this.cmbState.Name = "cmbState";
			this.cmbState.ValueChanged += new System.EventHandler(this.cmbState_ValueChanged);
			// 
			// ultraLabel5
			// 
			appearance42.BackColor = System.Drawing.SystemColors.ControlLightLight;
			resources.ApplyResources(appearance42, "appearance42");
			this.ultraLabel5.Appearance = appearance42;
			resources.ApplyResources(this.ultraLabel5, "ultraLabel5");
			this.ultraLabel5.Name = "ultraLabel5";
			// 
			// btnRemoveAccount
			// 
			resources.ApplyResources(this.btnRemoveAccount, "btnRemoveAccount");
			this.btnRemoveAccount.Name = "btnRemoveAccount";
			this.btnRemoveAccount.Click += new System.EventHandler(this.btnRemoveAccount_Click);
			// 
			// txtCity
			// 
			resources.ApplyResources(this.txtCity, "txtCity");
			this.txtCity.MaxLength = 50;
			this.txtCity.Name = "txtCity";
			this.txtCity.TextChanged += new System.EventHandler(this.txtCity_TextChanged);
			// 
			// lblState
			// 
			appearance43.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.lblState.Appearance = appearance43;
			resources.ApplyResources(this.lblState, "lblState");
			this.lblState.Name = "lblState";
			// 
			// lblWarehouses
			// 
			appearance44.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.lblWarehouses.Appearance = appearance44;
			resources.ApplyResources(this.lblWarehouses, "lblWarehouses");
			this.lblWarehouses.Name = "lblWarehouses";
			// 
			// gridWarehouses
			// 
			resources.ApplyResources(this.gridWarehouses, "gridWarehouses");
			appearance45.BackColor = System.Drawing.SystemColors.Window;
			appearance45.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			this.gridWarehouses.DisplayLayout.Appearance = appearance45;
			this.gridWarehouses.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
			this.gridWarehouses.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.gridWarehouses.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			this.gridWarehouses.DisplayLayout.ColumnChooserEnabled = Infragistics.Win.DefaultableBoolean.True;
			appearance46.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance46.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance46.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance46.BorderColor = System.Drawing.SystemColors.Window;
			this.gridWarehouses.DisplayLayout.GroupByBox.Appearance = appearance46;
			appearance47.ForeColor = System.Drawing.SystemColors.GrayText;
			this.gridWarehouses.DisplayLayout.GroupByBox.BandLabelAppearance = appearance47;
			this.gridWarehouses.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.gridWarehouses.DisplayLayout.GroupByBox.Hidden = true;
			appearance48.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance48.BackColor2 = System.Drawing.SystemColors.Control;
			appearance48.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
			appearance48.ForeColor = System.Drawing.SystemColors.GrayText;
			this.gridWarehouses.DisplayLayout.GroupByBox.PromptAppearance = appearance48;
			this.gridWarehouses.DisplayLayout.MaxColScrollRegions = 1;
			this.gridWarehouses.DisplayLayout.MaxRowScrollRegions = 1;
			appearance49.BackColor = System.Drawing.SystemColors.Window;
			appearance49.ForeColor = System.Drawing.SystemColors.ControlText;
			this.gridWarehouses.DisplayLayout.Override.ActiveCellAppearance = appearance49;
			appearance50.BackColor = System.Drawing.SystemColors.Highlight;
			appearance50.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.gridWarehouses.DisplayLayout.Override.ActiveRowAppearance = appearance50;
			this.gridWarehouses.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
			this.gridWarehouses.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
			this.gridWarehouses.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
			this.gridWarehouses.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.gridWarehouses.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
			appearance51.BackColor = System.Drawing.SystemColors.Window;
			this.gridWarehouses.DisplayLayout.Override.CardAreaAppearance = appearance51;
			appearance52.BorderColor = System.Drawing.Color.Silver;
			appearance52.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.gridWarehouses.DisplayLayout.Override.CellAppearance = appearance52;
			this.gridWarehouses.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
			this.gridWarehouses.DisplayLayout.Override.CellPadding = 0;
			appearance53.BackColor = System.Drawing.SystemColors.Control;
			appearance53.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance53.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance53.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
			appearance53.BorderColor = System.Drawing.SystemColors.Window;
			this.gridWarehouses.DisplayLayout.Override.GroupByRowAppearance = appearance53;
			resources.ApplyResources(appearance54, "appearance54");
			this.gridWarehouses.DisplayLayout.Override.HeaderAppearance = appearance54;
			this.gridWarehouses.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.gridWarehouses.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
			appearance55.BackColor = System.Drawing.SystemColors.Window;
			appearance55.BorderColor = System.Drawing.Color.Silver;
			this.gridWarehouses.DisplayLayout.Override.RowAppearance = appearance55;
			this.gridWarehouses.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			this.gridWarehouses.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.Single;
			this.gridWarehouses.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
			this.gridWarehouses.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
			appearance56.BackColor = System.Drawing.SystemColors.ControlLight;
			this.gridWarehouses.DisplayLayout.Override.TemplateAddRowAppearance = appearance56;
			this.gridWarehouses.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.gridWarehouses.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.gridWarehouses.Name = "gridWarehouses";
			this.gridWarehouses.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridWarehouses_InitializeLayout);
			this.gridWarehouses.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.gridWarehouses_InitializeRow);
			this.gridWarehouses.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.gridWarehouses_CellChange);
			this.gridWarehouses.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.gridWarehouses_ClickCellButton);
			this.gridWarehouses.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.gridWarehouses_BeforeCellActivate);
			this.gridWarehouses.BeforeEnterEditMode += new System.ComponentModel.CancelEventHandler(this.gridWarehouses_BeforeEnterEditMode);
			// 
			// tabDocuments
			// 
			this.tabDocuments.Controls.Add(this.lblUploadDocuments);
			this.tabDocuments.Controls.Add(this.btnUpload);
			this.tabDocuments.Controls.Add(this.documentsGrid);
			resources.ApplyResources(this.tabDocuments, "tabDocuments");
			this.tabDocuments.Name = "tabDocuments";
			// 
			// lblUploadDocuments
			// 
			resources.ApplyResources(this.lblUploadDocuments, "lblUploadDocuments");
			this.lblUploadDocuments.BackColor = System.Drawing.Color.Transparent;
			this.lblUploadDocuments.ForeColor = System.Drawing.Color.Red;
			this.lblUploadDocuments.Name = "lblUploadDocuments";
			// 
			// btnUpload
			// 
			resources.ApplyResources(this.btnUpload, "btnUpload");
			this.btnUpload.Name = "btnUpload";
			this.btnUpload.Click += new System.EventHandler(this.btnUpload_Click);
			// 
			// documentsGrid
			// 
			resources.ApplyResources(this.documentsGrid, "documentsGrid");
			appearance57.BackColor = System.Drawing.Color.FromArgb(242, 250, 241);
			appearance57.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			this.documentsGrid.DisplayLayout.Appearance = appearance57;
			this.documentsGrid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
			this.documentsGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.documentsGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance58.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance58.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance58.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance58.BorderColor = System.Drawing.SystemColors.Window;
			this.documentsGrid.DisplayLayout.GroupByBox.Appearance = appearance58;
			appearance59.ForeColor = System.Drawing.SystemColors.GrayText;
			this.documentsGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance59;
			this.documentsGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			appearance60.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance60.BackColor2 = System.Drawing.SystemColors.Control;
			appearance60.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
			appearance60.ForeColor = System.Drawing.SystemColors.GrayText;
			this.documentsGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance60;
			this.documentsGrid.DisplayLayout.MaxColScrollRegions = 1;
			this.documentsGrid.DisplayLayout.MaxRowScrollRegions = 1;
			this.documentsGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
			this.documentsGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
			this.documentsGrid.DisplayLayout.Override.AllowMultiCellOperations = Infragistics.Win.UltraWinGrid.AllowMultiCellOperation.All;
			this.documentsGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
			this.documentsGrid.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
			this.documentsGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
			this.documentsGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.documentsGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
			appearance61.BackColor = System.Drawing.SystemColors.Window;
			this.documentsGrid.DisplayLayout.Override.CardAreaAppearance = appearance61;
			appearance62.BorderColor = System.Drawing.Color.Silver;
			appearance62.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.documentsGrid.DisplayLayout.Override.CellAppearance = appearance62;
			this.documentsGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
			this.documentsGrid.DisplayLayout.Override.CellPadding = 0;
			appearance63.BackColor = System.Drawing.SystemColors.Control;
			appearance63.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance63.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance63.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
			appearance63.BorderColor = System.Drawing.SystemColors.Window;
			this.documentsGrid.DisplayLayout.Override.GroupByRowAppearance = appearance63;
			this.documentsGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.documentsGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
			appearance64.BackColor = System.Drawing.SystemColors.Window;
			appearance64.BorderColor = System.Drawing.Color.Silver;
			this.documentsGrid.DisplayLayout.Override.RowAppearance = appearance64;
			this.documentsGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			this.documentsGrid.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
			this.documentsGrid.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
			this.documentsGrid.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
			this.documentsGrid.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
			this.documentsGrid.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.None;
			this.documentsGrid.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
			appearance65.BackColor = System.Drawing.SystemColors.ControlLight;
			this.documentsGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance65;
			this.documentsGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.documentsGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.documentsGrid.Name = "documentsGrid";
			this.documentsGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.documentsGrid_InitializeLayout);
			this.documentsGrid.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.documentsGrid_InitializeRow);
			this.documentsGrid.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.documentsGrid_ClickCellButton);
			this.documentsGrid.BeforeEnterEditMode += new System.ComponentModel.CancelEventHandler(this.documentsGrid_BeforeEnterEditMode);
			this.documentsGrid.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.documentsGrid_ClickCell);
			this.documentsGrid.MouseMove += new System.Windows.Forms.MouseEventHandler(this.documentsGrid_MouseMove);
			// 
			// gridSuppliers
			// 
			resources.ApplyResources(this.gridSuppliers, "gridSuppliers");
			appearance66.BackColor = System.Drawing.SystemColors.Window;
			appearance66.BackColorDisabled = System.Drawing.SystemColors.Window;
			appearance66.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			appearance66.ForeColor = System.Drawing.Color.Black;
			appearance66.ForeColorDisabled = System.Drawing.Color.Black;
			this.gridSuppliers.DisplayLayout.Appearance = appearance66;
			this.gridSuppliers.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
			this.gridSuppliers.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.gridSuppliers.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance67.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance67.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance67.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance67.BorderColor = System.Drawing.SystemColors.Window;
			this.gridSuppliers.DisplayLayout.GroupByBox.Appearance = appearance67;
			appearance68.ForeColor = System.Drawing.SystemColors.GrayText;
			this.gridSuppliers.DisplayLayout.GroupByBox.BandLabelAppearance = appearance68;
			this.gridSuppliers.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			appearance69.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance69.BackColor2 = System.Drawing.SystemColors.Control;
			appearance69.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
			appearance69.ForeColor = System.Drawing.SystemColors.GrayText;
			this.gridSuppliers.DisplayLayout.GroupByBox.PromptAppearance = appearance69;
			this.gridSuppliers.DisplayLayout.MaxColScrollRegions = 1;
			this.gridSuppliers.DisplayLayout.MaxRowScrollRegions = 1;
			appearance70.BackColor = System.Drawing.SystemColors.Window;
			appearance70.ForeColor = System.Drawing.SystemColors.ControlText;
			this.gridSuppliers.DisplayLayout.Override.ActiveCellAppearance = appearance70;
			appearance71.BackColor = System.Drawing.SystemColors.Highlight;
			appearance71.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.gridSuppliers.DisplayLayout.Override.ActiveRowAppearance = appearance71;
			this.gridSuppliers.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
			this.gridSuppliers.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
			this.gridSuppliers.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
			this.gridSuppliers.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.gridSuppliers.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
			appearance72.BackColor = System.Drawing.SystemColors.Window;
			this.gridSuppliers.DisplayLayout.Override.CardAreaAppearance = appearance72;
			appearance73.BorderColor = System.Drawing.Color.Silver;
			appearance73.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.gridSuppliers.DisplayLayout.Override.CellAppearance = appearance73;
			this.gridSuppliers.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			this.gridSuppliers.DisplayLayout.Override.CellPadding = 0;
			appearance74.BackColor = System.Drawing.SystemColors.Control;
			appearance74.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance74.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance74.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
			appearance74.BorderColor = System.Drawing.SystemColors.Window;
			this.gridSuppliers.DisplayLayout.Override.GroupByRowAppearance = appearance74;
			resources.ApplyResources(appearance75, "appearance75");
			this.gridSuppliers.DisplayLayout.Override.HeaderAppearance = appearance75;
			this.gridSuppliers.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.gridSuppliers.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
			appearance76.BackColor = System.Drawing.SystemColors.Window;
			appearance76.BorderColor = System.Drawing.Color.Silver;
			this.gridSuppliers.DisplayLayout.Override.RowAppearance = appearance76;
			this.gridSuppliers.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			this.gridSuppliers.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
			this.gridSuppliers.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
			this.gridSuppliers.DisplayLayout.Override.SelectTypeGroupByRow = Infragistics.Win.UltraWinGrid.SelectType.None;
			this.gridSuppliers.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
			appearance77.BackColor = System.Drawing.SystemColors.ControlLight;
			this.gridSuppliers.DisplayLayout.Override.TemplateAddRowAppearance = appearance77;
			this.gridSuppliers.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.gridSuppliers.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.gridSuppliers.Name = "gridSuppliers";
			this.gridSuppliers.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridSuppliers_InitializeLayout);
			this.gridSuppliers.AfterRowActivate += new System.EventHandler(this.gridSuppliers_AfterRowActivate);
			this.gridSuppliers.BeforeRowActivate += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.gridSuppliers_BeforeRowActivate);
			this.gridSuppliers.BeforeEnterEditMode += new System.ComponentModel.CancelEventHandler(this.gridSuppliers_BeforeEnterEditMode);
			// 
			// chkIncludeInactive
			// 
			resources.ApplyResources(this.chkIncludeInactive, "chkIncludeInactive");
			this.chkIncludeInactive.Name = "chkIncludeInactive";
			this.chkIncludeInactive.CheckedChanged += new System.EventHandler(this.chkIncludeInactive_CheckedChanged);
			// 
			// tab
			// 
			resources.ApplyResources(this.tab, "tab");
			appearance78.BackColor = System.Drawing.SystemColors.Control;
			this.tab.Appearance = appearance78;
			this.tab.Controls.Add(this.ultraTabSharedControlsPage2);
			this.tab.Controls.Add(this.tabGeneral);
			this.tab.Controls.Add(this.tabDocuments);
			this.tab.Name = "tab";
			this.tab.SharedControlsPage = this.ultraTabSharedControlsPage2;
			ultraTab3.Key = "General";
			ultraTab3.TabPage = this.tabGeneral;
			resources.ApplyResources(ultraTab3, "ultraTab3");
			ultraTab3.ForceApplyResources = "";
			ultraTab4.Key = "Documents";
			ultraTab4.TabPage = this.tabDocuments;
			resources.ApplyResources(ultraTab4, "ultraTab4");
			ultraTab4.ForceApplyResources = "";
			this.tab.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
			ultraTab3,
			ultraTab4});
			this.tab.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.tab_SelectedTabChanged);
			// 
			// ultraTabSharedControlsPage2
			// 
			resources.ApplyResources(this.ultraTabSharedControlsPage2, "ultraTabSharedControlsPage2");
			this.ultraTabSharedControlsPage2.Name = "ultraTabSharedControlsPage2";
			// 
			// optPurchasePrintSortBy
			// 
			this.optPurchasePrintSortBy.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			this.optPurchasePrintSortBy.CheckedIndex = 0;
			valueListItem1.CheckState = System.Windows.Forms.CheckState.Checked;
			valueListItem1.DataValue = 1;
			resources.ApplyResources(valueListItem1, "valueListItem1");
			valueListItem1.ForceApplyResources = "";
			valueListItem2.DataValue = 2;
			resources.ApplyResources(valueListItem2, "valueListItem2");
			valueListItem2.ForceApplyResources = "";
			valueListItem3.DataValue = 3;
			resources.ApplyResources(valueListItem3, "valueListItem3");
			valueListItem3.ForceApplyResources = "";
			this.optPurchasePrintSortBy.Items.AddRange(new Infragistics.Win.ValueListItem[] {
			valueListItem1,
			valueListItem2,
			valueListItem3});
			this.optPurchasePrintSortBy.ItemSpacingVertical = 3;
			resources.ApplyResources(this.optPurchasePrintSortBy, "optPurchasePrintSortBy");
			this.optPurchasePrintSortBy.Name = "optPurchasePrintSortBy";
			this.optPurchasePrintSortBy.ValueChanged += new System.EventHandler(this.OptPurchasePrintSortBy_ValueChanged);
			// 
			// SupplierForm
			// 
			this.AuditButtonVisible = true;
			resources.ApplyResources(this, "$this");
			this.Controls.Add(this.tab);
			this.Controls.Add(this.chkIncludeInactive);
			this.Controls.Add(this.gridSuppliers);
			this.DeleteButtonVisible = true;
			this.Name = "SupplierForm";
			this.NewButtonVisible = true;
			this.SearchButtonVisible = true;
			this.Load += new System.EventHandler(this.SupplierForm_Load);
			this.Controls.SetChildIndex(this.gridSuppliers, 0);
			this.Controls.SetChildIndex(this.chkIncludeInactive, 0);
			this.Controls.SetChildIndex(this.tab, 0);
			this.Controls.SetChildIndex(this.btnSave, 0);
			this.Controls.SetChildIndex(this.btnCancel, 0);
			this.Controls.SetChildIndex(this.lblUserUpdate, 0);
			this.ultraTabPageControl1.ResumeLayout(false);
			this.ultraTabPageControl1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtBusinessRepEmail)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBusinessRep)).EndInit();
			this.ultraTabPageControl2.ResumeLayout(false);
			this.ultraTabPageControl2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtAccountManagerEmail)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAccountManager)).EndInit();
			this.tabGeneral.ResumeLayout(false);
			this.pnlSupplier.ResumeLayout(false);
			this.pnlSupplier.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkActive)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbPaymentTerms)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridAccounts)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tabAccounts)).EndInit();
			this.tabAccounts.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtDescription)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtGLNumber)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSupplierGroup)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAddress1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOrderEmail)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbDefaultInvTransferCategory)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkSendOrdersToVistar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtZipcode)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkSendOrdersToBlueWorld)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCustomerNumber)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAddress2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNotes)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbState)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCity)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridWarehouses)).EndInit();
			this.tabDocuments.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.documentsGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridSuppliers)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkIncludeInactive)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tab)).EndInit();
			this.tab.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.optPurchasePrintSortBy)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
	}
}
