/*
 * Lists tax groups from the service in a read-only grid and edits the active one through a
 * description box and an active check box. Loading replaces the shared taxGroups list, binds the
 * grid and both editors to it, and puts the form in search mode. Activating a grid row sets
 * selectedTaxGroup and switches to view mode, and any editor change switches to edit mode, which
 * locks the grid and filter until save or cancel. A new group is a placeholder model with Id 0,
 * replaced by the service's id on save and removed on cancel if still unsaved.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Cytatra.VendSys.WebServiceProxy;
using Cytatra.VendSys.Model;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model.Requests;
using Infragistics.Win.UltraWinGrid;
using System.ServiceModel;
using Cytatra.VendSys.Model.Enums;

namespace Cytatra.VendSys.UserInterface
{
    public partial class TaxGroupForm : BaseDataForm
    {
        /// <summary>
        /// Shared by the grid and both editors; each load builds a new list and rebinds all three.
        /// </summary>
        private BindingList<TaxGroupModel> taxGroups;
        /// <summary>
        /// Set from the grid's active row in RefreshSelected and null until a row has been
        /// activated.
        /// </summary>
        private TaxGroupModel selectedTaxGroup;

        public TaxGroupForm()
        {
            InitializeComponent();

            // Set after InitializeComponent so it overrides the designer's true value.
            SearchButtonVisible = false;
            AuditButtonVisible = true;
        }

        private void TaxGroupForm_Load(object sender, EventArgs e)
        {
            RefreshTaxGroups();
        }

        private void RefreshTaxGroups()
        {
            // Errors are handled inside TryCatch, and the form still returns to search mode
            // afterwards.
            ClientProxy.TryCatch(LoadTaxGroups, Cursor, "Error loading tax groups");

            EnterSearchMode();
        }

        private void LoadTaxGroups()
        {
            // The include-inactive box filters on the server; toggling it reloads the list through
            // RefreshTaxGroups.
            taxGroups = new BindingList<TaxGroupModel>(ClientProxy.Instance.GetTaxGroups(chkIncludeInactive.Checked));
            gridTaxGroups.DataSource = taxGroups;

            // Binding the editors to the same list as the grid makes them show whichever row is
            // current.
            Binder.BindTextEditor(txtDescription, taxGroups, "Description");
            Binder.BindCheckEditor(chkActive, taxGroups, "Active");
        }

        protected override void OnDelete()
        {
            if (MessageBox.Show("Are you sure you want to inactivate this tax group?",
                "Confirm deletion", MessageBoxButtons.YesNoCancel) == System.Windows.Forms.DialogResult.Yes)
            {
                selectedTaxGroup.Active = false;
                base.OnSave();
            }
        }

        protected override void OnNew()
        {
            base.OnNew();
            txtDescription.Focus();
        }

        protected override void OnCancel()
        {
            // Id 0 marks the unsaved placeholder added by LoadRecord(0), so cancelling discards it
            // from the list.
            if (selectedTaxGroup != null && selectedTaxGroup.Id == 0)
            {
                taxGroups.Remove(selectedTaxGroup);
            }

            base.OnCancel();
        }

        public override bool LoadRecord(object key)
        {
            // Only key 0 adds a record; null, as passed by RefreshSelected, or any other key just
            // returns true.
            if (key != null && (int)key == 0)
            {
                try
                {
                    Cursor = Cursors.WaitCursor;

                    taxGroups.Add(new TaxGroupModel
                    {
                        Id = 0,
                        Description = string.Empty,
                        Active = true,
                    });

                    // The new row was appended last; its grid row is found by that list index (the
                    // grid may be sorted), and activating it makes it the current record and
                    // raises AfterRowActivate.
                    var newGridRow = gridTaxGroups.Rows.GetRowWithListIndex(taxGroups.Count - 1);
                    newGridRow.Selected = true;
                    newGridRow.Activate();

                    txtDescription.Focus();
                }
                catch (Exception ex)
                {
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
            if (!Validator.ValidateUltraTextBoxNotEmpty(txtDescription, "Description is required"))
            {
                return false;
            }
            return true;
        }

        protected override void SaveRecord()
        {
            // Pushes pending editor values into the bound model before it is sent.
            BindingContext[taxGroups].EndCurrentEdit();

            // For a new group this replaces Id 0, so a later cancel no longer removes the row.
            selectedTaxGroup.Id = ClientProxy.Instance.SaveTaxGroup(selectedTaxGroup);

            GridHelper.AutoSizeGrid(gridTaxGroups);
        }

        protected override void EnterEditMode()
        {
            // Without edit permission the form stays in its current mode even though editor
            // changes call this.
            if (!Security.HasPermission(Permission.TaxGroupEdit)) { return; }

            gridTaxGroups.Enabled = false;
            chkIncludeInactive.Enabled = false;

            txtDescription.Enabled = true;
            chkActive.Enabled = true;

            base.EnterEditMode();
        }

        protected override void EnterViewMode()
        {
            base.EnterViewMode();

            // Base view-mode setup runs first; without entry permission the controls keep their
            // previous state.
            if (!Security.HasPermission(Permission.TaxGroupEnter)) { return; }

            gridTaxGroups.Enabled = true;
            chkIncludeInactive.Enabled = true;

            txtDescription.Enabled = true;
            chkActive.Enabled = true;

            DeleteButtonEnabled = true;
        }

        protected override void EnterSearchMode()
        {
            base.EnterSearchMode();

            gridTaxGroups.Enabled = true;
            chkIncludeInactive.Enabled = true;

            txtDescription.Enabled = false;
            chkActive.Enabled = false;

            txtDescription.Focus();
        }

        private void txtDescription_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void chkActive_CheckedChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void gridTaxGroups_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand band = e.Layout.Bands[0];

            GridHelper.HideIDColumns(e.Layout);
            GridHelper.KeepNamedColumns(gridTaxGroups, "Description", "Active");
            GridHelper.SetColumnFixedWidth(band, "Active");
            GridHelper.AutoSizeGrid(gridTaxGroups);
        }

        private void gridTaxGroups_AfterRowActivate(object sender, EventArgs e)
        {
            if (gridTaxGroups.ActiveRow != null)
            {
                RefreshSelected();
            }
        }

        private void RefreshSelected()
        {
            // ListObject is the TaxGroupModel bound to the row, so edits affect the list item
            // itself.
            selectedTaxGroup = (TaxGroupModel)gridTaxGroups.ActiveRow.ListObject;

            LoadRecord(null);
            EnterViewMode();
        }

        private void gridTaxGroups_BeforeEnterEditMode(object sender, CancelEventArgs e)
        {
            // Grid cells never enter edit mode; all editing goes through the bound editors.
            e.Cancel = true;
        }

        private void chkIncludeInactive_CheckedChanged(object sender, EventArgs e)
        {
            RefreshTaxGroups();
        }

        protected override void OnAudit()
        {
            base.OnAudit();
            // Audit history is shown only for a selected group, keyed by table name and its Id.
            if (selectedTaxGroup != null)
            {
                ShowAuditHistory(new GetAuditRequest
                {
                    TableName = "TaxGroup",
                    RecordId1 = selectedTaxGroup.Id
                });
            }
        }
    }
}
