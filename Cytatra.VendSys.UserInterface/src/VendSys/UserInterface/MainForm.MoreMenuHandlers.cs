/*
 * Routes clicks from the main window's menus to the screens they open, and keeps a few user
 * choices in the shared DataCache. Most handlers build a fresh form on every click and pass it to
 * ShowForm. Inventory transaction entries instead create a new InventoryController and call
 * ShowWarehouseTransaction with a TransferType, 0 and a menu caption. The style switches and the
 * old/new count entries write boolean flags to DataCache, and each count entry writes its flag
 * before it opens anything. FormatMenus hides one of two menu groups based on the interface type
 * reported by Security, and Dispose releases the designer component container.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Printing;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using MAX.USPS;
using Cytatra.VendSys.Core;
using Cytatra.QuameZo.Core;
using Cytatra.VendSys.Core.Events;
using Cytatra.VendSys.Model.Enums;
using Cytatra.VendSys.Reports;
using Cytatra.VendSys.Resources;
using Cytatra.VendSys.UserInterface.Controllers;
using Cytatra.VendSys.WebServiceProxy;

namespace Cytatra.VendSys.UserInterface
{
    public partial class MainForm : Form, IEventListener
    {

        private void mniUpdateRestockPicks_Click(object sender, EventArgs e)
        {
        }

        private void mniWarehouseProductAuditReport_Click(object sender, EventArgs e)
        {
            // The literal 0 is passed through unchanged, and ShowWarehouseProductAuditReport
            // decides what it means; this handler adds no selection of its own.
            ShowWarehouseProductAuditReport(0);
        }

        private void mniInventoryValueReport_Click(object sender, EventArgs e)
        {
            // Each click constructs a new form instance, so this handler never reuses a report
            // window opened by an earlier click; the same holds for every ShowForm handler below.
            ShowForm(new InventoryValueReportForm());
        }

        private void mniMachineHourlySalesReport_Click(object sender, EventArgs e)
        {
            ShowForm(new MachineHourlySalesReportForm());
        }

        private void mniUseNewStylePurchaseForm_Click(object sender, EventArgs e)
        {
            // Copies the item's Checked value as it stands when Click runs, so the cache mirrors
            // the menu rather than being flipped here; whether Checked has already toggled by then
            // depends on how the item is configured.
            DataCache.Set(DataCache.CacheValue.UseNewStylePurchaseForm, mniUseNewStylePurchaseForm.Checked);
        }

        private void mniUseNewStyleSalesForm_Click(object sender, EventArgs e)
        {
            // Same mirroring as the purchase switch, for the sales-form flag and
            // mniUseNewStyleSalesForm.
            DataCache.Set(DataCache.CacheValue.UseNewStyleSalesForm, mniUseNewStyleSalesForm.Checked);
        }

        /// <summary>
        /// Enables the new style purchase form.
        /// </summary>
        /// <param name="enable">if set to <c>true</c> [enable].</param>
        internal void EnableNewStylePurchaseForm(bool enable)
        {
            // The cache flag and the check mark are both set so the two agree. Assigning Checked
            // in code does not raise the Click event, so the handler above will not write the
            // cache for this call; without this line the menu and the flag could disagree.
            DataCache.Set(DataCache.CacheValue.UseNewStylePurchaseForm, enable);
            mniUseNewStylePurchaseForm.Checked = enable;
        }

        /// <summary>
        /// Enables new style sales form.
        /// </summary>
        /// <param name="enable">if set to <c>true</c> [enable].</param>
        internal void EnableNewStyleSalesForm(bool enable)
        {
            // Same pairing as EnableNewStylePurchaseForm: the cache is written directly because
            // setting Checked in code does not raise Click. For example,
            // EnableNewStyleSalesForm(true) leaves the flag true and the item checked.
            DataCache.Set(DataCache.CacheValue.UseNewStyleSalesForm, enable);
            mniUseNewStyleSalesForm.Checked = enable;
        }


        private void mniBulkPriceChange_Click(object sender, EventArgs e)
        {
            ShowForm(new BulkPriceChangeForm());
        }

        private void mniRouteSalesWithMeterVarianceReport_Click(object sender, EventArgs e)
        {
            ShowForm(new RouteSalesWithMeterVarianceReportForm());
        }

        private void mniTenPeriodRouteSalesReport_Click(object sender, EventArgs e)
        {
            ShowForm(new TenPeriodRouteSalesReportForm());
        }

        private void mniRouteBalanceSummaryReport_Click(object sender, EventArgs e)
        {
            ShowForm(new RouteBalanceSummaryReportForm());
        }

        private void mniWarehouseVarianceReport_Click(object sender, EventArgs e)
        {
            ShowForm(new WarehouseVarianceReportForm());
        }

        private void mniProductOverstockReport_Click(object sender, EventArgs e)
        {
            ShowForm(new ProductOverstockReportForm());
        }

        private void mniGlAdjustments_Click(object sender, EventArgs e)
        {
            ShowForm(new GLAdjustmentsReportForm());
        }

        private void mniAccountSalesTrendReport_Click(object sender, EventArgs e)
        {
            ShowForm(new AccountSalesTrendReportForm());
        }

        private void mniNonPerformingMachinesReport_Click(object sender, EventArgs e)
        {
            ShowForm(new NonPerformingMachinesReportForm());
        }

        private void mniRentalBilling_Click(object sender, EventArgs e)
        {
            ShowForm(new RentalBillingForm());
        }

        private void mniMasterInvoicing_Click(object sender, EventArgs e)
        {
            ShowForm(new MasterInvoicingForm());
        }

        private void mniDexEventsReport_Click(object sender, EventArgs e)
        {
            ShowForm(new DexEventsReportForm());
        }

        private void mniDynamicsSetup_Click(object sender, EventArgs e)
        {
            ShowForm(new DynamicsSetupForm());
        }

        private void mniProductFamilies_Click(object sender, EventArgs e)
        {
            ShowForm(new ProductFamilyForm());
        }

        private void mniDriverFoodOrders_Click(object sender, EventArgs e)
        {
            ShowForm(new ProcessFoodOrdersForm());
        }

        private void mniEnterFoodOrder_Click(object sender, EventArgs e)
        {
            // Opens the food order entry with FoodOrderType.Driver, the four middle arguments null
            // and the last flag false. The menu supplies no existing order or context object.
            ShowForm(new FoodOrderForm(FoodOrderType.Driver, null, null, null, null, false));
        }

        private void mniFoodMachinePerformance_Click(object sender, EventArgs e)
        {
            ShowForm(new FoodMachinePerformanceReportForm());
        }

        private void mniRepeatServiceCalls_Click(object sender, EventArgs e)
        {
            ShowForm(new RepeatServiceCallsForm());
        }

        private void mniRouteSalesTrendAnalysis_Click(object sender, EventArgs e)
        {
            ShowForm(new RouteSalesTrendAnalysisReportForm());
        }

        private void mniAccountSources_Click(object sender, EventArgs e)
        {
            ShowForm(new AccountSourceForm());
        }

        private void mniSalesReps_Click(object sender, EventArgs e)
        {
            ShowForm(new SalesRepForm());
        }

        private void mniPaymentTerms_Click(object sender, EventArgs e)
        {
            ShowForm(new PaymentTermsForm());
        }

        private void mniBrands_Click(object sender, EventArgs e)
        {
            ShowForm(new BrandForm());
        }

        private void mniEmployees_Click(object sender, EventArgs e)
        {
            ShowForm(new EmployeeForm());
        }

        private void mniTaxGroups_Click(object sender, EventArgs e)
        {
            ShowForm(new TaxGroupForm());
        }

        private void mniWarehouseProductInTransitReport_Click(object sender, EventArgs e)
        {
            ShowForm(new InTransitReportForm());
        }

        private void mniSalesInvoicePrint_Click(object sender, EventArgs e)
        {
            ShowForm(new PrintSalesInvoiceForm());
        }

        private void mniOrdersNotPlacedReport_Click(object sender, EventArgs e)
        {
            ShowForm(new OrdersNotPlacedReportForm());
        }

        private void mniOrderDeliveryStatusReport_Click(object sender, EventArgs e)
        {
            // The type has no Form suffix but is passed to ShowForm in the same way as the other
            // report windows.
            ShowForm(new OrderDeliveryStatusReport());
        }

        private void mniPromotions_Click(object sender, EventArgs e)
        {
            ShowForm(new PromotionForm());
        }

        private void mniMachineActivityReport_Click(object sender, EventArgs e)
        {
            ShowForm(new MachineActivityReportForm());
        }

        private void mniProductSalesByAccountReport_Click(object sender, EventArgs e)
        {
            ShowForm(new ProductSalesByAccountReportForm());
        }

        private void mniNutritionalGroups_Click(object sender, EventArgs e)
        {
            ShowForm(new NutritionalGroupForm());
        }
        /// <summary>
        /// Displays the diagnostics window for WebService troubleshooting and debugging.
        /// </summary>
        private void mniDiagnostics_Click(Object sender, EventArgs e)
        {
            // The diagnostics window is created and shown only while frmDiagnostics is null. Once
            // the field holds a form, later clicks do nothing here, so this handler never opens a
            // second diagnostics window.
            if (frmDiagnostics == null)
            {
                frmDiagnostics = new DiagnosticViewForm();
                // Unlike the other handlers, this neither goes through ShowForm nor assigns an
                // MdiParent before calling Show.
                frmDiagnostics.Show();
            }
        }

        private void mniMicromarkets_Click(object sender, EventArgs e)
        {
            ShowForm(new MicromarketForm());
        }

        private void mniFoodSpoilage_Click(object sender, EventArgs e)
        {
            ShowForm(new FoodSpoliageForm());
        }

        private void mniEnterRoutePayment_Click(object sender, EventArgs e)
        {
            ShowForm(new EnterRoutePaymentForm());
        }

        /// <summary>
        /// Click event of the _mniDashboard control.
        /// </summary>
        private void mniDashboards_Click(object sender, EventArgs e)
        {
            // Bypasses ShowForm and makes this form the MDI parent directly. A new DashboardForm
            // is built on every click, so repeated clicks open several dashboards side by side.
            var frm = new DashboardForm {MdiParent = this};
            frm.Show();
        }


        private void mniCashlessImport_Click(object sender, EventArgs e)
        {
            ShowForm(new CashlessImportForm());
        }

        private void mniPurchasingTracker_Click(object sender, EventArgs e)
        {
            ShowForm(new PurchaseTrackerReportForm());
        }

        private void mniRestockPolicies_Click(object sender, EventArgs e)
        {
            ShowForm(new RestockPolicyForm());
        }


        private void mniPurchasingTrackerOCS_Click(object sender, EventArgs e)
        {
            // Builds the same PurchaseTrackerReportForm as mniPurchasingTracker_Click; the two
            // handlers behave identically and differ only in which menu item is wired to them.
            ShowForm(new PurchaseTrackerReportForm());
        }

        private void mniProductRecipeReport_Click(object sender, EventArgs e)
        {
            ShowForm(new ProductRecipeReportForm());
        }

        private void mniCommissionGroups_Click(object sender, EventArgs e)
        {
            ShowForm(new CommissionGroupForm());
        }

        private void mniDocumentImport_Click(object sender, EventArgs e)
        {
            ShowForm(new DocumentImportForm());
        }

        private void mniRouteMenus_Click(object sender, EventArgs e)
        {
            ShowForm(new RouteMenusForm());
        }

        private void nmiFoodProductionPlanner_Click(object sender, EventArgs e)
        {
            ShowForm(new FoodProductionPlannerForm());
        }

        private void mniMachineProductCalories_Click(object sender, EventArgs e)
        {
            ShowForm(new MachineProductCaloriesPrintForm());
        }

        private void mniIngredientRequirementReport_Click(object sender, EventArgs e)
        {
            ShowForm(new FoodOrdersIngredientsPrintForm());
        }

        private void mniProductionPlanner_Click(object sender, EventArgs e)
        {
            ShowForm(new FoodProductionPlannerPrintForm());
        }

        private void mniProductionPackoutSummaryReport_Click(object sender, EventArgs e)
        {
            ShowForm(new FoodProductionPackoutReportForm());
        }

        private void mniProductionSummaryByProduct_Click(object sender, EventArgs e)
        {
            ShowForm(new FoodProductionSummaryReportForm());
        }

        private void mniRecipeRequirementReport_Click(object sender, EventArgs e)
        {
            ShowForm(new FoodProductionRecipeRequirementReportForm());
        }

        private void BlankOrders_Click(object sender, EventArgs e)
        {
            ShowForm(new FoodBlankOrderReportForm());
        }

        private void mniDailyIngredientStaging_Click(object sender, EventArgs e)
        {
            ShowForm(new FoodIngredientStagingReportForm());
        }

        private void mniBillingCostSummaryReport_Click(object sender, EventArgs e)
        {
            ShowForm(new FoodBillingCostReportSummaryForm());
        }

        private void mniFoodMarginReport_Click(object sender, EventArgs e)
        {
            ShowForm(new FoodOrderMarginReportForm());
        }

        private void mniProductionDetailByProduct_Click(object sender, EventArgs e)
        {
            ShowForm(new FoodProductionDetailByProduct());
        }

        private void mniLotReconciliationReport_Click(object sender, EventArgs e)
        {
            ShowForm(new FoodLotReconciliationReportForm());
        }

        private void mniPreventativeMaintenanceSchedule_Click(object sender, EventArgs e)
        {
            ShowForm(new PreventativeMaintenanceScheduleForm());
        }

        private void mniProcessMaintenanceOrders_Click(object sender, EventArgs e)
        {
            ShowForm(new ProcessMaintenanceOrdersForm());
        }

        private void mniFaultCodes_Click(object sender, EventArgs e)
        {
            ShowForm(new FaultCodeForm());
        }

        private void mniAssetInventoryVariance_Click(object sender, EventArgs e)
        {
            ShowForm(new AssetInventoryVarianceForm());
        }

        private void mniCashVarianceAnalysis_Click(object sender, EventArgs e)
        {
            ShowForm(new CashVarianceAnalysisForm());
        }

        private void mniPrekitSummaryReport_Click(object sender, EventArgs e)
        {
            ShowForm(new PrekitSummaryReportForm());
        }

        private void mniAccountActivityReport_Click(object sender, EventArgs e)
        {
            ShowForm(new AccountActivityReportForm());
        }

        private void mniConsolidatedRouteReport_Click(object sender, EventArgs e)
        {
            ShowForm(new ConsolidatedRouteReportForm());
        }

        private void assetIngredientUsageVarianceReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowForm(new AssetIngredientUsageVarianceReportForm());
        }

        private void mniSageSetup_Click(object sender, EventArgs e)
        {
            ShowForm(new SageSetupForm());
        }

        private void mniSortCodes_Click(object sender, EventArgs e)
        {
            ShowForm(new ProductSortCodeForm());
        }

        private void mniIngredientCodeNumberReport_Click(object sender, EventArgs e)
        {
            ShowForm(new IngredientCodeNumberReportForm());
        }

        private void mniOldRouteCount_Click(object sender, EventArgs e)
        {
            // The flag is written before the controller is created, so it is already in the cache
            // during ShowWarehouseTransaction. These handlers never reset it, so the value stays
            // in the cache for later count entries that do not set it themselves.
            DataCache.Set(DataCache.CacheValue.UseNewWarehouseTrans, false);
            // A new InventoryController is created per click; the form keeps no controller between
            // menu actions.
            InventoryController controller = new InventoryController();
            // The caption comes from mniRouteStockCount, not from the item that was clicked. The
            // old and new route count entries therefore pass the same text and the same
            // TransferType, and they differ only in the cache flag.
            controller.ShowWarehouseTransaction(this, TransferType.RouteCount, 0, mniRouteStockCount.Text);
        }

        private void mniNewRouteCount_Click(object sender, EventArgs e)
        {
            // Same sequence as the old route count, but with true. For example, clicking the old
            // count and then the new count leaves the flag true for whatever count screen opens
            // next.
            DataCache.Set(DataCache.CacheValue.UseNewWarehouseTrans, true);
            InventoryController controller = new InventoryController();
            controller.ShowWarehouseTransaction(this, TransferType.RouteCount, 0, mniRouteStockCount.Text);
        }

        private void mniOldWarehouseCount_Click(object sender, EventArgs e)
        {
            // Old-style warehouse count: the flag is set to false first, then the same
            // WarehouseCount transaction is opened as in the new-style handler below.
            DataCache.Set(DataCache.CacheValue.UseNewWarehouseTrans, false);
            InventoryController controller = new InventoryController();
            // As with route counts, both warehouse count entries take their caption from
            // mniWarehouseStockCount.
            controller.ShowWarehouseTransaction(this, TransferType.WarehouseCount, 0, mniWarehouseStockCount.Text);
        }

        private void mniNewWarehouseCount_Click(object sender, EventArgs e)
        {
            // Writes true before the controller call; otherwise this is identical to
            // mniOldWarehouseCount_Click.
            DataCache.Set(DataCache.CacheValue.UseNewWarehouseTrans, true);
            InventoryController controller = new InventoryController();
            controller.ShowWarehouseTransaction(this, TransferType.WarehouseCount, 0, mniWarehouseStockCount.Text);
        }

        private void mniWarehouseProductGroups_Click(object sender, EventArgs e)
        {
            ShowForm(new WarehouseProductGroupForm());
        }

        private void mniTaxClasses_Click(object sender, EventArgs e)
        {
            ShowForm(new TaxClassForm());
        }

        private void mniProductTaxClasses_Click(object sender, EventArgs e)
        {
            ShowForm(new ProductTaxClassForm());
        }

        private void mniDepositSummaryReport_Click(object sender, EventArgs e)
        {
            ShowForm(new DepositSummaryReportForm());
        }

        private void mniCashlessActivityReconciliationReport_Click(object sender, EventArgs e)
        {
            ShowForm(new CashlessActivityReconciliationReportForm());
        }

        private void mniReconciliationExceptionReport_Click(object sender, EventArgs e)
        {
            ShowForm(new CashlessReconciliationExceptionReportForm());
        }

        private void mniCommissionDeductions_Click(object sender, EventArgs e)
        {
            ShowForm(new CommissionDeductionForm());
        }
        private void mniPackerPapers_Click(object sender, EventArgs e)
        {
            ShowForm(new PackerPapersForm());
        }

        private void mniIngredientStaging_Click(object sender, EventArgs e)
        {
            ShowForm(new IngredientStagingReportForm());
        }

        private void mniPurchasingPriceTrendReport_Click(object sender, EventArgs e)
        {
            ShowForm(new PurchasingPriceTrendReportForm());
        }

        private void MniPurchasingHistoryGLReport_Click(object sender, EventArgs e)
        {
            ShowForm(new PurchasingHistoryGlPrintReportForm());
        }
        private void MniQueryWriter_Click(object sender, EventArgs e)
        {
            ShowForm(new QueryWriterForm());
        }

        private void mniConsolidatedCashReport_Click(object sender, EventArgs e)
        {
            ShowForm(new ConsolidatedCashReportForm());
        }

        public void FormatMenus()
        {
            // The value from Security.GetInterfaceType is cast to InterfaceStructureType and
            // compared only with OcsExpress. Any other value takes the else branch, including an
            // integer with no named enum member, because the cast does not check the value.
            if ((InterfaceStructureType)Security.GetInterfaceType() == InterfaceStructureType.OcsExpress)
            {
                // Exactly one of the two hide helpers runs on each call. This method does not
                // restore any previously hidden menus before hiding.
                HideOcsExpressOnlyMenus();
            }
            else
            {
                HideVendingOnlyMenus();
            }
        }

        private void mniSalesOrderOcs_Click(object sender, EventArgs e)
        {
            // The OCS sales order uses the controller path with TransferType.SalesOrder, and its
            // caption comes from mniSalesOrder rather than from the OCS item that was clicked.
            InventoryController controller = new InventoryController();
            controller.ShowWarehouseTransaction(this, TransferType.SalesOrder, 0, mniSalesOrder.Text);
        }

        private void mniSalesInvoiceOcs_Click(object sender, EventArgs e)
        {
            InventoryController controller = new InventoryController();
            // Same pattern as the OCS sales order, with SalesInvoice and the caption of
            // mniSalesInvoice.
            controller.ShowWarehouseTransaction(this, TransferType.SalesInvoice, 0, mniSalesInvoice.Text);
        }

        private void mniSalesCreditOcs_Click(object sender, EventArgs e)
        {
            InventoryController controller = new InventoryController();
            // Same pattern, with SalesCredit and the caption of mniSalesCredit.
            controller.ShowWarehouseTransaction(this, TransferType.SalesCredit, 0, mniSalesCredit.Text);
        }

        private void mniProcessSalesOrdersOcs_Click(object sender, EventArgs e)
        {
            // Uses the ShowForm path with no transfer type; this form is opened only from the OCS
            // menus in this file.
            ShowForm(new ProcessSalesOrdersForm());
        }

        private void mniSalesInvoicePrintOcs_Click(object sender, EventArgs e)
        {
            // Opens the same PrintSalesInvoiceForm as mniSalesInvoicePrint_Click.
            ShowForm(new PrintSalesInvoiceForm());
        }

        private void mniPurchaseOrderOcs_Click(object sender, EventArgs e)
        {
            InventoryController controller = new InventoryController();
            // The purchase order, invoice and credit entries follow the sales pattern: each uses
            // its own TransferType and borrows the caption of the matching non-OCS menu item.
            controller.ShowWarehouseTransaction(this, TransferType.PurchaseOrder, 0, mniPurchaseOrder.Text);
        }

        private void mniPurchaseInvoiceOcs_Click(object sender, EventArgs e)
        {
            InventoryController controller = new InventoryController();
            controller.ShowWarehouseTransaction(this, TransferType.PurchaseInvoice, 0, mniPurchaseInvoice.Text);
        }

        private void mniPurchaseCreditOcs_Click(object sender, EventArgs e)
        {
            InventoryController controller = new InventoryController();
            controller.ShowWarehouseTransaction(this, TransferType.PurchaseCredit, 0, mniPurchaseCredit.Text);
        }

        private void mniConfirmInventoryTransactionsOcs_Click(object sender, EventArgs e)
        {
            // ConfirmInventoryTransactionsForm takes no arguments and goes through ShowForm like
            // the report windows.
            ShowForm(new ConfirmInventoryTransactionsForm());
        }

        private void mniRouteRequisitionsOcs_Click(object sender, EventArgs e)
        {
            // The route requisition, return, waste and transfer entries open RouteInvTransferForm
            // through ShowForm instead of the controller. Each passes null as the first argument,
            // its own TransferType, and the caption of the matching non-OCS route menu item.
            ShowForm(new RouteInvTransferForm(null, TransferType.Requisition, mniRouteRequisition.Text));
        }

        private void mniRouteReturnOcs_Click(object sender, EventArgs e)
        {
            ShowForm(new RouteInvTransferForm(null, TransferType.RouteReturn, mniRouteReturn.Text));
        }

        private void mniRouteWasteOcs_Click(object sender, EventArgs e)
        {
            ShowForm(new RouteInvTransferForm(null, TransferType.Waste, mniRouteWaste.Text));
        }

        private void mniRouteTransferOcs_Click(object sender, EventArgs e)
        {
            ShowForm(new RouteInvTransferForm(null, TransferType.Transfer, mniRouteTransfer.Text));
        }

        private void mniInventoryAdjustmentOcs_Click(object sender, EventArgs e)
        {
            InventoryController controller = new InventoryController();
            // The adjustment, manufactured and warehouse transfer entries use the clicked OCS
            // item's own caption, unlike the sales and purchase entries above.
            controller.ShowWarehouseTransaction(this, TransferType.Adjustment, 0, mniInventoryAdjustmentOcs.Text);
        }

        private void mniManufacturedOcs_Click(object sender, EventArgs e)
        {
            InventoryController controller = new InventoryController();
            controller.ShowWarehouseTransaction(this, TransferType.Manufactured, 0, mniManufacturedOcs.Text);
        }

        private void mniWarehouseTransferOcs_Click(object sender, EventArgs e)
        {
            InventoryController controller = new InventoryController();
            controller.ShowWarehouseTransaction(this, TransferType.WarehouseTransfer, 0, mniWarehouseTransferOcs.Text);
        }

        private void mniRouteStockCountOcs_Click(object sender, EventArgs e)
        {
            InventoryController controller = new InventoryController();
            // Unlike the old/new route count handlers, this does not write UseNewWarehouseTrans,
            // so it runs with whatever value was last stored in the cache.
            controller.ShowWarehouseTransaction(this, TransferType.RouteCount, 0, mniRouteStockCountOcs.Text);
        }

        private void mniWarehouseStockCountOcs_Click(object sender, EventArgs e)
        {
            InventoryController controller = new InventoryController();
            // The warehouse count also leaves UseNewWarehouseTrans untouched and uses its own OCS
            // caption.
            controller.ShowWarehouseTransaction(this, TransferType.WarehouseCount, 0, mniWarehouseStockCountOcs.Text);
        }

        private void mniOrderDeliveryStatusReportOcs_Click(object sender, EventArgs e)
        {
            // Opens the same report form as mniOrderDeliveryStatusReport_Click; the next handler
            // likewise repeats mniOrdersNotPlacedReport_Click.
            ShowForm(new OrderDeliveryStatusReport());
        }

        private void mniOrdersNotPlacedReportOcs_Click(object sender, EventArgs e)
        {
            ShowForm(new OrdersNotPlacedReportForm());
        }

        private void mniRouteDriverLoginOcs_Click(Object sender, EventArgs e)
        {
            ShowForm(new RouteDriverLoginForm());
        }

        private void mniDrivingRoutesOcs_Click(Object sender, EventArgs e)
        {
            ShowForm(new DrivingRoutesForm());
        }

        private void mniPurchasingPlannerOcs_Click(Object sender, EventArgs e)
        {
            ShowForm(new PurchasingPlannerForm());
        }


        private void mniOcsPaymentsReport_Click(Object sender, EventArgs e)
        {
            ShowForm(new OcsPaymentsReportForm());
        }

        private void mniKeyIndicatorsReport_Click(Object sender, EventArgs e)
        {
            ShowForm(new KeyIndicatorsReportForm());
        }

        private void mniRoutePickSheets_Click(Object sender, EventArgs e)
        {
            ShowForm(new RoutePickSheetsForm());
        }

        private void mniProductRanking_Click(Object sender, EventArgs e)
        {
            ShowForm(new ProductRankingReportForm());
        }

        private void mniFoodProductionLines_Click(Object sender, EventArgs e)
        {
            ShowForm(new FoodProductionLineForm());
        }

        private void mniPriceCodes_Click(object sender, EventArgs e)
        {
            ShowForm(new PriceCodeForm());
        }

        private void mniCommissaryIssue_Click(object sender, EventArgs e)
        {
            InventoryController controller = new InventoryController();
            // The commissary issue, return and waste entries use the controller path with their
            // own captions. Like the OCS counts, they leave UseNewWarehouseTrans as it is.
            controller.ShowWarehouseTransaction(this, TransferType.CommissaryIssue, 0, mniCommissaryIssue.Text);
        }

        private void mniCommissaryReturn_Click(object sender, EventArgs e)
        {
            InventoryController controller = new InventoryController();
            controller.ShowWarehouseTransaction(this, TransferType.CommissaryReturn, 0, mniCommissaryReturn.Text);
        }

        private void mniProcessManufacturedFood_Click(object sender, EventArgs e)
        {
            ShowForm(new ProcessManufacturedFoodForm());
        }

        private void mniCommissaryWaste_Click(object sender, EventArgs e)
        {
            InventoryController controller = new InventoryController();
            controller.ShowWarehouseTransaction(this, TransferType.CommissaryWaste, 0, mniCommissaryWaste.Text);
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit Dispose call, when disposing is
            // true. On the finalizer path, other managed objects may already be finalized, so they
            // are not touched.
            if (disposing)
            {
                // The null check covers the case where the designer created no component container
                // for this form.
                if (components != null)
                {
                    components.Dispose();
                }
            }

            // base.Dispose runs in both cases, after the components, so the Form still releases
            // its own resources when disposing is false.
            base.Dispose(disposing);
        }
    }
}
