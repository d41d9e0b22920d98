using System;
using System.Data;
using System.Windows.Forms;
using System.IO;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using System.Linq;

using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model.Enums;
using Cytatra.VendSys.Model.Inventory;
using Cytatra.VendSys.Model.Product;
using Cytatra.VendSys.Resources;
using Cytatra.VendSys.Reports;
using Cytatra.VendSys.WebServiceProxy;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;

namespace Cytatra.VendSys.UserInterface
{
    partial class ProductForm
    {
        private void LoadWarehouseSectionsLists()
        {
            UltraGridBand band = gridWarehouseProducts.DisplayLayout.Bands[0];
            UltraGridColumn column = band.Columns["WarehouseSectionId"];
            ValueList valueList = null;
            string valueListKey = "WarehouseSection";

            if (column.ValueList == null)
            {
                if (column.Band.Layout.ValueLists.Exists(valueListKey))
                    valueList = column.Band.Layout.ValueLists[valueListKey];
                else
                    valueList = column.Band.Layout.ValueLists.Add(valueListKey);
                valueList.SortStyle = ValueListSortStyle.Ascending;
                column.ValueList = valueList;
            }
            else
                valueList = (ValueList)column.ValueList;

            valueList.ValueListItems.Clear();
            valueList.MaxDropDownItems = 50;

            valueList.ValueListItems.Add(DBNull.Value, "");
            //Add the rest of the valuelist items
            foreach (WarehouseSectionModel warehouseSection in model.WarehouseSections)
            {
                valueList.ValueListItems.Add(warehouseSection.Id, warehouseSection.Description);
            }
            gridWarehouseProducts.AutoSizeGrid();
        }

        private void LoadGridValueList(UltraGridRow row)
        {
            UltraGridCell cell = row.Cells["ProductPackageId"];
            int? productPackageId = (int?)cell.Row.Cells["ProductPackageId"].Value;
            ValueList valueList = null;
            string valueListKey = Guid.NewGuid().ToString();

            if (cell.ValueList == null)
            {
                if (cell.Band.Layout.ValueLists.Exists(valueListKey))
                    valueList = cell.Band.Layout.ValueLists[valueListKey];
                else
                    valueList = cell.Band.Layout.ValueLists.Add(valueListKey);
                valueList.SortStyle = ValueListSortStyle.Ascending;
                cell.ValueList = valueList;
            }
            else
                valueList = (ValueList)cell.ValueList;

            valueList.ValueListItems.Clear();
            valueList.MaxDropDownItems = 50;

            IOrderedEnumerable<ProductPackageModel> packages = model.ProductPackages
                .Where(p => (p.Active && p.PackageId > 0) || p.Id == productPackageId)
                .OrderBy(p => p.Description);

            valueList.ValueListItems.Add(DBNull.Value, "");

            foreach (ProductPackageModel package in packages)
            {
                valueList.ValueListItems.Add(package.Id, package.Description);
            }
            cell.Row.Band.Columns["ProductPackageId"].ResetMaxWidth();
            cell.Row.Band.SetColumnMinWidth("ProductPackageId");
        }

        #region ProductPackages

        private void gridBarcodes_BeforeEnterEditMode(object sender, CancelEventArgs e)
        {
            if (!Security.HasPermission(Permission.EditProductPackages))
                e.Cancel = true;
        }

        private void gridBarcodes_AfterCellActivate(object sender, EventArgs e)
        {
            if (gridBarcodes.ActiveCell != null)
                btnRemoveBarcode.Enabled = Security.HasPermission(Permission.DeleteProductPackages);
            else
                btnRemoveBarcode.Enabled = false;
        }

        private void gridBarcodes_CellChange(object sender, CellEventArgs e)
        {
            EnterEditMode();
            gridBarcodes.AutoSizeGrid();
        }

        private void gridBarcodes_KeyDown(object sender, KeyEventArgs e)
        {
            GridHelper.KeyDown(gridBarcodes, sender, e);
        }

        private void gridPackages_CellChange(object sender, CellEventArgs e)
        {
            gridPackages.PerformAction(UltraGridAction.ExitEditMode);
            gridPackages.UpdateData();
            ProductPackageModel package = e.Cell.Row.ListObject as ProductPackageModel;
            if (package.Default)
                model.ProductPackages.Where(p => p != package).ToList().ForEach(pkg => pkg.Default = false);

            gridPackages.Rows.Refresh(RefreshRow.ReloadData);
            EnterEditMode();
        }

        private void gridPackages_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            e.Layout.Bands[0].SetColumnMinWidth("Description", PerformAutoSizeType.VisibleRows, true);
            gridPackages.AutoSizeGrid();
        }

        private void gridPackages_BeforeEnterEditMode(object sender, CancelEventArgs e)
        {
            if (gridPackages.ActiveCell.Column.Key != "Default" && gridPackages.ActiveCell.Column.Key != "HideFromCustomer")
                e.Cancel = true;
        }

        private void gridPackages_AfterCellActivate(object sender, EventArgs e)
        {
            if (gridPackages.ActiveCell != null)
                btnRemoveProductPackage.Enabled = true;
            else
                btnRemoveProductPackage.Enabled = false;
        }

        private void btnAddProductPackage_Click(object sender, EventArgs e)
        {
            AddProductPackage();
        }

        private void btnRemoveProductPackage_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Are you sure you want to remove this package?", "Confirm deletion", MessageBoxButtons.YesNoCancel) == DialogResult.Yes)
                RemoveProductPackage();
        }

        #region ProductPackages Methods

        /// <summary>
        /// Opens the ProductPackageForm for the user to add a new ProductPackage.
        /// </summary>
        private void AddProductPackage()
        {
            using (ProductPackageForm form = new ProductPackageForm(model.Packages, model.ProductPackages, model.AllowPackUnitOfOne))
            if (form.ShowDialog(this) == DialogResult.OK)
            {
                gridPackages.Refresh();
                EnterEditMode();
            }
        }

        /// <summary>
        /// Removes the barcodes of the selected ProductPackage, then marks it inactive and hides it.
        /// </summary>
        private void RemoveProductPackage()
        {
            if (gridPackages.ActiveRow != null)
            {
                ProductPackageModel productPackage = gridPackages.ActiveRow.ListObject as ProductPackageModel;
                foreach (UltraGridRow row in gridBarcodes.Rows)
                {
                    if ((int?)row.Cells["ProductPackageId"].Value == productPackage.Id)
                        RemoveBarcode(row);
                }

                gridPackages.ActiveRow.Cells["Active"].Value = false;

                gridPackages.ActiveRow.Hidden = true;
                gridPackages.UpdateData();

                EnterEditMode();
            }
        }

        #endregion

        #endregion

        #region Images

        /// <summary>
        /// Displays the binary Byte Array of a product's image data in the product image box.
        /// If an invalid image, or no image is provided, a 'no image' message will be shown instead.
        /// </summary>
        private void BindProductImage(byte[] productImage)
        {
            if (productImage != null && productImage.Length > 0)
            {
                btnDeleteImage.Enabled = true;
                //Try to create a new image based from the byte array
                try
                {
                    this.productImage.Image = Image.FromStream(new System.IO.MemoryStream(productImage));
                    lblNoProductImage.Visible = false;
                }
                catch
                {
                    lblNoProductImage.Text = "Invalid Product Image";
                    lblNoProductImage.Visible = true;
                    lblNoProductImage.BringToFront();
                }
            }
            else
            {
                btnDeleteImage.Enabled = false;
                this.productImage.Image = null;
                lblNoProductImage.Text = "No Product Image";
                lblNoProductImage.Visible = true;
                lblNoProductImage.BringToFront();
            }
        }

        /// <summary>
        /// Opens the OpenFileDialog for the user to browse for a new product image.
        /// Once the image is loaded, the image is resized to fit within 200x200,
        /// then saved to the product model for upload.
        /// </summary>
        private void UploadProductImage()
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = "Image Files (bmp/jpg/png/gif)|*.bmp;*.jpg;*.png;*.gif";
                dialog.ValidateNames = true;
                dialog.CheckFileExists = true;
                dialog.Title = "Select Product Image";
                dialog.Multiselect = false;
                dialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyPictures);

                if (lastProductImageDirectory != null)
                    dialog.InitialDirectory = lastProductImageDirectory;

                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    try
                    {
                        // load the image from file
                        byte[] data = System.IO.File.ReadAllBytes(dialog.FileName);
                        using (System.IO.MemoryStream sourceStream = new System.IO.MemoryStream(data))
                        using (Image sourceImage = Image.FromStream(sourceStream))
                        using (Image image = ImageHelper.GetThumbnail(sourceImage, 200, 200))
                        // move the resized image into a memory stream
                        using (System.IO.MemoryStream outputStream = new System.IO.MemoryStream())
                        {
                            image.Save(outputStream, System.Drawing.Imaging.ImageFormat.Png);

                            // get the buffer out of the memory stream, and pass it back to our end
                            model.Product.ProductImage = outputStream.ToArray();
                        }
                        model.Product.ImageChanged = true;
                        //now load the image into the picturebox
                        BindProductImage(data);
                    }
                    catch (IOException)
                    {
                        MessageBox.Show(this, "Error reading from file, please select a valid image file.", "IO Error");
                        BindProductImage(new byte[0]);
                    }
                    catch (ArgumentException)
                    {
                        MessageBox.Show(this, "Invalid image format, please select a valid Jpeg, Png, Bmp or Gif file.", "Invalid Image");
                        BindProductImage(new byte[0]);
                    }
                    catch (Exception ex)
                    {
                        ErrorHandler.Display(ex);
                        BindProductImage(new byte[0]);
                    }
                    EnterEditMode();
                }
            }
        }

        /// <summary>
        /// Sets the product image to null, then calls for the image to be re-bound.
        /// </summary>
        private void DeleteProductImage()
        {
            model.Product.ProductImage = null;
            model.Product.ImageChanged = true;
            BindProductImage(new byte[0]);
            EnterEditMode();
        }

        private void btnUploadImage_Click(object sender, EventArgs e)
        {
            UploadProductImage();
        }

        private void btnDeleteImage_Click(object sender, EventArgs e)
        {
            DeleteProductImage();
        }

        #endregion

        #region Warehouse Products

        private void gridWarehouseProducts_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand band = e.Layout.Bands[0];

            gridWarehouseProducts.FormatGridAlignment(true);
            gridWarehouseProducts.FormatGridColumns();

            band.ColHeaderLines = 2;

            band.HideColumnIfExists("WarehouseId");
            band.HideColumnIfExists("ProductId");

            if (!Security.HasPermission(Permission.ViewProductCost))
                band.HideColumn("Cost");

            band.RenameColumnIfExists("DefaultPrice", "Pkg\nPrice");
            band.RenameColumnIfExists("CanBePurchased", "Can\nPurchase?");
            band.RenameColumnIfExists("CanBeRequisitioned", "Can\nRequisition?");
            band.RenameColumnIfExists("AvailableForOCS", "Available\nFor OCS?");
            band.RenameColumnIfExists("ProductPackageId", "Default\nPackage");
            band.RenameColumnIfExists("WarehouseSectionId", "Section");
            band.RenameColumnIfExists("Location", "Section\nLocation");
            band.RenameColumnIfExists("Cost", "Package\nCost");
            band.RenameColumnIfExists("SiteVisitCost", "Site Visit\nCost");
            band.RenameColumnIfExists("MachineServiceCost", "Machine\nService Cost");
            band.RenameColumnIfExists("DateAdded", "Date\nAdded");
            band.SetColumnFixedWidths();

            UltraGridColumn column;

            column = band.Columns["WarehouseSectionId"];
            column.ResetMaxWidth();

            column = band.Columns["ProductPackageId"];
            column.ResetMaxWidth();

            column = band.Columns["Location"];
            column.ResetMaxWidth();

            column = band.Columns["Cost"];
            column.Format = "0.000";
            column.MaskInput = "nnnnn.nnn";
            column.MinValue = 0;

            column = band.Columns["DefaultPrice"];
            column.MaskInput = "nnnnn.nn";
            column.MinValue = 0;

            column = band.Columns["ProductPackageId"];
            column.Style = ColumnStyle.DropDownList;

            column = band.Columns["WarehouseSectionId"];
            column.Style = ColumnStyle.DropDownList;

            gridWarehouseProducts.AutoSizeGrid();
        }

        private void gridWarehouseProducts_BeforeEnterEditMode(object sender, CancelEventArgs e)
        {
            bool active = bool.Parse(gridWarehouseProducts.ActiveRow.Cells["Active"].Value.ToString());
            if (!Security.HasPermission(Permission.EditProduct) ||
                gridWarehouseProducts.ActiveCell.Column.Key == "Warehouse" ||
                (!active && gridWarehouseProducts.ActiveCell.Column.Key != "Active"))
                e.Cancel = true;

            if (gridWarehouseProducts.ActiveCell.Column.Key == "Active" && !Security.HasPermission(Permission.DeactivateWarehouseProduct))
            {
                MessageBox.Show(this, Strings.ProductForm_CannotChangeActiveWarehouse, Strings.Error);
                e.Cancel = true;
            }
        }

        private void gridWarehouseProducts_CellChange(object sender, CellEventArgs e)
        {
            EnterEditMode();
            gridWarehouseProducts.AutoSizeGrid();
        }

        private void gridWarehouseProducts_KeyDown(object sender, KeyEventArgs e)
        {
            GridHelper.KeyDown(gridWarehouseProducts, sender, e);
        }

        #endregion

        #region Supplier Products

        private void gridSupplierProducts_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            gridSupplierProducts.FormatGridAlignment();

            UltraGridBand band = e.Layout.Bands[0];

            band.HideColumn("WarehouseId");
            band.HideColumn("SupplierId");
            band.HideColumn("ProductId");

            if (!Security.HasPermission(Permission.ViewProductCost))
                band.HideColumn("UnitPrice");

            band.Columns["UnitPrice"].MaskInput = "nnnnnnnn.nn";
            band.Columns["UnitPrice"].MinValue = 0;
            band.Columns["SupplierRebatePercent"].MaskInput = "nnn.nn";
            band.Columns["SupplierRebatePercent"].MinValue = 0;
            band.Columns["SupplierRebateAmount"].MaskInput = "nnnnnnnn.nn";
            band.Columns["SupplierRebateAmount"].MinValue = 0;

            band.SetColumnFixedWidth("Number", PerformAutoSizeType.VisibleRows, true);
            band.ColHeaderLines = 2;

            band.RenameColumn("SupplierProductCode", "Supplier\nProduct Code");
            band.RenameColumn("ProductPackageId", "Product\nPackage");
            band.RenameColumn("UnitPrice", "Price");
            band.RenameColumn("IsPreferred", "Preferred\nSupplier?");
            band.RenameColumn("SafetyDays", "Safety\nDays");
            band.RenameColumn("SupplierRebatePercent", "Rebate\n%");
            band.RenameColumn("SupplierRebateAmount", "Rebate\nAmount");

            band.Columns["ProductPackageId"].Style = ColumnStyle.DropDownList;

            band.SetColumnFixedWidths();
            band.Columns["Supplier"].ResetMaxWidth();
            gridSupplierProducts.AutoSizeGrid();
        }

        private void gridSupplierProducts_BeforeEnterEditMode(object sender, CancelEventArgs e)
        {
            if (!Security.HasPermission(Permission.EditProductVendor) ||
                gridSupplierProducts.ActiveCell.Column.Key == "Warehouse" ||
                gridSupplierProducts.ActiveCell.Column.Key == "Supplier")
                e.Cancel = true;
        }

        private void gridSupplierProducts_CellChange(object sender, CellEventArgs e)
        {
            EnterEditMode();
            gridSupplierProducts.AutoSizeGrid();
        }

        private void gridSupplierProducts_KeyDown(object sender, KeyEventArgs e)
        {
            GridHelper.KeyDown(gridSupplierProducts, sender, e);
        }

        private void btnAddSupplier_Click(object sender, EventArgs e)
        {
            using (AddWarehouseSupplierForm form = new AddWarehouseSupplierForm(model.Suppliers))
            if (form.ShowDialog(this) == DialogResult.OK)
            {
                LoadGridValueLists();
                EnterEditMode();
            }
        }

        #endregion

        #region Commissary

        private void tabProduct_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
        {
            CheckCommissaryTab(e.Tab);
        }

        private void CheckCommissaryTab(Infragistics.Win.UltraWinTabControl.UltraTab selectedTab)
        {
            if (selectedTab == tabProduct.Tabs["tabCommissary"] && !commissaryLoaded)
            {
                IsBinding = true;
                ClientProxy.TryCatch(BindCommissary, this.Cursor, "Error loading commissary data");
                IsBinding = false;
            }
        }

        private void BindCommissary()
        {
            List<Model.Commissary.CommissaryUnitModel> commissaryUnits = ClientProxy.Instance.GetCommissaryUnits(false);
            Binder.LoadAndBindComboEditor(cmbCommissaryUnit, commissaryUnits, "Id", "Description", model.Product, "CommissaryUnitId", true);
            Binder.BindNumericEditorNullable(numCommissaryUnitsPerItem, model.Product, "CommissaryUnitsPerItem");
            Binder.BindTextEditor(txtCommissaryDescription, model.Product, "CommissaryDescription");
            Binder.BindCheckEditor(chkIsRecipeIngredient, model.Product, "IsRecipeIngredient");
            Binder.BindTextEditorNullable(numCommissaryProductionQty, model.Product, "CommissaryProductionQty");
            Binder.BindNumericEditorNullable(numItemsPerBasket, model.Product, "CommissaryItemsPerBasket");
            Binder.BindTextEditor(txtAllergens, model.Product, "Allergens");
            List<Model.Commissary.PriceCodeModel> priceCodes = ClientProxy.Instance.GetPriceCodes(false);
            Binder.LoadAndBindComboEditor(cmbPriceCode, priceCodes, "Code", "Code", model.Product, "CommissaryPriceCode", true);
            List<Model.Commissary.FoodProductionLineModel> foodProductionLines = ClientProxy.Instance.GetFoodProductionLines(false, false, false);
            Binder.LoadAndBindComboEditor(cmbFoodProductionLine, foodProductionLines, "Id", "Description", model.Product, "CommissaryFoodProductionLineId", true);
            Binder.BindNumericEditorNullable(numGoodThroughDays, model.Product, "CommissaryGoodThroughDays");
            Binder.BindNumericEditorNullable(numOZWeight, model.Product, "CommissaryOZWeight");
            Binder.BindNumericEditorNullable(numGMWeight, model.Product, "CommissaryGMWeight");
            Binder.BindTextEditor(txtCommissaryIngredientInfo, model.Product, "CommissaryIngredientInfo");
            Binder.BindTextEditor(txtCommissaryNutritionInfo, model.Product, "CommissaryNutritionInfo");
            Binder.BindTextEditor(txtRecipeInstructions, model.Product, "CommissaryRecipeInstructions");
            Binder.BindNumericEditorNullable(numMarkupValue, model.Product, "MarkupValue");
            Binder.BindNumericEditorNullable(numMarkupPercent, model.Product, "MarkupPercent");
            Binder.BindNumericEditorNullable(numPercentSellPrice, model.Product, "PercentOfSellingPrice");
            Binder.BindOptionSet(optCalculateMargin, model.Product, "MarginTypeId");
            Binder.BindGrid(gridCommissaryIngredients, model.CommissaryIngredients,
                new string[] { "IngredientProductId", "Unit", "QtyRequired", "WastePercent", "Cost" });
            RecalculateIngredientCosts();
            Binder.BindGrid(gridCommissaryLaborTasks, model.CommissaryLaborTasks,
                new string[] { "LaborTaskId", "IsVariable", "Rate", "TimeRequired", "Cost" });
            RecalculateLaborTaskCosts();
            RecalculateCommissaryUnitCost();
            ToggleMargin();
            commissaryLoaded = true;
        }

        private void gridCommissaryIngredients_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            e.Layout.Override.RowSelectors = DefaultableBoolean.True;
            e.Layout.Override.AllowDelete = DefaultableBoolean.True;
            if (!commissaryIngredientsLoaded)
                ClientProxy.TryCatch(LoadCommissaryIngredientsList, this.Cursor, "Error loading commissary ingredients ([EX])");
            UltraGridBand band = e.Layout.Bands[0];
            band.RenameColumn("IngredientProductId", "Product");
            band.Columns["IngredientProductId"].NullText = "(new)";
            band.RenameColumn("QtyRequired", "Qty");
            band.RenameColumn("WastePercent", "Waste %");
            band.FormatColumn("QtyRequired", "N2");
            band.FormatColumn("Cost", "N");
            band.SetColumnFixedWidths("Unit", "QtyRequired", "WastePercent", "Cost");
            gridCommissaryIngredients.FormatGridAlignment();
            e.Layout.AutoSizeGridLayout();
        }

        private void gridCommissaryIngredients_BeforeCellActivate(object sender, CancelableCellEventArgs e)
        {
            if (e.Cell.Column.Key != "QtyRequired" && e.Cell.Column.Key != "WastePercent" && e.Cell.Column.Key != "IngredientProductId")
                e.Cancel = true;
        }

        private void gridCommissaryIngredients_CellDataError(object sender, CellDataErrorEventArgs e)
        {
            e.RaiseErrorEvent = false;
            e.RestoreOriginalValue = true;
            if (gridCommissaryIngredients.ActiveCell.Column.Key == "IngredientProductId")
                MessageBox.Show(this, "Select an ingredient from the drop-down list", "Item not found");
            else
                MessageBox.Show(this, "Please enter a valid value", "Data error");
        }

        #endregion
    }
}
