/*
 * Backs a sales order and invoice form, handling promotion removal, binding the transfer model to
 * the view, column and control state, toolbar state, and a background QuickBooks lookup.
 * BindModelToView is the central step: it turns model.Details into the grid's row list
 * (detailsModel), sets column visibility and header fields, and then calls the column, value-list,
 * title and totals helpers in order. When auto-query is on, QueryQuickbooks runs on its own thread
 * and sends every view update back through DoOnUIThread. SetupQuickbooksRequest reads
 * qbCustomerID, so QueryQuickbooks must set that field before issuing the request.
 */
using Cytatra.VendSys.Core;
using Cytatra.VendSys.UserInterface.Views;
using Cytatra.VendSys.Integration;
using Cytatra.VendSys.Integration.Errors;
using Cytatra.VendSys.Model;
using Cytatra.VendSys.Model.Enums;
using Cytatra.VendSys.Model.Inventory;
using Cytatra.VendSys.Model.Product;
using Cytatra.VendSys.Resources;
using Cytatra.VendSys.UserControls;
using Cytatra.VendSys.WebServiceProxy;
using QBFC8Lib;
using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace Cytatra.VendSys.UserInterface.Controllers
{
  public partial class SalesFormController
  {
    #region Helper Methods

    /// <summary>
    /// Removes promotion bonus rows, unmarks promotion parents, and resets promo-priced rows to the
    /// default price fetched from ClientProxy for the current account. It then repaints the grid
    /// rows.
    /// </summary>
    private void RemoveAllPromotions()
    {
      // Bonus rows are first copied to a separate list because removing them while enumerating
      // detailsModel would change the list under its own enumerator and throw.
      List<SalesDetailViewModel> promotionsToRemove = new List<SalesDetailViewModel>();
      foreach (SalesDetailViewModel promotion in detailsModel.Where(d => d.IsPromotionBonusItem == true))
        promotionsToRemove.Add(promotion);

      foreach (SalesDetailViewModel promotion in promotionsToRemove)
        detailsModel.Remove(promotion);

      // Parent rows stay in the grid; only their promotion flag is cleared and their detail row's
      // id is adjusted.
      foreach (SalesDetailViewModel promotionParent in detailsModel.Where(d => d.IsPromotionParentItem == true))
      {
        promotionParent.IsPromotionParentItem = false;
        // A negative id on the underlying detail row is reset to null; null and non-negative ids
        // are kept as they are.
        promotionParent.DetailRow.InvTransferDetailId = promotionParent.DetailRow.InvTransferDetailId < 0 ? null : promotionParent.DetailRow.InvTransferDetailId;
      }

      // Each request carries the row's detail id, package, location and the transfer's account, so
      // the server can price each row for that account.
      List<ProductUpdatePricingModel> pricingModels = new List<ProductUpdatePricingModel>();
      foreach (SalesDetailViewModel promotionPricingItem in detailsModel.Where(d=> d.IsPromoPrice== true))
        pricingModels.Add(new ProductUpdatePricingModel { Id = promotionPricingItem.DetailRow.Id, ProductPackageId = promotionPricingItem.DetailRow.ProductPackageId, LocationId = promotionPricingItem.DetailRow.LocationId, AccountId = this.model.AccountId });

      // The proxy call is skipped when no row carries a promo price.
      if (pricingModels.Count > 0)
      {
        List<ProductUpdatePricingModel> currentPricing = ClientProxy.Instance.GetProductsDefaultPricing(pricingModels);
        foreach (SalesDetailViewModel item in detailsModel.Where(d => d.IsPromoPrice == true))
        {
          // Returned prices are matched back to rows by DetailRow.Id; a row with no match gets a
          // price of 0.
          ProductUpdatePricingModel currentPrice = currentPricing.FirstOrDefault(f=> f.Id == item.DetailRow.Id);

          item.IsPromoPrice = false;
          item.PromotionRemoveOnly = false;
          item.PackagePrice = currentPrice == null? 0 : currentPrice.Price;
          // Invoices price the shipped Qty, while other transfer types price the OrderQty. For
          // example, a price of 2.50 with a Qty of 4 gives an ExtendedPrice of 10.00. A null
          // quantity makes the lifted multiplication, and so ExtendedPrice, null.
          int? itemQty = this.model.TransferType == TransferType.Invoice ? item.Qty : item.OrderQty;
          item.ExtendedPrice = item.PackagePrice * itemQty;
        }
      }
      view.RefreshRows();
    }

    /// <summary>
    /// Loads the model into every part of the form and rebuilds detailsModel. gotoEditMode comes
    /// back true only when the user chose to load the account product list for a new order, and it
    /// is also passed to RecalculateTotals at the end.
    /// </summary>
    private void BindModelToView(out Boolean gotoEditMode)
    {
      gotoEditMode = false;
      // loadAccountProducts is a field, so reset it on each bind; the row filter below reads it.
      loadAccountProducts = false;

      // The question is asked only for a new (unsaved, Id 0) order that already has detail rows.
      if (this.model.Id == 0 && this.model.TransferType == TransferType.Order && this.model.Details.Count > 0)
      {
        loadAccountProducts = this.view.AskQuestion(Strings.SalesForm_LoadAccountProductList, Strings.SalesForm_ProductList);
        if (!loadAccountProducts)
        {
          // Declining zeroes every suggested order quantity, so no row starts pre-filled.
          this.model.Details.ForEach(d => { d.OrderQty = 0; });
        }
        else
        {
          gotoEditMode = true;

          // For best practice, if they've clicked the Yes button to use the default, clear out all the OrderQty's outside of the host warehouse 
          // to ensure that only the host warehouse has the default prefilled in.
          foreach (InvTransferModel.DetailModel detail in this.model.Details.Where(w => w.LocationId != this.model.LocationId))
            detail.OrderQty = 0;
        }
      }
      this.productsAvailable = null; // Invalidate instead of calling GetWarehouseProductsAvailable() in case FEFO data was added or after any inventory consuming action
      // Keeps three kinds of rows: saved rows (with a detail id); account products at the host
      // location on a new order when the list was accepted; and, on invoices, rows with a non-zero
      // OrderQty or class "N" rows that have an order index. Rows are sorted by detail id, with
      // null ids first. The constant key used for CloneConsumerQuickInvoice keeps the source
      // order, because OrderBy is stable. The package lookup uses First, so every ProductPackageId
      // must exist in model.ProductPackages. Non-return deposit rows are locked on invoices.
      this.detailsModel = new BindingList<SalesDetailViewModel>(
                                                                this.model.Details.Where(d => d.InvTransferDetailId != null ||
                                                                  (d.IsAccountProduct && loadAccountProducts &&
                                                                   d.LocationId == model.LocationId && model.Id == 0 && model.TransferType == TransferType.Order) ||
                                                                                              ((d.OrderQty != 0 || (d.ProductClassId == "N" && d.AccountProductOrderIndex != null)) && model.TransferType == TransferType.Invoice))
                                                               .OrderBy(d => model.TransferType == TransferType.CloneConsumerQuickInvoice ? 0 : d.InvTransferDetailId)
                                                               .Select(d =>
                                                                        new SalesDetailViewModel
                                                                        {
                                                                          DetailRow = d,
                                                                          InvTransferDetailId = d.InvTransferDetailId ?? 0,
                                                                          Number = d.Number.ToString(),
                                                                          Description = d.Description,
                                                                          Package = d.ProductPackageId.HasValue ? model.ProductPackages.First(pp => pp.Id == d.ProductPackageId.Value).Description : "",
                                                                          OrderQty = d.OrderQty,
                                                                          Qty = d.Qty,
                                                                          PackagePrice = d.Cost,
                                                                          ExtendedPrice = d.ExtendedCost,
                                                                          InvoicedQty = d.InvoicedQty,
                                                                          Deleted = d.Deleted,
                                                                          IsDeposit = d.IsDeposit,
                                                                          DepositProductId = d.DepositProductId,
                                                                          DepositRefundDescription = d.DepositRefundDescription,
                                                                          Locked = d.IsDeposit && !d.IsDepositReturn && model.TransferType == TransferType.Invoice,
                                                                          AccountProductOrderIndex = d.AccountProductOrderIndex,
                                                                          ProductLot = d.ProductLot,
                                                                          ProductTemp = d.ProductTemp,
                                                                          TrackByLot = d.TrackByLot,
                                                                          TrackTemperature = d.TrackTemperature
                                                                        })
                                                              .ToList());
      // Rows without a saved id were mapped to 0 above; each of them gets an id from
      // GetNewDetailId.
      foreach (SalesDetailViewModel sdvm in detailsModel)
      {
        if (sdvm.InvTransferDetailId == 0) sdvm.InvTransferDetailId = GetNewDetailId();
      }
      this.view.ItemsGridDataSource = detailsModel;
      this.view.HideColumn(QTY_AVAILABLE_COLUMN, true);

      // Reads the warehouse combo's tracking flags as they stand at this point.
      ToggleLotAndTemperatureColumns();

      // Order by is applied above.
      view.AutoSizeGrid();

      // && binds tighter than ||, so this matches a new order, or any Invoice, InvoiceCredit or
      // CloneConsumerQuickInvoice transfer.
      if (this.model.Id == 0 && this.model.TransferType == TransferType.Order ||
          this.model.TransferType == TransferType.Invoice ||
          this.model.TransferType == TransferType.InvoiceCredit ||
          this.model.TransferType == TransferType.CloneConsumerQuickInvoice)
      {
        // Invoiced and backorder quantities are hidden for these cases.
        this.view.HideColumn(INVOICED_QTY_COLUMN, true);
        this.view.HideColumn(BACKORDER_QTY_COLUMN, true);
      }
      // Orders carry only OrderQty, so the shipped Qty column is hidden.
      if (this.model.TransferType == TransferType.Order)
        this.view.HideColumn(QTY_COLUMN, true);

      // Value lists are built from all of model.Details, not only the rows shown.
      SetupItemsGridValueLists();
      SetProductPackageValueLists(this.detailsModel);
      this.view.GlCodesGridDataSource = new BindingList<InvGLCodeModel>(this.model.GLCodes);

      // The order-index column is shown when at least one grid row has an
      // AccountProductOrderIndex.
      if (detailsModel.Where(d => d.AccountProductOrderIndex != null).Count() > 0)
        this.view.ShowItemOrderIndex();

      // The warehouse combo is loaded only when it has no data source yet, so rebinding keeps the
      // list already loaded.
      if (this.view.WarehouseCombo.DataSource == null)
        this.view.WarehouseCombo.LoadCombo();

      // This must be done for all ID's including 0 since we could have a case on consumer with a default warehouse that does not
      // match the policy default warehouse that we need to use
      if (this.model.Id != 0 || this.model.OrderId != null)
      {
        // The destination warehouse wins over the source; if both are null, the combo keeps its
        // current value.
        if (this.model.Dest_WarehouseId != null) this.view.WarehouseCombo.Value = this.model.Dest_WarehouseId;
        else if (this.model.Source_WarehouseId != null) this.view.WarehouseCombo.Value = this.model.Source_WarehouseId;

        this.view.AccountCombo.Value = this.model.AccountId;
        if (this.model.LocationId != null)
          this.view.LocationCombo.Value = this.model.LocationId.Value;
        if (this.model.MenuId != null)
          this.view.MenuCombo.Value = this.model.MenuId.Value;
      }

      // Unsaved transfers show the new-transaction text instead of the id 0.
      this.view.TransferIdLabelText = this.model.Id == 0 ? Strings.NewTransactionID : this.model.Id.ToString();
      this.view.NotesTextboxText = this.model.Notes;
      this.view.DeliveryInstructionsTextboxText = this.model.DeliveryInstructions;
      this.view.OrderDatePickerDate = this.model.TransferDate;
      this.view.DeliveryDatePickerDate = this.model.DeliveryDate;
      this.view.InvoiceNumberTextboxText = this.model.InvoiceNumber;
      this.view.CheckNumberTextboxText = this.model.CheckNumber;
      this.view.PONumberTextboxText = this.model.PONumber;
      this.view.PaymentReceivedCheckboxChecked = this.model.PaymentReceived;
      this.view.EmailOcsInvoicesLabelVisible = this.model.EmailOcsInvoice;
      this.view.EmailSentLabelVisible = this.model.EmailFlag;
      this.view.PaymentTermsTextboxValue = this.model.PaymentTerms;
      this.view.MinimumOrderTextboxValue = this.model.MinimumOrderValue;
      this.view.TransferStatusLabelText = this.model.TransferStatus.ToString();
      this.view.ArProcessNoteTextboxText = this.model.ArProcessNote;
      this.view.InvoiceUsesOrderPriceCheckboxChecked = this.model.InvoiceUsesOrderPrice;
      // As with the warehouse, the destination route and section take precedence over the source
      // values.
      if (this.model.Dest_RouteId != null) this.view.RouteCombo.Value = this.model.Dest_RouteId;
      else if (this.model.Source_RouteId != null) this.view.RouteCombo.Value = this.model.Source_RouteId;
      if (this.model.Dest_SectionId != null) this.view.WarehouseSectionCombo.Value = this.model.Dest_SectionId.Value;
      else if (this.model.Source_SectionId != null) this.view.WarehouseSectionCombo.Value = this.model.Source_SectionId.Value;

      this.view.CategoryCombo.DataSource = this.model.TransferCategories;
      if (this.model.InvTransferCategoryId != null)
        this.view.CategoryCombo.Value = this.model.InvTransferCategoryId.Value;

      // Orders are both displayed and selected by their Id.
      this.view.OrderCombo.DataSource = this.model.Orders;
      this.view.OrderCombo.ValueMember = "Id";
      this.view.OrderCombo.DisplayMember = "Id";
      if (this.model.OrderId.HasValue)
      {
        this.view.OrderCombo.Value = this.model.OrderId.Value;
      }

      // Show the sales requisition number when the Sales Requisitions feature is active
      if (
            this.model.Requisition_InvTransferId.HasValue &&
            (this.model.TransferType == TransferType.SalesCredit || this.model.TransferType == TransferType.Invoice)
      )
      {
        // The link text shows the requisition's transfer id.
        this.view.RequisitionLnkVisible = true;
        this.view.RequisitionLnkText = string.Format("Requisition ID {0}", this.model.Requisition_InvTransferId);
      }
      else
      {
        this.view.RequisitionLnkVisible = false;
      }

      // The QuickBooks panel is hidden and a status message is shown until QueryQuickbooks,
      // running on its own thread, replaces them. The method returns without waiting for that
      // thread.
      if (Security.Company.AutoqueryQuickBooksAR)
      {
        this.view.QuickBooksPanelVisible = false;
        this.view.QuickBooksStatusLabelVisible = true;
        this.view.QuickBooksStatusLabelText = "Querying QuickBooks...";
        var qb = new Thread(QueryQuickbooks) { Name = "QuickBooks Query thread" };
        qb.Start();
      }

      RefreshFindProductList();

      RefreshFormTitle();

      // Totals are recalculated last, after the grid and header fields are bound.
      RecalculateTotals(null, gotoEditMode);
    }

    /// <summary>
    /// Shows or hides the lot and temperature columns from the warehouse combo's tracking flags and
    /// the transfer type. The result depends on the warehouse selected when this is called.
    /// </summary>
    private void ToggleLotAndTemperatureColumns()
    {
      // if the transfer is an invoice or a sales credit and lotnumbertracking is required for the destinationwarehouse,
      // then show the productlot column, otherwise hide it. no need to turn it off for consumer invoices because the consumer
      // warehouse is set to not require lot number tracking.
      if (view.WarehouseComboLotNumberTrackingRequired && (model.TransferType == TransferType.Invoice || model.TransferType == TransferType.SalesCredit))
        view.HideColumn(PRODUCT_LOT_COLUMN, false);
      else
        view.HideColumn(PRODUCT_LOT_COLUMN, true);

      // if the transfer is an invoice or a sales credit and temperaturetracking is required for the destinationwarehouse,
      // then show the producttemp column, otherwise hide it. no need to turn it off for consumer invoices because the consumer
      // warehouse is set to not require temperature tracking.
      if (view.WarehouseComboTemperatureTrackingRequired && (model.TransferType == TransferType.Invoice || model.TransferType == TransferType.SalesCredit))
        view.HideColumn(PRODUCT_TEMP_COLUMN, false);
      else
        view.HideColumn(PRODUCT_TEMP_COLUMN, true);
    }

    /// <summary>
    /// Runs on a worker thread: it queries QuickBooks for the account's balance, credit limit and
    /// payments, then fills the QuickBooks panel. Every view change is wrapped in DoOnUIThread,
    /// because this thread must not touch the controls directly.
    /// </summary>
    private void QueryQuickbooks()
    {
      try
      {
        // A null model ends the query with no change to the view.
        if (model == null) return;

        QuickbooksIntegrator qb = new QuickbooksIntegrator();

        // The account number is the default customer name, but a non-empty ExportCustomerID
        // overrides it. The field must be set before DoRequest, because SetupQuickbooksRequest
        // reads it.
        qbCustomerID = model.Account.AccountNumber;

        if (!(String.IsNullOrEmpty(model.Account.ExportCustomerID)))
          qbCustomerID = model.Account.ExportCustomerID;

        IMsgSetResponse response = qb.DoRequest(SetupQuickbooksRequest);

        // Index 0 holds the customer query and index 1 the payment query, matching the order in
        // which SetupQuickbooksRequest appends them.
        IResponse customerResponse = response.ResponseList.GetAt(0);
        ICustomerRetList customerList = (ICustomerRetList)customerResponse.Detail;

        IResponse paymentsResponse = response.ResponseList.GetAt(1);
        IReceivePaymentRetList paymentsList = (IReceivePaymentRetList)paymentsResponse.Detail;

        view.DoOnUIThread(() =>
        {
          // A returned customer fills the balance and credit limit, with 0 for any value
          // QuickBooks leaves unset, and replaces the status label with the panel.
          if (customerList != null && customerList.Count > 0)
          {
            ICustomerRet customerRet = customerList.GetAt(0);
            if (customerRet.Balance != null && customerRet.Balance.IsSet())
              view.QbCurrentBalanceTextboxValue = Convert.ToDecimal(customerRet.Balance.GetValue());
            else
              view.QbCurrentBalanceTextboxValue = 0;

            view.QuickBooksPanelVisible = true;
            if (customerRet.CreditLimit != null && customerRet.CreditLimit.IsSet())
              view.CreditLimitTextboxValue = Convert.ToDecimal(customerRet.CreditLimit.GetValue());
            else
              this.view.CreditLimitTextboxValue = 0;

            view.QuickBooksPanelVisible = true;
            view.QuickBooksStatusLabelVisible = false;
          }
          else
          {
            view.QuickBooksStatusLabelVisible = true;
            view.QuickBooksPanelVisible = false;

            // Status codes 1 and 500 are reported as the customer not being found. Any other
            // non-zero code is raised as an error with no buttons and shown in the label. Code 0
            // with no customers shows "No QuickBooks data".
            if (customerResponse.StatusCode == 1 || customerResponse.StatusCode == 500)
            {
              view.QuickBooksStatusLabelText = String.Format("The customer {0} was not found in QuickBooks, check the Export Customer ID in the Account form", qbCustomerID);
            }
            else if (customerResponse.StatusCode != 0)
            {
              Exception err = new ApplicationException(customerResponse.StatusMessage);
              err.Data.Add("NoButtons", true);
              ErrorHandler.Display(err);
              view.QuickBooksStatusLabelText = customerResponse.StatusMessage;
            }
            else
            {
              view.QuickBooksStatusLabelText = "No QuickBooks data";
            }
          }

          // Scans all payments for the latest transaction date and shows how many days ago it was;
          // for example, a payment 10 days before today shows "10 days". If no payment has a date
          // set, lastPaymentDate stays at DateTime.MinValue and the day count becomes very large.
          if (paymentsList != null && paymentsList.Count > 0)
          {
            DateTime lastPaymentDate = DateTime.MinValue;

            for (int i = 0; i < paymentsList.Count; i++)
            {
              IReceivePaymentRet paymentRet = paymentsList.GetAt(i);
              if (paymentRet.TxnDate != null && paymentRet.TxnDate.IsSet())
              {
                if (paymentRet.TxnDate.GetValue() > lastPaymentDate)
                  lastPaymentDate = paymentRet.TxnDate.GetValue();
              }
            }

            view.QbLastPaymentTextboxText = String.Format("{0} days", DateTime.Today.Subtract(lastPaymentDate).TotalDays);
          }
          else if (paymentsResponse.StatusCode == 1)
          {
            // no payments
            view.QbLastPaymentTextboxText = "No payments";
          }
          else if (paymentsResponse.StatusCode != 0)
          {
            view.QbLastPaymentTextboxText = "Error";
          }
          else
          {
            view.QbLastPaymentTextboxText = "N/A";
          }
        });
      }
      catch (QuickbooksException qbe)
      {
        // Only the class-not-registered message is turned into "Quickbooks not installed". Any
        // other QuickbooksException ends the method with the view left showing the querying
        // status.
        if (qbe.Message.Contains("REGDB_E_CLASSNOTREG"))
          this.view.DoOnUIThread(() =>
          {
            this.view.QuickBooksStatusLabelText = "Quickbooks not installed";
            this.view.QuickBooksStatusLabelVisible = true;
            this.view.QuickBooksPanelVisible = false;
          });
      }
      catch (Exception ex)
      {
        // Other failures are wrapped, displayed without buttons, and their message replaces the
        // status text, with the panel hidden.
        this.view.DoOnUIThread(() => {
          Exception err = new ApplicationException("QuickBooks error", ex);
          err.Data.Add("NoButtons", true);
          ErrorHandler.Display(err);
          view.QuickBooksStatusLabelText = ex.Message;
          view.QuickBooksStatusLabelVisible = true;
          view.QuickBooksPanelVisible = false;
        });
      }
    }

    /// <summary>
    /// Fills the request that QueryQuickbooks passes to DoRequest. The customer query is appended
    /// before the payment query, and QueryQuickbooks reads the responses by that position.
    /// </summary>
    private void SetupQuickbooksRequest(ref IMsgSetRequest request)
    {
      ICustomerQuery customerQuery = request.AppendCustomerQueryRq();

      // Only these customer fields are returned; QueryQuickbooks reads Balance and CreditLimit
      // from them.
      customerQuery.IncludeRetElementList.Add("ListID");
      customerQuery.IncludeRetElementList.Add("Name");
      customerQuery.IncludeRetElementList.Add("Balance");
      customerQuery.IncludeRetElementList.Add("TotalBalance");
      customerQuery.IncludeRetElementList.Add("CreditLimit");
      // Both queries filter on the customer full name held in qbCustomerID.
      customerQuery.ORCustomerListQuery.FullNameList.Add(qbCustomerID);

      IReceivePaymentQuery paymentQuery = request.AppendReceivePaymentQueryRq();

      paymentQuery.ORTxnQuery.TxnFilter.EntityFilter.OREntityFilter.FullNameList.Add(qbCustomerID);
      // Payment line items are requested along with each payment.
      paymentQuery.IncludeLineItems.SetValue(true);

      // The edmAll date macro applies no date limit, so every payment for the customer is
      // returned.
      paymentQuery.ORTxnQuery.TxnFilter.ORDateRangeFilter.TxnDateRangeFilter.ORTxnDateRangeFilter.DateMacro.SetValue(ENDateMacro.edmAll);
    }

    /// <summary>
    /// Rebinds the find-product combo to every row of model.Details, with the row's Id as value and
    /// its description as display text.
    /// </summary>
    private void RefreshFindProductList()
    {
      // Clearing the data source first makes the combo drop its current binding before
      // model.Details is bound again.
      view.FindProductCombo.DataSource = null;
      view.FindProductCombo.DataSource = model.Details;
      view.FindProductCombo.ValueMember = "Id";
      view.FindProductCombo.DisplayMember = PRODUCT_DESCRIPTION_COLUMN;
    }

    /// <summary>
    /// Gives the number and description columns drop-down lists of the distinct values found across
    /// all detail rows.
    /// </summary>
    private void SetupItemsGridValueLists()
    {
      IEnumerable<String> productNumbers = this.model.Details.Select(d => d.Number.ToString()).Distinct();
      IEnumerable<String> productDescriptions = this.model.Details.Select(d => d.Description).Distinct();

      this.view.SetColumnValueList(PRODUCT_NUMBER_COLUMN, productNumbers);
      this.view.SetColumnValueList(PRODUCT_DESCRIPTION_COLUMN, productDescriptions);
    }

    /// <summary>
    /// Sets the window title from the transfer type and id, using the new-transaction text when Id
    /// is 0.
    /// </summary>
    private void RefreshFormTitle()
    {
      string id = this.model.Id == 0 ? Strings.NewTransactionID : this.model.Id.ToString();

      switch (this.model.TransferType)
      {
        case TransferType.Order:
          this.view.TitleText = string.Format(Strings.SalesForm_TitleForSalesOrder, id);
          break;
        case TransferType.Invoice:
          this.view.TitleText = string.Format(Strings.SalesForm_TitleForSalesInvoice, id);
          break;
        case TransferType.InvoiceCredit:
          this.view.TitleText = string.Format(Strings.SalesForm_TitleForSalesCredit, id);
          break;
        case TransferType.CloneConsumerQuickInvoice:
          view.TitleText = string.Format(Strings.SalesForm_TitleForMasterInvoice, id);
          break;
        // Any transfer type other than the four cases above throws NotSupportedException.
        default:
          // Transfer types other than these four throw here.
          throw new NotSupportedException(InternalStrings.Error_UnsupportedTransferType);
      }
    }

    private void GotoSearchMode()
    {
      this.view.GotoSearchMode();
    }

    private void GotoEditMode()
    {
      this.view.GotoEditMode();
    }

    /// <summary>
    /// After switching to view mode, focus moves to the first grid cell.
    /// </summary>
    private void GotoViewMode()
    {
      this.view.GotoViewMode();
      this.view.FocusFirstGridCell();
    }

    /// <summary>
    /// Enables or disables the editable controls together. Clone consumer transfers keep the
    /// warehouse section, route and order combos disabled. Their grids stay enabled but read-only,
    /// so rows can still be viewed when enable is false.
    /// </summary>
    private void EnableControls(Boolean enable)
    {
      Boolean isCloneConsumerTransfer = model.TransferType == TransferType.CloneConsumerQuickInvoice;

      this.view.WarehouseSectionCombo.Enabled = enable && !isCloneConsumerTransfer;
      // The account-products-only option can be changed only during the first data load.
      this.view.UseAccountProductsOnlyCheckboxEnabled = enable && !isCloneConsumerTransfer && this.firstDataLoad;
      this.view.RouteCombo.Enabled = enable && !isCloneConsumerTransfer; // if this location does not have any routes associated, then this control will have been disabled.
      this.view.OrderCombo.Enabled = enable && !isCloneConsumerTransfer;
      this.view.CategoryCombo.Enabled = enable;
      this.view.InvoiceNumberTextboxEnabled = enable;
      this.view.CheckNumberTextboxEnabled = enable;
      this.view.PONumberTextboxEnabled = enable;
      this.view.PaymentReceivedCheckboxEnabled = enable;
      this.view.OrderDatePickerEnabled = enable;
      this.view.DeliveryDatePickerEnabled = isFoodOrder ? false : enable; // turn this off for food orders, food account orders only.
      // The AR process note also requires the user to hold the matching permission.
      this.view.ArProcessNoteTextboxEnabled = enable && Security.HasPermission(Permission.AccessSalesFormArProcessNotesField);
      this.view.InvoiceUsesOrderPriceCheckboxEnabled = enable;
      this.view.ItemsGridEnabled = enable || isCloneConsumerTransfer;
      this.view.ItemsGridReadOnly = isCloneConsumerTransfer;
      this.view.GlCodesGridEnabled = enable || isCloneConsumerTransfer;
      this.view.GlCodesGridReadOnly = isCloneConsumerTransfer;
      this.view.NotesTextboxEnabled = enable;
      this.view.DeliveryInstructionsTextboxEnabled = enable;
      this.view.FindProductComboEnabled = enable;
      // The QuickBooks panel's visibility follows the enable flag, not just its enabled state.
      this.view.QuickBooksPanelVisible = enable;
    }

    /// <summary>
    /// Recomputes which toolbar buttons are visible and enabled from the permission flags, the
    /// saved state (Id not 0), the transfer type and the view's current mode. Most record actions
    /// need a saved transfer.
    /// </summary>
    private void UpdateToolbarButtons()
    {
      // Closing an order requires both close and invoice permission, and a saved transfer.
      this.view.CloseOrderButtonEnabled = this.CanClose && this.CanInvoice && this.model.Id != 0;
      this.view.InvoiceButtonEnabled = this.CanInvoice && this.model.Id != 0;
      this.view.OpenOrderButtonVisible = this.model.TransferType == TransferType.Invoice;
      this.view.OpenOrderButtonEnabled = this.model.OrderId != null;
      this.view.EditConfirmedButtonVisible = this.model.Id != 0;
      this.view.EditConfirmedButtonEnabled = this.model.Id != 0 && this.CanEditConfirmed;
      this.view.EmailButtonEnabled =
        (
          this.model.TransferType == TransferType.Invoice ||
          this.model.TransferType == TransferType.InvoiceCredit ||
          this.model.TransferType == TransferType.CloneConsumerQuickInvoice
        ) && this.model.Id != 0;
      this.view.PrintButtonEnabled = this.model.Id != 0;
      this.view.ConfirmButtonEnabled = this.model.Id != 0 && this.model.TransferStatus != TransferStatus.LockedDeleted;
      // Delete is offered only in view mode, to users who can both delete and edit a saved
      // transfer.
      this.view.DeleteButtonEnabled = this.view.InViewMode && this.CanDelete && this.model.Id != 0 && this.CanEdit;
      // New is available from view or search mode, but not while editing.
      this.view.NewButtonEnabled = (this.view.InViewMode || this.view.InSearchMode) && this.CanEnter;
      this.view.QtyOnHandButtonEnabled = this.CanEdit && !this.view.InSearchMode;
      // The notes button is enabled only when the account has notes and the form is not in search
      // mode.
      this.view.NotesButtonEnabled = !String.IsNullOrEmpty(model.AccountNotes) && !this.view.InSearchMode;
      this.view.DocumentsButtonEnabled = model.Id != 0;
    }
    #endregion
  }
}
