/*
 * Runs a Windows Forms screen for entering counted product quantities, either for a warehouse and
 * one of its routes (stock count) or for the whole warehouse (general inventory). On load it fills
 * the warehouse list. In search mode, choosing a warehouse, a route where one is needed, and a
 * date calls LoadRecord(0), which fetches the matching count from the server into Data. LoadUI
 * then binds the header controls and two grids to it: a side grid of categories or warehouse
 * sections that filters the product detail grid. Cell edits recompute totals and switch to edit
 * mode, and SaveRecord sends only the changed rows back. The IsBinding flag and the search, view
 * and edit modes keep the ValueChanged handlers from reloading or starting an edit while a record
 * is being bound.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model.Enums;
using Cytatra.VendSys.Reports;
using Cytatra.VendSys.Resources;
using Cytatra.VendSys.WebServiceProxy;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;

namespace Cytatra.VendSys.UserInterface
{
    /// <summary>
    /// Builds on what it inherits from BaseInvTransferForm, such as Data, IsBinding, Binder, the
    /// mode methods and the grid hooks, and overrides them to handle count records.
    /// </summary>
    public class StockCountFormOld : BaseInvTransferForm
    {
        /// <summary>
        /// Set from the delete permission for the current transfer type; EnterViewMode also
        /// requires a saved id before enabling Delete.
        /// </summary>
        bool canDelete = false;
        /// <summary>
        /// Holds the header row's InventoryType, read in LoadUI; gridDetail_InitializeLayout
        /// compares it with ProductInventory.Product to decide which package columns appear.
        /// </summary>
        int inventoryType;
        /// <summary>
        /// True when the form opens a given transfer. It stops warehouse changes from loading a
        /// fresh count, keeps the warehouse combo locked in view mode, and binds the combos to the
        /// record's own warehouse and route.
        /// </summary>
        bool loadTransfer;
        ToolStripItem printButton;
        private IContainer components;
        private UltraCheckEditor chkPartialInventory;
        private UltraCheckEditor chkRecount;
        /// <summary>
        /// Starts true and is set to the edit permission in TransferTypeChanged. LoadUI narrows it
        /// for each loaded record to the permission plus an Open status, and it gates the editable
        /// controls and grid cells.
        /// </summary>
        bool canEdit = true;
        /// <summary>
        /// Keeps the edit permission on its own, so that canEdit can be worked out again for each
        /// record without asking Security again.
        /// </summary>
        bool hasEditPermission = true;
        /// <summary>
        /// True groups the side grid and totals by product category; false groups them by warehouse
        /// section. LoadUI can replace this value from the header row.
        /// </summary>
        bool useCategories = true;

        /// <summary>
        /// Designer constructor; the other constructors chain to it so the controls exist before
        /// any fields are set.
        /// </summary>
        public StockCountFormOld()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Opens the form without loadTransfer, so warehouse and route picks drive which count is
        /// loaded.
        /// </summary>
        public StockCountFormOld(TransferType transferType, int invTransferId, string formName)
            : this(transferType, invTransferId, formName, false)
        {
        }

        /// <summary>
        /// An invTransferId of 0 makes the Load handler start in search mode; any other id is
        /// loaded directly.
        /// </summary>
        public StockCountFormOld(TransferType transferType, int invTransferId, string formName, bool loadTransfer)
            : this()
        {
            InvTransferType = transferType;
            this.invTransferId = invTransferId;
            Text = formName;
            this.loadTransfer = loadTransfer;
        }

        /// <summary>
        /// Adds the Print button at runtime, disabled until a record is in view mode, then either
        /// loads the given transfer or waits for search criteria.
        /// </summary>
        private void StockCountForm_Load(object sender, EventArgs e)
        {
            SearchButtonVisible = false;
            printButton = ToolStrip.Items.Add("Print", Properties.Resources.print);
            printButton.Alignment = ToolStripItemAlignment.Right;
            printButton.Enabled = false;
            printButton.Click += printButton_Click;

            // Warehouses are loaded first so the source combo has items before LoadRecord or
            // CheckCriteria read it.
            LoadWarehouses();
            if (invTransferId != 0)
            {
                LoadRecord(invTransferId);
            }
            else
            {
                EnterSearchMode();
                CheckCriteria();
            }
        }

        /// <summary>
        /// Sets permissions and route visibility for the two count types; for any other type, these
        /// fields and controls keep their current values.
        /// </summary>
        protected override void TransferTypeChanged(TransferType newTransferType)
        {
            switch (InvTransferType)
            {
                case TransferType.StockCount:
                    canDelete = Security.HasPermission(Permission.StockCount_Delete);
                    canEdit = hasEditPermission = Security.HasPermission(Permission.StockCount_Edit);
                    lblDestination.Visible = true;
                    cmbDestination.Visible = true;
                    break;

                case TransferType.GeneralInventory:
                    canDelete = Security.HasPermission(Permission.InventoryCount_Delete);
                    canEdit = hasEditPermission = Security.HasPermission(Permission.InventoryCount_Edit);
                    lblDestination.Visible = false;
                    cmbDestination.Visible = false;
                    break;
            }
        }

        /// <summary>
        /// Fills the source combo with warehouses inside ClientProxy.PerformOperation, passing the
        /// form's Cursor and an error message with the work.
        /// </summary>
        private void LoadWarehouses()
        {
            ClientProxy.Instance.PerformOperation(
                () =>
                {
                    //get only warehouses
                    DataTable warehouses = ClientProxy.Instance.GetWarehouses(0, false, false, false).Tables[0];
                    Binder.LoadComboEditor(cmbSource, warehouses, "Id", PRODUCT_DESCRIPTION_COLUMN);

                    // A single warehouse is chosen at once, which fires cmbSource_ValueChanged.
                    if (cmbSource.Items.Count == 1)
                    {
                        cmbSource.SelectedIndex = 0;
                    }
                },

                Cursor,
                "Error loading warehouses");
        }

        /// <summary>
        /// A warehouse choice does different things per type. For a stock count it reloads routes.
        /// For general inventory it loads the count at once, unless a transfer is being opened, and
        /// shows the section picker only for warehouses that have sections.
        /// </summary>
        private void cmbSource_ValueChanged(object sender, EventArgs e)
        {
            // Cleared combos give null or DBNull; either puts the form back in search mode.
            if (cmbSource.Value != null && cmbSource.Value != DBNull.Value)
            {
                // Stock counts are per route, so the route list has to follow the warehouse before
                // a count can be found.
                if (InvTransferType == TransferType.StockCount)
                {
                    //load routes
                    LoadRoutes((int) cmbSource.Value);
                    cmbDestination.Enabled = true;
                }
                else
                {
                    // When a transfer is being opened, changing the warehouse must not replace it
                    // with a fresh count.
                    if (!loadTransfer)
                    {
                        // Without a date no count can be looked up, so the load is skipped until
                        // one is set.
                        if (dtpTransferDate.Value != null)
                        {
                            LoadRecord(0);
                        }

                        // General inventory has no route, so any route left over from an earlier
                        // choice is cleared.
                        cmbDestination.Value = null;
                    }

                    // Reads HasInventorySections from the bound warehouse row; this assumes the
                    // warehouse table has that column.
                    var showSections = ((DataRowView)cmbSource.SelectedItem.ListObject).Row.Field<bool>("HasInventorySections");
                    lblSection.Visible = showSections;
                    cmbSection.Visible = showSections;
                    cmbSection.Enabled = showSections;
                }
            }
            else
            {
                EnterSearchMode();
            }
        }

        /// <summary>
        /// Fills the route combo for one warehouse from the server, in the same PerformOperation
        /// wrapper as LoadWarehouses.
        /// </summary>
        private void LoadRoutes(int warehouseId)
        {
            ClientProxy.Instance.PerformOperation(() =>
            {
                DataSet routes = ClientProxy.Instance.GetRoutesByWarehouse(warehouseId, false, false);
                Binder.LoadComboEditor(cmbDestination, routes.Tables[0], "Id", PRODUCT_DESCRIPTION_COLUMN);

                // A single route is chosen at once, which can trigger the load in
                // cmbDestination_ValueChanged.
                if (routes.Tables[0].Rows.Count == 1)
                {
                    cmbDestination.SelectedIndex = 0;
                }
            },

            Cursor,
            "Error loading routes.");
        }

        /// <summary>
        /// Route changes act by mode: in search mode they can load a count, and on a loaded record
        /// they start an edit. During LoadUI, IsBinding is true, so binding the route does neither.
        /// </summary>
        private void cmbDestination_ValueChanged(object sender, EventArgs e)
        {
            if (InSearchMode)
            {
                // In search mode, a route with a date set loads the count for that combination.
                if (cmbDestination.Value != null && cmbDestination.Value != DBNull.Value && dtpTransferDate.Value != null && !loadTransfer)
                {
                    LoadRecord(0);
                }
            }
            else if (!IsBinding)
            {
                EnterEditMode();
            }
        }

        /// <summary>
        /// Only the search criteria stay usable: the warehouse and date always, and the route and
        /// category once a warehouse has a value. Grids, flags, section and time stay locked until
        /// a record loads.
        /// </summary>
        protected override void EnterSearchMode()
        {
            base.EnterSearchMode();
            cmbSource.Enabled = true;
            cmbDestination.Enabled = cmbSource.Value != null;
            cmbInvTransferCategory.Enabled = cmbSource.Value != null;
            lblSection.Enabled = false;
            cmbSection.Enabled = false;
            dtpTransferDate.Enabled = true;
            tsTransferTime.Enabled = false;
            gridProductCategories.Enabled = false;
            gridDetail.Enabled = false;
            chkPartialInventory.Enabled = false;
            chkRecount.Enabled = false;
            NewButtonEnabled = false;

            // printButton is created in Load, and mode changes can happen before that, so the null
            // check is needed.
            if (printButton != null)
            {
                printButton.Enabled = false;
            }
        }

        /// <summary>
        /// Makes a loaded record browsable. Header fields follow canEdit, and the first row's
        /// package quantity cell is put into edit so counts can be typed at once.
        /// </summary>
        protected override void EnterViewMode()
        {
            base.EnterViewMode();
            // Delete needs permission and a saved record; an unsaved count has id 0.
            DeleteButtonEnabled = canDelete && invTransferId != 0;
            lblSection.Enabled = true;
            cmbSection.Enabled = true;
            // A transfer opened from elsewhere keeps its warehouse fixed.
            cmbSource.Enabled = !loadTransfer;
            cmbDestination.Enabled = cmbSource.Value != null;
            cmbInvTransferCategory.Enabled = cmbSource.Value != null;
            dtpTransferDate.Enabled = canEdit;
            tsTransferTime.Enabled = canEdit;
            chkPartialInventory.Enabled = canEdit;
            chkRecount.Enabled = canEdit;
            gridProductCategories.Enabled = true;
            gridDetail.Enabled = true;
            gridDetail.Focus();
            // An empty product list has no first row, so focus stays on the grid without an active
            // cell.
            if (gridDetail.Rows.Count > 0)
            {
                gridDetail.ActiveCell = gridDetail.Rows[0].Cells[PACKAGE_QTY_COLUMN];
                gridDetail.PerformAction(UltraGridAction.EnterEditMode);
            }

            if (printButton != null)
            {
                printButton.Enabled = true;
            }
        }

        /// <summary>
        /// Unlocks the header fields while a record has unsaved changes. The Print button stays off
        /// until the record returns to view mode.
        /// </summary>
        protected override void EnterEditMode()
        {
            base.EnterEditMode();

            // The warehouse is locked while editing, since changing it would reload data and lose
            // unsaved counts.
            cmbSource.Enabled = false;
            cmbDestination.Enabled = true;
            cmbInvTransferCategory.Enabled = true;
            dtpTransferDate.Enabled = true;
            tsTransferTime.Enabled = true;
            chkPartialInventory.Enabled = true;
            chkRecount.Enabled = true;

            if (printButton != null)
            {
                printButton.Enabled = false;
            }
        }

        /// <summary>
        /// After the base cancel, the warehouse list is filled again and the form goes back to view
        /// mode with the record's controls usable.
        /// </summary>
        protected override void CancelRecord()
        {
            base.CancelRecord();
            // Warehouses are reloaded before returning to view mode, so the source combo is filled
            // again after cancel.
            LoadWarehouses();
            EnterViewMode();
        }

        /// <summary>
        /// Clears Data after the base reset, so no earlier count stays attached to the form.
        /// </summary>
        protected override void Reset()
        {
            base.Reset();
            Data = null;
        }

        /// <summary>
        /// The New button loads key 0, so the server returns the count that matches the current
        /// warehouse, route and date.
        /// </summary>
        protected override void OnNew()
        {
            LoadRecord(0);
        }

        /// <summary>
        /// Loads a count into Data, binds it through LoadUI, then runs the base LoadRecord. It
        /// always returns true; a failing server call is not caught here.
        /// </summary>
        public override bool LoadRecord(object key)
        {
            // Key 0 asks the server for a new or existing count that matches the chosen source,
            // route and date; a nonzero key loads that transfer.
            invTransferId = (int) key;

            // Empty combos are passed as 0; a DBNull value would fail this cast.
            var destinationLoc = cmbDestination.Value == null ? 0 : (int) cmbDestination.Value;
            var sourceLoc = cmbSource.Value == null ? 0 : (int) cmbSource.Value;

            Data = ClientProxy.Instance.GetInvTransfer(invTransferId, (int)InvTransferType, destinationLoc, sourceLoc, null, null, dtpTransferDate.DateTime);
            LoadUI(invTransferId);

            // Base LoadRecord runs after LoadUI, which has already entered view mode.
            base.LoadRecord(key);
            return true;
        }

        /// <summary>
        /// Asks for confirmation; choosing No leaves the record and form untouched.
        /// </summary>
        protected override void DeleteRecord()
        {
            if (MessageBox.Show(this, "Delete stock count?", "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                ClientProxy.Instance.PerformOperation(() =>
                {
                    // Deletion sets the status to Deleted; the row itself stays.
                    ClientProxy.Instance.UpdateInvTransferStatus(invTransferId, TransferStatus.Deleted);

                    if (invTransferId != 0)
                    {
                        MessageBox.Show(string.Format("Transaction ID {0} deleted.", invTransferId), "Success");
                    }

                    // The form closes after a delete whether the id was 0 or not.
                    Close();
                },
                Cursor,
                "Error deleting transaction");
            }
        }

        /// <summary>
        /// Binds a loaded Data set to the form. It reads the header, category, product, section and
        /// category-list tables, adds TotalQty columns where missing, binds header fields and
        /// grids, computes totals, selects the first group, then enters view mode with canEdit set
        /// for this record.
        /// </summary>
        protected void LoadUI(int invTransferId)
        {
            // IsBinding stays true until every control and grid is bound, so the ValueChanged
            // handlers that check it do not switch to edit mode or reload while the record loads.
            IsBinding = true;

            // The server data set must contain all five named tables; the header table is expected
            // to hold the record in row 0.
            DataTable invTransfer = Data.Tables["InvTransfer"];
            DataTable productCategories = Data.Tables["ProductCategory"];
            DataTable products = Data.Tables["Product"];
            DataTable warehouseSections = Data.Tables["WarehouseSection"];
            DataTable invTransferCategories = Data.Tables["InvTransferCategory"];

            Binder.BindTextEditor(txtInvTransferId, invTransfer, "Id");

            // Section items are loaded before Source_SectionId is bound further down, so the bound
            // id has a matching item.
            Binder.LoadComboEditor(cmbSection, warehouseSections, "Id", PRODUCT_DESCRIPTION_COLUMN);

            inventoryType = (int)invTransfer.Rows[0]["InventoryType"];
            if (invTransfer.Columns.Contains("UseCategories"))
            {
                // A null UseCategories falls back on the transfer type: stock counts group by
                // category, general inventory by warehouse section.
                useCategories = invTransfer.Rows[0]["UseCategories"] == DBNull.Value ? InvTransferType == TransferType.StockCount : (bool)invTransfer.Rows[0]["UseCategories"];
            }

            // Added as a plain int column, not a computed one, so its values must be written in
            // code by the totals step below.
            if (!productCategories.Columns.Contains("TotalQty"))
            {
                productCategories.Columns.Add("TotalQty", typeof(int));
            }

            if (!products.Columns.Contains("TotalQty"))
            {
                // Computed column, so the total follows edits at once: 3 packages of 12 units plus
                // 4 singles gives 3*12+4 = 40; a missing Qty, Units or EachQty counts as 0 instead
                // of nulling the sum.
                products.Columns.Add("TotalQty", typeof(int), "Isnull(Qty * Units, 0) + isnull(EachQty, 0)");
            }

            // For a transfer opened from elsewhere, the combos are bound to the record's own
            // warehouse and route, because the user has not picked them.
            if (loadTransfer)
            {
                if (!invTransfer.Rows[0].IsNull("Source_WarehouseId"))
                {
                    Binder.BindComboEditor(cmbSource, invTransfer, "Source_WarehouseId");
                    // Routes are loaded right after binding the warehouse so the route combo has
                    // items before Source_RouteId is bound.
                    LoadRoutes((int)cmbSource.Value);
                }

                if (!invTransfer.Rows[0].IsNull("Source_RouteId"))
                {
                    Binder.BindComboEditor(cmbDestination, invTransfer, "Source_RouteId");
                }
            }

            // For a stock count the route combo is bound to the record's route. This runs whether
            // or not the loadTransfer branch above already bound it.
            if (InvTransferType == TransferType.StockCount)
            {
                Binder.BindComboEditor(cmbDestination, invTransfer, "Source_RouteId");
            }
            else // gen inventory - no destination
            {
                // General inventory has no route, so any old binding is cleared to keep it from
                // writing to the record.
                cmbDestination.DataBindings.Clear();
            }

            Binder.BindDateTimeEditor(dtpTransferDate, invTransfer, "TransferDate", false);
            Binder.BindTimeSpanEditor(tsTransferTime, invTransfer, "TransferTime", false);
            Binder.LoadAndBindComboEditor(cmbInvTransferCategory, invTransferCategories, "Id", PRODUCT_DESCRIPTION_COLUMN, invTransfer, "InvTransferCategoryId");
            Binder.BindComboEditor(cmbSection, invTransfer, "Source_SectionId");
            Binder.BindCheckEditor(chkPartialInventory, invTransfer, "IsPartialInventory");
            Binder.BindCheckEditor(chkRecount, invTransfer, "IsRecount");

            // Assigning the data sources raises the grids' InitializeLayout events, which read
            // inventoryType and useCategories; both are set earlier in this method for that
            // reason.
            gridProductCategories.DataSource = productCategories;
            gridDetail.DataSource = products;
            LoadGridValueLists();

            // The package column is sized to its content before the whole grid is auto-sized.
            GridHelper.SetColumnFixedWidth(gridDetail.DisplayLayout.Bands[0], "ProductPackageId");
            GridHelper.AutoSizeGrid(gridDetail);

            // Totals are computed while IsBinding is still true, so any value changes they cause
            // do not start an edit.
            if (!useCategories)
            {
                CalculateSectionTotals();
            }
            else
            {
                CalculateCategoryTotals();
            }

            // Activating the first row fires AfterRowActivate, which filters the detail grid to
            // that category or section.
            if (productCategories.Rows.Count > 0)
            {
                gridProductCategories.ActiveRow = gridProductCategories.Rows[0];
            }

            IsBinding = false;

            // Convert.ToInt32 rather than a direct cast, so the status reads whether the column
            // arrives as int or another numeric type.
            var transferStatus = (TransferStatus)Convert.ToInt32(invTransfer.Rows[0]["TransferStatusId"]);
            // Runs after binding, so canEdit reflects both the permission and an Open status; it is
            // worked out again for each record that is loaded.
            canEdit = hasEditPermission && (transferStatus == TransferStatus.Open);

            // View mode is entered last, after canEdit reflects this record's status, so the
            // controls it enables match the record.
            EnterViewMode();
        }

        /// <summary>
        /// Shapes the product grid: keeps the counting columns, hides package columns for
        /// product-level counts, gives two-line headers, turns the package cell into a dropdown,
        /// sizes columns and sorts the rows.
        /// </summary>
        private void gridDetail_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            GridHelper.HideIDColumn(gridDetail);
            UltraGridBand band = e.Layout.Bands[0];
            band.ColHeaderLines = 2;

            GridHelper.KeepNamedColumns(gridDetail, new[] { "Location", PRODUCT_NUMBER_COLUMN, PRODUCT_DESCRIPTION_COLUMN, "ProductPackageId", PACKAGE_QTY_COLUMN, PACKAGE_EACHQTY_COLUMN, "TotalQty" });

            // Product-level counts record one quantity per product, so package, singles and total
            // columns are hidden along with Location and Group.
            if (inventoryType == (int)ProductInventory.Product)
            {
                GridHelper.HideColumn(band, "ProductPackageId");
                GridHelper.HideColumnIfExists(band, PACKAGE_EACHQTY_COLUMN);
                GridHelper.HideColumnIfExists(band, "TotalQty");
                GridHelper.HideColumnIfExists(band, "Location");
                GridHelper.HideColumnIfExists(band, "Group");
            }
            else
            {
                // For package counts only one of Location and Group is shown: Location when
                // grouped by section, Group when grouped by category.
                band.Columns["Location"].Hidden = useCategories;
                band.Columns["Group"].Hidden = !useCategories;
            }

            GridHelper.RenameColumn(band, "ProductPackageId", "Package");
            // The "\n" breaks each header over two lines, which fits the ColHeaderLines value of 2
            // set above.
            GridHelper.RenameColumn(band, PACKAGE_QTY_COLUMN, ("Package" + "\n" + "Qty"));
            GridHelper.RenameColumn(band, PACKAGE_EACHQTY_COLUMN, ("Singles" + "\n" + "Qty"));
            GridHelper.RenameColumn(band, "TotalQty", ("Total" + "\n" + "Count"));

            // A DropDownList style limits the package cell to values in its list; typed text
            // outside the list is not kept.
            band.Columns["ProductPackageId"].Style = ColumnStyle.DropDownList;

            if (gridDetail.Rows.Count > 0)
            {
                GridHelper.AutoSizeBandCustom(gridDetail.Rows.First(), true);
            }

            band.Columns[PRODUCT_DESCRIPTION_COLUMN].ResetMaxWidth();
            band.Columns["Group"].ResetMaxWidth();

            band.Columns[PRODUCT_DESCRIPTION_COLUMN].ResetMinWidth();
            band.Columns["Group"].ResetMinWidth();

            band.Columns[PACKAGE_QTY_COLUMN].ResetMaxWidth();
            // Removing the maximum and setting a 50-pixel minimum keeps the quantity column wide
            // enough to type into after auto-sizing.
            band.Columns[PACKAGE_QTY_COLUMN].MinWidth = 50;

            // Sorting by Location first keeps products in shelf order within each section.
            GridHelper.SortGrid(gridDetail, "Location", PRODUCT_DESCRIPTION_COLUMN);
        }

        /// <summary>
        /// Sets up the side grid: the description header names the grouping in use, the TotalQty
        /// column is hidden, and rows are sorted by description.
        /// </summary>
        private void gridProductCategories_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            GridHelper.HideIDColumns(e.Layout);
            if (!useCategories)
            {
                GridHelper.RenameColumn(e.Layout.Bands[0], PRODUCT_DESCRIPTION_COLUMN, "Warehouse Section");
            }
            else
            {
                GridHelper.RenameColumn(e.Layout.Bands[0], PRODUCT_DESCRIPTION_COLUMN, "Category");
            }
            GridHelper.HideColumnIfExists(e.Layout.Bands[0], "TotalQty");
            GridHelper.AutoSizeGrid(gridProductCategories);
            GridHelper.SortGrid(gridProductCategories, PRODUCT_DESCRIPTION_COLUMN);
        }

        /// <summary>
        /// Any change to a detail cell puts the record into edit mode before the base handler runs.
        /// </summary>
        protected override void GridDetailCellChanged(object sender, CellEventArgs e)
        {
            // Picking a package toggles the dropdown on the active cell so the list closes after
            // the choice.
            if (e.Cell.Column.Key == "ProductPackageId" && e.Cell.IsActiveCell)
            {
                gridDetail.PerformAction(UltraGridAction.ToggleDropdown);
            }

            EnterEditMode();
            base.GridDetailCellChanged(sender, e);
        }

        /// <summary>
        /// Vetoes editing per cell by setting e.Cancel before the base handler sees the event. For
        /// example, a stock count with no route chosen blocks every cell, even when canEdit is
        /// true.
        /// </summary>
        protected override void GridDetailBeforeEnterEditMode(object sender, CancelEventArgs e)
        {
            UltraGridColumn column = gridDetail.ActiveCell.Column;
            // Only the package and the two quantity columns can be edited, and only when editing
            // is allowed and source, date and, for a stock count, route are set.
            if (!(column.Key.Equals(PACKAGE_QTY_COLUMN) || column.Key.Equals("ProductPackageId") || column.Key.Equals(PACKAGE_EACHQTY_COLUMN)) || !canEdit
                || cmbSource.Value == null || (cmbDestination.Value == null && InvTransferType == TransferType.StockCount) || dtpTransferDate.Value == null)
            {
                e.Cancel = true;
            }

            // The base handler runs even when editing was cancelled here, so it sees e.Cancel as
            // set above.
            base.GridDetailBeforeEnterEditMode(sender, e);
        }

        /// <summary>
        /// Filters the detail grid to the active side-grid row. When grouping by section, the row's
        /// Id is matched against WarehouseSectionId; when grouping by category, against
        /// ProductCategoryId.
        /// </summary>
        private void gridProductCategories_AfterRowActivate(object sender, EventArgs e)
        {
            if (gridProductCategories.ActiveRow != null)
            {
                // The Id holds a category id or a warehouse section id, depending on
                // useCategories.
                var productCategoryId = (int)gridProductCategories.ActiveRow.Cells["Id"].Value;

                if (!useCategories)
                {
                    FilterGrid("WarehouseSectionId", FilterComparisionOperator.Equals, productCategoryId, true);
                }
                else
                {
                    FilterGrid("ProductCategoryId", FilterComparisionOperator.Equals, productCategoryId, true);
                }
            }
        }

        /// <summary>
        /// After a cell is committed this copies package details onto the row, refreshes the group
        /// totals and re-sizes for a new package. For example, picking a package with Units 24 on a
        /// row with Qty 2 and EachQty 3 makes the computed TotalQty 2*24+3 = 51.
        /// </summary>
        protected override void GridDetailAfterCellUpdated(object sender, CellEventArgs e)
        {
            UltraGridRow row = e.Cell.Row;
            string column = e.Cell.Column.Key;
            // Package lookup runs only when the changed cell is the active ProductPackageId cell,
            // so programmatic edits to other cells on the row do not redo it.
            if (gridDetail.ActiveCell.Column.Key == column && column.CompareTo("ProductPackageId") == 0)
            {
                // Clearing the package counts the row as singles: Units is set to 1, so TotalQty
                // becomes Qty plus EachQty.
                if (e.Cell.Value == DBNull.Value)
                {
                    row.Cells["PackageId"].Value = DBNull.Value;
                    row.Cells["Units"].Value = 1;
                }
                else
                {
                    // Rows.Find needs a primary key on the ProductPackage table; it returns null
                    // if the id is not there.
                    DataRow productPackageRecord = Data.Tables["ProductPackage"].Rows.Find((int)e.Cell.Value);
                    // PackageId and Units come from the matched ProductPackage row; Units is what
                    // the computed TotalQty multiplies Qty by.
                    row.Cells["PackageId"].Value = productPackageRecord["PackageId"];
                    row.Cells["Units"].Value = productPackageRecord["Units"];
                }
            }

            // Totals are recalculated after every cell update, so the side grid always matches the
            // detail rows.
            if (!useCategories)
            {
                CalculateSectionTotals();
            }
            else
            {
                CalculateCategoryTotals();
            }

            // A new package name can change the column's needed width, so it is re-measured over
            // visible rows and the grid is auto-sized again.
            if (column == "ProductPackageId")
            {
                GridHelper.SetColumnFixedWidth(e.Cell.Band, "ProductPackageId", PerformAutoSizeType.VisibleRows, true);
                GridHelper.AutoSizeGrid(gridDetail);
            }
        }

        /// <summary>
        /// Saves the count. Pending edits are committed to Data, the header is forced into the
        /// change set, and only changed rows are sent. The returned ids are then written back to
        /// the header and detail rows.
        /// </summary>
        protected override void SaveRecord()
        {
            // Pending edits in bound controls and the grid are pushed into Data first; otherwise
            // GetChanges would miss them.
            Binder.EndCurrentEdits(BindingContext, Data);

            // Forces the header row into the change set, so a save where only detail rows changed
            // still sends the header with them.
            if (Data.Tables[0].Rows[0].RowState == DataRowState.Unchanged)
            {
                Data.Tables[0].Rows[0].SetModified();
            }

            // GetChanges returns null when nothing changed; in that case no call is made and
            // invTransferId keeps its value.
            DataSet changes = Data.GetChanges();
            if (changes != null)
            {
                var response = ClientProxy.Instance.SaveInvTransfer(changes);
                // A new record enters with id 0; the response carries the id it was saved under,
                // and MapDetailIds copies the server ids onto the detail rows.
                invTransferId = response.Id;
                MapDetailIds(response);
            }

            // Runs after the ids are mapped, whether or not anything was sent.
            ResetModifiedRows();

            // Writes the id back after ResetModifiedRows, so the bound id box shows the saved id.
            Data.Tables["InvTransfer"].Rows[0]["Id"] = invTransferId;
        }

        /// <summary>
        /// Handles cell data errors, such as text typed into a numeric quantity cell.
        /// </summary>
        private void gridDetail_CellDataError(object sender, CellDataErrorEventArgs e)
        {
            // A bad value in a cell is rolled back rather than kept.
            e.RestoreOriginalValue = true;
        }

        /// <summary>
        /// Returns false at the first failing check: a visible section picker must have a value,
        /// and a company that requires a category must have one chosen whenever categories exist.
        /// </summary>
        protected override bool ValidateRecord()
        {
            // do warehouse section validation if visible
            if (cmbSection.Visible)
            {
                // do section validation
                if (!Validator.ValidateComboEditorItemNotNull(cmbSection, "Selected warehouse requires that an inventory section be specified"))
                {
                    return false;
                }
            }

            // The category is required only when the list has items, so an empty list never blocks
            // a save.
            if (Security.Company.RequireInventoryCategory)
            {
                if (!cmbInvTransferCategory.IsItemSelected && (cmbInvTransferCategory.Items.Count > 0))
                {
                    Validator.ShowValidationMessage(Strings.SalesForm_TransactionCategoryRequired);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Opens the variance report for the current warehouse, route and date as a child of the
        /// same MDI parent. The route is sent as 0 when none is set, as for general inventory.
        /// </summary>
        private void printButton_Click(object sender, EventArgs e)
        {
            // Pending grid edits are committed before the variance report opens.
            Binder.EndCurrentEdits(BindingContext, Data);

            var printForm = new StockCountVariancePrintForm(InvTransferType, (int)cmbSource.Value, cmbDestination.Value == null ? 0 : (int)cmbDestination.Value, dtpTransferDate.DateTime) {MdiParent = MdiParent};
            printForm.Show();
        }

        /// <summary>
        /// Date changes are ignored while LoadUI binds. Otherwise they may load a count in search
        /// mode, or start an edit on a loaded record.
        /// </summary>
        private void dtpTransferDate_ValueChanged(object sender, EventArgs e)
        {
            if (!IsBinding)
            {
                CheckCriteria();

                // A date change on a loaded record begins an edit; in search mode CheckCriteria
                // may load a record instead.
                if (!InEditMode && !InSearchMode)
                {
                    EnterEditMode();
                }
            }
        }

        /// <summary>
        /// Loads the count for the current criteria, but only in search mode with a warehouse
        /// selected.
        /// </summary>
        void CheckCriteria()
        {
            if (InSearchMode && cmbSource.SelectedItem != null)
            {
                // A stock count needs a route before loading; general inventory needs only the
                // warehouse.
                if ((InvTransferType == TransferType.StockCount && cmbDestination.SelectedItem != null) ||
                    InvTransferType != TransferType.StockCount)
                {
                    LoadRecord(0);
                }
            }
        }

        /// <summary>
        /// Section and category handlers skip changes made during binding, and changes made when
        /// already editing.
        /// </summary>
        private void cmbSection_ValueChanged(object sender, EventArgs e)
        {
            if (!IsBinding && !InEditMode)
            {
                EnterEditMode();
            }
        }

        private void dtpTransferTime_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        /// <summary>
        /// Time, partial-inventory and recount handlers enter edit mode on every change, without
        /// checking IsBinding or the current mode.
        /// </summary>
        private void tsTransferTime_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void cmbInvTransferCategory_ValueChanged(object sender, EventArgs e)
        {
            if (!IsBinding && !InEditMode)
            {
                EnterEditMode();
            }
        }

        private void chkPartialInventory_CheckedChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void chkRecount_CheckedChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        /// <summary>
        /// Disposes the designer components container when disposing, then lets the base form
        /// dispose the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup: creates the two check boxes, applies layout and text from resources,
        /// sets grid appearance and behaviour, and wires the event handlers this form relies on,
        /// including Load, the ValueChanged handlers and the grid layout, row and error events.
        /// </summary>
        private void InitializeComponent()
        {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StockCountFormOld));
            this.chkPartialInventory = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkRecount = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.topPanel.ClientArea.SuspendLayout();
            this.topPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDestination)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridProductCategories)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTransferStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInvTransferId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTransferType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpTransferDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tsTransferTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowAllProducts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbInvTransferCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPartialInventory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRecount)).BeginInit();
            this.SuspendLayout();
            // 
            // topPanel
            // 
            this.topPanel.ClientArea.Controls.Add(this.chkRecount);
            this.topPanel.ClientArea.Controls.Add(this.chkPartialInventory);
            resources.ApplyResources(this.topPanel, "topPanel");
            // 
            // cmbDestination
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.ForeColor = System.Drawing.Color.Black;
            appearance1.ForeColorDisabled = System.Drawing.Color.Black;
            this.cmbDestination.Appearance = appearance1;
            resources.ApplyResources(this.cmbDestination, "cmbDestination");
            this.cmbDestination.ValueChanged += new System.EventHandler(this.cmbDestination_ValueChanged);
            // 
            // cmbSource
            // 
            appearance2.ForeColor = System.Drawing.Color.Black;
            appearance2.ForeColorDisabled = System.Drawing.Color.Black;
            this.cmbSource.Appearance = appearance2;
            this.cmbSource.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            resources.ApplyResources(this.cmbSource, "cmbSource");
            this.cmbSource.ValueChanged += new System.EventHandler(this.cmbSource_ValueChanged);
            // 
            // lblDestination
            // 
            resources.ApplyResources(this.lblDestination, "lblDestination");
            // 
            // lblSource
            // 
            resources.ApplyResources(this.lblSource, "lblSource");
            // 
            // ultraLabel1
            // 
            resources.ApplyResources(this.ultraLabel1, "ultraLabel1");
            // 
            // lblStatus
            // 
            resources.ApplyResources(this.lblStatus, "lblStatus");
            // 
            // gridDetail
            // 
            appearance3.BackColor = System.Drawing.SystemColors.Window;
            appearance3.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.gridDetail.DisplayLayout.Appearance = appearance3;
            this.gridDetail.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.gridDetail.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gridDetail.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.gridDetail.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gridDetail.DisplayLayout.MaxColScrollRegions = 1;
            this.gridDetail.DisplayLayout.MaxRowScrollRegions = 1;
            appearance4.BackColor = System.Drawing.SystemColors.Window;
            appearance4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gridDetail.DisplayLayout.Override.ActiveCellAppearance = appearance4;
            appearance5.BackColor = System.Drawing.SystemColors.Highlight;
            appearance5.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gridDetail.DisplayLayout.Override.ActiveRowAppearance = appearance5;
            this.gridDetail.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.FixedAddRowOnTop;
            this.gridDetail.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.gridDetail.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.gridDetail.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.gridDetail.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gridDetail.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            this.gridDetail.DisplayLayout.Override.CardAreaAppearance = appearance6;
            appearance7.BorderColor = System.Drawing.Color.Silver;
            appearance7.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gridDetail.DisplayLayout.Override.CellAppearance = appearance7;
            this.gridDetail.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gridDetail.DisplayLayout.Override.CellPadding = 0;
            appearance8.BackColor = System.Drawing.SystemColors.Control;
            appearance8.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance8.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance8.BorderColor = System.Drawing.SystemColors.Window;
            this.gridDetail.DisplayLayout.Override.GroupByRowAppearance = appearance8;
            resources.ApplyResources(appearance9, "appearance10");
            this.gridDetail.DisplayLayout.Override.HeaderAppearance = appearance9;
            this.gridDetail.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridDetail.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance10.BackColor = System.Drawing.SystemColors.Window;
            appearance10.BorderColor = System.Drawing.Color.Silver;
            this.gridDetail.DisplayLayout.Override.RowAppearance = appearance10;
            this.gridDetail.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridDetail.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.gridDetail.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridDetail.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            appearance11.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gridDetail.DisplayLayout.Override.TemplateAddRowAppearance = appearance11;
            this.gridDetail.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridDetail.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            resources.ApplyResources(this.gridDetail, "gridDetail");
            this.gridDetail.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridDetail_InitializeLayout);
            this.gridDetail.CellDataError += new Infragistics.Win.UltraWinGrid.CellDataErrorEventHandler(this.gridDetail_CellDataError);
            // 
            // gridProductCategories
            // 
            appearance12.BackColor = System.Drawing.SystemColors.Window;
            appearance12.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.gridProductCategories.DisplayLayout.Appearance = appearance12;
            this.gridProductCategories.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.gridProductCategories.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gridProductCategories.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.gridProductCategories.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gridProductCategories.DisplayLayout.MaxColScrollRegions = 1;
            this.gridProductCategories.DisplayLayout.MaxRowScrollRegions = 1;
            appearance13.BackColor = System.Drawing.SystemColors.Window;
            appearance13.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gridProductCategories.DisplayLayout.Override.ActiveCellAppearance = appearance13;
            appearance14.BackColor = System.Drawing.SystemColors.Highlight;
            appearance14.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gridProductCategories.DisplayLayout.Override.ActiveRowAppearance = appearance14;
            this.gridProductCategories.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.gridProductCategories.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.gridProductCategories.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.gridProductCategories.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.gridProductCategories.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gridProductCategories.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance15.BackColor = System.Drawing.SystemColors.Window;
            this.gridProductCategories.DisplayLayout.Override.CardAreaAppearance = appearance15;
            appearance16.BorderColor = System.Drawing.Color.Silver;
            appearance16.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gridProductCategories.DisplayLayout.Override.CellAppearance = appearance16;
            this.gridProductCategories.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gridProductCategories.DisplayLayout.Override.CellPadding = 0;
            appearance17.BackColor = System.Drawing.SystemColors.Control;
            appearance17.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance17.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance17.BorderColor = System.Drawing.SystemColors.Window;
            this.gridProductCategories.DisplayLayout.Override.GroupByRowAppearance = appearance17;
            resources.ApplyResources(appearance18, "appearance19");
            this.gridProductCategories.DisplayLayout.Override.HeaderAppearance = appearance18;
            this.gridProductCategories.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridProductCategories.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance19.BackColor = System.Drawing.SystemColors.Window;
            appearance19.BorderColor = System.Drawing.Color.Silver;
            this.gridProductCategories.DisplayLayout.Override.RowAppearance = appearance19;
            this.gridProductCategories.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridProductCategories.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.gridProductCategories.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridProductCategories.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            appearance20.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gridProductCategories.DisplayLayout.Override.TemplateAddRowAppearance = appearance20;
            this.gridProductCategories.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridProductCategories.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            resources.ApplyResources(this.gridProductCategories, "gridProductCategories");
            this.gridProductCategories.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridProductCategories_InitializeLayout);
            this.gridProductCategories.AfterRowActivate += new System.EventHandler(this.gridProductCategories_AfterRowActivate);
            // 
            // cmbTransferStatus
            // 
            resources.ApplyResources(this.cmbTransferStatus, "cmbTransferStatus");
            // 
            // lblInvTransferId
            // 
            resources.ApplyResources(this.lblInvTransferId, "lblInvTransferId");
            // 
            // txtInvTransferId
            // 
            resources.ApplyResources(this.txtInvTransferId, "txtInvTransferId");
            // 
            // cmbTransferType
            // 
            resources.ApplyResources(this.cmbTransferType, "cmbTransferType");
            // 
            // lblTransferType
            // 
            resources.ApplyResources(this.lblTransferType, "lblTransferType");
            // 
            // dtpTransferDate
            // 
            appearance21.ForeColor = System.Drawing.Color.Black;
            appearance21.ForeColorDisabled = System.Drawing.Color.Black;
            this.dtpTransferDate.Appearance = appearance21;
            this.dtpTransferDate.ValueChanged += new System.EventHandler(this.dtpTransferDate_ValueChanged);
            // 
            // cmbSection
            // 
            this.cmbSection.ValueChanged += new System.EventHandler(this.cmbSection_ValueChanged);
            // 
            // tsTransferTime
            // 
            this.tsTransferTime.ValueChanged += new System.EventHandler(this.tsTransferTime_ValueChanged);
            // 
            // cmbInvTransferCategory
            // 
            this.cmbInvTransferCategory.ValueChanged += new System.EventHandler(this.cmbInvTransferCategory_ValueChanged);
            // 
            // btnSave
            // 
            resources.ApplyResources(this.btnSave, "btnSave");
            // 
            // images
            // 
            this.images.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("images.ImageStream")));
            this.images.Images.SetKeyName(0, "shell32.dll_I0011_0409.ico");
            // 
            // chkPartialInventory
            // 
            this.chkPartialInventory.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            resources.ApplyResources(this.chkPartialInventory, "chkPartialInventory");
            this.chkPartialInventory.Name = "chkPartialInventory";
            this.chkPartialInventory.CheckedChanged += new System.EventHandler(this.chkPartialInventory_CheckedChanged);
            // 
            // chkRecount
            // 
            resources.ApplyResources(appearance22, "appearance1");
            this.chkRecount.Appearance = appearance22;
            this.chkRecount.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            resources.ApplyResources(this.chkRecount, "chkRecount");
            this.chkRecount.Name = "chkRecount";
            this.chkRecount.CheckedChanged += new System.EventHandler(this.chkRecount_CheckedChanged);
            // 
            // StockCountFormOld
            // 
            this.AuditButtonVisible = true;
            resources.ApplyResources(this, "$this");
            this.DeleteButtonEnabled = false;
            this.DeleteButtonVisible = true;
            this.Name = "StockCountFormOld";
            this.NewButtonEnabled = false;
            this.NewButtonVisible = true;
            this.SearchButtonEnabled = false;
            this.SearchButtonVisible = true;
            this.Load += new System.EventHandler(this.StockCountForm_Load);
            this.topPanel.ClientArea.ResumeLayout(false);
            this.topPanel.ClientArea.PerformLayout();
            this.topPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbDestination)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridProductCategories)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTransferStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInvTransferId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTransferType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpTransferDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tsTransferTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowAllProducts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbInvTransferCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPartialInventory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRecount)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
