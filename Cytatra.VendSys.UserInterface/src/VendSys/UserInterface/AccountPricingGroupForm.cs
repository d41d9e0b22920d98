/*
 * Maintains account pricing groups on one screen: a read-only grid lists the groups from the web
 * service, and a panel of editors bound to the same table edits whichever group is active. On load
 * it fills the two lookup combos, loads the groups and enters search mode. Activating a grid row
 * sets currentRow and switches to view mode. Any change in a panel editor calls EnterEditMode,
 * which locks the grid and the include-inactive box so the edited row stays current until the form
 * leaves edit mode. Save copies the row into an AccountPricingGroupModel and writes the returned
 * id back, and delete marks the row inactive and saves it.
 */
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model.Account;
using Cytatra.VendSys.Model.Enums;
using Cytatra.VendSys.Resources;
using Cytatra.VendSys.WebServiceProxy;
using Cytatra.VendSys.UserControls;
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using static Infragistics.Win.UltraWinGrid.PerformAutoSizeType;
using static System.Windows.Forms.Cursors;
using static System.Windows.Forms.DialogResult;
using static System.Windows.Forms.MessageBoxButtons;
using static Cytatra.VendSys.WebServiceProxy.ClientProxy;
using static Cytatra.VendSys.Core.Binder;
using static Cytatra.VendSys.Core.ErrorHandler;
using static Cytatra.VendSys.Core.GridHelper;
using static Cytatra.VendSys.Core.Security;
using static Cytatra.VendSys.Core.Validator;
using static Cytatra.VendSys.Model.Enums.Permission;

namespace Cytatra.VendSys.UserInterface
{
    public partial class AccountPricingGroupForm : BaseDataForm
    {
        /// <summary>
        /// Id of the group last activated, added (0) or saved.
        /// </summary>
        private int pricingGroupId;
        /// <summary>
        /// The DataRowView behind the active grid row; SaveRecord and OnDelete read and write
        /// through it, so a row must have been activated first.
        /// </summary>
        private DataRowView currentRow;
        
        public AccountPricingGroupForm()
        {
            InitializeComponent();
            // Runs after InitializeComponent, so it overrides the designer's SearchButtonVisible =
            // true.
            SearchButtonVisible = false;
        }

        private void AccountPricingGroupForm_Load(object sender, EventArgs e)
        {
            // Each load has its own error message; the combo lists are filled before
            // LoadPricingGroups binds the combos to the group rows.
            TryCatch(LoadPORequirements, Cursor, Strings.ErrorLoadingPORequirements);
            TryCatch(LoadOrderingRestrictions, Cursor, Strings.ErrorLoadingOrderingRestrictions);
            TryCatch(LoadPricingGroups, Cursor, Strings.ErrorLoadingPricingGroups);
            EnterSearchMode();
        }

        private void LoadPORequirements()
        {
            Binder.LoadComboEditor(cmbPORequirementId, Instance.GetPORequirements(), "Id", "Description");
        }

        private void LoadOrderingRestrictions()
        {
            Binder.LoadComboEditor(cmbOrderingRestriction, Instance.GetOrderingRestrictions(), "Id", "Description");
            // DropDownList style limits the user to picking from the list.
            cmbOrderingRestriction.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
        }

        private void LoadPricingGroups()
        {
            // Replaces Data on every call, so toggling chkIncludeInactive rebinds the grid and all
            // editors to a fresh table. The editors and the grid share this table, which is how
            // the panel shows the active row.
            Data = Instance.GetAccountPricingGroups(false, chkIncludeInactive.Checked);
            gridPricingGroups.DataSource = Data.Tables[0];
            var data = Data.Tables[0];
            Binder.BindTextEditor(txtDescription, data, "Description");
            Binder.BindTextEditor(txtNumber, data, "Number");
            Binder.BindTextEditor(txtGPONumber, data, "GPONumber");
            BindComboEditor(cmbPORequirementId, data, "PORequirementId");
            Binder.BindCheckEditor(chkActive, data, "Active");
            Binder.BindCheckEditor(chkExcludeFromBulkPriceUpdates, data, "ExcludeFromBulkPriceUpdate");
            Binder.BindCheckEditor(chkInvoiceMatchesCustomerPO, data, "InvoiceMatchesCustomerPO");
            Binder.BindCheckEditor(chkNoMobileOrdering, data, "NoMobileOrdering");
            Binder.BindCheckEditor(chkPricingSetByApiImport, data, "PricingSetByApiImport");
            Binder.BindCheckEditor(chkHideOtherProducts, data, "HideOtherProducts");
            BindComboEditor(cmbOrderingRestriction, data, "OrderingRestrictionId");
            Binder.BindTextEditor(txtArProcessNote, data, "ArProcessNote");
            Binder.BindCheckEditor(chkUseDefaultPackageOnly, data, "UseDefaultPackageOnly");

        }

        protected override void OnDelete()
        {
            // Only Yes acts; No and Cancel leave the row as it was. The row is not removed, only
            // saved with Active false.
            if (MessageBox.Show("Are you sure you want to inactivate this account pricing group?", "Confirm deletion", YesNoCancel) == Yes)
            {
                currentRow["Active"] = false;
                base.OnSave();
            }
        }

        protected override void OnCancel()
        {
            base.OnCancel();
        }

        protected override void OnNew()
        {
            base.OnNew();
            txtDescription.Focus();
        }

        public override bool LoadRecord(object key)
        {
            // Only a key of exactly 0 adds a row; a null key (as AfterRowActivate passes) or any
            // other id skips straight to returning true.
            if (key != null && (int)key == 0)
            {
                try
                {
                    Cursor = WaitCursor;
                    pricingGroupId = (int)key;
                    var table = Data.Tables[0];
                    // Every non-nullable column gets a value because SaveRecord reads them with
                    // Field<bool> and Field<int>, which throw on DBNull; PORequirementId is left
                    // unset and so saves as null through Field<int?>.
                    var row = table.NewRow();
                    row["Id"] = 0;
                    row["Description"] = string.Empty;
                    row["Number"] = string.Empty;
                    row["GPONumber"] = string.Empty;
                    row["Active"] = true;
                    row["ExcludeFromBulkPriceUpdate"] = false;
                    row["InvoiceMatchesCustomerPO"] = false;
                    row["NoMobileOrdering"] = false;
                    row["PricingSetByApiImport"] = false;
                    row["HideOtherProducts"] = false;
                    row["OrderingRestrictionId"] = 0;
                    row["ArProcessNote"] = string.Empty;
                    row["UseDefaultPackageOnly"] = false;
                    table.Rows.Add(row);
                    // The new row's grid row is found by its index in the bound list, so a sort in
                    // the grid cannot make another group the one edited; activating it raises
                    // AfterRowActivate, which points currentRow at it and switches to view mode.
                    var newGridRow = gridPricingGroups.Rows.GetRowOf(row);
                    newGridRow.Selected = true;
                    newGridRow.Activate();
                    txtDescription.Focus();
                }
                catch (Exception ex)
                {
                    // The error is shown and false returned; the finally block still restores the
                    // cursor.
                    Display(ex);
                    return false;
                }
                finally
                {
                    Cursor = Default;
                }
            }
            return true;
        }

        protected override bool ValidateRecord()
        {
            // Description is the only required field; Number and GPONumber may be saved as empty
            // strings.
            if (!ValidateUltraTextBoxNotEmpty(txtDescription, "Description is required")) return false;
            return true;
        }

        protected override void SaveRecord()
        {
            // Pushes any value still pending in a bound editor into the row; without it the field
            // being edited when Save was pressed would not reach the model.
            BindingContext[Data.Tables[0]].EndCurrentEdit();
            var row = currentRow.Row;
            // Built from the underlying DataRow, so the values are the row's committed values
            // after EndCurrentEdit.
            var model = new AccountPricingGroupModel
            {
                Id = row.Field<int>("Id"),
                Description = row.Field<string>("Description"),
                Number = row.Field<string>("Number"),
                GPONumber = row.Field<string>("GPONumber"),
                Active = row.Field<bool>("Active"),
                PORequirementId = row.Field<int?>("PORequirementId"),
                ExcludeFromBulkPriceUpdate = row.Field<bool>("ExcludeFromBulkPriceUpdate"),
                InvoiceMatchesCustomerPO = row.Field<bool>("InvoiceMatchesCustomerPO"),
                NoMobileOrdering = row.Field<bool>("NoMobileOrdering"),
                PricingSetByApiImport = row.Field<bool>("PricingSetByApiImport"),
                HideOtherProducts = row.Field<bool>("HideOtherProducts"),
                OrderingRestrictionId = row.Field<int>("OrderingRestrictionId"),
                ArProcessNote = row.Field<string>("ArProcessNote"),
                UseDefaultPackageOnly = row.Field<bool>("UseDefaultPackageOnly")
            };
            // The service returns the group's id; for a new row the 0 set in LoadRecord is
            // replaced by that id, so the next save updates the same group.
            pricingGroupId = Instance.SaveAccountPricingGroup(model);
            currentRow["Id"] = pricingGroupId;
            // Resized because the saved values may change the width the Description and Number
            // columns need.
            GridHelper.AutoSizeGrid(gridPricingGroups, VisibleRows);
        }

        protected override void EnterEditMode()
        {
            // Without update permission this returns at once, so every editor change handler below
            // does nothing for that user.
            if (!HasPermission(ACCOUNTPRICINGGROUP_UPDATE)) return;
            // Locking the grid and the include-inactive box keeps the user from moving to another
            // row or reloading the table mid-edit.
            gridPricingGroups.Enabled = false;
            chkIncludeInactive.Enabled = false;
            var hasPricingFieldsOverridePermission = HasPermission(ACCOUNTPRICINGGROUP_GENERALDETAILS_PRICINGFIELDS_OVERRIDE);
            // With PricingSetByApiImport checked, the panel is editable only with the override
            // permission; for example, checked and no override leaves the whole panel disabled,
            // including this checkbox, which sits inside it.
            if (chkPricingSetByApiImport.Checked)
            {
                pnlFields.Enabled = hasPricingFieldsOverridePermission;
            }
            else
            {
                pnlFields.Enabled = true;
            }
            chkPricingSetByApiImport.Enabled = hasPricingFieldsOverridePermission;
            base.EnterEditMode();
        }

        protected override void EnterViewMode()
        {
            // Base runs first, so a user without update permission keeps whatever state the base
            // view mode sets.
            base.EnterViewMode();
            if (!HasPermission(ACCOUNTPRICINGGROUP_UPDATE)) return;
            gridPricingGroups.Enabled = true;
            chkIncludeInactive.Enabled = true;
            var hasPricingFieldsOverridePermission = HasPermission(ACCOUNTPRICINGGROUP_GENERALDETAILS_PRICINGFIELDS_OVERRIDE);
            if (chkPricingSetByApiImport.Checked)
            {
                pnlFields.Enabled = hasPricingFieldsOverridePermission;
            }
            else
            {
                pnlFields.Enabled = true;
            }
            chkPricingSetByApiImport.Enabled = hasPricingFieldsOverridePermission;
            DeleteButtonEnabled = true;
            // New depends on the insert permission while Delete is enabled for any user with
            // update permission.
            NewButtonEnabled = HasPermission(ACCOUNTPRICINGGROUP_INSERT);
        }

        protected override void EnterSearchMode()
        {
            base.EnterSearchMode();
            gridPricingGroups.Enabled = true;
            chkIncludeInactive.Enabled = true;
            // No group is active in search mode, so the editors are disabled until a row is picked
            // or New is used.
            pnlFields.Enabled = false;
            NewButtonEnabled = HasPermission(ACCOUNTPRICINGGROUP_INSERT);
            txtDescription.Focus();
        }

        private void gridPricingGroups_BeforeEnterEditMode(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Cells are never edited in the grid itself; all edits go through the panel editors.
            e.Cancel = true;
        }

        private void gridPricingGroups_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            // Of the bound columns, only these three are named for the grid; the rest are shown
            // through the panel.
            GridHelper.KeepNamedColumnsInBand(e.Layout.Bands[0], new[] { "Description", "Number", "Active" });
            GridHelper.AutoSizeGrid(gridPricingGroups, VisibleRows);
        }

        private void gridPricingGroups_AfterRowActivate(object sender, EventArgs e)
        {
            // ActiveRow can be null, for example when the grid has no rows.
            if (gridPricingGroups.ActiveRow != null)
            {
                // The grid is bound to a DataTable, so each row's list object is a DataRowView of
                // that table.
                currentRow = (DataRowView)gridPricingGroups.ActiveRow.ListObject;
                // With a null key this does no work and just returns true.
                LoadRecord(null);
                pricingGroupId = (int)currentRow["Id"];
                EnterViewMode();
            }
        }

        private void txtDescription_TextChanged(object sender, EventArgs e)
        {
            // Also wired to txtGPONumber.TextChanged, so a GPO number edit reaches EnterEditMode
            // through both this handler and txtGPONumber_ValueChanged.
            EnterEditMode();
        }


        private void chkActive_CheckedChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void txtNumber_TextChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void txtGPONumber_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void cmbPORequirementId_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void chkExcludeFromBulkPriceUpdates_CheckedChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void chkInvoiceMatchesCustomerPO_CheckedChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void chkNoMobileOrdering_CheckedChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void chkPricingSetByApiImport_CheckedChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void chkHideOtherProducts_CheckedChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void chkIncludeInactive_CheckedChanged(object sender, EventArgs e)
        {
            // Reloads with the box's new state; the grid's rows are replaced and a row must be
            // activated again to set currentRow.
            TryCatch(LoadPricingGroups, Cursor, Strings.ErrorLoadingAccountPricingGroups);
        }

        private void chkUseDefaultPackageOnly_CheckedChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }
        private void txtArProcessNote_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void cmbOrderingRestriction_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }
    }
}
