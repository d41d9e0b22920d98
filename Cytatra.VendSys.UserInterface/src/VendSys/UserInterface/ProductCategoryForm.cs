/*
 * Edits product categories in a grid with detail editors, built on BaseDataForm. On load it
 * fetches the categories through ClientProxy into Data, shows the first table in the grid, binds
 * the description, active and GL account editors to the same table, then enters search mode.
 * Activating a grid row stores that row and its Id and switches to view mode. Changing any editor
 * switches to edit mode. SaveRecord commits the editors into the row, sends their values to the
 * service and stores the returned Id. Delete clears Active and goes through the base save.
 */
using System;
using System.Windows.Forms;
using System.Data;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model;
using Cytatra.VendSys.Model.Enums;
using Cytatra.VendSys.Reports;
using Cytatra.VendSys.WebServiceProxy;
using Cytatra.VendSys.Resources;

namespace Cytatra.VendSys.UserInterface
{
    public partial class ProductCategoryForm : BaseDataForm
    {
        #region Fields
        /// <summary>
        /// Id sent to SaveProductCategory: 0 for a row added by LoadRecord(0), and afterwards the
        /// Id the service returned.
        /// </summary>
        private int productCategoryId;
        /// <summary>
        /// The grid's active row. SaveRecord writes the returned Id into it and OnDelete clears its
        /// Active column. It is null until a grid row has been activated.
        /// </summary>
        private DataRowView currentRow;
        #endregion
        #region Constructor
        public ProductCategoryForm() {
            InitializeComponent();
            // Runs after InitializeComponent, so it overrides the designer's SearchButtonVisible =
            // true.
            SearchButtonVisible = false;
        }
        #endregion
        #region Form Events
        /// <summary>
        /// Performs actions required when the page is first loaded.
        /// </summary>
        private void ProductCategoryForm_Load(object sender, EventArgs e)
        {
            LoadProductCategories();

            // Set the form for searching
            EnterSearchMode();
        }
        #endregion
        #region Form Operations
        private void LoadProductCategories()
        {
            // The data work runs inside this delegate. The form's cursor and an error caption are
            // passed along with it.
            ClientProxy.Instance.PerformOperation(delegate()
            {
                // Get product categories
                this.Data = ClientProxy.Instance.GetProductCategories(true, false);

                // Bind product categories
                this.gridProductCategories.DataSource = this.Data.Tables[0];

                // Initialize empty Edit mode controls
                DataTable dt = this.Data.Tables[0];
                // The editors are bound to the same table the grid shows. SaveRecord ends the
                // pending edit on this table's BindingContext entry before it reads the editor
                // values.
                Binder.BindTextEditor(this.txtDescription, dt, "Description");
                Binder.BindCheckEditor(this.chkActive, dt, "Active");
                Binder.BindTextEditor(this.txtPurchaseGlAccountNumber, dt, "PurchaseGlAccountNumber");
                Binder.BindTextEditor(this.txtSalesGlAccountNumber, dt, "SalesGlAccountNumber");
            }, this.Cursor, "Error loading product categories");
        }
        #endregion
        #region Form Events
        /// <summary>
        /// Only Description and Active stay as grid columns. The GL account numbers are shown in
        /// the editors only.
        /// </summary>
        private void gridProductCategories_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            // Keep the following columns and set header text
            GridHelper.KeepNamedColumns(gridProductCategories,
                new string[] { "Description", "Active"});

            // Auto size the grid
            GridHelper.AutoSizeGrid(gridProductCategories, Infragistics.Win.UltraWinGrid.PerformAutoSizeType.VisibleRows);
        }

        private void gridProductCategories_AfterRowActivate(object sender, EventArgs e)
        {
            if (gridProductCategories.ActiveRow != null)
            {
                // The grid's DataSource is a DataTable, so each row's list object is a
                // DataRowView.
                currentRow = (DataRowView)gridProductCategories.ActiveRow.ListObject;
                // With a null key, LoadRecord does nothing and returns true.
                LoadRecord(null);
                productCategoryId = (int)currentRow["Id"];
                EnterViewMode();
            }
        }
        #endregion
        #region Operation Event Handlers
        protected override void OnDelete()
        {
            // Only Yes continues. No and Cancel both leave the category unchanged.
            if (MessageBox.Show("Are you sure you want to inactivate this product category?", "Confirm deletion", MessageBoxButtons.YesNoCancel) == DialogResult.Yes)
            {
                currentRow["Active"] = false;
                // SaveRecord reads chkActive.Checked, not the row, so the checkbox must be cleared
                // too for the service to receive false.
                chkActive.Checked = false;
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
			this.txtDescription.Focus();			
        }
        #endregion
        #region Data Operations
        public override bool LoadRecord(object key)
        {
            if (key != null)
            {
                // Only key 0 adds a blank row. Any other key, for example 5, skips this block and
                // returns true without loading anything.
                if ((int)key == 0)
                {
                    try
                    {
                        this.Cursor = Cursors.WaitCursor;
                        productCategoryId = (int)key;
                        DataTable dt = this.Data.Tables[0];
                        DataRow dr = dt.NewRow();
                        dr["Id"] = 0;
                        dr["Description"] = "";
                        dr["Active"] = true;
                        // GL account numbers start as DBNull, not empty strings, unlike
                        // Description.
                        dr["PurchaseGlAccountNumber"] = DBNull.Value;
                        dr["SalesGlAccountNumber"] = DBNull.Value;
                        dt.Rows.Add(dr);
                        // The new row's grid row is found by its index in the bound list, so a sort
                        // in the grid cannot make another category the one edited. Activating it
                        // makes it the current row that SaveRecord updates.
                        Infragistics.Win.UltraWinGrid.UltraGridRow newGridRow = this.gridProductCategories.Rows.GetRowOf(dr);
                        newGridRow.Selected = true;
                        newGridRow.Activate();
                        this.txtDescription.Focus();
                    }
                    catch (Exception exc)
                    {
                        ErrorHandler.Display(exc);
                        return false;
                    }
                    finally
                    {
                        this.Cursor = Cursors.Default;
                    }
                }
            }

            return true;
        }

        protected override bool ValidateRecord()
        {
            // Description is the only required field. The GL account editors may be empty, and the
            // designer limits each to 20 characters.
            if (!Validator.ValidateUltraTextBoxNotEmpty(this.txtDescription, "Description is required"))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Once the service assigns an Id, a new row's Id changes from 0 to that value. Later saves
        /// of the same row then send the assigned Id instead of 0.
        /// </summary>
        protected override void SaveRecord()
        {
            // Make sure changes are updated in data set
            this.BindingContext[Data.Tables[0]].EndCurrentEdit();

            // Save product category
            productCategoryId = ClientProxy.Instance.SaveProductCategory(
                productCategoryId, this.txtDescription.Text, this.chkActive.Checked, 
                this.txtPurchaseGlAccountNumber.Text, this.txtSalesGlAccountNumber.Text);

            // Update current row
            currentRow["Id"] = productCategoryId;

            // Auto size the grid
            GridHelper.AutoSizeGrid(gridProductCategories, Infragistics.Win.UltraWinGrid.PerformAutoSizeType.VisibleRows);
        }
        #endregion
        #region Edit Events
        /// <summary>
        /// A change in any of the four editors enters edit mode, which disables the grid until
        /// another mode is entered.
        /// </summary>
        private void txtDescription_TextChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void chkActive_CheckedChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void txtPurchaseGlAccountNumber_TextChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void txtSalesGlAccountNumber_TextChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }
        #endregion
        #region Form Mode Operations
        /// <summary>
        /// Puts the page into edit mode.
        /// </summary>
        protected override void EnterEditMode()
        {
            // Without ViewProductCategory the method returns before touching any control or
            // calling the base, so the form keeps its current mode.
            if (!Security.HasPermission(Permission.ViewProductCategory)) return;

            this.gridProductCategories.Enabled = false;
            this.txtDescription.Enabled = true;
            this.chkActive.Enabled = true;
            this.txtPurchaseGlAccountNumber.Enabled = true;
            this.txtSalesGlAccountNumber.Enabled = true;
            
            base.EnterEditMode();
        }

        /// <summary>
        /// Puts the page into view mode.
        /// </summary>
        protected override void EnterViewMode()
        {
            // Unlike EnterEditMode, the base is called before the permission check. Without the
            // permission, the base view-mode state still applies, but the grid, the editors and
            // the delete button are left as they were.
            base.EnterViewMode();

            if (!Security.HasPermission(Permission.ViewProductCategory)) return;

            this.gridProductCategories.Enabled = true;
            this.chkActive.Enabled = true;
            this.txtDescription.Enabled = true;
            this.txtPurchaseGlAccountNumber.Enabled = true;
            this.txtSalesGlAccountNumber.Enabled = true;

            DeleteButtonEnabled = true;
        }

        /// <summary>
        /// Puts the page into search mode.
        /// </summary>
        protected override void EnterSearchMode()
        {
            // Search mode needs no permission check. It lets the user pick a row in the grid while
            // the editors stay disabled until that happens.
            base.EnterSearchMode();

            this.gridProductCategories.Enabled = true;
            this.txtDescription.Enabled = false;
            this.chkActive.Enabled = false;
            this.txtPurchaseGlAccountNumber.Enabled = false;
            this.txtSalesGlAccountNumber.Enabled = false;
            this.txtDescription.Focus();
        }
        #endregion
        private void gridProductCategories_BeforeEnterEditMode(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Cancels every in-grid edit, so categories are changed only through the editors,
            // alongside AllowUpdate being false in the grid layout.
            e.Cancel = true;
        }
	}
}
