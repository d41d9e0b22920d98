using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model.Enums;
using Cytatra.VendSys.Model.Product;
using Cytatra.VendSys.WebServiceProxy;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Shared;
using Infragistics.Win.UltraWinGrid;

namespace Cytatra.VendSys.UserInterface
{
    public partial class NutritionalGroupForm : BaseDataForm
    {
        private BindingList<NutritionalGroupModel> groups;
        private NutritionalGroupModel currentGroup;

        public NutritionalGroupForm()
        {
            this.InitializeComponent();
            // These run after InitializeComponent, so they override the designer's values for
            // these buttons.
            SearchButtonVisible = false;
            DeleteButtonVisible = false;
            DontUseDataSet = true;
            // Note that we don't use the standard dataset through shared config because
            // LoadRecord needs to do something different, specific to the nutritional group.
        }

        private void NutritionalGroupForm_Load(object sender, EventArgs e)
            => LoadGroups();

        /// <summary>
        /// Refreshes the groups.
        /// </summary>
        private void RefreshGroups()
        {
            currentGroup = null;
            LoadGroups();
            EnterViewMode();
            // This must come after EnterViewMode, which re-enables the editors. With no group
            // selected there is nothing for them to edit.
            if (currentGroup == null)
            {
                txtDescription.Enabled = false;
                edtColor.Enabled = false;
                chkActive.Enabled = false;
            }
        }

        /// <summary>
        /// Loads the groups into the grid along with their respective details.
        /// </summary>
        private void LoadGroups()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                // Each load builds a new list, so the editors are bound again below. Their old
                // bindings point at the list that was just discarded.
                groups = new BindingList<NutritionalGroupModel>(
                    ClientProxy.Instance.GetNutritionalGroups(chkIncludeInactive.Checked, false)
                );
                gridGroups.DataSource = groups;

                Binder.BindTextEditor(txtDescription, groups, nameof(NutritionalGroupModel.Description));
                Binder.BindColorDialog(edtColor, groups, nameof(NutritionalGroupModel.Color));
                Binder.BindCheckEditor(chkActive, groups, nameof(NutritionalGroupModel.Active));
            }
            catch (Exception err)
            {
                ErrorHandler.Display(err);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <inheritdoc />
        public override bool LoadRecord(object key)
        {
            // A key of 0 asks for a new group. A null key, as sent on row activation, adds nothing
            // and returns true. Any other non-int key throws on the cast.
            if (key != null && (int)key == 0)
            {
                try
                {
                    // Create new nutritional group
                    groups.Add(new NutritionalGroupModel
                    {
                        Id = 0,
                        Description = string.Empty,
                        Color = System.Drawing.Color.White,
                        Active = true,
                    });

                    // And select in grid (by list index, as the grid may be sorted)
                    gridGroups.ActiveRow = gridGroups.Rows.GetRowWithListIndex(groups.Count - 1);
                }
                catch (Exception err)
                {
                    ErrorHandler.Display(err);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Initializes the layout of the groups grid.
        /// </summary>
        private void gridGroups_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var band = e.Layout.Bands[0];

            // Only these three columns are shown. The remaining properties stay hidden.
            GridHelper.KeepNamedColumns(gridGroups, nameof(NutritionalGroupModel.Description), 
                nameof(NutritionalGroupModel.Color), nameof(NutritionalGroupModel.Active));
            GridHelper.HideDateTimeDropdown(band, nameof(NutritionalGroupModel.Color));
            GridHelper.SetColumnFixedWidths(band);

            // We don't want the column to be any larger than the minimum it needs to be.
            GridHelper.SetColumnFixedWidth(band, nameof(NutritionalGroupModel.Color), 25);
            // The fixed-width pass above also capped Description. Resetting lets it take the
            // remaining width.
            band.Columns[nameof(NutritionalGroupModel.Description)].ResetMaxWidth();

            GridHelper.AutoSizeGrid(gridGroups, PerformAutoSizeType.VisibleRows);
        }

        /// <summary>
        /// Called when an individual grid item is clicked.
        /// </summary>
        private void gridGroups_AfterRowActivate(object sender, EventArgs e)
        {
            if (gridGroups.ActiveRow != null)
            {
                currentGroup = (NutritionalGroupModel)gridGroups.ActiveRow.ListObject;
                // A null key adds no row, so this only finishes the selection and returns to view
                // mode.
                LoadRecord(null);
                EnterViewMode();
            }
        }

        /// <summary>
        /// Cancels any edit mode.
        /// </summary>
        private void gridGroups_BeforeEnterEditMode(object sender, CancelEventArgs e)
            => e.Cancel = true;

        /// <summary>
        /// Reloads the groups depending on whether 'inactive groups' should be shown or not.
        /// </summary>
        private void chkIncludeInactive_CheckedChanged(object sender, EventArgs e)
            => RefreshGroups();

        /// <summary>
        /// Any change in the detail editors starts an edit, because the grid itself never allows
        /// editing.
        /// </summary>
        private void txtDescription_ValueChanged(object sender, EventArgs e)
            => EnterEditMode();

        private void edtColor_ColorChanged(object sender, EventArgs e)
            => EnterEditMode();

        private void chkActive_CheckedChanged(object sender, EventArgs e)
            => EnterEditMode();

        /// <inheritdoc />
        protected override void EnterEditMode()
        {
            // Without ITEMSETUP the form stays in view mode, and no Save or Cancel is offered.
            if (!Security.HasPermission(Permission.ITEMSETUP))
            {
                return;
            }

            // The grid and the inactive filter are locked while editing, so the selection and the
            // list cannot change under an unsaved edit.
            gridGroups.Enabled = false;
            chkIncludeInactive.Enabled = false;
            txtDescription.Enabled = true;
            edtColor.Enabled = true;
            chkActive.Enabled = true;

            base.EnterEditMode();
        }

        /// <inheritdoc />
        protected override void EnterViewMode()
        {
            gridGroups.Enabled = true;
            chkIncludeInactive.Enabled = true;
            txtDescription.Enabled = true;
            edtColor.Enabled = true;
            chkActive.Enabled = true;

            base.EnterViewMode();
        }

        /// <inheritdoc />
        protected override bool ValidateRecord()
        {
            // A blank description is the only thing that blocks a save.
            bool isValid = Validator.ValidateUltraTextBoxNotEmpty(txtDescription, "Description is required");

            return isValid;
        }

        /// <inheritdoc />
        protected override void SaveRecord()
        {
            // Binding only writes the editors' values into the list item when the edit is ended.
            // Without this, the last change typed may not be on currentGroup when it is sent.
            BindingContext[groups].EndCurrentEdit();
            int newGroupId = ClientProxy.Instance.SaveNutritionalGroup(currentGroup);
            // A new group goes out with Id 0. Storing the returned id means a later cancel treats
            // the row as saved rather than as a pending insert.
            currentGroup.Id = newGroupId;
            gridGroups.Refresh();
        }

        /// <inheritdoc />
        protected override void CancelRecord()
        {
            // An Id of 0 means the group was never saved, so cancelling just drops it from the
            // list. If any rows remain, the first one is selected.
            if (this.currentGroup != null && this.currentGroup.Id == 0)
            {
                // Cancelling the insert of a new group
                groups.Remove(this.currentGroup);
                if (groups.Count > 0)
                {
                    gridGroups.ActiveRow = gridGroups.Rows[0];
                }
            }
            else
            {
                // Cancelling the edit of an existing group
                var row = gridGroups.ActiveRow.Index;
                // Reloading from the server throws away in-memory changes to the existing group.
                // The old row index is only reused if the new list still has that many rows.
                this.RefreshGroups();

                // This needs to be after the above as it depends on the list of rows having just updated,
                // which the above handles.
                if (row < gridGroups.Rows.Count)
                {
                    gridGroups.ActiveRow = gridGroups.Rows[row];
                }
            }

            base.CancelRecord();
        }
    }
}
