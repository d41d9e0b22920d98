/*
 * Lists brands in a grid and edits the active row's description, parent brand and active flag
 * through editors bound to the same list. Loading fetches brands through ClientProxy into a
 * BindingList that both the grid and the editors use, so activating a grid row also moves the
 * editors to that brand. Changing any editor value switches the form into edit mode, which
 * disables the grid. Saving commits the bound edit, sends the brand to the service and stores the
 * returned Id. Deleting only clears Active and saves through the base save path, and most mode
 * changes depend on the administration permission.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model.Enums;
using Cytatra.VendSys.Model.Product;
using Cytatra.VendSys.WebServiceProxy;

namespace Cytatra.VendSys.UserInterface
{
    public partial class BrandForm : BaseDataForm
    {
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkActive;
        private Infragistics.Win.UltraWinGrid.UltraGrid gridBrands;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDescription;
        private Infragistics.Win.Misc.UltraLabel lblDescription;
        private Cytatra.VendSys.UserControls.BaseAutoSuggestComboBox cmbParentBrand;
        private Infragistics.Win.Misc.UltraLabel lblParentBrand;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkIncludeInactive;

        /// <summary>
        /// Shared data source for the grid and all three editors; a new list is built on every
        /// load, which is why LoadBrands redoes each binding.
        /// </summary>
        private BindingList<BrandModel> brands;
        /// <summary>
        /// Taken from the grid's active row and used by validation, save and delete; it stays null
        /// until a row has been activated.
        /// </summary>
        private BrandModel selectedBrand;

        public BrandForm()
        {
            InitializeComponent();
        }

        private void BrandForm_Load(object sender, EventArgs e)
        {
            RefreshBrands();
        }

        private void RefreshBrands()
        {
            // Search mode runs after the load attempt, leaving the editors disabled until a row or
            // New is chosen.
            ClientProxy.TryCatch(LoadBrands, Cursor, "Error loading brands");
            EnterSearchMode();
        }

        private void LoadBrands()
        {
            // The first argument follows chkIncludeInactive, so toggling that box reloads the list
            // with or without inactive brands.
            brands = new BindingList<BrandModel>(ClientProxy.Instance.GetBrands(chkIncludeInactive.Checked, false));
            gridBrands.DataSource = brands;
            // Fills the parent combo's items from the newly loaded list before the combo is bound
            // to Parent_BrandId.
            RefreshParentBrands();
            Binder.BindComboEditor(cmbParentBrand, brands, "Parent_BrandId");
            Binder.BindTextEditor(txtDescription, brands, "Description");
            Binder.BindCheckEditor(chkActive, brands, "Active");
        }

        private void RefreshParentBrands()
        {
            // Only active brands can be picked as a parent, ordered by description.
            var brandList = brands.Where(b => b.Active).OrderBy(b => b.Description).ToList();
            Binder.LoadComboEditor(cmbParentBrand, brandList, "Id", "Description");
        }

        private void chkIncludeInactive_CheckedChanged(object sender, EventArgs e)
        {
            RefreshBrands();
        }

        private void gridBrands_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            GridHelper.HideIDColumns(e.Layout);
            GridHelper.AutoSizeGrid(gridBrands, PerformAutoSizeType.VisibleRows);
        }

        private void txtDescription_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void cmbParentBrand_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void chkActive_CheckedChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void gridBrands_AfterRowActivate(object sender, EventArgs e)
        {
            if (gridBrands.ActiveRow != null)
            {
                // ListObject is the BrandModel held in brands, so edits made through the bound
                // editors change this same object.
                selectedBrand = (BrandModel) gridBrands.ActiveRow.ListObject;
                // A null key makes LoadRecord skip its body and return true.
                LoadRecord(null);
                EnterViewMode();
            }
        }

        protected override void OnDelete()
        {
            // Only Yes goes ahead; No and Cancel both leave the brand unchanged.
            if (MessageBox.Show("Are you sure you want to inactivate this brand?", "Confirm deletion",
                MessageBoxButtons.YesNoCancel) == DialogResult.Yes)
            {
                // Soft delete: the brand stays in the list and is saved with Active set to false.
                selectedBrand.Active = false;
                base.OnSave();
            }
        }

        protected override void OnNew()
        {
            base.OnNew();
            txtDescription.Focus();
        }

        public override bool LoadRecord(object key)
        {
            // A key of 0 means a new brand; the key must be a boxed int, because the cast runs
            // before the try block.
            if (key != null && (int)key == 0)
            {
                try
                {
                    Cursor = Cursors.WaitCursor;
                    brands.Add(new BrandModel { Id = 0, Description = string.Empty, Active = true });
                    gridBrands.Rows[gridBrands.Rows.Count-1].Selected = true;
                    // Activating the appended row raises AfterRowActivate, which makes the new
                    // brand selectedBrand.
                    gridBrands.Rows[gridBrands.Rows.Count-1].Activate();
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
            if (!Validator.ValidateUltraTextBoxNotEmpty(txtDescription, "Description is required")) return false;
            // Example: a brand with Id 5 and Parent_BrandId 5 is rejected here.
            if (selectedBrand.Parent_BrandId != null && selectedBrand.Id == selectedBrand.Parent_BrandId)
            {
                Validator.ShowValidationMessage("Parent brand cannot reference itself");
                return false;
            }
            return true;
        }

        protected override void SaveRecord()
        {
            // Pushes any pending editor values into selectedBrand before it is sent.
            BindingContext[brands].EndCurrentEdit();
            // For a new brand, the returned Id replaces the placeholder 0.
            selectedBrand.Id = ClientProxy.Instance.SaveBrand(selectedBrand);
            // Rebuilds the parent choices so a brand added, reactivated or deactivated by this
            // save is included or dropped.
            RefreshParentBrands();
            GridHelper.AutoSizeGrid(gridBrands, PerformAutoSizeType.VisibleRows);
        }

        protected override void EnterEditMode()
        {
            // Without the permission, editing neither locks the grid nor reaches the base edit
            // mode.
            if (!Security.HasPermission(Permission.AllowAccessToAdministration)) return;

            gridBrands.Enabled = false;
            chkIncludeInactive.Enabled = false;
            txtDescription.Enabled = true;
            cmbParentBrand.Enabled = true;
            chkActive.Enabled = true;
            base.EnterEditMode();
        }

        protected override void EnterViewMode()
        {
            base.EnterViewMode();
            // The base view mode always runs; only the control changes below depend on the
            // permission.
            if (!Security.HasPermission(Permission.AllowAccessToAdministration)) return;

            gridBrands.Enabled = true;
            chkIncludeInactive.Enabled = true;
            txtDescription.Enabled = true;
            cmbParentBrand.Enabled = true;
            chkActive.Enabled = true;
            DeleteButtonEnabled = true;
        }

        protected override void EnterSearchMode()
        {
            base.EnterSearchMode();
            gridBrands.Enabled = true;
            chkIncludeInactive.Enabled = true;
            txtDescription.Enabled = false;
            cmbParentBrand.Enabled = false;
            chkActive.Enabled = false;
            txtDescription.Focus();
        }

        private void gridBrands_BeforeEnterEditMode(object sender, CancelEventArgs e)
        {
            // Grid cells can never be edited in place; every change goes through the editors.
            e.Cancel = true;
        }
    } // End BrandForm
}
