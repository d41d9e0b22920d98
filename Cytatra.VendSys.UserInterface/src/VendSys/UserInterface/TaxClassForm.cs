/*
 * Edits the tax classes of one tax group. Loading the form fills the group combo. Changing the
 * group or the inactive filter reloads the classes into one BindingList, which is shared by the
 * grid, the description box and the Active check box. Activating a grid row stores it in
 * selectedTaxClass and enters view mode. Changing an editor enters edit mode, which locks the
 * group, the filter and the grid until save or cancel. New adds an item with Id 0 through
 * LoadRecord(0); save writes the server-assigned id back onto it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model.Enums;
using Cytatra.VendSys.Model.Requests;
using Cytatra.VendSys.Model.Tax;
using Cytatra.VendSys.Resources;
using Cytatra.VendSys.WebServiceProxy;

namespace Cytatra.VendSys.UserInterface
{
    public partial class TaxClassForm : BaseDataForm
    {
        #region Member variables

        /// <summary>
        /// Replaced on every load, so the grid and both editor bindings are rebound to the new list
        /// each time.
        /// </summary>
        private BindingList<TaxClassModel> taxClasses;
        /// <summary>
        /// Set only from the active grid row's list object; null until a row has been activated.
        /// </summary>
        private TaxClassModel selectedTaxClass;

        #endregion

        public TaxClassForm()
        {
            InitializeComponent();

            // These run after InitializeComponent, so they override the designer values. New stays
            // disabled until EnterSearchMode finds a selected group.
            SearchButtonVisible = false;
            NewButtonEnabled = false;
            AuditButtonVisible = true;
        }

        #region Event handlers

        private void TaxClassForm_Load(object sender, EventArgs e)
        {
            // When no row was activated, the second EnterSearchMode after loading groups recomputes
            // NewButtonEnabled, which depends on whether the combo ended up with a selected group.
            EnterSearchMode();

            ClientProxy.TryCatch(TryLoadTaxGroups, Cursor, Strings.ErrorLoadingTaxGroups);

            if (gridTaxClasses.ActiveRow == null) EnterSearchMode();
        }

        private void TryLoadTaxGroups()
        {
            // The include-inactive flag is read here too, but ticking it later reloads only the
            // classes, not the groups.
            cmbTaxGroup.Load(chkIncludeInactive.Checked);
            cmbTaxGroup.SelectSingleRecord();
        }

        private void cmbTaxGroup_ValueChanged(object sender, EventArgs e)
        {
            TryLoadTaxClasses();
        }

        private void chkIncludeInactive_CheckedChanged(object sender, EventArgs e)
        {
            TryLoadTaxClasses();
        }

        private void TryLoadTaxClasses()
        {
            // With no group selected nothing reloads, and the grid keeps whatever list it already
            // had.
            if (cmbTaxGroup.SelectedItem != null)
            {
                ClientProxy.TryCatch(LoadTaxClasses, Cursor, Strings.ErrorLoadingTaxClasses);
            }
        }

        private void LoadTaxClasses()
        {
            // Binding writes into the editors and raises their change events; EnterEditMode
            // ignores those while this flag is set. The finally resets it even when the load
            // throws.
            IsBinding = true;
            try
            {
                taxClasses = new BindingList<TaxClassModel>(ClientProxy.Instance.GetTaxClasses(cmbTaxGroup.TaxGroupId, chkIncludeInactive.Checked));

                gridTaxClasses.DataSource = taxClasses;
                gridTaxClasses.DataBind();

                Binder.BindTextEditor(txtDescription, taxClasses, "Description");
                Binder.BindCheckEditor(chkActive, taxClasses, "Active");

                // Activating row 0 raises AfterRowActivate, which enters view mode; an empty list
                // falls back to search mode, which disables the grid and the editors.
                if (gridTaxClasses.Rows.Count > 0)
                {
                    gridTaxClasses.ActiveRow = gridTaxClasses.Rows[0];
                }
                else
                {
                    EnterSearchMode();
                }
            }
            finally
            {
                IsBinding = false;
            }
        }

        protected override void OnDelete()
        {
            // Only Yes proceeds; No and Cancel both leave the record unchanged.
            if (MessageBox.Show(Strings.ConfirmDeleteTaxClass, Strings.ConfirmDeletion, MessageBoxButtons.YesNoCancel) == DialogResult.Yes)
            {
                // Deletion marks the class inactive and saves it; with the inactive filter off,
                // the reload then drops it from the grid.
                selectedTaxClass.Active = false;
                OnSave();

                TryLoadTaxClasses();
            }
        }

        protected override void OnNew()
        {
            base.OnNew();

            chkActive.Checked = true;
            txtDescription.Clear();
            txtDescription.Focus();
        }

        protected override void OnCancel()
        {
            // Id 0 marks the unsaved item added by LoadRecord(0), so cancelling removes it from
            // the list.
            if (selectedTaxClass != null && selectedTaxClass.Id == 0)
            {
                taxClasses.Remove(selectedTaxClass);
            }

            base.OnCancel();
        }

        public override bool LoadRecord(object key)
        {
            // Only key 0 adds a record; any other key, including the null passed by
            // RefreshSelected, falls through and returns true.
            if (key != null && (int)key == 0)
            {
                try
                {
                    Cursor = Cursors.WaitCursor;

                    taxClasses.Add(new TaxClassModel
                    {
                        Id = 0,
                        TaxGroupId = cmbTaxGroup.TaxGroupId,
                        TaxGroup = cmbTaxGroup.Description,
                        Description = string.Empty,
                        Active = true
                    });

                    // The new item is last in the list; its grid row is found by that list index,
                    // so a sort in the grid cannot make another class the one edited. Activating it
                    // raises AfterRowActivate, which makes it selectedTaxClass.
                    var newGridRow = gridTaxClasses.Rows.GetRowWithListIndex(taxClasses.Count - 1);
                    newGridRow.Selected = true;
                    newGridRow.Activate();

                    txtDescription.Focus();

                    return true;
                }
                catch (Exception ex)
                {
                    // The error is shown and false is returned; the finally restores the cursor on
                    // both paths.
                    ErrorHandler.Display(ex);

                    return false;
                }
                finally
                {
                    Cursor = Cursors.Default;
                }                
            }

            return true;
        }

        protected override bool ValidateRecord()
        {
            if (!Validator.ValidateUltraTextBoxNotEmpty(txtDescription, Strings.DescriptionRequired)) return false;

            return true;
        }

        protected override void SaveRecord()
        {
            // Commits pending editor values into the current list item before it is sent; without
            // this the last typed value could be missing.
            BindingContext[taxClasses].EndCurrentEdit();

            // A new class (Id 0) takes its server id here, so a later cancel no longer removes it
            // and audit uses the real id.
            selectedTaxClass.Id = ClientProxy.Instance.SaveTaxClass(selectedTaxClass);

            GridHelper.AutoSizeGrid(gridTaxClasses);
        }

        protected override void EnterViewMode()
        {
            base.EnterViewMode();

            cmbTaxGroup.Enabled = true;
            chkIncludeInactive.Enabled = true;
            gridTaxClasses.Enabled = true;
            txtDescription.Enabled = true;
            chkActive.Enabled = true;
            NewButtonEnabled = true;
        }

        protected override void EnterEditMode()
        {
            if (IsBinding) return;

            // Without the permission the form stays in its current mode, so editor changes never
            // enable saving.
            if (!Security.HasPermission(Permission.EditTaxClasses)) return;

            base.EnterEditMode();

            // Locking the group, filter and grid stops the selection or list from changing under
            // an unsaved edit.
            cmbTaxGroup.Enabled = false;
            chkIncludeInactive.Enabled = false;
            gridTaxClasses.Enabled = false;
            txtDescription.Enabled = true;
            chkActive.Enabled = true;
            NewButtonEnabled = false;
        }

        protected override void EnterSearchMode()
        {
            base.EnterSearchMode();

            cmbTaxGroup.Enabled = true;
            chkIncludeInactive.Enabled = true;
            gridTaxClasses.Enabled = false;
            txtDescription.Enabled = false;
            chkActive.Enabled = false;
            // The new class takes its TaxGroupId from the combo, so New needs a selected group.
            NewButtonEnabled = cmbTaxGroup.SelectedItem != null;
        }

        private void gridTaxClasses_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand band = e.Layout.Bands[0];

            GridHelper.HideIDColumns(e.Layout);
            // Only Description and Active remain visible; Active keeps a fixed width.
            GridHelper.KeepNamedColumns(gridTaxClasses, new [] { "Description", "Active" });
            GridHelper.SetColumnFixedWidth(band, "Active");
            GridHelper.AutoSizeGrid(gridTaxClasses);
        }

        private void gridTaxClasses_BeforeEnterEditMode(object sender, CancelEventArgs e)
        {
            // Grid cells are never edited in place; all changes go through the editors beside the
            // grid.
            e.Cancel = true;
        }

        private void gridTaxClasses_AfterRowActivate(object sender, EventArgs e)
        {
            if (gridTaxClasses.ActiveRow != null)
            {
                RefreshSelected();
            }
        }     
   
        private void RefreshSelected()
        {
            selectedTaxClass = (TaxClassModel)gridTaxClasses.ActiveRow.ListObject;

            // With a null key LoadRecord does nothing, so view mode is what this step changes.
            LoadRecord(null);

            EnterViewMode();
        }

        private void txtDescription_ValueChanged(object sender, EventArgs e)
        {
            // Both editors send every change through EnterEditMode, which applies the binding and
            // permission checks.
            EnterEditMode();
        }

        private void chkActive_CheckedChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        protected override void OnAudit()
        {
            base.OnAudit();

            if (selectedTaxClass != null)
            {
                // Audit history is looked up by table name and the selected class id.
                ShowAuditHistory(new GetAuditRequest { TableName = "TaxClass", RecordId1 = selectedTaxClass.Id});
            }
        }

        #endregion
    }
}
