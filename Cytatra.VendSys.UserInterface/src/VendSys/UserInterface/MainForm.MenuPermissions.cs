/*
 * Decides which parts of the main window's menus and toolbar the signed-in user can see. LoadMenus
 * works through a long, fixed list of menu items, toolbar buttons and search controls. It sets
 * each one's Visible flag from one or more Security.HasPermission checks joined with ||, so
 * holding any one listed permission is enough. The OCS block near the end repeats many of the same
 * checks for a second set of entries, and the diagnostics entry uses the user's administrator flag
 * instead of a permission. Only after every flag is assigned does the method call CleanupMenus,
 * HideRedundantSplitters and RefreshCompaniesMenu, in that order.
 */
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Core.Events;
using Cytatra.VendSys.Model.Enums;
using System.Windows.Forms;


namespace Cytatra.VendSys.UserInterface
{
  public partial class MainForm : Form, IEventListener
  {
        /// <summary>
        /// Sets visibility and nothing else: no item is enabled, disabled, added or removed here,
        /// and no handler is attached. Each statement assigns Visible outright from its checks
        /// rather than toggling it, so the state of every listed item after a call comes from the
        /// checks made during that call, not from any earlier visibility.
        /// </summary>
        private void LoadMenus()
        {
            // Gate for the whole mainToolstrip control. It is keyed to the developer tab
            // permission rather than to any of the center permissions below, so a user without
            // VIEW_DEVELOPER_TAB gets the strip hidden even if they hold VIEW_ACCOUNTS or
            // VIEW_PRODUCTS.
            this.mainToolstrip.Visible = Security.HasPermission(Model.Enums.Permission.VIEW_DEVELOPER_TAB);
            // Each toolbar button from here to toolRouteTracker checks a single VIEW_ permission,
            // while most matching menu items further down also accept the ADD_ permission. Worked
            // case: a user holding ADD_ACCOUNTS but not VIEW_ACCOUNTS gets toolAccountCenter
            // hidden here. mniAccounts below is still shown, because the second operand of its ||
            // is true.
            this.toolAccountCenter.Visible = Security.HasPermission(Permission.VIEW_ACCOUNTS);
            this.toolProductCenter.Visible = Security.HasPermission(Permission.VIEW_PRODUCTS);
            this.toolAssetCenter.Visible = Security.HasPermission(Permission.VIEW_ASSETS);
            // Uses the same single check as mniServiceMachines further down, so the toolbar button
            // and the menu item for service machines appear or disappear together; change both if
            // the permission for one changes.
            this.toolServiceMachines.Visible = Security.HasPermission(Permission.VIEW_SERVICE_MACHINES);
            // The daily operations button needs VIEW_DAILY_OPERATIONS_CENTER, while the service
            // card entry below accepts ADD_SERVICE_CARDS_DAILY_OPERATIONS, a different permission,
            // so either can appear without the other.
            this.toolDailyOperations.Visible = Security.HasPermission(Permission.VIEW_DAILY_OPERATIONS_CENTER);
            // This button follows VIEW_CASH_VARIANCE_HISTORY_REPORT, the same permission as
            // mniCashVarianceHistoryReport, and not VIEW_CASH_VARIANCE_REPORT, which drives
            // mniCashVariance. A user holding only the latter sees mniCashVariance in the menu but
            // not this button.
            this.toolCashVariance.Visible = Security.HasPermission(Permission.VIEW_CASH_VARIANCE_HISTORY_REPORT);
            // Matches the check on mniServiceCalls near the end of the method, so this button and
            // that menu item share one permission.
            this.toolServiceCalls.Visible = Security.HasPermission(Permission.VIEW_SERVICE_CALLS);
            // Like the other toolbar buttons, the route tracker has a single view check and no add
            // alternative.
            this.toolRouteTracker.Visible = Security.HasPermission(Permission.VIEW_ROUTE_TRACKER);
            // From here on, most menu items are shown when the user holds either the VIEW_ or the
            // ADD_ permission for the area. Because C# || short-circuits, HasPermission is called
            // for ADD_ACCOUNTS only when the VIEW_ACCOUNTS check returns false. With VIEW true,
            // the second call is skipped and the item is shown.
            this.mniAccounts.Visible = Security.HasPermission(Permission.VIEW_ACCOUNTS) || Security.HasPermission(Permission.ADD_ACCOUNTS);
            this.mniUsers.Visible = Security.HasPermission(Permission.VIEW_USERS) || Security.HasPermission(Permission.ADD_USERS);
            this.mniRegions.Visible = Security.HasPermission(Permission.VIEW_REGIONS) || Security.HasPermission(Permission.ADD_REGIONS);
            this.mniContainers.Visible = Security.HasPermission(Permission.VIEW_CONTAINERS) || Security.HasPermission(Permission.ADD_CONTAINERS);
            this.mniUnitsOfMeasure.Visible = Security.HasPermission(Permission.VIEW_UNITS) || Security.HasPermission(Permission.ADD_UNITS);
            this.mniProductGroups.Visible = Security.HasPermission(Permission.VIEW_PRODUCT_GROUPS) || Security.HasPermission(Permission.ADD_PRODUCT_GROUPS);
            this.mniConnectionLog.Visible = Security.HasPermission(Permission.VIEW_CONNECTION_LOG);
            this.mniServiceMachines.Visible = Security.HasPermission(Permission.VIEW_SERVICE_MACHINES);
            this.mniWarehouses.Visible = Security.HasPermission(Permission.VIEW_WAREHOUSES) || Security.HasPermission(Permission.ADD_WAREHOUSES);
            this.mniManufacturers.Visible = Security.HasPermission(Permission.VIEW_MANUFACTURERS) || Security.HasPermission(Permission.ADD_MANUFACTURERS);
            this.mniModels.Visible = Security.HasPermission(Permission.VIEW_MODELS) || Security.HasPermission(Permission.ADD_MODELS);
            this.mniProducts.Visible = Security.HasPermission(Permission.VIEW_PRODUCTS) || Security.HasPermission(Permission.ADD_PRODUCTS);
            // Three permissions open this item, including VIEW_ASSET_EXPORTS. A user who can only
            // view asset exports, with neither VIEW_ASSETS nor ADD_ASSETS, still sees mniAssets,
            // while toolAssetCenter above stays hidden for them.
            this.mniAssets.Visible = Security.HasPermission(Permission.VIEW_ASSETS) || Security.HasPermission(Permission.ADD_ASSETS) || Security.HasPermission(Permission.VIEW_ASSET_EXPORTS);
            this.mniAppRoles.Visible = Security.HasPermission(Permission.VIEW_APP_ROLES) || Security.HasPermission(Permission.ADD_APP_ROLES);
            this.mniTaxCodes.Visible = Security.HasPermission(Permission.VIEW_TAX_CODES) || Security.HasPermission(Permission.ADD_TAX_CODES);
            // Six permissions open the routes item, and any one is enough. Evaluation stops at the
            // first true result: a user with VIEW_ROUTES triggers one check, while a user holding
            // only ADD_ROUTE_POLYGONS triggers all six before the item is shown. Holding only
            // ADD_PLANOGRAM_ROUTES shows this item but not mniRoutePlanner, which checks
            // VIEW_PLANOGRAM_ROUTES alone.
            this.mniRoutes.Visible = Security.HasPermission(Permission.VIEW_ROUTES) || Security.HasPermission(Permission.ADD_ROUTES) || Security.HasPermission(Permission.ADD_REP_AREAS) || Security.HasPermission(Permission.ADD_ROUTE_TABULATIONS) || Security.HasPermission(Permission.ADD_PLANOGRAM_ROUTES) || Security.HasPermission(Permission.ADD_ROUTE_POLYGONS);
            this.mniMachineProfitReport.Visible = Security.HasPermission(Permission.VIEW_MACHINE_PROFIT_REPORT);
            this.mniCommissionReport.Visible = Security.HasPermission(Permission.VIEW_COMMISSION_REPORT);
            // Operands are ordered ADD before VIEW here, unlike most neighbours. The outcome is
            // the same either way; only the order of HasPermission calls differs.
            this.mniWarehouseProducts.Visible = Security.HasPermission(Permission.ADD_WAREHOUSE_PRODUCTS) || Security.HasPermission(Permission.VIEW_WAREHOUSE_PRODUCTS);
            this.mniMachineMeterEntry.Visible = Security.HasPermission(Permission.VIEW_MACHINE_METER_ENTRY) || Security.HasPermission(Permission.ADD_MACHINE_METER_ENTRY);
            this.mniAssetListingReport.Visible = Security.HasPermission(Permission.VIEW_ASSET_LISTING_REPORT);
            this.mniRouteMachineInventoryReport.Visible = Security.HasPermission(Permission.VIEW_ROUTE_MACHINE_INVENTORY_REPORT);
            this.mniConnectionGrid.Visible = Security.HasPermission(Permission.VIEW_CONNECTION_GRID);
            this.mniServiceAdjustments.Visible = Security.HasPermission(Permission.VIEW_SERVICE_ADJUSTMENTS_REPORT);
            this.mniMachineSalesReport.Visible = Security.HasPermission(Permission.VIEW_MACHINE_SALES_REPORT);
            this.mniCashCollection.Visible = Security.HasPermission(Permission.VIEW_CASH_PAYMENTS_REPORT);
            // Both operands are ADD_ permissions and no VIEW_ permission is consulted, so holding
            // either the daily-operations variant or the general add permission shows this entry.
            this.mniEnterServiceCards.Visible = Security.HasPermission(Permission.ADD_SERVICE_CARDS_DAILY_OPERATIONS) || Security.HasPermission(Permission.ADD_SERVICE_CARDS);
            this.mniEnterCash.Visible = Security.HasPermission(Permission.ADD_CASH);
            this.mniProductSalesReport.Visible = Security.HasPermission(Permission.VIEW_PRODUCT_SALES_REPORT);
            this.mniCashBagAuditReport.Visible = Security.HasPermission(Permission.VIEW_CASH_BAG_AUDIT_REPORT);
            this.mniMachineWasteReport.Visible = Security.HasPermission(Permission.VIEW_MACHINE_WASTE_REPORT);
            this.mniSalesTaxReport.Visible = Security.HasPermission(Permission.VIEW_SALES_TAX_REPORT);
            this.mniCashVarianceHistoryReport.Visible = Security.HasPermission(Permission.VIEW_CASH_VARIANCE_HISTORY_REPORT);
            this.mniCashBags.Visible = Security.HasPermission(Permission.VIEW_CASH_BAGS) || Security.HasPermission(Permission.ADD_CASH_BAGS);
            // The mobile route driver login permission drives this entry, and
            // mniRouteDriverLoginOcs in the OCS block reads the same permission.
            this.mniRouteDriverLogin.Visible = Security.HasPermission(Permission.ROUTE_DRIVER_LOGIN_MOBILE);
            this.mniServiceCardStatusReport.Visible = Security.HasPermission(Permission.VIEW_SERVICE_CARD_STATUS_REPORT);
            this.mniServiceCardDetailReport.Visible = Security.HasPermission(Permission.VIEW_SERVICE_CARD_DETAIL_REPORT);
            this.mniRouteRequisition.Visible = Security.HasPermission(Permission.VIEW_ROUTE_REQUISITIONS) || Security.HasPermission(Permission.ADD_ROUTE_REQUISITIONS);
            // The return, waste and transfer items on this and the next two lines reuse the route
            // requisition permissions rather than having their own. Granting
            // VIEW_ROUTE_REQUISITIONS or ADD_ROUTE_REQUISITIONS therefore shows all four route
            // document items at once, and lacking both hides all four.
            this.mniRouteReturn.Visible = Security.HasPermission(Permission.VIEW_ROUTE_REQUISITIONS) || Security.HasPermission(Permission.ADD_ROUTE_REQUISITIONS);
            this.mniRouteWaste.Visible = Security.HasPermission(Permission.VIEW_ROUTE_REQUISITIONS) || Security.HasPermission(Permission.ADD_ROUTE_REQUISITIONS);
            this.mniRouteTransfer.Visible = Security.HasPermission(Permission.VIEW_ROUTE_REQUISITIONS) || Security.HasPermission(Permission.ADD_ROUTE_REQUISITIONS);
            // Purchase orders and purchase invoices have separate permission pairs. The credit
            // item two lines down follows the invoice pair, not the order pair.
            this.mniPurchaseOrder.Visible = Security.HasPermission(Permission.VIEW_PURCHASE_ORDERS) || Security.HasPermission(Permission.ADD_PURCHASE_ORDERS);
            this.mniPurchaseInvoice.Visible = Security.HasPermission(Permission.VIEW_PURCHASE_INVOICES) || Security.HasPermission(Permission.ADD_PURCHASE_INVOICES);
            // Purchase credits are set from the same two checks as mniPurchaseInvoice, so the two
            // items get the same visibility in a call.
            this.mniPurchaseCredit.Visible = Security.HasPermission(Permission.VIEW_PURCHASE_INVOICES) || Security.HasPermission(Permission.ADD_PURCHASE_INVOICES);
            // Shown when the user holds any purchase order or purchase invoice permission, so it
            // appears whenever mniPurchaseOrder or mniPurchaseInvoice does. Worked case: a user
            // with only ADD_PURCHASE_INVOICES fails the first three checks and passes the fourth,
            // which shows this item.
            this.mniUseNewStylePurchaseForm.Visible = Security.HasPermission(Permission.VIEW_PURCHASE_ORDERS) || Security.HasPermission(Permission.ADD_PURCHASE_ORDERS) || Security.HasPermission(Permission.VIEW_PURCHASE_INVOICES) || Security.HasPermission(Permission.ADD_PURCHASE_INVOICES) || Security.HasPermission(Permission.VIEW_PURCHASE_INVOICES) || Security.HasPermission(Permission.ADD_PURCHASE_INVOICES);
            this.mniSalesOrder.Visible = Security.HasPermission(Permission.VIEW_SALES_ORDERS) || Security.HasPermission(Permission.ADD_SALES_ORDERS);
            this.mniSalesInvoice.Visible = Security.HasPermission(Permission.VIEW_SALES_INVOICES) || Security.HasPermission(Permission.ADD_SALES_INVOICES);
            // Sales credits use the sales invoice pair, matching mniSalesInvoice on the line
            // above.
            this.mniSalesCredit.Visible = Security.HasPermission(Permission.VIEW_SALES_INVOICES) || Security.HasPermission(Permission.ADD_SALES_INVOICES);
            // The four checks are exactly the union of those for mniSalesOrder and
            // mniSalesInvoice, so this option is visible whenever either of those items is.
            this.mniUseNewStyleSalesForm.Visible = Security.HasPermission(Permission.VIEW_SALES_INVOICES) || Security.HasPermission(Permission.ADD_SALES_INVOICES) || Security.HasPermission(Permission.VIEW_SALES_ORDERS) || Security.HasPermission(Permission.ADD_SALES_ORDERS);
            this.mniCommissaryIssue.Visible = Security.HasPermission(Permission.VIEW_COMMISSARY_ISSUES) || Security.HasPermission(Permission.ADD_COMMISSARY_ISSUES);
            this.mniCommissaryReturn.Visible = Security.HasPermission(Permission.VIEW_COMMISSARY_RETURNS) || Security.HasPermission(Permission.ADD_COMMISSARY_RETURNS);
            // Both operands are VIEW_ permissions and no ADD_ permission is checked for this item,
            // unlike mniCommissaryIssue and mniCommissaryReturn above.
            this.mniCommissaryWaste.Visible = Security.HasPermission(Permission.VIEW_COMMISSARY_WASTE) || Security.HasPermission(Permission.VIEW_ALL_COMMISSARY_WASTE);
            this.mniInventoryAdjustment.Visible = Security.HasPermission(Permission.VIEW_INVENTORY_ADJUSTMENTS) || Security.HasPermission(Permission.ADD_INVENTORY_ADJUSTMENTS);
            this.mniManufactured.Visible = Security.HasPermission(Permission.VIEW_MANUFACTURED) || Security.HasPermission(Permission.ADD_MANUFACTURED);
            this.mniWarehouseTransfer.Visible = Security.HasPermission(Permission.VIEW_WAREHOUSE_TRANSFERS) || Security.HasPermission(Permission.ADD_WAREHOUSE_TRANSFERS);
            // Route and warehouse stock counts, on this and the next line, are set from one
            // identical pair of stock count permissions.
            this.mniRouteStockCount.Visible = Security.HasPermission(Permission.VIEW_STOCK_COUNTS) || Security.HasPermission(Permission.ADD_STOCK_COUNTS);
            this.mniWarehouseStockCount.Visible = Security.HasPermission(Permission.VIEW_STOCK_COUNTS) || Security.HasPermission(Permission.ADD_STOCK_COUNTS);
            this.mniAssetOwners.Visible = Security.HasPermission(Permission.ADD_ASSET_OWNERS) || Security.HasPermission(Permission.VIEW_ASSET_OWNERS);
            this.mniModelCategories.Visible = Security.HasPermission(Permission.VIEW_MODEL_CATEGORIES) || Security.HasPermission(Permission.ADD_MODEL_CATEGORIES);
            this.mniSuppliers.Visible = Security.HasPermission(Permission.VIEW_SUPPLIERS) || Security.HasPermission(Permission.ADD_SUPPLIERS);
            this.mniSupplierProducts.Visible = Security.HasPermission(Permission.VIEW_SUPPLIER_PRODUCTS) || Security.HasPermission(Permission.ADD_SUPPLIER_PRODUCTS);
            // Data export here, like data query below, needs a CREATE_ permission; holding a VIEW_
            // permission does not show either.
            this.mniDataExport.Visible = Security.HasPermission(Permission.CREATE_DATA_EXPORT);
            // GL accounts follow the general accounting permissions, so anyone with
            // VIEW_ACCOUNTING or ADD_ACCOUNTING sees this entry.
            this.mniGLAccounts.Visible = Security.HasPermission(Permission.VIEW_ACCOUNTING) || Security.HasPermission(Permission.ADD_ACCOUNTING);
            // Either inventory or sales order confirmation rights show this item. The OCS copy,
            // mniConfirmInventoryTransactionsOcs, checks CONFIRM_INVENTORY_TRANSACTIONS only. A
            // user holding just CONFIRM_SALES_ORDER_TRANSACTIONS therefore sees this entry but not
            // the OCS one.
            this.mniConfirmInventoryTransactions.Visible = Security.HasPermission(Permission.CONFIRM_INVENTORY_TRANSACTIONS) || Security.HasPermission(Permission.CONFIRM_SALES_ORDER_TRANSACTIONS);
            // This item needs CLOSE_FINANCIAL_PERIODS, while mniFinancialPeriods further down
            // needs VIEW_ACCOUNTING_CLOSE, so a user may see one without the other.
            this.mniCloseFinancialPeriod.Visible = Security.HasPermission(Permission.CLOSE_FINANCIAL_PERIODS);
            this.mniCustomSalesReport.Visible = Security.HasPermission(Permission.VIEW_CUSTOM_SALES_REPORT);
            this.mniDataQuery.Visible = Security.HasPermission(Permission.CREATE_DATA_QUERY);
            // GL codes open with three permissions, and ADD_WAREHOUSE_GLCODES alone is enough to
            // show the item.
            this.mniGLCodes.Visible = Security.HasPermission(Permission.VIEW_GLCODES) || Security.HasPermission(Permission.ADD_GLCODES) || Security.HasPermission(Permission.ADD_WAREHOUSE_GLCODES);
            this.mniInventoryAdjustment.Visible = Security.HasPermission(Permission.VIEW_INVENTORY_ADJUSTMENTS) || Security.HasPermission(Permission.ADD_INVENTORY_ADJUSTMENTS);
            this.mniWarehouseVariance.Visible = Security.HasPermission(Permission.VIEW_WAREHOUSE_VARIANCES);
            this.mniRouteVariance.Visible = Security.HasPermission(Permission.VIEW_ROUTE_VARIANCES);
            this.mniMachineScheduleReport.Visible = Security.HasPermission(Permission.VIEW_MACHINE_SCHEDULE_REPORT);
            // The four reconciliation items on this and the next three lines each need their own
            // RECONCILE_ permission; holding one does not reveal the others.
            this.mniMachineRec.Visible = Security.HasPermission(Permission.RECONCILE_MACHINE_INVENTORY);
            this.mniRouteRec.Visible = Security.HasPermission(Permission.RECONCILE_ROUTE_INVENTORY);
            this.mniWarehouseRec.Visible = Security.HasPermission(Permission.RECONCILE_WAREHOUSE_INVENTORY);
            this.mniWasteRec.Visible = Security.HasPermission(Permission.RECONCILE_WASTE);
            this.mniCommissionReconciliation.Visible = Security.HasPermission(Permission.VIEW_COMMISSION_RECONCILIATION);
            // The account pricing group, pricing provision and warehouse section items on this and
            // the next two lines each accept ADD_, VIEW_ or EDIT_. An edit-only grant therefore
            // still shows the menu entry.
            this.mniAccountPricingGroups.Visible = Security.HasPermission(Permission.ADD_ACCOUNT_PRICING_GROUPS) || Security.HasPermission(Permission.VIEW_ACCOUNT_PRICING_GROUPS) || Security.HasPermission(Permission.EDIT_ACCOUNT_PRICING_GROUPS);
            this.mniAccountGroupProducts.Visible = Security.HasPermission(Permission.ADD_PRICING_PROVISIONS) || Security.HasPermission(Permission.VIEW_PRICING_PROVISIONS) || Security.HasPermission(Permission.EDIT_PRICING_PROVISIONS);
            this.mniWarehouseSections.Visible = Security.HasPermission(Permission.ADD_WAREHOUSE_SECTIONS) || Security.HasPermission(Permission.VIEW_WAREHOUSE_SECTIONS) || Security.HasPermission(Permission.EDIT_WAREHOUSE_SECTIONS);
            this.mniTransactionListing.Visible = Security.HasPermission(Permission.VIEW_TRANSACTION_LISTING_REPORT);
            this.mniPriceAnalysis.Visible = Security.HasPermission(Permission.VIEW_PRICE_ANALYSIS_REPORT);
            this.mniCashVariance.Visible = Security.HasPermission(Permission.VIEW_CASH_VARIANCE_REPORT);
            this.mniWarehouseStockCount.Visible = Security.HasPermission(Permission.VIEW_STOCK_COUNTS) || Security.HasPermission(Permission.ADD_STOCK_COUNTS);
            this.mniRouteStockCount.Visible = Security.HasPermission(Permission.VIEW_STOCK_COUNTS) || Security.HasPermission(Permission.ADD_STOCK_COUNTS);
            this.mniAccountCategories.Visible = Security.HasPermission(Permission.VIEW_CATEGORIES) || Security.HasPermission(Permission.ADD_CATEGORIES);
            this.mniAccountReview.Visible = Security.HasPermission(Permission.VIEW_ACCOUNT_REVIEW_REPORT);
            this.mniRouteResultsReview.Visible = Security.HasPermission(Permission.VIEW_ROUTE_RESULTS_REPORT);
            // Holidays show for the view permission or for either kind of add permission, fixed or
            // floating. A user able to add only floating holidays still gets the entry.
            this.mniHolidays.Visible = Security.HasPermission(Permission.VIEW_HOLIDAYS) || Security.HasPermission(Permission.ADD_FIXED_HOLIDAYS) || Security.HasPermission(Permission.ADD_FLOATING_HOLIDAYS);
            this.mniAccountClosedDays.Visible = Security.HasPermission(Permission.VIEW_ACCOUNT_CLOSED_DAYS) || Security.HasPermission(Permission.ADD_ACCOUNT_CLOSED_DAYS);
            // CASH_HOLDING here and MACHINE_VISITATION on the next line carry no VIEW_ or ADD_
            // prefix. Each is the single check made for its item.
            this.mniCashHolding.Visible = Security.HasPermission(Permission.CASH_HOLDING);
            this.mniMachineVisitation.Visible = Security.HasPermission(Permission.MACHINE_VISITATION);
            // Company info shows for adding, viewing or editing companies. RefreshCompaniesMenu
            // runs at the end of the method, after this flag is set.
            this.mniCompanyInfo.Visible = Security.HasPermission(Permission.ADD_COMPANY) || Security.HasPermission(Permission.VIEW_COMPANIES) || Security.HasPermission(Permission.EDIT_COMPANIES);
            this.mniPurchasingHistory.Visible = Security.HasPermission(Permission.VIEW_PURCHASING_HISTORY_REPORT);
            this.mniProductCategories.Visible = Security.HasPermission(Permission.VIEW_PRODUCT_CATEGORIES) || Security.HasPermission(Permission.ADD_PRODUCT_CATEGORIES);
            this.mniAccountSubsidy.Visible = Security.HasPermission(Permission.VIEW_ACCOUNT_SUBSIDY_REPORT);
            this.mniDefaultPlanograms.Visible = Security.HasPermission(Permission.VIEW_DEFAULT_PLANOGRAMS) || Security.HasPermission(Permission.ADD_DEFAULT_PLANOGRAMS) || Security.HasPermission(Permission.EDIT_DEFAULT_PLANOGRAMS);
            // Uses VIEW_PLANOGRAM_ROUTES alone. ADD_PLANOGRAM_ROUTES, which opens mniRoutes above,
            // does not show this item.
            this.mniRoutePlanner.Visible = Security.HasPermission(Permission.VIEW_PLANOGRAM_ROUTES);
            this.mniAssetProductSalesAnalysis.Visible = Security.HasPermission(Permission.VIEW_ASSET_PRODUCT_SALES_ANALYSIS_REPORT);
            this.mniCloseWeeklyPeriod.Visible = Security.HasPermission(Permission.CLOSE_WEEKLY_PERIODS);
            this.mniPackages.Visible = Security.HasPermission(Permission.ADD_PACKAGES) || Security.HasPermission(Permission.VIEW_PACKAGES);
            this.mniRouteStockCountReport.Visible = Security.HasPermission(Permission.VIEW_ROUTE_STOCK_COUNT_INSTANCE_REPORT);
            this.mniWarehouseStockCountReport.Visible = Security.HasPermission(Permission.VIEW_WAREHOUSE_STOCK_COUNT_INSTANCE_REPORT);
            this.mniRouteMapping.Visible = Security.HasPermission(Permission.VIEW_ROUTE_MAPPING);
            this.mniRouteGPSTracking.Visible = Security.HasPermission(Permission.VIEW_GPS_TRACKING);
            this.mniCustomReports.Visible = Security.HasPermission(Permission.VIEW_CUSTOM_REPORTS) || Security.HasPermission(Permission.EDIT_CUSTOM_REPORTS);
            // Shown if either bulk category permission is held, product or model; no VIEW_ check
            // is made for this item.
            this.mniModelCategoryProductCategories.Visible = Security.HasPermission(Permission.ADD_BULK_PRODUCT_CATEGORIES) || Security.HasPermission(Permission.ADD_BULK_MODEL_CATEGORIES);
            this.mniCommissionManagement.Visible = Security.HasPermission(Permission.VIEW_COMMISSION_MANAGEMENT);
            // Depends on VIEW_ACCOUNTING_CLOSE, not on CLOSE_FINANCIAL_PERIODS or
            // CLOSE_WEEKLY_PERIODS, which govern the two closing items.
            this.mniFinancialPeriods.Visible = Security.HasPermission(Permission.VIEW_ACCOUNTING_CLOSE);
            // Service tasks and service task model categories, on this and the next line, are set
            // from identical machine service task checks.
            this.mniServiceTasks.Visible = Security.HasPermission(Permission.VIEW_MACHINE_SERVICE_TASKS) || Security.HasPermission(Permission.ADD_MACHINE_SERVICE_TASKS);
            this.mniServiceTaskModelCategories.Visible = Security.HasPermission(Permission.VIEW_MACHINE_SERVICE_TASKS) || Security.HasPermission(Permission.ADD_MACHINE_SERVICE_TASKS);
            this.mniWarehouseAdjustmentsReport.Visible = Security.HasPermission(Permission.VIEW_WAREHOUSE_ADJUSTMENTS_REPORT);
            this.mniSalesInvoiceHistory.Visible = Security.HasPermission(Permission.VIEW_SALES_INVOICE_HISTORY_REPORT);
            this.mniMachineMeterSalesReport.Visible = Security.HasPermission(Permission.VIEW_METER_SALES_REPORT);
            this.mniPlanogramOptimization.Visible = Security.HasPermission(Permission.VIEW_PLANOGRAM_OPTIMIZATION_REPORT);
            this.mniMachineServiceDetail.Visible = Security.HasPermission(Permission.VIEW_MACHINE_SERVICE_DETAIL_REPORT);
            this.mniForecastingReview.Visible = Security.HasPermission(Permission.VIEW_STOCK_RECOMMENDATION_REPORT);
            this.mniMachineProductAgingReport.Visible = Security.HasPermission(Permission.VIEW_MACHINE_PRODUCT_AGING_REPORT);
            this.mniMachineInventoryTurnoverReport.Visible = Security.HasPermission(Permission.VIEW_MACHINE_PRODUCT_TURNOVER_REPORT);
            this.mniCashSummary.Visible = Security.HasPermission(Permission.VIEW_CASH_SUMMARY_REPORT);
            // Same check as toolServiceCalls, set near the top of the method, so the menu item and
            // toolbar button track each other.
            this.mniServiceCalls.Visible = Security.HasPermission(Permission.VIEW_SERVICE_CALLS);
            this.mniCashlessSalesReport.Visible = Security.HasPermission(Permission.VIEW_CASHLESS_SALES_REPORT);
            this.mniProductUsageAudit.Visible = Security.HasPermission(Permission.VIEW_PRODUCT_USAGE_AUDIT_REPORT);
            this.mniMachineParOptimizer.Visible = Security.HasPermission(Permission.VIEW_MACHINE_PAR_OPTIMIZATION_REPORT);
            this.mniBulkProductSwap.Visible = Security.HasPermission(Permission.VIEW_BULK_PRODUCT_SWAP);
            this.mniQuickBooksSetup.Visible = Security.HasPermission(Permission.VIEW_QUICKBOOKS_COMPANY_SETUP);
            this.mniProcessSalesOrders.Visible = Security.HasPermission(Permission.PROCESS_SALES_ORDERS);
            this.mniRescheduleStops.Visible = Security.HasPermission(Permission.RESCHEDULE_ROUTE_STOPS);
            // Restock policies follow the usual view-or-add pair; either permission alone shows
            // the entry.
            this.mniRestockPolicies.Visible = Security.HasPermission(Permission.VIEW_RESTOCK_POLICIES) || Security.HasPermission(Permission.ADD_RESTOCK_POLICIES);
            this.mniBillChangerSets.Visible = Security.HasPermission(Permission.VIEW_BILL_CHANGER_SET) || Security.HasPermission(Permission.ADD_BILL_CHANGER_SET);
            this.mniBillChangerLoadSheetReport.Visible = Security.HasPermission(Permission.VIEW_BILL_CHANGER_LOAD_SHEET_REPORT);
            this.mniBillChangerDriverCheckoutReport.Visible = Security.HasPermission(Permission.VIEW_BILL_CHANGER_DRIVER_CHECKIN_REPORT);
            this.mniBillChangerTagsReport.Visible = Security.HasPermission(Permission.VIEW_BILL_CHANGER_TAGS_REPORT);
            this.mniBillChangerCollectsReport.Visible = Security.HasPermission(Permission.VIEW_BILL_CHANGER_COLLECTS_REPORT);
            this.mniPurchasingPlanner.Visible = Security.HasPermission(Permission.VIEW_PURCHASING_PLANNER_REPORT);
            this.mniVendSysSetup.Visible = Security.HasPermission(Permission.VIEW_VENDSYS_SETUP_REPORT);
            this.mniLaborRates.Visible = Security.HasPermission(Permission.VIEW_LABOR_RATES) || Security.HasPermission(Permission.ADD_LABOR_RATES);
            this.mniLaborTasks.Visible = Security.HasPermission(Permission.VIEW_LABOR_TASKS) || Security.HasPermission(Permission.ADD_LABOR_TASKS);
            this.mniTransactionCategories.Visible = Security.HasPermission(Permission.VIEW_TRANSACTIONS_CATEGORIES) || Security.HasPermission(Permission.ADD_TRANSACTIONS_CATEGORIES);
            this.mniDrivingRoutes.Visible = Security.HasPermission(Permission.VIEW_ROUTING) || Security.HasPermission(Permission.ADD_ROUTING);
            this.mniFoodProductionLines.Visible = Security.HasPermission(Permission.VIEW_FOOD_MENUS) || Security.HasPermission(Permission.ADD_FOOD_MENUS);
            // Written with the full namespace for the Permission enum. The bare Permission used
            // elsewhere comes from the using directive for Cytatra.VendSys.Model.Enums.
            this.mniIssueFood.Visible = Security.HasPermission(Cytatra.VendSys.Model.Enums.Permission.USE_PRODUCTION_ISSUE_FORM);
            this.mniFoodItems.Visible = Security.HasPermission(Permission.VIEW_FOOD_PRODUCTS) || Security.HasPermission(Permission.ADD_FOOD_PRODUCTS);
            this.mniCommissaryProduction.Visible = Security.HasPermission(Permission.ADD_COMMISSARY_PRODUCTION);
            this.mniWarehouseProductAuditReport.Visible = Security.HasPermission(Permission.VIEW_WAREHOUSE_PRODUCT_AUDIT);
            this.mniInventoryValueReport.Visible = Security.HasPermission(Permission.VIEW_INVENTORY_VALUE_REPORT);
            this.mniMachineHourlySalesReport.Visible = Security.HasPermission(Permission.VIEW_MACHINE_HOURLY_SALES_REPORT);
            // The global search label and its combo box read the same permission on this and the
            // next line, so they are shown or hidden as a pair. A change to one check should be
            // made to both, or the label could show without its input.
            this.lblGlobalSearch.Visible = Security.HasPermission(Permission.GLOBAL_SEARCH);
            this.cmbGlobalSearch.Visible = Security.HasPermission(Permission.GLOBAL_SEARCH);
            // Bulk price change needs CREATE_PRODUCT_PRICE_CHANGE, a create permission, rather
            // than a view permission.
            this.mniBulkPriceChange.Visible = Security.HasPermission(Permission.CREATE_PRODUCT_PRICE_CHANGE);
            // mniPurchasingTracker and mniPurchasingTrackerOCS, set further down, both read
            // VIEW_PURCHASING_TRACKER.
            this.mniPurchasingTracker.Visible = Security.HasPermission(Permission.VIEW_PURCHASING_TRACKER);
            this.mniPriceCodes.Visible = Security.HasPermission(Permission.VIEW_PRICE_CODES) || Security.HasPermission(Permission.ADD_PRICE_CODES);
            this.mniFoodProductionLines.Visible = Security.HasPermission(Permission.VIEW_FOOD_PRODUCTION_LINES) || Security.HasPermission(Permission.ADD_FOOD_PRODUCTION_LINES);
            this.mniCommissionGroups.Visible = Security.HasPermission(Permission.VIEW_COMMISSION_GROUPS) || Security.HasPermission(Permission.ADD_COMMISSION_GROUPS);
            this.mniPreventativeMaintenanceSchedule.Visible = Security.HasPermission(Permission.VIEW_PREVENTATIVE_MAINTENANCE) || Security.HasPermission(Permission.ADD_PREVENTATIVE_MAINTENANCE);
            this.mniProcessMaintenanceOrders.Visible = Security.HasPermission(Permission.PROCESS_MAINTENANCE_ORDERS);
            this.mniCashVarianceAnalysis.Visible = Security.HasPermission(Permission.CASH_VARIANCE_ANALYSIS);
            this.mniRouteSalesWithMeterVarianceReport.Visible = Security.HasPermission(Permission.VIEW_ROUTE_SALES_WITH_METER_VARIANCE_REPORT);
            this.mniTenPeriodRouteSalesReport.Visible = Security.HasPermission(Permission.VIEW_TEN_PERIOD_ROUTE_SALES_REPORT);
            this.mniRouteBalanceSummaryReport.Visible = Security.HasPermission(Permission.VIEW_ROUTE_BALANCE_SUMMARY_REPORT);
            this.mniWarehouseVarianceReport.Visible = Security.HasPermission(Permission.VIEW_WAREHOUSE_PRODUCT_VARIANCE_REPORT);
            this.mniProductOverstockReport.Visible = Security.HasPermission(Permission.VIEW_PRODUCT_OVERSTOCK_REPORT);
            this.mniGlAdjustments.Visible = Security.HasPermission(Permission.VIEW_GLADJUSTMENTS);
            this.mniAccountSalesTrendReport.Visible = Security.HasPermission(Permission.VIEW_ACCOUNT_SALES_TREND_REPORT);
            this.mniNonPerformingMachinesReport.Visible = Security.HasPermission(Permission.VIEW_NON_PERFORMING_MACHINES_REPORT);
            this.mniRentalBilling.Visible = Security.HasPermission(Permission.VIEW_RENTAL_BILLING);
            this.mniMasterInvoicing.Visible = Security.HasPermission(Permission.VIEW_MASTER_INVOICING);
            this.mniDexEventsReport.Visible = Security.HasPermission(Permission.VIEW_DEX_EVENTS_REPORT);
            this.mniDynamicsSetup.Visible = Security.HasPermission(Permission.VIEW_DYNAMICS);
            this.mniProductFamilies.Visible = Security.HasPermission(Permission.VIEW_PRODUCT_FAMILIES) || Security.HasPermission(Permission.ADD_PRODUCT_FAMILIES);
            // Processing and entering food orders, on this and the next line, both accept
            // PROCESS_FOOD_ORDERS or VIEW_FOOD_ORDERS. A user who can only view food orders still
            // sees the entry item.
            this.mniProcessFoodOrders.Visible = Security.HasPermission(Permission.PROCESS_FOOD_ORDERS) || Security.HasPermission(Permission.VIEW_FOOD_ORDERS);
            this.mniEnterFoodOrder.Visible = Security.HasPermission(Permission.PROCESS_FOOD_ORDERS) || Security.HasPermission(Permission.VIEW_FOOD_ORDERS);
            this.mniFeedback.Visible = Security.HasPermission(Permission.VIEW_FEEDBACK_REPORT);
            this.mniFoodMachinePerformance.Visible = Security.HasPermission(Permission.FOOD_MACHINE_PERFORMANCE);
            this.mniRouteSalesTrendAnalysis.Visible = Security.HasPermission(Permission.ROUTE_SALES_TREND_ANALYSIS);
            this.mniRepeatServiceCalls.Visible = Security.HasPermission(Permission.REPEAT_SERVICE_CALLS);
            this.mniAccountSources.Visible = Security.HasPermission(Permission.VIEW_SOURCES) || Security.HasPermission(Permission.ADD_SOURCES);
            // Sales reps use the _MENU variants of the view and add permissions.
            this.mniSalesReps.Visible = Security.HasPermission(Permission.VIEW_SALES_REPS_MENU) || Security.HasPermission(Permission.ADD_SALES_REPS_MENU);
            this.mniPaymentTerms.Visible = Security.HasPermission(Permission.VIEW_PAYMENT_TERMS) || Security.HasPermission(Permission.ADD_PAYMENT_TERMS);
            this.mniBrands.Visible = Security.HasPermission(Permission.VIEW_BRANDS) || Security.HasPermission(Permission.ADD_BRANDS);
            this.mniEmployees.Visible = Security.HasPermission(Permission.VIEW_EMPLOYEES) || Security.HasPermission(Permission.ADD_EMPLOYEES);
            this.mniTaxGroups.Visible = Security.HasPermission(Permission.VIEW_TAX_GROUPS) || Security.HasPermission(Permission.ADD_TAX_GROUPS);
            this.mniWarehouseProductInTransitReport.Visible = Security.HasPermission(Permission.VIEW_IN_TRANSIT_WAREHOUSE_PRODUCTS_REPORT);
            // Printing customer invoices has its own permission, which mniSalesInvoicePrintOcs in
            // the OCS block also checks.
            this.mniSalesInvoicePrint.Visible = Security.HasPermission(Permission.PRINT_CUSTOMER_INVOICE);
            this.mniOrdersNotPlacedReport.Visible = Security.HasPermission(Permission.VIEW_ORDERS_NOT_PLACED_REPORT);
            this.mniOrderDeliveryStatusReport.Visible = Security.HasPermission(Permission.VIEW_ORDER_DELIVERY_STATUS_REPORT);
            this.mniPromotions.Visible = Security.HasPermission(Permission.VIEW_PROMOTIONS);
            this.mniMachineActivityReport.Visible = Security.HasPermission(Permission.VIEW_MESSAGE_DELIVERY_REPORT);
            this.mniProductSalesByAccountReport.Visible = Security.HasPermission(Permission.VIEW_PRODUCT_SALES_BY_ACCOUNT_REPORT);
            this.mniNutritionalGroups.Visible = Security.HasPermission(Permission.VIEW_NUTRTIONAL_GROUPS) || Security.HasPermission(Permission.ADD_NUTRTIONAL_GROUPS);
            this.mniFoodSpoilage.Visible = Security.HasPermission(Permission.VIEW_FOOD_SPOILAGE_REPORT);
            this.mniRoutePickSheets.Visible = Security.HasPermission(Permission.VIEW_PICK_SHEETS_REPORT);
            this.mniProductRanking.Visible = Security.HasPermission(Permission.VIEW_PRODUCT_RANKINGS);
            this.mniMicromarkets.Visible = Security.HasPermission(Permission.VIEW_MICROMARKETS);
            // Entering a route payment is keyed to ADD_ACCOUNT_CASHLESS_PAYMENT, an add permission
            // with no view alternative.
            this.mniEnterRoutePayment.Visible = Security.HasPermission(Cytatra.VendSys.Model.Enums.Permission.ADD_ACCOUNT_CASHLESS_PAYMENT);
            this.mniKeyIndicatorsReport.Visible = Security.HasPermission(Permission.KEY_INDICATORS_REPORT);
            this.mniPurchasingTrackerOCS.Visible = Security.HasPermission(Permission.VIEW_PURCHASING_TRACKER);
            this.mniDocumentImport.Visible = Security.HasPermission(Permission.CREATE_DOCUMENT_IMPORT);
            this.mniRouteMenus.Visible = Security.HasPermission(Permission.VIEW_ROUTE_MENUS) || Security.HasPermission(Permission.ADD_ROUTE_MENUS);
            // nmiFoodProductionPlanner follows the production plan view or add permission. Most
            // production reports on the following lines each need a single VIEW_ permission.
            this.nmiFoodProductionPlanner.Visible = Security.HasPermission(Cytatra.VendSys.Model.Enums.Permission.VIEW_PRODUCTION_PLAN) || Security.HasPermission(Cytatra.VendSys.Model.Enums.Permission.ADD_PRODUCTION_PLAN);
            this.mniMachineProductCalories.Visible = Security.HasPermission(Cytatra.VendSys.Model.Enums.Permission.VIEW_MACHINE_PRODUCT_CALORIES) || Security.HasPermission(Cytatra.VendSys.Model.Enums.Permission.ADD_MACHINE_PRODUCT_CALORIES);
            this.mniDailyRecipeRequirement.Visible = Security.HasPermission(Cytatra.VendSys.Model.Enums.Permission.VIEW_DAILY_RECIPE_REQUIREMENT);
            this.mniDailyPackoutByProduct.Visible = Security.HasPermission(Cytatra.VendSys.Model.Enums.Permission.VIEW_DAILY_PACKOUT_BY_PRODUCT);
            this.mniDailyPackoutSummary.Visible = Security.HasPermission(Cytatra.VendSys.Model.Enums.Permission.VIEW_DAILY_PACKOUT_APPROVAL);
            this.mniDailyProductionPlan.Visible = Security.HasPermission(Cytatra.VendSys.Model.Enums.Permission.VIEW_DAILY_PRODUCTION_PLAN);
            this.mniIngredientRequirement.Visible = Security.HasPermission(Cytatra.VendSys.Model.Enums.Permission.VIEW_INGREDIENT_REQUIREMENTS);
            this.mniProcessManufacturedFood.Visible = Security.HasPermission(Cytatra.VendSys.Model.Enums.Permission.VIEW_FOOD_MANUFACTURED) || Security.HasPermission(Cytatra.VendSys.Model.Enums.Permission.ADD_FOOD_MANUFACTURED);
            // Blank food orders need ADD_BLANK_FOOD_ORDER alone.
            this.mniBlankOrders.Visible = Security.HasPermission(Cytatra.VendSys.Model.Enums.Permission.ADD_BLANK_FOOD_ORDER);
            this.mniDailyIngredientStaging.Visible = Security.HasPermission(Cytatra.VendSys.Model.Enums.Permission.VIEW_DAILY_INGREDIENT_STAGING);
            this.mniBillingCostSummaryReport.Visible = Security.HasPermission(Cytatra.VendSys.Model.Enums.Permission.VIEW_BILLING_COST_SUMMARY_REPORT);
            this.mniFoodMarginReport.Visible = Security.HasPermission(Cytatra.VendSys.Model.Enums.Permission.VIEW_FOOD_MARGIN_REPORT);
            this.mniProductionDetailByProduct.Visible = Security.HasPermission(Cytatra.VendSys.Model.Enums.Permission.VIEW_PRDUCTION_DETAIL_BY_PRODUCT);
            this.mniLotReconciliationReport.Visible = Security.HasPermission(Cytatra.VendSys.Model.Enums.Permission.VIEW_LOT_RECONCILIATION_REPORT);
            // Fault codes open with either the view or the add permission.
            this.mniFaultCodes.Visible = Security.HasPermission(Cytatra.VendSys.Model.Enums.Permission.VIEW_FAULT_CODES) || Security.HasPermission(Cytatra.VendSys.Model.Enums.Permission.ADD_FAULT_CODES);
            this.mniAssetInventoryVariance.Visible = Security.HasPermission(Cytatra.VendSys.Model.Enums.Permission.VIEW_ASSET_INVENTORY_VARIANCE_REPORT);
            this.mniPrekitSummaryReport.Visible = Security.HasPermission(Cytatra.VendSys.Model.Enums.Permission.VIEW_PREKIT_SUMMARY_REPORT);
            this.mniAccountActivityReport.Visible = Security.HasPermission(Cytatra.VendSys.Model.Enums.Permission.VIEW_ACCOUNT_ACTIVITY_REPORT);
            this.mniConsolidatedRouteReport.Visible = Security.HasPermission(Cytatra.VendSys.Model.Enums.Permission.VIEW_CONSOLIDATED_ROUTE_REPORT);
            this.mniAssetIngredientUsageVarianceReport.Visible = Security.HasPermission(Cytatra.VendSys.Model.Enums.Permission.VIEW_ASSET_INGREDIENT_USAGE_VARIANCE_REPORT);
            this.mniSageSetup.Visible = Security.HasPermission(Cytatra.VendSys.Model.Enums.Permission.VIEW_SAGE_COMPANY_SETUP);
            this.mniWarehouseProductGroups.Visible = Security.HasPermission(Cytatra.VendSys.Model.Enums.Permission.VIEW_WAREHOUSE_PRODUCT_CATEGORIES);
            // Tax classes and product tax classes, on this and the next line, have separate
            // permission pairs, so a user may see one of these two items without the other.
            this.mniTaxClasses.Visible = Security.HasPermission(Cytatra.VendSys.Model.Enums.Permission.VIEW_TAX_CLASSES) || Security.HasPermission(Cytatra.VendSys.Model.Enums.Permission.ADD_TAX_CLASSES);
            this.mniProductTaxClasses.Visible = Security.HasPermission(Cytatra.VendSys.Model.Enums.Permission.VIEW_PRODUCT_TAX_CLASSES) || Security.HasPermission(Cytatra.VendSys.Model.Enums.Permission.ADD_PRODUCT_TAX_CLASSES);
            this.mniDepositSummaryReport.Visible = Security.HasPermission(Cytatra.VendSys.Model.Enums.Permission.VIEW_DESPOIT_SUMMARY_REPORT);
            this.mniCashlessActivityReconciliationReport.Visible = Security.HasPermission(Cytatra.VendSys.Model.Enums.Permission.VIEW_CASHLESS_ACTIVITY_RECONCILIATION_REPORT);
            this.mniCashlessReconciliationExceptionReport.Visible = Security.HasPermission(Cytatra.VendSys.Model.Enums.Permission.VIEW_CASHLESS_RECONCILIATION_EXCEPTION_REPORT);
            this.mniCommissionDeductions.Visible = Security.HasPermission(Cytatra.VendSys.Model.Enums.Permission.VIEW_COMMISSION_DEDUCTIONS) || Security.HasPermission(Cytatra.VendSys.Model.Enums.Permission.ADD_COMMISSION_DEDUCTIONS);
            this.mniCashlessImport.Visible = Security.HasPermission(Cytatra.VendSys.Model.Enums.Permission.VIEW_CASHLESS_IMPORT);
            this.mniFoodMenus.Visible = Security.HasPermission(Cytatra.VendSys.Model.Enums.Permission.VIEW_FOOD_MENUS) || Security.HasPermission(Cytatra.VendSys.Model.Enums.Permission.ADD_FOOD_MENUS);
            this.mniSortCodes.Visible = Security.HasPermission(Cytatra.VendSys.Model.Enums.Permission.VIEW_SORT_CODES);
            // Dashboards show if the user may see either the key indicator dashboard or the
            // commission dashboard; one is enough.
            this.mniDashboards.Visible = Security.HasPermission(Cytatra.VendSys.Model.Enums.Permission.VIEW_KEY_INDICATOR_DASHBOARD) || Security.HasPermission(Cytatra.VendSys.Model.Enums.Permission.VIEW_COMMISSION_DASHBOARD);
            this.mniIngredientCodeNumberReport.Visible = Security.HasPermission(Cytatra.VendSys.Model.Enums.Permission.VIEW_INGREDIENT_CODE_NUMBER_REPORT);
            this.mniProductRecipe.Visible = Security.HasPermission(Cytatra.VendSys.Model.Enums.Permission.VIEW_PRODUCT_RECIPE_REPORT);
            this.mniPurchasingHistoryGLReport.Visible = Security.HasPermission(Cytatra.VendSys.Model.Enums.Permission.VIEW_PURCHASING_HISTORY_GL_REPORT);
            // The query writer and the data query item above use different permissions,
            // VIEW_QUERY_WRITER and CREATE_DATA_QUERY, so each can appear alone.
            this.mniQueryWriter.Visible = Security.HasPermission(Cytatra.VendSys.Model.Enums.Permission.VIEW_QUERY_WRITER);
            this.mniConsolidatedCashReport.Visible = Security.HasPermission(Cytatra.VendSys.Model.Enums.Permission.VIEW_CONSOLIDATED_CASH_REPORT);
            //*** OCS MENUS ***
            this.mniSalesOrderOcs.Visible = Security.HasPermission(Permission.VIEW_SALES_ORDERS) || Security.HasPermission(Permission.ADD_SALES_ORDERS);
            // The OCS entries from here down mostly repeat the checks of their counterparts above;
            // mniSalesOrderOcs, just before this line, uses the same pair as mniSalesOrder.
            // Granting or removing a permission therefore changes both sets together, and editing
            // one side alone makes them differ.
            this.mniSalesInvoiceOcs.Visible = Security.HasPermission(Permission.VIEW_SALES_INVOICES) || Security.HasPermission(Permission.ADD_SALES_INVOICES);
            this.mniSalesCreditOcs.Visible = Security.HasPermission(Permission.VIEW_SALES_INVOICES) || Security.HasPermission(Permission.ADD_SALES_INVOICES);
            this.mniProcessSalesOrdersOcs.Visible = Security.HasPermission(Permission.PROCESS_SALES_ORDERS);
            this.mniSalesInvoicePrintOcs.Visible = Security.HasPermission(Permission.PRINT_CUSTOMER_INVOICE);
            // The OCS purchase order, invoice and credit items repeat the purchase pairs from
            // above. The OCS credit item follows the invoice pair, as mniPurchaseCredit does.
            this.mniPurchaseOrderOcs.Visible = Security.HasPermission(Permission.VIEW_PURCHASE_ORDERS) || Security.HasPermission(Permission.ADD_PURCHASE_ORDERS);
            this.mniPurchaseInvoiceOcs.Visible = Security.HasPermission(Permission.VIEW_PURCHASE_INVOICES) || Security.HasPermission(Permission.ADD_PURCHASE_INVOICES);
            this.mniPurchaseCreditOcs.Visible = Security.HasPermission(Permission.VIEW_PURCHASE_INVOICES) || Security.HasPermission(Permission.ADD_PURCHASE_INVOICES);
            // Narrower than mniConfirmInventoryTransactions, because
            // CONFIRM_SALES_ORDER_TRANSACTIONS is not accepted here.
            this.mniConfirmInventoryTransactionsOcs.Visible = Security.HasPermission(Permission.CONFIRM_INVENTORY_TRANSACTIONS);
            // The four OCS route document items, on this and the next three lines, share the route
            // requisition pair, as their counterparts above do.
            this.mniRouteRequisitionsOcs.Visible = Security.HasPermission(Permission.VIEW_ROUTE_REQUISITIONS) || Security.HasPermission(Permission.ADD_ROUTE_REQUISITIONS);
            this.mniRouteReturnOcs.Visible = Security.HasPermission(Permission.VIEW_ROUTE_REQUISITIONS) || Security.HasPermission(Permission.ADD_ROUTE_REQUISITIONS);
            this.mniRouteWasteOcs.Visible = Security.HasPermission(Permission.VIEW_ROUTE_REQUISITIONS) || Security.HasPermission(Permission.ADD_ROUTE_REQUISITIONS);
            this.mniRouteTransferOcs.Visible = Security.HasPermission(Permission.VIEW_ROUTE_REQUISITIONS) || Security.HasPermission(Permission.ADD_ROUTE_REQUISITIONS);
            this.mniInventoryAdjustmentOcs.Visible = Security.HasPermission(Permission.VIEW_INVENTORY_ADJUSTMENTS) || Security.HasPermission(Permission.ADD_INVENTORY_ADJUSTMENTS);
            this.mniManufacturedOcs.Visible = Security.HasPermission(Permission.VIEW_MANUFACTURED) || Security.HasPermission(Permission.ADD_MANUFACTURED);
            this.mniWarehouseTransferOcs.Visible = Security.HasPermission(Permission.VIEW_WAREHOUSE_TRANSFERS) || Security.HasPermission(Permission.ADD_WAREHOUSE_TRANSFERS);
            // OCS route and warehouse stock counts share one stock count pair, like
            // mniRouteStockCount and mniWarehouseStockCount.
            this.mniRouteStockCountOcs.Visible = Security.HasPermission(Permission.VIEW_STOCK_COUNTS) || Security.HasPermission(Permission.ADD_STOCK_COUNTS);
            this.mniWarehouseStockCountOcs.Visible = Security.HasPermission(Permission.VIEW_STOCK_COUNTS) || Security.HasPermission(Permission.ADD_STOCK_COUNTS);
            // OCS driving routes share VIEW_ROUTING or ADD_ROUTING with mniDrivingRoutes.
            this.mniDrivingRoutesOcs.Visible = Security.HasPermission(Permission.VIEW_ROUTING) || Security.HasPermission(Permission.ADD_ROUTING);
            this.mniOrdersNotPlacedReportOcs.Visible = Security.HasPermission(Permission.VIEW_ORDERS_NOT_PLACED_REPORT);
            this.mniRouteDriverLoginOcs.Visible = Security.HasPermission(Permission.ROUTE_DRIVER_LOGIN_MOBILE);
            this.mniOrderDeliveryStatusReportOcs.Visible = Security.HasPermission(Permission.VIEW_ORDER_DELIVERY_STATUS_REPORT);
            // The OCS payments report reads VIEW_CREDIT_CARD_PAYMENTS_REPORT, a permission no
            // other item in this method uses.
            this.mniOcsPaymentsReport.Visible = Security.HasPermission(Permission.VIEW_CREDIT_CARD_PAYMENTS_REPORT);
            // The diagnostics entry is the one item not driven by HasPermission. It follows
            // Security.User.IsAdministrator, so within this method no permission grant shows it to
            // a non-administrator.
            this.mniDiagnostics.Visible = Security.User.IsAdministrator;
            // These three calls run last, after every Visible flag above is assigned, so they see
            // the final value of each flag. Any assignment placed after them would run after their
            // work.
            this.CleanupMenus();
             // Runs after CleanupMenus, so it starts from whatever state CleanupMenus leaves.
             this.HideRedundantSplitters();
            // Last step of the method, after both cleanup calls.
            this.RefreshCompaniesMenu();
        }
    }
}
