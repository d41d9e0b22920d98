/*
 * Recomputes a sales transfer's totals and handles the form's combo-box and command events.
 * RecalculateTotals derives GL code values from the detail lines and the subtotal from lines plus
 * GL codes. It then flags minimum-order and credit-limit breaches, may drop the delivery charge,
 * and writes discount, tax and grand total to the view. The combo handlers cascade: a warehouse
 * loads accounts and routes, an account loads locations and possibly a menu, and a location or
 * order loads the transfer. view.IsBinding is the shared flag that suppresses prompts and reloads
 * while the controller itself is setting values.
 */
using Infragistics.Win.UltraWinEditors;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Core.Extensions;
using Cytatra.VendSys.Model.Enums;
using Cytatra.VendSys.Model.Inventory;
using Cytatra.VendSys.Model.Requests;
using Cytatra.VendSys.Reports;
using Cytatra.VendSys.Resources;
using Cytatra.VendSys.UserControls;
using Cytatra.VendSys.UserInterface.Views;
using Cytatra.VendSys.WebServiceProxy;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Cytatra.VendSys.UserInterface.Controllers
{
    public partial class SalesFormController
    {
        /// <summary>
        /// A supplied salesTax replaces the computed tax, and a supplied gotoEditMode overrides
        /// view.InEditMode when deciding whether the tax textbox is written. GL code values must
        /// all be set before creditTotal is summed, so the steps run in this order.
        /// </summary>
        private void RecalculateTotals(decimal? salesTax = null, bool? gotoEditMode = null)
        {
            const int percentFormulaMultiplier = 100;

            //Deposit
            decimal depTotal = detailsModel.Where(d => d.DetailRow != null && d.DetailRow.Deposit > 0)
                .Sum(d => (model.TransferType == TransferType.Return ? d.Qty : d.OrderQty) * d.DetailRow.Units * d.DetailRow.Deposit).GetValueOrDefault();
            // The deposit sum uses Qty for returns and OrderQty otherwise, e.g. 2 × 24 units ×
            // 0.05 gives 2.40. Only the first Deposit GL code receives it; with none, the total is
            // not stored anywhere.
            InvGLCodeModel depositRow = model.GLCodes.FirstOrDefault(gl => gl.InvGLCodeTypeId == InvGLCodeType.Deposit);
            if (depositRow != null) depositRow.Value = depTotal;

            //Recycling
            decimal recyclingTotal = detailsModel.Where(d => d.DetailRow != null && d.DetailRow.RecyclingFee > 0)
                .Sum(d => (model.TransferType == TransferType.Return ? d.Qty : d.OrderQty) * d.DetailRow.Units * d.DetailRow.RecyclingFee).GetValueOrDefault();
            // Same rule as the deposit: quantity × Units × RecyclingFee, stored only in the first
            // Recycling GL code if one exists.
            InvGLCodeModel recyclingRow = model.GLCodes.FirstOrDefault(gl => gl.InvGLCodeTypeId == InvGLCodeType.Recycling);
            if (recyclingRow != null) recyclingRow.Value = recyclingTotal;

            //Set "Based on Percent of Sales" GL Codes
            decimal linesTotal = detailsModel.Sum(d => d.ExtendedPrice.GetValueOrDefault());
            // Each percent-of-sales code gets linesTotal × PercentRate / 100 rounded to 2 places,
            // e.g. 250.00 at 2.5 gives 6.25; a null rate gives 0.
            foreach (var child in model.GLCodes.Where(gl => gl.IsBasedOnPercentOfSales))
                child.Value =  Math.Round(linesTotal * child.PercentRate.GetValueOrDefault() / percentFormulaMultiplier, 2);

            // Every non-null GL code value counts here, including the deposit, recycling and
            // percent values set just above.
            decimal creditTotal = model.GLCodes.Where(d => d.Value != null).Sum(d => d.Value.Value);

            // Total of all taxable GL Codes
            decimal glCodeTaxableTotal = model.GLCodes.Where(d => d.Value != null && d.IsTaxable).Sum(d => d.Value.Value);

            //Subtotal
            model.SubTotal = linesTotal + creditTotal;
            view.SubtotalTextboxValue = model.SubTotal;

            //Setup Minimum Order UI
            if (model.SubTotal < model.MinimumOrderValue)
            {
                // With a MinimumOrderValue of 0, this warning appears only for a negative
                // subtotal.
                view.MinimumOrderWarningIconVisible = true;
                view.MinimumOrderTextboxForecolor = System.Drawing.Color.Red;
            }
            else
            {
                view.MinimumOrderWarningIconVisible = false;
                view.MinimumOrderTextboxForecolor = System.Drawing.SystemColors.ControlText;
            }

            //Setup Credit Limit UI
            decimal creditLimit = view.CreditLimitTextboxValue.Value;
            // A credit limit of zero means no limit, so the warning is never shown.
            bool isCreditLimited = creditLimit != 0;
            // Projected balance is this subtotal plus the current balance, e.g. 300 + 800 = 1100
            // against a limit of 1000 turns the field red.
            decimal calculatedBalance = model.SubTotal + view.QbCurrentBalanceTextboxValue;
            if (isCreditLimited && calculatedBalance > view.CreditLimitTextboxValue.Value)
            {
                view.CreditLimitWarningIconVisible = true;
                view.CreditLimitTextboxForecolor = System.Drawing.Color.Red;
            }
            else
            {
                view.CreditLimitWarningIconVisible = false;
                view.CreditLimitTextboxForecolor = System.Drawing.SystemColors.ControlText;
            }

            //Delivery Charge
            var deliveryChargeRow = model.GLCodes.FirstOrDefault(gl => gl.InvGLCodeTypeId == InvGLCodeType.DeliveryCharge);
            if (deliveryChargeRow != null)
            {
                // A null charge is stored as 0, so the prompt's nonzero test and the subtractions
                // below always work with a number.
                decimal weeklyCharge = deliveryChargeRow.Value ?? 0;
                deliveryChargeRow.Value = weeklyCharge;

                // The prompt appears only once per lock. Answering No sets deliveryChargeLock, so
                // later recalculations do not ask again. It is also suppressed while the view is
                // binding. A delivery charge cleared here is also taken out of the sums made
                // above.
                if (model.NoDeliveryChargeForMinimumOrder && model.SubTotal >= model.MinimumOrderValue && model.MinimumOrderValue > 0
                    && deliveryChargeRow.Value != 0 && !deliveryChargeLock && !view.IsBinding)
                {
                    if (MessageBox.Show(string.Format("Subtotal {0} is greater than minimum order value {1}, remove delivery charge?", model.SubTotal.ToString("C"), model.MinimumOrderValue.ToString("C")),
                        "Delivery Charge", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        creditTotal -= weeklyCharge;
                        if (deliveryChargeRow.IsTaxable) glCodeTaxableTotal -= weeklyCharge;
                        model.SubTotal -= weeklyCharge;
                        // The subtotal textbox was written before the prompt, so it is refreshed
                        // with the reduced value.
                        view.SubtotalTextboxValue = model.SubTotal;
                        deliveryChargeRow.Value = 0;
                    }
                    else
                        deliveryChargeLock = true;
                }
            }

            // Discount
            decimal discTotal = detailsModel.Where(d => d.DetailRow != null && !d.DetailRow.NotDiscountable).Sum(d => d.ExtendedPrice.GetValueOrDefault());
            // Only lines not marked NotDiscountable count, and GL codes are excluded, e.g. 10% of
            // 200.00 discountable gives 20.00; the result is not rounded here.
            decimal discount = model.DiscountPercent * discTotal / percentFormulaMultiplier;
            model.Discount = discount;

            view.DiscountTextboxValue = discount;
            // The 0.## format drops trailing zeros, so 10 shows as "10% Discount" and 7.5 as "7.5%
            // Discount".
            view.DiscountLabelValue = string.Format("{0:0.##}% Discount", model.DiscountPercent);

            // Tax
            if (!salesTax.HasValue)
            {
                salesTax = 0m;
			    var taxableDetails = detailsModel.Where(d => d.DetailRow != null).ToList();
                var taxFromStore = taxableDetails.Where(d => d.DetailRow.StoredTax.HasValue).ToList();
                // If any line has a StoredTax, only stored amounts are used: lines without one add
                // nothing, and GL code stored taxes are added on top.
                if (taxFromStore.Count > 0)
                {
                    salesTax = taxFromStore.Sum(d => d.DetailRow.StoredTax.Value);
                    var glTaxes = model.GLCodes.Where(g => g.StoredTax.HasValue).ToList();
                    if (glTaxes.Count > 0) salesTax += glTaxes.Sum(g => g.StoredTax.Value);
                }
                else
                {
                    foreach (var d in taxableDetails)
                    {
                        decimal? netTax = 0m;
                        // Sale lines are taxed on OrderQty, e.g. PackagePrice 12.00 at TaxRate
                        // 8.25 with 3 ordered gives 0.99 × 3 = 2.97. A line counts when either the
                        // grid quantity or the row's OrderQty is nonzero.
                        if (model.TransferType == TransferType.Sale &&
                            (d.OrderQty != 0 || d.DetailRow.OrderQty != 0))
                        {
                            decimal? taxPerOrderUnit = d.PackagePrice * d.DetailRow.TaxRate;
                            netTax = taxPerOrderUnit / percentFormulaMultiplier * d.OrderQty;
                        }
                        else if (model.TransferType == TransferType.Return || model.TransferType == TransferType.Draw)
                        {
                            // Returns and draws are taxed on the actual Qty rather than the
                            // ordered quantity.
                            decimal? taxPerOrderUnit = d.PackagePrice * d.DetailRow.TaxRate;
                            decimal? taxPerQtyUnit = taxPerOrderUnit / percentFormulaMultiplier;
                            netTax = taxPerQtyUnit * d.Qty;
                        }
                        else if (model.TransferType == TransferType.Adjustment)
                            netTax = d.DetailRow.Tax;

                        // Adjustments take the row's Tax as is, and other types stay at 0. A null
                        // price or rate also yields 0. Each line is rounded to
                        // Security.TaxRoundingDecimalPlaces before summing, so the total can
                        // differ from rounding the sum once.
                        netTax = Cytatra.VendSys.Core.MathHelper.Round(netTax.GetValueOrDefault(), Security.TaxRoundingDecimalPlaces);
                        salesTax += netTax;
                    }

                    // Taxable GL code values are taxed at GLTaxRate, rounded to 2 places, e.g.
                    // 40.00 at 8.25 gives 3.30. A delivery charge removed by the prompt above is
                    // not included here.
                    salesTax = salesTax + Cytatra.VendSys.Core.MathHelper.Round(model.GLTaxRate * glCodeTaxableTotal / percentFormulaMultiplier, 2);
                }
            }

            // In edit mode only the tax label is shown and the tax textbox keeps its value;
            // otherwise the computed tax is written into it.
            if (gotoEditMode.HasValue ? gotoEditMode.Value : view.InEditMode)
                view.TaxLabelVisible = true;
            else
            {
                view.TaxLabelVisible = false;
                view.TaxTextboxValue = salesTax.Value;
            }

            // The GL code display is refreshed after all value changes, including a removed
            // delivery charge. The total is then lines + GL codes − discount + tax, e.g. 200 + 10
            // − 20 + 15.68 = 205.68.
            view.RefreshGLCodes();

            // Total
            view.TotalTextboxValue = linesTotal + creditTotal - discount + salesTax.Value;
        }

        /// <summary>
        /// Outside binding, a change with both account and warehouse selected sets up the account:
        /// route, optional food order, then locations. Clearing either one returns to search mode.
        /// During binding, a selected account only reloads the locations and menu.
        /// </summary>
        private void view_AccountComboValueChanged()
        {
            if (!view.IsBinding)
            {
                if (view.AccountCombo.IsItemSelected && view.WarehouseCombo.IsItemSelected)
                {
                    // Set before touching other combos so their change handlers skip their own
                    // work. It also makes LoadLocationsCombo load the transfer at once when there
                    // is a single location.
                    view.IsBinding = true;

                    bool cancel = false;
                    isFoodOrder = false;

                    DataRowView selectedRow = (DataRowView)view.AccountCombo.Item;

                    // RouteId is cast directly, so the selected row must hold a non-null integer
                    // there.
                    view.RouteCombo.Value = (int)selectedRow["RouteId"];

                    // A DBNull MenuId means the account has no menu, and no food order is offered.
                    int? menuId = selectedRow["MenuId"] != DBNull.Value ? (int?)selectedRow["MenuId"] : null;

                    if (menuId != null && model.TransferType == TransferType.Sale
                        && MessageBox.Show("Would you like to create a food order?", "Food Order", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        var dlg = new DateSelectDialog { TitleText = "Select the delivery date for food order:" };

                        if (dlg.ShowDialog() != DialogResult.Cancel)
                        {
                            isFoodOrder = true;

                            // Today is allowed; any earlier date cancels the account selection.
                            if (dlg.SelectedDate < DateTime.Today)
                            {
                                Core.Validator.ShowValidationMessage("The order date cannot be prior to today");
                                isFoodOrder = false;
                                cancel = true;
                            }

                            if (isFoodOrder)
                            {
                                view.DeliveryDateLabelText = "Order Date:";
                                view.DeliveryDatePickerDate = dlg.SelectedDate;
                            }
                        }
                        else
                            cancel = true;
                    }

                    if (cancel)
                    {
                        // Clearing the data source and text removes the selection. IsBinding is
                        // still true, so the resulting change event does not re-run this setup.
                        view.AccountCombo.DataSource = null;
                        view.AccountCombo.Text = string.Empty;
                    }
                    else
                    {
                        if (isFoodOrder)
                        {
                            LoadMenuCombo();
                            view.MenuCombo.Value = menuId;
                            view.MenuLabelVisible = true;
                            view.MenuComboVisible = true;
                            LoadLocationsCombo();
                        }
                        else
                            LoadLocationsCombo();
                    }

                    view.IsBinding = false;
                }
                else
                {
                    // Search mode is entered only once. The account combo is re-enabled only while
                    // a warehouse is still chosen.
                    if (!view.InSearchMode)
                    {
                        GotoSearchMode();
                        if (view.WarehouseCombo.IsItemSelected)
                            view.AccountCombo.Enabled = true;
                    }
                }
            }
            else if (view.AccountCombo.IsItemSelected)
            {
                // Reached while the controller is binding, so locations and menu reload without
                // prompts or a transfer load here.
                LoadLocationsCombo();
                LoadMenuCombo();
            }
        }

        /// <summary>
        /// During binding, LoadLocationsCombo decides whether to load the transfer, so this handler
        /// acts only on user selections.
        /// </summary>
        private void view_LocationComboValueChanged()
        {
            if (!view.IsBinding)
            {
                if (view.LocationCombo.IsItemSelected)
                    LoadTransfer();
            }
        }

        private void view_MenuComboValueChanged()
        {
        }

        /// <summary>
        /// Loads the chosen account's locations. With one or none, the first item is selected and,
        /// during binding, the transfer is loaded directly. With several, the selection is cleared
        /// and focus moves to the combo, so the user's pick triggers
        /// view_LocationComboValueChanged.
        /// </summary>
        private void LoadLocationsCombo()
        {
            view.LocationCombo.DataSource = null;
            view.LocationCombo.Enabled = true;

            view.LocationCombo.Load(view.AccountCombo.IntValue, false, true);
            view.LocationCombo.DisableButtons();

            if (view.LocationCombo.Items.Count <= 1)
            {
                view.LocationCombo.SelectedIndex = 0;

                if (view.IsBinding)
                    LoadTransfer();
            }
            else
            {
                view.LocationCombo.SelectedItem = null;
                view.LocationCombo.Focus();
            }
        }

        private void LoadMenuCombo()
        {
            view.MenuCombo.DataSource = null;
            // Loads only active menus, without an "All" row, and passes WarehouseId 0.
            view.MenuCombo.LoadCombo(new LookupComboLoadParams { IncludeInactive = false, IncludeAll = false, WarehouseId = 0 });
        }

        /// <summary>
        /// No selected order leaves OrderId null, which also disables the open-order button, before
        /// the transfer is reloaded and edit mode entered.
        /// </summary>
        private void view_OrderComboValueChanged()
        {
            if (!view.IsBinding)
            {
                model.OrderId = view.OrderCombo.IsItemSelected ? view.OrderCombo.IntValue : (int?)null;
                view.OpenOrderButtonEnabled = model.OrderId != null;
                LoadTransfer();
                GotoEditMode();
            }
        }

        /// <summary>
        /// Requests the transfer again with SupplierProductsOnly taken from the checkbox and merges
        /// the result into the model. The checkbox is disabled after a successful merge. On failure
        /// the error is displayed, and items merged before the failure remain.
        /// </summary>
        private void view_UseAccountProductsOnlyCheckboxCheckedChanged()
        {
            //ignore during search mode
            if (view.InSearchMode)
                return;

            try
            {
                var transfer = ClientProxy.Instance.GetInvTransferRequest(new GetInvTransferRequest
                {
                    Id = model.Id,
                    TransferType = model.TransferType,
                    WarehouseId = view.WarehouseCombo.IntValue,
                    AccountId = view.AccountCombo.IntValue,
                    SupplierProductsOnly = view.UseAccountProductsOnlyCheckboxChecked,
                    LocationId = view.LocationCombo.IntValue
                });

                //copy array items from origin
                foreach (var detail in transfer.Details)
                {
                    // Matching is by Id: existing entries are kept as they are, and only details
                    // with new ids are appended. Packages and categories below follow the same
                    // rule.
                    if (!model.Details.Exists(d => d.Id == detail.Id))
                        model.Details.Add(detail);
                }

                RefreshFindProductList();

                foreach (var package in transfer.ProductPackages)
                {
                    if (!model.ProductPackages.Exists(pp => pp.Id == package.Id))
                        model.ProductPackages.Add(package);
                }
                foreach (var category in transfer.ProductCategories)
                {
                    if (!model.ProductCategories.Exists(pc => pc.Id == category.Id))
                        model.ProductCategories.Add(category);
                }

                SetupItemsGridValueLists();
                GotoEditMode();

                view.UseAccountProductsOnlyCheckboxEnabled = false;

                firstDataLoad = false;
            }
            catch (Exception ex)
            {
                ErrorHandler.Display(ex);
            }
        }

        /// <summary>
        /// Shows the section combo only for warehouses with inventory sections. Accounts load by
        /// the warehouse's region, and inactive accounts are included when an existing transfer (Id
        /// not 0) is open. Routes load with a null row. Without a selection, every dependent combo
        /// is cleared and disabled or hidden.
        /// </summary>
        private void view_WarehouseComboValueChanged()
        {
            if (view.WarehouseCombo.IsItemSelected)
            {
                if (view.WarehouseComboHasInventorySections)
                {
                    view.WarehouseSectionCombo.Visible = true;
                    view.WarehouseSectionLabelVisible = true;
                    view.WarehouseSectionCombo.LoadCombo();
                }
                else
                {
                    view.WarehouseSectionCombo.Visible = false;
                    view.WarehouseSectionLabelVisible = false;
                }

                view.AccountCombo.LoadCombo(new LookupComboLoadParams
                {
                    RegionId = view.WarehouseCombo.GetSelectedValue<int>("RegionId"),
                    WarehouseId = view.WarehouseCombo.IntValue,
                    IncludeInactive = model.Id != 0,
                    OcsOnly = true
                });
                view.AccountCombo.Enabled = true;

                view.RouteCombo.LoadCombo(new LookupComboLoadParams
                {
                    WarehouseId = view.WarehouseCombo.IntValue,
                    IncludeNullRow = true
                });

                if (view.ItemsGridInitialized)
                {
                    ToggleLotAndTemperatureColumns();

                    // Grid auto-sizing is skipped while binding; lot and temperature columns are
                    // still toggled.
                    if (!view.IsBinding)
                        view.AutoSizeGrid();
                }
            }
            else
            {
                view.WarehouseSectionCombo.Visible = false;
                view.WarehouseSectionLabelVisible = false;

                view.AccountCombo.DataSource = null;
                view.AccountCombo.Enabled = false;
                view.RouteCombo.DataSource = null;
                view.RouteCombo.Enabled = false;
                view.MenuCombo.DataSource = null;
                view.MenuCombo.Visible = false;
            }
        }

        private void view_OnNewRecord()
        {
            // Id is zeroed before ResetForm so the form is treated as an unsaved record.
            model.Id = 0;
            ResetForm();
            GotoSearchMode();
        }

        private void view_OnCanceled()
        {
            // An unsaved record (Id 0) is reset and goes back to search mode; a saved one returns
            // to view mode with its data.
            if (model.Id == 0)
            {
                ResetForm();
                GotoSearchMode();
            }
            else
                GotoViewMode();
        }

        private void view_OnDeleted()
        {
            // Only after confirmation is the status set to Deleted on the service. The model is
            // updated and the form closed only if that call returns. Failures are reported through
            // ClientProxy.TryCatch with the deleting-transaction message.
            if (view.AskQuestion(Strings.DeleteTransaction, Strings.Confirm))
                ClientProxy.TryCatch(() =>
                {
                    ClientProxy.Instance.UpdateInvTransferStatus(model.Id, TransferStatus.Deleted);
                    model.TransferStatus = TransferStatus.Deleted;
                    view.Close();
                }, view.Cursor, Strings.Error_DeletingTransaction);
        }
    }
}
