/*
 * A Windows Forms editor for product families, with a list grid of families beside editors for the
 * selected family's description, active flag, product group, nominated pack quantity and product
 * rows. On load, the form fills the product groups, then the families. Activating a family row
 * makes that family Current, copies it into the editors and rebuilds the Product value list from a
 * fresh product fetch. Saving copies the editors back into Current, sends it to the service,
 * reloads the whole list and reselects the saved family by id. The fields model, current and
 * productsList hold the state these handlers share, and each load replaces it.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model.Product;
using Cytatra.VendSys.WebServiceProxy;
using System.Collections.Generic;
using System.Data;
using Infragistics.Win.UltraWinEditors;
using Cytatra.VendSys.UserControls;
using System.Drawing;

namespace Cytatra.VendSys.UserInterface
{
    /// <summary>
    /// Overrides the base form's mode hooks (search, view, edit) and record hooks (validate, save,
    /// load, cancel), and adds grid and editor event handlers that drive mode changes.
    /// </summary>
    public class ProductFamilyForm : BaseDataForm
    {
        /// <summary>
        /// Bound as the family grid's data source and replaced wholesale by each
        /// LoadProductFamilies, so family objects from an earlier load are no longer in it.
        /// </summary>
        private BindingList<ProductFamilyModel> model;
        /// <summary>
        /// Backing field for Current; it can hold null after LoadProductFamilies runs on an empty
        /// list.
        /// </summary>
        private ProductFamilyModel current;

        /// <summary>
        /// Never returns null. With no selection, or an empty family list, a blank active family
        /// with Id 0 is created, so binding code can read its fields without null checks.
        /// </summary>
        private ProductFamilyModel Current
        {
            get
            {
                // The blank family is stored in the field, so later reads return the same object
                // and changes to it last until Current is reassigned.
                if (current == null)
                {
                    current = new ProductFamilyModel
                    {
                        Id = 0,
                        Description = string.Empty,
                        Active = true,
                        Details = new BindingList<ProductFamilyDetailModel>()
                    };
                }

                return current;
            }
            set
            {
                current = value;
            }
        }

        /// <summary>
        /// Deferred query over the product table fetched in LoadProductValueLists; it stays null
        /// until the first family row activates, and gridProducts_AfterCellUpdate reads it.
        /// </summary>
        private IEnumerable<ProductListModel> productsList;

        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraLabel lblProductFamily;
        private Infragistics.Win.Misc.UltraLabel lblProducts;
        private Infragistics.Win.Misc.UltraButton btnRemoveProduct;
        private ProductGroupComboEditor cmbProductGroup;
        private Infragistics.Win.Misc.UltraLabel lblProductGroup;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private UltraTextEditor txtDescription;
        private UltraCheckEditor chkActive;
        private CustomListGrid grdProductFamilies;
        private UltraCheckEditor chkIncludeInactive;
        private CustomListGrid gridProducts;
        private Infragistics.Win.Misc.UltraLabel nominatedPackQtyUltraLabel;
        private UltraCheckEditor useNominatedPackQtyUltraCheckEditor;
        private Infragistics.Win.Misc.UltraLabel useNominatedPackQtyOnlyUltraLabel;
        private Infragistics.Win.Misc.UltraLabel ActiveUltraLabel;
        private UltraNumericEditor nominatedPackQtyUltraNumericEditor;

        public ProductFamilyForm()
        {
            this.InitializeComponent();
            // These run after InitializeComponent, so they override its SearchButtonVisible and
            // DeleteButtonVisible settings of true, while the New button stays visible.
            this.DontUseDataSet = true;
            this.SearchButtonVisible = false;
            this.DeleteButtonVisible = false;
        }

        /// <summary>
        /// Groups load before families, so the group combo already holds its items when the first
        /// family's ProductGroupId is put into it.
        /// </summary>
        private void ProductFamilyForm_Load(object sender, EventArgs e)
        {
            // Each load gets its own error message, which tells the user which of the two loads
            // went wrong.
            ClientProxy.TryCatch(LoadProductGroups, this.Cursor, "Error loading product groups");
            ClientProxy.TryCatch(LoadProductFamilies, this.Cursor, "Error loading product families");
            // This runs after LoadProductFamilies has already entered view mode, so the form opens
            // in search mode instead.
            this.EnterSearchMode();
        }

        private void LoadProductGroups()
        {
            this.cmbProductGroup.Load(this.chkIncludeInactive.Checked);
        }

        /// <summary>
        /// Reloading rebuilds the binding list and resets Current to the first family, or to a
        /// blank one when the list is empty, then returns the form to view mode.
        /// </summary>
        private void LoadProductFamilies()
        {
            // The checkbox decides whether inactive families are fetched; the old list is
            // replaced, not merged.
            this.model = new BindingList<ProductFamilyModel>(ClientProxy.Instance.GetProductFamilies(this.chkIncludeInactive.Checked));
            this.grdProductFamilies.DataSource = this.model;
            // FirstOrDefault yields null on an empty list, which the Current getter turns into a
            // blank family.
            this.Current = this.model.FirstOrDefault();
            this.UpdateActiveProductFamiliesRowDetails();
            this.EnterViewMode();
        }

        /// <summary>
        /// Copies Current into the editors. Every editor change handler calls EnterEditMode, so
        /// running this also puts the form into edit mode until EnterViewMode is called afterwards.
        /// </summary>
        private void UpdateActiveProductFamiliesRowDetails()
        {
            this.txtDescription.Text = this.Current.Description;
            this.chkActive.Checked = this.Current.Active;
            this.cmbProductGroup.Value = this.Current.ProductGroupId;
            this.nominatedPackQtyUltraNumericEditor.Value = this.Current.NominatedPackQty;
            this.useNominatedPackQtyUltraCheckEditor.Checked = this.Current.UseNominatedPackQty;
            // The products grid is bound directly to Current.Details, so rows added or deleted in
            // the grid change the family's own list before any save.
            this.gridProducts.DataSource = this.Current.Details;
            GridHelper.KeepNamedColumnsInBand(this.gridProducts.DisplayLayout.Bands[0], "Product");
        }

        /// <summary>
        /// Search mode locks every family editor and leaves only the family list and the inactive
        /// filter usable.
        /// </summary>
        protected override void EnterSearchMode()
        {
            this.chkActive.Enabled = false;
            this.txtDescription.Enabled = false;
            this.cmbProductGroup.Enabled = false;
            this.btnRemoveProduct.Enabled = false;
            this.gridProducts.Enabled = false;
            this.nominatedPackQtyUltraNumericEditor.Enabled = false;
            this.useNominatedPackQtyUltraCheckEditor.Enabled = false;
            this.grdProductFamilies.Enabled = true;
            this.chkIncludeInactive.Enabled = true;
            base.EnterSearchMode();

            // Set after the base call so that whatever the base does to the delete button is
            // overridden.
            this.DeleteButtonEnabled = false;
        }

        protected override void EnterViewMode()
        {
            this.chkActive.Enabled = true;
            this.txtDescription.Enabled = true;
            this.cmbProductGroup.Enabled = true;
            this.gridProducts.Enabled = true;
            this.nominatedPackQtyUltraNumericEditor.Enabled = true;
            this.useNominatedPackQtyUltraCheckEditor.Enabled = true;
            this.grdProductFamilies.Enabled = true;
            this.chkIncludeInactive.Enabled = true;
            base.EnterViewMode();

            // Called after gridProducts is enabled, because UpdateRemoveProductButton checks
            // gridProducts.Enabled and would otherwise keep the button off.
            this.UpdateRemoveProductButton();
        }

        /// <summary>
        /// While editing, the family list and the inactive filter are locked so the user cannot
        /// move away from or reload unsaved changes.
        /// </summary>
        protected override void EnterEditMode()
        {
            this.chkActive.Enabled = true;
            this.txtDescription.Enabled = true;
            this.cmbProductGroup.Enabled = true;
            this.gridProducts.Enabled = true;
            this.nominatedPackQtyUltraNumericEditor.Enabled = true;
            this.useNominatedPackQtyUltraCheckEditor.Enabled = true;
            this.grdProductFamilies.Enabled = false;
            this.chkIncludeInactive.Enabled = false;
            base.EnterEditMode();

            this.UpdateRemoveProductButton();
        }

        protected override bool ValidateRecord()
        {
            // Checks stop at the first failure, so the user sees one message at a time, in the
            // order description, group, products, pack quantity.
            if (!Validator.ValidateUltraTextBoxNotEmpty(this.txtDescription, "Description is required"))
            {
                return false;
            }

            if (!Validator.ValidateComboEditorItemNotNull(this.cmbProductGroup, "Product group is required"))
            {
                return false;
            }

            // An inactive family may be saved with no products; an active one needs at least one.
            if (this.Current.Details.Count == 0 && this.chkActive.Checked)
            {
                Validator.ShowValidationMessage("Product family must contain at least one product");
                return false;
            }

            // The editor allows a minimum of 0, so 0 is caught here. Saving needs a value from 1
            // to 1000.
            if ((int)this.nominatedPackQtyUltraNumericEditor.Value <= 0)
            {
                Validator.ShowValidationMessage("Product Nominated Pack Quantity must be greater than 0");
                return false;
            }

            return true;
        }

        protected override void SaveRecord()
        {
            this.Current.Description = this.txtDescription.Text;
            this.Current.Active = this.chkActive.Checked;
            this.Current.ProductGroupId = (int)this.cmbProductGroup.Value;
            this.Current.NominatedPackQty = (int)this.nominatedPackQtyUltraNumericEditor.Value;
            this.Current.UseNominatedPackQty = this.useNominatedPackQtyUltraCheckEditor.Checked;
            // The products grid is bound to Current.Details, so this normally hands back the same
            // list. When the grid has no source, an empty list is saved instead.
            this.Current.Details = this.gridProducts.DataSource != null ? this.gridProducts.DataSource as BindingList<ProductFamilyDetailModel> : new BindingList<ProductFamilyDetailModel>();
            // Capture the id from the save before reloading. LoadProductFamilies replaces the
            // model and Current, and the id is then used to reselect the saved family.
            this.Current.Id = ClientProxy.Instance.SaveProductFamily(Current);
            int id = Current.Id;
            ClientProxy.TryCatch(LoadProductFamilies, this.Cursor, "Error loading product families");
            SelectProductFamily(id);
        }

        private void SelectProductFamily(int productFamilyId)
        {
            // All rows are scanned without stopping, so if two rows shared an Id the last one
            // would end up active; if none match, for example Id 0 after cancelling a new family,
            // the grid is left as the reload set it.
            foreach (UltraGridRow row in grdProductFamilies.Rows)
            {
                if ((int)row.Cells["Id"].Value == productFamilyId)
                {
                    row.Selected = true;
                    // Activating the row runs grdProductFamilies_AfterRowActivate, which makes its
                    // family Current, refills the editors and reloads the product value list.
                    row.Activate();
                }
            }
        }

        /// <summary>
        /// Only key 0 means "new family". A blank family is appended to the grid list and
        /// activated, which makes it Current through AfterRowActivate. Every other key is accepted
        /// and nothing is loaded.
        /// </summary>
        public override bool LoadRecord(object key)
        {
            if (key != null && (int)key == 0)
            {
                try
                {
                    ProductFamilyModel newItem = new ProductFamilyModel
                    {
                        Id = 0,
                        Description = string.Empty,
                        Active = true,
                        Details = new BindingList<ProductFamilyDetailModel>()
                    };
                    this.model.Add(newItem);
                    // The new item is last in the binding list, so with 3 families it sits at list
                    // index 3 and Count - 1 finds its grid row; setting ActiveRow runs the
                    // row-activate handler.
                    grdProductFamilies.ActiveRow = grdProductFamilies.Rows.GetRowWithListIndex(this.model.Count - 1);
                    // Focus moves to the empty description, and the first keystroke fires its
                    // change handler, which enters edit mode.
                    this.txtDescription.Focus();
                    this.txtDescription.SelectAll();
                }
                catch (Exception ex)
                {
                    ErrorHandler.Display(ex);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Cancel throws away edits by reloading everything from the service. The row is then
        /// reselected by id, so a new unsaved family (Id 0) is not found again.
        /// </summary>
        protected override void CancelRecord()
        {
            // The id is read before the reload, since LoadProductFamilies replaces Current.
            int id = this.Current.Id;
            ClientProxy.TryCatch(LoadProductFamilies, this.Cursor, "Error loading product families");
            SelectProductFamily(id);
            this.EnterViewMode();
        }

        /// <summary>
        /// After a product is removed the family counts as edited and must be saved or cancelled.
        /// </summary>
        private void btnRemoveProduct_Click(object sender, EventArgs e)
        {
            if (this.gridProducts.ActiveRow != null)
            {
                // The button is enabled only for a row whose ProductId is not 0, so the object
                // removed here is a detail that already has a product.
                this.Current.Details.Remove(this.gridProducts.ActiveRow.ListObject as ProductFamilyDetailModel);
                this.EnterEditMode();
            }
        }

        /// <summary>
        /// Removal is offered only for an active row that already has a product. The new-row
        /// template has ProductId 0 and stays unremovable.
        /// </summary>
        private void UpdateRemoveProductButton()
        {
            // The gridProducts.Enabled check keeps the button off while the products grid is
            // locked, as in search mode.
            this.btnRemoveProduct.Enabled = this.gridProducts.ActiveRow != null && 
                (this.gridProducts.ActiveRow.ListObject as ProductFamilyDetailModel).ProductId != 0 &&
                this.gridProducts.Enabled;
        }

        private void grdProductFamilies_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand band = e.Layout.Bands[0];
            GridHelper.KeepNamedColumnsInBand(band, "Description", "Active");
            GridHelper.SetColumnFixedWidth(band, "Active");
            GridHelper.AutoSizeGridLayout(e.Layout, PerformAutoSizeType.VisibleRows);
        }

        private void gridProducts_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            GridHelper.AutoSizeGridLayout(e.Layout, PerformAutoSizeType.VisibleRows);
        }

        /// <summary>
        /// EnterViewMode must follow UpdateActiveProductFamiliesRowDetails, because filling the
        /// editors fires their change events and switches the form into edit mode.
        /// </summary>
        private void grdProductFamilies_AfterRowActivate(object sender, EventArgs e)
        {
            // ListObject is the family held in model itself, so Current and the grid row share one
            // object.
            this.Current = this.grdProductFamilies.ActiveRow.ListObject as ProductFamilyModel;
            this.UpdateActiveProductFamiliesRowDetails();
            this.EnterViewMode();

            // Products are fetched from the service again on every family activation.
            ClientProxy.TryCatch(LoadProductValueLists, this.Cursor, "Error loading products for selected group");
        }

        private void chkIncludeInactive_CheckedChanged(object sender, EventArgs e)
        {
            // The reload returns Current to the first family in the new list, so the previous
            // selection is lost.
            ClientProxy.TryCatch(LoadProductFamilies, this.Cursor, "Error loading product families");
        }

        private void cmbProductGroup_ValueChanged(object sender, EventArgs e)
        {
            this.EnterEditMode();
        }

        /// <summary>
        /// Builds the Product column choices from all products, sorted by description. productsList
        /// is a deferred query, so each Single lookup re-runs the projection over the fetched table
        /// rather than calling the service again.
        /// </summary>
        private void LoadProductValueLists()
        {
            var band = this.gridProducts.DisplayLayout.Bands[0];
            var products = ClientProxy.Instance.GetProducts(false, false, 0, false, false, false, false, false, false);

            this.productsList = products.AsEnumerable().Select(p => new ProductListModel
            {
                Id = p.Field<int>("Id"),
                Description = p.Field<string>("FullDescription")
            });

            // The Product column offers descriptions only, so the cell holds description text,
            // which gridProducts_AfterCellUpdate maps back to a ProductId.
            GridHelper.SetColumnValueList(band, "Product", this.productsList.Select(p => p.Description).OrderBy(p => p));
        }

        private void gridProducts_AfterRowActivate(object sender, EventArgs e)
        {
            this.UpdateRemoveProductButton();
        }

        /// <summary>
        /// Maps the chosen product description back to its id via productsList. Single throws if
        /// the description is missing or occurs twice in the list, so product descriptions must be
        /// unique.
        /// </summary>
        private void gridProducts_AfterCellUpdate(object sender, CellEventArgs e)
        {
            ProductFamilyDetailModel detail = e.Cell.Row.ListObject as ProductFamilyDetailModel;
            // A description that matches exactly one product with Id 12 sets ProductId to 12; each
            // call re-runs the projection over the stored product table.
            detail.ProductId = this.productsList.Single(p => p.Description == detail.Product).Id;

            // A detail left with ProductId 0 has no real product, so it is dropped from the family
            // rather than saved.
            if (detail.ProductId == 0)
            {
                this.Current.Details.Remove(detail);
            }

            // A family may hold each product once. When a second row resolves to an existing
            // ProductId, the newly edited row is removed and the earlier one kept.
            if (this.Current.Details.Where(i => i.ProductId == detail.ProductId).Count() > 1)
            {
                // If Details holds ProductIds 5 and 7 and a new row resolves to 5, the count for 5
                // is 2, so this message shows and the new row is removed, leaving 5 and 7.
                MessageBox.Show(this, "Product already exists in the list", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.Current.Details.Remove(detail);
            }
        }

        private void GridProducts_CellChange(object sender, CellEventArgs e)
        {
            // CellChange fires while the cell is still being edited, before the value is
            // committed, so edit mode begins on the first change rather than when the cell is
            // left.
            this.EnterEditMode();
        }

        private void chkActive_CheckedChanged(object sender, EventArgs e)
        {
            this.EnterEditMode();
        }

        private void txtDescription_ValueChanged(object sender, EventArgs e)
        {
            this.EnterEditMode();
        }

        /// <summary>
        /// Cells in the family list are never activated, so clicking a row only changes the
        /// selected family and never edits it.
        /// </summary>
        private void grdProductFamilies_BeforeCellActivate(object sender, CancelableCellEventArgs e)
        {
            e.Cancel = true;
        }

        /// <summary>
        /// Fires when the typed text is not in the Product value list. The cell reverts to its old
        /// value, and a row that never got a product (ProductId 0) is removed so no empty detail
        /// survives.
        /// </summary>
        private void gridProducts_CellDataError(object sender, CellDataErrorEventArgs e)
        {
            MessageBox.Show(this, "Please select a valid product from the list", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            // The message box above replaces the grid's own error event; the cell then leaves edit
            // mode with its previous value restored.
            e.RaiseErrorEvent = false;
            e.StayInEditMode = false;
            e.RestoreOriginalValue = true;

            if (this.gridProducts.ActiveRow != null)
            {
                ProductFamilyDetailModel itemToRemove = this.gridProducts.ActiveRow.ListObject as ProductFamilyDetailModel;

                if (itemToRemove.ProductId == 0)
                {
                    this.Current.Details.Remove(itemToRemove);
                }
            }
        }

        private void ProductFamilyColorUltraColorPicker_ValueChanged(object sender, EventArgs e)
        {
            this.EnterEditMode();
        }

        private void UseNominatedPackQtyUltraCheckEditor_CheckedChanged(object sender, EventArgs e)
        {
            this.EnterEditMode();
        }

        private void NominatedPackQtyUltraNumericEditor_ValueChanged(object sender, EventArgs e)
        {
            this.EnterEditMode();
        }

        protected override void Dispose(bool disposing)
        {
            // Owned components are disposed only on an explicit Dispose, not from a finalizer, as
            // the standard dispose pattern requires.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout from localized resources, styles both grids and wires the event
        /// handlers. The family grid refuses add, delete and update, so families are created only
        /// through LoadRecord. The products grid allows deletion and has a fixed add row on top.
        /// The description accepts at most 50 characters, and the pack quantity editor ranges from
        /// 0 to 1000.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductFamilyForm));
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
            this.lblProductFamily = new Infragistics.Win.Misc.UltraLabel();
            this.lblProducts = new Infragistics.Win.Misc.UltraLabel();
            this.btnRemoveProduct = new Infragistics.Win.Misc.UltraButton();
            this.cmbProductGroup = new ProductGroupComboEditor();
            this.lblProductGroup = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.txtDescription = new UltraTextEditor();
            this.chkActive = new UltraCheckEditor();
            this.grdProductFamilies = new CustomListGrid();
            this.chkIncludeInactive = new UltraCheckEditor();
            this.gridProducts = new CustomListGrid();
            this.nominatedPackQtyUltraLabel = new Infragistics.Win.Misc.UltraLabel();
            this.useNominatedPackQtyUltraCheckEditor = new UltraCheckEditor();
            this.useNominatedPackQtyOnlyUltraLabel = new Infragistics.Win.Misc.UltraLabel();
            this.ActiveUltraLabel = new Infragistics.Win.Misc.UltraLabel();
            this.nominatedPackQtyUltraNumericEditor = new UltraNumericEditor();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProductGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkActive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdProductFamilies)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIncludeInactive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridProducts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.useNominatedPackQtyUltraCheckEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nominatedPackQtyUltraNumericEditor)).BeginInit();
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
            // lblProductFamily
            // 
            resources.ApplyResources(this.lblProductFamily, "lblProductFamily");
            this.lblProductFamily.Name = "lblProductFamily";
            // 
            // lblProducts
            // 
            resources.ApplyResources(this.lblProducts, "lblProducts");
            this.lblProducts.Name = "lblProducts";
            // 
            // btnRemoveProduct
            // 
            resources.ApplyResources(this.btnRemoveProduct, "btnRemoveProduct");
            this.btnRemoveProduct.ImageSize = new System.Drawing.Size(15, 15);
            this.btnRemoveProduct.Name = "btnRemoveProduct";
            this.btnRemoveProduct.Click += new System.EventHandler(this.btnRemoveProduct_Click);
            // 
            // cmbProductGroup
            // 
            resources.ApplyResources(this.cmbProductGroup, "cmbProductGroup");
            appearance1.BackColor = System.Drawing.Color.White;
            this.cmbProductGroup.Appearance = appearance1;
            this.cmbProductGroup.BackColor = System.Drawing.Color.White;
            this.cmbProductGroup.IntValue = 0;
            this.cmbProductGroup.Item = null;
            this.cmbProductGroup.LoadOnDemand = false;
            this.cmbProductGroup.Name = "cmbProductGroup";
            this.cmbProductGroup.ValueChanged += new System.EventHandler(this.cmbProductGroup_ValueChanged);
            // 
            // lblProductGroup
            // 
            resources.ApplyResources(this.lblProductGroup, "lblProductGroup");
            this.lblProductGroup.Name = "lblProductGroup";
            // 
            // ultraLabel1
            // 
            resources.ApplyResources(this.ultraLabel1, "ultraLabel1");
            this.ultraLabel1.Name = "ultraLabel1";
            // 
            // txtDescription
            // 
            resources.ApplyResources(this.txtDescription, "txtDescription");
            this.txtDescription.MaxLength = 50;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.ValueChanged += new System.EventHandler(this.txtDescription_ValueChanged);
            // 
            // chkActive
            // 
            this.chkActive.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            resources.ApplyResources(this.chkActive, "chkActive");
            this.chkActive.Name = "chkActive";
            this.chkActive.CheckedChanged += new System.EventHandler(this.chkActive_CheckedChanged);
            // 
            // grdProductFamilies
            // 
            resources.ApplyResources(this.grdProductFamilies, "grdProductFamilies");
            appearance2.BackColor = System.Drawing.Color.FromArgb(242, 250, 241);
            appearance2.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.grdProductFamilies.DisplayLayout.Appearance = appearance2;
            this.grdProductFamilies.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.grdProductFamilies.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.grdProductFamilies.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance3.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance3.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance3.BorderColor = System.Drawing.SystemColors.Window;
            this.grdProductFamilies.DisplayLayout.GroupByBox.Appearance = appearance3;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.grdProductFamilies.DisplayLayout.GroupByBox.BandLabelAppearance = appearance4;
            this.grdProductFamilies.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance5.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance5.BackColor2 = System.Drawing.SystemColors.Control;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.grdProductFamilies.DisplayLayout.GroupByBox.PromptAppearance = appearance5;
            this.grdProductFamilies.DisplayLayout.MaxColScrollRegions = 1;
            this.grdProductFamilies.DisplayLayout.MaxRowScrollRegions = 1;
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            appearance6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.grdProductFamilies.DisplayLayout.Override.ActiveCellAppearance = appearance6;
            appearance7.BackColor = System.Drawing.SystemColors.Highlight;
            appearance7.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.grdProductFamilies.DisplayLayout.Override.ActiveRowAppearance = appearance7;
            this.grdProductFamilies.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.grdProductFamilies.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.grdProductFamilies.DisplayLayout.Override.AllowMultiCellOperations = Infragistics.Win.UltraWinGrid.AllowMultiCellOperation.All;
            this.grdProductFamilies.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.grdProductFamilies.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            this.grdProductFamilies.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.grdProductFamilies.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.grdProductFamilies.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            this.grdProductFamilies.DisplayLayout.Override.CardAreaAppearance = appearance8;
            appearance9.BorderColor = System.Drawing.Color.Silver;
            appearance9.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.grdProductFamilies.DisplayLayout.Override.CellAppearance = appearance9;
            this.grdProductFamilies.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.grdProductFamilies.DisplayLayout.Override.CellPadding = 0;
            appearance10.BackColor = System.Drawing.SystemColors.Control;
            appearance10.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance10.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance10.BorderColor = System.Drawing.SystemColors.Window;
            this.grdProductFamilies.DisplayLayout.Override.GroupByRowAppearance = appearance10;
            resources.ApplyResources(appearance11, "appearance11");
            this.grdProductFamilies.DisplayLayout.Override.HeaderAppearance = appearance11;
            this.grdProductFamilies.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.grdProductFamilies.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance12.BackColor = System.Drawing.SystemColors.Window;
            appearance12.BorderColor = System.Drawing.Color.Silver;
            this.grdProductFamilies.DisplayLayout.Override.RowAppearance = appearance12;
            this.grdProductFamilies.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.grdProductFamilies.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            this.grdProductFamilies.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.grdProductFamilies.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.grdProductFamilies.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.grdProductFamilies.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.None;
            this.grdProductFamilies.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
            appearance13.BackColor = System.Drawing.SystemColors.ControlLight;
            this.grdProductFamilies.DisplayLayout.Override.TemplateAddRowAppearance = appearance13;
            this.grdProductFamilies.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.grdProductFamilies.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.grdProductFamilies.Name = "grdProductFamilies";
            this.grdProductFamilies.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grdProductFamilies_InitializeLayout);
            this.grdProductFamilies.AfterRowActivate += new System.EventHandler(this.grdProductFamilies_AfterRowActivate);
            this.grdProductFamilies.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.grdProductFamilies_BeforeCellActivate);
            // 
            // chkIncludeInactive
            // 
            this.chkIncludeInactive.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            resources.ApplyResources(this.chkIncludeInactive, "chkIncludeInactive");
            this.chkIncludeInactive.Name = "chkIncludeInactive";
            this.chkIncludeInactive.CheckedChanged += new System.EventHandler(this.chkIncludeInactive_CheckedChanged);
            // 
            // gridProducts
            // 
            resources.ApplyResources(this.gridProducts, "gridProducts");
            appearance14.BackColor = System.Drawing.Color.FromArgb(242, 250, 241);
            appearance14.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.gridProducts.DisplayLayout.Appearance = appearance14;
            this.gridProducts.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            this.gridProducts.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gridProducts.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance15.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance15.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance15.BorderColor = System.Drawing.SystemColors.Window;
            this.gridProducts.DisplayLayout.GroupByBox.Appearance = appearance15;
            appearance16.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridProducts.DisplayLayout.GroupByBox.BandLabelAppearance = appearance16;
            this.gridProducts.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance17.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance17.BackColor2 = System.Drawing.SystemColors.Control;
            appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance17.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridProducts.DisplayLayout.GroupByBox.PromptAppearance = appearance17;
            this.gridProducts.DisplayLayout.MaxColScrollRegions = 1;
            this.gridProducts.DisplayLayout.MaxRowScrollRegions = 1;
            appearance18.BackColor = System.Drawing.SystemColors.Window;
            appearance18.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gridProducts.DisplayLayout.Override.ActiveCellAppearance = appearance18;
            appearance19.BackColor = System.Drawing.SystemColors.Highlight;
            appearance19.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gridProducts.DisplayLayout.Override.ActiveRowAppearance = appearance19;
            this.gridProducts.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.FixedAddRowOnTop;
            this.gridProducts.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            this.gridProducts.DisplayLayout.Override.AllowMultiCellOperations = Infragistics.Win.UltraWinGrid.AllowMultiCellOperation.All;
            this.gridProducts.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.gridProducts.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            this.gridProducts.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.gridProducts.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gridProducts.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance20.BackColor = System.Drawing.SystemColors.Window;
            this.gridProducts.DisplayLayout.Override.CardAreaAppearance = appearance20;
            appearance21.BorderColor = System.Drawing.Color.Silver;
            appearance21.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gridProducts.DisplayLayout.Override.CellAppearance = appearance21;
            this.gridProducts.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gridProducts.DisplayLayout.Override.CellPadding = 0;
            appearance22.BackColor = System.Drawing.SystemColors.Control;
            appearance22.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance22.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance22.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance22.BorderColor = System.Drawing.SystemColors.Window;
            this.gridProducts.DisplayLayout.Override.GroupByRowAppearance = appearance22;
            resources.ApplyResources(appearance23, "appearance23");
            this.gridProducts.DisplayLayout.Override.HeaderAppearance = appearance23;
            this.gridProducts.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridProducts.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance24.BackColor = System.Drawing.SystemColors.Window;
            appearance24.BorderColor = System.Drawing.Color.Silver;
            this.gridProducts.DisplayLayout.Override.RowAppearance = appearance24;
            this.gridProducts.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.gridProducts.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            this.gridProducts.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.SingleAutoDrag;
            this.gridProducts.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.SingleAutoDrag;
            this.gridProducts.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.SingleAutoDrag;
            this.gridProducts.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.None;
            this.gridProducts.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
            appearance25.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gridProducts.DisplayLayout.Override.TemplateAddRowAppearance = appearance25;
            this.gridProducts.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridProducts.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridProducts.Name = "gridProducts";
            this.gridProducts.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.gridProducts_AfterCellUpdate);
            this.gridProducts.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridProducts_InitializeLayout);
            this.gridProducts.AfterRowActivate += new System.EventHandler(this.gridProducts_AfterRowActivate);
            this.gridProducts.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.GridProducts_CellChange);
            this.gridProducts.CellDataError += new Infragistics.Win.UltraWinGrid.CellDataErrorEventHandler(this.gridProducts_CellDataError);
            // 
            // nominatedPackQtyUltraLabel
            // 
            resources.ApplyResources(this.nominatedPackQtyUltraLabel, "nominatedPackQtyUltraLabel");
            this.nominatedPackQtyUltraLabel.Name = "nominatedPackQtyUltraLabel";
            // 
            // useNominatedPackQtyUltraCheckEditor
            // 
            this.useNominatedPackQtyUltraCheckEditor.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            resources.ApplyResources(this.useNominatedPackQtyUltraCheckEditor, "useNominatedPackQtyUltraCheckEditor");
            this.useNominatedPackQtyUltraCheckEditor.Name = "useNominatedPackQtyUltraCheckEditor";
            this.useNominatedPackQtyUltraCheckEditor.CheckedChanged += new System.EventHandler(this.UseNominatedPackQtyUltraCheckEditor_CheckedChanged);
            // 
            // useNominatedPackQtyOnlyUltraLabel
            // 
            resources.ApplyResources(this.useNominatedPackQtyOnlyUltraLabel, "useNominatedPackQtyOnlyUltraLabel");
            this.useNominatedPackQtyOnlyUltraLabel.Name = "useNominatedPackQtyOnlyUltraLabel";
            // 
            // ActiveUltraLabel
            // 
            resources.ApplyResources(this.ActiveUltraLabel, "ActiveUltraLabel");
            this.ActiveUltraLabel.Name = "ActiveUltraLabel";
            // 
            // nominatedPackQtyUltraNumericEditor
            // 
            resources.ApplyResources(this.nominatedPackQtyUltraNumericEditor, "nominatedPackQtyUltraNumericEditor");
            this.nominatedPackQtyUltraNumericEditor.MaxValue = 1000;
            this.nominatedPackQtyUltraNumericEditor.MinValue = 0;
            this.nominatedPackQtyUltraNumericEditor.Name = "nominatedPackQtyUltraNumericEditor";
            this.nominatedPackQtyUltraNumericEditor.ValueChanged += new System.EventHandler(this.NominatedPackQtyUltraNumericEditor_ValueChanged);
            // 
            // ProductFamilyForm
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.nominatedPackQtyUltraNumericEditor);
            this.Controls.Add(this.ActiveUltraLabel);
            this.Controls.Add(this.useNominatedPackQtyOnlyUltraLabel);
            this.Controls.Add(this.useNominatedPackQtyUltraCheckEditor);
            this.Controls.Add(this.nominatedPackQtyUltraLabel);
            this.Controls.Add(this.gridProducts);
            this.Controls.Add(this.chkIncludeInactive);
            this.Controls.Add(this.grdProductFamilies);
            this.Controls.Add(this.chkActive);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.ultraLabel1);
            this.Controls.Add(this.lblProductGroup);
            this.Controls.Add(this.cmbProductGroup);
            this.Controls.Add(this.btnRemoveProduct);
            this.Controls.Add(this.lblProducts);
            this.Controls.Add(this.lblProductFamily);
            this.DeleteButtonVisible = true;
            this.Name = "ProductFamilyForm";
            this.NewButtonVisible = true;
            this.SearchButtonVisible = true;
            this.Load += new System.EventHandler(this.ProductFamilyForm_Load);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.lblUserUpdate, 0);
            this.Controls.SetChildIndex(this.lblProductFamily, 0);
            this.Controls.SetChildIndex(this.lblProducts, 0);
            this.Controls.SetChildIndex(this.btnRemoveProduct, 0);
            this.Controls.SetChildIndex(this.cmbProductGroup, 0);
            this.Controls.SetChildIndex(this.lblProductGroup, 0);
            this.Controls.SetChildIndex(this.ultraLabel1, 0);
            this.Controls.SetChildIndex(this.txtDescription, 0);
            this.Controls.SetChildIndex(this.chkActive, 0);
            this.Controls.SetChildIndex(this.grdProductFamilies, 0);
            this.Controls.SetChildIndex(this.chkIncludeInactive, 0);
            this.Controls.SetChildIndex(this.gridProducts, 0);
            this.Controls.SetChildIndex(this.nominatedPackQtyUltraLabel, 0);
            this.Controls.SetChildIndex(this.useNominatedPackQtyUltraCheckEditor, 0);
            this.Controls.SetChildIndex(this.useNominatedPackQtyOnlyUltraLabel, 0);
            this.Controls.SetChildIndex(this.ActiveUltraLabel, 0);
            this.Controls.SetChildIndex(this.nominatedPackQtyUltraNumericEditor, 0);
            ((System.ComponentModel.ISupportInitialize)(this.cmbProductGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkActive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdProductFamilies)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIncludeInactive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridProducts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.useNominatedPackQtyUltraCheckEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nominatedPackQtyUltraNumericEditor)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Pairs a product's Id with its FullDescription column, projected from the fetched product
        /// table. It is used both for the Product value list and for the reverse lookup from
        /// description to id.
        /// </summary>
        private class ProductListModel
        {
            public int Id { get; set; }
            public string Description { get; set; }
        }
    }
}
