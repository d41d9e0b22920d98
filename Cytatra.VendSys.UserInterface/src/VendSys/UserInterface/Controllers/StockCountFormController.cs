/*
 * Runs the stock count form, which covers both route and warehouse inventory counts: it handles
 * the view's events, loads an inventory transfer through the web service proxy and shows its
 * detail lines as a BindingList of StockCountViewModel rows in the items grid. The form moves
 * between search, view and edit modes, and on save it copies header controls and grid rows back
 * into the model before sending it. The handlers share three pieces of state: the model field, the
 * detailsModel rows and the view's IsBinding flag, which mutes value-changed handlers while
 * controls are filled from code. ShowView must create the model before any handler that reads it
 * runs. BindModelToView must build detailsModel before grid edits, saves or new detail ids are
 * handled.
 */
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model.Enums;
using Cytatra.VendSys.Model.Inventory;
using Cytatra.VendSys.Model.Requests;
using Cytatra.VendSys.Model.Responses;
using Cytatra.VendSys.Reports;
using Cytatra.VendSys.Resources;
using Cytatra.VendSys.UserInterface.Views;
using Cytatra.VendSys.WebServiceProxy;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Cytatra.VendSys.UserInterface.Controllers
{
    public class StockCountFormController
    {
        /// <summary>
        /// Columns in which the user picks a product by typing or choosing its number or
        /// description. A data error in either of them gets the "select a valid product" notice.
        /// </summary>
        static readonly string[] LOOKUP_COLUMNS = new[] { PRODUCT_NUMBER_COLUMN, PRODUCT_DESCRIPTION_COLUMN };
        /// <summary>
        /// The only columns view_ItemsGridBeforeEnterEditMode lets a user start editing. Location
        /// and TotalQty are not listed, so they stay read-only in the grid.
        /// </summary>
        static readonly string[] ALLOWED_EDIT_COLUMNS = new[] { PRODUCT_PACKAGE_ID_COLUMN, PRODUCT_DESCRIPTION_COLUMN, PRODUCT_NUMBER_COLUMN, QTY_COLUMN, EACH_QTY_COLUMN, PRODUCT_TEMP_COLUMN, PRODUCT_LOT_COLUMN};
        const string PRODUCT_NUMBER_COLUMN = "Number";
        const string PRODUCT_DESCRIPTION_COLUMN = "Description";
        const string PRODUCT_PACKAGE_ID_COLUMN = "ProductPackageId";
        const string QTY_COLUMN = "Qty";
        const string LOCATION_COLUMN = "Location";
        const string EACH_QTY_COLUMN = "EachQty";
        const string TOTAL_QTY_COLUMN = "TotalQty";
        const string PRODUCT_TEMP_COLUMN = "ProductTemp";
        const string PRODUCT_LOT_COLUMN = "ProductLot";
#pragma warning disable CC0091 // Use static method
        /// <summary>
        /// Label of the package entry with Id 0 that SetProductPackageValueList puts first in every
        /// package list. That entry stands for the product counted without a package, at 1 unit.
        /// </summary>
        const string SINGLE_PRODUCT_PACKAGE_DESCRIPTION = " ";
#pragma warning restore CC0091 // Use static method
        /// <summary>
        /// The transfer being counted. LoadTransfer replaces it wholesale, and so does the first
        /// save of a new transfer. CanEdit, CanEnter and CanDelete read it, so they need ShowView
        /// to have run.
        /// </summary>
        InvTransferModel model;
        /// <summary>
        /// Grid rows, bound as the items grid data source. The field stays null until the first
        /// BindModelToView.
        /// </summary>
        BindingList<StockCountViewModel> detailsModel;
        readonly IStockCountFormView view;

        /// <summary>
        /// Entry point that builds a new form and a controller for it. After this, the controller
        /// is reachable only through the view events it subscribed to.
        /// </summary>
        public static void LoadStockCount(Form parentForm, TransferType transferType, int invTransferId)
        {
            var controller = new StockCountFormController(new StockCountForm());
            controller.ShowView(parentForm, transferType, invTransferId);
        }
        /// <summary>
        /// Route counts check the route delete permission; every other transfer type checks the
        /// warehouse delete permission.
        /// </summary>
        bool CanDelete => model.TransferType == TransferType.RouteInventoryCheck ? Security.HasPermission(Permission.CountRouteDelete) : Security.HasPermission(Permission.CountWarehouseDelete);
        /// <summary>
        /// The conditional operator binds last. When the transfer is editable and is a route count,
        /// the route create permission decides. In every other case, either not editable or a
        /// warehouse count, the warehouse delete permission decides.
        /// </summary>
        bool CanEnter => !CanEdit || model.TransferType != TransferType.RouteInventoryCheck ? Security.HasPermission(Permission.CountWarehouseDelete) : Security.HasPermission(Permission.CountRouteCreate);
        /// <summary>
        /// Only transfers still in Default status count as editable. Any other status hides the
        /// Delete button and changes which permission CanEnter checks.
        /// </summary>
        bool CanEdit => model.TransferStatus == TransferStatus.Default;

        /// <summary>
        /// Subscribes every view event to its handler. Handlers that read model assume ShowView has
        /// already created it.
        /// </summary>
        public StockCountFormController(IStockCountFormView view)
        {
            this.view = view;
            this.view.OnValidate += view_OnValidate;
            this.view.OnSaved += view_OnSaved;
            this.view.OnCanceled += view_OnCanceled;
            this.view.OnNewRecord += view_OnNewRecord;
            this.view.OnDeleted += view_OnDeleted;
            this.view.WarehouseComboValueChanged += view_WarehouseComboValueChanged;
            this.view.RouteComboValueChanged += view_RouteComboValueChanged;
            this.view.TransferCategoryComboValueChanged += view_TransferCategoryComboValueChanged;
            this.view.WarehouseSectionComboValueChanged += view_WarehouseSectionComboValueChanged;
            this.view.TransactionTimeSpanValueChanged += view_TransactionTimeSpanValueChanged;
            this.view.TransferDatePickerValueChanged += view_TransferDatePickerValueChanged;
            this.view.PartialInventoryCheckBoxValueChanged += view_PartialInventoryCheckBoxValueChanged;
            this.view.ItemsGridBeforeEnterEditMode += view_ItemsGridBeforeEnterEditMode;
            this.view.ItemsGridBeforeRowInsert += view_ItemsGridBeforeRowInsert;
            this.view.ItemsGridCellDataError += view_ItemsGridCellDataError;
            this.view.ItemsGridCellUpdated += view_ItemsGridCellUpdated;
            this.view.ItemsGridCellUpdating += view_ItemsGridCellUpdating;
            this.view.RecountCheckboxCheckBoxValueChanged += view_RecountCheckboxCheckBoxValueChanged;
            this.view.PrintButtonClicked += view_PrintButtonClicked;
            this.view.AuditButtonClicked += view_AuditButtonClicked;
        }

        /// <summary>
        /// Validates a new value for a lookup cell and returns true to reject it. It first finds a
        /// non-deleted detail with the typed number or description. Next it finds that product's
        /// package with the row's current package id. Last it takes the first detail with that
        /// product id whose package matches and is not deleted, or any detail with that id when no
        /// package matched. Example: "1001" matches product Id 7, and the row's package id is 0,
        /// which no package has, so the first detail with Id 7 is accepted.
        /// </summary>
        bool view_ItemsGridCellUpdating(string columnName, object newValue, StockCountViewModel viewModel)
        {
            var isError = false;
            var addProduct = true;

            InvTransferModel.DetailModel product = null;
            string cellStringValue = null;
            // A value that is not a string leaves cellStringValue null. Then no number or
            // description matches, and the cell is rejected without a message.
            if (newValue is string stringValue)
                cellStringValue = stringValue;
            // A row with no package is looked up as package 0.
            var productPackageId = viewModel.ProductPackageId ?? 0;
            switch (columnName)
            {
                case PRODUCT_NUMBER_COLUMN:
                    {
                        var product2 = model.Details.FirstOrDefault(d => d.Number.ToString() == cellStringValue && !d.Deleted);
                        var productPackage = model.ProductPackages.SingleOrDefault(pp => pp.ProductId == (product2?.Id ?? 0) && pp.Id == productPackageId);
                        product = model.Details.FirstOrDefault(d => d.Id == (product2?.Id ?? 0) && (d.ProductPackageId == (productPackage?.Id) && !d.Deleted || productPackage == null));
                    }
                    break;
                case PRODUCT_DESCRIPTION_COLUMN:
                    {
                        var product2 = model.Details.FirstOrDefault(d => d.Description == cellStringValue && !d.Deleted);
                        var productPackage = model.ProductPackages.SingleOrDefault(pp => pp.ProductId == (product2?.Id ?? 0) && pp.Id == productPackageId);
                        product = model.Details.FirstOrDefault(d => d.Id == (product2?.Id ?? 0) && (d.ProductPackageId == (productPackage?.Id) && !d.Deleted || productPackage == null));
                    }
                    break;
                // Columns other than number and description are never rejected here.
                default:
                    addProduct = false;
                    break;
            }

            // An empty lookup cell is rejected silently. Text that matches no product is rejected
            // with a product-not-found notice.
            if (addProduct && product == null)
            {
                if (!string.IsNullOrEmpty(cellStringValue))
                    view.Notify(Strings.PurchaseForm_ProductNotFound, Strings.Error);

                isError = true;
            }

            return isError;
        }

        /// <summary>
        /// Runs after a cell value is accepted. It repeats the product lookup from
        /// view_ItemsGridCellUpdating on the row's new values to find the detail row.
        /// UpdateViewModel then either refills the row as a new product or recomputes units for a
        /// package change. For any other column it passes the row's existing detail and only clamps
        /// negative quantities, so an entered Qty of -3 becomes 0.
        /// </summary>
        void view_ItemsGridCellUpdated(string columnName, StockCountViewModel viewModel)
        {
            var detailRow = viewModel.DetailRow;
            // Package 0 means no package. It is turned into null here, so the package lookup below
            // finds nothing and any detail with the product's Id is used.
            var productPackageId = viewModel.ProductPackageId == 0 ? null : viewModel.ProductPackageId;
            var addProduct = false;
            var packageChanged = false;
            switch (columnName)
            {
                case PRODUCT_NUMBER_COLUMN:
                    {
                        var product = model.Details.FirstOrDefault(d => d.Number.ToString() == viewModel.Number && !d.Deleted);
                        var productPackage = model.ProductPackages.SingleOrDefault(pp => pp.ProductId == (product?.Id ?? 0) && pp.Id == productPackageId);
                        detailRow = model.Details.FirstOrDefault(d => d.Id == (product?.Id ?? 0) && (d.ProductPackageId == (productPackage?.Id) && !d.Deleted || productPackage == null));
                        addProduct = true;
                        break;
                    }
                case PRODUCT_DESCRIPTION_COLUMN:
                    {
                        var product = model.Details.FirstOrDefault(d => d.Description == viewModel.Description && !d.Deleted);
                        var productPackage = model.ProductPackages.SingleOrDefault(pp => pp.ProductId == (product?.Id ?? 0) && pp.Id == productPackageId);
                        detailRow = model.Details.FirstOrDefault(d => d.Id == (product?.Id ?? 0) && (d.ProductPackageId == (productPackage?.Id) && !d.Deleted || productPackage == null));
                        addProduct = true;
                        break;
                    }
                case PRODUCT_PACKAGE_ID_COLUMN:
                    packageChanged = true;
                    break;
            }

            UpdateViewModel(columnName, viewModel, detailRow, addProduct, packageChanged: packageChanged);
            GotoEditMode();

            // Resizing is skipped while the form is filling itself from the model.
            if (!view.IsBinding)
                view.AutoSizeGrid();
        }

        /// <summary>
        /// Returns true when it has handled a grid data error itself, which it does only for the
        /// lookup columns. Other columns return false without any notice.
        /// </summary>
        bool view_ItemsGridCellDataError(string columnName, StockCountViewModel viewModel)
        {
            if (LOOKUP_COLUMNS.Contains(columnName))
            {
                view.Notify(Strings.StockCountForm_SelectValidProduct, Strings.Error);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Creates or fills a grid row. With a null viewModel it appends a new row that carries a
        /// temporary detail id, so detailsModel must already exist. With a detail row and newItem
        /// set, it copies product data, the package list and the given qty into the row. With
        /// packageChanged set, it only recomputes Units. Without a detail row nothing besides
        /// creation happens.
        /// </summary>
        public StockCountViewModel UpdateViewModel(string columnName, StockCountViewModel viewModel, InvTransferModel.DetailModel detailRow, bool newItem, int qty = 1, bool packageChanged = false)
        {
            if (viewModel == null)
            {
                viewModel = new StockCountViewModel()
                {
                    InvTransferDetailId = GetNewDetailId()
                };
                detailsModel.Add(viewModel);
            }

            if (detailRow != null)
            {
                if (newItem)
                {
                    // A newly chosen product always gets a fresh temporary id, even on a row that
                    // already had one. Example: existing ids 5 and 6 plus a new row at 0 give min
                    // 0, so this row becomes -1.
                    viewModel.InvTransferDetailId = GetNewDetailId();
                    viewModel.DetailRow = detailRow;
                    viewModel.Location = detailRow.Location;
                    viewModel.Number = detailRow.Number.ToString();
                    viewModel.Description = detailRow.Description;
                    // Each row's category label comes from product categories or from warehouse
                    // sections, depending on the transfer's UseCategories setting.
                    if (model.UseCategories)
                        viewModel.Category = model.ProductCategories.SingleOrDefault(c => c.Id == detailRow.ProductCategoryId)?.Description;
                    else
                        viewModel.Category = model.WarehouseSections.SingleOrDefault(s => s.Id == detailRow.WarehouseSectionId)?.Description;

                    viewModel.Units = detailRow.Units;
                    // A detail without a package maps to 0, which selects the Id 0 entry in the
                    // package list.
                    viewModel.ProductPackageId = detailRow.ProductPackageId ?? 0;

                    // The product's package list is rebuilt so the package cell of this row offers
                    // that product's packages.
                    SetProductPackageValueList(detailRow.Id);
                    viewModel.Qty = qty;
                    viewModel.ProductLot = detailRow.ProductLot;
                    viewModel.ProductTemp = detailRow.ProductTemp;
                }
                else if (packageChanged)
                {
                    var productPackageId = viewModel.ProductPackageId == 0 ? null : viewModel.ProductPackageId;
                    if (productPackageId != null)
                        viewModel.Units = model.ProductPackages.SingleOrDefault(pp => pp.Id == productPackageId).Units;
                    else
                        viewModel.Units = 1;
                }

                // Every call that has a detail row clamps negative counts to zero.
                if (viewModel.Qty < 0)
                    viewModel.Qty = 0;
                if (viewModel.EachQty < 0)
                    viewModel.EachQty = 0;
            }

            return viewModel;
        }

        /// <summary>
        /// Cancels the insert by returning true when the new row names no product by number or
        /// description. Focus then goes back to the last row so the user can pick one.
        /// </summary>
        bool view_ItemsGridBeforeRowInsert(StockCountViewModel newViewModel)
        {
            if (string.IsNullOrEmpty(newViewModel.Number) && string.IsNullOrEmpty(newViewModel.Description))
            {
                view.Notify(Strings.StockCountForm_SelectValidProduct, Strings.Error);
                view.FocusFirstGridCellOfLastRow();
                return true;
            }

            return false;
        }

        /// <summary>
        /// Returns true to block editing. Editing is blocked for columns outside
        /// ALLOWED_EDIT_COLUMNS and whenever CanEnter is false. For a row that already has a detail
        /// and a positive (saved) detail id, the product number and description are also locked.
        /// Unsaved rows, whose ids are 0 or below, can still switch product.
        /// </summary>
        bool view_ItemsGridBeforeEnterEditMode(string columnName, StockCountViewModel viewModel)
        {
            if (ALLOWED_EDIT_COLUMNS.Contains(columnName) && CanEnter)
            {
                if (viewModel != null && viewModel.DetailRow != null && viewModel.InvTransferDetailId > 0)
                {
                    if (columnName == PRODUCT_NUMBER_COLUMN || columnName == PRODUCT_DESCRIPTION_COLUMN)
                        return true;
                }
            }
            else
                return true;

            return false;
        }

        /// <summary>
        /// Audit history is requested for the transfer header table and the transfer detail table,
        /// keyed by the transfer id.
        /// </summary>
        void view_AuditButtonClicked() => view.ShowAuditHistory(new[] { "InvTransfer", "InvTransferDetail" }, model.Id);

        /// <summary>
        /// Opens the variance report for the selected warehouse and date, in the same MDI parent.
        /// An empty route combo is passed as route 0.
        /// </summary>
        void view_PrintButtonClicked() =>
            new StockCountVariancePrintForm(model.TransferType, view.WarehouseCombo.IntValue, view.RouteCombo.Value == null ? 0 : view.RouteCombo.IntValue, view.TransferDatePickerDate.Value.Date) { MdiParent = view.MdiParent }.Show();

        /// <summary>
        /// Ignores changes made while binding. In search mode with all criteria set, it clears the
        /// id so that LoadTransfer builds its request from Id 0 plus the selected warehouse, route,
        /// date and category. If the form is then neither editing nor searching, the change counts
        /// as an edit.
        /// </summary>
        void view_TransferDatePickerValueChanged()
        {
            if (view.IsBinding)
                return;

            if (CheckCriteria())
            {
                model.Id = 0;
                LoadTransfer();
            }

            if (!view.InEditMode && !view.InSearchMode)
                GotoEditMode();
        }

        /// <summary>
        /// Any change of the transfer time starts edit mode, subject to the guards in GotoEditMode.
        /// </summary>
        void view_TransactionTimeSpanValueChanged() => GotoEditMode();

        void view_RecountCheckboxCheckBoxValueChanged() => GotoEditMode();

        /// <summary>
        /// Section and category changes start edit mode only when the user made them and the form
        /// is not already editing.
        /// </summary>
        void view_WarehouseSectionComboValueChanged()
        {
            if (!view.IsBinding && !view.InEditMode)
                GotoEditMode();
        }

        void view_TransferCategoryComboValueChanged()
        {
            if (!view.IsBinding && !view.InEditMode)
                GotoEditMode();
        }

        /// <summary>
        /// In search mode, picking a real route (not null or DBNull) with a date set applies the
        /// route's default transfer category and loads that route's count. Outside search mode, a
        /// user change of route applies the default category and starts edit mode.
        /// </summary>
        void view_RouteComboValueChanged()
        {
            if (view.InSearchMode)
            {
                if (view.RouteCombo.Value != null && view.RouteCombo.Value != DBNull.Value)
                {
                    if (view.TransferDatePickerDate != null )
                    {
                        view.TransferCategoryCombo.Value = view.RouteCombo.DefaultInvTransferCategoryId;

                        model.Id = 0;
                        LoadTransfer();
                    }
                }
                
            }
            else if (!view.IsBinding)
            {
                view.TransferCategoryCombo.Value = view.RouteCombo.DefaultInvTransferCategoryId;
                GotoEditMode();
            }
                
        }

        void view_PartialInventoryCheckBoxValueChanged() => GotoEditMode();

        /// <summary>
        /// After confirmation, the deleted status is first written through the proxy. Only when
        /// that call succeeds inside TryCatch is the local status updated and the form closed; on
        /// failure the error message is shown.
        /// </summary>
        void view_OnDeleted()
        {
            if (view.AskQuestion(Strings.DeleteTransaction, Strings.Confirm))
            {
                ClientProxy.TryCatch(() => {
                    ClientProxy.Instance.UpdateInvTransferStatus(model.Id, TransferStatus.Deleted);
                    model.TransferStatus = TransferStatus.Deleted;
                    view.Close();
                }, view.Cursor, Strings.Error_DeletingTransaction);
            }
        }

        /// <summary>
        /// Starts a new transfer dated today: it clears every control and the grid, then waits for
        /// new search criteria.
        /// </summary>
        void view_OnNewRecord()
        {
            model.Id = 0;
            model.TransferDate = DateTime.Today; 
            ResetForm();
            GotoSearchMode();
        }

        /// <summary>
        /// An unsaved transfer is cleared back to search mode. A saved one returns to view mode
        /// without reloading, so grid rows keep their current values.
        /// </summary>
        void view_OnCanceled()
        {
            if (model.Id == 0)
            {
                ResetForm();
                GotoSearchMode();
            }
            else
                GotoViewMode();
        }

        /// <summary>
        /// EndGridEdit must run first, so that a pending cell edit reaches detailsModel before
        /// values are copied. The handler copies the header controls into the model and writes each
        /// row's counts, lot, temperature and deleted flag onto its detail row. It then builds
        /// DetailsToSave, sends the transfer, and for a first save reloads the transfer under its
        /// new id. Finally, temporary detail ids are replaced with the ids the server returned.
        /// </summary>
        void view_OnSaved()
        {
            view.EndGridEdit();
            model.Source_WarehouseId = view.WarehouseCombo.IntValue;
            if (model.TransferType == TransferType.RouteInventoryCheck )
            {
                model.Source_RouteId = view.RouteCombo.IntValue;
                model.Dest_RouteId = null;
            }
            model.IsRecount = view.RecountCheckboxChecked;
            if (view.WarehouseCombo.HasInventorySections)
                model.Source_SectionId = (int?)view.SectionCombo.Value;
            model.TransferDate = view.TransferDatePickerDate.Value;
            model.InvTransferCategoryId = (int?)view.TransferCategoryCombo.Value;
            model.TransferTime = view.TransactionTimeSpanValue.Value;
            model.IsPartialInventory = view.PartialInventoryCheckboxChecked;

            foreach (var item in detailsModel)
            {
                var detailRow = item.DetailRow;
                if (detailRow != null)
                {
                    detailRow.Qty = item.Qty;
                    detailRow.EachQty = item.EachQty;
                    detailRow.Deleted = item.Deleted;
                    detailRow.ProductTemp = item.ProductTemp;
                    detailRow.ProductLot = item.ProductLot;
                }
            }

            model.DetailsToSave = new List<InvTransferModel.DetailSaveModel>();
            foreach (var row in detailsModel.Where(r => r.DetailRow != null))
            {
                // The package is matched by the row's product and package id. Package 0 matches
                // nothing, so it is saved as a null package.
                var productPackage = model.ProductPackages.SingleOrDefault(pp => pp.ProductId == row.DetailRow.Id && pp.Id == row.ProductPackageId);

                model.DetailsToSave.Add(new InvTransferModel.DetailSaveModel()
                {
                    Id = row.DetailRow.Id,
                    Qty = row.Qty,
                    ProductPackageId = productPackage?.Id,
                    EachQty = row.EachQty,
                    InvTransferDetailId = row.InvTransferDetailId,
                    Deleted = row.Deleted,
                    ProductTemp = row.ProductTemp,
                    ProductLot = row.ProductLot
                });
            }

            // Saved details (id above 0) that are marked deleted on the model are added too,
            // unless a grid row already carries the same detail id, so no detail is sent twice.
            foreach (var deletedRow in model.Details.Where(d => d.InvTransferDetailId != null && d.InvTransferDetailId > 0 && d.Deleted))
            {
                if (!model.DetailsToSave.Any(d => d.InvTransferDetailId == deletedRow.InvTransferDetailId))
                {
                    model.DetailsToSave.Add(new InvTransferModel.DetailSaveModel()
                    {
                        Id = deletedRow.Id,
                        Qty = deletedRow.Qty,
                        ProductPackageId = deletedRow.ProductPackageId,
                        EachQty = deletedRow.EachQty,
                        InvTransferDetailId = deletedRow.InvTransferDetailId,
                        ProductLot = deletedRow.ProductLot,
                        ProductTemp = deletedRow.ProductTemp,
                        Deleted = true,
                    });
                }
            }

            var response = ClientProxy.Instance.SaveInvTransferRequest(new SaveInvTransferRequest()
            {
                InvTransfer = model
            });

            // A first save (local Id still 0) reloads the transfer by the returned id. ResetForm
            // clears IsBinding on its way out, so IsBinding is set again before rebinding to keep
            // value-changed handlers quiet.
            if (model.Id == 0)
            {
                view.IsBinding = true;
                model = ClientProxy.Instance.GetInvTransferRequest(new GetInvTransferRequest()
                {
                    Id = response.Id,
                    TransferType = model.TransferType,
                    WarehouseId = model.Source_WarehouseId
                });
                ResetForm();
                view.IsBinding = true;
                BindModelToView();
                view.IsBinding = false;
            }

            // Each pair maps a temporary id (0 or below) to the saved id. Rows with no matching
            // old id are left as they are.
            foreach (var item in response.detailIdRelations)
            {
                var detailWithOldId = detailsModel.FirstOrDefault(d => d.InvTransferDetailId == item.OldId);
                if (detailWithOldId is object)
                    detailWithOldId.InvTransferDetailId = item.NewId;
            }

            RefreshFormTitle();
            view.IdLabelValueText = model.Id.ToString();
            GotoViewMode();
        }

        /// <summary>
        /// Returns false to stop the save in two cases. The first is a visible section combo with
        /// no section chosen. The second is when the company requires a transfer category and the
        /// category combo has items but none is selected. An empty category list passes.
        /// </summary>
        bool view_OnValidate()
        {
            if (view.SectionCombo.Visible && !Validator.ValidateComboEditorItemNotNull(view.SectionCombo, "Selected warehouse requires that an inventory section be sepcified"))
                return false;
            if (Security.Company.RequireInventoryCategory && !view.TransferCategoryCombo.IsItemSelected && view.TransferCategoryCombo.Items.Count > 0)
            {
                Validator.ShowValidationMessage(Strings.SalesForm_TransactionCategoryRequired);
                return false;
            }
            return true;
        }

        /// <summary>
        /// For route counts, a chosen warehouse reloads the route list for that warehouse and
        /// enables the route combo. For warehouse counts, it loads the count if a date is set,
        /// shows the section controls only for sectioned warehouses and applies the warehouse's
        /// default category. Either way, lot and temperature columns follow the warehouse's
        /// tracking flags. Clearing the warehouse drops the form back to search mode.
        /// </summary>
        void view_WarehouseComboValueChanged()
        {
            if (view.WarehouseCombo.Value != null)
            {
                if (model.TransferType == TransferType.RouteInventoryCheck )
                {
                    view.RouteCombo.LoadFromWarehouse(view.WarehouseCombo.IntValue, false);
                    view.RouteCombo.SelectSingleRecordOrAll();
                    view.RouteComboEnabled = true;
                }
                else
                {
                    if (view.TransferDatePickerDate != null)
                        LoadTransfer();
                    view.SectionLabelVisible = view.WarehouseCombo.HasInventorySections;
                    view.SectionCombo.Visible = view.WarehouseCombo.HasInventorySections;
                    view.SectionComboEnabled = view.WarehouseCombo.HasInventorySections;
                    view.TransferCategoryCombo.Value = view.WarehouseCombo.DefaultInvTransferCategoryId;
                }
                view.ToggleColumnVisibility(view.WarehouseCombo.LotNumberTrackingRequired, view.WarehouseCombo.TemperatureTrackingRequired);                
            }
            else
                GotoSearchMode();
        }

        /// <summary>
        /// Creates the model from the given id and type before anything reads it. Route controls
        /// are shown only for route counts. The view is shown before its combos are loaded. A
        /// nonzero id loads that transfer; id 0 starts in search mode. Any failure during loading
        /// is displayed and the form is closed.
        /// </summary>
        public IStockCountFormView ShowView(Form parentForm, TransferType transferType, int invTransferId)
        {
            model = new InvTransferModel() { Id = invTransferId, TransferType = transferType };
            switch (transferType)
            {
                case TransferType.RouteInventoryCheck :
                    view.RouteCombo.Visible = true;
                    view.RouteLabelVisible = true;
                    break;
                case TransferType.WarehouseInventoryCheck:
                    view.RouteCombo.Visible = false;
                    view.RouteLabelVisible = false;
                    break;
            }
            view.MdiParent = parentForm;
            view.Show();
            view.IdLabelValueText = Strings.NewTransactionID;
            RefreshFormTitle();

            try
            {
                view.WarehouseCombo.Load(false);
                // The category list is loaded with the route flag set for route counts and the
                // warehouse flag set for warehouse counts.
                view.TransferCategoryCombo.Load(false, false, false, transferType == TransferType.RouteInventoryCheck , transferType == TransferType.WarehouseInventoryCheck, true);
                view.WarehouseCombo.SelectSingleRecordOrAll();

                if (model.Id != 0)
                    LoadTransfer();
                else
                    GotoSearchMode();
            }
            catch (Exception e)
            {
                ErrorHandler.Display(e);
                view.Close();
            }

            return view;
        }

        /// <summary>
        /// Fetches the transfer by the current model id and type together with the warehouse, date
        /// and category on screen. A route is sent only for route counts. The result replaces the
        /// model and is bound with IsBinding set, so programmatic control changes do not trigger
        /// edit mode. On failure, IsBinding is cleared and the form returns to search mode.
        /// </summary>
        void LoadTransfer()
        {
            try
            {
                view.IsBinding = true;
                var request = new GetInvTransferRequest()
                {
                    Id = model.Id,
                    TransferType = model.TransferType,
                    WarehouseId = view.WarehouseCombo.IntValue,
                    RouteId = model.TransferType != TransferType.RouteInventoryCheck  ? null : (int?)view.RouteCombo.IntValue,
                    Date = view.TransferDatePickerDate,
                    InvTransferCategoryId = (int?)view.TransferCategoryCombo.Value
                };
                model = ClientProxy.Instance.GetInvTransferRequest(request);
                BindModelToView();
                view.IsBinding = false;
                GotoViewMode();
            }
            catch (Exception ex)
            {
                view.IsBinding = false;
                ErrorHandler.Display(ex);
                GotoSearchMode();
            }
        }

        /// <summary>
        /// Builds grid rows only from details that have a transfer detail id, ordered by that id.
        /// Details without one stay in the model, where they feed the lookup lists and product
        /// searches. Missing quantities show as 0. Rows whose id is 0 then get temporary ids.
        /// Example: ids 0, 0, 3 become -1, -2, 3, because each call sees the previous row's new id
        /// as the minimum.
        /// </summary>
        void BindModelToView()
        {
            detailsModel = new BindingList<StockCountViewModel>(model.Details.Where(d => d.InvTransferDetailId != null).OrderBy(d => d.InvTransferDetailId).Select(d => new StockCountViewModel
            {
                DetailRow = d,
                Category = model.UseCategories ? model.ProductCategories.SingleOrDefault(c => c.Id == d.ProductCategoryId)?.Description : model.WarehouseSections.SingleOrDefault(s => s.Id == d.WarehouseSectionId)?.Description,
                Number = d.Number,
                Description = d.Description,
                Qty = d.Qty.GetValueOrDefault(),
                EachQty = d.EachQty.GetValueOrDefault(),
                ProductPackageId = d.ProductPackageId,
                Location = d.Location,
                Units = d.Units,
                Deleted = d.Deleted,
                ProductTemp = d.ProductTemp,
                ProductLot = d.ProductLot,
                InvTransferDetailId = d.InvTransferDetailId.GetValueOrDefault()
            }).ToList());
            foreach (var detail in detailsModel.Where(d => d.InvTransferDetailId == 0))
                detail.InvTransferDetailId = GetNewDetailId();

            // The grid is given its rows before the value lists and the per-product package lists
            // are attached.
            view.ItemsGridDataSource = detailsModel;

            SetupItemsGridValueLists();

            foreach (var detail in detailsModel)
                SetProductPackageValueList(detail.DetailRow.Id);

            view.TransferDatePickerDate = model.TransferDate;
            view.WarehouseCombo.Value = model.Source_WarehouseId;

            if (model.TransferType == TransferType.RouteInventoryCheck )
            {
                view.RouteCombo.Value = model.Source_RouteId;
            }
            else
            {
                view.RouteCombo.Value = null;
            }

            view.IdLabelValueText = model.Id == 0 ? Strings.NewTransactionID : model.Id.ToString();
            view.SectionCombo.Value = model.Source_SectionId;
            view.TransactionTimeSpanValue = model.TransferTime;
            view.TransferCategoryCombo.Value = model.InvTransferCategoryId;
            view.PartialInventoryCheckboxChecked = model.IsPartialInventory;
            view.RecountCheckboxChecked = model.IsRecount;
            view.UseCategories = model.UseCategories;

            RefreshFormTitle();
            view.AutoSizeGrid();
        }

        /// <summary>
        /// Builds a product's package list, sorted by description, with the Id 0 entry (1 unit)
        /// inserted first. The view keeps the list under the product id.
        /// </summary>
        void SetProductPackageValueList(int productId)
        {
            var productPackages = model.ProductPackages.Where(pp => pp.ProductId == productId).OrderBy(pp => pp.Description).ToList();
            productPackages.Insert(0, new InvTransferModel.ProductPackageModel() { Id = 0, Description = SINGLE_PRODUCT_PACKAGE_DESCRIPTION, Units = 1 });

            view.SetProductPackageValueList(productId, productPackages);
        }

        /// <summary>
        /// Lookup lists come from every detail in the model, not just the rows in the grid, with
        /// duplicate numbers and descriptions removed.
        /// </summary>
        void SetupItemsGridValueLists()
        {
            var numbers = model.Details.Select(d => d.Number.ToString()).Distinct();
            var descriptions = model.Details.Select(d => d.Description).Distinct();

            view.SetColumnValueList(PRODUCT_NUMBER_COLUMN, numbers);
            view.SetColumnValueList(PRODUCT_DESCRIPTION_COLUMN, descriptions);
        }

        /// <summary>
        /// Shows the count type and either the transfer id or the new-transaction label. Any
        /// transfer type other than the two inventory checks throws.
        /// </summary>
        void RefreshFormTitle()
        {
            var transactionId = model.Id != 0 ? model.Id.ToString() : Strings.NewTransactionID;

            switch (model.TransferType)
            {
                case TransferType.RouteInventoryCheck :
                    view.TitleText = $"Route Inventory Count - {transactionId}";
                    break;
                case TransferType.WarehouseInventoryCheck :
                    view.TitleText = $"Warehouse Inventory Count - {transactionId}";
                    break;
                default :
                    throw new NotSupportedException(InternalStrings.Error_UnsupportedTransferType);
            }
        }

        /// <summary>
        /// In search mode only the warehouse is open, and the route opens once a warehouse is
        /// chosen. The grid and the other header controls stay disabled.
        /// </summary>
        void GotoSearchMode()
        {
            view.GotoSearchMode();
            view.WarehouseCombo.Enabled = true;
            view.RouteComboEnabled = view.WarehouseCombo.Value != null;
            EnableControls(false);
            UpdateToolbarButtons();
        }

        void EnableControls(bool enable)
        {
            view.SectionComboEnabled = enable;
            view.TransferCategoryComboEnabled = enable;
            view.TransactionTimeSpanEnabled = enable;
            view.TransferCategoryComboEnabled = enable;
            view.ItemsGridEnabled = enable;
            view.PartialInventoryCheckboxEnabled = enable;
            view.RecountCheckboxEnabled = enable;
        }

        /// <summary>
        /// The warehouse can be changed only while the transfer is unsaved. All other controls are
        /// enabled, and focus moves to the first grid cell.
        /// </summary>
        void GotoViewMode()
        {
            view.GotoViewMode();
            view.WarehouseComboEnabled = model.Id == 0;
            view.RouteComboEnabled = view.WarehouseCombo.Value != null;
            EnableControls(true);
            UpdateToolbarButtons();
            view.FocusFirstGridCell();
        }

        /// <summary>
        /// Does nothing while binding or without the permission CanEnter checks. Once editing, the
        /// warehouse is locked while the route stays selectable.
        /// </summary>
        void GotoEditMode()
        {
            if (view.IsBinding)
                return;

            if (!CanEnter)
                return;

            view.GotoEditMode();
            view.WarehouseComboEnabled = false;
            view.RouteComboEnabled = true;
            EnableControls(true);
        }

        /// <summary>
        /// Print and audit need a saved transfer. Delete also needs the delete permission and an
        /// editable status.
        /// </summary>
        void UpdateToolbarButtons()
        {
            view.PrintButtonEnabled = model.Id != 0;
            view.EnableAuditButton = model.Id != 0;
            view.DeleteButtonEnabled = CanDelete && model.Id != 0 && CanEdit;
        }

        /// <summary>
        /// Reports whether a transfer can be looked up: the form must be in search mode with a
        /// warehouse and a date chosen, and also a route unless this is a warehouse count.
        /// </summary>
        bool CheckCriteria() =>
            view.InSearchMode && view.WarehouseCombo.Value != null && (view.RouteCombo.Value != null || model.TransferType == TransferType.WarehouseInventoryCheck ) &&
            view.TransferDatePickerDate != null;

        /// <summary>
        /// Clears every control with IsBinding set so that no value-changed handler reacts to the
        /// reset. The rows list may still be null before the first bind. The bound list is emptied
        /// in place rather than replaced. Partial inventory defaults to checked and the date to
        /// today.
        /// </summary>
        void ResetForm()
        {
            view.IsBinding = true;
            detailsModel?.Clear();
            view.WarehouseCombo.Value = null;
            view.RouteCombo.Value = null;
            view.SectionCombo.Value = null;
            view.TransactionTimeSpanValue = null;
            view.TransferCategoryCombo.Value = null;
            view.PartialInventoryCheckboxChecked = true;
            view.TransferDatePickerDate = DateTime.Today;
            view.IdLabelValueText = Strings.NewTransactionID;
            RefreshFormTitle();
            view.IsBinding = false;
        }

        /// <summary>
        /// Returns the next temporary detail id: 0 when every row id is positive, otherwise one
        /// below the lowest. Examples: {4, 7} gives 0, {0, 4} gives -1, {-3, 2} gives -4. Min on an
        /// empty list of ints throws, so at least one row must exist.
        /// </summary>
        int GetNewDetailId()
        {
            int min = detailsModel.Select(d => d.InvTransferDetailId).Min();
            return min <= 0 ? min - 1 : 0;
        }
    }
}
