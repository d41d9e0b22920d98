/*
 * Validates and saves a sales transaction form, and sets the form up for display. Before a save,
 * view_OnValidate runs its checks in a fixed order and stops at the first one that fails or that
 * the user declines in a yes/no prompt. view_OnSaved then copies the header fields from the view
 * into the shared model and turns the grid rows in detailsModel into detail and promotion save
 * records. It sends one save request through ClientProxy and reloads the transfer under the id the
 * response returns. ShowView builds a fresh model, shows or hides controls for the transfer type,
 * and then either loads an existing transfer or prepares an empty form, while ResetForm clears the
 * view's controls and the shared lists.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model;
using Cytatra.VendSys.Model.Enums;
using Cytatra.VendSys.Model.Inventory;
using Cytatra.VendSys.Model.Promotions;
using Cytatra.VendSys.Model.Requests;
using Cytatra.VendSys.Model.Responses;
using Cytatra.VendSys.Resources;
using Cytatra.VendSys.UserInterface.Views;
using Cytatra.VendSys.WebServiceProxy;

namespace Cytatra.VendSys.UserInterface.Controllers
{
    public partial class SalesFormController
    {
        #region View Events

        /// <summary>
        /// Returns true only when every check passes. Each failing check shows a message, or asks a
        /// question the user declines, and returns false at once, so later checks are not reached.
        /// The grid edit is ended first so a cell still in edit mode is closed before row values
        /// are read.
        /// </summary>
        private bool view_OnValidate()
        {
            view.EndGridEdit();

            // A warehouse section is required for every type except sales orders, and only when
            // the chosen warehouse has inventory sections.
            if (model.TransferType != TransferType.SalesOrder)
            {
                if (view.WarehouseComboHasInventorySections)
                {
                    if (Validator.IsFalse(view.WarehouseSectionCombo.IsItemSelected, Strings.SalesForm_WarehouseSectionRequired))
                        return false;
                }
            }

            // Any status other than Open blocks the save, whatever the transfer type.
            if (model.TransferStatus != TransferStatus.Open)
            {
                Validator.ShowValidationMessage(Strings.SalesForm_CannotEditConfirmedTransaction);
                return false;
            }

            // The first GL code of delivery-charge type supplies the charge. With no such code, or
            // a null value, the charge counts as 0.
            decimal? deliveryCharge =
                    model.GLCodes.FirstOrDefault(gl => gl.InvGLCodeTypeId == InvGLCodeType.DeliveryCharge)?.Value;
            decimal deliveryChargeValue = deliveryCharge ?? 0;

            if (model.TransferType == TransferType.SalesOrder)
            {
                // A minimum of 0 or less turns this check off. Example: with a minimum of 100, a
                // subtotal of 80 and a charge of 15, the prompt names both the 100 minimum and the
                // 15 charge. With a charge of 0, only the minimum is named. Answering no cancels
                // the save.
                if (model.MinimumOrderValue > 0 && model.SubTotal < model.MinimumOrderValue)
                {
                    if (deliveryChargeValue > 0)
                    {
                        if (!view.AskQuestion(string.Format("This order doesn't meet the minimum order requirement of {0:C} and will incur a delivery charge of {1:C}, save anyway?", model.MinimumOrderValue, deliveryChargeValue), "Order below minimum"))
                        {
                            return false;
                        }
                    }
                    else
                    {
                        if (!view.AskQuestion(string.Format("This order doesn't meet the minimum order requirement of {0:C}, save anyway?", model.MinimumOrderValue), "Order below minimum"))
                        {
                            return false;
                        }
                    }
                }
            }

            if (model.TransferType == TransferType.SalesOrder ||
                model.TransferType == TransferType.SalesInvoice ||
                model.TransferType == TransferType.SalesCredit )
            {
                // Whether a PO number is required is set per account and applies to orders,
                // invoices and credits. Whitespace-only text counts as missing.
                if (model.Account.PONumberRequired && string.IsNullOrWhiteSpace(view.PONumberTextboxText))
                {
                    Validator.ShowValidationMessage(Strings.AccountRequiresPONumber);
                    return false;
                }
            }

            // The stock check runs only when the backorder option is AskCustomer, and only sales
            // orders are checked here.
            if (BackorderOptionId == (int)BackorderOption.AskCustomer)
            {
                // ShowQuantityOnHand is called while productsAvailable is still null, before the
                // rows' QtyAvailable values are compared.
                if (productsAvailable == null) ShowQuantityOnHand();

                var sb = new StringBuilder();

                if (model.TransferType == TransferType.SalesOrder)
                {
                    bool hasUnavailable = false;
                    foreach (var product in detailsModel
                        .Where(d => d.OrderQty.HasValue && d.OrderQty.Value > 0))
                    {
                        // A null QtyAvailable counts as 0. Example: ordering 5 with QtyAvailable
                        // null lists the row because 5 > 0, while ordering 3 with 3 available does
                        // not.
                        if (!product.OrderQty.HasValue || !(product.OrderQty.Value > product.QtyAvailable.GetValueOrDefault())) continue;

                        sb.AppendLine(string.Format(Strings.SalesForm_ProductNotAvailable, product.Description,
                            product.OrderQty, product.QtyAvailable.GetValueOrDefault()));
                        hasUnavailable = true;
                    }

                    if (hasUnavailable)
                    {
                        // The header is inserted at the front only after all rows are listed, so
                        // the prompt reads the header and then one line per short product. When
                        // nothing is short, no prompt appears.
                        sb.Insert(0, Strings.SalesForm_PlaceOrderAnyway);
                        if (!view.AskQuestion(sb.ToString(), Strings.SalesForm_CantFillOrder)) return false;
                    }
                }
            }

            if (Security.Company.RequireRouteForSalesInvoices)
            {
                if (model.TransferType == TransferType.SalesInvoice || model.TransferType == TransferType.SalesCredit)
                {
                    // A route IntValue of 0 is taken as no route chosen.
                    if (view.RouteCombo.IntValue == 0)
                    {
                        Validator.ShowValidationMessage(Strings.SalesForm_RouteRequired);
                        return false;
                    }
                }
            }

            if (Security.Company.RequireInventoryCategory)
            {
                // An empty category combo passes, because there is nothing in it to select.
                if (!view.CategoryCombo.IsItemSelected && view.CategoryCombo.HasItems)
                {
                    Validator.ShowValidationMessage(Strings.SalesForm_TransactionCategoryRequired);
                    return false;
                }
            }

            // Lot numbers are checked before temperatures, so when both are missing only the lot
            // message shows.
            if (view.RequiredLotNumbersEntered == false)
            {
                Validator.ShowValidationMessage(Strings.PurchaseInvoice_LotNumberRequired);
                return false;
            }

            if (view.RequiredTempEntered == false)
            {
                Validator.ShowValidationMessage(Strings.PurchaseInvoice_TempRequired);
                return false;
            }

            // Only food orders need a menu. Other transactions skip this check.
            if (isFoodOrder && !view.MenuCombo.IsItemSelected)
            {
                Validator.ShowValidationMessage(Strings.SalesForm_FoodOrderNoMenu);
                return false;
            }

            return true;
        }

        /// <summary>
        /// DetailsToSave and InvTransferPromotions are rebuilt from new lists on every call, so
        /// records from an earlier save never carry over.
        /// </summary>
        private void view_OnSaved()
        {
            view.EndGridEdit();

            SaveInvTransferResponse response;

            // For credits, the warehouse, section and route go into the Dest_ fields. Every other
            // type fills the Source_ fields, and the other set is left as it was on the model.
            if (model.TransferType != TransferType.SalesCredit)
            {
                model.Source_WarehouseId = view.WarehouseCombo.IntValue;
                model.Source_SectionId = view.WarehouseSectionCombo.IntValue;
                // An unselected route is stored as null rather than as the combo's 0.
                model.Source_RouteId = view.RouteCombo.IsItemSelected ? (int?)view.RouteCombo.IntValue : null;
            }
            else
            {
                model.Dest_WarehouseId = view.WarehouseCombo.IntValue;
                model.Dest_SectionId = view.WarehouseSectionCombo.IntValue;
                model.Dest_RouteId = view.RouteCombo.IsItemSelected ? (int?)view.RouteCombo.IntValue : null;
            }
            
            model.AccountId = view.AccountCombo.IntValue;
            model.OrderId = view.OrderCombo.IsItemSelected ? (int?)view.OrderCombo.IntValue : null;
            model.InvoiceNumber = view.InvoiceNumberTextboxText;
            model.CheckNumber = view.CheckNumberTextboxText;
            model.PONumber = view.PONumberTextboxText;
            model.PaymentReceived = view.PaymentReceivedCheckboxChecked;
            model.InvTransferCategoryId = view.CategoryCombo.IsItemSelected ? (int?)view.CategoryCombo.IntValue : null;
            model.TransferDate = view.OrderDatePickerDate;
            model.DeliveryDate = view.DeliveryDatePickerDate;
            model.Notes = view.NotesTextboxText;
            model.DeliveryInstructions = view.DeliveryInstructionsTextboxText;
            // The menu is stored only for food orders; otherwise it is null.
            model.MenuId = isFoodOrder ? (int?)view.MenuCombo.IntValue : null;
            model.ArProcessNote = view.ArProcessNoteTextboxText;
            model.InvoiceUsesOrderPrice = view.InvoiceUsesOrderPriceCheckboxChecked;

            model.DetailsToSave = new List<InvTransferModel.DetailSaveModel>();

            // Rows without a DetailRow are skipped entirely and produce no save record.
            foreach (SalesDetailViewModel row in detailsModel.Where(r => r.DetailRow != null))
            {
                InvTransferModel.DetailModel detail = row.DetailRow;
                if (detail != null)
                {
                    // Null quantities and prices are written to the detail as 0, while the save
                    // record built below keeps the row's nullable values.
                    detail.OrderQty = row.OrderQty ?? 0;
                    detail.Qty = row.Qty;
                    detail.ExtendedCost = row.ExtendedPrice ?? 0;
                    detail.Cost = row.PackagePrice ?? 0;
                    // ItemOrder is the row's index in the whole detailsModel, skipped rows
                    // included, so the numbers can have gaps. Example: rows at positions 0 and 2,
                    // with the middle row lacking a DetailRow, get 0 and 2. The save record reads
                    // this value back from DetailRow.ItemOrder.
                    detail.ItemOrder = detailsModel.IndexOf(row);
                    detail.Deleted = row.Deleted;
                    detail.ProductLot = row.ProductLot;
                    detail.ProductTemp = row.ProductTemp;
                }

                // A package matches on the product id and on a description equal to the text of
                // row.Package. No match leaves ProductPackageId null, and SingleOrDefault throws
                // if two packages match.
                InvTransferModel.ProductPackageModel productPackage = model.ProductPackages
                    .SingleOrDefault(pp =>
                        pp.ProductId == row.DetailRow.Id && pp.Description == row.Package.ToString());

                // Deleted is set when the row is deleted, and also in two other cases. On a sales
                // order, a line with OrderQty 0 is dropped unless its ProductClassId is "N", and a
                // null OrderQty does not equal 0, so that line is kept. On a sales invoice, a line
                // with Qty 0 is dropped unless the company allows zero-quantity lines.
                model.DetailsToSave.Add(new InvTransferModel.DetailSaveModel
                {
                    Id = row.DetailRow.Id,
                    OrderQty = row.OrderQty,
                    Qty = row.Qty,
                    ProductPackageId = productPackage?.Id,
                    ExtendedCost = row.ExtendedPrice,
                    EachQty = row.DetailRow.EachQty,
                    Description = row.Description,
                    InvTransferDetailId = row.InvTransferDetailId,
                    ItemOrder = row.DetailRow.ItemOrder,
                    IsDepositReturn =  row.DetailRow.IsDepositReturn,
                    Deleted = row.Deleted || (model.TransferType == TransferType.SalesOrder && row.OrderQty == 0 && row.DetailRow.ProductClassId != "N")
                              || (model.TransferType == TransferType.SalesInvoice && row.Qty == 0 && !Security.Company.ZeroQuantityLineItemsOnSales),
                    ProductLot = row.ProductLot,
                    ProductTemp = row.ProductTemp,
                    NotDiscountable = row.DetailRow.NotDiscountable
                });
            }

            // Details already saved earlier, with a positive InvTransferDetailId, that are marked
            // deleted but were not sent by the row loop are added with Deleted true so the removal
            // reaches the save. A detail whose id is already in the list is not added twice.
            foreach (InvTransferModel.DetailModel deletedRow in model.Details
                .Where(d => d.InvTransferDetailId != null && d.InvTransferDetailId > 0 && d.Deleted))
            {
                if (model.DetailsToSave.Any(d => d.InvTransferDetailId == deletedRow.InvTransferDetailId) == false)
                {
                    model.DetailsToSave.Add(new InvTransferModel.DetailSaveModel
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

            model.InvTransferPromotions = new List<InvTransferPromotionModel>();
            // Only rows with a saved detail id and a nonzero PromotionId get promotion links. A
            // row with parent ids gets one link per parent, with IsPromotionPricing false; for
            // example, parents 11 and 12 give two records. A row without parents gets a single
            // link with a null parent and IsPromotionPricing true.
            foreach (SalesDetailViewModel row in detailsModel.Where(d => d.DetailRow != null && d.DetailRow.InvTransferDetailId != null && d.PromotionId != 0))
            {
                if (row.PromotionParentInvTransferDetailIds != null && row.PromotionParentInvTransferDetailIds.Count > 0)
                {
                    foreach (int parentDetailId in row.PromotionParentInvTransferDetailIds)
                    {
                        model.InvTransferPromotions.Add(new InvTransferPromotionModel()
                        {
                            InvTransferDetailId = row.DetailRow.InvTransferDetailId.Value,
                            PromotionId = row.PromotionId,
                            Parent_InvTransferDetailId = parentDetailId,
                            IsPromotionPricing = false
                        });
                    }
                }
                else
                {
                    model.InvTransferPromotions.Add(new InvTransferPromotionModel()
                    {
                        InvTransferDetailId = row.DetailRow.InvTransferDetailId.Value,
                        PromotionId = row.PromotionId,
                        Parent_InvTransferDetailId = null,
                        IsPromotionPricing = true
                    });
                }
            }

            if (model.TransferType == TransferType.SalesInvoice || model.TransferType == TransferType.SalesCredit)
            {
                // The question is asked only for invoices and credits tied to a requisition, when
                // the delivery date differs from the date at the last load or save. The answer is
                // stored on the model and sent with the request.
                if (model.Requisition_InvTransferId.HasValue && model.DeliveryDate != originalDeliveryDate)
                {
                    model.UpdateRequisitionDate = view.AskQuestion(
                        string.Format(Strings.SalesForm_AskUpdateRequisitionDate, originalDeliveryDate.ToShortDateString(), model.DeliveryDate.ToShortDateString()),
                        Strings.SalesForm_DeliveryDateChanged);
                }
            }

            response = ClientProxy.Instance.SaveInvTransferRequest(new SaveInvTransferRequest
            {
                InvTransfer = model
            });

            // The baseline date is updated after the save so the next save compares against the
            // saved date. If the save call throws, this line and those after it do not run.
            originalDeliveryDate = model.DeliveryDate;

            // model.Id is set from the response before LoadTransfer and UpdateToolbarButtons run.
            model.Id = response.Id;
            LoadTransfer();
            UpdateToolbarButtons();
        }

        #endregion

        /// <summary>
        /// The current model is replaced by a new one holding only the type, the id and the order
        /// id. An invTransferId of 0 with a null orderId starts a new transaction.
        /// </summary>
        public void ShowView(Form parentForm, TransferType salesType, int invTransferId, int? orderId)
        {
            model = new InvTransferModel { TransferType = salesType, Id = invTransferId, OrderId = orderId };
            // Each case sets control visibility for its type. SalesQuote only hides the menu
            // controls and leaves the others as they were, and any type not listed changes
            // nothing.
            switch (salesType)
            {
                case TransferType.SalesOrder:
                    view.DeliveryDateLabelVisible = true;
                    view.DeliveryDatePickerVisible = true;
                    view.PONumberTextboxVisible = true;
                    view.PONumberLabelVisible = true;
                    view.InvoiceNumberTextboxVisible = false;
                    view.InvoiceNumberLabelVisible = false;
                    view.PaymentReceivedCheckboxVisible = false;
                    view.CheckNumberTextboxVisible = false;
                    view.CheckNumberLabelVisible = false;
                    view.DeliveryDateLabelText = Strings.SalesForm_DeliveryRequestedLabel;
                    view.OrderComboVisible = false;
                    view.OrderIdLabelVisible = false;
                    view.RouteComboVisible = true;
                    view.GlCodesGridVisible = true;
                    view.MenuLabelVisible = false;
                    view.MenuComboVisible = false;
                    break;

                case TransferType.SalesInvoice:
                    view.DeliveryDateLabelVisible = true;
                    view.DeliveryDatePickerVisible = true;
                    view.InvoiceNumberTextboxVisible = true;
                    view.InvoiceNumberLabelVisible = true;
                    view.PONumberTextboxVisible = true;
                    view.PONumberLabelVisible = true;
                    view.PaymentReceivedCheckboxVisible = true;
                    view.CheckNumberTextboxVisible = true;
                    view.CheckNumberLabelVisible = true;
                    view.DeliveryDateLabelText = Strings.SalesForm_DeliveryDateLabel;
                    view.OrderComboVisible = true;
                    view.OrderIdLabelVisible = true;
                    view.RouteComboVisible = true;
                    view.GlCodesGridVisible = true;
                    view.MenuLabelVisible = false;
                    view.MenuComboVisible = false;
                    break;

                case TransferType.SalesCredit:
                    view.DeliveryDateLabelVisible = true;
                    view.DeliveryDatePickerVisible = true;
                    view.InvoiceNumberTextboxVisible = true;
                    view.InvoiceNumberLabelVisible = true;
                    view.PONumberTextboxVisible = true;
                    view.PONumberLabelVisible = true;
                    view.PaymentReceivedCheckboxVisible = false;
                    view.CheckNumberTextboxVisible = false;
                    view.CheckNumberLabelVisible = false;
                    view.DeliveryDateLabelText = Strings.SalesForm_CreditDateLabel;
                    view.OrderComboVisible = false;
                    view.OrderIdLabelVisible = false;
                    view.GlCodesGridVisible = true;
                    view.RouteComboVisible = true;
                    view.MenuLabelVisible = false;
                    view.MenuComboVisible = false;
                    break;

                case TransferType.SalesQuote:
                    view.MenuLabelVisible = false;
                    view.MenuComboVisible = false;
                    break;
            }

            // The form is shown as an MDI child before any loading, so a load error appears after
            // the form is already visible and then closes it.
            view.MdiParent = parentForm;
            view.Show();

            view.TransferIdLabelText = Strings.NewTransactionID;
            RefreshFormTitle();

            try
            {
                // A nonzero id or a given order id loads that transfer. Otherwise the warehouse
                // combo is loaded and a selection made, the form enters search mode,
                // account-products-only is checked, and the warehouse change handler is called
                // directly after the selection.
                if (model.Id != 0 || model.OrderId != null)
                {
                    LoadTransfer();
                }
                else
                {
                    view.WarehouseCombo.LoadCombo();
                    view.WarehouseCombo.SelectSingleRecordOrAll();
                    GotoSearchMode();
                    view.UseAccountProductsOnlyCheckboxChecked = true;
                    view_WarehouseComboValueChanged();
                }
            }
            catch (Exception exception)
            {
                // Any exception during loading is displayed and the form is closed.
                ErrorHandler.Display(exception);
                view.Close();
            }
        }

        private void ResetForm()
        {
            // IsBinding stays true for the whole reset and is set back to false at the end.
            view.IsBinding = true;

            // The GL code and detail lists are cleared in place rather than replaced, so anything
            // holding the same list object sees it empty. A null model or a null list is skipped.
            if (model != null && model.GLCodes != null)
                model.GLCodes.Clear();

            if (detailsModel != null)
                detailsModel.Clear();

            // The combos lose their data source and text, not just their selection, so they need
            // reloading before they can be used again.
            view.WarehouseCombo.Value = null;
            view.AccountCombo.DataSource = null;
            view.AccountCombo.Text = string.Empty;
            view.OrderCombo.DataSource = null;
            view.OrderCombo.Text = string.Empty;
            view.LocationCombo.DataSource = null;
            view.LocationCombo.Text = string.Empty;
            view.WarehouseSectionCombo.DataSource = null;
            view.WarehouseSectionCombo.Text = string.Empty;
            view.CategoryCombo.DataSource = null;
            view.CategoryCombo.Text = string.Empty;
            view.RouteCombo.DataSource = null;
            view.RouteCombo.Text = string.Empty;
            view.InvoiceNumberTextboxText = string.Empty;
            view.CheckNumberTextboxText = string.Empty;
            view.PONumberTextboxText = string.Empty;
            view.PaymentReceivedCheckboxChecked = false;
            view.NotesTextboxText = string.Empty;
            view.DeliveryInstructionsTextboxText = string.Empty;
            view.ArProcessNoteTextboxText = string.Empty;
            view.TransferIdLabelText = Strings.NewTransactionID;
            // Totals, balances and limits go back to 0, and the warning icons are hidden with the
            // text colors restored to the system default.
            view.TotalTextboxValue = 0;
            view.SubtotalTextboxValue = 0;
            view.DiscountTextboxValue = 0;
            view.TaxTextboxValue = 0;
            view.QuickBooksPanelVisible = false;
            view.MinimumOrderTextboxValue = 0;
            view.MinimumOrderWarningIconVisible = false;
            view.MinimumOrderTextboxForecolor = SystemColors.ControlText;
            view.CreditLimitWarningIconVisible = false;
            view.CreditLimitTextboxForecolor = SystemColors.ControlText;
            view.EmailOcsInvoicesLabelVisible = false;
            view.PaymentTermsTextboxValue = string.Empty;
            view.QbCurrentBalanceTextboxValue = 0;
            view.CreditLimitTextboxValue = 0;

            // The title is refreshed after the ID label is reset to the new-transaction text.
            RefreshFormTitle();

            view.IsBinding = false;
        }
    }
}
