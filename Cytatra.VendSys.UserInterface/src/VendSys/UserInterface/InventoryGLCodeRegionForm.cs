/*
 * Maintains inventory GL codes, each with its own per-region account numbers, through a list grid,
 * a detail panel and an editable regions grid. LoadInvGLCodes binds the grid and every detail
 * editor to the same DataTable, so moving the grid's active row moves the editors;
 * AfterRowActivate then calls LoadRecord, which fetches that code's regions into dsRegions. Any
 * edit in an editor or region cell switches the form into edit mode, which locks the list until
 * save or cancel. SaveRecord sends the detail values plus the whole regions set as XML in a single
 * service call and writes the returned id back into the row. IsBinding is raised around binding
 * and row changes so that some change handlers can ignore value changes that binding causes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using System.Diagnostics.CodeAnalysis;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model.Enums;
using Cytatra.VendSys.Model.Inventory;
using Cytatra.VendSys.WebServiceProxy;
using Strings = Cytatra.VendSys.Resources.Strings;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;


namespace Cytatra.VendSys.UserInterface
{
    /// <summary>
    /// Form for managing Regions and GL Account Numbers
    /// </summary>
    public partial class InventoryGLCodeRegionForm : BaseDataForm
    {
        #region Declarations

        /// <summary>
        /// Id of the record shown in the detail panel; 0 while a new, unsaved row is being entered,
        /// then replaced by the id the save call returns.
        /// </summary>
        int glCodeId;
        /// <summary>
        /// The grid's active row, set in gridGLCodes_AfterRowActivate; LoadRecord reads its id, and
        /// OnDelete and SaveRecord write back into it.
        /// </summary>
        DataRowView currentRow;
        /// <summary>
        /// Regions of the current GL code, replaced by every LoadRecord; OnCancel and SaveRecord
        /// read it, so it is null until a record has been loaded.
        /// </summary>
        DataSet dsRegions;

        #endregion

        #region Constructor

        /// <summary>
        /// Constructor.
        /// </summary>
        public InventoryGLCodeRegionForm()
        {
            // These assignments follow InitializeComponent, so they override the designer's true
            // values for both buttons.
            InitializeComponent();

            //get rid of unnecessary buttons
            SearchButtonVisible = false;
            DeleteButtonVisible = false;
        }

        #endregion

        #region Event Handlers

        private void InventoryGLCodeRegionForm_Load(object sender, EventArgs e)
        {
            // Product groups and tax classes are loaded before LoadInvGLCodes, so those combos
            // already hold their lists when their values are bound to the table.
            ClientProxy.TryCatch(LoadProductGroups, Cursor, Strings.ErrorLoadingProductGroups);
            ClientProxy.TryCatch(LoadTaxClasses,    Cursor, Strings.ErrorLoadingTaxClasses);
            LoadInvGLCodes();
            // The form opens in search mode: only the list and the include-inactive box are
            // enabled until a row is chosen.
            EnterSearchMode();
        }

        private void LoadProductGroups()
        {
            cmbProductGroup.Load(false, false, 0, 'N');
        }

        private void LoadTaxClasses()
        {
            this.cmbTaxClass.Load(0, false);
        }

        private void LoadInvGLCodes()
        {
            // Reloads the whole list; chkIncludeInactive_CheckedChanged calls this again, so
            // toggling that box rebinds every editor against a fresh table.
            ClientProxy.Instance.PerformOperation(() =>
            {
                // Raised while binding so that handlers which test IsBinding do not treat the
                // values binding pushes into the editors as user edits.
                IsBinding = true;
                Data = ClientProxy.Instance.GetInvGLCodes(chkIncludeInactive.Checked, false);

                // The result holds two tables: the GL codes, and the GL code types that fill
                // cmbInvGLCodeType.
                DataTable dt = Data.Tables[0];
                DataTable glCodeTypes = Data.Tables[1];

                //bind the main gridview
                gridGLCodes.DataSource = dt;

                //bind the detail editors
                Binder.BindTextEditor(txtDescription, dt, "Description");
                // Every editor is bound to the same table as the grid, so they share one binding
                // position and always show the grid's current row.
                Binder.BindCheckEditor(chkActive, dt, "Active");
                Binder.BindCheckEditor(chkShowOnPurchases, dt, "ShowOnPurchaseInvoice");
                Binder.BindCheckEditor(chkShowOnSales, dt, "ShowOnSalesInvoice");
                Binder.BindCheckEditor(chkShowOnAdjustments, dt, "ShowOnAdjustment");
                Binder.LoadAndBindComboEditor(cmbInvGLCodeType, glCodeTypes, "Id", "Description", dt, "InvGLCodeTypeId", true);
                Binder.BindCheckEditor(chkIsTaxable, dt, "IsTaxable");
                Binder.BindCheckEditor(chkIsBasedOnPercentOfSales, dt, "IsBasedOnPercentOfSales");
                Binder.BindCheckEditor(chkAllowCostAdjustments, dt, "AllowCostAdjustments");

                //linked product settings
                Binder.BindCheckEditor(this.chkHasLinkedProduct, dt, "HasLinkedProduct");
                Binder.BindTextEditor(this.txtProductNumber, dt, "ProductNumber");
                Binder.BindComboEditor(this.cmbProductGroup, dt, "ProductGroupId");
                Binder.BindComboEditor(this.cmbTaxClass, dt, "TaxClassId");
                Binder.BindDateTimeEditor(this.dtpTaxClassEffective, dt, "TaxClassEffective", true);
                
                
                IsBinding = false;
            }, Cursor, "Error loading GL codes");
        }

        /// <summary>
        /// Leaves grid edit mode uncancelled; the grid's AllowUpdate is off in the designer, so
        /// cells still cannot be changed here.
        /// </summary>
        private void gridGLCodes_BeforeEnterEditMode(object sender, CancelEventArgs e)
        {
            e.Cancel = false;
        }

        private void gridGLCodes_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand rBand = e.Layout.Bands[0];
            // Every column not named here is removed from the band, so a column added to the
            // service result stays hidden until it is listed.
            GridHelper.KeepNamedColumnsInBand(rBand, new[] {"Description", "Active","ShowOnPurchaseInvoice", "ShowOnSalesInvoice",
                                                            "ShowOnAdjustment", "HasLinkedProduct"});
            
            // Two header lines let the captions below, which contain a newline, show as two lines.
            e.Layout.Bands[0].ColHeaderLines = 2;
            GridHelper.RenameColumn(rBand, "ShowOnPurchaseInvoice", "Show on\nPurch");
            GridHelper.RenameColumn(rBand, "ShowOnSalesInvoice", "Show on\nSales");
            GridHelper.RenameColumn(rBand, "ShowOnAdjustment", "Show on\nAdjs");
            GridHelper.RenameColumn(rBand, "HasLinkedProduct", "Linked\nProduct?");
            

            rBand.Columns["ShowOnPurchaseInvoice"].Style = ColumnStyle.CheckBox;
            rBand.Columns["ShowOnSalesInvoice"].Style = ColumnStyle.CheckBox;
            rBand.Columns["ShowOnAdjustment"].Style = ColumnStyle.CheckBox;
            rBand.Columns["HasLinkedProduct"].Style = ColumnStyle.CheckBox;

            ResizeGrid();
        }

        private void ResizeGrid()
        {
            // Fixed widths are applied first, then Description alone has its maximum width cleared
            // so it can take the remaining space when the grid autosizes on its visible rows.
            UltraGridBand band = gridGLCodes.DisplayLayout.Bands[0];
            GridHelper.SetColumnFixedWidths(band);
            band.Columns["Description"].ResetMaxWidth();
            GridHelper.AutoSizeGrid(gridGLCodes, PerformAutoSizeType.VisibleRows);
        }

        /// <summary>
        /// Fires after the user or code moves to another row; gridGLCodes_BeforeRowActivate raised
        /// IsBinding for the move, and it is cleared here before the record loads.
        /// </summary>
        private void gridGLCodes_AfterRowActivate(object sender, EventArgs e)
        {
            if (gridGLCodes.ActiveRow != null)
            {

                IsBinding = false;

                currentRow = (DataRowView)gridGLCodes.ActiveRow.ListObject;
                if (!IsBinding)
                {
                    // A null key makes LoadRecord take the id from currentRow instead of creating
                    // a new row.
                    LoadRecord(null);
                    EnterViewMode();
                }
            }
        }

        protected override void OnNew()
        {
            base.OnNew();
            txtDescription.Focus();
        }

        /// <summary>
        /// A key of 0 adds and selects a new blank row; any other key, including null, uses the id
        /// of currentRow. Either way the regions for that id are then fetched, so a new record asks
        /// for the regions of id 0.
        /// </summary>
        public override bool LoadRecord(object key)
        {
            // Key is unboxed as int here, so a non-null key must be a boxed int.
            if (key != null && (int)key == 0) //new record
            {
                try
                {
                    IsBinding = true;
                    glCodeId = (int)key;
                    DataTable dt = Data.Tables[0];

                    //add a new row to the table
                    DataRow row = dt.NewRow();
                    // Defaults for a new record: active, shown on no invoice type, no flags set
                    // and no linked product; Id 0 marks it unsaved until SaveRecord stores the
                    // returned id.
                    row["Id"] = 0;
                    row["Description"] = "";
                    row["Active"] = true;
                    row["ShowOnPurchaseInvoice"] = false;
                    row["ShowOnSalesInvoice"] = false;
                    row["ShowOnAdjustment"] = false;
                    row["InvGLCodeTypeId"] = (int)Model.Enums.InvGLCodeType.Standard; // default to Product -- currently only offered option anyway.
                    row["IsTaxable"] = false;
                    row["IsBasedOnPercentOfSales"] = false;
                    row["AllowCostAdjustments"] = false;
                    row["HasLinkedProduct"] = false;

                    dt.Rows.Add(row);
                    // Both the grid's active row and the binding position are moved to the new
                    // row, last in the bound list (the grid may be sorted, so its row is found by
                    // list index). The grid and the detail editors then point at the same record;
                    // if only one moved, the editors would show a different row than the grid.
                    gridGLCodes.ActiveRow = gridGLCodes.Rows.GetRowOf(row); //set the active row
                    BindingContext[dt].Position = BindingContext[dt].Count - 1; //reposition the bindingcontext to the new row
                    txtDescription.Focus();
                    txtDescription.SelectAll();
                }
                catch(Exception exc)
                {
                    ErrorHandler.Display(exc);
                    // Only a failure while adding the new row returns false; the region load below
                    // runs on every other path and the method then returns true.
                    return false;
                }
                finally
                {
                    IsBinding = false;
                }
            }
            else
            {
                //else get the id of the current record.
                glCodeId = (int)currentRow["Id"];
            }

            //pull back any regions
            ClientProxy.Instance.PerformOperation(() =>
            {
                // The grid is bound to the whole DataSet, so its first band is the first table the
                // service returns.
                dsRegions = ClientProxy.Instance.GetInvGLCodeRegions(glCodeId);
                gridRegions.DataSource = dsRegions;
            }, Cursor, "Error loading region account numbers");

                return true;
        }

        /// <summary>
        /// Disables the detail editors and the regions grid while leaving the list active; the New
        /// button follows the add permission.
        /// </summary>
        protected override void EnterSearchMode()
        {
            base.EnterSearchMode();
            chkIncludeInactive.Enabled = true;
            gridGLCodes.Enabled = true;
            txtDescription.Enabled = false;
            chkActive.Enabled = false;
            chkShowOnAdjustments.Enabled = false;
            chkShowOnPurchases.Enabled = false;
            chkShowOnSales.Enabled = false;
            gridRegions.Enabled = false ;
            cmbInvGLCodeType.Enabled = false;
            chkIsTaxable.Enabled = false;
            chkIsBasedOnPercentOfSales.Enabled = false;
            chkAllowCostAdjustments.Enabled = false;
            chkHasLinkedProduct.Enabled = false;
            grpLinkedProduct.Enabled = false; 

            NewButtonEnabled = Security.HasPermission(Permission.InvGLCode_Add);
        }

        protected override void EnterEditMode()
        {
            // Without the edit permission nothing changes, so each change handler that calls this
            // leaves the form in its current mode.
            if (Security.HasPermission(Permission.InvGLCode_Edit))
            {
                base.EnterEditMode();
                // The list and the include-inactive box are locked during an edit so the user
                // cannot leave the record, or reload the table, with changes pending.
                chkIncludeInactive.Enabled = false;
                gridGLCodes.Enabled = false;
                txtDescription.Enabled = true;
                chkActive.Enabled = true;
                chkShowOnAdjustments.Enabled = true;
                chkShowOnPurchases.Enabled = true;
                chkShowOnSales.Enabled = true;
                gridRegions.Enabled = true;
                cmbInvGLCodeType.Enabled = true;
                chkIsTaxable.Enabled = true;
                chkIsBasedOnPercentOfSales.Enabled = true;
                chkAllowCostAdjustments.Enabled = true;
                chkHasLinkedProduct.Enabled = true;
                // The linked product group is enabled only while its check box is ticked, so those
                // fields stay locked for codes with no linked product.
                grpLinkedProduct.Enabled = chkHasLinkedProduct.Checked;
            }
        }

        /// <summary>
        /// Unlike search mode, view mode enables the editors, so the user's first change through
        /// them can call EnterEditMode via the change handlers.
        /// </summary>
        protected override void EnterViewMode()
        {
            base.EnterViewMode();
            chkIncludeInactive.Enabled = true;
            gridGLCodes.Enabled = true;
            txtDescription.Enabled = true;
            chkActive.Enabled = true;
            chkShowOnAdjustments.Enabled = true;
            chkShowOnPurchases.Enabled = true;
            chkShowOnSales.Enabled = true;
            gridRegions.Enabled = true;
            cmbInvGLCodeType.Enabled = true;
            chkIsTaxable.Enabled = true;
            chkIsBasedOnPercentOfSales.Enabled = true;
            chkAllowCostAdjustments.Enabled = true;
            chkHasLinkedProduct.Enabled = true;
            grpLinkedProduct.Enabled = chkHasLinkedProduct.Checked;
            NewButtonEnabled = Security.HasPermission(Permission.InvGLCode_Add);
        }

        protected override void OnDelete()
        {
            // Only Yes deletes; No and Cancel both leave the record untouched.
            if (MessageBox.Show(@"Are you sure you want to delete this GL Code?", @"Confirm deletion", MessageBoxButtons.YesNoCancel) == DialogResult.Yes)
            {
                // The record is not removed: it is marked inactive and saved through the normal
                // save path.
                currentRow["Active"] = false;
                OnSave();
            }
        }

        protected override void OnCancel()
        {
            // Commits any cell still being typed in so that RejectChanges below also reverts it.
            gridRegions.PerformAction(UltraGridAction.ExitEditMode);
            dsRegions.RejectChanges();
            base.OnCancel();
        }

        protected override bool ValidateRecord()
        {
            // Checks run in order and the first failure returns false, so only one problem is
            // reported per save attempt.
            if (!Validator.ValidateUltraTextBoxNotEmpty(txtDescription, Strings.DescriptionRequired))
            {
                return false;
            }

            // This check ensures cmbInvGLCodeType.Value is set before SaveRecord casts it to the
            // enum.
            if (!Validator.ValidateComboEditorItemNotNull(cmbInvGLCodeType, Strings.InvGlCodeForm_TypeRequired))
            {
                return false;
            }

            // Product number, group, tax class and effective date are required only when the
            // record has a linked product; otherwise they are not checked.
            if (chkHasLinkedProduct.Checked)
            {
                if (!Validator.ValidateUltraTextBoxNotEmpty(txtProductNumber, Strings.InvGlCodeForm_ProductNumberRequired))
                {
                    return false;
                }

                if (!Validator.ValidateComboEditorItemNotNull(cmbProductGroup, Strings.InvGlCodeForm_ProductGroupRequired))
                {
                    return false;
                }

                if (!Validator.ValidateComboEditorItemNotNull(cmbTaxClass, Strings.InvGlCodeForm_TaxClassRequired))
                {
                    return false;
                }

                if (!Validator.ValidateDateEditorNotNull(dtpTaxClassEffective, Strings.InvGlCodeForm_TaxClassEffectiveRequired))
                {
                    return false;
                }
            }

            return true;
            
        }

        protected override void SaveRecord()
        {
            //make sure any open edits to region rows are committed BEFORE saving
            gridRegions.PerformAction(UltraGridAction.ExitEditMode);
            
            // Pushes pending editor values into Data; without it the change check below could miss
            // the edit in progress.
            Binder.EndCurrentEdits(BindingContext, Data);
            DataSet changes = Data.GetChanges(); //changes for the parent 
            DataSet regionChanges = dsRegions.GetChanges(); //changes for the regions

            // If neither the GL code nor its regions changed, nothing is sent and the record id
            // stays as it was.
            if ((changes != null && changes.Tables.Count > 0) || (regionChanges != null && regionChanges.Tables.Count > 0) )
            {
                // The whole regions set is serialized, not just its changed rows, so the save
                // receives every region account number for this code.
                String regionsXml = dsRegions.GetXml();
                // The model is built from the editors, not the DataTable; for a new record Id is 0
                // and the call returns the id to use from then on.
                glCodeId = ClientProxy.Instance.SaveInvGLCodeRegion(new InvGLCodeModel
                                                                        {
                                                                            Id = glCodeId,
                                                                            Description = txtDescription.Text, 
                                                                            Active = chkActive.Checked, 
                                                                            ShowOnPurchaseInvoice = chkShowOnPurchases.Checked,
                                                                            ShowOnSalesInvoice = chkShowOnSales.Checked,
                                                                            ShowOnAdjustment = chkShowOnAdjustments.Checked,
                                                                            RegionsXml = regionsXml,
                                                                            InvGLCodeTypeId = (Model.Enums.InvGLCodeType)cmbInvGLCodeType.Value,
                                                                            IsTaxable = chkIsTaxable.Checked,
                                                                            IsBasedOnPercentOfSales = chkIsBasedOnPercentOfSales.Checked,
                                                                            AllowCostAdjustments = chkAllowCostAdjustments.Checked,
                                                                            HasLinkedProduct = chkHasLinkedProduct.Checked,
                                                                            ProductNumber = txtProductNumber.Text,
                                                                            ProductGroupId = cmbProductGroup.ProductGroupId,
                                                                            TaxClassId = cmbTaxClass.TaxClassId,
                                                                            TaxClassEffective = dtpTaxClassEffective.IsDateValid ? dtpTaxClassEffective.Date : (DateTime?)null
                                                                        });
                // Writing the returned id into the row lets a later save of the same row send that
                // id instead of 0.
                currentRow["Id"] = glCodeId;

                //refresh the grid since field widths may have changed
                ResizeGrid();
            }
        }

        private void chkIncludeInactive_CheckedChanged(object sender, EventArgs e)
        {
            LoadInvGLCodes();
        }

        private void txtDescription_TextChanged(object sender, EventArgs e)
        {
            // Only text typed while the editor is in edit mode counts; text set by binding on a
            // row change does not start an edit.
            if (txtDescription.IsInEditMode)
            {
                EnterEditMode();
            }
        }

        private void chkActive_CheckedChanged(object sender, EventArgs e)
        {
            // Value changes from binding and row activation are skipped by this IsBinding test;
            // handlers further down have no such test.
            if (!IsBinding)
            {
                EnterEditMode();
            }
        }

        private void chkAdjustments_CheckedChanged(object sender, EventArgs e)
        {
            if (!IsBinding)
            {
                EnterEditMode();
            }
        }

        private void chkSales_CheckedChanged(object sender, EventArgs e)
        {
            if (!IsBinding)
            {
                EnterEditMode();
            }
        }

        private void chkPurchases_CheckedChanged(object sender, EventArgs e)
        {
            if (!IsBinding)
            {
                EnterEditMode();
            }
        }

        private void gridRegions_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand band = e.Layout.Bands[0];
            // Id columns are hidden, leaving the region name and its account number for the user.
            GridHelper.HideIDColumns(e.Layout);
            GridHelper.RenameColumn(band,"GLAccountNumber", "Account #");
            GridHelper.AutoSizeGrid(gridRegions, PerformAutoSizeType.VisibleRows);
        }

        private void gridRegions_BeforeCellActivate(object sender, CancelableCellEventArgs e)
        {
            // Cells cannot be activated without the edit permission, and the Region column never,
            // so only the remaining cells such as the account number can be typed in.
            if (!Security.HasPermission(Permission.InvGLCode_Edit) || e.Cell.Column.Key == "Region")
            {
                e.Cancel = true;
            }
        }

        private void gridRegions_CellChange(object sender, CellEventArgs e)
        {
            // Each cell change starts an edit, which locks the list until the regions are saved or
            // cancelled.
            EnterEditMode();
        }

        private void gridGLCodes_BeforeRowActivate(object sender, RowEventArgs e)
        {
            // Raised before the grid moves so that editor change events fired by the binding move
            // are ignored by handlers testing IsBinding; AfterRowActivate clears it.
            IsBinding = true;
        }

        private void chkIsBottleDeposit_CheckedChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void cmbInvGLCodeType_ValueChanged(object sender, EventArgs e)
        {
            // Calls EnterEditMode with no IsBinding test, so a value change made by binding also
            // reaches it; the permission check inside EnterEditMode still applies.
            EnterEditMode();
        }

        private void chkIsTaxable_CheckedChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void chkIsBasedOnPercentOfSales_CheckedChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void chkAllowCostAdjustments_CheckedChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void chkHasLinkedProduct_CheckedChanged(object sender, EventArgs e)
        {
            // The group is toggled before EnterEditMode, so it follows the check box even when the
            // user lacks the edit permission.
            this.grpLinkedProduct.Enabled = this.chkHasLinkedProduct.Checked;
            EnterEditMode();
        }

        private void txtProductNumber_ValueChanged(object sender, EventArgs e)
        {
            // Like the other linked product handlers below, any value change to this field starts
            // an edit.
            EnterEditMode();
        }

        private void cmbProductGroup_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void cmbTaxClass_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void dtpTaxClassEffective_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }
        #endregion
    }
}
