/*
 * Lets the user choose products from a server list and returns the chosen rows to the caller. Load
 * either fetches products directly, or loads suppliers first and fetches products each time a
 * supplier is selected. LoadProducts sends the caller's product ids as XML to GetProductsToAdd and
 * keeps the returned DataSet in Data. The Product, ProductCategory, ProductPackage and PriceType
 * tables in Data drive the grid, the category filter, the package and price-type drop-downs, and
 * the price filled in when a package is picked. In the grid the user ticks Add?, edits prices and
 * picks packages or price types. ValidateRecord checks prices on ticked rows, and SaveRecord
 * closes the dialog with OK.
 */
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Resources;
using Cytatra.VendSys.UserControls;
using Cytatra.VendSys.WebServiceProxy;
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Cytatra.VendSys.UserInterface
{
    /// <summary>
    /// Dialog for picking products to add to the caller's list. On OK the caller reads the chosen
    /// rows from ProductData, plus the do-not-sell flag and the supplier properties.
    /// </summary>
    public class AddProductsForm : BaseDataForm
    {
        /// <summary>
        /// The caller's product table. The ProductId of each row that is not deleted is sent to the
        /// server in LoadProducts.
        /// </summary>
        private DataTable dtProduct;
        /// <summary>
        /// Set on each product load and used by LoadGridValueLists to build the Price Type
        /// drop-down.
        /// </summary>
        private DataTable dtPriceType;
        private bool includeProductGroups;
        private bool showPriceType;
        /// <summary>
        /// Passed to the server unchanged; null means no warehouse is given.
        /// </summary>
        private int? warehouseId;
        private bool ocsOnly;
        private bool showSuppliers;
        /// <summary>
        /// 0 stands for "no region" and is what LoadSuppliers passes when the caller gave none.
        /// </summary>
        private int regionId;

        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.UltraWinGrid.UltraGrid grid;
        private Infragistics.Win.UltraWinGrid.UltraGrid gridCategory;
        private SupplierComboBox cmbSupplier;
        private Infragistics.Win.Misc.UltraLabel lblSupplier;
        private Infragistics.Win.Misc.UltraLabel lblFilterProducts;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtFilterProducts;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkDoNotSell;

        /// <summary>
        /// The whole DataSet returned by the server, with grid edits written back. It holds every
        /// loaded row, ticked or not, so the Add? column marks the chosen ones.
        /// </summary>
        public DataSet ProductData
        {
            get => this.Data;
        }

        public bool AddToDoNotSellList
        {
            get { return this.chkDoNotSell.Checked; }
        }

        /// <summary>
        /// These three read straight from cmbSupplier, which is shown only when showSuppliers is
        /// true.
        /// </summary>
        public int SupplierId
        {
            get { return this.cmbSupplier.SupplierId; }
        }

        public string SupplierName
        {
            get { return this.cmbSupplier.SupplierName; }
        }

        public string DeliverySchedule
        {
            get { return this.cmbSupplier.DeliverySchedule; }
        }

        public AddProductsForm() : base()
        {
            InitializeComponent();
            // The base toolstrip is hidden and Save is relabelled OK because this dialog only
            // returns a selection.
            this.toolStrip.Visible = false;
            this.btnSave.Text = "OK";
        }

        public AddProductsForm(DataTable dtProducts, bool includeProductGroups = false, bool showPriceType = false, int? warehouseId = null, bool ocsOnly = false, bool showSuppliers = false,
            int? regionId = null, bool showDoNotSellCheckbox = false) : this()
        {
            this.dtProduct = dtProducts;
            this.includeProductGroups = includeProductGroups;
            this.showPriceType = showPriceType;
            this.warehouseId = warehouseId;
            this.ocsOnly = ocsOnly;
            // A missing region is stored as 0.
            this.regionId = regionId == null ? 0 : (int)regionId;
            this.showSuppliers = showSuppliers;

            // This only turns the supplier controls on. When showSuppliers is false they keep the
            // visibility set by InitializeComponent's resources.
            if (showSuppliers)
            {
                this.cmbSupplier.Visible = true;
                this.lblSupplier.Visible = true;
            }

            this.chkDoNotSell.Visible = showDoNotSellCheckbox;

            // The Clear button empties the text, which fires ValueChanged and removes the product
            // filters.
            Infragistics.Win.UltraWinEditors.EditorButton clearButton = new Infragistics.Win.UltraWinEditors.EditorButton("Clear");
            clearButton.Text = "Clear";
            clearButton.Click += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.clearButton_Click);
            this.txtFilterProducts.ButtonsRight.Add(clearButton);
        }

        private void clearButton_Click(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            this.txtFilterProducts.Clear();
        }

        private void AddProductsForm_Load(object sender, EventArgs e)
        {
            if (this.showSuppliers)
            {
                // With suppliers shown, products are not loaded here. They load once a supplier is
                // selected, through cmbSupplier_ValueChanged.
                ClientProxy.TryCatch(LoadSuppliers, this.Cursor, "Error loading suppliers");
            }
            else
            {
                LoadProducts();
            }
        }

        private void LoadSuppliers()
        {
            // The region chosen by the caller is passed through, with 0 when none was given.
            this.cmbSupplier.Load(0, regionId, false, false, false);
        }

        private void LoadProducts()
        {
            // PerformOperation is given the form's cursor and an error message for the whole load.
            // For caller rows with ProductId 5 and 9 the request is
            // "<root><p><productId>5</productId></p><p><productId>9</productId></p></root>".
            ClientProxy.Instance.PerformOperation(() =>
            {
                // create the xml
                StringBuilder xmlBuilder = new StringBuilder("<root>");
                if (this.dtProduct != null)
                {
                    foreach (DataRow row in this.dtProduct.Rows)
                    {
                        // Deleted rows are skipped because reading a field of a deleted DataRow
                        // throws. A null table sends just an empty root element.
                        if (row.RowState != DataRowState.Deleted)
                        {
                            // add the product id to the xml
                            xmlBuilder.AppendFormat("<p><productId>{0}</productId></p>", row["ProductId"]);
                        }
                    }
                }
                xmlBuilder.Append("</root>");

                // get data from server
                this.Data = ClientProxy.Instance.GetProductsToAdd(xmlBuilder.ToString(), this.includeProductGroups, this.warehouseId, this.ocsOnly,
                    this.showSuppliers ? (int?)this.cmbSupplier.SupplierId : null);
                // Read before the grid is bound below. Binding raises InitializeLayout, whose
                // LoadGridValueLists needs dtPriceType for the Price Type list.
                this.dtPriceType = this.Data.Tables["PriceType"];

                // load grids
                this.grid.DataSource = this.Data.Tables["Product"];
                // The data source is a DataTable itself, so no member name is needed.
                this.grid.DataMember = "";

                this.gridCategory.DataSource = this.Data.Tables["ProductCategory"];
                this.gridCategory.DataMember = "";

                // The filter box becomes usable only after a load succeeds, since the filters need
                // the Product band to exist.
                this.txtFilterProducts.Enabled = true;
            }, this.Cursor, "Error loading products");
        }

        private void grid_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            // Value lists are built before the Package and Price Type columns are styled as
            // drop-down lists below, so those cells can show descriptions rather than ids.
            this.LoadGridValueLists();
            GridHelper.FormatGridAlignment(this.grid);
            // Band 0 is the Product table. All column lookups in this method go through it.
            Infragistics.Win.UltraWinGrid.UltraGridBand band = e.Layout.Bands[0];

            // hide certain fields
            GridHelper.HideColumn(band, "ProductId");
            GridHelper.HideColumn(band, "ProductCategoryId");
            GridHelper.HideColumn(band, "Category");
            GridHelper.HideColumn(band, "Cost");
            GridHelper.HideColumn(band, "IsCommissary");

            if (!this.showPriceType)
            {
                GridHelper.HideColumn(band, "PriceTypeId");
            }
            else
            {
                // is the price type is shown, rename the header
                GridHelper.RenameColumnIfExists(band, "PriceTypeId", "Price Type");

                // Shown as a drop-down so users choose from the PriceType table instead of typing
                // an id.
                band.Columns["PriceTypeId"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
            }

            // The group flag column is shown only when the caller asked for product groups.
            if (!this.includeProductGroups)
            {
                GridHelper.HideColumn(band, "IsProductGroup");
            }
            else
            {
                GridHelper.RenameColumnIfExists(band, "IsProductGroup", "Is Group?");
            }
            
            GridHelper.RenameColumnIfExists(band, "ProductGroup", "Group");
            // Only the header text changes. The code below and elsewhere still finds the column by
            // the key ProductPackageId.
            GridHelper.RenameColumnIfExists(band, "ProductPackageId", "Package");

            // Prices show two decimals; for example 0.5 appears as 0.50.
            GridHelper.FormatColumn(band, "Price", "0.00");
            GridHelper.SetColumnFixedWidths(band);
            // Description is released from the fixed widths so it absorbs the remaining space when
            // the grid auto-fits.
            band.Columns["Description"].ResetMinWidth();
            band.Columns["Description"].ResetMaxWidth();

            band.Columns["ProductPackageId"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
            // The package and group columns are released as well so longer descriptions are not
            // cut to the fixed width.
            band.Columns["ProductPackageId"].ResetMinWidth();
            band.Columns["ProductGroup"].ResetMinWidth();

            // Columns are sized to the rows currently visible, which the category and text filters
            // change later.
            GridHelper.AutoSizeGrid(this.grid, Infragistics.Win.UltraWinGrid.PerformAutoSizeType.VisibleRows);
        }

        private void grid_BeforeEnterEditMode(object sender, CancelEventArgs e)
        {
            string columnName = grid.ActiveCell.Column.Key;
            // Only these columns accept edits. Description, Number and every other column stay
            // read-only.
            if (!Array.Exists(new string[] { "ProductPackageId", "Price", "Add?", "PriceTypeId" }, s => s == columnName))
            {
                e.Cancel = true;
            }
        }

        private void grid_CellChange(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            // Any cell change switches the form into edit mode straight away.
            this.EnterEditMode();
        }

        private void grid_KeyDown(object sender, KeyEventArgs e)
        {
            GridHelper.KeyDown(this.grid, sender, e);
        }

        /// <summary>
        /// The grid is enabled in edit mode as well as view mode before the base method runs.
        /// </summary>
        protected override void EnterEditMode()
        {
            this.grid.Enabled = true;
            base.EnterEditMode();
        }

        protected override void EnterViewMode()
        {
            this.grid.Enabled = true;
            base.EnterViewMode();
        }

        protected override bool ValidateRecord()
        {
            // Commit the cell still being edited and push pending values to the DataTable first.
            // Otherwise the loop below reads the value from before the last edit.
            this.grid.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.ExitEditMode);
            this.grid.UpdateData();
            bool selectedAll = false;

            // Validate that prices entered for OCS quantities are valid (non-negative, decimal, <=2 decimal places)
            foreach (DataRow dr in this.Data.Tables["Product"].Rows)
            {
                // Only rows ticked Add? are checked. Unticked rows are never validated or changed.
                if (dr.Field<bool>("Add?"))
                {
                    // Get description for any validation messages.
                    string description = dr.Field<string>("Description");
                    int priceTypeId = dr.Field<int>("PriceTypeId");
                    // Price is read as nullable, so an empty cell becomes null and leads to the
                    // zero-price prompt instead of an error.
                    decimal? price = dr.Field<decimal?>("Price");

                    // if no price has been entered ask the user if they want to continue
                    // if the answer is yes continue the save process
                    // else exit the method (which will then exit the save process)
                    if (price == null)
                    {
                        // Once the user has said Yes for one row, every later ticked row with no
                        // price is set to zero without asking again. The flag resets on each
                        // validation pass.
                        if (selectedAll)
                        {
                            dr["Price"] = 0;
                            continue;
                        }

                        // Yes sets this price to zero and remembers the answer. No and Cancel both
                        // return false and end the save, but rows already set to zero earlier in
                        // this pass keep that zero.
                        if (MessageBox.Show(Strings.ValidateAllowZeroPrices, Strings.ValidationError, MessageBoxButtons.YesNoCancel) == DialogResult.Yes)
                        {
                            selectedAll = true;
                            dr["Price"] = 0;
                            continue;
                        }
                        else
                        {
                            return false;
                        }
                    }

                    // Validate that price has no more than 2 decimal places, is positive and the right data type.
                    if (!Validator.ValidateOCSPrice(priceTypeId, price, description))
                    {
                        // The check stops at the first invalid row, so later ticked rows are not
                        // looked at until the user saves again.
                        return false;
                    }
                }
            }

            // Reached only when every ticked row either has a price that passes ValidateOCSPrice
            // or was set to zero with the user's consent.
            return true;
        }

        protected override void SaveRecord()
        {
            // Saving only closes the dialog with OK. The caller reads the results from the public
            // properties.
            this.DialogResult = DialogResult.OK;
        }

        protected override void OnCancel()
        {
            this.EnterViewMode();
            // View mode is restored before the Cancel result closes the dialog.
            this.DialogResult = DialogResult.Cancel;
        }

        private void gridCategory_BeforeEnterEditMode(object sender, CancelEventArgs e)
        {
            // The category grid is for selection only; editing is always cancelled.
            e.Cancel = true;
        }

        private void gridCategory_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            Infragistics.Win.UltraWinGrid.UltraGridBand band = e.Layout.Bands[0];

            // The Id column is hidden but still read by FilterGridByProductCategory from the
            // active row.
            GridHelper.HideIDColumn(this.gridCategory);
            // Only Code and Description stay visible. Id is still read from the hidden column by
            // the filter.
            GridHelper.KeepNamedColumns(this.gridCategory, "Code", "Description");

            GridHelper.AutoSizeGrid(this.gridCategory, Infragistics.Win.UltraWinGrid.PerformAutoSizeType.VisibleRows);
            // Sorting by Description only changes the display order. The filter uses the Id of
            // whichever row becomes active.
            GridHelper.SortGrid(this.gridCategory, "Description");
        }

        private int GetSelectedCategory()
        {
            if (this.gridCategory.ActiveRow == null)
            {
                // -1 means no category row is active.
                return -1;
            }

            return (int)this.gridCategory.ActiveRow.Cells["Id"].Value;
        }

        /// <summary>
        /// Every row activation filters the products again, including the first activation after
        /// the categories are bound.
        /// </summary>
        private void gridCategory_AfterRowActivate(object sender, EventArgs e)
        {
            FilterGridByProductCategory();
        }

        /// <summary>
        /// For example, activating category 3 adds an Equals 3 condition on ProductCategoryId. Then
        /// activating category 8 changes that same condition to 8, and only products with
        /// ProductCategoryId 8 stay visible.
        /// </summary>
        private void FilterGridByProductCategory()
        {
            Infragistics.Win.UltraWinGrid.ColumnFilter filter = this.grid.DisplayLayout.Bands[0].ColumnFilters["ProductCategoryId"];
            Infragistics.Win.UltraWinGrid.FilterCondition filterCondition = null;

            // Called only after a row is activated, so ActiveRow is set here. Category 0 clears
            // the filter and shows every product.
            int selectedCategory = (int)this.gridCategory.ActiveRow.Cells["Id"].Value;
            if (selectedCategory == 0)
            {
                filter.FilterConditions.Clear();
            }
            else
            {
                // The single Equals condition is reused, so switching categories never stacks
                // conditions.
                if (filter.FilterConditions.Count > 0)
                {
                    filterCondition = filter.FilterConditions[0];
                    filterCondition.CompareValue = selectedCategory;
                }
                else
                {
                    filterCondition = new Infragistics.Win.UltraWinGrid.FilterCondition(Infragistics.Win.UltraWinGrid.FilterComparisionOperator.Equals, selectedCategory);
                    filter.FilterConditions.Add(filterCondition);
                }

            }

            // Columns are sized again for the rows the new filter leaves visible.
            GridHelper.AutoSizeGrid(this.grid, Infragistics.Win.UltraWinGrid.PerformAutoSizeType.VisibleRows);
        }

        #region Grid Value List
        /// <summary>
        /// Each row gets its own package list keyed by product. Price Type uses one list for the
        /// whole column, taken from dtPriceType's Id and Description.
        /// </summary>
        private void LoadGridValueLists()
        {
            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in this.grid.Rows)
            {
                this.LoadGridValueList(row);
            }
            GridHelper.LoadColumnValueList(this.grid.DisplayLayout.Bands[0], "PriceTypeId", dtPriceType, "Id", "Description");
            
        }

        private void LoadGridValueList(Infragistics.Win.UltraWinGrid.UltraGridRow row)
        {
            Infragistics.Win.UltraWinGrid.UltraGridCell packageCell = row.Cells["ProductPackageId"];
            // ProductId must be an int here because the cast is unchecked. It picks both the list
            // key and the packages that go into it.
            int productId = (int)packageCell.Row.Cells["ProductId"].Value;
            Infragistics.Win.ValueList valueList = null;
            string valueListKey = string.Format("ProductPackage{0}", productId);

            // The list is bound to the cell only once. Later calls reuse it, and rows of the same
            // product share one list under the key ProductPackage{productId}.
            if (packageCell.ValueList == null)
            {
                // if value list w/ products packages already exists/already exists for this product reuse it
                if (packageCell.Band.Layout.ValueLists.Exists(valueListKey))
                {
                    valueList = packageCell.Band.Layout.ValueLists[valueListKey];
                }
                else
                {
                    valueList = packageCell.Band.Layout.ValueLists.Add(valueListKey);
                }
                valueList.SortStyle = Infragistics.Win.ValueListSortStyle.Ascending;
                packageCell.ValueList = valueList;
            }
            else
            {
                valueList = (Infragistics.Win.ValueList)packageCell.ValueList;
            }

            // Items are cleared before refilling so repeated layout initialisation does not
            // duplicate packages.
            valueList.ValueListItems.Clear();
            // Up to 50 items show in the drop-down before it scrolls.
            valueList.MaxDropDownItems = 50;

            // load the value list with the product packages for the selected product
            DataRow[] productPackages = this.Data.Tables["ProductPackage"].Select(string.Format("ProductId = {0}", productId), "Description");

            // The empty first item maps to DBNull so the user can clear the package. Clearing it
            // sends AfterCellUpdate into the per-unit price branch.
            valueList.ValueListItems.Add(DBNull.Value, "");
            foreach (DataRow rowPackage in productPackages)
            {
                valueList.ValueListItems.Add(rowPackage["Id"], rowPackage["Description"].ToString());
            }
        }

        #endregion

        private void grid_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            if (e.Cell.Column.Key.Equals("ProductPackageId"))
            {
                // populate default price
                if (!string.IsNullOrEmpty(e.Cell.Row.Cells["ProductPackageId"].Value.ToString()))
                {
                    // The package is looked up by its own Id, and its price is copied into the
                    // row's Price cell.
                    DataRow productPackage = this.Data.Tables["ProductPackage"].Select("Id = " + ((int)e.Cell.Row.Cells["ProductPackageId"].Value).ToString())[0];
                    if (productPackage != null)
                    {
                        // A package with no price puts 0 in the cell rather than leaving it empty,
                        // so ValidateRecord will not prompt about a missing price for that row.
                        e.Cell.Row.Cells["Price"].Value = productPackage.Field<decimal?>("Price").GetValueOrDefault();
                    }
                }
                else
                {
                    // get the default package (the lowest quantity package)
                    DataRow productPackage = this.Data.Tables["ProductPackage"].Select("ProductId = " + ((int)e.Cell.Row.Cells["ProductId"].Value).ToString())[0];
                    // With the package cleared, the price becomes a per-unit price from the first
                    // ProductPackage row of the product. For example, 12.00 for a package of 24
                    // units gives 0.50. A missing package price counts as 0.
                    e.Cell.Row.Cells["Price"].Value = productPackage.Field<decimal?>("Price").GetValueOrDefault() / (int)productPackage["Units"];
                }
            }

            // fix band min/max widths
            if (e.Cell.Column.Key != "Add?")
            {
                var band = this.grid.DisplayLayout.Bands[0];

                // we need to avoid auto-sizing the grid whenever the selection changes
                GridHelper.SetColumnFixedWidthsFast(band);
                // Description is freed from the fixed widths again so it keeps taking the
                // remaining space, as in grid_InitializeLayout.
                band.Columns["Description"].ResetMinWidth();
                band.Columns["Description"].ResetMaxWidth();
                GridHelper.AutoSizeGrid(this.grid, Infragistics.Win.UltraWinGrid.PerformAutoSizeType.VisibleRows);
            }
        }

        private void cmbSupplier_ValueChanged(object sender, EventArgs e)
        {
            // A cleared combo leaves the current product list as it is.
            if (cmbSupplier.SelectedItem != null)
                LoadProducts();
        }

        /// <summary>
        /// The Clear button and typing both come through here, so every change in the text filters
        /// the grid at once.
        /// </summary>
        private void txtFilterProducts_ValueChanged(object sender, EventArgs e)
        {
            FilterProducts();
        }

        private void FilterProducts()
        {
            var band = this.grid.DisplayLayout.Bands[0];

            var descriptionFilter = band.ColumnFilters["Description"];
            // The filter conditions test the Description and Number columns by key, even though
            // Number is never renamed or styled in this form.
            var numberFilter = band.ColumnFilters["Number"]; 
            // With Or, a row stays visible when either Description or Number contains the text.
            band.ColumnFilters.LogicalOperator = Infragistics.Win.UltraWinGrid.FilterLogicalOperator.Or;

            // For example, "cola" keeps rows whose Description or Number contains "cola", and
            // every other row is hidden.
            string text = this.txtFilterProducts.Text;
            // Empty text removes both conditions and shows all rows again.
            if (string.IsNullOrEmpty(text))
            {
                descriptionFilter.FilterConditions.Clear();
                numberFilter.FilterConditions.Clear();
            }
            else
            {
                // The Description and Number conditions are always added together, so a condition
                // on Description means index 0 also exists on Number.
                if (descriptionFilter.FilterConditions.Count > 0)
                {
                    descriptionFilter.FilterConditions[0].CompareValue = text;
                    numberFilter.FilterConditions[0].CompareValue = text;
                }
                else
                {
                    var filterCondition = new Infragistics.Win.UltraWinGrid.FilterCondition(Infragistics.Win.UltraWinGrid.FilterComparisionOperator.Contains, text);
                    descriptionFilter.FilterConditions.Add(filterCondition);
                    var filterCondition2 = new Infragistics.Win.UltraWinGrid.FilterCondition(Infragistics.Win.UltraWinGrid.FilterComparisionOperator.Contains, text);
                    numberFilter.FilterConditions.Add(filterCondition2);
                }
            }

            // Columns are refitted to the rows the text filter leaves visible.
            GridHelper.AutoSizeGrid(this.grid, Infragistics.Win.UltraWinGrid.PerformAutoSizeType.VisibleRows);
        }

        private void grid_AfterCellListCloseUp(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            // Leaving edit mode when the list closes commits the chosen value at once, so
            // AfterCellUpdate fills the price without the user leaving the cell.
            this.grid.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.ExitEditMode);
        }

        /// <summary>
        /// Standard designer clean-up of the components container, followed by the base form's own
        /// Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// The product grid allows cell updates but no added or deleted rows. gridCategory also
        /// refuses updates, on top of its BeforeEnterEditMode handler. Captions, positions and some
        /// visibility come from the form's resources rather than from code.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddProductsForm));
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
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            this.grid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.gridCategory = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.cmbSupplier = new Cytatra.VendSys.UserControls.SupplierComboBox();
            this.lblSupplier = new Infragistics.Win.Misc.UltraLabel();
            this.lblFilterProducts = new Infragistics.Win.Misc.UltraLabel();
            this.txtFilterProducts = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.chkDoNotSell = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSupplier)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFilterProducts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDoNotSell)).BeginInit();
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
            // grid
            // 
            resources.ApplyResources(this.grid, "grid");
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.grid.DisplayLayout.Appearance = appearance1;
            this.grid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.grid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.grid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.grid.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.grid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.grid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.grid.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.grid.DisplayLayout.MaxColScrollRegions = 1;
            this.grid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.grid.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.grid.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.grid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.grid.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.grid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.grid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.grid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.grid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.grid.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.grid.DisplayLayout.Override.CellAppearance = appearance8;
            this.grid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.grid.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.grid.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            resources.ApplyResources(appearance10, "appearance10");
            this.grid.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.grid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.grid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.grid.DisplayLayout.Override.RowAppearance = appearance11;
            this.grid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.grid.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.grid.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.grid.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.grid.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.grid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.grid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.grid.Name = "grid";
            this.grid.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.grid_AfterCellUpdate);
            this.grid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grid_InitializeLayout);
            this.grid.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.grid_CellChange);
            this.grid.AfterCellListCloseUp += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.grid_AfterCellListCloseUp);
            this.grid.BeforeEnterEditMode += new System.ComponentModel.CancelEventHandler(this.grid_BeforeEnterEditMode);
            this.grid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grid_KeyDown);
            // 
            // gridCategory
            // 
            resources.ApplyResources(this.gridCategory, "gridCategory");
            appearance13.BackColor = System.Drawing.SystemColors.Window;
            appearance13.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.gridCategory.DisplayLayout.Appearance = appearance13;
            this.gridCategory.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.gridCategory.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gridCategory.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance14.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance14.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance14.BorderColor = System.Drawing.SystemColors.Window;
            this.gridCategory.DisplayLayout.GroupByBox.Appearance = appearance14;
            appearance15.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridCategory.DisplayLayout.GroupByBox.BandLabelAppearance = appearance15;
            this.gridCategory.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance16.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance16.BackColor2 = System.Drawing.SystemColors.Control;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance16.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridCategory.DisplayLayout.GroupByBox.PromptAppearance = appearance16;
            this.gridCategory.DisplayLayout.MaxColScrollRegions = 1;
            this.gridCategory.DisplayLayout.MaxRowScrollRegions = 1;
            appearance17.BackColor = System.Drawing.SystemColors.Window;
            appearance17.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gridCategory.DisplayLayout.Override.ActiveCellAppearance = appearance17;
            appearance18.BackColor = System.Drawing.SystemColors.Highlight;
            appearance18.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gridCategory.DisplayLayout.Override.ActiveRowAppearance = appearance18;
            this.gridCategory.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.gridCategory.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.gridCategory.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.gridCategory.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.gridCategory.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gridCategory.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance19.BackColor = System.Drawing.SystemColors.Window;
            this.gridCategory.DisplayLayout.Override.CardAreaAppearance = appearance19;
            appearance20.BorderColor = System.Drawing.Color.Silver;
            appearance20.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gridCategory.DisplayLayout.Override.CellAppearance = appearance20;
            this.gridCategory.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gridCategory.DisplayLayout.Override.CellPadding = 0;
            appearance21.BackColor = System.Drawing.SystemColors.Control;
            appearance21.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance21.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance21.BorderColor = System.Drawing.SystemColors.Window;
            this.gridCategory.DisplayLayout.Override.GroupByRowAppearance = appearance21;
            resources.ApplyResources(appearance22, "appearance22");
            this.gridCategory.DisplayLayout.Override.HeaderAppearance = appearance22;
            this.gridCategory.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridCategory.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance23.BackColor = System.Drawing.SystemColors.Window;
            appearance23.BorderColor = System.Drawing.Color.Silver;
            this.gridCategory.DisplayLayout.Override.RowAppearance = appearance23;
            this.gridCategory.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridCategory.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.gridCategory.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridCategory.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            appearance24.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gridCategory.DisplayLayout.Override.TemplateAddRowAppearance = appearance24;
            this.gridCategory.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridCategory.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridCategory.Name = "gridCategory";
            this.gridCategory.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridCategory_InitializeLayout);
            this.gridCategory.AfterRowActivate += new System.EventHandler(this.gridCategory_AfterRowActivate);
            this.gridCategory.BeforeEnterEditMode += new System.ComponentModel.CancelEventHandler(this.gridCategory_BeforeEnterEditMode);
            // 
            // cmbSupplier
            // 
            appearance25.BackColor = System.Drawing.Color.White;
            this.cmbSupplier.Appearance = appearance25;
            this.cmbSupplier.BackColor = System.Drawing.Color.White;
            this.cmbSupplier.IntValue = 0;
            this.cmbSupplier.Item = null;
            this.cmbSupplier.LoadOnDemand = false;
            resources.ApplyResources(this.cmbSupplier, "cmbSupplier");
            this.cmbSupplier.Name = "cmbSupplier";
            this.cmbSupplier.ValueChanged += new System.EventHandler(this.cmbSupplier_ValueChanged);
            // 
            // lblSupplier
            // 
            resources.ApplyResources(appearance26, "appearance26");
            this.lblSupplier.Appearance = appearance26;
            resources.ApplyResources(this.lblSupplier, "lblSupplier");
            this.lblSupplier.Name = "lblSupplier";
            // 
            // lblFilterProducts
            // 
            resources.ApplyResources(appearance27, "appearance27");
            this.lblFilterProducts.Appearance = appearance27;
            resources.ApplyResources(this.lblFilterProducts, "lblFilterProducts");
            this.lblFilterProducts.Name = "lblFilterProducts";
            // 
            // txtFilterProducts
            // 
            resources.ApplyResources(this.txtFilterProducts, "txtFilterProducts");
            this.txtFilterProducts.Name = "txtFilterProducts";
            this.txtFilterProducts.ValueChanged += new System.EventHandler(this.txtFilterProducts_ValueChanged);
            // 
            // chkDoNotSell
            // 
            resources.ApplyResources(this.chkDoNotSell, "chkDoNotSell");
            this.chkDoNotSell.Name = "chkDoNotSell";
            // 
            // AddProductsForm
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.chkDoNotSell);
            this.Controls.Add(this.txtFilterProducts);
            this.Controls.Add(this.lblFilterProducts);
            this.Controls.Add(this.lblSupplier);
            this.Controls.Add(this.cmbSupplier);
            this.Controls.Add(this.gridCategory);
            this.Controls.Add(this.grid);
            this.DeleteButtonVisible = true;
            this.Name = "AddProductsForm";
            this.NewButtonVisible = true;
            this.SearchButtonVisible = true;
            this.Load += new System.EventHandler(this.AddProductsForm_Load);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.lblUserUpdate, 0);
            this.Controls.SetChildIndex(this.grid, 0);
            this.Controls.SetChildIndex(this.gridCategory, 0);
            this.Controls.SetChildIndex(this.cmbSupplier, 0);
            this.Controls.SetChildIndex(this.lblSupplier, 0);
            this.Controls.SetChildIndex(this.lblFilterProducts, 0);
            this.Controls.SetChildIndex(this.txtFilterProducts, 0);
            this.Controls.SetChildIndex(this.chkDoNotSell, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSupplier)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFilterProducts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDoNotSell)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
