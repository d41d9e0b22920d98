/*
 * Lets a user browse, add, edit and inactivate price codes through a grid and three side editors.
 * LoadPriceCodes fetches the list through ClientProxy, wraps it in a BindingList, and binds both
 * the grid and the code, RRP and active editors to it, so the editors show whichever grid row is
 * current. Activating a row stores its model in selected, which the delete, cancel, save and mode
 * overrides act on. Editing any field switches to edit mode, which locks the grid and filter; the
 * code box is editable only for a new, unsaved record.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model.Commissary;
using Cytatra.VendSys.Model.Enums;
using Cytatra.VendSys.WebServiceProxy;

namespace Cytatra.VendSys.UserInterface
{
    public partial class PriceCodeForm : BaseDataForm
    {
        /// <summary>
        /// Model of the grid's active row, set in AfterRowActivate; null until a row has been
        /// activated.
        /// </summary>
        private PriceCodeModel selected;
        /// <summary>
        /// Replaced on every load, so the grid and editors are rebound to the new list each time.
        /// </summary>
        private BindingList<PriceCodeModel> sources;

        public PriceCodeForm()
        {
            InitializeComponent();

            // Overrides the designer setting, which makes the search button visible.
            SearchButtonVisible = false;
        }

        private void PriceCodeForm_Load(object sender, EventArgs e)
        {
            LoadPriceCodes();

            EnterSearchMode();
        }

        private void LoadPriceCodes()
        {
            ClientProxy.Instance.PerformOperation(() =>
            {
                // The Include Inactive checkbox is passed to the server call, and every reload
                // uses its current state.
                sources = new BindingList<PriceCodeModel>(ClientProxy.Instance.GetPriceCodes(chkIncludeInactive.Checked));
                grdPriceCodes.DataSource = sources;

                Binder.BindTextEditor(txtCode, sources, "Code");
                Binder.BindNumericEditor(numRRP, sources, "RecommendedRetailPrice");
                Binder.BindCheckEditor(chkActive, sources, "Active");

                EnterViewMode();
            }, Cursor, "Error loading price codes");
        }

        private void grdPriceCodes_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand band = e.Layout.Bands[0];

            GridHelper.HideIDColumns(e.Layout);
            GridHelper.HideColumn(band, "IsNew");
            GridHelper.AutoSizeGrid(grdPriceCodes, PerformAutoSizeType.VisibleRows);

            GridHelper.FormatColumn(band, "RecommendedRetailPrice", "0.00");
            GridHelper.RenameColumn(band, "RecommendedRetailPrice", "RRP");
        }

        private void grdPriceCodes_AfterRowActivate(object sender, EventArgs e)
        {
            if (grdPriceCodes.ActiveRow != null)
            {
                selected = (PriceCodeModel) grdPriceCodes.ActiveRow.ListObject;

                // A null key skips the new-record branch of LoadRecord, so this call only returns
                // true.
                LoadRecord(null);

                EnterViewMode();
            }
        }

        protected override void OnDelete()
        {
            // Only Yes proceeds; No and Cancel leave the record untouched.
            if (selected != null && MessageBox.Show("Are you sure you want to inactivate this price code?", "Confirm deletion", MessageBoxButtons.YesNoCancel) == DialogResult.Yes)
            {
                // Inactivates rather than removes: the record is kept with Active false, saved,
                // and then the grid is refreshed from the server.
                selected.Active = false;
                base.OnSave();
                LoadPriceCodes();
            }
        }

        protected override void OnCancel()
        {
            // An unsaved new row is dropped from the bound list, and so from the grid, when
            // editing is cancelled.
            if (selected != null && selected.IsNew)
            {
                sources.Remove(selected);
            }

            base.OnCancel();
        }

        protected override void OnNew()
        {
            base.OnNew();

            // New price codes start out active.
            chkActive.Checked = true;

            txtCode.Focus();
        }

        public override bool LoadRecord(object key)
        {
            // Key 0 means "create a new record". Any other key, or null, does nothing and returns
            // true.
            if (key != null && (int) key == 0)
            {
                try
                {
                    Cursor = Cursors.WaitCursor;

                    sources.Add(new PriceCodeModel
                    {
                        Code = string.Empty,
                        RecommendedRetailPrice = decimal.Zero,
                        Active = true,
                        IsNew = true
                    });

                    // The new model was appended to the bound list; its grid row is found by that
                    // list index, as the grid may be sorted. Activating it runs AfterRowActivate,
                    // which points the selected field at it.
                    var newGridRow = grdPriceCodes.Rows.GetRowWithListIndex(sources.Count - 1);
                    newGridRow.Selected = true;
                    newGridRow.Activate();

                    txtCode.Focus();
                }
                catch (Exception exc)
                {
                    // Reports failure by returning false; the finally block still restores the
                    // cursor.
                    ErrorHandler.Display(exc);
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
            if (!Validator.ValidateUltraTextBoxNotEmpty(txtCode, "Code is required"))
            {
                return false;
            }

            if (!Validator.ValidateNumericEditorValueNotNull(numRRP, "Recommended Retail Price is required"))
            {
                return false;
            }

            return true;
        }

        protected override void SaveRecord()
        {
            // Pushes pending editor values into the current model, so the object sent to the
            // server includes the latest edits.
            BindingContext[sources].EndCurrentEdit();

            ClientProxy.Instance.SavePriceCode(selected);

            // Once saved, the record no longer counts as new: Cancel won't remove it, and its code
            // becomes read-only.
            selected.IsNew = false;

            GridHelper.AutoSizeGrid(grdPriceCodes, PerformAutoSizeType.VisibleRows);
        }

        private void txtCode_TextChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void numRRP_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void chkActive_CheckedChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        protected override void EnterEditMode()
        {
            // Without this permission, edits never switch the form into edit mode.
            if (!Security.HasPermission(Permission.WL_MANAGE_PRICE_CODE_DETAILS))
            {
                return;
            }

            // The code of an existing price code can't be changed; only new records or no
            // selection allow typing one.
            if (selected == null || selected.IsNew)
            {
                txtCode.Enabled = true;
            }
            else
            {
                txtCode.Enabled = false;
            }

            // Locked while editing so the user can't move to another row or reload the list
            // mid-edit.
            grdPriceCodes.Enabled = false;
            chkIncludeInactive.Enabled = false;

            numRRP.Enabled = true;
            chkActive.Enabled = true;

            base.EnterEditMode();
        }

        protected override void EnterViewMode()
        {
            if (selected == null || selected.IsNew)
            {
                txtCode.Enabled = true;
            }
            else
            {
                txtCode.Enabled = false;
            }

            grdPriceCodes.Enabled = true;
            chkIncludeInactive.Enabled = true;

            numRRP.Enabled = true;
            chkActive.Enabled = true;

            base.EnterViewMode();
        }

        protected override void EnterSearchMode()
        {
            base.EnterSearchMode();

            // Unlike view mode, the editors stay disabled here until a row is activated.
            chkIncludeInactive.Enabled = true;
            grdPriceCodes.Enabled = true;

            txtCode.Enabled = false;

            numRRP.Enabled = false;
            chkActive.Enabled = false;

            txtCode.Focus();
        }

        private void grdPriceCodes_BeforeEnterEditMode(object sender, CancelEventArgs e)
        {
            // Grid cells never enter edit mode; all editing goes through the side editors.
            e.Cancel = true;
        }

        private void chkIncludeInactive_CheckedChanged(object sender, EventArgs e)
        {
            LoadPriceCodes();
        }
    }
}
