/*
 * Lets users edit which products a supplier provides to a warehouse, including price, rebates,
 * lead time, ordering multiple and package for each product. Choosing a warehouse reloads the
 * supplier combo. Choosing a supplier, or changing the group while a supplier is selected, calls
 * LoadRecord, which fetches a DataSet through ClientProxy and binds its first table to the grid.
 * Any cell change switches the form to edit mode and locks the filter combos, and OnNew appends
 * rows picked in AddProductsForm. ValidateRecord checks the changed rows, and SaveRecord sends
 * them all to the service as one XML string.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model.Enums;
using Cytatra.VendSys.UserControls;
using Cytatra.VendSys.WebServiceProxy;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;

namespace Cytatra.VendSys.UserInterface
{
    /// <summary>
    /// Builds on the base form's Data set, its mode methods and its toolbar flags. The mode
    /// overrides below decide which filters, grid and buttons are usable in each state.
    /// </summary>
    public class SupplierProductsForm : BaseDataForm
    {
        /// <summary>
        /// Designer container, disposed in Dispose only when it is not null.
        /// </summary>
        private IContainer components;

        private Infragistics.Win.Misc.UltraLabel lblWarehouse;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private WarehouseCombo cmbWarehouse;
        private SupplierComboBox cmbSupplier;
        private Infragistics.Win.UltraWinGrid.UltraGrid gridProducts;
        private ProductGroupComboEditor cmbProductGroup;
        private ProductCategoryComboEditor cmbProductCategory;
        private Infragistics.Win.Misc.UltraLabel lblProductGroup;
        private Infragistics.Win.Misc.UltraLabel lblProductCategory;

        /// <summary>
        /// Drill-down defaults. The value -1 means no drill-down, and the Load handler applies
        /// these values only when supplierId is above zero.
        /// </summary>
        private int supplierId = -1;
        private int warehouseId = -1;

        public SupplierProductsForm()
        {
            // InitializeComponent sets SearchButtonVisible and DeleteButtonVisible to true, so the
            // two assignments below must come after it to hide those buttons.
            InitializeComponent();

            // Toolbar options
            SearchButtonVisible = false;
            DeleteButtonVisible = false;
        }

        /// <summary>
        /// Constructor for use with Drill down method
        /// </summary>
        /// <param name="supplierId">The supplierId</param>
        /// <param name="warehouseId">The warehouseId</param>
        public SupplierProductsForm(int supplierId, int warehouseId)
            : this()
        {
            // The parameters share the field names, so the fields need the this prefix; without it
            // the assignments would change nothing.
            this.supplierId = supplierId;
            this.warehouseId = warehouseId;
        }

        private void SupplierProductsForm_Load(object sender, EventArgs e)
        {
            // The supplier combo starts disabled and is enabled only after a warehouse is chosen
            // and its suppliers have loaded.
            NewButtonEnabled = false;
            cmbSupplier.Enabled = false;

            // The warehouse list has to be loaded before a drill-down warehouse id is set on the
            // combo, or the id would have no item to match.
            LoadCombos();

            // Defaults for drilldowns
            if (supplierId > 0)
            {
                // The warehouse is set before the supplier because a warehouse change reloads the
                // supplier list. In the other order, the supplier value would be set on a list
                // that has not been loaded yet.
                cmbWarehouse.Value = warehouseId;
                cmbSupplier.Value = supplierId;
                // The key argument is not used by LoadRecord, which reads all of its filters from
                // the combos.
                LoadRecord(null);
            }
        }

        #region Data loading

        private void LoadCombos()
        {
            // Both loads run inside PerformOperation, which is given the form cursor and the
            // message to report if they fail. The group combo is not loaded here because its list
            // depends on the chosen category.
            ClientProxy.Instance.PerformOperation(delegate
            {
                cmbWarehouse.Load();
                cmbProductCategory.Load(false, true);
            }, Cursor, "Error loading warehouses");
        }

        #endregion
        #region Form event overrides

        /// <summary>
        /// Create a row in the product table
        /// </summary>
        protected override void OnNew()
        {
            // OnNew writes new rows into Data's SupplierProduct table, and the dialog receives
            // that same table.
            var productDataSource = Data.Tables["SupplierProduct"];
            var form = new AddProductsForm(productDataSource);

            // Any result other than OK leaves the table and the form mode unchanged.
            if (form.ShowDialog() == DialogResult.OK)
            {
                const string filter = "[{0}] = {1}";

                // The dialog marks the products to add in a boolean "Add?" column. The formatted
                // filter reads [Add?] = True.
                DataRow[] productList = form.ProductData.Tables["Product"].Select(string.Format(filter, "Add?", true));

                // Each product ticked in the dialog becomes one new row. When none is ticked the
                // loop adds nothing, but the value lists are still rebuilt and edit mode is still
                // entered.
                foreach (DataRow product in productList)
                {
                    // NewRow takes the table's schema, but the row only joins the table, and
                    // GetChanges, at Rows.Add below.
                    DataRow newProduct = productDataSource.NewRow();
                    // The new rows take the warehouse and supplier from the combos. This assumes
                    // both hold a value, which is true once a supplier list has been loaded.
                    newProduct["WarehouseId"] = (int) cmbWarehouse.Value;
                    newProduct["SupplierId"] = (int) cmbSupplier.Value;
                    // Some column names differ between the two tables, for example Description
                    // maps to Product and Price maps to UnitPrice.
                    newProduct["ProductId"] = product["ProductId"];
                    newProduct["Number"] = product["Number"];
                    newProduct["Product"] = product["Description"];
                    newProduct["UnitPrice"] = product["Price"];
                    newProduct["Active"] = true;
                    newProduct["ProductPackageId"] = product["ProductPackageId"];
                    newProduct["Category"] = product["Category"];
                    // New rows start as the preferred supplier with zero safety days and zero
                    // rebates, so they already pass the rebate checks in ValidateRecord. The price
                    // still comes from the product.
                    newProduct["IsPreferred"] = true;
                    newProduct["SafetyDays"] = 0;
                    newProduct["SupplierRebatePercent"] = 0;
                    newProduct["SupplierRebateAmount"] = 0;
                    productDataSource.Rows.Add(newProduct);
                }

                // Newly added rows have no package value list yet. The lists are rebuilt so the
                // package drop-down works on them too.
                LoadGridValueLists();

                // The new rows are pending changes, and entering edit mode locks the filter combos
                // so a reload cannot replace Data before they are saved.
                EnterEditMode();
            }
        }

        /// <summary>
        /// Returns false after showing the error when the service call or the binding throws, and
        /// true otherwise. The finally block restores the cursor on both paths.
        /// </summary>
        public override bool LoadRecord(object key)
        {
            // The filters are read from the combos rather than the fields set in the constructor,
            // so a drill-down only works once those combos hold its values.
            int warehouseId = cmbWarehouse.WarehouseId;
            int supplierId = cmbSupplier.SupplierId;
            int productCategoryId = cmbProductCategory.ProductCategoryId;
            int productGroupId = cmbProductGroup.ProductGroupId;

            try
            {
                Cursor = Cursors.WaitCursor;

                // Data is replaced as a whole, so earlier unsaved edits are not kept.
                Data = ClientProxy.Instance.GetSupplierProducts(warehouseId, supplierId, productCategoryId, productGroupId);
                // Replacing the data source raises InitializeLayout again, which re-applies the
                // column setup and the package value lists.
                gridProducts.DataSource = Data.Tables[0];

                // View mode runs after binding, so Data is no longer null and the New button can
                // be enabled.
                EnterViewMode();
            }
            catch (Exception ex)
            {
                ErrorHandler.Display(new ApplicationException("Error loading supplier products", ex));
                return false;
            }
            finally
            {
                Cursor = Cursors.Default;
            }
            return true;
        }

        protected override bool ValidateRecord()
        {
            // The grid cell is taken out of edit mode and the binding edit is committed first.
            // Otherwise the value being typed is not yet in the DataTable, and GetChanges would
            // miss it.
            gridProducts.PerformAction(UltraGridAction.ExitEditMode);
            BindingContext[Data.Tables[0]].EndCurrentEdit();

            // GetChanges returns null when nothing was edited or added, so the null check is the
            // empty case and validation passes.
            DataTable updates = Data.Tables[0].GetChanges();
            if (updates != null)
            {
                // These null checks protect SaveRecord, where Field<decimal> and Convert.ToDecimal
                // throw on DBNull in UnitPrice or in either rebate column.
                foreach (DataRow dr in updates.Rows)
                {
                    // Only the changed rows are checked. The first row that breaks a rule stops
                    // validation with a single message.
                    if (dr.IsNull("UnitPrice"))
                    {
                        Validator.ShowValidationMessage("Enter a price for all products");
                        return false;
                    }

                    if (dr.IsNull("SupplierRebatePercent"))
                    {
                        Validator.ShowValidationMessage("Enter a rebate percent for all products");
                        return false;
                    }

                    if (dr.IsNull("SupplierRebateAmount"))
                    {
                        Validator.ShowValidationMessage("Enter a rebate amount for all products");
                        return false;
                    }
                }
            }

            return true;
        }

        protected override void SaveRecord()
        {
            // When GetChanges returns null, the service is not called and only the base save runs.
            DataTable updates = Data.Tables[0].GetChanges();

            if (updates != null)
            {
                // For a row whose code is A&B, SecurityElement.Escape writes A&amp;B. A DBNull
                // value in any column formats as an empty element. Booleans are written through
                // their ToString form, True or False.
                var xml = new StringBuilder("<root>");

                foreach (DataRow dr in updates.Rows)
                {
                    // Each changed row becomes one <sp> element in a single XML document, so the
                    // whole batch is saved in one call for the chosen warehouse and supplier. Only
                    // the supplier product code is escaped, because it is the only free text; the
                    // other values are ids, numbers and booleans.
                    xml.AppendFormat("<sp><productId>{0}</productId><supplierProductCode>{1}</supplierProductCode><productPackageId>{2}</productPackageId><price>{3}</price><active>{4}</active><isPreferred>{5}</isPreferred><safetyDays>{6}</safetyDays><supplierRebatePercent>{7}</supplierRebatePercent><supplierRebateAmount>{8}</supplierRebateAmount><leadTimeDays>{9}</leadTimeDays><orderingMultiple>{10}</orderingMultiple></sp>",
                                     dr["ProductId"],
                                     System.Security.SecurityElement.Escape(dr["SupplierProductCode"].ToString()),
                                     dr["ProductPackageId"],
                                     International.FormatUSDecimal(dr.Field<decimal>("UnitPrice")),
                                     dr["Active"],
                                     dr["IsPreferred"],
                                     dr["SafetyDays"],
                                     International.FormatUSDecimal(Convert.ToDecimal(dr["SupplierRebatePercent"])),
                                     International.FormatUSDecimal(Convert.ToDecimal(dr["SupplierRebateAmount"])),
                                     dr["LeadTimeDays"],
                                     dr["OrderingMultiple"]);
                }

                xml.Append("</root>");

                // The warehouse and supplier come from the combos. Edit mode keeps the combos
                // disabled, so they still match the rows that were loaded.
                ClientProxy.Instance.SaveSupplierProducts((int) cmbWarehouse.Value, (int) cmbSupplier.Value, xml.ToString());
            }

            // If SaveSupplierProducts throws, the base save is never reached.
            base.SaveRecord();
        }

        protected override void EnterEditMode()
        {
            // Don't enter edit mode if permission isn't there
            if (!Security.HasPermission(Permission.CanEditSupplierPricingAndStock))
                return;

            // The filters are locked while editing so the loaded rows cannot be swapped out from
            // under unsaved changes.
            cmbWarehouse.Enabled = false;
            cmbSupplier.Enabled = false;
            cmbProductGroup.Enabled = false;
            cmbProductCategory.Enabled = false;

            // The grid stays enabled in edit mode so the pending rows can still be edited.
            gridProducts.Enabled = true;

            // Primary check done above - don't enter edit mode if permission isn't there
            base.EnterEditMode();
            // Assigned after the base call, so this form's own rule for the New button is the one
            // that remains.
            NewButtonEnabled = Security.HasPermission(Permission.CanEditSupplierPricingAndStock);
        }

        protected override void EnterViewMode()
        {
            gridProducts.Enabled = true;

            // All filters are unlocked again, but the supplier combo is enabled only when a
            // warehouse is chosen.
            cmbWarehouse.Enabled = true;

            cmbProductGroup.Enabled = true;
            cmbProductCategory.Enabled = true;

            // A supplier can only be chosen once a warehouse is selected.
            cmbSupplier.Enabled = cmbWarehouse.Value != null;

            base.EnterViewMode();
            // New stays disabled until a data set exists, because OnNew adds rows to Data's
            // SupplierProduct table.
            NewButtonEnabled = Security.HasPermission(Permission.CanEditSupplierPricingAndStock) && Data != null;
            // Keeps the Audit button tied to a selected row, so OnAudit always has an ActiveRow to
            // read.
            AuditButtonEnabled = gridProducts.ActiveRow != null;
        }

        protected override void EnterSearchMode()
        {
            // Clears and disables the grid without calling the base method or clearing Data. The
            // warehouse and supplier combos keep their state.
            gridProducts.DataSource = null;
            gridProducts.Enabled = false;

            NewButtonEnabled = false;
            AuditButtonEnabled = false;

            cmbProductGroup.Enabled = true;
            cmbProductCategory.Enabled = true;
        }

        protected override void OnAudit()
        {
            const string table = "SupplierProduct";
            // This assumes there is an active row. The Audit button is enabled only when ActiveRow
            // is not null.
            DataRow dr = ((DataRowView) gridProducts.ActiveRow.ListObject).Row;
            // RecordId1 takes the supplier from the combo and RecordId2 takes the product from the
            // active row. Together they identify one SupplierProduct record.
            int productSupplierId = cmbSupplier.SupplierId;
            int productId = dr.Field<int>("ProductId");

            var request = new Model.Requests.GetAuditRequest()
            {
                TableName = table,
                RecordId1 = productSupplierId,
                RecordId2 = productId
            };

            ShowAuditHistory(request);
        }

        #endregion
        #region Control event handlers

        private void cmbWarehouse_ValueChanged(object sender, EventArgs e)
        {
            // A cleared warehouse is ignored, so the grid and supplier list keep their current
            // state.
            if (cmbWarehouse.Value != null)
            {
                gridProducts.DataSource = null;
                // The old results are dropped before the supplier list is reloaded, so no rows
                // from the previous warehouse remain on screen.
                Data = null;
                // With Data now null, view mode disables New. The supplier combo stays enabled
                // because the warehouse value is not null.
                EnterViewMode();

                RefreshSuppliers();
            }
        }

        private void RefreshSuppliers()
        {
            // Tests SelectedItem rather than Value, so a value that matches no list item also
            // clears the supplier list.
            if (cmbWarehouse.SelectedItem != null)
            {
                ClientProxy.Instance.PerformOperation(delegate
                {
                    cmbSupplier.Load(cmbWarehouse.WarehouseId, cmbWarehouse.RegionId);
                    // Runs inside the delegate after Load, so if the supplier load throws, the
                    // combo stays disabled.
                    cmbSupplier.Enabled = true;
                }, Cursor, "Error loading suppliers");
            }
            else
            {
                cmbSupplier.Enabled = false;
                cmbSupplier.DataSource = null;
            }
        }

        private void cmbSupplier_ValueChanged(object sender, EventArgs e)
        {
            // A cleared supplier sends the form to search mode, which empties the grid.
            if (cmbSupplier.SelectedItem != null)
            {
                LoadRecord(null);
            }
            else
            {
                EnterSearchMode();
            }
        }

        private void cmbProductCategory_ValueChanged(object sender, EventArgs e)
        {
            if (cmbProductCategory.Value != null)
            {
                // The group list is filtered by the chosen category. SelectSingleRecordOrAll then
                // sets the group value, which raises cmbProductGroup_ValueChanged and so can
                // reload the grid.
                cmbProductGroup.Load(false, true, cmbProductCategory.ProductCategoryId);
                cmbProductGroup.SelectSingleRecordOrAll();
            }
            else
            {
                // Clearing the category empties and disables the group combo. EnterViewMode
                // enables it again the next time it runs.
                cmbProductGroup.DataSource = null;
                cmbProductGroup.Enabled = false;
            }
        }

        private void cmbProductGroup_ValueChanged(object sender, EventArgs e)
        {
            // A group change reloads the grid only when a supplier is selected, because LoadRecord
            // needs a supplier.
            if (cmbSupplier.SelectedItem != null)
            {
                LoadRecord(null);
            }
        }

        #endregion
        #region Grid properties and events

        private void gridProducts_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Note - order in code = order of usage - bulk formatting first, refinements after.
            LoadGridValueLists();
            GridHelper.FormatGridAlignment(gridProducts);

            // The grid binds a single flat table, so band 0 holds every column.
            UltraGridBand band = e.Layout.Bands[0];

            GridHelper.HideColumn(band, "WarehouseId");
            GridHelper.HideColumn(band, "SupplierId");
            GridHelper.HideColumn(band, "ProductId");

            // Column formatting
            band.Columns["UnitPrice"].MaskInput = "nnnnnnnn.nn";
            band.Columns["UnitPrice"].MinValue = 0;

            band.Columns["SupplierRebatePercent"].MaskInput = "nnnn.nn";
            band.Columns["SupplierRebatePercent"].MinValue = 0;

            band.Columns["SupplierRebateAmount"].MaskInput = "nnnnnnnn.nn";
            band.Columns["SupplierRebateAmount"].MinValue = 0;

            band.Columns["LeadTimeDays"].MaskInput = "nn";
            band.Columns["LeadTimeDays"].MinValue = 0;

            band.Columns["OrderingMultiple"].MaskInput = "nnn";
            // An ordering multiple below 1 is not allowed. Lead time is limited to two digits and
            // the rebate percent to four whole digits by the masks.
            band.Columns["OrderingMultiple"].MinValue = 1;

            // Limits the supplier product code to 40 characters before it is escaped into the save
            // XML.
            band.Columns["SupplierProductCode"].MaxLength = 40;

            // Hide price for those without permission
            if (!Security.HasPermission(Permission.CanViewSupplierPricing))
            {
                // Only the column is hidden. UnitPrice stays in Data and SaveRecord still sends
                // it.
                GridHelper.HideColumn(band, "UnitPrice");
            }

            GridHelper.SetColumnFixedWidth(band, "Number", PerformAutoSizeType.VisibleRows, true);
            // Two header lines leave room for the captions below, which contain a line break.
            band.ColHeaderLines = 2;
            GridHelper.RenameColumn(band, "SupplierProductCode", "Supplier\nProduct Code");
            GridHelper.RenameColumn(band, "ProductPackageId", "Product Package");
            GridHelper.RenameColumn(band, "UnitPrice", "Price");
            GridHelper.RenameColumn(band, "IsPreferred", "Preferred\nSupplier?");
            GridHelper.RenameColumn(band, "SafetyDays", "Safety\nDays");
            GridHelper.RenameColumn(band, "SupplierRebatePercent", "Rebate\n%");
            GridHelper.RenameColumn(band, "SupplierRebateAmount", "Rebate\nAmount");
            GridHelper.RenameColumn(band, "LeadTimeDays", "Lead\nTime");
            GridHelper.RenameColumn(band, "OrderingMultiple", "Ordering\nMultiple");
            // The package column is a drop-down list. Its items come from a value list per product
            // built in LoadGridValueList.
            band.Columns["ProductPackageId"].Style = ColumnStyle.DropDownList;

            // After the fixed widths are set, Product's limits are reset so that, with
            // ResizeAllColumns autofit, Product takes the remaining width.
            GridHelper.SetColumnFixedWidths(band);

            band.Columns["Product"].ResetMinWidth();
            band.Columns["Product"].ResetMaxWidth();

            GridHelper.AutoSizeGrid(gridProducts, PerformAutoSizeType.VisibleRows);
        }

        private void gridProducts_CellChange(object sender, CellEventArgs e)
        {
            // Any cell change switches the form into edit mode and locks the filters.
            // EnterEditMode itself returns early for users without edit permission.
            EnterEditMode();
        }

        private void gridProducts_BeforeEnterEditMode(object sender, CancelEventArgs e)
        {
            // Product, Number and Category come from the product itself and are read only here.
            // Every cell is read only for users who cannot edit.
            if (gridProducts.ActiveCell.Column.Key == "Product" ||
                gridProducts.ActiveCell.Column.Key == "Number" ||
                gridProducts.ActiveCell.Column.Key == "Category" ||
                !Security.HasPermission(Permission.CanEditSupplierPricingAndStock))
            {
                // Cancelling here stops the cell from entering edit mode, so its value cannot be
                // typed over.
                e.Cancel = true;
            }
        }

        private void LoadGridValueLists()
        {
            // Rebuilds the package list for every row currently in the grid.
            foreach (UltraGridRow row in gridProducts.Rows)
            {
                LoadGridValueList(row);
            }
        }

        /// <summary>
        /// For product 7, the list is named ProductPackage7. Its items are a blank entry followed
        /// by the ProductPackage rows whose ProductId is 7, sorted by Description.
        /// </summary>
        private void LoadGridValueList(UltraGridRow row)
        {
            UltraGridCell packageCell = row.Cells["ProductPackageId"];
            // Packages differ by product, so each product has its own named value list. Rows for
            // the same product share the list in the layout.
            var productId = (int) packageCell.Row.Cells["ProductId"].Value;

            Infragistics.Win.ValueList cellList;
            string valueListName = string.Format("ProductPackage{0}", productId);

            // Only one individual value list for each
            if (packageCell.ValueList == null)
            {
                // If another row of the same product already created the list, that list is reused
                // instead of being added twice.
                if (packageCell.Band.Layout.ValueLists.Exists(valueListName))
                {
                    cellList = packageCell.Band.Layout.ValueLists[valueListName];
                }
                else
                {
                    cellList = packageCell.Band.Layout.ValueLists.Add(valueListName);
                }

                cellList.SortStyle = Infragistics.Win.ValueListSortStyle.Ascending;
                packageCell.ValueList = cellList;
            }
            else
            {
                // The cell's existing list is reused, and it is filled again below.
                cellList = (Infragistics.Win.ValueList) packageCell.ValueList;
            }

            // Clear old values, load new ones
            cellList.ValueListItems.Clear();
            // Limits how many items the open drop-down shows at once.
            cellList.MaxDropDownItems = 50;

            DataRow[] packages = Data.Tables["ProductPackage"].Select(string.Format("ProductId = {0}", productId), "Description");

            // A blank first entry maps to DBNull, so the package can be left unset.
            cellList.ValueListItems.Add(DBNull.Value, "");

            foreach (DataRow package in packages)
            {
                cellList.ValueListItems.Add(package["Id"], package["Description"].ToString());
            }
        }

        /// <summary>
        /// Override default enter-editmode behavior so that Enter triggers edit mode rather than moving to the next column
        /// </summary>
        private void gridProducts_KeyDown(object sender, KeyEventArgs e)
        {
            GridHelper.KeyDown(gridProducts, sender, e);
        }

        private void gridProducts_AfterCellUpdate(object sender, CellEventArgs e)
        {
            // Reads band 0 from the grid's layout, because CellEventArgs carries no layout.
            UltraGridBand band = gridProducts.DisplayLayout.Bands[0];
            // An edited value can change the content widths, so the fixed widths and auto-size are
            // applied again. The Product column is then freed to fill the remaining space.
            GridHelper.SetColumnFixedWidths(band);

            band.Columns["Product"].ResetMinWidth();
            band.Columns["Product"].ResetMaxWidth();

            GridHelper.AutoSizeGrid(gridProducts, PerformAutoSizeType.VisibleRows);
        }

        private void gridProducts_AfterRowActivate(object sender, EventArgs e)
        {
            // Runs on each row activation, so the Audit button follows the current row.
            AuditButtonEnabled = gridProducts.ActiveRow != null;
        }

        #endregion

        #region InitializeComponent

        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only when disposing is true and the container
            // exists, and then base disposal runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Designer setup: creates the labels, combos and grid, applies sizes and text from the
        /// form's resources, sets the grid's look and edit rules, and wires every event handler
        /// used above. AllowAddNew and AllowDelete are turned off, so rows are added only through
        /// OnNew. The Search and Delete buttons are set visible here, and the constructor hides
        /// them afterwards.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SupplierProductsForm));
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
            this.lblWarehouse = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.cmbWarehouse = new Cytatra.VendSys.UserControls.WarehouseCombo();
            this.cmbSupplier = new Cytatra.VendSys.UserControls.SupplierComboBox();
            this.gridProducts = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.cmbProductGroup = new Cytatra.VendSys.UserControls.ProductGroupComboEditor();
            this.cmbProductCategory = new Cytatra.VendSys.UserControls.ProductCategoryComboEditor();
            this.lblProductGroup = new Infragistics.Win.Misc.UltraLabel();
            this.lblProductCategory = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWarehouse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSupplier)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridProducts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProductGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProductCategory)).BeginInit();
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
            // lblWarehouse
            // 
            resources.ApplyResources(appearance1, "appearance1");
            this.lblWarehouse.Appearance = appearance1;
            resources.ApplyResources(this.lblWarehouse, "lblWarehouse");
            this.lblWarehouse.Name = "lblWarehouse";
            // 
            // ultraLabel1
            // 
            resources.ApplyResources(appearance2, "appearance2");
            this.ultraLabel1.Appearance = appearance2;
            resources.ApplyResources(this.ultraLabel1, "ultraLabel1");
            this.ultraLabel1.Name = "ultraLabel1";
            // 
            // cmbWarehouse
            // 
            appearance3.BackColor = System.Drawing.Color.White;
            this.cmbWarehouse.Appearance = appearance3;
            this.cmbWarehouse.BackColor = System.Drawing.Color.White;
            this.cmbWarehouse.DisplayMember = "Description";
            this.cmbWarehouse.IntValue = 0;
            this.cmbWarehouse.Item = null;
            this.cmbWarehouse.LoadOnDemand = false;
            resources.ApplyResources(this.cmbWarehouse, "cmbWarehouse");
            this.cmbWarehouse.Name = "cmbWarehouse";
            this.cmbWarehouse.SelectSingleWarehouse = false;
            this.cmbWarehouse.ValueMember = "Id";
            this.cmbWarehouse.ValueChanged += new System.EventHandler(this.cmbWarehouse_ValueChanged);
            // 
            // cmbSupplier
            // 
            appearance4.BackColor = System.Drawing.Color.White;
            this.cmbSupplier.Appearance = appearance4;
            this.cmbSupplier.BackColor = System.Drawing.Color.White;
            this.cmbSupplier.IntValue = 0;
            this.cmbSupplier.Item = null;
            this.cmbSupplier.LoadOnDemand = false;
            resources.ApplyResources(this.cmbSupplier, "cmbSupplier");
            this.cmbSupplier.Name = "cmbSupplier";
            this.cmbSupplier.ValueChanged += new System.EventHandler(this.cmbSupplier_ValueChanged);
            // 
            // gridProducts
            // 
            resources.ApplyResources(this.gridProducts, "gridProducts");
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.BackColorDisabled = System.Drawing.SystemColors.Window;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance5.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            appearance5.ForeColor = System.Drawing.Color.Black;
            appearance5.ForeColorDisabled = System.Drawing.Color.Black;
            this.gridProducts.DisplayLayout.Appearance = appearance5;
            this.gridProducts.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.gridProducts.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gridProducts.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance6.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance6.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance6.BorderColor = System.Drawing.SystemColors.Window;
            this.gridProducts.DisplayLayout.GroupByBox.Appearance = appearance6;
            appearance7.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridProducts.DisplayLayout.GroupByBox.BandLabelAppearance = appearance7;
            this.gridProducts.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance8.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance8.BackColor2 = System.Drawing.SystemColors.Control;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance8.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridProducts.DisplayLayout.GroupByBox.PromptAppearance = appearance8;
            this.gridProducts.DisplayLayout.MaxColScrollRegions = 1;
            this.gridProducts.DisplayLayout.MaxRowScrollRegions = 1;
            appearance9.BackColor = System.Drawing.SystemColors.Window;
            appearance9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gridProducts.DisplayLayout.Override.ActiveCellAppearance = appearance9;
            appearance10.BackColor = System.Drawing.SystemColors.Highlight;
            appearance10.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gridProducts.DisplayLayout.Override.ActiveRowAppearance = appearance10;
            this.gridProducts.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.gridProducts.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.gridProducts.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.gridProducts.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.gridProducts.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gridProducts.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            this.gridProducts.DisplayLayout.Override.CardAreaAppearance = appearance11;
            appearance12.BorderColor = System.Drawing.Color.Silver;
            appearance12.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gridProducts.DisplayLayout.Override.CellAppearance = appearance12;
            this.gridProducts.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gridProducts.DisplayLayout.Override.CellPadding = 0;
            appearance13.BackColor = System.Drawing.SystemColors.Control;
            appearance13.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance13.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance13.BorderColor = System.Drawing.SystemColors.Window;
            this.gridProducts.DisplayLayout.Override.GroupByRowAppearance = appearance13;
            resources.ApplyResources(appearance14, "appearance14");
            this.gridProducts.DisplayLayout.Override.HeaderAppearance = appearance14;
            this.gridProducts.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridProducts.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance15.BackColor = System.Drawing.SystemColors.Window;
            appearance15.BorderColor = System.Drawing.Color.Silver;
            this.gridProducts.DisplayLayout.Override.RowAppearance = appearance15;
            this.gridProducts.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridProducts.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.gridProducts.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridProducts.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            appearance16.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gridProducts.DisplayLayout.Override.TemplateAddRowAppearance = appearance16;
            this.gridProducts.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridProducts.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridProducts.Name = "gridProducts";
            this.gridProducts.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.gridProducts_AfterCellUpdate);
            this.gridProducts.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridProducts_InitializeLayout);
            this.gridProducts.AfterRowActivate += new System.EventHandler(this.gridProducts_AfterRowActivate);
            this.gridProducts.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.gridProducts_CellChange);
            this.gridProducts.BeforeEnterEditMode += new System.ComponentModel.CancelEventHandler(this.gridProducts_BeforeEnterEditMode);
            this.gridProducts.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridProducts_KeyDown);
            // 
            // cmbProductGroup
            // 
            appearance17.BackColor = System.Drawing.Color.White;
            this.cmbProductGroup.Appearance = appearance17;
            this.cmbProductGroup.BackColor = System.Drawing.Color.White;
            this.cmbProductGroup.IntValue = 0;
            this.cmbProductGroup.Item = null;
            this.cmbProductGroup.LoadOnDemand = false;
            resources.ApplyResources(this.cmbProductGroup, "cmbProductGroup");
            this.cmbProductGroup.Name = "cmbProductGroup";
            this.cmbProductGroup.ValueChanged += new System.EventHandler(this.cmbProductGroup_ValueChanged);
            // 
            // cmbProductCategory
            // 
            appearance18.BackColor = System.Drawing.Color.White;
            this.cmbProductCategory.Appearance = appearance18;
            this.cmbProductCategory.BackColor = System.Drawing.Color.White;
            this.cmbProductCategory.IntValue = 0;
            this.cmbProductCategory.Item = null;
            this.cmbProductCategory.LoadOnDemand = false;
            resources.ApplyResources(this.cmbProductCategory, "cmbProductCategory");
            this.cmbProductCategory.Name = "cmbProductCategory";
            this.cmbProductCategory.ValueChanged += new System.EventHandler(this.cmbProductCategory_ValueChanged);
            // 
            // lblProductGroup
            // 
            resources.ApplyResources(appearance19, "appearance19");
            this.lblProductGroup.Appearance = appearance19;
            resources.ApplyResources(this.lblProductGroup, "lblProductGroup");
            this.lblProductGroup.Name = "lblProductGroup";
            // 
            // lblProductCategory
            // 
            resources.ApplyResources(appearance20, "appearance20");
            this.lblProductCategory.Appearance = appearance20;
            resources.ApplyResources(this.lblProductCategory, "lblProductCategory");
            this.lblProductCategory.Name = "lblProductCategory";
            // 
            // SupplierProductsForm
            // 
            this.AuditButtonEnabled = false;
            this.AuditButtonVisible = true;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.cmbProductGroup);
            this.Controls.Add(this.cmbProductCategory);
            this.Controls.Add(this.lblProductGroup);
            this.Controls.Add(this.lblProductCategory);
            this.Controls.Add(this.gridProducts);
            this.Controls.Add(this.cmbWarehouse);
            this.Controls.Add(this.cmbSupplier);
            this.Controls.Add(this.ultraLabel1);
            this.Controls.Add(this.lblWarehouse);
            this.DeleteButtonVisible = true;
            this.Name = "SupplierProductsForm";
            this.NewButtonVisible = true;
            this.SearchButtonVisible = true;
            this.Load += new System.EventHandler(this.SupplierProductsForm_Load);
            this.Controls.SetChildIndex(this.lblWarehouse, 0);
            this.Controls.SetChildIndex(this.ultraLabel1, 0);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.lblUserUpdate, 0);
            this.Controls.SetChildIndex(this.cmbSupplier, 0);
            this.Controls.SetChildIndex(this.cmbWarehouse, 0);
            this.Controls.SetChildIndex(this.gridProducts, 0);
            this.Controls.SetChildIndex(this.lblProductCategory, 0);
            this.Controls.SetChildIndex(this.lblProductGroup, 0);
            this.Controls.SetChildIndex(this.cmbProductCategory, 0);
            this.Controls.SetChildIndex(this.cmbProductGroup, 0);
            ((System.ComponentModel.ISupportInitialize)(this.cmbWarehouse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSupplier)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridProducts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProductGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProductCategory)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
