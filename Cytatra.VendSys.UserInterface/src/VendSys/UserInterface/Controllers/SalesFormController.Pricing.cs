/*
 * Turns user edits on a sales grid row into updated quantities and prices, and keeps the grid's
 * view models in step with the transfer's detail rows. UpdateViewModel is the entry point. It
 * fills a new row from its detail row, adds deposit and deposit-return rows for invoices, then
 * recalculates the fields tied to the edited column. Pricing goes through GetAccountPackagePrice,
 * which picks an account price tier for the quantity in base units and scales it by package units.
 * Unsaved rows get negative ids, and currentItemOrderIndex is shared across calls to number rows
 * in the order they were added.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Cytatra.VendSys.Core;

using Cytatra.VendSys.Model;
using Cytatra.VendSys.Model.Enums;
using Cytatra.VendSys.Model.Inventory;
using Cytatra.VendSys.UserInterface.Views;

namespace Cytatra.VendSys.UserInterface.Controllers
{
	public partial class SalesFormController
	{
        /// <summary>
        /// Updates the detail lineItem viewModel.
        /// Validation is performed by the individual column events.
        /// </summary>
        /// <param name="columnName">Name of the column.</param>
        /// <param name="viewModel">The view model. The mock object used to temporarily hold user input data.</param>
        /// <param name="detailRow">The detail row. The actual object updated by the viewModel.</param>
        /// <param name="newItem">if set to <c>true</c> [new item].</param>
        /// <returns>Sales detail view model.</returns>
        public SalesDetailViewModel UpdateViewModel(string columnName, SalesDetailViewModel viewModel,
			InvTransferModel.DetailModel detailRow, bool newItem)
		{
			if (detailRow == null)
			{
				view.Notify("detailRow == null in UpdateViewModel", "Should not have happened!");
			}

			var accountPackagePrice = viewModel != null ? GetAccountPackagePrice(viewModel, detailRow, false) : null;


			if (newItem)
			{
				if (viewModel == null)
				{
					// Unsaved rows get negative ids, so they cannot clash with stored ids; the new
					// row is added to detailsModel before any further ids are drawn.
					viewModel = new SalesDetailViewModel {InvTransferDetailId = GetNewDetailId()};
					detailsModel.Add(viewModel);
					accountPackagePrice = GetAccountPackagePrice(viewModel, detailRow, false);
				}

				viewModel.InvTransferDetailId = GetNewDetailId();
				viewModel.DetailRow = detailRow;
				viewModel.Number = detailRow.Number.ToString();
				viewModel.Description = detailRow.Description;
				viewModel.PackagePrice = detailRow.Cost;
				viewModel.DepositProductId = detailRow.DepositProductId;
				viewModel.DepositRefundDescription = detailRow.DepositRefundDescription;
				viewModel.IsDeposit = detailRow.IsDeposit;
				viewModel.AccountProductOrderIndex = detailRow.AccountProductOrderIndex;
				SetProductPackageValueList(detailRow.Id);

				// A missing or unmatched ProductPackageId leaves the package cell blank.
				var productPackageModel = model.ProductPackages.SingleOrDefault(pp => pp.Id == detailRow.ProductPackageId);

				viewModel.Package = productPackageModel != null ? productPackageModel.Description : "";

				if (productsAvailable != null)
				{
					viewModel.QtyAvailable = GetQtyAvailable(detailRow.Id, detailRow.Units);
				}

                // QtyColumnName decides which quantity column the grid shows. The order quantity
                // keeps the detail row's value, but null or zero becomes 1.
                if (QtyColumnName == QTY_COLUMN)
                {
                    viewModel.Qty = 1;
                }
                else
                {
                    viewModel.OrderQty = detailRow.OrderQty == null || detailRow.OrderQty == 0 ? 1 : detailRow.OrderQty;
                }

                viewModel.ExtendedPrice = CalculateExtendedPrice(viewModel, detailRow.Units);

				viewModel.ProductLot = detailRow.ProductLot;
				viewModel.TrackByLot = detailRow.TrackByLot;

				viewModel.ProductTemp = detailRow.ProductTemp;
				viewModel.TrackTemperature = detailRow.TrackTemperature;

				// On invoices, a product that carries a deposit brings two more rows: a locked
				// deposit charge with quantity 1, and an unlocked deposit-return row with quantity
				// 0.
				if (detailRow.DepositProductId != null && model.TransferType == TransferType.Invoice)
				{
					var depositProduct = model.Details.FirstOrDefault(d => d.Id == detailRow.DepositProductId);
					if (depositProduct != null)
					{
						// The product, its deposit and the deposit return get consecutive
						// ItemOrder values, for example 5, 6 and 7, so they stay together.
						model.Details.First(d => d.Id == viewModel.DetailRow.Id).ItemOrder = currentItemOrderIndex;
						currentItemOrderIndex++;

						depositProduct.ItemOrder = currentItemOrderIndex;
						currentItemOrderIndex++;

						detailsModel.Add(new SalesDetailViewModel {InvTransferDetailId = GetNewDetailId(), Number = depositProduct.Number, Description = depositProduct.Description, Package = depositProduct.PackageId, Qty = 1, QtyAvailable = viewModel.QtyAvailable, PackagePrice = depositProduct.Cost, ExtendedPrice = depositProduct.Cost, IsDeposit = true, Locked = true, DetailRow = depositProduct});

						depositProduct.IsDepositReturn = false;
						// The return row copies the deposit product's pricing and classification
						// fields and keeps its Id, but is marked IsDepositReturn so it can be told
						// apart from the charge row.
						var depositReturnDetailRow = new InvTransferModel.DetailModel
													 {
														 Id = depositProduct.Id,
														 Number = depositProduct.Number,
														 Description = depositProduct.Description,
														 Cost = depositProduct.Cost,
														 ProductPackageId = depositProduct.ProductPackageId,
														 Units = depositProduct.Units,
														 ProductGroupId = depositProduct.ProductGroupId,
														 ProductClassId = depositProduct.ProductClassId,
														 ProductCategoryId = depositProduct.ProductCategoryId,
														 BrandId = depositProduct.BrandId,
														 OriginalCost = depositProduct.OriginalCost,
														 OriginalUnits = depositProduct.OriginalUnits,
														 ItemOrder = currentItemOrderIndex,
														 IsDepositReturn = true
													 };
						currentItemOrderIndex++;

						model.Details.Add(depositReturnDetailRow);
						// The return row's description joins the trimmed product description and
						// the trimmed refund text with one space.
						detailsModel.Add(new SalesDetailViewModel
						                 {
							                 InvTransferDetailId = GetNewDetailId(),
							                 Number = depositProduct.Number,
							                 Description = depositProduct.Description.Trim() + " " + depositProduct.DepositRefundDescription.Trim(),
							                 Package = depositProduct.PackageId,
							                 Qty = 0,
							                 PackagePrice = depositProduct.Cost,
							                 IsDeposit = true,
							                 Locked = false,
							                 DetailRow = depositReturnDetailRow
						                 });
					}
				}
			}

			if (columnName != null)
			{
				switch (columnName)
				{
                    // Editing the extended price works backwards to a per-package price.
                    case EXTENDED_PRICE_COLUMN:
						viewModel.PackagePrice = CalculatePackagePrice(viewModel);
						break;
                    case PACKAGE_PRICE_COLUMN:
						viewModel.ExtendedPrice = CalculateExtendedPrice(viewModel, viewModel.DetailRow.Units);
						viewModel.PackagePriceChanged = true;
						break;
                    case QTY_COLUMN:
                    case ORDERQTY_COLUMN:
						// Returned deposits are credits, so a positive entry such as 3 is stored
						// as -3 on invoice return rows.
						if (model.TransferType == TransferType.Invoice && viewModel.IsDeposit && viewModel.DetailRow.IsDepositReturn && viewModel.Qty > 0)
						{
							viewModel.Qty = viewModel.Qty * -1; // if deposit product, and credited then qty's must be negative
						}

						if (accountPackagePrice.PackageUnits != 0)
						{
							if (viewModel.PackagePriceChanged == false)
							{
								// The tier price is per PackageUnits and is rescaled to this row's
								// package. For example, a price of 12 for 24 units on a 6-unit
								// package gives 12 / 24 * 6 = 3.
								viewModel.PackagePrice = accountPackagePrice.Price / accountPackagePrice.PackageUnits * detailRow.Units;
							}
							viewModel.ExtendedPrice = CalculateExtendedPrice(viewModel, viewModel.DetailRow.Units);
						}
						break;
                    case PRODUCT_PACKAGE_COLUMN:
						// The grid cell holds the package description, which is matched against
						// this product's packages. No match clears the package, and the row falls
						// back to single units.
						var productPackageModel = model.ProductPackages.Where(pp => pp.ProductId == detailRow.Id && pp.Description == viewModel.Package.ToString()).SingleOrDefault();

						int previousUnits = detailRow.Units;

						if (productPackageModel != null)
						{
							detailRow.ProductPackageId = productPackageModel.Id;
							detailRow.PackageId = productPackageModel.PackageId;
							detailRow.Units = productPackageModel.Units;
						}
						else
						{
							detailRow.ProductPackageId = null;
							detailRow.PackageId = null;
							detailRow.Units = 1;
						}


						// Available quantity is counted again in the new package size.
						viewModel.QtyAvailable = GetQtyAvailable(detailRow.Id, detailRow.Units);

						if (accountPackagePrice.PackageUnits != 0)
						{
							if (viewModel.PackagePriceChanged == false) // Do not update the package price if the user has manually changed it.
							{
								viewModel.PackagePrice = detailRow.Units * accountPackagePrice.Price / accountPackagePrice.PackageUnits;
							}
							viewModel.ExtendedPrice = CalculateExtendedPrice(viewModel, viewModel.DetailRow.Units);
						}
						else
						{
							// A tier without PackageUnits is rescaled from the row's old unit
							// count instead. For example, a price of 10 with previous units 2 and
							// new units 6 gives 30.
							viewModel.PackagePrice = detailRow.Units * accountPackagePrice.Price / previousUnits;
							viewModel.ExtendedPrice = CalculateExtendedPrice(viewModel, previousUnits);
						}
						// This copies the new unit count to the detail row held by the view model,
						// so later column edits see the chosen package.
						viewModel.DetailRow.Units = detailRow.Units;

						break;
				}
			}
			return viewModel;
		}

		/// <summary>
		/// This returns one below the lowest negative id in use: with -1 and -3 present it gives
		/// -4, and with none it gives -1.
		/// </summary>
		private int GetNewDetailId()
		{
			var noItemDetailsIds = detailsModel.Where(d => d.InvTransferDetailId < 0).Select(d => d.InvTransferDetailId).ToList();
			if (noItemDetailsIds.Count == 0)
			{
				return -1;
			}
			return noItemDetailsIds.Min(d => d) - 1;
		}

		/// <summary>
		/// This converts available base units into whole packages, rounded down. For example, 25
		/// units in 6-unit packages gives 4. It returns null when there is no availability list or
		/// no entry for the product.
		/// </summary>
		private int? GetQtyAvailable(int productId, int packageUnits)
		{
			if (productsAvailable == null)
			{
				return null;
			}

			var productsAvailableModel = productsAvailable.SingleOrDefault(p => p.ProductId == productId);
			if (productsAvailableModel != null)
			{
				return Convert.ToInt32(Math.Floor((decimal) productsAvailableModel.QtyAvailable/packageUnits));
			}

			return null;
		}

		private void SetProductPackageValueList(int productId)
		{
			// The choices are the product's package descriptions in sorted order. The blank first
			// entry lets the user pick no package.
			var productPackages = model.ProductPackages.Where(pp => pp.ProductId == productId).OrderBy(pp => pp.Description).Select(pp => pp.Description).ToList();
			productPackages.Insert(0, "");
			view.SetProductPackageValueList(productId, productPackages);
		}

		/// <summary>
		/// This does the same as SetProductPackageValueList for every row in the given list.
		/// </summary>
		private void SetProductPackageValueLists(BindingList<SalesDetailViewModel> detailsModel)
		{
			foreach (var lineItem in detailsModel)
			{
				var productPackages = model.ProductPackages.Where(pp => pp.ProductId == lineItem.DetailRow.Id).OrderBy(pp => pp.Description).Select(pp => pp.Description).ToList();
				productPackages.Insert(0, "");
				view.SetProductPackageValueList(lineItem.DetailRow.Id, productPackages);
			}
		}

		private InvTransferModel.AccountPriceModel GetAccountPackagePrice(SalesDetailViewModel viewModel, InvTransferModel.DetailModel detailRow, bool overridePrice)
		{
			// An overriding price is returned on its own, with PackageUnits left at its default.
			if (overridePrice)
			{
				return new InvTransferModel.AccountPriceModel
				       {
				       	Price = viewModel.PackagePrice.Value
				       };
			}

			// Orders price on the ordered quantity, and other transfer types on the entered
			// quantity; a missing quantity counts as 0.
			var qtyToUse = model.TransferType == TransferType.Order ? viewModel.OrderQty.GetValueOrDefault() : viewModel.Qty.GetValueOrDefault();
			var packageUnits = 1;

			if (viewModel.Package != null && !string.IsNullOrEmpty(viewModel.Package.ToString()))
			{
				packageUnits = model.ProductPackages.SingleOrDefault(brp => brp.ProductId == detailRow.Id && brp.Description == viewModel.Package.ToString())?.Units ?? 1;
			}

			// Tiers are compared in base units. For example, 3 packages of 12 make 36 units.
			var unitsToUse = packageUnits * qtyToUse;
			InvTransferModel.AccountPriceModel selectedAccountPrice = null;

			// Among prices valid on the settlement date, in ascending MinimumUnits, the loop keeps
			// the last tier whose minimum does not exceed the units. With tiers at 0, 24 and 48
			// and 30 units, the 24 tier wins. If even the first tier's minimum is too high, that
			// first tier is used; with tiers at 10 and 20 and 5 units, the 10 tier applies.
			foreach (var accountPrice in model.AccountPrices.Where(ap => ap.ValidFrom <= model.SettlementDate && ap.ValidTo >= model.SettlementDate).OrderBy(ap => ap.MinimumUnits).ToList())
			{
				if (accountPrice.MinimumUnits > unitsToUse)
				{
					if (selectedAccountPrice != null)
					{
						break;
					}

					selectedAccountPrice = accountPrice; // use the first slab when every slab's MinimumUnits exceeds unitsToUse
					break;
				}
				selectedAccountPrice = accountPrice;
			}

			// With no valid tier, the row's original cost and unit count act as the price.
			if (selectedAccountPrice == null)
			{
				selectedAccountPrice = new InvTransferModel.AccountPriceModel();
				selectedAccountPrice.Price = detailRow.OriginalCost;
				selectedAccountPrice.PackageUnits = detailRow.OriginalUnits;
			}

			return selectedAccountPrice;
		}

		private decimal CalculatePackagePrice(SalesDetailViewModel viewModel)
		{
			// This gives the price per line quantity, not per base unit. For example, an extended
			// price of 30 at quantity 4 gives 7.5; a zero quantity gives 0 rather than dividing.
			var qtyToUse = (model.TransferType == TransferType.Order ? viewModel.OrderQty : viewModel.Qty).GetValueOrDefault();

			return qtyToUse != 0 ? viewModel.ExtendedPrice.GetValueOrDefault() / qtyToUse : 0;
		}

		private decimal? CalculateExtendedPrice(SalesDetailViewModel viewModel, int previousUnits)
		{
            // The quantity is chosen by the grid's quantity column, not by transfer type. The
            // extended price is that quantity times the package price, rounded to two decimals, or
            // null when no quantity is entered.
            var qty = QtyColumnName == ORDERQTY_COLUMN ? viewModel.OrderQty : viewModel.Qty;

			if (qty != null)
			{
				if (viewModel.DetailRow.ProductPackageId != null)
				{
					var unitsPackageLink = model.ProductPackages.Single(p => p.Id == viewModel.DetailRow.ProductPackageId.Value);
					var units = unitsPackageLink.Units;
				}
				return MathHelper.Round(qty.Value * viewModel.PackagePrice.GetValueOrDefault(), 2);
			}
			
			return null;
		}
	}
}
