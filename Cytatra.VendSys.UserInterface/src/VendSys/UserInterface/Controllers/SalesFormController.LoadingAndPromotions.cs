/*
 * Loads a sales transfer from the web service into the controller's model and grid rows, then
 * rebuilds and recalculates its promotions. LoadTransfer builds a request from the view's filter
 * selections and replaces the model with the reply. It makes sure promotions and a
 * PromotionController exist, binds the model, and restores promotion flags from saved promotion
 * records. For food orders it can add deposit rows, then calls UpdatePromotions. UpdatePromotions
 * turns eligible rows into promotion line items, passes the resulting actions to
 * HandlePromotionActions, which shows a dialog and appends bonus rows, and then applies new
 * prices. All of these share model, detailsModel, currentItemOrderIndex,
 * CurrentTempTransferDetailId and ignorePromotionIds.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using Infragistics.Win.UltraWinSchedule;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;

using Cytatra.VendSys.Resources;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model.Enums;
using Cytatra.VendSys.Model.Inventory;
using static Cytatra.VendSys.Model.Inventory.InvTransferModel;
using Cytatra.VendSys.Model.Promotions;
using Cytatra.VendSys.Model.Requests;
using Cytatra.VendSys.WebServiceProxy;
using Cytatra.VendSys.UserInterface.Properties;
using Cytatra.VendSys.UserInterface.Views;
using Cytatra.VendSys.UserInterface.Classes;


namespace Cytatra.VendSys.UserInterface.Controllers
{
    public partial class SalesFormController
    {
        /// <summary>
        /// Replaces model with the server's transfer and rebuilds the grid rows. Any exception is
        /// displayed and sends the form to search mode. Otherwise the finally block chooses edit
        /// mode for an unsaved transfer (Id 0) and view mode for a saved one.
        /// </summary>
        private void LoadTransfer()
        {
            // now is reset after each phase, so the two console messages time the web call and the
            // UI binding separately.
            DateTime now = DateTime.Now;
            bool doGotoSearchMode = false;

            try
            {
                // IsBinding stays set while loading; the finally block clears it even when an
                // exception is thrown.
                view.IsBinding = true;

                // Each filter comes from its combo only when an item is selected, otherwise it is
                // null. Date is sent only for food orders and uses the delivery date picker.
                GetInvTransferRequest getTransferRequest = new GetInvTransferRequest()
                {
                    Id = model.Id,
                    TransferType = model.TransferType,
                    WarehouseId = view.WarehouseCombo.IsItemSelected ? view.WarehouseCombo.IntValue : (int?)null,
                    AccountId = view.AccountCombo.IsItemSelected ? view.AccountCombo.IntValue : (int?)null,
                    OrderId = model.OrderId,
                    SupplierProductsOnly = view.UseAccountProductsOnlyCheckboxChecked,
                    LocationId = view.LocationCombo.IsItemSelected ? view.LocationCombo.IntValue : (int?)null,
                    InvTransferCategoryId = view.CategoryCombo.IsItemSelected ? view.CategoryCombo.IntValue : (int?)null,
                    MenuId = view.MenuCombo.IsItemSelected ? view.MenuCombo.IntValue : (int?)null,
                    Date = isFoodOrder ? view.DeliveryDatePickerDate.Date : (DateTime?)null
                };
                // Computed before model is replaced by the reply, so it reflects the previous
                // model's transfer type and order id. An OrderId of 0 or null gives false.
                bool getDepositReturnsForFoodOrder = model.TransferType == TransferType.FoodOrder && model.OrderId != 0 && model.OrderId != null;
                model = ClientProxy.Instance.GetInvTransferRequest(getTransferRequest);
                // Captured straight after the load, before binding or editing can change
                // model.DeliveryDate.
                originalDeliveryDate = model.DeliveryDate;
                Console.WriteLine(string.Format("GetInvTransfer web call took {0}ms", (DateTime.Now - now).TotalMilliseconds));
                now = DateTime.Now;

                // When the reply has no promotions, LoadPromotions fetches them using
                // model.AccountId. A null AccountId makes .Value throw, and the catch below
                // handles it.
                if (model.Promotions == null)
                {
                    LoadPromotions();
                }

                // Recreated on every load, so the controller always wraps the promotions now held
                // by model, whether they came from the reply or from LoadPromotions.
                promoController = new PromotionController(model.Promotions);

                bool promotionsUpdated;
                // BindModelToView reports through promotionsUpdated whether promotions must be
                // recalculated, and that flag selects the branch further down.
                BindModelToView(out promotionsUpdated);


                // Cleared on each load, so a "don't ask again" choice made in
                // HandlePromotionActions lasts only for the current transfer.
                ignorePromotionIds.Clear();

                if (model.InvTransferPromotions != null)
                {
                    // Records with a parent detail id link a bonus row to its parent row. First
                    // throws if either row is missing from detailsModel, which sends the form to
                    // search mode.
                    foreach (InvTransferPromotionModel p in model.InvTransferPromotions.Where(p => p.Parent_InvTransferDetailId.HasValue))
                    {
                        SalesDetailViewModel childDetail = detailsModel.First(d => d.DetailRow.InvTransferDetailId == p.InvTransferDetailId);
                        childDetail.IsPromotionBonusItem = true;
                        childDetail.PromotionId = p.PromotionId;
                        childDetail.PromotionRemoveOnly = true;

                        // A bonus row can belong to several parents. The list is created on first
                        // use and each record appends one parent id.
                        if (childDetail.PromotionParentInvTransferDetailIds == null)
                        {
                            childDetail.PromotionParentInvTransferDetailIds = new List<int>();
                        }

                        childDetail.PromotionParentInvTransferDetailIds.Add(p.Parent_InvTransferDetailId.Value);



                        SalesDetailViewModel parentDetail = detailsModel.First(d => d.DetailRow.InvTransferDetailId == p.Parent_InvTransferDetailId);
                        parentDetail.IsPromotionParentItem = true;
                        parentDetail.PromotionRemoveOnly = true;
                        parentDetail.PromotionId = p.PromotionId;
                    }

                    // Pricing records use FirstOrDefault, so a record whose row is missing is
                    // skipped. A row already marked as a parent keeps that role and is not flagged
                    // as promo-priced.
                    foreach (InvTransferPromotionModel p in model.InvTransferPromotions.Where(p => p.IsPromotionPricing))
                    {
                        SalesDetailViewModel pricingDetail = detailsModel.FirstOrDefault(d => d.DetailRow.InvTransferDetailId == p.InvTransferDetailId);

                        if (pricingDetail != null)
                        {
                            if (!pricingDetail.IsPromotionParentItem)
                            {
                                pricingDetail.IsPromoPrice = true;
                            }

                            // PromotionRemoveOnly keeps the row out of the line items that
                            // UpdatePromotions sends to the promotion controller.
                            pricingDetail.PromotionRemoveOnly = true;
                            pricingDetail.PromotionId = p.PromotionId;
                        }
                    }
                }



                // && binds tighter than ||. This branch runs when promotions changed, or when a
                // new (Id 0) food order is built from an existing order; otherwise the form
                // switches to view mode.
                if (promotionsUpdated || getDepositReturnsForFoodOrder && model.Id == 0)
                {
                    // Existing promotions are removed before deposit rows are added, so
                    // UpdatePromotions can recalculate them from scratch.
                    RemoveAllPromotions();

                    // Count() is read again on each pass, so deposit-return rows appended inside
                    // the loop are visited as well.
                    for (int index = 0; index < model.Details.Count(); index++)
                    {
                        DetailModel detail = model.Details[index];

                        if (detail.OrderQty > 0)
                        {
                            // For food orders, a line that has a deposit product gets two extra
                            // grid rows: a locked deposit charge with the ordered quantity, and an
                            // unlocked deposit return that starts at quantity 0.
                            if (detail.DepositProductId != null && model.TransferType == TransferType.FoodOrder)
                            {
                                DetailModel depositDetail = model.Details.FirstOrDefault(d => d.Id == detail.DepositProductId);

                                if (depositDetail != null)
                                {
                                    // Item order numbers are used in sequence for product, deposit
                                    // and deposit return. Starting at 5, they get 5, 6 and 7, and
                                    // currentItemOrderIndex ends at 8.
                                    detail.ItemOrder = currentItemOrderIndex;
                                    currentItemOrderIndex++;
                                    depositDetail.ItemOrder = currentItemOrderIndex;
                                    currentItemOrderIndex++;

                                    detailsModel.Add(new SalesDetailViewModel
                                    {
                                        InvTransferDetailId = GetNewDetailId(),
                                        Number = depositDetail.Number,
                                        Description = depositDetail.Description,
                                        Package = depositDetail.PackageId,
                                        Qty = detail.OrderQty,
                                        PackagePrice = depositDetail.Cost,
                                        ExtendedPrice = depositDetail.Cost,
                                        IsDeposit = true,
                                        Locked = true,
                                        DetailRow = depositDetail
                                    });

                                    depositDetail.IsDepositReturn = false;

                                    // The return row is a new DetailModel copied from the deposit
                                    // product. The charge row and the return row therefore point
                                    // to separate detail rows that share the same product Id.
                                    DetailModel depositReturnDetailRow = new DetailModel
                                    {
                                        Id = depositDetail.Id,
                                        Number = depositDetail.Number,
                                        Description = depositDetail.Description,
                                        Cost = depositDetail.Cost,
                                        ProductPackageId = depositDetail.ProductPackageId,
                                        Units = depositDetail.Units,
                                        ProductGroupId = depositDetail.ProductGroupId,
                                        ProductClassId = depositDetail.ProductClassId,
                                        ProductCategoryId = depositDetail.ProductCategoryId,
                                        BrandId = depositDetail.BrandId,
                                        OriginalCost = depositDetail.OriginalCost,
                                        OriginalUnits = depositDetail.OriginalUnits,
                                        ItemOrder = currentItemOrderIndex,
                                        IsDepositReturn = true
                                    };


                                    currentItemOrderIndex++;


                                    model.Details.Add(depositReturnDetailRow);

                                    detailsModel.Add(new SalesDetailViewModel
                                    {
                                        InvTransferDetailId = GetNewDetailId(),
                                        Number = depositDetail.Number,
                                        Description = depositDetail.Description.Trim() + " " + depositDetail.DepositRefundDescription.Trim(),
                                        Package = depositDetail.PackageId,
                                        Qty = 0,
                                        PackagePrice = depositDetail.Cost,
                                        IsDeposit = true,
                                        Locked = false,
                                        DetailRow = depositReturnDetailRow,
                                    });

                                    depositReturnDetailRow.IsDepositReturn = true;
                                }
                            }
                        }
                    }
                }
                else
                {
                    GotoViewMode();
                }

                // Recalculates promotions after all rows exist. The rows are then refreshed with
                // IsBinding set, and IsBinding is cleared afterwards.
                UpdatePromotions();
                view.IsBinding = true;
                view.RefreshRows();
                UpdateToolbarButtons();
                view.IsBinding = false;

                // For Thieves transfers, non-empty account notes are shown in a popup titled with
                // the account name.
                if (model.TransferType == TransferType.Thieves)
                {
                    if (!string.IsNullOrEmpty(model.AccountNotes))
                    {
                        view.ShowNotes(model.Account.AccountName, model.AccountNotes);
                    }
                }

                // Only a new transfer with an empty PO number takes the account's standard PO
                // number.
                if (string.IsNullOrEmpty(model.PONumber) && !string.IsNullOrEmpty(model.Account.StandardPONumber) && model.Id == 0)
                {
                    view.PONumber = model.Account.StandardPONumber;
                }

                // A menu on the loaded transfer switches the form to food-order state and shows
                // the menu controls. isFoodOrder also decides whether the next request sends a
                // date.
                if (model.MenuId != null)
                {
                    isFoodOrder = true;
                    view.MenuLabelVisible = true;
                    view.MenuComboVisible = true;
                }
            }
            catch (Exception e)
            {
                ErrorHandler.Display(e);
                doGotoSearchMode = true;
            }
            finally
            {
                view.IsBinding = false;
                if (doGotoSearchMode)
                {
                    GotoSearchMode();
                }
                else
                {
                    if (model.Id == 0)
                    {
                        GotoEditMode();
                    }
                    else
                    {
                        GotoViewMode();
                    }
                }

                UpdateToolbarButtons();
                Console.WriteLine(string.Format("UI binding took {0}ms", (DateTime.Now - now).TotalMilliseconds));
                now = DateTime.Now;
            }
        }

        /// <summary>
        /// Runs only for FoodOrder and Thieves transfers that have promotions. It collects eligible
        /// rows, applies promotions, handles any resulting bonus actions, and writes new prices
        /// back to the matching rows.
        /// </summary>
        private void UpdatePromotions()
        {
            if ((model.TransferType == TransferType.FoodOrder || model.TransferType == TransferType.Thieves) && promoController.HasPromotions())
            {
                List<IPromotionLineItem> promoItems = new List<IPromotionLineItem>();

                foreach (SalesDetailViewModel row in detailsModel.Where(d =>
                {
                    // Excludes bonus, parent, deposit and remove-only rows, and rows with no
                    // quantity. Thieves rows also need OrderQty > 0, while for food orders Qty > 0
                    // is enough.
                    if (!d.IsPromotionBonusItem  && !d.IsPromotionParentItem && !d.IsDeposit && !d.PromotionRemoveOnly && (d.Qty > 0 || d.OrderQty > 0))
                    {
                        return d.OrderQty > 0 || model.TransferType == TransferType.FoodOrder;
                    }

                    return false;
                }))
                {
                    // Qty is counted in units. A food order row with Qty 3 and Units 12 gives 36.
                    // OriginalPrice uses Qty when it is set and OrderQty otherwise, so
                    // PackagePrice 2.50 with Qty 3 gives 7.50. A null category makes .Value throw.
                    PromoLineItem lineItem = new PromoLineItem
                    {
                        ProductId = row.DetailRow.Id,
                        Qty = (model.TransferType == TransferType.FoodOrder ? row.Qty.Value : row.OrderQty.Value) * row.DetailRow.Units,
                        OriginalPrice = row.PackagePrice.Value * (row.Qty ?? row.OrderQty.Value),
                        CategoryId = row.DetailRow.ProductCategoryId.Value,
                        ProductGroupId = row.DetailRow.ProductGroupId,
                        BrandId = row.DetailRow.BrandId,
                        ProductFamilyIds = new List<int>()
                    };

                    // Adds every product family recorded for this product in
                    // model.ProductFamilyDetails.
                    lineItem.ProductFamilyIds.AddRange(
                        model.ProductFamilyDetails.Where(f => f.ProductId == row.DetailRow.Id).Select(f => f.ProductFamilyId)
                    );

                    promoItems.Add(lineItem);
                }

                // Actions are handled first, which may add bonus rows. Only after that are the
                // line items read back for their new prices.
                List<IPromotionAction> actions = promoController.ApplyPromotions(promoItems);
                HandlePromotionActions(actions);

                foreach (IPromotionLineItem promoItem in promoItems)
                {
                    // Takes the first non-bonus row for the product. Because the NewPrice test is
                    // inside the predicate, items without a new price match no row.
                    SalesDetailViewModel parentDetail = detailsModel.FirstOrDefault(d => !d.IsPromotionBonusItem && d.DetailRow.Id == promoItem.ProductId && promoItem.NewPrice != null);

                    if (parentDetail != null)
                    {
                        parentDetail.ExtendedPrice = promoItem.NewPrice ?? parentDetail.ExtendedPrice;
                        parentDetail.IsPromoPrice = true;
                        parentDetail.PromotionId = promoItem.PromotionId;



                        // An unsaved row gets a temporary id from CurrentTempTransferDetailId,
                        // which is decremented after each assignment.
                        if (parentDetail.DetailRow.InvTransferDetailId == null)
                        {
                            parentDetail.DetailRow.InvTransferDetailId = CurrentTempTransferDetailId;
                            CurrentTempTransferDetailId--;
                        }
                    }
                }

                promoController.IsPromoting = false;
                view.RefreshRows();
            }
        }

        /// <summary>
        /// For each action whose promotion is not ignored, shows a dialog. When the user confirms,
        /// the parent rows are marked and a bonus row is appended for each selected product.
        /// </summary>
        private void HandlePromotionActions(List<IPromotionAction> actions)
        {
            foreach (IPromotionAction action in actions)
            {
                if (!ignorePromotionIds.Contains(action.PromotionId))
                {
                    AddPromoBonusProductsForm form = new AddPromoBonusProductsForm(action.Description, model.ProductFamilyDetails, model.Details, action);

                    if (form.ShowDialog(view.Window) == DialogResult.OK)
                    {


                        // Every row whose product is among the action's parent products becomes a
                        // parent. It takes the next item order number and, if unsaved, a temporary
                        // detail id.
                        foreach (SalesDetailViewModel parentDetail in detailsModel.Where(d => action.ParentProductIds.Contains(d.DetailRow.Id)))
                        {
                            parentDetail.IsPromotionParentItem = true;
                            parentDetail.PromotionId = action.PromotionId;
                            parentDetail.DetailRow.ItemOrder = currentItemOrderIndex;

                            if (parentDetail.DetailRow.InvTransferDetailId == null)
                            {
                                parentDetail.DetailRow.InvTransferDetailId = CurrentTempTransferDetailId;
                                CurrentTempTransferDetailId--;
                            }

                            currentItemOrderIndex++;
                        }





                        foreach (AddPromoBonusProductsForm.BonusProduct product in form.SelectedProducts)
                        {



                            // First throws if the chosen bonus product is not in model.Details.
                            // The copy gives the bonus row its own detail row with a new temporary
                            // id.
                            DetailModel detail = model.Details.First(d => d.Id == product.ProductId);

                            DetailModel detailRow = new DetailModel
                            {
                                Id = detail.Id,
                                Number = detail.Number,
                                Description = detail.Description,
                                Cost = detail.Cost,
                                ProductPackageId = detail.ProductPackageId,
                                Units = detail.Units,
                                ProductClassId = detail.ProductClassId,
                                OriginalCost = detail.OriginalCost,
                                OriginalUnits = detail.OriginalUnits,
                                ProductCategoryId = detail.ProductCategoryId,
                                ProductGroupId = detail.ProductGroupId,
                                BrandId = detail.BrandId,
                                ItemOrder = currentItemOrderIndex,
                                InvTransferDetailId = CurrentTempTransferDetailId
                            };

                            CurrentTempTransferDetailId--;
                            currentItemOrderIndex++;

                            model.Details.Add(detailRow);

                            SalesDetailViewModel viewModel = new SalesDetailViewModel
                            {
                                InvTransferDetailId = GetNewDetailId(),
                                Number = detail.Number,
                                Description = detail.Description.Trim(),
                                Package = detail.PackageId,
                                Qty = model.TransferType == TransferType.FoodOrder ? product.Qty : (int?)null,
                                OrderQty = model.TransferType == TransferType.Thieves ? product.Qty : (int?)null,
                                PackagePrice = detail.Cost,
                                IsDeposit = false,
                                Locked = false,
                                IsPromotionBonusItem = true,
                                IsPromoPrice = true,
                                PromotionParentInvTransferDetailIds = model.Details.Where(d => action.ParentProductIds.Contains(d.Id)).Select(d => d.InvTransferDetailId ?? 0).ToList(),
                                DetailRow = detailRow,
                                PromotionId = action.PromotionId
                            };

                            viewModel.ExtendedPrice = CalculateExtendedPrice(viewModel, model.TransferType == TransferType.FoodOrder ? viewModel.Qty.Value : viewModel.OrderQty.Value);

                            // A discount scales the price. An ExtendedPrice of 20.00 with
                            // PercentDiscount 25 becomes 20 × 75 / 100 = 15.00. A QuantityFree
                            // above zero then overrides the price to 0.
                            if (action.PercentDiscount != 0)
                            {
                                viewModel.ExtendedPrice = (viewModel.ExtendedPrice * (100.0m - action.PercentDiscount) / 100.0m);
                            }

                            if (action.QuantityFree > 0)
                            {
                                viewModel.ExtendedPrice = 0;
                            }

                            detailsModel.Add(viewModel);
                        }
                    }

                    // Checked whether or not the user confirmed. It keeps later UpdatePromotions
                    // calls during this load from asking about the same promotion again.
                    if (form.DontAskAboutThisPromotionAgain)
                    {
                        if (!ignorePromotionIds.Contains(action.PromotionId))
                            ignorePromotionIds.Add(action.PromotionId);
                    }

                    // Disposed only after SelectedProducts and DontAskAboutThisPromotionAgain have
                    // been read.
                    form.Dispose();
                }
            }
        }

        /// <summary>
        /// Fetches promotions for the transfer's account and the selected delivery date, then wraps
        /// them in a new PromotionController. A null AccountId makes .Value throw.
        /// </summary>
        private void LoadPromotions()
        {
            model.Promotions = ClientProxy.Instance.GetPromotionsWithDetails(model.AccountId.Value, false, view.DeliveryDatePickerDate.Date);
            promoController = new PromotionController(model.Promotions);
        }
    }
}
