/*
 * Loads, edits, saves and inactivates a single product record on the product form. LoadRecord
 * fetches the product model from the web service proxy and binds its fields, lists and grids to
 * the controls while IsBinding is set. The many change handlers all route into EnterEditMode,
 * which ignores them during binding. SaveRecord validates the deposit fields and checks
 * permission, then commits grid edits, saves through the proxy and reloads the saved record.
 * EnableControls and EnableDepositControls keep control availability in step with the mode and
 * with the new or existing state of the product.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinListView;
using Cytatra.QuameZo.Core;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model.Enums;
using Cytatra.VendSys.Model.Product;
using Cytatra.VendSys.WebServiceProxy;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;

namespace Cytatra.VendSys.UserInterface
{
    public partial class ProductForm : BaseDataForm
    {
        /// <summary>
        /// Returns true once the product is bound and false if any step throws; the error is shown
        /// rather than rethrown. A key that is not a boxed int fails at the cast and takes the
        /// false path.
        /// </summary>
        public override bool LoadRecord(object key)
        {
            try
            {
                // While IsBinding is true, EnterEditMode returns at once, so change events raised
                // by binding values into controls do not switch the form into edit mode.
                IsBinding = true;
                Cursor = Cursors.WaitCursor;
                // These run before the new model is fetched; the flags are cleared so they
                // describe only the product about to be loaded.
                model.Product.ImageChanged = false;
                commissaryLoaded = false;
                commissaryIngredientsLoaded = false;
                commissaryLaborTasksLoaded = false;

                // The whole model is replaced, so every binding below must be redone against the
                // new instance.
                model = ClientProxy.Instance.GetProduct((int)key);
                var product = model.Product;

                Binder.BindCheckEditor(chkAutoGenerate, product, "AutogenerateProductNumber");
                Binder.BindTextEditor(txtProductNumber, product, "Number");
                Binder.BindTextEditor(txtDescription, product, "Description");
                Binder.BindComboEditor(cmbProductGroup, product, "ProductGroupId");
                Binder.BindComboEditor(cmbContainer, product, "ContainerId");
                Binder.BindComboEditor(cmbUnitOfMeasure, product, "UnitOfMeasureId");
                Binder.BindNumericEditor(curSize, product, "Size");
                Binder.BindCheckEditor(chkActive, product, "Active");
                Binder.BindNumericEditorNullable(numShelfLifeDays, product, "ShelfLifeDays");
                Binder.BindNumericEditor(numVendPrice, product, "DefaultVendPrice");
                Binder.BindNumericEditor(numDefaultMarketPrice, product, "DefaultMarketPrice");
                Binder.BindCheckEditor(chkIsFoodItem, product, "IsFoodItem");
                Binder.BindCheckEditor(chkIsCommissary, product, "IsCommissary");
                Binder.LoadAndBindComboEditor(cmbBrand, model.Brands, "Id", "Description", product, "BrandId", true);
                Binder.BindCheckedListBox(lstFamilies, model.Families, "Enabled");
                Binder.BindNumericEditor(numRecyclingFee, product, "RecyclingFee");
                Binder.LoadAndBindComboEditor(cmbBrand, model.Brands, "Id", "Description", product, "BrandId", true);
                Binder.LoadAndBindComboEditor(cmbDepositProduct, model.DepositProducts, "Id", "Description", product, "DepositProductId", true);
                Binder.BindCheckEditor(chkIsDeposit, product, "IsDeposit");
                Binder.BindTextEditor(txtDepositRefundDescription, product, "DepositRefundDescription");
                Binder.BindCheckEditor(chkHideFromOcsExpress, product, "HideFromOcsExpress");
                Binder.BindCheckEditor(chkIsFitPickSelect, product, "IsFitPickSelect");
                Binder.BindCheckEditor(chkIsOneOffPurchase, product, "IsOneOffPurchase");
                Binder.BindComboEditor(cmbUsdaComplianceLevel, product, "UsdaComplianceLevelId");
                Binder.BindComboEditor(cmbNutritionalGroup, product, "NutritionalGroupId");
                Binder.BindTextEditor(txtNotes, product, "Notes");
                Binder.BindCheckEditor(chkUnevenUsage, product, "UnevenUsage");
                Binder.BindCheckEditor(chkTrackByLot, product, "TrackByLot");
                Binder.BindCheckEditor(chkTrackTemperature, product, "TrackTemperature");
                Binder.BindNumericEditorNullable(numCalories, product, "Calories", null);
                Binder.BindTextEditorNullable(txtMicromarketSortOrder, product, "MicromarketSortOrder");
                Binder.BindComboEditor(cmbSortCodeA, product, "ProductSortCodeAId");
                Binder.BindComboEditor(cmbSortCodeB, product, "ProductSortCodeBId");
                Binder.BindComboEditor(cmbSortCodeC, product, "ProductSortCodeCId");
                Binder.BindComboEditor(cmbDefaultTaxClass, product, "TaxClassId");
                Binder.BindNumericEditorNullable(numSodaTaxOz, product, "SodaTaxOz");

                // Tax Class Effective Date
                Binder.BindDateTimeEditor(dtpEffectiveFrom, product, "TaxClassEffective", true);


                // The handler only calls EnterEditMode, which returns immediately here because
                // IsBinding is still true.
                chkIsFoodItem_CheckedChanged(this, EventArgs.Empty);
            
                BindProductPackages();
                
                // The grids get their data sources before LoadGridValueLists runs, since that
                // method walks the grid rows these assignments create.
                gridBarcodes.DataSource = model.ProductBarcodes;
                gridWarehouseProducts.DataSource = model.Warehouses;
                gridSupplierProducts.DataSource = model.Suppliers;

                BindProductImage(product.ProductImage);

                CheckCommissaryTab(tabProduct.SelectedTab);

                LoadGridValueLists();
            }
            catch (Exception ex)
            {
                // Reached for fetch or binding failures; the finally block still resets binding
                // state, restores the cursor and enters view mode.
                ErrorHandler.Display(ex);
                return false;
            }
            finally
            {
                // Runs on success and failure alike, so the form never stays in binding state or
                // shows a wait cursor after a failed load.
                IsBinding = false;
                Cursor = Cursors.Default;
                txtDescription.Focus();
                EnterViewMode();
            }

            return true;
        }

        /// <summary>
        /// Binds the package grid and filters it to rows whose Active is true and whose PackageId
        /// is not 0. For example, an inactive package, or a row with PackageId 0, stays in
        /// model.ProductPackages but is not shown.
        /// </summary>
        private void BindProductPackages()
        {
            Binder.BindGrid(gridPackages, model.ProductPackages, "Description", "Default", "HideFromCustomer");

            // Condition: Show active packages
            var condition = new FilterCondition { CompareValue = true, ComparisionOperator = FilterComparisionOperator.Equals };
            // Existing conditions are cleared before adding, so calling this on each load does not
            // stack duplicate conditions on the column.
            gridPackages.Rows.ColumnFilters["Active"].ClearFilterConditions();
            gridPackages.Rows.ColumnFilters["Active"].FilterConditions.Add(condition);

            // Condition: Remove Package Id = 0
            var condition2 = new FilterCondition { CompareValue = 0, ComparisionOperator = FilterComparisionOperator.NotEquals };
            gridPackages.Rows.ColumnFilters["PackageId"].ClearFilterConditions();
            gridPackages.Rows.ColumnFilters["PackageId"].FilterConditions.Add(condition2);

            GridHelper.RenameColumn(gridPackages.Rows.Band, "HideFromCustomer", "Hide From Web");
        }


        /// <summary>
        /// Steps run in a fixed order: deposit handling and validation, permission check,
        /// committing grid edits, turning zero ids into null, the deactivation prompt, the save
        /// call, then a reload of the saved record.
        /// </summary>
        protected override void SaveRecord()
        {

            // Set deposit product to the first entry when the is-deposit check box is checked
            if (chkIsDeposit.Checked)
            {
                cmbDepositProduct.SelectedIndex = 0;
            }


            if (chkIsDeposit.Checked)
            {
                // Trim means a description made only of spaces also stops the save here.
                if (string.IsNullOrEmpty(txtDepositRefundDescription.Text.Trim())
                    || txtDepositRefundDescription.Text.Trim().Equals(""))
                {
                    MessageBox.Show("Enter a deposit refund suffix");
                    txtDepositRefundDescription.Focus();
                    return;
                }
            }

            // Without the permission the method returns silently, with no message and nothing
            // saved.
            if (!Security.HasPermission(Permission.SaveProduct))
                return;

            // CommitRow and UpdateData push a row still being edited into the bound list, so the
            // model sent to the service includes the latest cell values.
            gridBarcodes.PerformAction(UltraGridAction.CommitRow);
            gridBarcodes.UpdateData();

            gridPackages.PerformAction(UltraGridAction.CommitRow);
            gridPackages.UpdateData();

            gridWarehouseProducts.PerformAction(UltraGridAction.CommitRow);
            gridWarehouseProducts.UpdateData();

            gridSupplierProducts.PerformAction(UltraGridAction.CommitRow);
            gridSupplierProducts.UpdateData();

            gridCommissaryIngredients.PerformAction(UltraGridAction.CommitRow);
            gridCommissaryIngredients.UpdateData();

            gridCommissaryLaborTasks.PerformAction(UltraGridAction.CommitRow);
            gridCommissaryLaborTasks.UpdateData();

            // An id of 0 means nothing is chosen; it is sent as null so the saved product carries
            // no reference instead of a reference to id 0.
            if (model.Product.NutritionalGroupId == 0)
                model.Product.NutritionalGroupId = null;

            if (model.Product.ProductSortCodeAId == 0)
                model.Product.ProductSortCodeAId = null;

            if (model.Product.ProductSortCodeBId == 0)
                model.Product.ProductSortCodeBId = null;

            if (model.Product.ProductSortCodeCId == 0)
                model.Product.ProductSortCodeCId = null;

            try
            {
                // Set for the whole save and reload so value changes made along the way do not
                // re-enter edit mode.
                IsBinding = true;

                string warning = "";
                bool disableProductOnLane = false;
                // check if product is being deactivated and has slot map assignments; if so, prompt user
                if (model.Product.Id != 0) // product exists; it is being updated
                {
                    // A non-empty result lists the machines concerned and is shown in the prompt;
                    // an empty or null result skips the prompt.
                    warning = ClientProxy.Instance.GetProductExistsOnInactiveLane(model.Product.Id);

                    if (!string.IsNullOrEmpty(warning))
                    {
                        if (MessageBox.Show("This Product is disabled on the following machines: " + warning + ". In order to inactive the product, this product will be automatically deleted from these machines. Proceed?", "Confirm deletion", MessageBoxButtons.YesNoCancel) == DialogResult.Yes)
                        {
                            // Only Yes continues; No and Cancel both return without saving, and
                            // the finally block still clears IsBinding.
                            disableProductOnLane = true;
                        }
                        else
                        {
                            return;
                        }
                    }
                }
                string msg;
                // The proxy returns the product id, which for a new product replaces the 0 it had,
                // so the following LoadRecord fetches the stored record.
                model.Product.Id = ClientProxy.Instance.SaveProduct(model, disableProductOnLane, out msg);
                
                // Reloading rebinds the form to the server's copy and, through LoadRecord's
                // finally block, returns to view mode.
                LoadRecord(model.Product.Id);
                chkAutoGenerate.Checked = false;
            }
            catch (Exception ex)
            {
                // Save errors are passed on to the caller instead of being shown here.
                throw ex; 
            }
            finally
            {
                IsBinding = false;
            }
        }

        /// <summary>
        /// Nothing is removed: on Yes the product is marked inactive and saved through the base
        /// save path; No or Cancel leaves the record unchanged.
        /// </summary>
        protected override void DeleteRecord()
        {
            // Ask if the user really wants to delete the selection
            if (MessageBox.Show("Are you sure you want to inactivate this product?", "Confirm deletion", MessageBoxButtons.YesNoCancel) == DialogResult.Yes)
            {
                model.Product.Active = false;
                base.OnSave();
            }
        }

        /// <summary>
        /// The image is rebound after the base cancel because the image control is not among the
        /// simple field bindings; a null product skips it.
        /// </summary>
        protected override void CancelRecord()
        {
            base.CancelRecord();
            if (model.Product != null)
            {
                BindProductImage(model.Product.ProductImage);
            }
        }

        /// <summary>
        /// Controls are disabled before the base call, and the New button is set after it so that
        /// the permission check decides its final state.
        /// </summary>
        protected override void EnterSearchMode()
        {
            txtFindProduct.Enabled = true;
            EnableControls(false, false);
            base.EnterSearchMode();
            NewButtonEnabled = Security.HasPermission(Permission.SaveProduct);
        }

        /// <summary>
        /// enable governs the editable controls, while isNew governs the auto-generate check box
        /// and keeps the micromarkets button off for a product not yet saved (Id 0).
        /// </summary>
        private void EnableControls(bool enable, bool isNew)
        {
            chkAutoGenerate.Enabled = isNew;
            chkAutoGenerate.Visible = isNew;

            SetProductNumberEnabled(enable);

            chkIsDeposit.Enabled = enable;
            txtDescription.Enabled = enable;
            cmbProductGroup.Enabled = enable;
            cmbContainer.Enabled = enable;
            cmbUnitOfMeasure.Enabled = enable;
            curSize.Enabled = enable;
            numVendPrice.Enabled = enable;
            numDefaultMarketPrice.Enabled = enable;
            chkIsFoodItem.Enabled = enable;
            chkIsCommissary.Enabled = enable;
            chkActive.Enabled = enable;
            chkHideFromOcsExpress.Enabled = enable;
            chkIsFitPickSelect.Enabled = enable;
            chkIsOneOffPurchase.Enabled = enable;
            cmbUsdaComplianceLevel.Enabled = enable;
            cmbNutritionalGroup.Enabled = enable;
            chkUnevenUsage.Enabled = enable;
            chkTrackByLot.Enabled = enable;
            chkTrackTemperature.Enabled = enable;
            numCalories.Enabled = enable;
            txtMicromarketSortOrder.Enabled = enable;
            cmbSortCodeA.Enabled = enable;
            cmbSortCodeB.Enabled = enable;
            cmbSortCodeC.Enabled = enable;

            gridPackages.Enabled = enable;
            btnAddProductPackage.Enabled = enable;
            btnRemoveProductPackage.Enabled = enable;

            gridBarcodes.Enabled = enable;
            // The barcode add and remove buttons need both the enable flag and their own
            // permission, so a user can edit a product yet be unable to change barcodes.
            btnAddBarcode.Enabled = enable && Security.HasPermission(Permission.SaveBarcode);
            btnRemoveBarcode.Enabled = enable && Security.HasPermission(Permission.DeleteBarcode);

            gridWarehouseProducts.Enabled = enable;
            gridSupplierProducts.Enabled = enable;

            btnUploadImage.Enabled = enable;
            btnDeleteImage.Enabled = enable;

            btnAddSupplier.Enabled = enable;
            btnMicromarkets.Enabled = enable && !isNew && Security.HasPermission(Permission.ViewProductLocations);
            
            cmbBrand.Enabled = enable;
            lstFamilies.Enabled = enable;
            
            numRecyclingFee.Enabled = enable;
            txtCommissaryDescription.Enabled = enable;
            chkIsRecipeIngredient.Enabled = enable;
            EnableCommissaryUnitControls();

            numShelfLifeDays.Enabled = enable;
            gridCommissaryIngredients.Enabled = enable;
            gridCommissaryLaborTasks.Enabled = enable;
            tabCommissaryInfo.Enabled = enable;
            numCommissaryProductionQty.Enabled = enable;

            txtNotes.Enabled = enable;

            // Called last because it reads chkIsDeposit.Enabled, which is set earlier in this
            // method.
            EnableDepositControls();
        }

        /// <summary>
        /// When the deposit check box is enabled, exactly one of the deposit product combo and the
        /// refund description is enabled: checked enables the description, unchecked enables the
        /// combo. When the check box is disabled, both are disabled.
        /// </summary>
        private void EnableDepositControls()
        {
            if (chkIsDeposit.Enabled == true)
            {
                if (chkIsDeposit.Checked)
                {
                    cmbDepositProduct.Enabled = false;
                    txtDepositRefundDescription.Enabled = true;
                }
                else
                {
                    cmbDepositProduct.Enabled = true;
                    txtDepositRefundDescription.Enabled = false;
                }
            }
            else
            {
                cmbDepositProduct.Enabled = false;
                txtDepositRefundDescription.Enabled = false;
            }
 
        }

        /// <summary>
        /// Both guards return before anything changes: without SaveProduct permission the form
        /// never enters edit mode, and during binding the change events that call this are ignored.
        /// </summary>
        protected override void EnterEditMode()
        {
            if (!Security.HasPermission(Permission.SaveProduct)) return;

            if (IsBinding) return;

            txtFindProduct.Enabled = false;
            // Printing a recipe is turned off while edits are pending and turned back on in view
            // mode when ingredients exist.
            btnPrintRecipe.Enabled = false;
            // A product with Id 0 is treated as new, so the auto-generate check box is shown and
            // enabled.
            EnableControls(true, model.Product.Id == 0);
            base.EnterEditMode();
            DeleteButtonEnabled = Security.HasPermission(Permission.SaveProduct);
        }

        protected override void EnterViewMode()
        {
            txtFindProduct.Enabled = true;

            // The print button needs at least one commissary ingredient; a null list or an empty
            // one leaves it disabled.
            if (model.CommissaryIngredients != null && model.CommissaryIngredients.Count > 0)
            {
                    btnPrintRecipe.Enabled = true;
            }
            else
            {
                btnPrintRecipe.Enabled = false;
            }
            
            
            EnableControls(true, model.Product.Id == 0);
            base.EnterViewMode();
            // Focus and selection go to the search box so the next typed text replaces the
            // previous search.
            txtFindProduct.Focus();
            txtFindProduct.SelectAll();
            DeleteButtonEnabled = Security.HasPermission(Permission.SaveProduct);
            NewButtonEnabled = Security.HasPermission(Permission.SaveProduct);
        }

        protected override void OnAudit()
        {
            ShowAuditHistory("Product", model.Product.Id);
        }

        /// <summary>
        /// Delete clears the whole allergen text at once instead of removing a single character.
        /// </summary>
        private void txtAllergens_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                txtAllergens.Text = string.Empty;
            }
        }

        private void txtAllergens_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        /// <summary>
        /// Besides entering edit mode, both markup handlers recalculate the commissary unit cost so
        /// it follows the new markup at once.
        /// </summary>
        private void numMarkupValue_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
            RecalculateCommissaryUnitCost();
        }

        private void numMarkupPercent_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
            RecalculateCommissaryUnitCost();
        }

        private void optCalculateMargin_ValueChanged(object sender, EventArgs e)
        {
            ToggleMargin();
        }

        private void numPercentSellPrice_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void txtMicromarketSortOrder_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void numItemsPerBasket_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void cmbPriceCode_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void numGoodThroughDays_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void numOZWeight_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void numGMWeight_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void cmbFoodProductionLine_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void chkTrackByLot_CheckedChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void chkTrackTemperature_CheckedChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void chkAutoGenerate_CheckedChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        /// <summary>
        /// New products (Id 0) do not enter edit mode from this event, since the number can change
        /// while the record is being set up; existing products do.
        /// </summary>
        private void txtProductNumber_ValueChanged(object sender, EventArgs e)
        {
            if (model.Product.Id != 0)
            {
                // Product number changes when bound; only existing products enter edit mode here.
                EnterEditMode();
            }
      
        }

        private void chkActive_CheckedChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void txtDescription_TextChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void txtSize_TextChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void curSize_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void txtFindProduct_Enter(object sender, EventArgs e)
        {
            txtFindProduct.SelectAll();
        }

        private void txtFindProduct_KeyDown(object sender, KeyEventArgs e)
        {
            // Search for products when enter or tab is pressed within the product search text box
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
            {
                Search();
                e.Handled = true;
            }
        }

        private void cmbProductGroup_SelectionChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void cmbContainer_SelectionChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void cmbUnitOfMeasure_SelectionChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void numVendPrice_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void chkIsFoodItem_CheckedChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        /// <summary>
        /// The commissary tab follows the check box in both directions, enabled when checked and
        /// disabled when unchecked.
        /// </summary>
        private void chkIsCommissary_CheckedChanged(object sender, EventArgs e)
        {
            EnterEditMode();
            tabProduct.Tabs["tabCommissary"].Enabled = chkIsCommissary.Checked;

            // Defaults apply only when the commissary description is empty. For example, a product
            // described as "Turkey Wrap" gets the same commissary description and a shelf life of
            // 7 days; an existing commissary description leaves both values alone.
            if (chkIsCommissary.Checked && string.IsNullOrEmpty(model.Product.CommissaryDescription))
            {
                model.Product.CommissaryDescription = model.Product.Description;
                model.Product.ShelfLifeDays = 7;
            }
        }

        private void cmbBrand_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void lstFamilies_ItemCheckStateChanged(object sender, ItemCheckStateChangedEventArgs e)
        {
            EnterEditMode();
        }

        /// <summary>
        /// The check box list's ItemCheck event occurs before the item's state changes, so the new
        /// state is read from e.NewValue and copied to the family model directly.
        /// </summary>
        private void lstFamilies_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            ((ProductFamilyEnabledModel)lstFamilies.Items[e.Index]).Enabled = (e.NewValue == CheckState.Checked);
            EnterEditMode();
        }

        private void numRecyclingFee_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void txtNotes_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void chkUnevenUsage_CheckedChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void numDefaultMarketPrice_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        /// <summary>
        /// The new barcode is appended to the bound list with an empty code and the current product
        /// id; for a new product that id is 0 until saved.
        /// </summary>
        private void btnAddBarcode_Click(object sender, EventArgs e)
        {
            model.ProductBarcodes.Add(
                new ProductBarcodeModel
                {
                    ProductId = model.Product.Id,
                    Barcode = string.Empty,
                    IsDeleted = false
                });

            // The last grid row is taken to be the barcode just added, so it is selected and
            // activated for typing.
            gridBarcodes.Rows[gridBarcodes.Rows.Count - 1].Selected = true;
            gridBarcodes.Rows[gridBarcodes.Rows.Count - 1].Activate();

            // The row gets its value list right away, since LoadGridValueLists ran earlier, before
            // this row was there.
            LoadGridValueList(gridBarcodes.Rows[gridBarcodes.Rows.Count - 1]);

            EnterEditMode();
        }


        private void btnRemoveBarcode_Click(object sender, EventArgs e)
        {
            // With no active row nothing happens; only Yes in the confirmation removes the
            // barcode.
            if (gridBarcodes.ActiveRow != null)
                if (MessageBox.Show(this, "Are you sure you want to remove this barcode?", "Confirm deletion",
                    MessageBoxButtons.YesNoCancel) == DialogResult.Yes)
                {
                    RemoveBarcode(gridBarcodes.ActiveRow);
                }
        }



        /// <summary>
        /// The barcode stays in the list with IsDeleted set and is only hidden in the grid, so the
        /// save call receives it marked as deleted.
        /// </summary>
        private void RemoveBarcode(UltraGridRow selectedBarcode)
        {
            ((ProductBarcodeModel)(selectedBarcode.ListObject)).IsDeleted = true;

            // Hide - Fix for grid rendering problem
            gridBarcodes.Rows[selectedBarcode.Index].Hidden = true;
            // UpdateData commits the changed flag to the bound list before the form enters edit
            // mode.
            gridBarcodes.UpdateData();

            EnterEditMode();
        }

        private void gridBarcodes_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            GridHelper.FormatGridAlignment(gridBarcodes);

            // Only the first band is set up; ProductId and IsDeleted are hidden because they are
            // set by code, not typed by the user.
            UltraGridBand band = e.Layout.Bands[0];

            GridHelper.HideColumn(band, "ProductId");
            GridHelper.HideColumn(band, "IsDeleted");
            GridHelper.RenameColumn(band, "ProductPackageId", "Package");

            band.Columns["ProductPackageId"].Header.Appearance.TextHAlign = HAlign.Left;
            band.Columns["Barcode"].Header.Appearance.TextHAlign = HAlign.Center;
            // DropDownList style limits the package cell to entries in its value list, which
            // LoadGridValueList fills for each row.
            band.Columns["ProductPackageId"].Style = ColumnStyle.DropDownList;

            GridHelper.SetColumnMinWidth(band, "ProductPackageId", PerformAutoSizeType.VisibleRows, true);
            GridHelper.AutoSizeGrid(gridBarcodes, PerformAutoSizeType.VisibleRows);
        }

        /// <summary>
        /// Value lists are filled row by row for the barcode, warehouse and supplier grids, and
        /// only then are the grids auto-sized, so column widths reflect the loaded entries.
        /// Warehouse section lists are loaded last.
        /// </summary>
        private void LoadGridValueLists()
        {

            foreach (var row in gridBarcodes.Rows)
            {
                LoadGridValueList(row);
            }

            foreach (var row in gridWarehouseProducts.Rows)
            {
                LoadGridValueList(row);
            }

            foreach (var row in gridSupplierProducts.Rows)
            {
                LoadGridValueList(row);
            }

            GridHelper.AutoSizeGrid(gridBarcodes, PerformAutoSizeType.VisibleRows);
            GridHelper.AutoSizeGrid(gridWarehouseProducts, PerformAutoSizeType.VisibleRows);
            GridHelper.AutoSizeGrid(gridSupplierProducts, PerformAutoSizeType.VisibleRows);
            LoadWarehouseSectionsLists();
        }

    }
}
