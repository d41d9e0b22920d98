/*
 * Connects a sales and transfer form view to an InvTransferModel and a grid list of
 * SalesDetailViewModel rows. The constructor subscribes a handler to each view event. Those
 * handlers read permission properties built from the model's status, its transfer type and
 * Core.Security, and use them to enable controls, allow or refuse grid edits, print, email, close
 * orders or start an invoice. Most header field handlers just call GotoEditMode, while the
 * delivery date handler also rebuilds promotions when the view is not binding. The handlers
 * dereference model, and several also use detailsModel, so both must be assigned before the view
 * raises events.
 */
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Core.Events;
using Cytatra.VendSys.Model;
using Cytatra.VendSys.Model.Enums;
using Cytatra.VendSys.Model.Inventory;
using Cytatra.VendSys.Model.Product;
using Cytatra.VendSys.Resources;
using Cytatra.VendSys.UserInterface.Classes;
using Cytatra.VendSys.UserInterface.Views;
using Cytatra.VendSys.WebServiceProxy;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Cytatra.VendSys.UserInterface.Controllers
{
    public partial class SalesFormController
    {
        /// <summary>
        /// The transfer being shown. Every permission property reads its TransferType or
        /// TransferStatus, so these properties throw if it is still null.
        /// </summary>
        private InvTransferModel model;
        /// <summary>
        /// Grid column keys that handlers compare against the columnName argument, so they must
        /// match the column keys the view uses.
        /// </summary>
        private const string PRODUCT_NUMBER_COLUMN = "Number";
        private const string PRODUCT_DESCRIPTION_COLUMN = "Description";
        private const string PRODUCT_PACKAGE_COLUMN = "Package";
        private const string INVOICED_QTY_COLUMN = "InvoicedQty";
        private const string BACKORDER_QTY_COLUMN = "BackorderQty";
        private const string QTY_COLUMN = "Qty";
        private const string ORDERQTY_COLUMN = "OrderQty";
        private const string QTY_AVAILABLE_COLUMN = "QtyAvailable";
        private const string PACKAGE_PRICE_COLUMN = "PackagePrice";
        private const string EXTENDED_PRICE_COLUMN = "ExtendedPrice";
        private const string DELETED_COLUMN = "Deleted";
        private const string PRODUCT_LOT_COLUMN = "ProductLot";
        private const string PRODUCT_TEMP_COLUMN = "ProductTemp";
        private const string SINGLE_PRODUCT_PACKAGE_DESCRIPTION = "";
        /// <summary>
        /// Columns treated as product lookups in view_ItemsGridCellDataError. Clearing any of them
        /// deletes the whole row.
        /// </summary>
        private static readonly string[] LOOKUP_COLUMNS = new string[] { PRODUCT_NUMBER_COLUMN, PRODUCT_DESCRIPTION_COLUMN, PRODUCT_PACKAGE_COLUMN, PRODUCT_LOT_COLUMN, PRODUCT_TEMP_COLUMN };
        /// <summary>
        /// The only columns view_ItemsGridBeforeEnterEditMode lets through, after its permission
        /// and transfer type checks. Both quantity columns are included, so either one passes
        /// whatever QtyColumnName returns.
        /// </summary>
        private static readonly string[] ALLOWED_EDIT_COLUMNS = new string[] { PRODUCT_NUMBER_COLUMN, PRODUCT_DESCRIPTION_COLUMN, PRODUCT_PACKAGE_COLUMN, INVOICED_QTY_COLUMN, QTY_COLUMN, ORDERQTY_COLUMN, BACKORDER_QTY_COLUMN, PACKAGE_PRICE_COLUMN, PRODUCT_LOT_COLUMN, PRODUCT_TEMP_COLUMN };
        private string qbCustomerID;
        private DateTime originalDeliveryDate = default;
        private BindingList<SalesDetailViewModel> detailsModel;
        // to hold results of GetWarehouseProductAvailable
        private List<WarehouseProductAvailableModel> productsAvailable;
        // to hold selected product for Qty Available cell dropdown
        private SalesDetailViewModel productToSubstitute;
        private PromotionController promoController;
        private readonly Views.ISalesFormView view;
        private readonly List<int> ignorePromotionIds = new List<int>();
        private int currentItemOrderIndex = 0;
        private bool loadAccountProducts = false;
        private IntegrationResultsForm exportResultsForm;
        private int CurrentTempTransferDetailId = -1;
        /// <summary>
        /// Set back to true every time the form enters search mode.
        /// </summary>
        private bool firstDataLoad = true;
        /// <summary>
        /// Cleared by view_GlCodesGridCellUpdated whenever a Delivery GL code row is edited.
        /// </summary>
        private bool deliveryChargeLock = false;
        private bool isFoodOrder = false;

        #region Properties
        /// <summary>
        /// Only an Open transfer counts as editable. CanEnter and CanInvoice both require this,
        /// while CanDelete, CanEditPrice and CanEditConfirmed ignore status.
        /// </summary>
        private bool CanEdit
        {
            get
            {
                return model.TransferStatus == TransferStatus.Open;
            }
        }

        /// <summary>
        /// Needs an Open transfer plus the permission that matches its type: EnterSale for Sale, or
        /// EnterInvoice for Invoice and WarehouseRequest. Any other type, such as Requisition,
        /// gives false whatever the user's permissions.
        /// </summary>
        private bool CanEnter
        {
            get
            {
                return CanEdit && ((Core.Security.HasPermission(Permission.EnterSale) && model.TransferType == TransferType.Sale) || (Core.Security.HasPermission(Permission.EnterInvoice) && (model.TransferType == TransferType.Invoice || model.TransferType == TransferType.WarehouseRequest)));
            }
        }

        /// <summary>
        /// Uses the same type pairing as CanEnter but has no status check, so a closed sale can
        /// still qualify.
        /// </summary>
        private bool CanDelete
        {
            get
            {
                return (Core.Security.HasPermission(Permission.DeleteSale) && model.TransferType == TransferType.Sale) || (Core.Security.HasPermission(Permission.DeleteInvoice) && (model.TransferType == TransferType.Invoice || model.TransferType == TransferType.WarehouseRequest));
            }
        }
          
        /// <summary>
        /// For an Invoice, EditInvoicePrice is not enough while InvoiceUsesOrderPrice is true. For
        /// example, an invoice priced from its order returns false even for a user holding that
        /// permission. A WarehouseRequest needs only EditInvoicePrice.
        /// </summary>
        private bool CanEditPrice
        {
            get
            {
                return (Core.Security.HasPermission(Permission.EditSalePrice) && model.TransferType == TransferType.Sale) || (Core.Security.HasPermission(Permission.EditInvoicePrice) && ((model.TransferType == TransferType.Invoice && model.InvoiceUsesOrderPrice == false) || model.TransferType == TransferType.WarehouseRequest));
            }
        }

        /// <summary>
        /// Depends on the permission alone, not on type or status.
        /// </summary>
        private bool CanClose
        {
            get
            {
                return Core.Security.HasPermission(Permission.CloseSale);
            }
        }

        /// <summary>
        /// True only for an Open Sale whose user holds InvoiceSale.
        /// </summary>
        private bool CanInvoice
        {
            get
            {
                return CanEdit && Core.Security.HasPermission(Permission.InvoiceSale) && model.TransferType == TransferType.Sale;
            }
        }

        /// <summary>
        /// Has no status check, so it can be true for transfers that CanEdit rejects.
        /// </summary>
        private bool CanEditConfirmed
        {
            get
            {
                return Core.Security.HasPermission(Permission.EditConfirmedTransfers) && (model.TransferType == TransferType.Invoice || model.TransferType == TransferType.WarehouseRequest);
            }
        }

        /// <summary>
        /// A Sale is quantified in OrderQty and every other type in Qty.
        /// view_FindProductComboValueChanged chooses its focus column the same way.
        /// </summary>
        private string QtyColumnName
        {
            get
            {
                return model.TransferType == TransferType.Sale ? ORDERQTY_COLUMN : QTY_COLUMN;
            }
        }

        /// <summary>
        /// Reads the BackorderOptionId value of the account currently selected in AccountCombo.
        /// </summary>
        private int BackorderOptionId
        {
            get { return view.AccountCombo.GetSelectedValue<int>("BackorderOptionId"); }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Only stores the view and subscribes handlers. model is not assigned here, so any handler
        /// that reads it relies on model being set before the view raises that event.
        /// </summary>
        public SalesFormController(ISalesFormView view)
        {
            this.view = view;

            // setup event handlers
            view.OnValidate += view_OnValidate;
            view.OnSaved += view_OnSaved;
            view.OnCanceled += view_OnCanceled;
            view.OnNewRecord += view_OnNewRecord;
            view.OnDeleted += view_OnDeleted;
            view.OnEnterViewMode += view_OnEnterViewMode;
            view.OnEnterEditMode += view_OnEnterEditMode;
            view.OnEnterSearchMode += view_OnEnterSearchMode;
            view.WarehouseComboValueChanged += view_WarehouseComboValueChanged;
            view.AccountComboValueChanged += view_AccountComboValueChanged;
            view.UseAccountProductsOnlyCheckboxCheckedChanged += view_UseAccountProductsOnlyCheckboxCheckedChanged;
            view.OrderComboValueChanged += view_OrderComboValueChanged;
            view.WarehouseSectionComboValueChanged += view_WarehouseSectionComboValueChanged;
            view.RouteComboValueChanged += view_RouteComboValueChanged;
            view.LocationComboValueChanged += view_LocationComboValueChanged;
            view.CategoryComboValueChanged += view_CategoryComboValueChanged;
            view.InvoiceNumberTextboxValueChanged += view_InvoiceNumberTextboxValueChanged;
            view.PONumberTextboxValueChanged += view_PONumberTextboxValueChanged;
            view.CheckNumberTextboxValueChanged += view_CheckNumberTextboxValueChanged;
            view.OrderDatePickerValueChanged += view_OrderDatePickerValueChanged;
            view.DeliveryDatePickerValueChanged += view_DeliveryDatePickerValueChanged;
            view.NotesTextboxValueChanged += view_NotesTextboxValueChanged;
            view.DeliveryInstructionsTextboxValueChanged += view_DeliveryInstructionsTextboxValueChanged;
            view.PaymentReceivedCheckboxCheckedChanged += view_PaymentReceivedCheckboxCheckedChanged;
            view.FindProductComboValueChanged += view_FindProductComboValueChanged;
            view.MenuComboValueChanged += view_MenuComboValueChanged;
            view.OpenRequisitionLinkClicked += view_OpenRequisitionLinkClicked;
            view.ArProcessNoteTextboxValueChanged += View_ArProcessNoteTextboxValueChanged;
            view.ItemsGridCellDataError += view_ItemsGridCellDataError;
            view.ItemsGridCellUpdating += view_ItemsGridCellUpdating;
            view.ItemsGridBeforeRowInsert += view_ItemsGridBeforeRowInsert;
            view.ItemsGridCellUpdated += view_ItemsGridCellUpdated;
            view.ItemsGridBeforeEnterEditMode += view_ItemsGridBeforeEnterEditMode;
            view.QtyAvailableCellClicked += view_QtyAvailableCellClicked;
            view.GlCodesGridCellUpdated += view_GlCodesGridCellUpdated;
            view.GlCodesGridBeforeEnterEditMode += view_GlCodesGridBeforeEnterEditMode;
            view.InvoiceButtonClicked += view_InvoiceButtonClicked;
            view.CloseOrderButtonClicked += view_CloseOrderButtonClicked;
            view.PrintButtonClicked += view_PrintButtonClicked;
            view.EmailButtonClicked += view_EmailButtonClicked;
            view.AuditButtonClicked += view_AuditButtonClicked;
            view.QtyOnHandButtonClicked += view_QtyOnHandButtonClicked;
            view.ConfirmButtonClicked += view_ConfirmButtonClicked;
            view.OpenOrderButtonClicked += view_OpenOrderButtonClicked;
            view.EditConfirmedButtonClicked += view_EditConfirmedButtonClicked;
            view.NotesButtonClicked += View_NotesButtonClicked;
            view.DocumentsButtonClicked += View_DocumentsButtonClicked;
            view.SubstituteProductSelected += view_SubstituteProductSelected;
        }
        #endregion

        #region Methods
        /// <summary>
        /// Builds a fresh form and controller for each call. CreateInvoice passes an id of 0
        /// together with the current sale's Id as orderId, to start a new invoice linked to that
        /// order.
        /// </summary>
        public static void LoadSale(Form parentForm, TransferType transferType, int invTransferId, int? orderId = null)
        {
            SalesFormController controller = new SalesFormController(new SalesForm());
            controller.ShowView(parentForm, transferType, invTransferId, orderId);
        }
        #endregion

        #region Form event handlers
        /// <summary>
        /// In search mode only the warehouse can be chosen, and firstDataLoad is re-armed for the
        /// next load.
        /// </summary>
        private void view_OnEnterSearchMode()
        {
            view.WarehouseCombo.Enabled = true;
            view.AccountCombo.Enabled = false;
            view.LocationCombo.Enabled = false;
            EnableControls(false);
            firstDataLoad = true;
            UpdateToolbarButtons();
        }

        private void view_OnEnterEditMode()
        {
            // Change events raised while the view is binding data must not switch the form into
            // edit mode, and users without CanEnter stay in view mode.
            if (view.IsBinding) return;
            if (!CanEnter) return;
            // In edit mode the warehouse, account and location combos stay locked, whether the
            // record is new or saved.
            view.WarehouseCombo.Enabled = false;
            view.AccountCombo.Enabled = false;
            view.LocationCombo.Enabled = false;
            EnableControls(true);
            UpdateToolbarButtons();
        }

        private void view_OnEnterViewMode()
        {
            // These header combos are enabled only for an unsaved record (Id 0). Once saved, its
            // warehouse, account and location can no longer be chosen here.
            view.WarehouseCombo.Enabled = model.Id == 0;
            view.AccountCombo.Enabled = model.Id == 0;
            view.LocationCombo.Enabled = model.Id == 0;
            EnableControls(true);
            UpdateToolbarButtons();
        }

        private void View_ArProcessNoteTextboxValueChanged()
        {
            GotoEditMode();
        }

        private void View_DocumentsButtonClicked()
        {
            // Documents can attach only to a saved transfer, so nothing happens while the Id is
            // still 0.
            if (model != null && model.Id != 0)
            {
                InvTransferDocumentForm docForm = new InvTransferDocumentForm(model.Id);
                MainForm.Instance.ShowForm(docForm);
            }
        }

        private void View_NotesButtonClicked()
        {
            // Only Sales show account notes. Empty notes or other types open nothing.
            if (model.TransferType == TransferType.Sale)
            {
                if (!string.IsNullOrEmpty(model.AccountNotes))
                {
                    view.ShowNotes(model.Account.AccountName, model.AccountNotes);
                }
            }
        }

        private void view_OpenOrderButtonClicked()
        {
            // Asks the broker to open the linked order as a Sale. Nothing happens when there is no
            // OrderId.
            if (model.OrderId.HasValue)
            {
                EventBroker.FireEvent(EventType.ShowSale, new EventParameter(this, model.OrderId.Value, new KeyValuePair<string, object>("TransferType", TransferType.Sale), new KeyValuePair<string, object>("TypeName", "Sales Order")));
            }
        }

        private void view_EditConfirmedButtonClicked()
        {
            // Passes a snapshot of the header values to the edit-confirmed screen. Null account,
            // location and category ids are sent as 0.
            if (model.Id != 0)
            {
                var transferModel = new EditConfirmedTransfersModel
                {
                    TransferId = model.Id,
                    AccountId = model.AccountId ?? 0,
                    LocationId = model.LocationId ?? 0,
                    DeliveryDate = model.DeliveryDate,
                    PONumber = model.PONumber,
                    PaymentReceived = model.PaymentReceived,
                    CheckNumber = model.CheckNumber,
                    CategoryId = model.InvTransferCategoryId ?? 0,
                    Source_RouteId = model.Source_RouteId,
                    Dest_RouteId = model.Dest_RouteId,
                    TransferType = model.TransferType,
                    PeriodId = model.PeriodId,
                    DateExported = model.DateExported,
                };

                EventBroker.FireEvent(EventType.EditConfirmedTransfers, new EventParameter(this, model.Id
                    , new KeyValuePair<string, object>("Model", transferModel)));
            }
        }

        private void view_FindProductComboValueChanged()
        {
            if (view.FindProductCombo.IsItemSelected)
            {
                var lookupModel = view.FindProductCombo.Item as InvTransferModel.DetailModel;
                // Matches on the DetailRow reference, so SingleOrDefault throws if two grid rows
                // hold the same instance. No match yields null, which makes the last
                // UpdateViewModel argument true.
                var viewModel = detailsModel.SingleOrDefault(d => d.DetailRow == lookupModel);
                viewModel = UpdateViewModel(string.Empty, viewModel, CopyProductDetailRow(lookupModel), viewModel == null);
                // After the row is created or updated, the cursor lands on the quantity column for
                // this transfer type.
                if (model.TransferType == TransferType.Sale)
                {
                    view.FocusGridCell(viewModel, ORDERQTY_COLUMN);
                }
                else
                {
                    view.FocusGridCell(viewModel, QTY_COLUMN);
                }
            }
        }

        /// <summary>
        /// Returns true for every column except Value and PercentRate, for non-editable transfers
        /// and for requisitions. It returns false only for those two columns on an editable,
        /// non-requisition transfer. Because CanEnter already requires CanEdit, the permission test
        /// is true exactly when the transfer is not Open.
        /// </summary>
        private bool view_GlCodesGridBeforeEnterEditMode(InvGLCodeModel glCode, string columnName)
        {
            if (columnName != "Value" && columnName != "PercentRate")
            {
                return true;
            }
            else if (!CanEdit && !CanEnter)
            {
                return true;
            }
            else if (model.TransferType == TransferType.Requisition)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// The checks run in this order: status and permission, requisition, price permission,
        /// allowed columns, fixed product on saved lines, promotion lines. For example, a saved
        /// line with InvTransferDetailId 12 returns true for Number and Description but can still
        /// reach false for Qty. Promotion bonus and remove-only lines return true for every column.
        /// </summary>
        private bool view_ItemsGridBeforeEnterEditMode(SalesDetailViewModel viewModel, string columnName)
        {
            if (!CanEdit && !CanEnter)
            {
                return true;
            }
            else if (model.TransferType == TransferType.Requisition)
            {
                return true;
            }

            if (columnName == PACKAGE_PRICE_COLUMN || columnName == EXTENDED_PRICE_COLUMN)
            {
                if (!CanEditPrice)
                {
                    return true;
                }
            }

            if (!ALLOWED_EDIT_COLUMNS.Contains(columnName) && columnName != QtyColumnName)
            {
                return true;
            }

            // Lines already saved (detail id above 0) that carry a product keep their product
            // identity, and only their other columns may change.
            if (viewModel != null && viewModel.DetailRow != null && viewModel.InvTransferDetailId > 0)
            {
                if (columnName == PRODUCT_NUMBER_COLUMN || columnName == PRODUCT_DESCRIPTION_COLUMN)
                {
                    return true;
                }
            }

            if (viewModel != null)
            {
                if (viewModel.IsPromotionBonusItem || viewModel.PromotionRemoveOnly)
                {
                    return true;
                }
            }
            return false;
        }

        private void view_GlCodesGridCellUpdated(string columnName, InvGLCodeModel glCodeModel)
        {
            // Typing an amount in Value clears PercentRate, so the row keeps only the amount.
            if (columnName == "Value")
            {
                glCodeModel.PercentRate = null;
            }

            if (glCodeModel.InvGLCodeTypeId == InvGLCodeType.Delivery)
            {
                deliveryChargeLock = false;
            }

            // Totals are recalculated with null arguments after every GL code edit, before
            // switching to edit mode.
            RecalculateTotals(null, null);
            GotoEditMode();
        }

        private void view_DeliveryInstructionsTextboxValueChanged()
        {
            GotoEditMode();
        }

        private void view_NotesTextboxValueChanged()
        {
            GotoEditMode();
        }

        private void view_DeliveryDatePickerValueChanged()
        {
            GotoEditMode();

            // Promotions are rebuilt only for user changes, not while a record is being bound. The
            // order is remove all, reload for the new date, then apply.
            if (!view.IsBinding)
            {
                RemoveAllPromotions();
                LoadPromotions();
                UpdatePromotions();
            }
        }

        private void view_OrderDatePickerValueChanged()
        {
            GotoEditMode();
        }

        private void view_PaymentReceivedCheckboxCheckedChanged()
        {
            GotoEditMode();
        }

        private void view_CheckNumberTextboxValueChanged()
        {
            GotoEditMode();
        }

        private void view_PONumberTextboxValueChanged()
        {
            GotoEditMode();
        }

        private void view_CategoryComboValueChanged()
        {
            GotoEditMode();
        }

        private void view_InvoiceNumberTextboxValueChanged()
        {
            GotoEditMode();
        }

        private void view_RouteComboValueChanged()
        {
            GotoEditMode();
        }

        private void view_WarehouseSectionComboValueChanged()
        {
            GotoEditMode();
        }

        private void view_EmailButtonClicked()
        {
            var sendEmail = true;
            // Asks before resending when EmailFlag is already set, but the master-invoice checks
            // below can still cancel after a yes answer.
            if (model.EmailFlag)
            {
                sendEmail = view.AskQuestion(Strings.SalesForm_EmailAlreadySentResend, Strings.Confirm);
            }

            // Cannot print or email an Invoice that is an Alternate.
            if (model.MasterInvTransferId != null)
            {
                view.Notify(string.Format(Strings.InvoiceHasMasterInvoice, model.MasterInvTransferId), Strings.EmailErrorCaption);
                sendEmail = false;
            }
            else if (model.Account.UsesMasterInvoice &&
                     model.TransferType != TransferType.Requisition)
            {
                view.Notify(Strings.AccountUsesMasterInvoicing, Strings.EmailErrorCaption);
                sendEmail = false;
            }

            if (sendEmail)
            {
                try
                {
                    // The audit entry and email date are recorded only if sending went ahead and did
                    // not throw. A refusal or failure skips them and leaves EmailFlag unchanged.
                    if (!PrintSalesInvoice(true))
                        return;
                    ClientProxy.Instance.SaveAudit(new SaveAuditModel
                    {
                        TableName = "InvTransfer",
                        Operation = "U",
                        RecordId1 = model.Id,
                        StringParam1 = "Email"
                    });

                    // Records only the email date. The export date argument is passed as null.
                    ClientProxy.Instance.UpdateInvTransferEmailExportDates(model.Id, null, DateTime.Now);

                    view.EmailSentLabelVisible = true;
                    model.EmailFlag = true;
                }
                catch (Exception ex)
                {
                    view.Notify(ex.Message, "Email error");
                }
            }
        }

        private void view_CloseOrderButtonClicked()
        {
            // closing an order is essentially marking it complete, invoicing usually does this automatically
            // however this allows the user to manually close the order if needed.
            ClientProxy.TryCatch(CloseSalesOrder, view.Cursor, Strings.SalesForm_ErrorClosingSalesOrder);
        }

        private void view_PrintButtonClicked()
        {
            PrintTransaction();
        }

        private void view_InvoiceButtonClicked()
        {
            CreateInvoice();
        }

        /// <summary>
        /// Shows the audit trail for the header, detail and GL detail tables, all keyed by this
        /// transfer's Id.
        /// </summary>
        private void view_AuditButtonClicked()
        {
            view.ShowAuditHistory(new string[] { "InvTransfer", "InvTransferDetail", "InvTransferGLDetail" }, model.Id);
        }

        private void view_QtyOnHandButtonClicked()
        {
            // ShowQuantityOnHand runs through ClientProxy.TryCatch with the view's cursor and an
            // error message string.
            ClientProxy.TryCatch(ShowQuantityOnHand, view.Cursor, Strings.SalesForm_ErrorQueryingProductAvailable);
        }

        private void view_ConfirmButtonClicked()
        {
            ConfirmTransaction();
        }

        private void ShowQuantityOnHand()
        {
            // Queries availability for the chosen warehouse, the date part of the delivery date
            // and the warehouse section, and keeps the result in productsAvailable.
            productsAvailable = ClientProxy.Instance.GetWarehouseProductAvailable(view.WarehouseCombo.IntValue, view.DeliveryDatePickerDate.Date, view.WarehouseSectionCombo.IntValue, null);
            foreach (var lineItem in detailsModel.Where(li => li.DetailRow != null))
            {
                // SingleOrDefault throws if a product appears twice in the availability result.
                // Rows whose product is absent keep their previous QtyAvailable.
                if (productsAvailable.SingleOrDefault(p => p.ProductId == lineItem.DetailRow.Id) != null)  // This is necessary because some products can get into the list 
                                                                                                           // from GLCodeInvCOGS
                    lineItem.QtyAvailable = GetQtyAvailable(lineItem.DetailRow.Id, lineItem.DetailRow.Units);
            }
            // The Qty Available column is unhidden only after the values are filled, and then the
            // rows are refreshed.
            view.HideColumn(QTY_AVAILABLE_COLUMN, false);
            view.RefreshRows();
        }

        /// <summary>
        /// Closes the order given by orderId, not this model, after the user confirms. The model's
        /// own status is left as it is.
        /// </summary>
        private void CloseSalesOrderForInvoice(int orderId)
        {
            if (!view.AskQuestion(string.Format(Strings.SalesForm_CloseOrderForInvoice, orderId), Strings.Confirm))
                return;

            ClientProxy.TryCatch(() => {
                ClientProxy.Instance.CloseOrder(orderId);
                view.Notify(string.Format(Strings.SalesForm_OrderClosed, orderId), Strings.Success);
            }, view.Cursor, Strings.SalesForm_ErrorClosingSalesOrder);
        }

        private void CloseSalesOrder()
        {
            if (!view.AskQuestion(Strings.SalesForm_ConfirmCloseOrder, Strings.Confirm))
                return;

            // The local status becomes BackOrder only after CloseOrder returns, and then the form
            // switches to view mode.
            ClientProxy.TryCatch(() => {
                ClientProxy.Instance.CloseOrder(model.Id);
                model.TransferStatus = TransferStatus.BackOrder;
                view.Notify(string.Format(Strings.SalesForm_OrderClosed, model.Id), Strings.Success);
                GotoViewMode();
            }, view.Cursor, Strings.SalesForm_ErrorClosingSalesOrder);
        }

        /// <summary>
        /// Opens a new invoice linked to this sale's Id and then closes this form.
        /// </summary>
        private void CreateInvoice()
        {
            LoadSale(view.MdiParent, TransferType.Invoice, 0, model.Id);
            view.Close();
        }

        private WarehouseInvTransferPrintForm GetPrintForm(string exportFilename)
        {
            // The type caption is the TransferTypes entry whose Id equals the enum's integer
            // value. Single throws if there is no such entry or more than one. PrintTransaction
            // passes null for exportFilename.
            return new WarehouseInvTransferPrintForm(model, model.TransferTypes.Single(t => t.Id == (int)model.TransferType).Description, view.WarehouseCombo.Text, view.AccountCombo.Text, view.RouteCombo.Text, exportFilename, view.LocationCombo.Text);
        }

        /// <summary>
        /// Invoices, warehouse requests and requisitions use the invoice report. Other types use
        /// the transfer print form. A print audit entry is saved in both cases, unless printing
        /// was refused because of unsaved edits.
        /// </summary>
        private void PrintTransaction()
        {
            if (model.TransferType == TransferType.Invoice || model.TransferType == TransferType.WarehouseRequest || model.TransferType == TransferType.Requisition)
            {
                if (!PrintSalesInvoice(false))
                    return;
            }
            else
            {
                WarehouseInvTransferPrintForm form = GetPrintForm(null);
                form.MdiParent = view.MdiParent;
                form.Show();
            }

            // Reached only when printing went ahead. A refusal from PrintSalesInvoice returns
            // above, so no print audit is saved.
            ClientProxy.Instance.SaveAudit(new SaveAuditModel
            {
                TableName = "InvTransfer",
                Operation = "U",
                RecordId1 = model.Id,
                StringParam1 = "Print"
            });
        }

        /// <summary>
        /// Unsaved edits would not appear in the output, so printing and emailing are refused while
        /// in edit mode. Returns false when refused.
        /// </summary>
        private bool PrintSalesInvoice(bool email)
        {
            if (view.InEditMode)
            {
                view.Notify(string.Format(Strings.SalesForm_SaveBeforePrintOrEmail, email ? "emailed" : "printed"), Strings.Error);
                return false;
            }

            if (email)
            {
                // The two boolean flags are passed as true for emailing. PrintPreview is used
                // instead for printing.
                SalesInvoicePrintForm.SendEmail(model.TransferType, model.Id, true, true);
            }
            else
            {
                SalesInvoicePrintForm.PrintPreview(model.TransferType, model.Id, view.MdiParent);
            }
            return true;
        }

        /// <summary>
        /// Returns true, with a notice, when the row being cloned has neither Number nor
        /// Description. Focus then moves to the first cell of the last row. Any other row returns
        /// false.
        /// </summary>
        private bool view_ItemsGridBeforeRowInsert(SalesDetailViewModel newViewModel)
        {
            // test to see if row we are cloning is blank, if so save user from form frustration and just switch to it.
            if (string.IsNullOrEmpty(newViewModel.Number) &&
                string.IsNullOrEmpty(newViewModel.Description))
            {
                view.Notify(Strings.SalesForm_SelectValidProduct, Strings.Error);
                view.FocusFirstGridCellOfLastRow();
                return true;
            }
            else
            {
                return false;
            }

        }

        /// <summary>
        /// Only lookup columns are handled here, and every other column returns false.
        /// </summary>
        private bool view_ItemsGridCellDataError(string cellValue, string columnName, SalesDetailViewModel viewModel)
        {
            if (LOOKUP_COLUMNS.Contains(columnName))
            {
                if (string.IsNullOrEmpty(cellValue))
                {
                    // See if its an attempt to delete a row. If so delete it and trigger the update another time.
                    detailsModel.Remove(viewModel);
                    // Allow this event to be fired again.
                    return false;
                }
                //Allow blank Description on non-product detail items
                if (columnName == PRODUCT_DESCRIPTION_COLUMN && viewModel.DetailRow != null && viewModel.DetailRow.ProductClassId == "N")
                    return false;

                // Any other invalid lookup value gets a notice and returns true, and the row is
                // kept.
                view.Notify(Strings.SalesForm_SelectValidProduct, Strings.Error);
                return true;
            }
            return false;
        }
        #endregion
    }
}
