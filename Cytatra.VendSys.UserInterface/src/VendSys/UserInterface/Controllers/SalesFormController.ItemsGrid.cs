/*
 * Runs the sales form's item grid. It checks each cell edit before the grid accepts it, applies
 * the edit afterwards, and lets the user substitute another product for a line that is short.
 * view_ItemsGridCellUpdating returns true to cancel an edit, and on returns it carries quantity
 * and delete changes over to the linked deposit row. view_ItemsGridCellUpdated then rebuilds the
 * row from a copied detail, drops promotion rows tied to it, reapplies promotions and recalculates
 * totals. Clicking available quantity stores the row in productToSubstitute for the substitute
 * form's selection handler, and every handler works on the shared model, detailsModel and view.
 */
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Core.Events;
using Cytatra.VendSys.Model.Product;
using Cytatra.VendSys.WebServiceProxy;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Cytatra.VendSys.Model;
using Cytatra.VendSys.Model.Enums;
using Cytatra.VendSys.Model.Inventory;
using Cytatra.VendSys.UserInterface.Views;

namespace Cytatra.VendSys.UserInterface.Controllers
{
  public partial class SalesFormController
  {
    /// <summary>
    /// Returns true to cancel the edit. For product columns, the product is found by number or
    /// description among non-deleted details, falling back to id 0. The row's package text then
    /// picks a package of that product, and the edit passes only if a detail exists for that
    /// product id with that package.
    /// </summary>
    private bool view_ItemsGridCellUpdating(string columnName, object newValue, SalesDetailViewModel viewModel)
    {
      // A column named "Delete" is never cancelled and skips every check below.
      if (columnName.Equals("Delete"))
        return false;

      bool cancel = false;

      // This is null when newValue is not a string, so the product lookups then compare against
      // null.
      string cellStringValue = newValue as string;
      switch (columnName)
      {
        case PRODUCT_NUMBER_COLUMN:
        case PRODUCT_DESCRIPTION_COLUMN:
            var productId = columnName == PRODUCT_NUMBER_COLUMN
                ? model.Details.FirstOrDefault(d => d.Number.ToString() == cellStringValue && !d.Deleted)?.Id ?? 0
                : model.Details.FirstOrDefault(d => d.Description == cellStringValue && !d.Deleted)?.Id ?? 0;
            var packageDescription = viewModel.Package != null ? viewModel.Package.ToString() : string.Empty;

            // SingleOrDefault throws if one product has two packages with the same description, so
            // each product and description pair must be unique.
            var productPackage = model.ProductPackages.SingleOrDefault(pp => pp.ProductId == productId && pp.Description == packageDescription);
            // && binds tighter than ||. A detail matches on id and either has the found package
            // and is not deleted, or no package was found, in which case deleted details also
            // count.
            if (model.Details.FirstOrDefault(d => d.Id == productId && (d.ProductPackageId == productPackage?.Id && !d.Deleted || productPackage == null)) == null)
          {
            view.Notify("Invalid Product", "Invalid Entry");
            cancel = true;
          }
          break;

        case QTY_COLUMN:
          // A null quantity is rejected. Any other value is assumed to be a boxed int by the casts
          // further down, which throw otherwise.
          if (newValue == null)
          {
            view.Notify("Invalid Qty", "Invalid Entry");
            cancel = true;
          }
          else
          {
            // On returns, the row's deposit product follows the edited quantity.
            if (model.TransferType == TransferType.Return && viewModel.DepositProductId != null)
            {
              var depositProduct = model.Details.FirstOrDefault(d => d.Id == viewModel.DepositProductId);

              if (depositProduct != null)
              {
                // Only the row that is both a deposit product and Locked follows the edited
                // quantity. If no such row exists, no row is updated.
                var foundRow = detailsModel.FirstOrDefault(d => d.Number == depositProduct.Number && d.Locked);

                // Leaving the switch here keeps cancel false, so the edit itself is still
                // accepted.
                if (foundRow == null)
                  break;

                foundRow.Qty = (int)newValue;

                // For example, a package price of 2.50 and a quantity of 4 give an extended price
                // of 10.00 on the deposit row.
                foundRow.ExtendedPrice = foundRow.PackagePrice * (int)newValue;
              }
            }
          }
          break;

        case ORDERQTY_COLUMN:
          if (newValue == null)
          {
            view.Notify("Invalid Order Qty", "Invalid Entry");
            cancel = true;
          }
          break;
        case DELETED_COLUMN:
          // On returns, every grid row whose detail is the deposit product is flagged deleted;
          // newValue is not consulted, so the same happens whether the flag is being set or
          // cleared.
          if (model.TransferType == TransferType.Return && viewModel.DepositProductId != null)
          {
            var depositProduct = model.Details.FirstOrDefault(d => d.Id == viewModel.DepositProductId);

            if (depositProduct != null)
            {
              foreach (var row in detailsModel)
                if (row.DetailRow.Id == depositProduct.Id)
                  row.Deleted = true;
            }
          }
          break;
      }
      return cancel;
    }

    /// <summary>
    /// Remembers the row for view_SubstituteProductSelected and opens the form with the shortfall.
    /// An OrderQty of 10 with a QtyAvailable of 4 passes 6, and a null QtyAvailable counts as 0.
    /// Reading .Value on a null OrderQty or Source_WarehouseId throws.
    /// </summary>
    private void view_QtyAvailableCellClicked(SalesDetailViewModel viewModel)
    {
      productToSubstitute = viewModel;
      view.ShowSubstituteProductForm(viewModel.DetailRow.Id,
                                         model.Source_WarehouseId.Value,
                                         view.DeliveryDatePickerDate.Date,
                                         model.Id,
                                         productToSubstitute.Description,
                                         model.Account.AccountName,
                                         productToSubstitute.OrderQty.Value - (productToSubstitute.QtyAvailable ?? 0));
    }

    private void view_SubstituteProductSelected(SubstituteProductFormModel.SubstituteProductModel product,
                                                List<SubstituteProductFormModel.UnprocessedProductModel> shortedTransfers)
    {
      // Choosing the original product itself saves the shorted transfers and adds its on-hand
      // stock to what is available, for example 4 + 3 = 7, without changing any order quantities.
      if (product.Id == productToSubstitute.DetailRow.Id)
      {
        ClientProxy.Instance.SaveShortedInvTransfers(shortedTransfers);

        productToSubstitute.QtyAvailable = (productToSubstitute.QtyAvailable ?? 0) + product.QuantityOnHand;

        view.RefreshRows();
      }
      else
      {
        if (view.UseAccountProductsOnlyCheckboxChecked)
          view.UseAccountProductsOnlyCheckboxChecked = false;

        // SingleOrDefault returns null when no detail matches, which the null check below handles.
        var newProduct = model.Details.SingleOrDefault(d => d.Id == product.Id);

        if (newProduct == null)
        {
          view.Notify(
            $"{product.Description} is not available for this customer, please ensure it is available for OCS",
            "Product not available");
          return;
        }

        // The shortfall, never below 1. OrderQty 10 with 4 available gives 6, while OrderQty 3
        // with 5 available gives Max(1, -2) = 1.
        int orderQuantity = Math.Max(1, (productToSubstitute.OrderQty ?? 0) - (productToSubstitute.QtyAvailable ?? 0));

        // If some of the original is available and the user declines the partial order, or none is
        // available, its order quantity drops to 0. Accepting keeps it, so 10 - 6 below leaves 4,
        // matching what is available.
        if ((productToSubstitute.QtyAvailable ?? 0) > 0)
        {
          if (
            !view.AskQuestion(
              $"{productToSubstitute.Description} has {productToSubstitute.QtyAvailable ?? 0} available, order {productToSubstitute.QtyAvailable ?? 0} and substitute {orderQuantity} of {newProduct.Description}?",
              "Partial order available"))
          {
            productToSubstitute.OrderQty = 0;
          }
        }
        else
          productToSubstitute.OrderQty = 0;

        // Substitute stock not already ordered, floored at 0. For example, 5 on hand with 2
        // ordered gives 3, and if the shortfall is 6 the user may cut the order to 3.
        int available = Math.Max(0, product.QuantityOnHand - (newProduct.OrderQty ?? 0));
        if (available < orderQuantity &&
            view.AskQuestion(
              $"Substituted order is {orderQuantity} but only {available} available, change order quantity to {available}?",
              "Not enough substitute product"))
          orderQuantity = available;

        newProduct.OrderQty = (newProduct.OrderQty ?? 0) + orderQuantity;
        productToSubstitute.OrderQty = productToSubstitute.OrderQty - orderQuantity;

        // After a decline, 0 - 6 gives -6, which is clamped here to 0.
        if (productToSubstitute.OrderQty < 0)
          productToSubstitute.OrderQty = 0;

        // A copy is passed so the new grid row does not share a detail object with model.Details.
        UpdateViewModel(string.Empty, null, CopyProductDetailRow(newProduct), true);

        view.RefreshRows();
      }
    }

    /// <summary>
    /// Applies an edit that view_ItemsGridCellUpdating accepted. Unlike that check, these product
    /// lookups do not skip deleted details.
    /// </summary>
    private void view_ItemsGridCellUpdated(string columnName, SalesDetailViewModel viewModel)
    {

      if (columnName.Equals("Delete"))
        return;

      bool updatePromos = false;

      if (columnName.Equals(PRODUCT_NUMBER_COLUMN) || columnName.Equals(PRODUCT_DESCRIPTION_COLUMN))
      {
        updatePromos = true;

        var productId = !columnName.Equals(PRODUCT_NUMBER_COLUMN)
          ? model.Details.FirstOrDefault(d => d.Description == viewModel.Description)?.Id ?? 0
          : model.Details.FirstOrDefault(d => d.Number.ToString() == viewModel.Number)?.Id ?? 0;

        var packageDescription = (viewModel.Package != null) ? viewModel.Package.ToString() : string.Empty;

        var productPackage = model.ProductPackages.SingleOrDefault(pp => pp.ProductId == productId && pp.Description == packageDescription);

        var detailRow = model.Details.FirstOrDefault(d => d.Id == productId && (d.ProductPackageId == productPackage?.Id && !d.Deleted || productPackage == null));

        // When a product of class "N" already has another grid row, a fresh detail holding only
        // the listed fields is appended, so each row gets its own detail. Fields that are not
        // listed, such as InvTransferDetailId and OrderQty, keep their defaults.
        if (detailRow != null
             && detailRow.ProductClassId == "N"
             && detailsModel.Any(d => d != viewModel && d.DetailRow.Id == detailRow.Id))
        {
          var newDetailRow = new InvTransferModel.DetailModel
          {
            Id = detailRow.Id,
            Number = detailRow.Number,
            Description = detailRow.Description,
            Cost = detailRow.Cost,
            ProductPackageId = detailRow.ProductPackageId,
            Units = detailRow.Units,
            ProductClassId = detailRow.ProductClassId,
            TrackByLot = detailRow.TrackByLot,
            TrackTemperature = detailRow.TrackTemperature
          };

          model.Details.Add(newDetailRow);

          detailRow = newDetailRow;
        }

        UpdateViewModel(columnName, viewModel, CopyProductDetailRow(detailRow), updatePromos);
      }
      else
      {
        UpdateViewModel(columnName, viewModel, CopyProductDetailRow(viewModel.DetailRow), updatePromos);
      }

      // This only notifies the user; execution continues afterwards.
      if(viewModel.DetailRow == null)
      {
        view.Notify("viewModel.DetailRow == null in view_ItemsGridCellUpdated!", "Should not have happened!");
      }

      if (columnName.Equals(QTY_COLUMN) || columnName.Equals(ORDERQTY_COLUMN))
      {
        // When the quantity of a saved line changes, any grid row that names that line as a
        // promotion parent is removed, and the row's own promotion state is reset. The rows are
        // collected first so that detailsModel is not changed while it is being enumerated.
        if (viewModel.DetailRow.InvTransferDetailId.HasValue)
        {
          var removeRows = new List<SalesDetailViewModel>();

          foreach (var row in detailsModel)
            if (row.PromotionParentInvTransferDetailIds != null)
              if (row.PromotionParentInvTransferDetailIds.Contains(viewModel.DetailRow.InvTransferDetailId.Value))
                removeRows.Add(row);

          foreach (var row in removeRows)
            detailsModel.Remove(row);

           viewModel.PromotionParentInvTransferDetailIds = null;
           viewModel.PromotionId = 0;
           viewModel.IsPromotionBonusItem = false;
           viewModel.IsPromoPrice = false;
           viewModel.IsPromotionParentItem = false;
          
        }
      }

      // Quantity, product and package changes reapply promotions; every edit recalculates totals.
      if (columnName.Equals(QTY_COLUMN) || columnName.Equals(ORDERQTY_COLUMN) ||
          columnName.Equals(PRODUCT_NUMBER_COLUMN) || columnName.Equals(PRODUCT_DESCRIPTION_COLUMN) ||
          columnName.Equals(PRODUCT_PACKAGE_COLUMN))
        UpdatePromotions();

      RecalculateTotals();

      GotoEditMode();

      // Resizing is skipped while the view is binding data.
      if (!view.IsBinding)
        view.AutoSizeGrid();
    }

    /// <summary>
    /// Builds a new detail field by field. Fields that are not listed, such as Deleted, keep their
    /// defaults, so a new DetailModel field must be added here to survive the copy. Reference-typed
    /// values are shared, not cloned, and a null detailRow throws.
    /// </summary>
    private InvTransferModel.DetailModel CopyProductDetailRow(InvTransferModel.DetailModel detailRow)
    {
      return new InvTransferModel.DetailModel
      {
        Id = detailRow.Id,
        BrandId = detailRow.BrandId,
        Cost = detailRow.Cost,
        Description = detailRow.Description,
        Deposit = detailRow.Deposit,
        DepositProductId = detailRow.DepositProductId,
        DepositRefundDescription = detailRow.DepositRefundDescription,
        EachQty = detailRow.EachQty,
        ItemOrder = detailRow.ItemOrder,
        IsDeposit = detailRow.IsDeposit,
        IsDepositReturn = detailRow.IsDepositReturn,
        AccountProductOrderIndex = detailRow.AccountProductOrderIndex,
        LocationId = detailRow.LocationId,
        Number = detailRow.Number,
        NotDiscountable = detailRow.NotDiscountable,
        OriginalCost = detailRow.OriginalCost,
        OrderQty = detailRow.OrderQty,
        OriginalUnits = detailRow.OriginalUnits,
        PackageId = detailRow.PackageId,
        ProductCategoryId = detailRow.ProductCategoryId,
        ProductClassId = detailRow.ProductClassId,
        ProductGroupId = detailRow.ProductGroupId,
        ProductPackageId = detailRow.ProductPackageId,
        ProductTemp = detailRow.ProductTemp,
        RecyclingFee = detailRow.RecyclingFee,
        StoredTax = detailRow.StoredTax,
        Tax = detailRow.Tax,
        TaxRate = detailRow.TaxRate,
        TrackByLot = detailRow.TrackByLot,
        TrackTemperature = detailRow.TrackTemperature,
        Units = detailRow.Units,
        WarehouseLocation = detailRow.WarehouseLocation,
        WarehouseSectionId = detailRow.WarehouseSectionId,
        InvTransferDetailId = detailRow.InvTransferDetailId
      };
    }

    private void view_OpenRequisitionLinkClicked()
    {
      // Only an order linked to a requisition fires ViewDocumentClicked, passing the requisition
      // id along with a type name and the SalesRequest transfer type.
      if (model.Requisition_InvTransferId.HasValue)
      {
        EventBroker.FireEvent(EventType.ViewDocumentClicked, new EventParameter(this, model.Requisition_InvTransferId.Value,
          new KeyValuePair<string, object>("TypeName", "Route Requisition"),
          new KeyValuePair<string, object>("TransferType", TransferType.SalesRequest)));
      }
    }
  }
}
