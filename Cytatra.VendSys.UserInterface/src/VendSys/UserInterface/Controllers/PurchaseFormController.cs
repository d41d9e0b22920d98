/*
 * Drives the purchase order, purchase invoice and purchase credit screen over an
 * IPurchaseFormView. The constructor subscribes handlers to the view's events, and ShowView builds
 * a stub InvTransferModel, shapes the form for the transfer type, then either loads the transfer
 * through the web service proxy or leaves the form in search mode. LoadTransfer fetches the full
 * model and BindModelToView turns its details into a BindingList of PurchaseDetailViewModel rows
 * that the items grid edits, while grid handlers look up products, recompute costs and refresh
 * totals. The form moves between search, edit and view modes, and IsBinding, set around loads,
 * keeps change handlers from treating programmatic updates as user edits. Saving copies view
 * values and rows back into the model, builds the detail rows to save, sends them through the
 * proxy and reloads a new transfer under its assigned id.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using CoreModels = Cytatra.VendSys.Model.Inventory;
using Resources = Cytatra.VendSys.Resources;
using ServiceProxy = Cytatra.VendSys.WebServiceProxy;
using UserControls = Cytatra.VendSys.UserControls;
using Views = Cytatra.VendSys.UserInterface.Views;
using Core = Cytatra.VendSys.Core;

namespace Cytatra.VendSys.UserInterface.Controllers
{
	public class PurchaseFormController
	{
		#region Constants
		/// <summary>
		/// Columns whose typed text must match a product in model.Details. They drive the lookup in
		/// view_ItemsGridCellUpdating and the replaced data-error message in
		/// view_ItemsGridCellDataError. Referencing the constants declared below is fine because
		/// const values are fixed at compile time, not during static initialization.
		/// </summary>
		private static readonly string[] LOOKUP_COLUMNS = { SUPPLIER_PRODUCT_CODE_COLUMN, PRODUCT_NUMBER_COLUMN, PRODUCT_DESCRIPTION_COLUMN };
		/// <summary>
		/// Columns the user may edit while the transfer is editable. The quantity column is not
		/// listed because it depends on the transfer type; view_ItemsGridBeforeEnterEditMode checks
		/// it separately through QtyColumnName.
		/// </summary>
		private static readonly string[] ALLOWED_EDIT_COLUMNS = { SUPPLIER_PRODUCT_CODE_COLUMN, PRODUCT_NUMBER_COLUMN, PRODUCT_DESCRIPTION_COLUMN,
			PRODUCT_PACKAGE_COLUMN, COST_COLUMN, EXTENDED_COST_COLUMN, PRODUCT_LOT_COLUMN, PRODUCT_TEMP_COLUMN };

		private const string SUPPLIER_PRODUCT_CODE_COLUMN = "SupplierProductCode";
		private const string PRODUCT_NUMBER_COLUMN = "Number";
		private const string PRODUCT_DESCRIPTION_COLUMN = "Description";
		private const string PRODUCT_PACKAGE_COLUMN = "Package";
		/// <summary>
		/// Grid column names for the received and the ordered quantity. QtyColumnName picks
		/// OrderQty for purchase orders and Qty for invoices and credits, so quantity and
		/// extended-cost calculations follow the transfer type.
		/// </summary>
		private const string QTY_COLUMN = "Qty";
		private const string ORDERQTY_COLUMN = "OrderQty";
		private const string COST_COLUMN = "Cost";
		private const string EXTENDED_COST_COLUMN = "ExtendedCost";
		private const string PRODUCT_LOT_COLUMN = "ProductLot";
		private const string PRODUCT_TEMP_COLUMN = "ProductTemp";

		private const string DELETE_COLUMN = "Delete";

		/// <summary>
		/// Package description for a row with no product package. SetProductPackageValueList puts
		/// it first in each package list, and at save time a row whose description matches none of
		/// the product's packages is sent with a null ProductPackageId.
		/// </summary>
		private const string SINGLE_PRODUCT_PACKAGE_DESCRIPTION = "";
		#endregion

		#region Class Variables
		/// <summary>
		/// True until a supplier-products reload merges data into the model. EnableControls only
		/// enables the supplier-products-only checkbox while this is true, and GotoSearchMode sets
		/// it back for the next record.
		/// </summary>
		private bool firstDataLoad = true;
		/// <summary>
		/// The transfer being edited. ShowView creates a stub holding only type, id and order id,
		/// and LoadTransfer and the save path replace it with the full model from the service.
		/// Handlers read it without null checks, so ShowView must run before the view raises
		/// events.
		/// </summary>
		private CoreModels.InvTransferModel model;
		/// <summary>
		/// Rows bound to the items grid. Each row wraps a detail from model.Details (DetailRow)
		/// together with the edited quantities, costs and package. Edits stay in these rows until
		/// view_OnSaved copies them back onto the details.
		/// </summary>
		private BindingList<Model.Inventory.PurchaseDetailViewModel> detailsModel;
		private readonly Views.IPurchaseFormView view;
		/// <summary>
		/// Answer to the load-supplier-products question that BindModelToView asks for a new
		/// purchase order. When it is true, account products are added as rows and LoadTransfer
		/// opens the form in edit mode.
		/// </summary>
		private bool loadSupplierProducts;
		#endregion

		#region Properties
		/// <summary>
		/// Purchasing planner whose line items seed a new purchase order. While it is set,
		/// BindModelToView builds rows from its lines and LoadTransfer goes to edit mode.
		/// view_OnSaved clears it after the first save, so later binds use the saved details.
		/// </summary>
		public Model.PurchasingPlannerModel PurchasingPlanner { get; internal set; }
		#endregion

		#region Static load methods

		/// <summary>
		/// Opens a new purchase form under the parent form. An invTransferId of 0 with a null
		/// orderId starts a blank form in search mode; a nonzero id or any order id loads the
		/// transfer immediately.
		/// </summary>
		public static void LoadPurchase(Form parentForm, Model.Enums.TransferType transferType, int invTransferId, int? orderId = null)
		{
			var purchaseController = new PurchaseFormController(new PurchaseForm());
			purchaseController.ShowView(parentForm, purchaseType: transferType, invTransferId: invTransferId, orderId: orderId);
		}

		/// <summary>
		/// Opens a new purchase order filled from the planner. Passing orderId 0 rather than null
		/// makes ShowView load the transfer at once instead of waiting in search mode. The
		/// planner's warehouse and supplier are preselected in the combos that the load request
		/// reads.
		/// </summary>
		public static void LoadPurchaseFromPlanner(Form parentForm, Model.PurchasingPlannerModel model)
		{
			var purchaseController = new PurchaseFormController(new PurchaseForm()) { PurchasingPlanner = model };
			purchaseController.ShowView(parentForm, purchaseType: Model.Enums.TransferType.PurchaseOrder, invTransferId: 0, orderId: 0, warehouseId: model.WarehouseId,
				supplierId: model.SupplierId, deliveryDate: model.DeliveryDate);
		}
		#endregion

		#region Constructor
		/// <summary>
		/// Wires each view event to its handler. The handlers depend on model, which ShowView
		/// assigns, so the view must not raise these events before ShowView has run.
		/// </summary>
		public PurchaseFormController(Views.IPurchaseFormView view)
		{
			this.view = view;

			#region Views
			view.OnValidate += new Views.BoolDelegate(view_OnValidate);
			view.OnSaved += new Action(view_OnSaved);
			view.OnCanceled += new Action(view_OnCanceled);
			view.OnNewRecord += new Action(view_OnNewRecord);
			view.OnDeleted += new Action(view_OnDeleted);

			view.WarehouseComboValueChanged += new Action(view_WarehouseComboValueChanged);
			view.SupplierComboValueChanged += new Action(view_SupplierComboValueChanged);
			view.SupplierAccountComboValueChanged += new Action(view_SupplierAccountComboValueChanged);
			view.RouteCheckboxCheckedChanged += new Action(view_RouteCheckboxCheckedChanged);
			view.UseSupplierProductsOnlyCheckboxCheckedChanged += new Action(view_UseSupplierProductsOnlyCheckboxCheckedChanged);
			view.OrderComboValueChanged += new Action(view_OrderComboValueChanged);
			view.WarehouseSectionComboValueChanged += new Action(view_WarehouseSectionComboValueChanged);
            view.RouteComboValueChanged += new Action(view_RouteComboValueChanged);

			view.InvoiceNumberTextboxValueChanged += new Action(view_InvoiceNumberTextboxValueChanged);
			view.OrderDatePickerValueChanged += new Action(view_OrderDatePickerValueChanged);
			view.DeliveryDatePickerValueChanged += new Action(view_DeliveryDatePickerValueChanged);
			view.TransferTimeValueChanged += new Action(view_TransferTimeValueChanged);
			view.NotesTextboxValueChanged += new Action(view_NotesTextboxValueChanged);
			view.DeliveryInstructionsTextboxValueChanged += new Action(view_DeliveryInstructionsTextboxValueChanged);
			view.CategoryComboValueChanged += new Action(view_CategoryComboValueChanged);
            view.PaidCheckboxCheckedChanged += View_PaidCheckboxCheckedChanged;

			view.ItemsGridCellDataError += new Views.PurchaseDetailCellDataErrorDelegate(view_ItemsGridCellDataError);
			view.ItemsGridCellUpdating += new Views.PurchaseDetailCellUpdatingDelegate(view_ItemsGridCellUpdating);
			view.ItemsGridBeforeRowInsert += new Views.PurchaseDetailRowBeforeInsertDelegate(view_ItemsGridBeforeRowInsert);
			view.ItemsGridCellUpdated += new Action<string, Model.Inventory.PurchaseDetailViewModel>(view_ItemsGridCellUpdated);
			view.ItemsGridCellChanged += new Action<string, Model.Inventory.PurchaseDetailViewModel>(view_ItemsGridCellChanged);
			view.ItemsGridBeforeEnterEditMode += new Views.PurchaseDetailBeforeEnterEditModeDelegate(view_ItemsGridBeforeEnterEditMode);
			view.ItemsGridCellButtonClicked += new Views.PurchaseDetailCellButtonClickedDelegate(View_ItemsGridCellButtonClicked);

			view.GlCodesGridCellUpdated += new Action<string, Model.Inventory.InvGLCodeModel>(view_GlCodesGridCellUpdated);
			view.GlCodesGridBeforeEnterEditMode += new Views.PurchaseDetailBeforeEnterEditModeDelegate(view_GlCodesGridBeforeEnterEditMode);

			view.InvoiceButtonClicked += new Action(view_InvoiceButtonClicked);
			view.CloseOrderButtonClicked += new Action(view_CloseOrderButtonClicked);
			view.PrintButtonClicked += new Action(view_PrintButtonClicked);
			view.PrintGLReportButtonClicked += new Action(view_PrintGLReportButtonClicked);
			view.EmailButtonClicked += new Action(view_EmailButtonClicked);
			view.AuditButtonClicked += new Action(view_AuditButtonClicked);
			view.DocumentsButtonClicked += new Action(view_DocumentsButtonClicked);

            view.SendToBlueworldButtonClicked += View_SendToBlueworldButtonClicked;
            view.UpdatePaymentDateButtonClicked += View_UpdatePaymentDateButtonClicked;
            view.SendToVistarButtonClicked += View_SendToVistarButtonClicked;
            view.ViewLinkedTransactionsButtonClicked += View_ViewLinkedTransactionsButtonClicked;
			#endregion
		}

        private void View_ViewLinkedTransactionsButtonClicked()
        {
            // Runs ShowLinkedTransactions through ClientProxy.TryCatch, passing the view's cursor
            // and the error text for a failed load.
            ServiceProxy.ClientProxy.TryCatch(ShowLinkedTransactions, view.Cursor, Resources.Strings.ErrorLoadingLinkedPurchaseTransactions);
        }

        /// <summary>
        /// Fetches the transfers linked to this one and shows them in a modal dialog owned by the
        /// form. The button that starts this is only enabled once model.Id is nonzero.
        /// </summary>
        private void ShowLinkedTransactions()
        {
            var linkedTrans = ServiceProxy.ClientProxy.Instance.GetLinkedPurchaseTrans(model.Id);
            var dialog = new UserControls.LinkedPurchaseTransDialog(linkedTrans);
            dialog.ShowDialog(view.Form);
        }

        private void View_SendToVistarButtonClicked()
        {
            ServiceProxy.ClientProxy.TryCatch(SendToVistar, view.Cursor, Resources.Strings.PurchaseForm_ErrorSendingOrderToVistar);
        }

        /// <summary>
        /// Submits the saved transfer, by id, to the external ordering service. On success it
        /// records the transfer as sent on the server, sets SentToSupplier locally and disables the
        /// button, so the order is not resubmitted from this form. On failure the response's error
        /// message is formatted into the error text.
        /// </summary>
        private void SendToVistar()
        {
            var response = ServiceProxy.ClientProxy.Instance.SubmitVistarOrder(new Model.Requests.SubmitVistarOrderRequest()
            {
                InvTransferId = model.Id
            });
            if (response.Success)
            {
                view.Notify(Resources.Strings.PurchaseForm_VistarOrderSubmitted, Resources.Strings.Success);
                ServiceProxy.ClientProxy.Instance.UpdateInvTransferSentToSupplier(model.Id, Resources.Strings.PurchaseForm_OrderSentToVistar);
                model.SentToSupplier = true;
                view.SendToVistarButtonEnabled = false;
            }
            else
            {
                view.Notify(string.Format(Resources.Strings.PurchaseForm_ErrorSendingOrderToVistar, response.ErrorMessage), Resources.Strings.Error);
            }
        }

        /// <summary>
        /// Handles button cells in the items grid. Only the Delete column acts, and only while the
        /// transfer status allows editing and the user confirms. The form switches to edit mode
        /// before the row is removed, so the removal is then saved or cancelled with the rest. The
        /// result is always true.
        /// </summary>
        private bool View_ItemsGridCellButtonClicked(string columnName, int rowIndex)
        {
            if (columnName == DELETE_COLUMN && CanEdit==true)
            {
                if (view.AskQuestion("Are you sure you want to delete this line item?", "Confirm Delete"))
                {
                    GotoEditMode();
                    view.DeleteRow(rowIndex);
                }
            }

            return true;
        }

        /// <summary>
        /// Writes the picker's payment date straight to the server for this transfer, separately
        /// from Save. The picker holds null when the paid box is unchecked.
        /// </summary>
        private void View_UpdatePaymentDateButtonClicked()
        {
            ServiceProxy.ClientProxy.Instance.UpdateInvTransferPaymentDate(model.Id, view.PaymentDatePickerValue);
            MessageBox.Show(Resources.Strings.PurchaseForm_PaymentDateUpdated, Resources.Strings.Success);
        }

        /// <summary>
        /// Ties the payment date picker to the paid box. Unchecking the box disables the picker and
        /// clears its date, so a later update sends no date.
        /// </summary>
        private void View_PaidCheckboxCheckedChanged()
        {
            var checked_ = view.PaidCheckboxChecked;
            view.PaymentDatePickerEnabled = checked_;
            if (!checked_)
            {
                view.PaymentDatePickerValue = null;
            }
        }

        private void View_SendToBlueworldButtonClicked()
        {
            SendToBlueworld();
        }
        /// <summary>
        /// Header field handlers like this one only switch to edit mode. GotoEditMode ignores them
        /// while IsBinding is set, so values written during a load do not count as edits.
        /// </summary>
        private void view_CategoryComboValueChanged()
        {
            GotoEditMode();
        }

        #region Screen load
        private void view_TransferTimeValueChanged()
        {
            GotoEditMode();
        }

        /// <summary>
        /// Decides whether a GL codes cell may be edited; as with the items grid, true refuses the
        /// edit. Only the Value column returns false, so every other GL column stays read-only.
        /// </summary>
        private bool view_GlCodesGridBeforeEnterEditMode(string columnName, CoreModels.PurchaseDetailViewModel viewModel)
        {
            if (columnName == "Value")
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns true to refuse editing of an items grid cell. When the status is not Normal, a
        /// user with EditReceivedPurchaseOrder may change only Cost and ExtendedCost, and every
        /// cell is refused for users without it. While the transfer is editable, cost columns need
        /// EditPurchaseOrderCost, and only ALLOWED_EDIT_COLUMNS plus the current quantity column
        /// pass.
        /// </summary>
        private bool view_ItemsGridBeforeEnterEditMode(string columnName, CoreModels.PurchaseDetailViewModel viewModel)
        {
            // When not in edit mode, only allow the user to edit if they have the override permission
            if (!CanEdit)
            {
                if (Core.Security.HasPermission(Model.Enums.Permission.EditReceivedPurchaseOrder))
                {
                    if (columnName == COST_COLUMN || columnName == EXTENDED_COST_COLUMN)
                    {
                        return false;
                    }
                }

                return true;
            }

            // When in edit mode, don't allow editing if the user does not have permission to enter
            if (!CanEdit && !CanEnter)
            {
                return true;
            }

            // When in edit mode, don't allow cost editing if the user doesn't have permission
            if (columnName == COST_COLUMN || columnName == EXTENDED_COST_COLUMN)
            {
                if (!CanEditPrice)
                {
                    return true;
                }
            }

            // When in edit mode, only allow changes to certain columns
            if (!ALLOWED_EDIT_COLUMNS.Contains(columnName) && columnName != QtyColumnName)
            {
                return true;
            }

            // Saved rows have positive detail ids and unsaved rows carry negative temporary ids
            // from GetNewDetailId. On a saved row with a product, Number and Description are
            // locked, so its product can only be changed through SupplierProductCode.
            if (viewModel != null && viewModel.DetailRow != null && viewModel.InvTransferDetailId > 0)
            {
                if (columnName == PRODUCT_NUMBER_COLUMN || columnName == PRODUCT_DESCRIPTION_COLUMN)
                {
                    // only allow editing of SupplierProductCode on existing detail rows
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// GL code values count toward the transfer total, so the total is recomputed before the
        /// form enters edit mode.
        /// </summary>
        private void view_GlCodesGridCellUpdated(string columnName, CoreModels.InvGLCodeModel glCodeModel)
        {
            RecalculateTotal();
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
        }

        private void view_OrderDatePickerValueChanged()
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
            EmailPurchaseOrder();
        }

        /// <summary>
        /// Opens the documents window for this transfer as an MDI child. The button is only enabled
        /// for a saved transfer that has documents.
        /// </summary>
        private void view_DocumentsButtonClicked()
        {
            new UserControls.DocumentsForm(model.Id) { MdiParent = view.MdiParent }.Show();
        }

        private void view_AuditButtonClicked()
        {
            // Audit history covers the transfer header, its detail rows and its GL detail rows,
            // all keyed by this transfer's id.
            view.ShowAuditHistory(new[] { "InvTransfer", "InvTransferDetail", "InvTransferGLDetail" }, model.Id);
        }

        private void view_CloseOrderButtonClicked()
        {
            ServiceProxy.ClientProxy.TryCatch(ClosePurchaseOrder, view.Cursor, Resources.Strings.PurchaseForm_ErrorClosingPurchaseOrder);
        }

        private void view_PrintButtonClicked()
        {
            PrintTransaction();
        }

        private void view_PrintGLReportButtonClicked()
        {
            PrintGLReport();
        }

        private void view_InvoiceButtonClicked()
        {
            CreateInvoice();
        }
        #endregion

        #region Screen methods

        // Close the purchase order
        private void ClosePurchaseOrder()
        {
            // Closing is confirmed first. After the server closes the order, the local status
            // becomes Closed, which makes CanEdit false, and GotoViewMode then disables the
            // editing controls and the invoice and close buttons.
            if (view.AskQuestion(Resources.Strings.PurchaseForm_ConfirmCloseOrder, Resources.Strings.Confirm))
            {
                ServiceProxy.ClientProxy.TryCatch(() =>
                {
                    ServiceProxy.ClientProxy.Instance.CloseOrder(model.Id);
                    model.TransferStatus = Model.Enums.TransferStatus.Closed;
                    view.Notify(string.Format(Resources.Strings.PurchaseForm_OrderClosed, model.Id), Resources.Strings.Success);
                    GotoViewMode();
                }, view.Cursor, Resources.Strings.PurchaseForm_ErrorClosingPurchaseOrder);

            }
        }

        // Create a purchase invoice from this purchase order
        private void CreateInvoice()
        {
            // Opens a new purchase invoice for this order (id 0, order id set), so ShowView loads
            // it from the order at once. This form then closes.
            LoadPurchase(view.MdiParent, Model.Enums.TransferType.PurchaseInvoice, 0, model.Id); // Invoice from PO
            view.Close();
        }

        // Print this transaction
        private WarehouseInvTransferPrintForm GetPrintForm(string exportFilename)
        {
            // Builds the print form from the model, the transfer type's description (Single needs
            // exactly one matching entry in TransferTypes), the selected warehouse and supplier
            // text, and the route text only when the route box is checked. PrintTransaction passes
            // no file name and shows the form, while EmailPurchaseOrder passes the PDF path and
            // calls DoExport.
            return new WarehouseInvTransferPrintForm(model, model.TransferTypes.Single((t) => t.Id == (int)model.TransferType).Description, view.WarehouseCombo.Text,
                view.SupplierCombo.Text, view.RouteCheckboxChecked == true ? view.RouteCombo.Text : string.Empty, exportFilename, null);
        }

        private void PrintTransaction()
        {
            var printForm = GetPrintForm(null);
            printForm.MdiParent = view.MdiParent;
            printForm.Show();
        }

        // Print the GL Coding report
        private void PrintGLReport()
        {
            new Reports.PurchasingHistoryGlPrintReportForm(this.model.Id) { MdiParent = view.MdiParent }.Show();
        }

        /// <summary>
        /// Exports the order to a PDF and emails it, asking first when the order was already
        /// emailed. The PDF goes to the user's application data folder, named from the supplier
        /// text, "_PurchaseOrder_", today's date in MM-dd-yyyy form and the transfer id. Any
        /// exception during export or send is shown with its message, and the file is removed
        /// afterwards in every case.
        /// </summary>
        private void EmailPurchaseOrder()
        {
            var send = true;
            if (model.EmailFlag)
            {
                send = view.AskQuestion(Resources.Strings.SalesForm_EmailAlreadySentResend, Resources.Strings.Confirm);
            }

            if (send)
            {
                // save to appData
                string saveLocation = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), $"{Core.Utility.PrepareForFilename(view.SupplierCombo.Text)}" +
                    $"_PurchaseOrder_{DateTime.Today:MM-dd-yyyy}_{model.Id}.pdf");
                try
                {
                    // Print to pdf
                    var rpt = GetPrintForm(saveLocation);

                    // Export now
                    rpt.DoExport();

                    // Send email
                    string[] attachments = { saveLocation };

                    // The copy list starts with the purchase manager's address, or nothing. The
                    // current user's address is appended, joined with the first character of the
                    // mail helper's address separator; a user whose address is empty adds nothing.
                    var CC = model.PurchaseManagerEmailAddress ?? string.Empty;
                    if (Core.Security.User.EmailAddress != string.Empty)
                    {
                        CC = string.Join(QuameZo.Core.Email.ADDRESS_SEPERATOR.First().ToString(), CC, Core.Security.User.EmailAddress);
                    }

                    // The supplier's order address is the default recipient. A
                    // PurchaseOrderSendEmail setting, when present, replaces it.
                    var sendEmailTo = model.Supplier.OrderEmailAddress;
                    if (Core.Security.GetSetting("PurchaseOrderSendEmail") != null)
                    {
                        sendEmailTo = Core.Security.GetSetting("PurchaseOrderSendEmail");
                    }

                    QuameZo.Core.Email.SendMail(sendEmailTo, model.Supplier.OrderEmailAddress, CC, $"Purchase Order - {view.SupplierCombo.Text} (Order ID:{model.Id})", "", attachments, false);
                    MessageBox.Show("Purchase order email sent.");
                    // The email flag is set on the server and locally only after SendMail returns.
                    // A failed send therefore leaves the order unflagged, and the next attempt
                    // does not ask about resending.
                    ServiceProxy.ClientProxy.Instance.UpdateInvTransferEmailFlag(model.Id);
                    model.EmailFlag = true;
                    view.EmailSentLabelVisible = true;
                }
                catch (Exception ex)
                {
                    view.Notify(ex.Message, "Email error");
                }
                finally
                {
                    // Delete AppData file
                    if (File.Exists(saveLocation))
                    {
                        // The temporary PDF is removed whether or not the send worked. A failed
                        // delete is ignored, so it cannot hide the result of the send.
                        try { File.Delete(saveLocation); } catch { }
                    }
                }
            }
        }

        // Show the adding of a row
        private bool view_ItemsGridBeforeRowInsert(CoreModels.PurchaseDetailViewModel newViewModel)
        {
            // Make sure that we are not inserting a blank product (This happens occationally if the user clicks
            // off the row and then clicks back on it, even with no changes to the row)
            if (string.IsNullOrEmpty(newViewModel.SupplierProductCode) &&
                string.IsNullOrEmpty(newViewModel.Number) &&
                string.IsNullOrEmpty(newViewModel.Description))
            {
                // Returning true refuses the insert of a row with no product. The user is told to
                // pick a product, and focus goes back to the first cell of the last row.
                view.Notify(Resources.Strings.PurchaseForm_SelectValidProduct, Resources.Strings.Error);
                view.FocusFirstGridCellOfLastRow();
                return true;
            }
            return false;
        }

        // View a the data in an item grid cell
        private bool view_ItemsGridCellDataError(string columnName, CoreModels.PurchaseDetailViewModel viewModel)
        {
            // Don't show the combo key error message
            if (LOOKUP_COLUMNS.Contains(columnName))
            {
                // For the lookup columns, the grid's own data error is replaced by the
                // select-a-valid-product message, and true marks the error as handled. Other
                // columns return false.
                view.Notify(Resources.Strings.PurchaseForm_SelectValidProduct, Resources.Strings.Error);
                return true;
            }
            return false;
        }

        // about to update a cell in the item grid
        private bool view_ItemsGridCellUpdating(string columnName, object newValue, CoreModels.PurchaseDetailViewModel viewModel)
        {
            // Runs before a cell value is accepted and returns true to reject it. In the three
            // lookup columns the typed text must match a non-deleted detail in model.Details; for
            // example, a product number with no such detail is rejected. Values in other columns
            // are never rejected here.
            var invalidValue = false;
            var cellIsLookup = true;
            Model.Inventory.InvTransferModel.DetailModel detailRow = null;

            string cellStringValue = null;
            if (newValue is string)
            {
                cellStringValue = (string)newValue;
            }

            switch (columnName)
            {
                case SUPPLIER_PRODUCT_CODE_COLUMN:
                    detailRow = model.Details.FirstOrDefault((d) => d.SupplierProductCode == cellStringValue && d.Deleted == false);
                    break;
                case PRODUCT_NUMBER_COLUMN:
                    // Number is compared as text because the grid column holds strings.
                    detailRow = model.Details.FirstOrDefault((d) => d.Number.ToString() == cellStringValue && d.Deleted == false);
                    break;
                case PRODUCT_DESCRIPTION_COLUMN:
                    detailRow = model.Details.FirstOrDefault((d) => d.Description == cellStringValue && d.Deleted == false);
                    break;
                default:
                    cellIsLookup = false;
                    break;
            }

            // If we have a lookup cell, and we could not find the correct lookup information, raise an error
            if (cellIsLookup && detailRow == null)
            {
                // only show the error if they typed something, not if they just deleted the previous value.
                if (!string.IsNullOrEmpty(cellStringValue))
                {
                    view.Notify(Resources.Strings.PurchaseForm_ProductNotFound, Resources.Strings.Error);
                }
                // The value is rejected even when the cell was only cleared; in that case no
                // message is shown.
                invalidValue = true;
            }
            return invalidValue;
        }

        // A value has been changed in the value grid
        private void view_ItemsGridCellChanged(string columnName, CoreModels.PurchaseDetailViewModel viewModel)
        {
        }

        // A value has been changed in the grid
        private void view_ItemsGridCellUpdated(string columnName, CoreModels.PurchaseDetailViewModel viewModel)
        {
            // After an accepted change, a lookup column fills the whole row from the matching
            // detail. Cost, quantity and package changes recompute the extended cost, and an
            // extended-cost change derives the unit cost. Totals and edit mode follow every
            // change. For other columns detailRow stays the row's own detail, so a row with no
            // product skips the cost steps.
            var detailRow = viewModel.DetailRow;

            var populateRow = false;
            switch (columnName)
            {
                case SUPPLIER_PRODUCT_CODE_COLUMN:
                    detailRow = model.Details.First((d) => d.SupplierProductCode == viewModel.SupplierProductCode && d.Deleted == false);
                    populateRow = true;
                    break;
                case PRODUCT_NUMBER_COLUMN:
                    detailRow = model.Details.FirstOrDefault((d) => d.Number.ToString() == viewModel.Number && d.Deleted == false);
                    populateRow = true;
                    break;
                case PRODUCT_DESCRIPTION_COLUMN:
                    detailRow = model.Details.FirstOrDefault((d) => d.Description == viewModel.Description && d.Deleted == false);
                    populateRow = true;
                    break;
            }

            if (detailRow != null)
            {
                #region Lookup cells
                if (populateRow)
                {
                    viewModel.DetailRow = detailRow;
                    viewModel.SupplierProductCode = detailRow.SupplierProductCode;
                    viewModel.Number = detailRow.Number.ToString();
                    viewModel.Description = detailRow.Description;
                    viewModel.Cost = detailRow.Cost;
                    // A newly picked product gets a fresh negative temporary id, distinct from
                    // saved ids and from every other unsaved row. view_OnSaved later maps these
                    // temporary ids to the ids the server returns.
                    viewModel.InvTransferDetailId = GetNewDetailId();
                    viewModel.TrackByLot = detailRow.TrackByLot;
                    viewModel.TrackTemperature = detailRow.TrackTemperature;

                    // Package choices for this product are refreshed before the default package
                    // description is set below.
                    SetProductPackageValueList(detailRow.Id);

                    Model.Inventory.InvTransferModel.ProductPackageModel defaultProductPackage = 
                        model.ProductPackages.SingleOrDefault((pp) => pp.Id == detailRow.ProductPackageId.GetValueOrDefault());

                    // The detail's default package supplies the description when there is one;
                    // otherwise the single-unit entry is used.
                    viewModel.Package = defaultProductPackage != null ? defaultProductPackage.Description : SINGLE_PRODUCT_PACKAGE_DESCRIPTION;

                    // A new product starts at quantity 1 in the quantity column for this transfer
                    // type, so its extended cost is its cost rounded to two places.
                    if (QtyColumnName == QTY_COLUMN)
                    {
                        viewModel.Qty = 1;
                    }
                    else
                    {
                        viewModel.OrderQty = 1;
                    }

                    viewModel.ExtendedCost = CalculateExtendedCost(QtyColumnName, viewModel);
                }
                #endregion

                // the price could come from several sources.  determine all possible prices.
                if (columnName == EXTENDED_COST_COLUMN)
                {
                    // Editing the extended total keeps that total and derives the unit cost from
                    // it.
                    viewModel.Cost = CalculateUnitCost(viewModel);
                }
                else if (columnName == COST_COLUMN || columnName == QtyColumnName || columnName == PRODUCT_PACKAGE_COLUMN)
                {
                    #region Package and price calculation
                    // find new/existing Product/Package relationship
                    if (columnName == PRODUCT_PACKAGE_COLUMN)
                    {
                        // The package is found by product and description. With no match, the row
                        // falls back to a single unit with no package.
                        Model.Inventory.InvTransferModel.ProductPackageModel productPackage =
                            model.ProductPackages.Where((pp) => pp.ProductId == detailRow.Id && pp.Description == viewModel.Package.ToString()).SingleOrDefault();

                        // Set the data
                        var prevEachUnits = detailRow.Units;
                        if (productPackage != null)
                        {
                            detailRow.ProductPackageId = productPackage.Id;
                            detailRow.PackageId = productPackage.PackageId;
                            detailRow.Units = productPackage.Units;
                        }
                        else
                        {
                            detailRow.ProductPackageId = null;
                            detailRow.PackageId = null;
                            detailRow.Units = 1;
                        }

                        // adjust cost (actually, adjust basic each cost, since cost was updated before this, so adjust it back to the each basis)
                        var packageCost = viewModel.Cost * detailRow.Units;
                        // Cost is multiplied by the new units and divided by the old units. A cost
                        // of 2.00 at 1 unit switched to a 12-unit package becomes 24.00, and
                        // switching back gives 2.00 again.
                        viewModel.Cost = packageCost / prevEachUnits;
                    }

                    // The extended cost is then recomputed from the possibly rescaled cost and the
                    // quantity.
                    viewModel.ExtendedCost = CalculateExtendedCost(columnName, viewModel);
                    #endregion
                }
            }

            RecalculateTotal();
            GotoEditMode();

            // Resizing is skipped while the view is binding rows.
            if (!view.IsBinding)
            {
                if (columnName == PRODUCT_PACKAGE_COLUMN || columnName == PRODUCT_NUMBER_COLUMN || columnName == PRODUCT_DESCRIPTION_COLUMN)
                {
                    view.ResizeGrid();
                }
            }
        }

        /// <summary>
        /// Gives the view the package descriptions for one product, sorted and with the single-unit
        /// entry first. The list is passed together with the product id.
        /// </summary>
        private void SetProductPackageValueList(int productId)
        {
            List<string> productPackageList = model.ProductPackages
                .Where((pp) => pp.ProductId == productId)
                .OrderBy((pp) => pp.Description)
                .Select((pp) => pp.Description)
                .ToList();
            productPackageList.Insert(0, SINGLE_PRODUCT_PACKAGE_DESCRIPTION);

            view.SetProductPackageValueList(productId, productPackageList);
        }

        private decimal CalculateUnitCost(CoreModels.PurchaseDetailViewModel viewModel)
        {
            // Uses OrderQty for purchase orders and Qty for the other types, treating null as 0.
            // An extended cost of 25.00 over a quantity of 4 gives 6.25; a zero quantity returns 0
            // instead of dividing.
            var quantity = 0;
            // depending on whether order or invoice, get different qty
            if (model.TransferType == Model.Enums.TransferType.PurchaseOrder)
            {
                quantity = viewModel.OrderQty.GetValueOrDefault();
            }
            else
            {
                quantity = viewModel.Qty.GetValueOrDefault();
            }

            if (quantity == 0)
            {
                return 0;
            }

            return viewModel.ExtendedCost.GetValueOrDefault() / quantity;
        }

        // Calculate ExtendedCost
        private decimal? CalculateExtendedCost(string columnName, CoreModels.PurchaseDetailViewModel viewModel)
        {
            // Extended cost is quantity times cost, rounded to two places. Because ?? binds looser
            // than *, a null cost makes the product null and it becomes 0; a null quantity returns
            // null. For example, 3 times 1.235 is 3.705 before rounding.
            var quantity = QtyColumnName == ORDERQTY_COLUMN ? viewModel.OrderQty : viewModel.Qty;

            return quantity != null ? Core.MathHelper.Round(quantity.Value * viewModel.Cost ?? 0, 2)
                : default(decimal?);
        }

        // Recalculate the invoice total
        private void RecalculateTotal()
        {
            // The total is the extended cost of the non-deleted rows plus every GL code value:
            // rows of 10.00 and 5.50 with a 2.00 GL line show 17.50. The case count sums the
            // type's quantity only over rows whose detail has a package, so single-unit lines add
            // no cases.
            var transferTotal = detailsModel.Where((d) => d.Deleted == false).Sum((d) => d.ExtendedCost ?? 0);
            var transferGlTotal = model.GLCodes.Where((d) => d.Value.HasValue).Sum((d) => d.Value ?? 0);

            int totalCases = 0;

            if (model.TransferType == Model.Enums.TransferType.PurchaseOrder)
            {
                totalCases = detailsModel.Where((d) => d.Deleted == false && d.DetailRow != null && d.DetailRow.PackageId.HasValue).Sum((d) => d.OrderQty.GetValueOrDefault());
            }
            else
            {
                totalCases = detailsModel.Where((d) => d.Deleted == false && d.DetailRow != null && d.DetailRow.PackageId.HasValue).Sum((d) => d.Qty.GetValueOrDefault());
            }

            view.TransferTotalTextboxValue = transferTotal + transferGlTotal;
            view.TotalCasesTextboxValue = totalCases;
        }

        // Supplier selection changed.
        private void view_SupplierComboValueChanged()
        {
            // are we loading the form or sending a response?
            if (!view.IsBinding)
            {
                // Ignored while binding. With both warehouse and supplier chosen, the transfer is
                // loaded. Otherwise, if the form is not already in search mode, it returns to
                // search mode and re-enables the supplier combo when a warehouse is still chosen,
                // since GotoSearchMode disables it.
                if (view.SupplierCombo.IsItemSelected && view.WarehouseCombo.IsItemSelected)
                {
                    LoadTransfer();
                }
                // Drop down the child combo if we are in search mode
                else if (!view.InSearchMode == true)
                {
                    GotoSearchMode();

                    // Enable the child combo if the drop down was dropped because the user picked a value
                    if (view.WarehouseCombo.IsItemSelected)
                    {
                        view.SupplierCombo.Enabled = true;
                    }
                }
            }
        }

        private void view_SupplierAccountComboValueChanged()
        {
            // are we loading the form or sending a response?
            if (!view.IsBinding)
            {
                // The chosen supplier account is written straight to the model; clearing the combo
                // sets it to null.
                if (view.SupplierAccountCombo.IsItemSelected)
                {
                    model.SupplierAccountId = view.SupplierAccountCombo.IntValue;
                }
                else
                {
                    model.SupplierAccountId = null;
                }

                GotoEditMode();
            }
        }

        private void view_OrderComboValueChanged()
        {
            // are we loading the form or sending a response?
            if (!view.IsBinding)
            {
                // Changing the linked order writes its id, or null, to the model and reloads the
                // transfer with it. GotoEditMode afterwards puts the form in edit mode, since
                // LoadTransfer may have left it in view mode.
                if (view.OrderCombo.IsItemSelected)
                {
                    model.OrderId = view.OrderCombo.IntValue;
                }
                else
                {
                    model.OrderId = null;
                }

                LoadTransfer();
                GotoEditMode();
            }
        }

        // Enable the route combo when the route checkbox is checked
        private void view_RouteCheckboxCheckedChanged()
        {
            // The route combo follows the checkbox even outside edit mode; EnableControls applies
            // the same rule.
            view.RouteCombo.Enabled = view.RouteCheckboxChecked;
            GotoEditMode();
        }

        private void view_UseSupplierProductsOnlyCheckboxCheckedChanged()
        {
            // Does nothing in search mode. Otherwise it fetches the transfer again with the new
            // supplier-products-only setting and merges new details, packages and categories by
            // id, keeping the entries already present. The checkbox is then disabled and
            // firstDataLoad cleared, so the setting cannot be toggled again for this record.
            if (view.InSearchMode)
            {
                return;
            }

            try
            {
                // Load the transfer and update the fully loaded model
                var result = ServiceProxy.ClientProxy.Instance.GetInvTransferRequest(new Model.Requests.GetInvTransferRequest()
                {
                    Id = this.model.Id,
                    TransferType = model.TransferType,
                    WarehouseId = view.WarehouseCombo.IntValue,
                    SupplierId = view.SupplierCombo.IntValue,
                    SupplierProductsOnly = view.UseSupplierProductsOnlyCheckboxChecked
                });

                #region Product detail merge
                // Merge the details from the channel into the current model. This way if they have rows added that skipped the EnterData event (which merges when hit)
                // they will not lose that row.
                foreach (var detail in result.Details)
                {
                    // Only details whose Id is not yet present are added, so a product already
                    // loaded keeps its current detail and values.
                    if (!model.Details.Exists((d) => d.Id == detail.Id))
                    {
                        model.Details.Add(detail);
                    }
                }
                #endregion

                #region Product package merge
                // Merge the details from the channel into the current model. This way if they have rows added that skipped the EnterData event (which merges when hit)
                // they will not lose that row.
                foreach (Model.Inventory.InvTransferModel.ProductPackageModel package in result.ProductPackages)
                {
                    if (!model.ProductPackages.Exists((pp) => pp.Id == package.Id))
                    {
                        model.ProductPackages.Add(package);
                    }
                }
                #endregion

                #region Product category merge
                foreach (var category in result.ProductCategories)
                {
                    if (!model.ProductCategories.Exists((pc) => pc.Id == category.Id))
                    {
                        model.ProductCategories.Add(category);
                    }
                }
                #endregion

                // Lookup lists are rebuilt so products added by the merge can be typed into the
                // grid.
                SetupItemsGridValueLists();
                GotoEditMode();
                view.UseSupplierProductsOnlyCheckboxEnabled = false;
                firstDataLoad = false;
            }
            catch (Exception ex)
            {
                Core.ErrorHandler.Display(ex);
            }
        }

        // Warehouse selection has changed.
        private void view_WarehouseComboValueChanged()
        {
            // Choosing a warehouse shows its sections when it has any and loads the suppliers and
            // routes for that warehouse. Clearing it empties and disables the supplier and route
            // combos and unchecks the route box.
            if (view.WarehouseCombo.IsItemSelected)
            {
                // If we have warehouse sections, load and show the combo
                if (view.WarehouseComboHasInventorySections)
                {
                    view.WarehouseSectionCombo.LoadCombo();
                    view.WarehouseSectionCombo.Visible = true;
                    view.WarehouseSectionLabelVisible = true;
                }
                else
                {
                    view.WarehouseSectionCombo.Visible = false;
                    view.WarehouseSectionLabelVisible = false;
                }

                view.SupplierCombo.LoadCombo(new UserControls.LookupComboLoadParams() { WarehouseId = view.WarehouseCombo.IntValue });
                view.SupplierCombo.Enabled = true;
                view.RouteCombo.LoadCombo(new UserControls.LookupComboLoadParams() { WarehouseId = view.WarehouseCombo.IntValue });
            }
            else
            {
                view.WarehouseSectionCombo.Visible = false;
                view.WarehouseSectionLabelVisible = false;
                view.SupplierCombo.DataSource = null;
                view.SupplierCombo.Enabled = false;
                view.RouteCombo.DataSource = null;
                view.RouteCombo.Enabled = false;
                view.RouteCheckboxChecked = false;
            }
        }

        // We are starting a new record
        private void view_OnNewRecord()
        {
            // Id 0 marks the record as new before ResetForm, so the title, the mode rules and the
            // next save treat it as an add.
            model.Id = 0;
            ResetForm();
            GotoSearchMode();
        }

        // We are cancelling some changes.  Undo all changes, and return to the previous state
        private void view_OnCanceled()
        {
            // An unsaved record goes back to search mode and a saved one to view mode. The model
            // and rows are not reloaded here.
            if (model.Id == 0)
            {
                GotoSearchMode();
            }
            else
            {
                GotoViewMode();
            }
        }

        // Delete this transaction
        private void view_OnDeleted()
        {
            // Deleting is a status change: after confirmation the transfer is set to Cancelled on
            // the server and locally, and the form closes.
            if (view.AskQuestion(Resources.Strings.DeleteTransaction, Resources.Strings.Confirm))
            {
                ServiceProxy.ClientProxy.TryCatch(() => 
                {
                    ServiceProxy.ClientProxy.Instance.UpdateInvTransferStatus(model.Id, Model.Enums.TransferStatus.Cancelled);
                    model.TransferStatus = Model.Enums.TransferStatus.Cancelled;
                    view.Close();
                }, view.Cursor, Resources.Strings.Error_DeletingTransaction);
                
            }
        }

        // Validating
        private bool view_OnValidate()
        {
            // Checks run in order and the first failure returns false. For invoices, the server
            // must find the invoice number unused for this supplier. A transfer not in Normal
            // status needs EditReceivedPurchaseOrder. Section, route, account and category are
            // required only when the warehouse has sections, the route box is checked, the
            // supplier has accounts, or the company requires a category and the combo has items.
            // Lot and temperature entries must then be present.
            var supplierId = view.SupplierCombo.IntValue;
            var invoiceNumber = view.InvoiceNumberTextboxText;

            if (model.TransferType == Model.Enums.TransferType.PurchaseInvoice)
            {
                // Check to see if the invoice number/supplier combination already exists.
                if (ServiceProxy.ClientProxy.Instance.GetSupplierInvoiceNumberExists(model.Id, invoiceNumber, (int)model.TransferType, supplierId))
                {
                    Core.Validator.ShowValidationMessage(Resources.Strings.PurchaseForm_EnterUniqueInvoiceNumber);
                    return false;
                }
            }

            // if received, and user does not have override perms, do not save
            if (!CanEdit && !Core.Security.HasPermission(Model.Enums.Permission.EditReceivedPurchaseOrder))
            {
                Core.Validator.ShowValidationMessage(Resources.Strings.PurchaseForm_CannotEditConfirmedTransaction);
                return false;
            }

            if (view.WarehouseComboHasInventorySections && Core.Validator.IsFalse(view.WarehouseSectionCombo.IsItemSelected, Resources.Strings.PurchaseForm_WarehouseSectionRequired))
            {
                return false;
            }

            if (view.RouteCheckboxChecked == true && Core.Validator.IsFalse(view.RouteCombo.IsItemSelected, Resources.Strings.PurchaseForm_SelectRouteOrUncheckBox))
            {
                return false;
            }

            if (view.SupplierComboHasAccounts && Core.Validator.IsFalse(view.SupplierAccountCombo.IsItemSelected, Resources.Strings.PurchaseForm_SupplierAccountRequired))
            {
                return false;
            }

            if(Core.Security.Company.RequireInventoryCategory==true && view.CategoryCombo.IsItemSelected==false && view.CategoryCombo.HasItems==true)
            {
                Core.Validator.ShowValidationMessage(Resources.Strings.SalesForm_TransactionCategoryRequired);
                return false;
            }

            if (!view.RequiredLotNumbersEntered)
            {
                Core.Validator.ShowValidationMessage(Resources.Strings.PurchaseInvoice_LotNumberRequired);
                return false;
            }

            if (!view.RequiredTempEntered)
            {
                Core.Validator.ShowValidationMessage(Resources.Strings.PurchaseInvoice_TempRequired);
                return false;
            }

            return true;
        }

        // Save the transaction.
        private void view_OnSaved()
        {
            // Grid editing is ended first, so a cell still being edited is included in the rows
            // copied below.
            view.EndGridEdit();

            // A credit stores warehouse, section and route in the source fields and clears the
            // destination warehouse; orders and invoices do the reverse. The route is stored only
            // when the route box is checked.
            if (model.TransferType == Model.Enums.TransferType.PurchaseCredit)
            {
                model.Dest_WarehouseId = null;
                model.Source_WarehouseId = view.WarehouseCombo.IntValue;
                model.Source_SectionId = view.WarehouseSectionCombo.IntValue;
                model.Source_RouteId = view.RouteCheckboxChecked == false ? null : (int?)view.RouteCombo.Value;
            }
            else // Normal purchase order or invoice
            {
                model.Source_WarehouseId = null;
                model.Dest_WarehouseId = view.WarehouseCombo.IntValue;
                model.Dest_SectionId = view.WarehouseSectionCombo.IntValue;
                model.Dest_RouteId = view.RouteCheckboxChecked == false ? null : (int?)view.RouteCombo.Value;
            }

            model.SupplierId = view.SupplierCombo.IntValue;
            model.OrderId = view.OrderCombo.IsItemSelected == false ? null : (int?)view.OrderCombo.Value;
            model.InvoiceNumber = view.InvoiceNumberTextboxText;
            model.TransferDate = view.OrderDatePickerDate;
            model.DeliveryDate = view.DeliveryDatePickerDate;
            model.TransferTime = view.TransferTimeSpan;
            model.Notes = view.NotesTextboxText;
            model.DeliveryInstructions = view.DeliveryInstructionsTextboxText;
            model.InvTransferCategoryId = view.CategoryCombo.IsItemSelected == false ? null : (int?)view.CategoryCombo.IntValue;

            // Grid values are copied back onto each row's detail. Null order quantity, cost and
            // extended cost become 0, and ItemOrder is the row's position in the grid list.
            foreach (var row in detailsModel)
            {
                if (row.DetailRow != null)
                {
                    row.DetailRow.OrderQty = row.OrderQty ?? 0;
                    row.DetailRow.Qty = row.Qty;
                    row.DetailRow.Cost = row.Cost ?? 0;
                    row.DetailRow.ExtendedCost = row.ExtendedCost ?? 0;
                    row.DetailRow.ItemOrder = detailsModel.IndexOf(row);
                    row.DetailRow.Deleted = row.Deleted;
                    row.DetailRow.ProductLot = row.ProductLot;
                    row.DetailRow.ProductTemp = row.ProductTemp;
                }
            }

            // One save entry goes in for each row that has a product. A row is sent as deleted
            // when flagged, when a purchase order line has OrderQty 0, or when an invoice line has
            // Qty 0; a credit line with zero quantity is not.
            model.DetailsToSave = new List<Model.Inventory.InvTransferModel.DetailSaveModel>();
            foreach (var row in detailsModel.Where((r) => r.DetailRow != null))
            {
                // The package id comes from matching the row's package description among that
                // product's packages; no match, or no package, gives null.
                var package = model.ProductPackages.SingleOrDefault((pp) => pp.ProductId == row.DetailRow.Id && row.Package != null && pp.Description == row.Package.ToString());

                model.DetailsToSave.Add(new Model.Inventory.InvTransferModel.DetailSaveModel()
                {
                    Id = row.DetailRow.Id,
                    OrderQty = row.OrderQty,
                    Qty = row.Qty,
                    ProductPackageId = package == null ? (int?)null : package.Id,
                    ExtendedCost = row.ExtendedCost,
                    EachQty = row.DetailRow.EachQty,
                    Description = row.Description,
                    InvTransferDetailId = row.InvTransferDetailId,
                    ItemOrder = row.DetailRow.ItemOrder,
                    IsDepositReturn = row.DetailRow.IsDepositReturn,
                    Deleted = (row.Deleted == true || (this.model.TransferType == Model.Enums.TransferType.PurchaseOrder && row.OrderQty == 0)
                            || (this.model.TransferType == Model.Enums.TransferType.PurchaseInvoice && row.Qty == 0)),
                    ProductLot = row.ProductLot,
                    ProductTemp = row.ProductTemp
                });
            }

            // Add saved details that were deleted and are not already being saved.
            foreach (var deletedRow in this.model.Details.Where((d) => d.InvTransferDetailId != null && d.InvTransferDetailId > 0 && d.Deleted))
            {
                // Do not pull a deleted row from this.model.Details if it has been updated in viewModels
                if (!this.model.DetailsToSave.Any((d) => d.InvTransferDetailId == deletedRow.InvTransferDetailId))
                {
                    // Saved details (positive InvTransferDetailId) that are marked deleted in the
                    // model but have no entry from the grid are added as deleted entries, so those
                    // removals still reach the server.
                    this.model.DetailsToSave.Add(new Model.Inventory.InvTransferModel.DetailSaveModel()
                    {
                        Id = deletedRow.Id,
                        OrderQty = deletedRow.OrderQty,
                        Qty = deletedRow.Qty,
                        ProductPackageId = deletedRow.ProductPackageId,
                        ExtendedCost = deletedRow.ExtendedCost,
                        EachQty = deletedRow.EachQty,
                        Description = deletedRow.Description,
                        InvTransferDetailId = deletedRow.InvTransferDetailId,
                        ItemOrder = deletedRow.ItemOrder,
                        IsDepositReturn = deletedRow.IsDepositReturn,
                        ProductLot = deletedRow.ProductLot,
                        ProductTemp = deletedRow.ProductTemp,
                        Deleted = true
                    });
                }
            }

            // Save the transfer.
            var response = ServiceProxy.ClientProxy.Instance.SaveInvTransferRequest(new Model.Requests.SaveInvTransferRequest()
            {
                InvTransfer = model,
                UpdateWarehouseProductCosts = view.UpdateWarehouseCostsCheckboxChecked,
                UpdateSupplierProductCosts = view.UpdateSupplierCostsCheckboxChecked
            });

            // If we were an add, reload the form with the new values.  If we weren't an add, we already have the updated data from the form
            if (this.model.Id == 0)
            {
                // A new transfer is reloaded by the returned id with IsBinding set, so the combo
                // and field updates made by BindModelToView do not trigger edit mode.
                view.IsBinding = true;

                // Load the transfer and update the fully loaded model
                this.model = ServiceProxy.ClientProxy.Instance.GetInvTransferRequest(new Model.Requests.GetInvTransferRequest()
                {
                    Id = response.Id,
                    TransferType = this.model.TransferType,
                    WarehouseId = !view.WarehouseCombo.IsItemSelected ? (int?)null : view.WarehouseCombo.IntValue,
                    SupplierId = !view.SupplierCombo.IsItemSelected ? (int?)null : view.SupplierCombo.IntValue,
                    OrderId = this.model.OrderId,
                    SupplierProductsOnly = view.UseSupplierProductsOnlyCheckboxChecked
                });
                // The planner is cleared so the rebuild, and any later bind, uses the saved
                // details instead of the planner lines.
                this.PurchasingPlanner = null;
                BindModelToView();

                view.IsBinding = false;
            }

            // Update any new detail id's for existing details
            foreach (var item in response.detailIdRelations)
            {
                // Rows still holding a temporary id are given the id the server assigned, matched
                // through OldId.
                var viewModel = this.detailsModel.FirstOrDefault((d) => d.InvTransferDetailId == item.OldId);
                if (viewModel != null)
                {
                    viewModel.InvTransferDetailId = item.NewId;
                }
            }

            this.RefreshFormTitle();
            view.TransferIdLabelText = this.model.Id.ToString();

            //food item barcode print
            if (model.TransferType == Model.Enums.TransferType.PurchaseInvoice)
            {
                // After an invoice is saved, the user may be offered barcode labels for its food
                // items.
                PrintFoodItemBarcodes();
            }

            // HQ Procurement orders need sent to blueworld
            if (model.TransferType == Model.Enums.TransferType.PurchaseOrder && this.model.Supplier.SendOrdersToBlueWorld)
            {
                // A purchase order whose supplier is flagged for sending orders out opens the
                // review dialog right after saving.
                SendToBlueworld();
            }

            GotoViewMode();
        }

        /// <summary>
        /// Shows the order review dialog. Only when it closes with OK is the returned order id
        /// recorded on the server in the sent note, SentToSupplier set and the button disabled.
        /// </summary>
        private void SendToBlueworld()
        {
            // send this order to Blueworld.
            var form = new BlueworldOrderReviewForm(model);
            if (form.ShowDialog(view.Form) == DialogResult.OK)
            {
                var blueworldOrderId = form.BlueworldOrderId;
                ServiceProxy.ClientProxy.Instance.UpdateInvTransferSentToSupplier(model.Id, string.Format(Resources.Strings.BlueWorldSentToBlueWorld, blueworldOrderId));
                model.SentToSupplier = true;
                view.SendToBlueWorldButtonEnabled = false;
            }
        }
        #endregion

        // Load form.  The full views are returned from the caller.
        public Views.IPurchaseFormView ShowView(Form parentForm, Model.Enums.TransferType purchaseType, int invTransferId, int? orderId, int? warehouseId = null, int? supplierId = null, DateTime? deliveryDate = null)
        {
            // Starts from a stub model with only type, id and order id. The switch then shows the
            // fields each type uses: delivery date for orders; invoice number, order link and
            // cost-update boxes for invoices; GL codes and payment fields for invoices and
            // credits.
            model = new CoreModels.InvTransferModel { TransferType = purchaseType, Id = invTransferId, OrderId = orderId };

            switch (purchaseType)
            {
                case Model.Enums.TransferType.PurchaseOrder:
                    view.DeliveryDateLabelVisible = true;
                    view.DeliveryDatePickerVisible = true;
                    view.TransferTimeLabelVisible = false;
                    view.TransferTimePickerVisible = false;
                    view.InvoiceNumberTextboxVisible = false;
                    view.InvoiceNumberLabelVisible = false;
                    view.OrderDateLabelText = Resources.Strings.PurchaseForm_OrderDateLabel;
                    view.OrderComboVisible = false;
                    view.OrderIdLabelVisible = false;
                    view.UpdateWarehouseCostsCheckboxVisible = false;
                    view.UpdateSupplierCostsCheckboxVisible = false;
                    view.RouteCheckboxVisible = true;
                    view.RouteComboVisible = true;
                    view.GlCodesGridVisible = false;
                    view.PaidCheckboxVisible = false;
                    view.PaymentDatePickerVisible = false;
                    view.UpdatePaymentDateButtonVisible = false;
                    break;
                case Model.Enums.TransferType.PurchaseInvoice:
                    view.DeliveryDateLabelVisible = false;
                    view.DeliveryDatePickerVisible = false;
                    view.TransferTimeLabelVisible = true;
                    view.TransferTimePickerVisible = true;
                    view.InvoiceNumberTextboxVisible = true;
                    view.InvoiceNumberLabelVisible = true;
                    view.OrderDateLabelText = Resources.Strings.PurchaseForm_ReceiptDateLabel;
                    view.OrderComboVisible = true;
                    view.OrderIdLabelVisible = true;
                    // For invoices, the cost-update boxes are shown by the Add permissions and
                    // pre-checked by the Edit permissions.
                    view.UpdateWarehouseCostsCheckboxVisible = Core.Security.HasPermission(Model.Enums.Permission.AddPurchaseOrderWarehouseCostUpdate);
                    view.UpdateWarehouseCostsCheckboxChecked = Core.Security.HasPermission(Model.Enums.Permission.EditPurchaseOrderWarehouseCostUpdate);
                    view.UpdateSupplierCostsCheckboxVisible = Core.Security.HasPermission(Model.Enums.Permission.AddPurchaseOrderSupplierCostUpdate);
                    view.UpdateSupplierCostsCheckboxChecked = Core.Security.HasPermission(Model.Enums.Permission.EditPurchaseOrderSupplierCostUpdate);
                    view.RouteCheckboxVisible = true;
                    view.RouteComboVisible = true;
                    view.GlCodesGridVisible = true;
                    view.PaidCheckboxVisible = true;
                    view.PaymentDatePickerVisible = true;
                    view.UpdatePaymentDateButtonVisible = true;
                    break;
                case Model.Enums.TransferType.PurchaseCredit:
                    view.DeliveryDateLabelVisible = false;
                    view.DeliveryDatePickerVisible = false;
                    view.TransferTimeLabelVisible = true;
                    view.TransferTimePickerVisible = true;
                    view.InvoiceNumberTextboxVisible = true;
                    view.InvoiceNumberLabelVisible = true;
                    view.OrderDateLabelText = Resources.Strings.PurchaseForm_CreditDateLabel;
                    view.OrderComboVisible = false;
                    view.OrderIdLabelVisible = false;
                    view.UpdateWarehouseCostsCheckboxVisible = false;
                    view.UpdateSupplierCostsCheckboxVisible = false;
                    view.GlCodesGridVisible = true;
                    view.RouteCheckboxVisible = false;
                    view.RouteComboVisible = false;
                    view.PaidCheckboxVisible = true;
                    view.PaymentDatePickerVisible = true;
                    view.UpdatePaymentDateButtonVisible = true;
                    break;
            }

            view.MdiParent = parentForm;
            // The view is shown before any data loads, so a failure in the try block below can
            // still close it.
            view.Show();

            view.TransferIdLabelText = Resources.Strings.NewTransactionID;
            RefreshFormTitle();

            try
            {
                // Load warehouses or stores
                view.WarehouseCombo.LoadCombo();

                // Warehouse, supplier and delivery date are passed only on the planner path;
                // LoadTransfer reads the combo selections when building its request.
                if (warehouseId != null)
                {
                    view.WarehouseCombo.Value = warehouseId.Value;
                }

                if (supplierId != null)
                {
                    view.SupplierCombo.Value = supplierId.Value;
                }

                if (deliveryDate != null)
                {
                    view.DeliveryDatePickerDate = model.DeliveryDate;
                }

                // An existing transfer, or one linked to an order (the planner path passes 0), is
                // loaded now. Otherwise the user starts in search mode by picking a warehouse and
                // supplier, with supplier products only preselected.
                if (model.Id != 0 || model.OrderId != null)
                {
                    LoadTransfer();
                }
                else
                {
                    GotoSearchMode();
                    view.UseSupplierProductsOnlyCheckboxChecked = true;
                }
            }
            catch (Exception ex)
            {
                Core.ErrorHandler.Display(ex);
                view.Close();
            }
            return view;
        }

        // Reset the form to the beginning stages
        private void ResetForm()
        {
            // IsBinding stays set while every field is cleared, so change handlers fired by these
            // updates do not enter edit mode. The cost-update boxes go back to their permission
            // defaults.
            view.IsBinding = true;
            if (model != null && model.GLCodes != null)
            {
                model.GLCodes.Clear();
            }
            if (detailsModel != null)
            {
                detailsModel.Clear();
            }

            view.WarehouseCombo.Value = null;
            view.SupplierCombo.DataSource = null;
            view.SupplierCombo.Text = string.Empty;
            view.OrderCombo.DataSource = null;
            view.OrderCombo.Text = string.Empty;
            view.WarehouseSectionCombo.DataSource = null;
            view.WarehouseSectionCombo.Text = string.Empty;
            view.RouteCheckboxChecked = false;
            view.RouteCombo.DataSource = null;
            view.RouteCombo.Text = string.Empty;
            view.CategoryCombo.DataSource = null;
            view.CategoryCombo.Text = string.Empty;
            view.SupplierAccountCombo.DataSource = null;
            view.SupplierAccountCombo.Text = string.Empty;
            view.InvoiceNumberTextboxText = string.Empty;
            view.NotesTextboxText = string.Empty;
            view.DeliveryInstructionsTextboxText = string.Empty;
            view.UpdateWarehouseCostsCheckboxChecked = Core.Security.HasPermission(Model.Enums.Permission.EditPurchaseOrderWarehouseCostUpdate);
            view.UpdateSupplierCostsCheckboxChecked = Core.Security.HasPermission(Model.Enums.Permission.EditPurchaseOrderSupplierCostUpdate);
            view.TransferIdLabelText = Resources.Strings.NewTransactionID;
            view.TransferTotalTextboxValue = 0.0M;

            view.PaidCheckboxChecked = false;
            view.PaymentDatePickerValue = null;

            RefreshFormTitle();
            view.IsBinding = false;
        }

        // Load the transfer and update the fully loaded model
        private void LoadTransfer()
        {
            // Requests the full transfer using the current id, type and order id plus the
            // warehouse, supplier, supplier-products-only and category selections. IsBinding
            // covers the fetch and the bind. If the request fails, the error is shown, the form
            // returns to search mode and the finally block still clears IsBinding.
            try
            {
                view.IsBinding = true;

                model = ServiceProxy.ClientProxy.Instance.GetInvTransferRequest(new Model.Requests.GetInvTransferRequest()
                {
                    Id = this.model.Id,
                    TransferType = this.model.TransferType,
                    WarehouseId = !view.WarehouseCombo.IsItemSelected ? (int?)null : view.WarehouseCombo.IntValue,
                    SupplierId = !view.SupplierCombo.IsItemSelected ? (int?)null : view.SupplierCombo.IntValue,
                    OrderId = this.model.OrderId,
                    SupplierProductsOnly = view.UseSupplierProductsOnlyCheckboxChecked,
                    InvTransferCategoryId = !view.CategoryCombo.IsItemSelected ? (int?)null : view.CategoryCombo.IntValue
                });

                BindModelToView();

                view.IsBinding = false;

                // Rows from a planner or from the supplier product list are unsaved additions, so
                // the form opens in edit mode; any other load opens in view mode.
                if (loadSupplierProducts || PurchasingPlanner != null)
                {
                    GotoEditMode();
                }
                else
                {
                    GotoViewMode();
                }
            }
            catch (Exception ex)
            {
                Core.ErrorHandler.Display(ex);
                GotoSearchMode();
            }
            finally
            {
                view.IsBinding = false;
            }
        }

        // Show the transfers on the screen
        private void BindModelToView()
        {
            // These criteria are checked in this order because we can't use ServiceProxy while in GotOSearchMode
            if (model.Id == 0 && model.TransferType == Model.Enums.TransferType.PurchaseOrder && model.Details.Count > 0 && PurchasingPlanner == null)
            {
                // Only a new purchase order without a planner, whose fetched model already has
                // details, asks whether to add the supplier's products. The answer stays in
                // loadSupplierProducts for later binds.
                loadSupplierProducts = view.AskQuestion(Resources.Strings.PurchaseForm_LoadSupplierProductList, Resources.Strings.PurchaseForm_ProductList);
            }


            if (PurchasingPlanner != null)
            {
                this.detailsModel = new BindingList<Model.Inventory.PurchaseDetailViewModel>();
                // Planner lines with any order quantity become rows for their matching product
                // detail; lines with no match are skipped. OrderQty is the larger of the package
                // and plain quantities, and ExtendedCost is package quantity times cost. For
                // example, PackageOrderQty 3, OrderQty 0 and cost 10.00 give OrderQty 3 and 30.00.
                foreach (var ppLineItem in PurchasingPlanner.LineItems.Where((i) => i.PackageOrderQty != 0 || i.OrderQty != 0))
                {
                    var d = model.Details.FirstOrDefault((row) => row.Id == ppLineItem.Id);
                    if (d != null)
                    {
                        detailsModel.Add(new Model.Inventory.PurchaseDetailViewModel()
                        {
                            DetailRow = d,
                            SupplierProductCode = d.SupplierProductCode,
                            Number = d.Number.ToString(),
                            Description = d.Description,
                            Package = d.ProductPackageId == null ? "" : model.ProductPackages.Single((pp) => pp.Id == d.ProductPackageId.Value).Description,
                            OrderQty = Math.Max(ppLineItem.PackageOrderQty, ppLineItem.OrderQty),
                            Qty = d.Qty,
                            Cost = d.Cost,
                            ExtendedCost = ppLineItem.PackageOrderQty * d.Cost,
                            Deleted = d.Deleted,
                            InvTransferDetailId = d.InvTransferDetailId ?? 0,
                            ProductLot = d.ProductLot,
                            ProductTemp = d.ProductTemp,
                            TrackByLot = d.TrackByLot,
                            TrackTemperature = d.TrackTemperature
                        });
                    }
                }
            }
            else
            {
                // Without a planner, a detail becomes a row when it is already on the transfer
                // (InvTransferDetailId set), when it is an account product on a new order and
                // supplier products were requested, or when it has an order quantity on a new
                // invoice. Rows are ordered by detail id, and nullable ordering puts details
                // without an id first.
                this.detailsModel = new BindingList<Model.Inventory.PurchaseDetailViewModel>(model.Details.Where((d) =>
                        d.InvTransferDetailId != null || (d.IsAccountProduct && loadSupplierProducts && model.Id == 0 && model.TransferType == Model.Enums.TransferType.PurchaseOrder)
                        || (d.OrderQty != 0 && model.Id == 0 && model.TransferType == Model.Enums.TransferType.PurchaseInvoice)).OrderBy((d) => d.InvTransferDetailId).Select((d) =>
                        new Model.Inventory.PurchaseDetailViewModel
                        {
                            DetailRow = d,
                            SupplierProductCode = d.SupplierProductCode,
                            Number = d.Number.ToString(),
                            Description = d.Description,
                            Package = d.ProductPackageId == null ? "" : model.ProductPackages.Single((pp) => pp.Id == d.ProductPackageId.Value).Description,
                            OrderQty = d.OrderQty,
                            Qty = d.Qty,
                            Cost = d.Cost,
                            ExtendedCost = d.ExtendedCost,
                            Deleted = d.Deleted,
                            InvTransferDetailId = d.InvTransferDetailId ?? 0,
                            ProductLot = d.ProductLot,
                            ProductTemp = d.ProductTemp,
                            TrackByLot = d.TrackByLot,
                            TrackTemperature = d.TrackTemperature
                        }).ToList());
            }

            // Rows without a detail id get distinct negative temporary ids in list order: -1, -2
            // and so on.
            foreach (var row in detailsModel)
            {
                if (row.InvTransferDetailId == 0)
                {
                    row.InvTransferDetailId = GetNewDetailId();
                }
            }

            view.ItemsGridDataSource = detailsModel;
            SetupItemsGridValueLists();

            // Every bound row has a DetailRow, so each product row gets its package list here.
            foreach (var row in detailsModel)
            {
                SetProductPackageValueList(row.DetailRow.Id);
            }

            view.GlCodesGridDataSource = new BindingList<Model.Inventory.InvGLCodeModel>(model.GLCodes);

            // load warehouse and suppliers
            if (view.WarehouseCombo.DataSource == null)
            {
                view.WarehouseCombo.LoadCombo();
            }

            // Warehouse and supplier are set from the model only for a saved transfer or one built
            // from an order. The warehouse comes from the destination or, failing that, the
            // source. Orders and invoices list the model's Sources as suppliers, and credits list
            // its Destinations.
            if (model.Id != 0 || model.OrderId != null)
            {
                if (model.Dest_WarehouseId != null)
                {
                    view.WarehouseCombo.Value = model.Dest_WarehouseId;
                }
                else if (model.Source_WarehouseId != null)
                {
                    view.WarehouseCombo.Value = model.Source_WarehouseId;
                }
                
                if (model.TransferType == Model.Enums.TransferType.PurchaseInvoice || model.TransferType == Model.Enums.TransferType.PurchaseOrder)
                {
                    view.SupplierCombo.DataSource = model.Sources;
                }
                else
                {
                    view.SupplierCombo.DataSource = model.Destinations;
                }

                view.SupplierCombo.DisplayMember = PRODUCT_DESCRIPTION_COLUMN;
                view.SupplierCombo.Value = model.SupplierId;
            }
            

            view.SupplierAccountCombo.DataSource = model.SupplierAccounts;
            // Supplier accounts are rebound on every load; EnableControls shows the account combo
            // and label only when the list has entries.
            view.SupplierAccountCombo.Value = model.SupplierAccountId;

            view.TransferIdLabelText = model.Id == 0 ? Resources.Strings.NewTransactionID : model.Id.ToString();
            view.StatusTextboxText = model.TransferStatus.ToString();
            view.NotesTextboxText = model.Notes;
            view.DeliveryInstructionsTextboxText = model.DeliveryInstructions;
            view.OrderDatePickerDate = model.TransferDate;
            view.DeliveryDatePickerDate = model.DeliveryDate;
            view.TransferTimeSpan = model.TransferTime;
            view.InvoiceNumberTextboxText = model.InvoiceNumber;

            // The paid box reflects whether the model has a payment date.
            view.PaidCheckboxChecked = model.PaymentDate != null;
            view.PaymentDatePickerValue = model.PaymentDate;

            view.EmailSentLabelVisible = model.EmailFlag;

            // if we have a route, select it
            if (model.Dest_RouteId != null)
            {
                view.RouteCombo.Value = model.Dest_RouteId.Value;
                view.RouteCheckboxChecked = true;
            }
            else
            {
                view.RouteCombo.Value = null;
                view.RouteCheckboxChecked = false;
            }

            // if we have a section, select it
            if (model.Dest_SectionId != null)
            {
                view.WarehouseSectionCombo.Value = model.Dest_SectionId.Value;
            }
            else if (this.model.Source_SectionId != null)
            {
                view.WarehouseSectionCombo.Value = model.Source_SectionId.Value;
            }

            view.CategoryCombo.DataSource = model.TransferCategories;
            if (model.InvTransferCategoryId != null)
            {
                view.CategoryCombo.Value = model.InvTransferCategoryId.Value;
            }

            // The linked-order combo both shows and stores order ids.
            view.OrderCombo.DataSource = model.Orders;
            view.OrderCombo.ValueMember = "Id";
            view.OrderCombo.DisplayMember = "Id";
            if (model.OrderId != null)
            {
                view.OrderCombo.Value = model.OrderId.Value;
            }
            RefreshFormTitle();
            RecalculateTotal();
        }

        // setup the on screen list values
        private void SetupItemsGridValueLists()
        {
            // Each lookup column lists the distinct values from all details in the model, so any
            // loaded product can be typed in.
            IEnumerable<string> supplierProductCodes = model.Details.Select((d) => d.SupplierProductCode).Distinct();
            IEnumerable<string> numbers = model.Details.Select((d) => d.Number.ToString()).Distinct();
            IEnumerable<string> description = model.Details.Select((d) => d.Description).Distinct();

            view.SetColumnValueList(SUPPLIER_PRODUCT_CODE_COLUMN, supplierProductCodes);
            view.SetColumnValueList(PRODUCT_NUMBER_COLUMN, numbers);
            view.SetColumnValueList(PRODUCT_DESCRIPTION_COLUMN, description);
        }

        // update the form title
        private void RefreshFormTitle()
        {
            // The title format depends on the type. Any type other than credit, invoice or order
            // throws NotSupportedException, and ShowView reaches this before its try block.
            var transferID = model.Id == 0 ? Resources.Strings.NewTransactionID : model.Id.ToString();
            switch (model.TransferType)
            {
                case Model.Enums.TransferType.PurchaseCredit:
                    view.TitleText = string.Format(Resources.Strings.PurchaseForm_TitleForPurchaseCredit, transferID);
                    break;
                case Model.Enums.TransferType.PurchaseInvoice:
                    view.TitleText = string.Format(Resources.Strings.PurchaseForm_TitleForPurchaseInvoice, transferID);
                    break;
                case Model.Enums.TransferType.PurchaseOrder:
                    view.TitleText = string.Format(Resources.Strings.PurchaseForm_TitleForPurchaseOrder, transferID);
                    break;
                default:
                    throw new NotSupportedException(Resources.InternalStrings.Error_UnsupportedTransferType);
            }
        }

        private void GotoSearchMode()
        {
            // Search mode allows only the warehouse choice: the warehouse handler enables the
            // supplier later, editing controls are disabled, and the supplier-products-only box
            // may be used again.
            view.GotoSearchMode();
            view.WarehouseCombo.Enabled = true;
            view.SupplierCombo.Enabled = false;
            EnableControls(false);
            firstDataLoad = true;
        }

        private void GotoEditMode()
        {
            // Many change handlers call this, so it ignores calls during binding and does nothing
            // for users without AddPurchaseOrder. Otherwise warehouse and supplier are locked,
            // since a supplier change would reload the transfer.
            if (view.IsBinding == true)
            {
                return;
            }

            // If the user doesn't have permission to edit, don't let them enter edit mode
            if (CanEnter == false)
            {
                return;
            }

            view.GotoEditMode();
            view.WarehouseCombo.Enabled = false;
            view.SupplierCombo.Enabled = false;
            EnableControls(true);
        }

        private void GotoViewMode()
        {
            view.GotoViewMode();
            // Warehouse and supplier stay selectable only for an unsaved transfer. An empty grid
            // gets one blank row to type into; detailsModel must already be bound, which a prior
            // BindModelToView ensures.
            view.WarehouseCombo.Enabled = this.model.Id == 0;
            view.SupplierCombo.Enabled = this.model.Id == 0;
            EnableControls(true);
            UpdateToolbarButtons();

            if (detailsModel.Count == 0)
            {
                detailsModel.AddNew();
            }

            view.FocusFirstGridCell();
        }

        // Enable controls on the form.
        private void EnableControls(bool enable)
        {
            // A transfer not in Normal status forces every control off. The items and GL grids
            // stay enabled for users with EditReceivedPurchaseOrder, but the before-edit handlers
            // still limit which cells they may change.
            if (CanEdit == false)
                enable = false;

            view.WarehouseSectionCombo.Enabled = enable;
            // Supplier-products-only can be changed only before the first merge for this record.
            view.UseSupplierProductsOnlyCheckboxEnabled = enable && firstDataLoad;
            view.RouteCheckboxEnabled = enable;
            // The route combo follows the route box, not the enable flag.
            view.RouteCombo.Enabled = view.RouteCheckboxChecked;
            view.OrderCombo.Enabled = enable;
            view.InvoiceNumberTextboxEnabled = enable;
            view.OrderDatePickerEnabled = enable;
            view.DeliveryDatePickerEnabled = enable;
            view.TransferTimePickerEnabled = enable;
            view.UpdateWarehouseCostsCheckboxEnabled = enable && Core.Security.HasPermission(Model.Enums.Permission.AddPurchaseOrderWarehouseCostUpdate);
            view.UpdateSupplierCostsCheckboxEnabled = enable && Core.Security.HasPermission(Model.Enums.Permission.AddPurchaseOrderSupplierCostUpdate);
            view.ItemsGridEnabled = enable || Core.Security.HasPermission(Model.Enums.Permission.EditReceivedPurchaseOrder);
            view.GlCodesGridEnabled = enable || Core.Security.HasPermission(Model.Enums.Permission.EditReceivedPurchaseOrder);
            view.NotesTextboxEnabled = enable;
            view.DeliveryInstructionsTextboxEnabled = enable;
            view.CategoryCombo.Enabled = enable;

            var hasAccounts = this.model.SupplierAccounts != null && this.model.SupplierAccounts.Count > 0;
            view.SupplierAccountComboVisible = hasAccounts;
            view.AccountLabelVisible = hasAccounts;
            view.SupplierAccountComboEnabled = enable && hasAccounts;

            if (model.TransferType == Model.Enums.TransferType.PurchaseOrder)
            {
                view.PrintGLReportButtonVisible = false;
            }
            else
            {
                view.PrintGLReportButtonVisible = true;
            }

             // Payment fields appear only for a saved invoice or credit and are editable only with
             // EditInvoicePaymentDate; the date picker also needs the paid box checked.
             var isInvoice = model.Id != 0 && model.TransferType != Model.Enums.TransferType.PurchaseOrder;
            view.PaidCheckboxVisible = isInvoice;
            view.PaymentDatePickerVisible = isInvoice;
            var canEditPaymentDate = isInvoice && Core.Security.HasPermission(Model.Enums.Permission.EditInvoicePaymentDate);
            view.PaidCheckboxEnabled = canEditPaymentDate;
            view.PaymentDatePickerEnabled = view.PaidCheckboxChecked && canEditPaymentDate;
            view.UpdatePaymentDateButtonEnabled = canEditPaymentDate;
            view.UpdatePaymentDateButtonVisible = canEditPaymentDate;
        }

        // Update the toolbar buttons.
        private void UpdateToolbarButtons()
        {
            // Close needs CreditPurchaseOrder plus everything CanInvoice needs, so only a saved
            // purchase order in Normal status can be closed or invoiced. Email needs a saved order
            // whose supplier has an order address.
            view.CloseOrderButtonEnabled = CanClose && CanInvoice && model.Id != 0;
            view.InvoiceButtonEnabled = CanInvoice && model.Id != 0;

            view.EmailButtonEnabled = model.TransferType == Model.Enums.TransferType.PurchaseOrder && !string.IsNullOrEmpty(model.Supplier.OrderEmailAddress) && model.Id != 0;
            view.PrintButtonEnabled = model.Id != 0;
            view.ViewLinkedTransButtonEnabled = model.Id != 0;
            view.PrintGLReportButtonEnabled = model.Id != 0 && model.TransferType != Model.Enums.TransferType.PurchaseOrder;
            view.DeleteButtonEnabled = CanDelete && model.Id != 0 && CanEdit;
            view.DocumentsButtonEnabled = model.Id != 0 && model.HasDocuments;

            // Sending to a supplier service is offered for a saved, unsent purchase order that has
            // a supplier, following the supplier's send flags.
            var sentToSupplierEnabled = model.Id != 0 && !model.SentToSupplier && model.TransferType == Model.Enums.TransferType.PurchaseOrder && model.Supplier != null;
            view.SendToBlueWorldButtonEnabled = sentToSupplierEnabled && model.Supplier.SendOrdersToBlueWorld;
            view.SendToVistarButtonEnabled = sentToSupplierEnabled && model.Supplier.SendOrdersToVistar;

            view.SendToBlueWorldButtonVisible = model.TransferType == Model.Enums.TransferType.PurchaseOrder;
            view.SendToVistarButtonVisible = model.TransferType == Model.Enums.TransferType.PurchaseOrder;
        }

        // Food item print from invoice
        private void PrintFoodItemBarcodes()
        {
            // Collects the food items received on the invoice, with quantities counted in units: 2
            // received at 12 units each count as 24. The user is asked with the total before the
            // issue form opens for the selected warehouse, section and route.
            var foodItems = new List<Model.Food.IssueFoodModel>();

            //get vaild food items
            foreach (var item in model.Details)
            {
                if (item.IsFoodItem == true && item.Qty > 0)
                {
                    foodItems.Add(new Model.Food.IssueFoodModel()
                    {
                        ProductId = item.Id,
                        Group = item.Group,
                        Product = item.Description,
                        ExpiryDate = item.ExpiryDate,
                        Qty = item.Qty * item.Units
                    });
                }
            }

            //open print form
            if (foodItems.Count > 0)
            {
                if(view.AskQuestion(string.Format(Resources.Strings.PurchaseForm_PrintFoodItemBarcodesNow, foodItems.Sum((p) => p.Qty)), Resources.Strings.PurchaseForm_PrintBarcodes))
                {
                    var warehouseId = view.WarehouseCombo.IntValue;
                    int? sectionId = view.WarehouseSectionCombo.IsItemSelected == false ? (int?)null : view.WarehouseSectionCombo.IntValue;
                    int? routeId = view.RouteCheckboxChecked == false ? (int?)null : view.RouteCombo.IntValue;

                    new IssueFoodForm(warehouseId, sectionId, routeId, foodItems) { MdiParent = view.MdiParent }.Show();
                }
            }
        }

        // Get a new temporary (negative) detail id.
        private int GetNewDetailId()
        {
            // Temporary ids are negative and count down from the smallest in use. No temporary
            // rows gives -1, and rows holding -1 and -3 give -4. Saved positive ids are ignored.
            List<int> existingTemporaryIds = detailsModel.Where((d) => d.InvTransferDetailId < 0).Select((d) => d.InvTransferDetailId).ToList();
            if (existingTemporaryIds.Count == 0)
            {
                return -1;
            }
            else
            {
                return existingTemporaryIds.Min((d) => d) - 1;
            }
        }
        #endregion

        #region Computed Properties
        private bool CanEdit
        {
            // Only Normal status is editable, so closed or cancelled transfers are not.
            get { return model.TransferStatus == Model.Enums.TransferStatus.Normal; }
        }

        private bool CanEnter
        {
            get { return Core.Security.HasPermission(Model.Enums.Permission.AddPurchaseOrder); }
        }

        private bool CanDelete
        {
            get { return Core.Security.HasPermission(Model.Enums.Permission.DeletePurchaseOrder); }
        }

        private bool CanEditPrice
        {
            get { return Core.Security.HasPermission(Model.Enums.Permission.EditPurchaseOrderCost); }
        }

        private bool CanClose
        {
            get { return Core.Security.HasPermission(Model.Enums.Permission.CreditPurchaseOrder); }
        }

        /// <summary>
        /// Invoicing needs an editable purchase order and the InvoicePurchaseOrder permission.
        /// </summary>
        private bool CanInvoice
        {
            get { return CanEdit && Core.Security.HasPermission(Model.Enums.Permission.InvoicePurchaseOrder) && model.TransferType == Model.Enums.TransferType.PurchaseOrder; }
        }

        private string QtyColumnName
        {
            // Purchase orders edit OrderQty; invoices and credits edit Qty.
            get { return model.TransferType == Model.Enums.TransferType.PurchaseOrder ? ORDERQTY_COLUMN : QTY_COLUMN; }
        }
        #endregion
    }
}
