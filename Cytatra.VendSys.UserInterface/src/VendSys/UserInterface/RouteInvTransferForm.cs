/*
 * Edits one inventory transfer that moves stock between a warehouse and a route, or between two
 * routes. When the form loads it fills the warehouse list. A route-driver dataset or an existing
 * transfer is loaded at once; otherwise the form waits in search mode until a warehouse and then a
 * route are picked, and the route choice triggers LoadRecord(0). LoadRecord fetches the transfer
 * DataSet from ClientProxy, and LoadUI binds the combos and both grids to it and sets editability
 * from the transfer status. Edits switch the form into edit mode, and SaveRecord sends only the
 * changed rows and then reloads. The IsBinding flag keeps the value-changed handlers from entering
 * edit mode while data is being bound.
 */
#region

using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model.Enums;
using Cytatra.VendSys.Model.Responses;
using Cytatra.VendSys.Resources;
using Cytatra.VendSys.UserControls;
using Cytatra.VendSys.WebServiceProxy;
using ButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;

#endregion

namespace Cytatra.VendSys.UserInterface
{
    public partial class RouteInvTransferForm : BaseInvTransferForm
    {
        /// <summary>
        /// Non-null only in route-driver mode, where the first row's "Id" supplies the route for
        /// LoadRecord instead of cmbRoute.
        /// </summary>
        private readonly DataSet routeDataSet;
        private readonly ToolStripItem printItem;
        /// <summary>
        /// Read from the transfer row in LoadUI before the grids are bound, so
        /// gridDetail_InitializeLayout can hide the package column for medication.
        /// </summary>
        private int inventoryType;
        /// <summary>
        /// Set only when an existing transfer is opened; cmbWarehouse_ValueChanged applies it to
        /// cmbRoute once that warehouse's routes are loaded.
        /// </summary>
        private int? routeId;
        private bool IsRouteDriver => routeDataSet != null;
        /// <summary>
        /// Assumes Data holds a first table with at least one row, so it is valid only after a
        /// load.
        /// </summary>
        private DataRow InvTransferRow => Data.Tables[0].Rows[0];
        /// <summary>
        /// True when a specific transfer was opened through the id constructor. In that case
        /// LoadRecord sends route 0, saving closes the form and New is hidden. Reset clears it.
        /// </summary>
        private bool loadTransfer;
        /// <summary>
        /// Recomputed in LoadUI as true only for an Open status. Together with allowEdit it gates
        /// delete, the top panel and grid editing.
        /// </summary>
        private bool canEdit = true;
        private bool allowEdit = true;

        /// <summary>
        /// Hides search and adds a right-aligned Print button, which EnterViewMode and
        /// EnterEditMode enable only for a saved transfer.
        /// </summary>
        public RouteInvTransferForm()
        {
            InitializeComponent();
            SearchButtonVisible = false;
            printItem = toolStrip.Items.Add("Print", Properties.Resources.print);
            printItem.Alignment = ToolStripItemAlignment.Right;
            printItem.Click += printItem_Click;
        }

        private void printItem_Click(object sender, EventArgs e)
        {
            PrintInvTransfer();
        }

        /// <summary>
        /// Chains with a null route dataset, so this form is never in route-driver mode; the body
        /// runs after both chained constructors have finished.
        /// </summary>
        public RouteInvTransferForm(TransferType transferType, int invTransferId, bool allowEdit, bool loadTransfer,
            string formName) : this(null, transferType, formName)
        {
            this.invTransferId = invTransferId;
            this.allowEdit = allowEdit;
            this.loadTransfer = loadTransfer;
        }

        /// <summary>
        /// A non-null routeDataSet puts the form in route-driver mode, which skips warehouse and
        /// route searching.
        /// </summary>
        public RouteInvTransferForm(DataSet routeDataSet, TransferType transferType, string formName) : this()
        {
            InvTransferType = transferType;
            this.routeDataSet = routeDataSet;
            Text = formName;
        }

        /// <summary>
        /// Warehouses are loaded first because loading a transfer sets cmbWarehouse.Value, which
        /// needs the list. BeginInvoke queues a second EnterViewMode to run after the Load handler
        /// returns. Search mode is entered only when no data is already present.
        /// </summary>
        private void RouteInvTransferForm_Load(object sender, EventArgs e)
        {
            ClientProxy.Instance.PerformOperation(() =>
            {
                LoadWarehouses();

                if (IsRouteDriver || loadTransfer)
                {
                    LoadRecord(invTransferId);
                    BeginInvoke(new Action(EnterViewMode));
                }
                else
                {
                    if (Data == null)
                    {
                        EnterSearchMode();
                    }
                }
            }, Cursor, null);
        }

        /// <summary>
        /// Selecting the only warehouse fires cmbWarehouse_ValueChanged, which loads its routes
        /// without any user action.
        /// </summary>
        private void LoadWarehouses()
        {
            ClientProxy.Instance.PerformOperation(() =>
            {
                DataTable dtWarehouses = ClientProxy.Instance.GetWarehouses(0, false, false, false).Tables[0];
                Binder.LoadComboEditor(cmbWarehouse, dtWarehouses, "Id", PRODUCT_DESCRIPTION_COLUMN);

                if (dtWarehouses.Rows.Count == 1)
                {
                    cmbWarehouse.SelectedIndex = 0;
                }
            }, Cursor, "Error loading warehouses");
        }

        /// <summary>
        /// The key must be a boxed int. The route stays 0 for an opened transfer, so the server
        /// identifies it by id alone; otherwise it comes from the driver dataset or cmbRoute, whose
        /// Value must be non-null. IsBinding is held true across binding so the value-changed
        /// handlers do not enter edit mode.
        /// </summary>
        public override bool LoadRecord(object key)
        {
            invTransferId = (int) key;

            int routeId = 0;
            IsBinding = true;

            if (!loadTransfer)
            {
                if (IsRouteDriver)
                {
                    routeId = (int) routeDataSet.Tables[0].Rows[0]["Id"];
                }
                else
                {
                    routeId = (int) cmbRoute.Value;
                }
            }

            Data = ClientProxy.Instance.GetInvTransfer(invTransferId, (int) InvTransferType, routeId, null, null, null,
                dtpTransferDate.Date);

            LoadUI(invTransferId);

            base.LoadRecord(key);

            EnterViewMode();

            IsBinding = false;
            return true;
        }

        /// <summary>
        /// Each table is looked up by name from the server DataSet, and InvTransferRow must have a
        /// row before this runs.
        /// </summary>
        protected void LoadUI(int invTransferId)
        {
            DataTable dtInvTransfer = Data.Tables["InvTransfer"];
            DataTable dtProductCategory = Data.Tables["ProductCategory"];
            DataTable dtProduct = Data.Tables["Product"];
            DataTable dtSource = Data.Tables["Source"];
            DataTable dtDestination = Data.Tables["Destination"];
            DataTable dtTransferType = Data.Tables["TransferType"];
            DataTable dtTransferStatus = Data.Tables["TransferStatus"];
            DataTable dtWarehouseSections = Data.Tables["WarehouseSection"];
            DataTable dtInvTransferCategory = Data.Tables["InvTransferCategory"];

            inventoryType = (int) InvTransferRow["InventoryType"];

            // Each column is added only when it is missing, because Columns.Add throws on a
            // duplicate name.
            if (!dtProductCategory.Columns.Contains("TotalQty"))
            {
                dtProductCategory.Columns.Add("TotalQty", typeof (int));
            }

            if (!dtProduct.Columns.Contains("TotalQty"))
            {
                // Computed column, for example Qty 3 with Units 12 gives 36; a null Qty gives 0.
                dtProduct.Columns.Add("TotalQty", typeof (int), "Isnull(Qty * Units, 0)");
            }

            if (loadTransfer)
            {
                // routeId must be set before the warehouse value changes, because that change
                // fires the handler that copies routeId into cmbRoute. Source columns take
                // precedence over destination columns.
                routeId = InvTransferRow.Field<int?>("Source_RouteId") ?? InvTransferRow.Field<int?>("Dest_RouteId");

                int? warehouseId = InvTransferRow.Field<int?>("Source_WarehouseId") ?? InvTransferRow.Field<int?>("Dest_WarehouseId");

                if (warehouseId != null) cmbWarehouse.Value = warehouseId;
            }

            BindSourceAndDestination(dtInvTransfer, dtSource, dtDestination, dtWarehouseSections);

            Binder.LoadAndBindComboEditor(cmbTransferStatus, dtTransferStatus, "Id", PRODUCT_DESCRIPTION_COLUMN,
                dtInvTransfer, "TransferStatusId");
            Binder.LoadAndBindComboEditor(cmbTransferType, dtTransferType, "Id", PRODUCT_DESCRIPTION_COLUMN,
                dtInvTransfer, "TransferTypeId");
            Binder.LoadAndBindComboEditor(cmbInvTransferCategory, dtInvTransferCategory, "Id", PRODUCT_DESCRIPTION_COLUMN,
                dtInvTransfer, "InvTransferCategoryId", false);

            Binder.BindDateTimeEditor(dtpTransferDate, dtInvTransfer, "TransferDate", false);
            Binder.BindTimeSpanEditor(tsTransferTime, dtInvTransfer, "TransferTime", false);
            
            // Id 0 means an unsaved transfer, so a label is shown instead of binding the id
            // column.
            if (invTransferId == 0)
            {
                txtInvTransferId.Text = "New";
            }
            else
            {
                Binder.BindTextEditor(txtInvTransferId, dtInvTransfer, "Id");
            }

            gridProductCategories.DataSource = dtProductCategory;
            gridDetail.DataSource = dtProduct;

            CalculateCategoryTotals();

            // Activating the first category filters the detail grid; with no categories the detail
            // grid is left unfiltered.
            if (dtProductCategory.Rows.Count > 0)
            {
                gridProductCategories.ActiveRow = gridProductCategories.Rows[0];
                FilterGridByProductCategory();
            }

            TransferStatus status =
                (TransferStatus) Convert.ToInt32(dtInvTransfer.Rows[0]["TransferStatusId"]);
            canEdit = status == TransferStatus.Open;
            EnterViewMode();
        }

        /// <summary>
        /// Picks which id columns each combo binds to for the transfer direction. Normal goes from
        /// a warehouse section to a route. LoadingDock goes from a route to a warehouse section.
        /// RouteReturn goes from a route to a warehouse without a section. RouteToRoute goes
        /// between two routes. cmbRoute binds to whichever side is a route, and any other type
        /// throws.
        /// </summary>
        private void BindSourceAndDestination(DataTable dtInvTransfer, DataTable dtSource, DataTable dtDestination,
            DataTable dtWarehouseSection)
        {
            switch (InvTransferType)
            {
                case TransferType.Normal:
                    Binder.LoadAndBindComboEditor(cmbSource, dtSource, "Id", PRODUCT_DESCRIPTION_COLUMN,
                        dtInvTransfer, "Source_WarehouseId");
                    Binder.BindComboEditor(cmbRoute, dtInvTransfer, "Dest_RouteId");
                    Binder.LoadAndBindComboEditor(cmbDestination, dtDestination, "Id", PRODUCT_DESCRIPTION_COLUMN,
                        dtInvTransfer, "Dest_RouteId");
                    Binder.LoadAndBindComboEditor(cmbSection, dtWarehouseSection, "Id", PRODUCT_DESCRIPTION_COLUMN,
                        dtInvTransfer, "Source_SectionId");
                    break;

                case TransferType.LoadingDock:
                    Binder.LoadAndBindComboEditor(cmbSource, dtSource, "Id", PRODUCT_DESCRIPTION_COLUMN,
                        dtInvTransfer, "Source_RouteId");
                    Binder.BindComboEditor(cmbRoute, dtInvTransfer, "Source_RouteId");
                    Binder.LoadAndBindComboEditor(cmbDestination, dtDestination, "Id", PRODUCT_DESCRIPTION_COLUMN,
                        dtInvTransfer, "Dest_WarehouseId");
                    Binder.LoadAndBindComboEditor(cmbSection, dtWarehouseSection, "Id", PRODUCT_DESCRIPTION_COLUMN,
                        dtInvTransfer, "Dest_SectionId");
                    break;

                case TransferType.RouteReturn:
                    Binder.BindComboEditor(cmbRoute, dtInvTransfer, "Source_RouteId");
                    Binder.LoadAndBindComboEditor(cmbSource, dtSource, "Id", PRODUCT_DESCRIPTION_COLUMN,
                        dtInvTransfer, "Source_RouteId");
                    Binder.LoadAndBindComboEditor(cmbDestination, dtDestination, "Id", PRODUCT_DESCRIPTION_COLUMN,
                        dtInvTransfer, "Dest_WarehouseId");
                    break;

                case TransferType.RouteToRoute:
                    Binder.BindComboEditor(cmbRoute, dtInvTransfer, "Source_RouteId");
                    Binder.LoadAndBindComboEditor(cmbSource, dtSource, "Id", PRODUCT_DESCRIPTION_COLUMN,
                        dtInvTransfer, "Source_RouteId");
                    Binder.LoadAndBindComboEditor(cmbDestination, dtDestination, "Id", PRODUCT_DESCRIPTION_COLUMN,
                        dtInvTransfer, "Dest_RouteId");
                    break;

                default:
                    throw new NotSupportedException("Transfer type is not supported");
            }
        }
        
        /// <summary>
        /// Accepts the four transfer types this form handles and takes no other action; any other
        /// type throws.
        /// </summary>
        protected override void TransferTypeChanged(TransferType newTransferType)
        {
            switch (newTransferType)
            {
                case TransferType.Normal:
                case TransferType.LoadingDock:
                case TransferType.RouteReturn:
                case TransferType.RouteToRoute:
                    break;

                default:
                    throw new NotSupportedException("Transfer type is not supported");
            }
        }

        /// <summary>
        /// Sets up the detail grid each time its data source is bound, using inventoryType and the
        /// selected warehouse's tracking flags.
        /// </summary>
        private void gridDetail_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            GridHelper.HideIDColumn(gridDetail);

            UltraGridBand band = e.Layout.Bands[0];

            if (inventoryType == (int) ProductType.Medication)
            {
                GridHelper.HideColumn(band, "ProductPackageId");
            }
            else
            {
                band.Columns["ProductPackageId"].Hidden = false;
            }

            LoadGridValueLists();

            GridHelper.KeepNamedColumns(gridDetail, "Group", PRODUCT_NUMBER_COLUMN, PRODUCT_DESCRIPTION_COLUMN,
                "ProductPackageId", PACKAGE_QTY_COLUMN, "ProductTemp", "ProductLot");

            // Only the captions change: later lines still look up the columns by their original
            // keys.
            GridHelper.RenameColumn(band, "ProductPackageId", "Package");
            GridHelper.RenameColumn(band, "ProductTemp", "Temp");
            GridHelper.RenameColumn(band, "ProductLot", "Lot #");

            band.Columns["ProductPackageId"].Style = ColumnStyle.DropDownList;

            if (gridDetail.Rows.Count > 0)
            {
                GridHelper.AutoSizeBandCustom(gridDetail.Rows.First(), true);
            }

            // Temperature and lot columns appear only when the selected warehouse requires them,
            // which matches the checks in ValidateRecord.
            if (cmbWarehouse.TemperatureTrackingRequired)
            {
                GridHelper.ShowColumnIfExists(band, "ProductTemp");
            }
            else
            {
                GridHelper.HideColumnIfExists(band, "ProductTemp");
            }

            if (cmbWarehouse.LotNumberTrackingRequired)
            {
                GridHelper.ShowColumnIfExists(band, "ProductLot");
            }
            else
            {
                GridHelper.HideColumnIfExists(band, "ProductLot");
            }

            GridHelper.FormatColumn(band, "ProductTemp", "##0.0");
            GridHelper.SetColumnFixedWidths(band);
            band.Columns[PRODUCT_DESCRIPTION_COLUMN].ResetMaxWidth();
            band.Columns["Group"].ResetMaxWidth();
            band.Columns[PRODUCT_DESCRIPTION_COLUMN].ResetMinWidth();
            band.Columns["Group"].ResetMinWidth();
            band.Columns["ProductTemp"].ResetMaxWidth();
            band.Columns["ProductTemp"].MinWidth = 40;
            // The mask limits entry to a signed value with one decimal place, matching the "##0.0"
            // display format.
            band.Columns["ProductTemp"].MaskInput = "-nnn.n";
            band.Columns["ProductLot"].ResetMaxWidth();
            band.Columns["ProductLot"].MinWidth = 45;
            band.Columns[PACKAGE_QTY_COLUMN].ResetMaxWidth();
            band.Columns[PACKAGE_QTY_COLUMN].MinWidth = 50;
            GridHelper.FormatGridAlignment(gridDetail);
            GridHelper.SortGrid(gridDetail, "Group", PRODUCT_DESCRIPTION_COLUMN);
        }

        /// <summary>
        /// TotalQty stays in the category table but is hidden here.
        /// </summary>
        private void gridProductCategories_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            GridHelper.HideIDColumns(e.Layout);
            GridHelper.RenameColumn(e.Layout.Bands[0], PRODUCT_DESCRIPTION_COLUMN, "Product Category");
            GridHelper.HideColumnIfExists(e.Layout.Bands[0], "TotalQty");
            GridHelper.AutoSizeGrid(gridProductCategories, PerformAutoSizeType.VisibleRows);
            GridHelper.SortGrid(gridProductCategories, PRODUCT_DESCRIPTION_COLUMN);
        }

        /// <summary>
        /// A change in the active package cell opens its dropdown straight away. Any cell change
        /// marks the form as edited.
        /// </summary>
        protected override void GridDetailCellChanged(object sender, CellEventArgs e)
        {
            if (e.Cell.Column.Key == "ProductPackageId" && e.Cell.IsActiveCell)
            {
                gridDetail.PerformAction(UltraGridAction.EnterEditModeAndDropdown);
            }
            EnterEditMode();
            base.GridDetailCellChanged(sender, e);
        }

        /// <summary>
        /// By precedence the &amp;&amp; chain is evaluated first. Editing is cancelled for any
        /// column other than quantity, package, temperature or lot, and for every column when
        /// allowEdit or canEdit is false.
        /// </summary>
        protected override void GridDetailBeforeEnterEditMode(object sender, CancelEventArgs e)
        {
            UltraGridColumn column = gridDetail.ActiveCell.Column;
            if (!column.Key.Equals(PACKAGE_QTY_COLUMN)
                && !column.Key.Equals("ProductPackageId")
                && !column.Key.Equals("ProductTemp")
                && !column.Key.Equals("ProductLot") || (!allowEdit || !canEdit))
            {
                e.Cancel = true;
            }

            base.GridDetailBeforeEnterEditMode(sender, e);
        }

        private void gridProductCategories_AfterRowActivate(object sender, EventArgs e)
        {
            FilterGridByProductCategory();
        }

        /// <summary>
        /// The package lookup runs only when the updated cell's column is the active cell's column,
        /// which is the case for user edits. Clearing the package sets Units to 1, so TotalQty
        /// equals Qty. Choosing a package copies its PackageId and Units through a primary-key Find
        /// on ProductPackage; for example Units 24 with Qty 2 gives a TotalQty of 48.
        /// </summary>
        protected override void GridDetailAfterCellUpdated(object sender, CellEventArgs e)
        {
            UltraGridRow row = e.Cell.Row;
            string column = e.Cell.Column.Key;
            if (gridDetail.ActiveCell.Column.Key == column)
            {
                if (column.CompareTo("ProductPackageId") == 0)
                {
                    if (e.Cell.Value == DBNull.Value)
                    {
                        row.Cells["PackageId"].Value = DBNull.Value;
                        row.Cells["Units"].Value = 1;
                    }
                    else
                    {
                        DataRow packageRow = Data.Tables["ProductPackage"].Rows.Find((int) e.Cell.Value);
                        row.Cells["PackageId"].Value = packageRow["PackageId"];
                        row.Cells["Units"].Value = packageRow["Units"];
                    }
                }
            }

            CalculateCategoryTotals();
            GridHelper.SetColumnFixedWidth(e.Cell.Band, "ProductPackageId");
            GridHelper.SetColumnFixedWidth(e.Cell.Band, PACKAGE_QTY_COLUMN);
            GridHelper.AutoSizeGrid(gridDetail, PerformAutoSizeType.VisibleRows);
        }

        /// <summary>
        /// Checks run in order and stop at the first failure. A visible section combo needs a
        /// value. Rows with a quantity above zero need a temperature or a lot when the warehouse
        /// tracks them. A category is required only when the company setting is on and the combo
        /// has items to choose from.
        /// </summary>
        protected override bool ValidateRecord()
        {
            if (cmbSection.Visible && !Validator.ValidateComboEditorItemNotNull(cmbSection,
                    "Selected warehouse requires that an inventory section be specified"))
            {
                return false;
            }

            UltraGridRow[] filledRows = gridDetail.Rows.Where(
                    r => r.Cells[PACKAGE_QTY_COLUMN].Value != DBNull.Value && (int) r.Cells[PACKAGE_QTY_COLUMN].Value > 0)
                .ToArray();

            int tempMissingCount = filledRows.Count(r => cmbWarehouse.TemperatureTrackingRequired && r.Cells["ProductTemp"].Value == DBNull.Value);

            if (tempMissingCount > 0)
            {
                Validator.ShowValidationMessage(Strings.SalesForm_ProductTempRequired);
                return false;
            }
            
            int lotMissingCount = filledRows.Count(r => cmbWarehouse.LotNumberTrackingRequired && r.Cells["ProductLot"].Value == DBNull.Value);
            
            if (lotMissingCount > 0)
            {
                Validator.ShowValidationMessage(Strings.SalesForm_ProductLotRequired);
                return false;
            }

            if (Security.Company.RequireInventoryCategory && !cmbInvTransferCategory.IsItemSelected && cmbInvTransferCategory.Items.Count > 0)
            {
                Validator.ShowValidationMessage(Strings.SalesForm_TransactionCategoryRequired);
                return false;
            }
            return base.ValidateRecord();
        }

        /// <summary>
        /// Pending edits are committed first. The header row is then forced to Modified so that
        /// GetChanges includes it even when only detail rows changed.
        /// </summary>
        protected override void SaveRecord()
        {
            Binder.EndCurrentEdits(BindingContext, Data);

            if (Data.Tables[0].Rows[0].RowState == DataRowState.Unchanged)
            {
                Data.Tables[0].Rows[0].SetModified();
            }

            // Uses the same rule as ValidateRecord. If any row with a quantity is missing a
            // required temperature or lot, nothing is sent.
            int unfilledRowsCount = gridDetail.Rows.Count(
                r => r.Cells[PACKAGE_QTY_COLUMN].Value != DBNull.Value &&
                     (int) r.Cells[PACKAGE_QTY_COLUMN].Value > 0 && (
                         cmbWarehouse.TemperatureTrackingRequired &&
                         r.Cells["ProductTemp"].Value == DBNull.Value ||
                         cmbWarehouse.LotNumberTrackingRequired &&
                         r.Cells["ProductLot"].Value == DBNull.Value));
            
            DataSet dataChanges = Data.GetChanges();

            if (dataChanges != null && unfilledRowsCount == 0)
            {
                // The response id replaces invTransferId so the reload fetches the saved record,
                // including a newly created one.
                SaveInvTransferResponse response = ClientProxy.Instance.SaveInvTransfer(dataChanges);

                invTransferId = response.Id;

                MapDetailIds(response);

                LoadRecord(invTransferId);

                if (Security.HasPermission(Permission.PrintQuote) && !loadTransfer)
                {
                    PrintInvTransfer();
                }
            }

            // The form closes when the user lacks completion permission or the transfer was opened
            // directly, even when nothing was sent.
            if (!Security.HasPermission(Permission.RouteInvTransferCompletion) || loadTransfer)
            {
                ShouldClose = true;
            }

            ResetModifiedRows();
        }

        /// <summary>
        /// Only the warehouse and route pickers stay usable, and the route picker is enabled only
        /// once a nonzero warehouse is chosen.
        /// </summary>
        protected override void EnterSearchMode()
        {
            base.EnterSearchMode();
            cmbWarehouse.Enabled = true;
            cmbRoute.Enabled = cmbWarehouse.Value != null && (int) cmbWarehouse.Value != 0;
            topPanel.Enabled = false;
            gridProductCategories.Enabled = false;
            gridDetail.Enabled = false;
        }

        /// <summary>
        /// Delete is enabled only for a saved transfer that can be edited. The route is locked for
        /// a saved route-to-route transfer. Focus goes to the quantity cell of the first row so
        /// typing can begin at once.
        /// </summary>
        protected override void EnterViewMode()
        {
            base.EnterViewMode();
            DeleteButtonEnabled = invTransferId != 0 && canEdit && allowEdit;
            cmbWarehouse.Enabled = false;

            if (invTransferId != 0 && InvTransferType == TransferType.RouteToRoute)
            {
                cmbRoute.Enabled = false;
            }
            else
            {
                cmbRoute.Enabled = true;
            }
            
            topPanel.Enabled = canEdit && allowEdit;
            gridProductCategories.Enabled = true;
            gridDetail.Enabled = true;
            printItem.Enabled = invTransferId != 0;
            gridDetail.Focus();

            if (gridDetail.Rows != null && gridDetail.Rows.Count > 0)
            {
                gridDetail.ActiveCell = gridDetail.Rows[0].Cells[PACKAGE_QTY_COLUMN];
                gridDetail.PerformAction(UltraGridAction.EnterEditMode);
            }

            // Only route-to-route transfers let the user change the destination, and only while
            // the status allows editing.
            if (InvTransferType == TransferType.RouteToRoute)
            {
                // destination is enabled in this case
                cmbDestination.ReadOnly = !canEdit;
                cmbDestination.DropDownButtonDisplayStyle = ButtonDisplayStyle.OnMouseEnter;
            }
            else
            {
                cmbDestination.ReadOnly = true;
                cmbDestination.DropDownButtonDisplayStyle = ButtonDisplayStyle.Always;
            }

            NewButtonVisible = !loadTransfer;
        }

        /// <summary>
        /// An opened transfer closes the form. A route driver stays on the reloaded record, and
        /// other users return to warehouse and route selection.
        /// </summary>
        protected override void CancelRecord()
        {
            base.CancelRecord();

            if (loadTransfer)
            {
                Close();
            }
            else if (!IsRouteDriver)
            {
                LoadWarehouses();
                EnterSearchMode();
            }
        }

        /// <summary>
        /// Deletion sets the status to Inactive rather than removing the record. canEdit is cleared
        /// before Close.
        /// </summary>
        protected override void DeleteRecord()
        {
            if (MessageBox.Show("Delete this transaction?", "Confirm", MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question) == DialogResult.Yes)
            {
                ClientProxy.Instance.PerformOperation(() =>
                {
                    ClientProxy.Instance.UpdateInvTransferStatus(invTransferId, TransferStatus.Inactive);
                    MessageBox.Show($"Transaction ID {txtInvTransferId.Text} deleted.", "Deletion Made");
                    canEdit = false;
                    Close();
                }, Cursor, "Error deleting transaction");
            }
        }
        
        /// <summary>
        /// Outside route-driver mode it clears both pickers and the data and returns to search
        /// mode. Warehouses are reloaded only when the list has at most one entry.
        /// </summary>
        protected override void OnNew()
        {
            if (!IsRouteDriver)
            {
                cmbRoute.SelectedIndex = -1;
                cmbWarehouse.SelectedIndex = -1;
                Reset();

                if (cmbWarehouse.Items.Count <= 1)
                {
                    LoadWarehouses();
                }

                EnterSearchMode();
            }
            else
            {
                base.OnNew();
            }
        }

        /// <summary>
        /// Clearing loadTransfer and Data means the next load is driven by the chosen route again.
        /// </summary>
        protected override void Reset()
        {
            base.Reset();
            loadTransfer = false;
            allowEdit = true;
            Data = null;
        }

        /// <summary>
        /// A chosen warehouse loads its routes. An opened transfer then restores its stored route,
        /// while a normal session returns to search mode. A cleared warehouse clears and disables
        /// the route.
        /// </summary>
        private void cmbWarehouse_ValueChanged(object sender, EventArgs e)
        {
            if (cmbWarehouse.SelectedItem != null)
            {
                LoadRoutes(cmbWarehouse.WarehouseId);

                if (loadTransfer)
                {
                    cmbRoute.Value = routeId;
                }
                else
                {
                    EnterSearchMode();
                }
            }
            else
            {
                cmbRoute.Value = null;
                cmbRoute.Enabled = false;
            }
        }

        /// <summary>
        /// Routes are loaded from the combo's current region and warehouse.
        /// </summary>
        private void LoadRoutes(int warehouseId)
        {
            ClientProxy.Instance.PerformOperation(() =>
            {
                cmbRoute.LoadFromRegionWarehouse(cmbWarehouse.RegionId, cmbWarehouse.WarehouseId, false, false, false);
                cmbRoute.Enabled = true;
            }, Cursor, "Error loading routes.");
        }

        /// <summary>
        /// The labels default to a warehouse source and a route destination, which is the Normal
        /// direction, and are changed for the other types. A visible section is appended to the
        /// warehouse side; for example "Main" with section "Cooler" prints as "Main (Cooler)". The
        /// printed time is the date plus the time span.
        /// </summary>
        private void PrintInvTransfer()
        {
            string sourceLabel = "Warehouse:";
            string sourceText = cmbSource.Text;

            if (InvTransferType == TransferType.Normal && cmbSection.Visible && cmbSection.SelectedItem != null)
            {
                sourceText += " (" + cmbSection.Text + ")";
            }

            string destinationLabel = "Route:";
            string destinationText = cmbDestination.Text;

            if (InvTransferType == TransferType.LoadingDock)
            {
                sourceLabel = "Route:";
                destinationLabel = "Warehouse:";
                
                if (cmbSection.Visible && cmbSection.SelectedItem != null)
                {
                    destinationText += " (" + cmbSection.Text + ")";
                }
            }
            else if (InvTransferType == TransferType.RouteReturn)
            {
                // swap source and destination labels
                sourceLabel = "Route:";
                destinationLabel = "Warehouse:";
            }
            else if (InvTransferType == TransferType.RouteToRoute)
            {
                sourceLabel = "Source Route:";
                destinationLabel = "Dest Route:";
            }

            RouteInvPrintForm frmRouteInvPrint = new RouteInvPrintForm(cmbTransferType.Text, invTransferId, sourceText, destinationText,
                dtpTransferDate.DateTime + tsTransferTime.TimeSpan, Data, true, sourceLabel, destinationLabel, cmbSection.Text,
                cmbWarehouse.TemperatureTrackingRequired, cmbWarehouse.LotNumberTrackingRequired);
            frmRouteInvPrint.ShowDialog(this);
        }

        /// <summary>
        /// In search mode a chosen route loads transfer 0 for that route and the current date.
        /// Outside search mode a route change marks the form as edited. Both paths are skipped
        /// while binding.
        /// </summary>
        private void cmbRoute_ValueChanged(object sender, EventArgs e)
        {
            if (InSearchMode && !IsBinding)
            {
                if (cmbRoute.Value != null && cmbRoute.Value != DBNull.Value)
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
        /// Invalid cell input is discarded and the previous value is restored.
        /// </summary>
        private void gridDetail_CellDataError(object sender, CellDataErrorEventArgs e)
        {
            e.RestoreOriginalValue = true;
        }

        private void gridProductCategories_CellDataError(object sender, CellDataErrorEventArgs e)
        {
            e.RestoreOriginalValue = true;
        }

        /// <summary>
        /// For Normal transfers the source is a warehouse, and its HasInventorySections flag
        /// decides whether the section picker is shown.
        /// </summary>
        private void cmbSource_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();

            if (InvTransferType == TransferType.Normal)
            {
                DataRow row = ((DataRowView) cmbSource.SelectedItem.ListObject).Row;
                bool hasSections = row.Field<bool>("HasInventorySections");
                lblSection.Visible = hasSections;
                cmbSection.Visible = hasSections;
            }
        }

        /// <summary>
        /// For LoadingDock transfers the destination is the warehouse, so its HasInventorySections
        /// flag controls the section picker.
        /// </summary>
        private void cmbDestination_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();

            if (InvTransferType == TransferType.LoadingDock)
            {
                DataRow row = ((DataRowView) cmbDestination.SelectedItem.ListObject).Row;
                bool hasSections = row.Field<bool>("HasInventorySections");
                lblSection.Visible = hasSections;
                cmbSection.Visible = hasSections;
            }
        }

        private void dtpTransferDate_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void dtpTransferTime_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void cmbSection_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void tsTransferTime_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        /// <summary>
        /// Ignored while binding, so loading data never marks the form as edited. Print stays
        /// available only for a saved transfer.
        /// </summary>
        protected override void EnterEditMode()
        {
            if (IsBinding) return;
            base.EnterEditMode();
            printItem.Enabled = invTransferId != 0;
            chkShowAllProducts.Enabled = true;
        }
    }
}
