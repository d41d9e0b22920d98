using Cytatra.VendSys.Core;
using Cytatra.VendSys.Core.Events;
using System;
using System.Windows.Forms;

namespace Cytatra.VendSys.UserInterface
{
    public partial class MainForm : Form, IEventListener
    {
        #region User Interface

        /// <summary>
        /// Builds every menu, toolbar and status item; MdiWindowListItem lists open child windows
        /// under the Window menu.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.mainMenu = new System.Windows.Forms.MenuStrip();
            this.mniData = new System.Windows.Forms.ToolStripMenuItem();
            this.mniAccounts = new System.Windows.Forms.ToolStripMenuItem();
            this.mniAssets = new System.Windows.Forms.ToolStripMenuItem();
            this.mniProducts = new System.Windows.Forms.ToolStripMenuItem();
            this.mniRegions = new System.Windows.Forms.ToolStripMenuItem();
            this.mniRoutes = new System.Windows.Forms.ToolStripMenuItem();
            this.mniPromotions = new System.Windows.Forms.ToolStripMenuItem();
            this.mniDivider = new System.Windows.Forms.ToolStripSeparator();
            this.mniSuppliers = new System.Windows.Forms.ToolStripMenuItem();
            this.mniSupplierProducts = new System.Windows.Forms.ToolStripMenuItem();
            this.mniWarehouses = new System.Windows.Forms.ToolStripMenuItem();
            this.mniWarehouseProducts = new System.Windows.Forms.ToolStripMenuItem();
            this.mniWarehouseProductGroups = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.accountDataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mniAccountCategories = new System.Windows.Forms.ToolStripMenuItem();
            this.mniAccountClosedDays = new System.Windows.Forms.ToolStripMenuItem();
            this.mniAccountGroupProducts = new System.Windows.Forms.ToolStripMenuItem();
            this.mniAccountPricingGroups = new System.Windows.Forms.ToolStripMenuItem();
            this.mniAccountSources = new System.Windows.Forms.ToolStripMenuItem();
            this.mniCommissionDeductions = new System.Windows.Forms.ToolStripMenuItem();
            this.mniCommissionGroups = new System.Windows.Forms.ToolStripMenuItem();
            this.mniPaymentTerms = new System.Windows.Forms.ToolStripMenuItem();
            this.mniSalesReps = new System.Windows.Forms.ToolStripMenuItem();
            this.assetDataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mniAssetOwners = new System.Windows.Forms.ToolStripMenuItem();
            this.mniBillChangerSets = new System.Windows.Forms.ToolStripMenuItem();
            this.mniDefaultPlanograms = new System.Windows.Forms.ToolStripMenuItem();
            this.mniManufacturers = new System.Windows.Forms.ToolStripMenuItem();
            this.mniModels = new System.Windows.Forms.ToolStripMenuItem();
            this.mniModelCategories = new System.Windows.Forms.ToolStripMenuItem();
            this.mniMicromarkets = new System.Windows.Forms.ToolStripMenuItem();
            this.commissaryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mniFoodProductionLines = new System.Windows.Forms.ToolStripMenuItem();
            this.mniLaborRates = new System.Windows.Forms.ToolStripMenuItem();
            this.mniLaborTasks = new System.Windows.Forms.ToolStripMenuItem();
            this.mniFoodMenus = new System.Windows.Forms.ToolStripMenuItem();
            this.mniPriceCodes = new System.Windows.Forms.ToolStripMenuItem();
            this.mniRouteMenus = new System.Windows.Forms.ToolStripMenuItem();
            this.inventoryDataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mniTransactionCategories = new System.Windows.Forms.ToolStripMenuItem();
            this.mniWarehouseSections = new System.Windows.Forms.ToolStripMenuItem();
            this.productDataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mniBrands = new System.Windows.Forms.ToolStripMenuItem();
            this.mniContainers = new System.Windows.Forms.ToolStripMenuItem();
            this.mniModelCategoryProductCategories = new System.Windows.Forms.ToolStripMenuItem();
            this.mniNutritionalGroups = new System.Windows.Forms.ToolStripMenuItem();
            this.mniPackages = new System.Windows.Forms.ToolStripMenuItem();
            this.mniProductCategories = new System.Windows.Forms.ToolStripMenuItem();
            this.mniProductFamilies = new System.Windows.Forms.ToolStripMenuItem();
            this.mniProductGroups = new System.Windows.Forms.ToolStripMenuItem();
            this.mniUnitsOfMeasure = new System.Windows.Forms.ToolStripMenuItem();
            this.mniSortCodes = new System.Windows.Forms.ToolStripMenuItem();
            this.serviceTasksToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mniServiceTasks = new System.Windows.Forms.ToolStripMenuItem();
            this.mniServiceTaskModelCategories = new System.Windows.Forms.ToolStripMenuItem();
            this.taxDataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mniTaxCodes = new System.Windows.Forms.ToolStripMenuItem();
            this.mniTaxGroups = new System.Windows.Forms.ToolStripMenuItem();
            this.mniTaxClasses = new System.Windows.Forms.ToolStripMenuItem();
            this.mniProductTaxClasses = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.mniCompanyInfo = new System.Windows.Forms.ToolStripMenuItem();
            this.mniEmployees = new System.Windows.Forms.ToolStripMenuItem();
            this.mniFaultCodes = new System.Windows.Forms.ToolStripMenuItem();
            this.mniHolidays = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem11 = new System.Windows.Forms.ToolStripSeparator();
            this.mniClearCache = new System.Windows.Forms.ToolStripMenuItem();
            this.mniService = new System.Windows.Forms.ToolStripMenuItem();
            this.mniDrivingRoutes = new System.Windows.Forms.ToolStripMenuItem();
            this.mniMachineMeterEntry = new System.Windows.Forms.ToolStripMenuItem();
            this.mniServiceAdjustments = new System.Windows.Forms.ToolStripMenuItem();
            this.mniServiceMachines = new System.Windows.Forms.ToolStripMenuItem();
            this.mniRescheduleStops = new System.Windows.Forms.ToolStripMenuItem();
            this.mniRestockPolicies = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.mniCashBags = new System.Windows.Forms.ToolStripMenuItem();
            this.mniEnterServiceCards = new System.Windows.Forms.ToolStripMenuItem();
            this.mniEnterCash = new System.Windows.Forms.ToolStripMenuItem();
            this.mniUpdateRestockPicks = new System.Windows.Forms.ToolStripMenuItem();
            this.mniEnterRoutePayment = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.mniRouteDriverLogin = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem10 = new System.Windows.Forms.ToolStripSeparator();
            this.mniInventory = new System.Windows.Forms.ToolStripMenuItem();
            this.mniConfirmInventoryTransactions = new System.Windows.Forms.ToolStripMenuItem();
            this.mniProcessSalesOrders = new System.Windows.Forms.ToolStripMenuItem();
            this.mniSalesInvoicePrint = new System.Windows.Forms.ToolStripMenuItem();
            this.mniPurchasingPlanner = new System.Windows.Forms.ToolStripMenuItem();
            this.mniPurchasingTracker = new System.Windows.Forms.ToolStripMenuItem();
            this.mniRoutePickSheets = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripSeparator();
            this.mniRouteRequisition = new System.Windows.Forms.ToolStripMenuItem();
            this.mniRouteReturn = new System.Windows.Forms.ToolStripMenuItem();
            this.mniRouteWaste = new System.Windows.Forms.ToolStripMenuItem();
            this.mniRouteTransfer = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            this.mniPurchaseOrder = new System.Windows.Forms.ToolStripMenuItem();
            this.mniPurchaseInvoice = new System.Windows.Forms.ToolStripMenuItem();
            this.mniPurchaseCredit = new System.Windows.Forms.ToolStripMenuItem();
            this.mniUseNewStylePurchaseForm = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
            this.mniSalesOrder = new System.Windows.Forms.ToolStripMenuItem();
            this.mniSalesInvoice = new System.Windows.Forms.ToolStripMenuItem();
            this.mniSalesCredit = new System.Windows.Forms.ToolStripMenuItem();
            this.mniUseNewStyleSalesForm = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripSeparator();
            this.mniCommissaryIssue = new System.Windows.Forms.ToolStripMenuItem();
            this.mniCommissaryReturn = new System.Windows.Forms.ToolStripMenuItem();
            this.mniCommissaryWaste = new System.Windows.Forms.ToolStripMenuItem();
            this.mniInventoryAdjustment = new System.Windows.Forms.ToolStripMenuItem();
            this.mniManufactured = new System.Windows.Forms.ToolStripMenuItem();
            this.mniWarehouseTransfer = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripSeparator();
            this.mniRouteStockCount = new System.Windows.Forms.ToolStripMenuItem();
            this.mniOldRouteCount = new System.Windows.Forms.ToolStripMenuItem();
            this.mniNewRouteCount = new System.Windows.Forms.ToolStripMenuItem();
            this.mniWarehouseStockCount = new System.Windows.Forms.ToolStripMenuItem();
            this.mniOldWarehouseCount = new System.Windows.Forms.ToolStripMenuItem();
            this.mniNewWarehouseCount = new System.Windows.Forms.ToolStripMenuItem();
            this.mniOrderEntryOcs = new System.Windows.Forms.ToolStripMenuItem();
            this.mniSalesOrderOcs = new System.Windows.Forms.ToolStripMenuItem();
            this.mniSalesInvoiceOcs = new System.Windows.Forms.ToolStripMenuItem();
            this.mniSalesCreditOcs = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator20 = new System.Windows.Forms.ToolStripSeparator();
            this.mniOrdersNotPlacedReportOcs = new System.Windows.Forms.ToolStripMenuItem();
            this.mniOrderDeliveryStatusReportOcs = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.mniProcessSalesOrdersOcs = new System.Windows.Forms.ToolStripMenuItem();
            this.mniSalesInvoicePrintOcs = new System.Windows.Forms.ToolStripMenuItem();
            this.mniPurchasingOcs = new System.Windows.Forms.ToolStripMenuItem();
            this.mniPurchaseOrderOcs = new System.Windows.Forms.ToolStripMenuItem();
            this.mniPurchaseInvoiceOcs = new System.Windows.Forms.ToolStripMenuItem();
            this.mniPurchaseCreditOcs = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator19 = new System.Windows.Forms.ToolStripSeparator();
            this.mniPurchasingPlannerOcs = new System.Windows.Forms.ToolStripMenuItem();
            this.mniPurchasingTrackerOCS = new System.Windows.Forms.ToolStripMenuItem();
            this.mniWarehouseOcs = new System.Windows.Forms.ToolStripMenuItem();
            this.mniConfirmInventoryTransactionsOcs = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.mniRouteRequisitionsOcs = new System.Windows.Forms.ToolStripMenuItem();
            this.mniRouteReturnOcs = new System.Windows.Forms.ToolStripMenuItem();
            this.mniRouteWasteOcs = new System.Windows.Forms.ToolStripMenuItem();
            this.mniRouteTransferOcs = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator17 = new System.Windows.Forms.ToolStripSeparator();
            this.mniInventoryAdjustmentOcs = new System.Windows.Forms.ToolStripMenuItem();
            this.mniManufacturedOcs = new System.Windows.Forms.ToolStripMenuItem();
            this.mniWarehouseTransferOcs = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator16 = new System.Windows.Forms.ToolStripSeparator();
            this.mniRouteStockCountOcs = new System.Windows.Forms.ToolStripMenuItem();
            this.mniWarehouseStockCountOcs = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator18 = new System.Windows.Forms.ToolStripSeparator();
            this.mniRouteDriverLoginOcs = new System.Windows.Forms.ToolStripMenuItem();
            this.mniReports = new System.Windows.Forms.ToolStripMenuItem();
            this.analysisToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mniAccountActivityReport = new System.Windows.Forms.ToolStripMenuItem();
            this.mniAssetInventoryVariance = new System.Windows.Forms.ToolStripMenuItem();
            this.mniConsolidatedRouteReport = new System.Windows.Forms.ToolStripMenuItem();
            this.mniKeyIndicatorsReport = new System.Windows.Forms.ToolStripMenuItem();
            this.mniRouteBalanceSummaryReport = new System.Windows.Forms.ToolStripMenuItem();
            this.mniBillChangers = new System.Windows.Forms.ToolStripMenuItem();
            this.mniBillChangerLoadSheetReport = new System.Windows.Forms.ToolStripMenuItem();
            this.mniBillChangerDriverCheckoutReport = new System.Windows.Forms.ToolStripMenuItem();
            this.mniBillChangerTagsReport = new System.Windows.Forms.ToolStripMenuItem();
            this.mniBillChangerCollectsReport = new System.Windows.Forms.ToolStripMenuItem();
            this.mniCash = new System.Windows.Forms.ToolStripMenuItem();
            this.mniCashBagAuditReport = new System.Windows.Forms.ToolStripMenuItem();
            this.mniCashCollection = new System.Windows.Forms.ToolStripMenuItem();
            this.mniCashHolding = new System.Windows.Forms.ToolStripMenuItem();
            this.mniCashSummary = new System.Windows.Forms.ToolStripMenuItem();
            this.mniCashVariance = new System.Windows.Forms.ToolStripMenuItem();
            this.mniCashVarianceAnalysis = new System.Windows.Forms.ToolStripMenuItem();
            this.mniCashVarianceHistoryReport = new System.Windows.Forms.ToolStripMenuItem();
            this.mniOcsPaymentsReport = new System.Windows.Forms.ToolStripMenuItem();
            this.cashlessToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mniCashlessSalesReport = new System.Windows.Forms.ToolStripMenuItem();
            this.mniDepositSummaryReport = new System.Windows.Forms.ToolStripMenuItem();
            this.mniCashlessActivityReconciliationReport = new System.Windows.Forms.ToolStripMenuItem();
            this.mniCashlessReconciliationExceptionReport = new System.Windows.Forms.ToolStripMenuItem();
            this.mniCommissionReport = new System.Windows.Forms.ToolStripMenuItem();
            this.mniCommissionReconciliation = new System.Windows.Forms.ToolStripMenuItem();
            this.mniCustomReports = new System.Windows.Forms.ToolStripMenuItem();
            this.mniDashboards = new System.Windows.Forms.ToolStripMenuItem();
            this.mniDataReports = new System.Windows.Forms.ToolStripMenuItem();
            this.mniAssetListingReport = new System.Windows.Forms.ToolStripMenuItem();
            this.mniDataQuery = new System.Windows.Forms.ToolStripMenuItem();
            this.mniMachineProductCalories = new System.Windows.Forms.ToolStripMenuItem();
            this.mniFoodReports = new System.Windows.Forms.ToolStripMenuItem();
            this.mniBillingCostSummaryReport = new System.Windows.Forms.ToolStripMenuItem();
            this.mniBlankOrders = new System.Windows.Forms.ToolStripMenuItem();
            this.mniDailyIngredientStaging = new System.Windows.Forms.ToolStripMenuItem();
            this.mniDailyPackoutByProduct = new System.Windows.Forms.ToolStripMenuItem();
            this.mniDailyPackoutSummary = new System.Windows.Forms.ToolStripMenuItem();
            this.mniDailyProductionPlan = new System.Windows.Forms.ToolStripMenuItem();
            this.mniDailyRecipeRequirement = new System.Windows.Forms.ToolStripMenuItem();
            this.mniIngredientCodeNumberReport = new System.Windows.Forms.ToolStripMenuItem();
            this.mniIngredientRequirement = new System.Windows.Forms.ToolStripMenuItem();
            this.mniIngredientStaging = new System.Windows.Forms.ToolStripMenuItem();
            this.mniLotReconciliationReport = new System.Windows.Forms.ToolStripMenuItem();
            this.mniFoodMarginReport = new System.Windows.Forms.ToolStripMenuItem();
            this.mniPackerPapers = new System.Windows.Forms.ToolStripMenuItem();
            this.mniProductRecipe = new System.Windows.Forms.ToolStripMenuItem();
            this.mniProductionDetailByProduct = new System.Windows.Forms.ToolStripMenuItem();
            this.mniInventoryReports = new System.Windows.Forms.ToolStripMenuItem();
            this.mniInventoryValueReport = new System.Windows.Forms.ToolStripMenuItem();
            this.mniTransactionListing = new System.Windows.Forms.ToolStripMenuItem();
            this.mniPurchasingHistory = new System.Windows.Forms.ToolStripMenuItem();
            this.mniPurchasingHistoryGLReport = new System.Windows.Forms.ToolStripMenuItem();
            this.mniPurchasingPriceTrendReport = new System.Windows.Forms.ToolStripMenuItem();
            this.mniSalesInvoiceHistory = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.mniMachineRec = new System.Windows.Forms.ToolStripMenuItem();
            this.mniRouteRec = new System.Windows.Forms.ToolStripMenuItem();
            this.mniWarehouseRec = new System.Windows.Forms.ToolStripMenuItem();
            this.mniWasteRec = new System.Windows.Forms.ToolStripMenuItem();
            this.mniFoodSpoilage = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mniGlAdjustments = new System.Windows.Forms.ToolStripMenuItem();
            this.mniProductOverstockReport = new System.Windows.Forms.ToolStripMenuItem();
            this.mniWarehouseAdjustmentsReport = new System.Windows.Forms.ToolStripMenuItem();
            this.mniWarehouseStockCountReport = new System.Windows.Forms.ToolStripMenuItem();
            this.mniWarehouseVariance = new System.Windows.Forms.ToolStripMenuItem();
            this.mniWarehouseProductAuditReport = new System.Windows.Forms.ToolStripMenuItem();
            this.mniWarehouseVarianceReport = new System.Windows.Forms.ToolStripMenuItem();
            this.mniWarehouseProductInTransitReport = new System.Windows.Forms.ToolStripMenuItem();
            this.mniOrderDeliveryStatusReport = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mniRouteMachineInventoryReport = new System.Windows.Forms.ToolStripMenuItem();
            this.mniRouteStockCountReport = new System.Windows.Forms.ToolStripMenuItem();
            this.mniRouteVariance = new System.Windows.Forms.ToolStripMenuItem();
            this.mniMachineService = new System.Windows.Forms.ToolStripMenuItem();
            this.mniAssetIngredientUsageVarianceReport = new System.Windows.Forms.ToolStripMenuItem();
            this.mniDexEventsReport = new System.Windows.Forms.ToolStripMenuItem();
            this.mniForecastingReview = new System.Windows.Forms.ToolStripMenuItem();
            this.mniMachineActivityReport = new System.Windows.Forms.ToolStripMenuItem();
            this.mniMachineProductAgingReport = new System.Windows.Forms.ToolStripMenuItem();
            this.mniMachineScheduleReport = new System.Windows.Forms.ToolStripMenuItem();
            this.mniServiceCardDetailReport = new System.Windows.Forms.ToolStripMenuItem();
            this.mniServiceCardStatusReport = new System.Windows.Forms.ToolStripMenuItem();
            this.mniMachineServiceDetail = new System.Windows.Forms.ToolStripMenuItem();
            this.mniMachineWasteReport = new System.Windows.Forms.ToolStripMenuItem();
            this.mniMachineVisitation = new System.Windows.Forms.ToolStripMenuItem();
            this.mniNonPerformingMachinesReport = new System.Windows.Forms.ToolStripMenuItem();
            this.mniPrekitSummaryReport = new System.Windows.Forms.ToolStripMenuItem();
            this.mniRemoteMonitoring = new System.Windows.Forms.ToolStripMenuItem();
            this.mniConnectionGrid = new System.Windows.Forms.ToolStripMenuItem();
            this.mniConnectionLog = new System.Windows.Forms.ToolStripMenuItem();
            this.mniSales = new System.Windows.Forms.ToolStripMenuItem();
            this.mniAccountSalesTrendReport = new System.Windows.Forms.ToolStripMenuItem();
            this.mniAccountSubsidy = new System.Windows.Forms.ToolStripMenuItem();
            this.mniCustomSalesReport = new System.Windows.Forms.ToolStripMenuItem();
            this.mniSalesTaxReport = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem14 = new System.Windows.Forms.ToolStripSeparator();
            this.mniFoodMachinePerformance = new System.Windows.Forms.ToolStripMenuItem();
            this.mniMachineInventoryTurnoverReport = new System.Windows.Forms.ToolStripMenuItem();
            this.mniMachineMeterSalesReport = new System.Windows.Forms.ToolStripMenuItem();
            this.mniMachineProfitReport = new System.Windows.Forms.ToolStripMenuItem();
            this.mniRouteSalesTrendAnalysis = new System.Windows.Forms.ToolStripMenuItem();
            this.mniMachineHourlySalesReport = new System.Windows.Forms.ToolStripMenuItem();
            this.mniMachineSalesReport = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem15 = new System.Windows.Forms.ToolStripSeparator();
            this.mniProductRanking = new System.Windows.Forms.ToolStripMenuItem();
            this.mniProductSalesReport = new System.Windows.Forms.ToolStripMenuItem();
            this.mniProductSalesByAccountReport = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem19 = new System.Windows.Forms.ToolStripSeparator();
            this.mniTenPeriodRouteSalesReport = new System.Windows.Forms.ToolStripMenuItem();
            this.mniRouteSalesWithMeterVarianceReport = new System.Windows.Forms.ToolStripMenuItem();
            this.mniServiceCallsReports = new System.Windows.Forms.ToolStripMenuItem();
            this.mniRepeatServiceCalls = new System.Windows.Forms.ToolStripMenuItem();
            this.mniQueryWriter = new System.Windows.Forms.ToolStripMenuItem();
            this.financialToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mniCashlessImport = new System.Windows.Forms.ToolStripMenuItem();
            this.mniCloseFinancialPeriod = new System.Windows.Forms.ToolStripMenuItem();
            this.mniCloseWeeklyPeriod = new System.Windows.Forms.ToolStripMenuItem();
            this.minIntegration = new System.Windows.Forms.ToolStripMenuItem();
            this.mniDataExport = new System.Windows.Forms.ToolStripMenuItem();
            this.mniGLAccounts = new System.Windows.Forms.ToolStripMenuItem();
            this.mniGLCodes = new System.Windows.Forms.ToolStripMenuItem();
            this.mniDynamicsSetup = new System.Windows.Forms.ToolStripMenuItem();
            this.mniQuickBooksSetup = new System.Windows.Forms.ToolStripMenuItem();
            this.mniSageSetup = new System.Windows.Forms.ToolStripMenuItem();
            this.mniFinancialPeriods = new System.Windows.Forms.ToolStripMenuItem();
            this.mniMasterInvoicing = new System.Windows.Forms.ToolStripMenuItem();
            this.mniRentalBilling = new System.Windows.Forms.ToolStripMenuItem();
            this.managementToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mniAccountReview = new System.Windows.Forms.ToolStripMenuItem();
            this.mniAssetProductSalesAnalysis = new System.Windows.Forms.ToolStripMenuItem();
            this.mniPriceAnalysis = new System.Windows.Forms.ToolStripMenuItem();
            this.mniProductUsageAudit = new System.Windows.Forms.ToolStripMenuItem();
            this.mniOrdersNotPlacedReport = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem16 = new System.Windows.Forms.ToolStripSeparator();
            this.mniBulkPriceChange = new System.Windows.Forms.ToolStripMenuItem();
            this.mniBulkProductSwap = new System.Windows.Forms.ToolStripMenuItem();
            this.mniDocumentImport = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem17 = new System.Windows.Forms.ToolStripSeparator();
            this.mniCommissionManagement = new System.Windows.Forms.ToolStripMenuItem();
            this.mniMachineParOptimizer = new System.Windows.Forms.ToolStripMenuItem();
            this.mniPlanogramOptimization = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem13 = new System.Windows.Forms.ToolStripSeparator();
            this.mniRouteGPSTracking = new System.Windows.Forms.ToolStripMenuItem();
            this.mniRouteMapping = new System.Windows.Forms.ToolStripMenuItem();
            this.mniRoutePlanner = new System.Windows.Forms.ToolStripMenuItem();
            this.mniRouteResultsReview = new System.Windows.Forms.ToolStripMenuItem();
            this.mniDrivingRoutesOcs = new System.Windows.Forms.ToolStripMenuItem();
            this.mniFood = new System.Windows.Forms.ToolStripMenuItem();
            this.mniCommissaryProduction = new System.Windows.Forms.ToolStripMenuItem();
            this.mniEnterFoodOrder = new System.Windows.Forms.ToolStripMenuItem();
            this.mniFoodItems = new System.Windows.Forms.ToolStripMenuItem();
            this.mniIssueFood = new System.Windows.Forms.ToolStripMenuItem();
            this.mniProcessFoodOrders = new System.Windows.Forms.ToolStripMenuItem();
            this.mniProcessManufacturedFood = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem20 = new System.Windows.Forms.ToolStripSeparator();
            this.nmiFoodProductionPlanner = new System.Windows.Forms.ToolStripMenuItem();
            this.mniServiceCall = new System.Windows.Forms.ToolStripMenuItem();
            this.mniPreventativeMaintenanceSchedule = new System.Windows.Forms.ToolStripMenuItem();
            this.mniProcessMaintenanceOrders = new System.Windows.Forms.ToolStripMenuItem();
            this.mniServiceCalls = new System.Windows.Forms.ToolStripMenuItem();
            this.mniSecurity = new System.Windows.Forms.ToolStripMenuItem();
            this.mniAppRoles = new System.Windows.Forms.ToolStripMenuItem();
            this.mniUsers = new System.Windows.Forms.ToolStripMenuItem();
            this.mniChangePassword = new System.Windows.Forms.ToolStripMenuItem();
            this.mniMdiWindow = new System.Windows.Forms.ToolStripMenuItem();
            this.mniArrangeIcons = new System.Windows.Forms.ToolStripMenuItem();
            this.mniCascade = new System.Windows.Forms.ToolStripMenuItem();
            this.mniTileHorizontal = new System.Windows.Forms.ToolStripMenuItem();
            this.mniTileVertical = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem18 = new System.Windows.Forms.ToolStripSeparator();
            this.mniDiagnostics = new System.Windows.Forms.ToolStripMenuItem();
            this.mniHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.mniVendSysHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.mniVendSysSetup = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.mniContactUs = new System.Windows.Forms.ToolStripMenuItem();
            this.mniAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.mniRemoteSupport = new System.Windows.Forms.ToolStripMenuItem();
            this.mniVendSysInstallFiles = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem12 = new System.Windows.Forms.ToolStripSeparator();
            this.mniCacheStatus = new System.Windows.Forms.ToolStripMenuItem();
            this.mniCompanies = new System.Windows.Forms.ToolStripMenuItem();
            this.mniFeedback = new System.Windows.Forms.ToolStripSplitButton();
            this.mniReportABug = new System.Windows.Forms.ToolStripMenuItem();
            this.mniAskAQuestion = new System.Windows.Forms.ToolStripMenuItem();
            this.mniMakeASuggestion = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.lblCacheHitPercent = new System.Windows.Forms.ToolStripStatusLabel();
            this.pbCacheHitPercent = new System.Windows.Forms.ToolStripProgressBar();
            this.mainToolstrip = new System.Windows.Forms.ToolStrip();
            this.toolAccountCenter = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.toolProductCenter = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.toolAssetCenter = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.toolServiceMachines = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.toolDailyOperations = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.mniDockLeft = new System.Windows.Forms.ToolStripButton();
            this.toolCashVariance = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.cmbGlobalSearch = new System.Windows.Forms.ToolStripComboBox();
            this.lblGlobalSearch = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.toolServiceCalls = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.toolRouteTracker = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.uiCultureChanger = new UICultureChanger();
            this.mniConsolidatedCashReport = new System.Windows.Forms.ToolStripMenuItem();
            this.mainMenu.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.mainToolstrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainMenu
            // 
            this.mainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniData,
            this.mniService,
            this.mniInventory,
            this.mniOrderEntryOcs,
            this.mniPurchasingOcs,
            this.mniWarehouseOcs,
            this.mniReports,
            this.financialToolStripMenuItem,
            this.managementToolStripMenuItem,
            this.mniFood,
            this.mniServiceCall,
            this.mniSecurity,
            this.mniMdiWindow,
            this.mniHelp,
            this.mniCompanies,
            this.mniFeedback});
            resources.ApplyResources(this.mainMenu, "mainMenu");
            this.mainMenu.MdiWindowListItem = this.mniMdiWindow;
            this.mainMenu.Name = "mainMenu";
            // 
            // mniData
            // 
            this.mniData.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniAccounts,
            this.mniAssets,
            this.mniProducts,
            this.mniRegions,
            this.mniRoutes,
            this.mniPromotions,
            this.mniDivider,
            this.mniSuppliers,
            this.mniSupplierProducts,
            this.mniWarehouses,
            this.mniWarehouseProducts,
            this.mniWarehouseProductGroups,
            this.toolStripMenuItem1,
            this.accountDataToolStripMenuItem,
            this.assetDataToolStripMenuItem,
            this.commissaryToolStripMenuItem,
            this.inventoryDataToolStripMenuItem,
            this.productDataToolStripMenuItem,
            this.serviceTasksToolStripMenuItem,
            this.taxDataToolStripMenuItem,
            this.toolStripSeparator5,
            this.mniCompanyInfo,
            this.mniEmployees,
            this.mniFaultCodes,
            this.mniHolidays,
            this.toolStripMenuItem11,
            this.mniClearCache});
            this.mniData.Name = "mniData";
            resources.ApplyResources(this.mniData, "mniData");
            // 
            // mniAccounts
            // 
            this.mniAccounts.Name = "mniAccounts";
            resources.ApplyResources(this.mniAccounts, "mniAccounts");
            this.mniAccounts.Click += new System.EventHandler(this.mniAccounts_Click);
            // 
            // mniAssets
            // 
            this.mniAssets.Name = "mniAssets";
            resources.ApplyResources(this.mniAssets, "mniAssets");
            this.mniAssets.Click += new System.EventHandler(this.mniAssets_Click);
            // 
            // mniProducts
            // 
            this.mniProducts.Name = "mniProducts";
            resources.ApplyResources(this.mniProducts, "mniProducts");
            this.mniProducts.Click += new System.EventHandler(this.mniProducts_Click);
            // 
            // mniRegions
            // 
            this.mniRegions.Name = "mniRegions";
            resources.ApplyResources(this.mniRegions, "mniRegions");
            this.mniRegions.Click += new System.EventHandler(this.mniRegions_Click);
            // 
            // mniRoutes
            // 
            this.mniRoutes.Name = "mniRoutes";
            resources.ApplyResources(this.mniRoutes, "mniRoutes");
            this.mniRoutes.Click += new System.EventHandler(this.mniRoutes_Click);
            // 
            // mniPromotions
            // 
            this.mniPromotions.Name = "mniPromotions";
            resources.ApplyResources(this.mniPromotions, "mniPromotions");
            this.mniPromotions.Click += new System.EventHandler(this.mniPromotions_Click);
            // 
            // mniDivider
            // 
            this.mniDivider.Name = "mniDivider";
            resources.ApplyResources(this.mniDivider, "mniDivider");
            // 
            // mniSuppliers
            // 
            this.mniSuppliers.Name = "mniSuppliers";
            resources.ApplyResources(this.mniSuppliers, "mniSuppliers");
            this.mniSuppliers.Click += new System.EventHandler(this.mniSuppliers_Click);
            // 
            // mniSupplierProducts
            // 
            this.mniSupplierProducts.Name = "mniSupplierProducts";
            resources.ApplyResources(this.mniSupplierProducts, "mniSupplierProducts");
            this.mniSupplierProducts.Click += new System.EventHandler(this.mniSupplierProducts_Click);
            // 
            // mniWarehouses
            // 
            this.mniWarehouses.Name = "mniWarehouses";
            resources.ApplyResources(this.mniWarehouses, "mniWarehouses");
            this.mniWarehouses.Click += new System.EventHandler(this.mniWarehouses_Click);
            // 
            // mniWarehouseProducts
            // 
            this.mniWarehouseProducts.Name = "mniWarehouseProducts";
            resources.ApplyResources(this.mniWarehouseProducts, "mniWarehouseProducts");
            this.mniWarehouseProducts.Click += new System.EventHandler(this.mniWarehouseProducts_Click);
            // 
            // mniWarehouseProductGroups
            // 
            this.mniWarehouseProductGroups.Name = "mniWarehouseProductGroups";
            resources.ApplyResources(this.mniWarehouseProductGroups, "mniWarehouseProductGroups");
            this.mniWarehouseProductGroups.Click += new System.EventHandler(this.mniWarehouseProductGroups_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            resources.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
            // 
            // accountDataToolStripMenuItem
            // 
            this.accountDataToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniAccountCategories,
            this.mniAccountClosedDays,
            this.mniAccountGroupProducts,
            this.mniAccountPricingGroups,
            this.mniAccountSources,
            this.mniCommissionDeductions,
            this.mniCommissionGroups,
            this.mniPaymentTerms,
            this.mniSalesReps});
            this.accountDataToolStripMenuItem.Name = "accountDataToolStripMenuItem";
            resources.ApplyResources(this.accountDataToolStripMenuItem, "accountDataToolStripMenuItem");
            // 
            // mniAccountCategories
            // 
            this.mniAccountCategories.Name = "mniAccountCategories";
            resources.ApplyResources(this.mniAccountCategories, "mniAccountCategories");
            this.mniAccountCategories.Click += new System.EventHandler(this.mniAccountCategories_Click);
            // 
            // mniAccountClosedDays
            // 
            this.mniAccountClosedDays.Name = "mniAccountClosedDays";
            resources.ApplyResources(this.mniAccountClosedDays, "mniAccountClosedDays");
            this.mniAccountClosedDays.Click += new System.EventHandler(this.mniAccountClosedDays_Click);
            // 
            // mniAccountGroupProducts
            // 
            this.mniAccountGroupProducts.Name = "mniAccountGroupProducts";
            resources.ApplyResources(this.mniAccountGroupProducts, "mniAccountGroupProducts");
            this.mniAccountGroupProducts.Click += new System.EventHandler(this.mniAccountGroupProducts_Click);
            // 
            // mniAccountPricingGroups
            // 
            this.mniAccountPricingGroups.Name = "mniAccountPricingGroups";
            resources.ApplyResources(this.mniAccountPricingGroups, "mniAccountPricingGroups");
            this.mniAccountPricingGroups.Click += new System.EventHandler(this.mniAccountPricingGroups_Click);
            // 
            // mniAccountSources
            // 
            this.mniAccountSources.Name = "mniAccountSources";
            resources.ApplyResources(this.mniAccountSources, "mniAccountSources");
            this.mniAccountSources.Click += new System.EventHandler(this.mniAccountSources_Click);
            // 
            // mniCommissionDeductions
            // 
            this.mniCommissionDeductions.Name = "mniCommissionDeductions";
            resources.ApplyResources(this.mniCommissionDeductions, "mniCommissionDeductions");
            this.mniCommissionDeductions.Click += new System.EventHandler(this.mniCommissionDeductions_Click);
            // 
            // mniCommissionGroups
            // 
            this.mniCommissionGroups.Name = "mniCommissionGroups";
            resources.ApplyResources(this.mniCommissionGroups, "mniCommissionGroups");
            this.mniCommissionGroups.Click += new System.EventHandler(this.mniCommissionGroups_Click);
            // 
            // mniPaymentTerms
            // 
            this.mniPaymentTerms.Name = "mniPaymentTerms";
            resources.ApplyResources(this.mniPaymentTerms, "mniPaymentTerms");
            this.mniPaymentTerms.Click += new System.EventHandler(this.mniPaymentTerms_Click);
            // 
            // mniSalesReps
            // 
            this.mniSalesReps.Name = "mniSalesReps";
            resources.ApplyResources(this.mniSalesReps, "mniSalesReps");
            this.mniSalesReps.Click += new System.EventHandler(this.mniSalesReps_Click);
            // 
            // assetDataToolStripMenuItem
            // 
            this.assetDataToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniAssetOwners,
            this.mniBillChangerSets,
            this.mniDefaultPlanograms,
            this.mniManufacturers,
            this.mniModels,
            this.mniModelCategories,
            this.mniMicromarkets});
            this.assetDataToolStripMenuItem.Name = "assetDataToolStripMenuItem";
            resources.ApplyResources(this.assetDataToolStripMenuItem, "assetDataToolStripMenuItem");
            // 
            // mniAssetOwners
            // 
            this.mniAssetOwners.Name = "mniAssetOwners";
            resources.ApplyResources(this.mniAssetOwners, "mniAssetOwners");
            this.mniAssetOwners.Click += new System.EventHandler(this.mniAssetOwners_Click);
            // 
            // mniBillChangerSets
            // 
            this.mniBillChangerSets.Name = "mniBillChangerSets";
            resources.ApplyResources(this.mniBillChangerSets, "mniBillChangerSets");
            this.mniBillChangerSets.Click += new System.EventHandler(this.mniBillChangerSets_Click);
            // 
            // mniDefaultPlanograms
            // 
            this.mniDefaultPlanograms.Name = "mniDefaultPlanograms";
            resources.ApplyResources(this.mniDefaultPlanograms, "mniDefaultPlanograms");
            this.mniDefaultPlanograms.Click += new System.EventHandler(this.mniDefaultPlanograms_Click);
            // 
            // mniManufacturers
            // 
            this.mniManufacturers.Name = "mniManufacturers";
            resources.ApplyResources(this.mniManufacturers, "mniManufacturers");
            this.mniManufacturers.Click += new System.EventHandler(this.mniManufacturers_Click);
            // 
            // mniModels
            // 
            this.mniModels.Name = "mniModels";
            resources.ApplyResources(this.mniModels, "mniModels");
            this.mniModels.Click += new System.EventHandler(this.mniModels_Click);
            // 
            // mniModelCategories
            // 
            this.mniModelCategories.Name = "mniModelCategories";
            resources.ApplyResources(this.mniModelCategories, "mniModelCategories");
            this.mniModelCategories.Click += new System.EventHandler(this.mniModelCategories_Click);
            // 
            // mniMicromarkets
            // 
            this.mniMicromarkets.Name = "mniMicromarkets";
            resources.ApplyResources(this.mniMicromarkets, "mniMicromarkets");
            this.mniMicromarkets.Click += new System.EventHandler(this.mniMicromarkets_Click);
            // 
            // commissaryToolStripMenuItem
            // 
            this.commissaryToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniFoodProductionLines,
            this.mniLaborRates,
            this.mniLaborTasks,
            this.mniFoodMenus,
            this.mniPriceCodes,
            this.mniRouteMenus});
            this.commissaryToolStripMenuItem.Name = "commissaryToolStripMenuItem";
            resources.ApplyResources(this.commissaryToolStripMenuItem, "commissaryToolStripMenuItem");
            // 
            // mniFoodProductionLines
            // 
            this.mniFoodProductionLines.Name = "mniFoodProductionLines";
            resources.ApplyResources(this.mniFoodProductionLines, "mniFoodProductionLines");
            this.mniFoodProductionLines.Click += new System.EventHandler(this.mniFoodProductionLines_Click);
            // 
            // mniLaborRates
            // 
            this.mniLaborRates.Name = "mniLaborRates";
            resources.ApplyResources(this.mniLaborRates, "mniLaborRates");
            this.mniLaborRates.Click += new System.EventHandler(this.mniLaborRates_Click);
            // 
            // mniLaborTasks
            // 
            this.mniLaborTasks.Name = "mniLaborTasks";
            resources.ApplyResources(this.mniLaborTasks, "mniLaborTasks");
            this.mniLaborTasks.Click += new System.EventHandler(this.mniLaborTasks_Click);
            // 
            // mniFoodMenus
            // 
            this.mniFoodMenus.Name = "mniFoodMenus";
            resources.ApplyResources(this.mniFoodMenus, "mniFoodMenus");
            this.mniFoodMenus.Click += new System.EventHandler(this.mniFoodMenus_Click);
            // 
            // mniPriceCodes
            // 
            this.mniPriceCodes.Name = "mniPriceCodes";
            resources.ApplyResources(this.mniPriceCodes, "mniPriceCodes");
            this.mniPriceCodes.Click += new System.EventHandler(this.mniPriceCodes_Click);
            // 
            // mniRouteMenus
            // 
            this.mniRouteMenus.Name = "mniRouteMenus";
            resources.ApplyResources(this.mniRouteMenus, "mniRouteMenus");
            this.mniRouteMenus.Click += new System.EventHandler(this.mniRouteMenus_Click);
            // 
            // inventoryDataToolStripMenuItem
            // 
            this.inventoryDataToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniTransactionCategories,
            this.mniWarehouseSections});
            this.inventoryDataToolStripMenuItem.Name = "inventoryDataToolStripMenuItem";
            resources.ApplyResources(this.inventoryDataToolStripMenuItem, "inventoryDataToolStripMenuItem");
            // 
            // mniTransactionCategories
            // 
            this.mniTransactionCategories.Name = "mniTransactionCategories";
            resources.ApplyResources(this.mniTransactionCategories, "mniTransactionCategories");
            this.mniTransactionCategories.Click += new System.EventHandler(this.mniTransactionCategories_Click);
            // 
            // mniWarehouseSections
            // 
            this.mniWarehouseSections.Name = "mniWarehouseSections";
            resources.ApplyResources(this.mniWarehouseSections, "mniWarehouseSections");
            this.mniWarehouseSections.Click += new System.EventHandler(this.mniWarehouseSections_Click);
            // 
            // productDataToolStripMenuItem
            // 
            this.productDataToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniBrands,
            this.mniContainers,
            this.mniModelCategoryProductCategories,
            this.mniNutritionalGroups,
            this.mniPackages,
            this.mniProductCategories,
            this.mniProductFamilies,
            this.mniProductGroups,
            this.mniUnitsOfMeasure,
            this.mniSortCodes});
            this.productDataToolStripMenuItem.Name = "productDataToolStripMenuItem";
            resources.ApplyResources(this.productDataToolStripMenuItem, "productDataToolStripMenuItem");
            // 
            // mniBrands
            // 
            this.mniBrands.Name = "mniBrands";
            resources.ApplyResources(this.mniBrands, "mniBrands");
            this.mniBrands.Click += new System.EventHandler(this.mniBrands_Click);
            // 
            // mniContainers
            // 
            this.mniContainers.Name = "mniContainers";
            resources.ApplyResources(this.mniContainers, "mniContainers");
            this.mniContainers.Click += new System.EventHandler(this.mniContainers_Click);
            // 
            // mniModelCategoryProductCategories
            // 
            this.mniModelCategoryProductCategories.Name = "mniModelCategoryProductCategories";
            resources.ApplyResources(this.mniModelCategoryProductCategories, "mniModelCategoryProductCategories");
            this.mniModelCategoryProductCategories.Click += new System.EventHandler(this.mniModelCategoryProductCategories_Click);
            // 
            // mniNutritionalGroups
            // 
            this.mniNutritionalGroups.Name = "mniNutritionalGroups";
            resources.ApplyResources(this.mniNutritionalGroups, "mniNutritionalGroups");
            this.mniNutritionalGroups.Click += new System.EventHandler(this.mniNutritionalGroups_Click);
            // 
            // mniPackages
            // 
            this.mniPackages.Name = "mniPackages";
            resources.ApplyResources(this.mniPackages, "mniPackages");
            this.mniPackages.Click += new System.EventHandler(this.mniPackages_Click);
            // 
            // mniProductCategories
            // 
            this.mniProductCategories.Name = "mniProductCategories";
            resources.ApplyResources(this.mniProductCategories, "mniProductCategories");
            this.mniProductCategories.Click += new System.EventHandler(this.mniProductCategories_Click);
            // 
            // mniProductFamilies
            // 
            this.mniProductFamilies.Name = "mniProductFamilies";
            resources.ApplyResources(this.mniProductFamilies, "mniProductFamilies");
            this.mniProductFamilies.Click += new System.EventHandler(this.mniProductFamilies_Click);
            // 
            // mniProductGroups
            // 
            this.mniProductGroups.Name = "mniProductGroups";
            resources.ApplyResources(this.mniProductGroups, "mniProductGroups");
            this.mniProductGroups.Click += new System.EventHandler(this.mniProductGroups_Click);
            // 
            // mniUnitsOfMeasure
            // 
            this.mniUnitsOfMeasure.Name = "mniUnitsOfMeasure";
            resources.ApplyResources(this.mniUnitsOfMeasure, "mniUnitsOfMeasure");
            this.mniUnitsOfMeasure.Click += new System.EventHandler(this.mniUnitsOfMeasure_Click);
            // 
            // mniSortCodes
            // 
            this.mniSortCodes.Name = "mniSortCodes";
            resources.ApplyResources(this.mniSortCodes, "mniSortCodes");
            this.mniSortCodes.Click += new System.EventHandler(this.mniSortCodes_Click);
            // 
            // serviceTasksToolStripMenuItem
            // 
            this.serviceTasksToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniServiceTasks,
            this.mniServiceTaskModelCategories});
            this.serviceTasksToolStripMenuItem.Name = "serviceTasksToolStripMenuItem";
            resources.ApplyResources(this.serviceTasksToolStripMenuItem, "serviceTasksToolStripMenuItem");
            // 
            // mniServiceTasks
            // 
            this.mniServiceTasks.Name = "mniServiceTasks";
            resources.ApplyResources(this.mniServiceTasks, "mniServiceTasks");
            this.mniServiceTasks.Click += new System.EventHandler(this.mniServiceTasks_Click);
            // 
            // mniServiceTaskModelCategories
            // 
            this.mniServiceTaskModelCategories.Name = "mniServiceTaskModelCategories";
            resources.ApplyResources(this.mniServiceTaskModelCategories, "mniServiceTaskModelCategories");
            this.mniServiceTaskModelCategories.Click += new System.EventHandler(this.mniServiceTaskModelCategories_Click);
            // 
            // taxDataToolStripMenuItem
            // 
            this.taxDataToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniTaxCodes,
            this.mniTaxGroups,
            this.mniTaxClasses,
            this.mniProductTaxClasses});
            this.taxDataToolStripMenuItem.Name = "taxDataToolStripMenuItem";
            resources.ApplyResources(this.taxDataToolStripMenuItem, "taxDataToolStripMenuItem");
            // 
            // mniTaxCodes
            // 
            this.mniTaxCodes.Name = "mniTaxCodes";
            resources.ApplyResources(this.mniTaxCodes, "mniTaxCodes");
            this.mniTaxCodes.Click += new System.EventHandler(this.mniTaxCodes_Click);
            // 
            // mniTaxGroups
            // 
            this.mniTaxGroups.Name = "mniTaxGroups";
            resources.ApplyResources(this.mniTaxGroups, "mniTaxGroups");
            this.mniTaxGroups.Click += new System.EventHandler(this.mniTaxGroups_Click);
            // 
            // mniTaxClasses
            // 
            this.mniTaxClasses.Name = "mniTaxClasses";
            resources.ApplyResources(this.mniTaxClasses, "mniTaxClasses");
            this.mniTaxClasses.Click += new System.EventHandler(this.mniTaxClasses_Click);
            // 
            // mniProductTaxClasses
            // 
            this.mniProductTaxClasses.Name = "mniProductTaxClasses";
            resources.ApplyResources(this.mniProductTaxClasses, "mniProductTaxClasses");
            this.mniProductTaxClasses.Click += new System.EventHandler(this.mniProductTaxClasses_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            resources.ApplyResources(this.toolStripSeparator5, "toolStripSeparator5");
            // 
            // mniCompanyInfo
            // 
            this.mniCompanyInfo.Name = "mniCompanyInfo";
            resources.ApplyResources(this.mniCompanyInfo, "mniCompanyInfo");
            this.mniCompanyInfo.Click += new System.EventHandler(this.mniCompanyInfo_Click);
            // 
            // mniEmployees
            // 
            this.mniEmployees.Name = "mniEmployees";
            resources.ApplyResources(this.mniEmployees, "mniEmployees");
            this.mniEmployees.Click += new System.EventHandler(this.mniEmployees_Click);
            // 
            // mniFaultCodes
            // 
            this.mniFaultCodes.Name = "mniFaultCodes";
            resources.ApplyResources(this.mniFaultCodes, "mniFaultCodes");
            this.mniFaultCodes.Click += new System.EventHandler(this.mniFaultCodes_Click);
            // 
            // mniHolidays
            // 
            this.mniHolidays.Name = "mniHolidays";
            resources.ApplyResources(this.mniHolidays, "mniHolidays");
            this.mniHolidays.Click += new System.EventHandler(this.mniHolidays_Click);
            // 
            // toolStripMenuItem11
            // 
            this.toolStripMenuItem11.Name = "toolStripMenuItem11";
            resources.ApplyResources(this.toolStripMenuItem11, "toolStripMenuItem11");
            // 
            // mniClearCache
            // 
            this.mniClearCache.Name = "mniClearCache";
            resources.ApplyResources(this.mniClearCache, "mniClearCache");
            this.mniClearCache.Click += new System.EventHandler(this.mniClearCache_Click);
            // 
            // mniService
            // 
            this.mniService.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniDrivingRoutes,
            this.mniMachineMeterEntry,
            this.mniServiceAdjustments,
            this.mniServiceMachines,
            this.mniRescheduleStops,
            this.mniRestockPolicies,
            this.toolStripMenuItem2,
            this.mniCashBags,
            this.mniEnterServiceCards,
            this.mniEnterCash,
            this.mniUpdateRestockPicks,
            this.mniEnterRoutePayment,
            this.toolStripMenuItem3,
            this.mniRouteDriverLogin,
            this.toolStripMenuItem10});
            this.mniService.Name = "mniService";
            resources.ApplyResources(this.mniService, "mniService");
            // 
            // mniDrivingRoutes
            // 
            this.mniDrivingRoutes.Name = "mniDrivingRoutes";
            resources.ApplyResources(this.mniDrivingRoutes, "mniDrivingRoutes");
            this.mniDrivingRoutes.Click += new System.EventHandler(this.mniDrivingRoutes_Click);
            // 
            // mniMachineMeterEntry
            // 
            this.mniMachineMeterEntry.Name = "mniMachineMeterEntry";
            resources.ApplyResources(this.mniMachineMeterEntry, "mniMachineMeterEntry");
            this.mniMachineMeterEntry.Click += new System.EventHandler(this.mniMachineMeterEntry_Click);
            // 
            // mniServiceAdjustments
            // 
            this.mniServiceAdjustments.Name = "mniServiceAdjustments";
            resources.ApplyResources(this.mniServiceAdjustments, "mniServiceAdjustments");
            this.mniServiceAdjustments.Click += new System.EventHandler(this.mniServiceAdjustments_Click);
            // 
            // mniServiceMachines
            // 
            this.mniServiceMachines.Name = "mniServiceMachines";
            resources.ApplyResources(this.mniServiceMachines, "mniServiceMachines");
            this.mniServiceMachines.Click += new System.EventHandler(this.mniServiceMachines_Click);
            // 
            // mniRescheduleStops
            // 
            this.mniRescheduleStops.Name = "mniRescheduleStops";
            resources.ApplyResources(this.mniRescheduleStops, "mniRescheduleStops");
            this.mniRescheduleStops.Click += new System.EventHandler(this.mniRescheduleStops_Click);
            // 
            // mniRestockPolicies
            // 
            this.mniRestockPolicies.Name = "mniRestockPolicies";
            resources.ApplyResources(this.mniRestockPolicies, "mniRestockPolicies");
            this.mniRestockPolicies.Click += new System.EventHandler(this.mniRestockPolicies_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            resources.ApplyResources(this.toolStripMenuItem2, "toolStripMenuItem2");
            // 
            // mniCashBags
            // 
            this.mniCashBags.Name = "mniCashBags";
            resources.ApplyResources(this.mniCashBags, "mniCashBags");
            this.mniCashBags.Click += new System.EventHandler(this.mniCashBags_Click);
            // 
            // mniEnterServiceCards
            // 
            this.mniEnterServiceCards.Name = "mniEnterServiceCards";
            resources.ApplyResources(this.mniEnterServiceCards, "mniEnterServiceCards");
            this.mniEnterServiceCards.Click += new System.EventHandler(this.mniEnterServiceCards_Click);
            // 
            // mniEnterCash
            // 
            this.mniEnterCash.Name = "mniEnterCash";
            resources.ApplyResources(this.mniEnterCash, "mniEnterCash");
            this.mniEnterCash.Click += new System.EventHandler(this.mniEnterCash_Click);
            // 
            // mniUpdateRestockPicks
            // 
            this.mniUpdateRestockPicks.Name = "mniUpdateRestockPicks";
            resources.ApplyResources(this.mniUpdateRestockPicks, "mniUpdateRestockPicks");
            this.mniUpdateRestockPicks.Click += new System.EventHandler(this.mniUpdateRestockPicks_Click);
            // 
            // mniEnterRoutePayment
            // 
            this.mniEnterRoutePayment.Name = "mniEnterRoutePayment";
            resources.ApplyResources(this.mniEnterRoutePayment, "mniEnterRoutePayment");
            this.mniEnterRoutePayment.Click += new System.EventHandler(this.mniEnterRoutePayment_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            resources.ApplyResources(this.toolStripMenuItem3, "toolStripMenuItem3");
            // 
            // mniRouteDriverLogin
            // 
            this.mniRouteDriverLogin.Name = "mniRouteDriverLogin";
            resources.ApplyResources(this.mniRouteDriverLogin, "mniRouteDriverLogin");
            this.mniRouteDriverLogin.Click += new System.EventHandler(this.mniRouteDriverLogin_Click);
            // 
            // toolStripMenuItem10
            // 
            this.toolStripMenuItem10.Name = "toolStripMenuItem10";
            resources.ApplyResources(this.toolStripMenuItem10, "toolStripMenuItem10");
            // 
            // mniInventory
            // 
            this.mniInventory.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniConfirmInventoryTransactions,
            this.mniProcessSalesOrders,
            this.mniSalesInvoicePrint,
            this.mniPurchasingPlanner,
            this.mniPurchasingTracker,
            this.mniRoutePickSheets,
            this.toolStripMenuItem9,
            this.mniRouteRequisition,
            this.mniRouteReturn,
            this.mniRouteWaste,
            this.mniRouteTransfer,
            this.toolStripMenuItem5,
            this.mniPurchaseOrder,
            this.mniPurchaseInvoice,
            this.mniPurchaseCredit,
            this.mniUseNewStylePurchaseForm,
            this.toolStripMenuItem6,
            this.mniSalesOrder,
            this.mniSalesInvoice,
            this.mniSalesCredit,
            this.mniUseNewStyleSalesForm,
            this.toolStripMenuItem7,
            this.mniCommissaryIssue,
            this.mniCommissaryReturn,
            this.mniCommissaryWaste,
            this.mniInventoryAdjustment,
            this.mniManufactured,
            this.mniWarehouseTransfer,
            this.toolStripMenuItem8,
            this.mniRouteStockCount,
            this.mniWarehouseStockCount});
            this.mniInventory.Name = "mniInventory";
            resources.ApplyResources(this.mniInventory, "mniInventory");
            // 
            // mniConfirmInventoryTransactions
            // 
            this.mniConfirmInventoryTransactions.Name = "mniConfirmInventoryTransactions";
            resources.ApplyResources(this.mniConfirmInventoryTransactions, "mniConfirmInventoryTransactions");
            this.mniConfirmInventoryTransactions.Click += new System.EventHandler(this.mniConfirmInventoryTransactions_Click);
            // 
            // mniProcessSalesOrders
            // 
            this.mniProcessSalesOrders.Name = "mniProcessSalesOrders";
            resources.ApplyResources(this.mniProcessSalesOrders, "mniProcessSalesOrders");
            this.mniProcessSalesOrders.Click += new System.EventHandler(this.mniProcessSalesOrders_Click);
            // 
            // mniSalesInvoicePrint
            // 
            this.mniSalesInvoicePrint.Name = "mniSalesInvoicePrint";
            resources.ApplyResources(this.mniSalesInvoicePrint, "mniSalesInvoicePrint");
            this.mniSalesInvoicePrint.Click += new System.EventHandler(this.mniSalesInvoicePrint_Click);
            // 
            // mniPurchasingPlanner
            // 
            this.mniPurchasingPlanner.Name = "mniPurchasingPlanner";
            resources.ApplyResources(this.mniPurchasingPlanner, "mniPurchasingPlanner");
            this.mniPurchasingPlanner.Click += new System.EventHandler(this.mniPurchasingPlanner_Click);
            // 
            // mniPurchasingTracker
            // 
            this.mniPurchasingTracker.Name = "mniPurchasingTracker";
            resources.ApplyResources(this.mniPurchasingTracker, "mniPurchasingTracker");
            this.mniPurchasingTracker.Click += new System.EventHandler(this.mniPurchasingTracker_Click);
            // 
            // mniRoutePickSheets
            // 
            this.mniRoutePickSheets.Name = "mniRoutePickSheets";
            resources.ApplyResources(this.mniRoutePickSheets, "mniRoutePickSheets");
            this.mniRoutePickSheets.Click += new System.EventHandler(this.mniRoutePickSheets_Click);
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            resources.ApplyResources(this.toolStripMenuItem9, "toolStripMenuItem9");
            // 
            // mniRouteRequisition
            // 
            this.mniRouteRequisition.Name = "mniRouteRequisition";
            resources.ApplyResources(this.mniRouteRequisition, "mniRouteRequisition");
            this.mniRouteRequisition.Click += new System.EventHandler(this.mniRouteRequisition_Click);
            // 
            // mniRouteReturn
            // 
            this.mniRouteReturn.Name = "mniRouteReturn";
            resources.ApplyResources(this.mniRouteReturn, "mniRouteReturn");
            this.mniRouteReturn.Click += new System.EventHandler(this.mniRouteReturn_Click);
            // 
            // mniRouteWaste
            // 
            this.mniRouteWaste.Name = "mniRouteWaste";
            resources.ApplyResources(this.mniRouteWaste, "mniRouteWaste");
            this.mniRouteWaste.Click += new System.EventHandler(this.mniRouteWaste_Click);
            // 
            // mniRouteTransfer
            // 
            this.mniRouteTransfer.Name = "mniRouteTransfer";
            resources.ApplyResources(this.mniRouteTransfer, "mniRouteTransfer");
            this.mniRouteTransfer.Click += new System.EventHandler(this.mniRouteTransfer_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            resources.ApplyResources(this.toolStripMenuItem5, "toolStripMenuItem5");
            // 
            // mniPurchaseOrder
            // 
            this.mniPurchaseOrder.Name = "mniPurchaseOrder";
            resources.ApplyResources(this.mniPurchaseOrder, "mniPurchaseOrder");
            this.mniPurchaseOrder.Click += new System.EventHandler(this.mniPurchaseOrder_Click);
            // 
            // mniPurchaseInvoice
            // 
            this.mniPurchaseInvoice.Name = "mniPurchaseInvoice";
            resources.ApplyResources(this.mniPurchaseInvoice, "mniPurchaseInvoice");
            this.mniPurchaseInvoice.Click += new System.EventHandler(this.mniPurchaseInvoice_Click);
            // 
            // mniPurchaseCredit
            // 
            this.mniPurchaseCredit.Name = "mniPurchaseCredit";
            resources.ApplyResources(this.mniPurchaseCredit, "mniPurchaseCredit");
            this.mniPurchaseCredit.Click += new System.EventHandler(this.mniPurchaseCredit_Click);
            // 
            // mniUseNewStylePurchaseForm
            // 
            this.mniUseNewStylePurchaseForm.CheckOnClick = true;
            resources.ApplyResources(this.mniUseNewStylePurchaseForm, "mniUseNewStylePurchaseForm");
            this.mniUseNewStylePurchaseForm.Name = "mniUseNewStylePurchaseForm";
            this.mniUseNewStylePurchaseForm.Click += new System.EventHandler(this.mniUseNewStylePurchaseForm_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            resources.ApplyResources(this.toolStripMenuItem6, "toolStripMenuItem6");
            // 
            // mniSalesOrder
            // 
            this.mniSalesOrder.Name = "mniSalesOrder";
            resources.ApplyResources(this.mniSalesOrder, "mniSalesOrder");
            this.mniSalesOrder.Click += new System.EventHandler(this.mniSalesOrder_Click);
            // 
            // mniSalesInvoice
            // 
            this.mniSalesInvoice.Name = "mniSalesInvoice";
            resources.ApplyResources(this.mniSalesInvoice, "mniSalesInvoice");
            this.mniSalesInvoice.Click += new System.EventHandler(this.mniSalesInvoice_Click);
            // 
            // mniSalesCredit
            // 
            this.mniSalesCredit.Name = "mniSalesCredit";
            resources.ApplyResources(this.mniSalesCredit, "mniSalesCredit");
            this.mniSalesCredit.Click += new System.EventHandler(this.mniSalesCredit_Click);
            // 
            // mniUseNewStyleSalesForm
            // 
            this.mniUseNewStyleSalesForm.CheckOnClick = true;
            resources.ApplyResources(this.mniUseNewStyleSalesForm, "mniUseNewStyleSalesForm");
            this.mniUseNewStyleSalesForm.Name = "mniUseNewStyleSalesForm";
            this.mniUseNewStyleSalesForm.Click += new System.EventHandler(this.mniUseNewStyleSalesForm_Click);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            resources.ApplyResources(this.toolStripMenuItem7, "toolStripMenuItem7");
            // 
            // mniCommissaryIssue
            // 
            this.mniCommissaryIssue.Name = "mniCommissaryIssue";
            resources.ApplyResources(this.mniCommissaryIssue, "mniCommissaryIssue");
            this.mniCommissaryIssue.Click += new System.EventHandler(this.mniCommissaryIssue_Click);
            // 
            // mniCommissaryReturn
            // 
            this.mniCommissaryReturn.Name = "mniCommissaryReturn";
            resources.ApplyResources(this.mniCommissaryReturn, "mniCommissaryReturn");
            this.mniCommissaryReturn.Click += new System.EventHandler(this.mniCommissaryReturn_Click);
            // 
            // mniCommissaryWaste
            // 
            this.mniCommissaryWaste.Name = "mniCommissaryWaste";
            resources.ApplyResources(this.mniCommissaryWaste, "mniCommissaryWaste");
            this.mniCommissaryWaste.Click += new System.EventHandler(this.mniCommissaryWaste_Click);
            // 
            // mniInventoryAdjustment
            // 
            this.mniInventoryAdjustment.Name = "mniInventoryAdjustment";
            resources.ApplyResources(this.mniInventoryAdjustment, "mniInventoryAdjustment");
            this.mniInventoryAdjustment.Click += new System.EventHandler(this.mniInventoryAdjustment_Click);
            // 
            // mniManufactured
            // 
            this.mniManufactured.Name = "mniManufactured";
            resources.ApplyResources(this.mniManufactured, "mniManufactured");
            this.mniManufactured.Click += new System.EventHandler(this.mniManufactured_Click);
            // 
            // mniWarehouseTransfer
            // 
            this.mniWarehouseTransfer.Name = "mniWarehouseTransfer";
            resources.ApplyResources(this.mniWarehouseTransfer, "mniWarehouseTransfer");
            this.mniWarehouseTransfer.Click += new System.EventHandler(this.mniWarehouseTransfer_Click);
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            resources.ApplyResources(this.toolStripMenuItem8, "toolStripMenuItem8");
            // 
            // mniRouteStockCount
            // 
            this.mniRouteStockCount.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniOldRouteCount,
            this.mniNewRouteCount});
            this.mniRouteStockCount.Name = "mniRouteStockCount";
            resources.ApplyResources(this.mniRouteStockCount, "mniRouteStockCount");
            // 
            // mniOldRouteCount
            // 
            this.mniOldRouteCount.Name = "mniOldRouteCount";
            resources.ApplyResources(this.mniOldRouteCount, "mniOldRouteCount");
            this.mniOldRouteCount.Click += new System.EventHandler(this.mniOldRouteCount_Click);
            // 
            // mniNewRouteCount
            // 
            this.mniNewRouteCount.Name = "mniNewRouteCount";
            resources.ApplyResources(this.mniNewRouteCount, "mniNewRouteCount");
            this.mniNewRouteCount.Click += new System.EventHandler(this.mniNewRouteCount_Click);
            // 
            // mniWarehouseStockCount
            // 
            this.mniWarehouseStockCount.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniOldWarehouseCount,
            this.mniNewWarehouseCount});
            this.mniWarehouseStockCount.Name = "mniWarehouseStockCount";
            resources.ApplyResources(this.mniWarehouseStockCount, "mniWarehouseStockCount");
            // 
            // mniOldWarehouseCount
            // 
            this.mniOldWarehouseCount.Name = "mniOldWarehouseCount";
            resources.ApplyResources(this.mniOldWarehouseCount, "mniOldWarehouseCount");
            this.mniOldWarehouseCount.Click += new System.EventHandler(this.mniOldWarehouseCount_Click);
            // 
            // mniNewWarehouseCount
            // 
            this.mniNewWarehouseCount.Name = "mniNewWarehouseCount";
            resources.ApplyResources(this.mniNewWarehouseCount, "mniNewWarehouseCount");
            this.mniNewWarehouseCount.Click += new System.EventHandler(this.mniNewWarehouseCount_Click);
            // 
            // mniOrderEntryOcs
            // 
            this.mniOrderEntryOcs.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniSalesOrderOcs,
            this.mniSalesInvoiceOcs,
            this.mniSalesCreditOcs,
            this.toolStripSeparator20,
            this.mniOrdersNotPlacedReportOcs,
            this.mniOrderDeliveryStatusReportOcs,
            this.toolStripSeparator4,
            this.mniProcessSalesOrdersOcs,
            this.mniSalesInvoicePrintOcs});
            this.mniOrderEntryOcs.Name = "mniOrderEntryOcs";
            resources.ApplyResources(this.mniOrderEntryOcs, "mniOrderEntryOcs");
            // 
            // mniSalesOrderOcs
            // 
            this.mniSalesOrderOcs.Name = "mniSalesOrderOcs";
            resources.ApplyResources(this.mniSalesOrderOcs, "mniSalesOrderOcs");
            this.mniSalesOrderOcs.Click += new System.EventHandler(this.mniSalesOrderOcs_Click);
            // 
            // mniSalesInvoiceOcs
            // 
            this.mniSalesInvoiceOcs.Name = "mniSalesInvoiceOcs";
            resources.ApplyResources(this.mniSalesInvoiceOcs, "mniSalesInvoiceOcs");
            this.mniSalesInvoiceOcs.Click += new System.EventHandler(this.mniSalesInvoiceOcs_Click);
            // 
            // mniSalesCreditOcs
            // 
            this.mniSalesCreditOcs.Name = "mniSalesCreditOcs";
            resources.ApplyResources(this.mniSalesCreditOcs, "mniSalesCreditOcs");
            this.mniSalesCreditOcs.Click += new System.EventHandler(this.mniSalesCreditOcs_Click);
            // 
            // toolStripSeparator20
            // 
            this.toolStripSeparator20.Name = "toolStripSeparator20";
            resources.ApplyResources(this.toolStripSeparator20, "toolStripSeparator20");
            // 
            // mniOrdersNotPlacedReportOcs
            // 
            this.mniOrdersNotPlacedReportOcs.Name = "mniOrdersNotPlacedReportOcs";
            resources.ApplyResources(this.mniOrdersNotPlacedReportOcs, "mniOrdersNotPlacedReportOcs");
            this.mniOrdersNotPlacedReportOcs.Click += new System.EventHandler(this.mniOrdersNotPlacedReportOcs_Click);
            // 
            // mniOrderDeliveryStatusReportOcs
            // 
            this.mniOrderDeliveryStatusReportOcs.Name = "mniOrderDeliveryStatusReportOcs";
            resources.ApplyResources(this.mniOrderDeliveryStatusReportOcs, "mniOrderDeliveryStatusReportOcs");
            this.mniOrderDeliveryStatusReportOcs.Click += new System.EventHandler(this.mniOrderDeliveryStatusReportOcs_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
            // 
            // mniProcessSalesOrdersOcs
            // 
            this.mniProcessSalesOrdersOcs.Name = "mniProcessSalesOrdersOcs";
            resources.ApplyResources(this.mniProcessSalesOrdersOcs, "mniProcessSalesOrdersOcs");
            this.mniProcessSalesOrdersOcs.Click += new System.EventHandler(this.mniProcessSalesOrdersOcs_Click);
            // 
            // mniSalesInvoicePrintOcs
            // 
            this.mniSalesInvoicePrintOcs.Name = "mniSalesInvoicePrintOcs";
            resources.ApplyResources(this.mniSalesInvoicePrintOcs, "mniSalesInvoicePrintOcs");
            this.mniSalesInvoicePrintOcs.Click += new System.EventHandler(this.mniSalesInvoicePrintOcs_Click);
            // 
            // mniPurchasingOcs
            // 
            this.mniPurchasingOcs.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniPurchaseOrderOcs,
            this.mniPurchaseInvoiceOcs,
            this.mniPurchaseCreditOcs,
            this.toolStripSeparator19,
            this.mniPurchasingPlannerOcs,
            this.mniPurchasingTrackerOCS});
            this.mniPurchasingOcs.Name = "mniPurchasingOcs";
            resources.ApplyResources(this.mniPurchasingOcs, "mniPurchasingOcs");
            // 
            // mniPurchaseOrderOcs
            // 
            this.mniPurchaseOrderOcs.Name = "mniPurchaseOrderOcs";
            resources.ApplyResources(this.mniPurchaseOrderOcs, "mniPurchaseOrderOcs");
            this.mniPurchaseOrderOcs.Click += new System.EventHandler(this.mniPurchaseOrderOcs_Click);
            // 
            // mniPurchaseInvoiceOcs
            // 
            this.mniPurchaseInvoiceOcs.Name = "mniPurchaseInvoiceOcs";
            resources.ApplyResources(this.mniPurchaseInvoiceOcs, "mniPurchaseInvoiceOcs");
            this.mniPurchaseInvoiceOcs.Click += new System.EventHandler(this.mniPurchaseInvoiceOcs_Click);
            // 
            // mniPurchaseCreditOcs
            // 
            this.mniPurchaseCreditOcs.Name = "mniPurchaseCreditOcs";
            resources.ApplyResources(this.mniPurchaseCreditOcs, "mniPurchaseCreditOcs");
            this.mniPurchaseCreditOcs.Click += new System.EventHandler(this.mniPurchaseCreditOcs_Click);
            // 
            // toolStripSeparator19
            // 
            this.toolStripSeparator19.Name = "toolStripSeparator19";
            resources.ApplyResources(this.toolStripSeparator19, "toolStripSeparator19");
            // 
            // mniPurchasingPlannerOcs
            // 
            this.mniPurchasingPlannerOcs.Name = "mniPurchasingPlannerOcs";
            resources.ApplyResources(this.mniPurchasingPlannerOcs, "mniPurchasingPlannerOcs");
            this.mniPurchasingPlannerOcs.Click += new System.EventHandler(this.mniPurchasingPlannerOcs_Click);
            // 
            // mniPurchasingTrackerOCS
            // 
            this.mniPurchasingTrackerOCS.Name = "mniPurchasingTrackerOCS";
            resources.ApplyResources(this.mniPurchasingTrackerOCS, "mniPurchasingTrackerOCS");
            this.mniPurchasingTrackerOCS.Click += new System.EventHandler(this.mniPurchasingTrackerOCS_Click);
            // 
            // mniWarehouseOcs
            // 
            this.mniWarehouseOcs.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniConfirmInventoryTransactionsOcs,
            this.toolStripSeparator15,
            this.mniRouteRequisitionsOcs,
            this.mniRouteReturnOcs,
            this.mniRouteWasteOcs,
            this.mniRouteTransferOcs,
            this.toolStripSeparator17,
            this.mniInventoryAdjustmentOcs,
            this.mniManufacturedOcs,
            this.mniWarehouseTransferOcs,
            this.toolStripSeparator16,
            this.mniRouteStockCountOcs,
            this.mniWarehouseStockCountOcs,
            this.toolStripSeparator18,
            this.mniRouteDriverLoginOcs});
            this.mniWarehouseOcs.Name = "mniWarehouseOcs";
            resources.ApplyResources(this.mniWarehouseOcs, "mniWarehouseOcs");
            // 
            // mniConfirmInventoryTransactionsOcs
            // 
            this.mniConfirmInventoryTransactionsOcs.Name = "mniConfirmInventoryTransactionsOcs";
            resources.ApplyResources(this.mniConfirmInventoryTransactionsOcs, "mniConfirmInventoryTransactionsOcs");
            this.mniConfirmInventoryTransactionsOcs.Click += new System.EventHandler(this.mniConfirmInventoryTransactionsOcs_Click);
            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            resources.ApplyResources(this.toolStripSeparator15, "toolStripSeparator15");
            // 
            // mniRouteRequisitionsOcs
            // 
            this.mniRouteRequisitionsOcs.Name = "mniRouteRequisitionsOcs";
            resources.ApplyResources(this.mniRouteRequisitionsOcs, "mniRouteRequisitionsOcs");
            this.mniRouteRequisitionsOcs.Click += new System.EventHandler(this.mniRouteRequisitionsOcs_Click);
            // 
            // mniRouteReturnOcs
            // 
            this.mniRouteReturnOcs.Name = "mniRouteReturnOcs";
            resources.ApplyResources(this.mniRouteReturnOcs, "mniRouteReturnOcs");
            this.mniRouteReturnOcs.Click += new System.EventHandler(this.mniRouteReturnOcs_Click);
            // 
            // mniRouteWasteOcs
            // 
            this.mniRouteWasteOcs.Name = "mniRouteWasteOcs";
            resources.ApplyResources(this.mniRouteWasteOcs, "mniRouteWasteOcs");
            this.mniRouteWasteOcs.Click += new System.EventHandler(this.mniRouteWasteOcs_Click);
            // 
            // mniRouteTransferOcs
            // 
            this.mniRouteTransferOcs.Name = "mniRouteTransferOcs";
            resources.ApplyResources(this.mniRouteTransferOcs, "mniRouteTransferOcs");
            this.mniRouteTransferOcs.Click += new System.EventHandler(this.mniRouteTransferOcs_Click);
            // 
            // toolStripSeparator17
            // 
            this.toolStripSeparator17.Name = "toolStripSeparator17";
            resources.ApplyResources(this.toolStripSeparator17, "toolStripSeparator17");
            // 
            // mniInventoryAdjustmentOcs
            // 
            this.mniInventoryAdjustmentOcs.Name = "mniInventoryAdjustmentOcs";
            resources.ApplyResources(this.mniInventoryAdjustmentOcs, "mniInventoryAdjustmentOcs");
            this.mniInventoryAdjustmentOcs.Click += new System.EventHandler(this.mniInventoryAdjustmentOcs_Click);
            // 
            // mniManufacturedOcs
            // 
            this.mniManufacturedOcs.Name = "mniManufacturedOcs";
            resources.ApplyResources(this.mniManufacturedOcs, "mniManufacturedOcs");
            this.mniManufacturedOcs.Click += new System.EventHandler(this.mniManufacturedOcs_Click);
            // 
            // mniWarehouseTransferOcs
            // 
            this.mniWarehouseTransferOcs.Name = "mniWarehouseTransferOcs";
            resources.ApplyResources(this.mniWarehouseTransferOcs, "mniWarehouseTransferOcs");
            this.mniWarehouseTransferOcs.Click += new System.EventHandler(this.mniWarehouseTransferOcs_Click);
            // 
            // toolStripSeparator16
            // 
            this.toolStripSeparator16.Name = "toolStripSeparator16";
            resources.ApplyResources(this.toolStripSeparator16, "toolStripSeparator16");
            // 
            // mniRouteStockCountOcs
            // 
            this.mniRouteStockCountOcs.Name = "mniRouteStockCountOcs";
            resources.ApplyResources(this.mniRouteStockCountOcs, "mniRouteStockCountOcs");
            this.mniRouteStockCountOcs.Click += new System.EventHandler(this.mniRouteStockCountOcs_Click);
            // 
            // mniWarehouseStockCountOcs
            // 
            this.mniWarehouseStockCountOcs.Name = "mniWarehouseStockCountOcs";
            resources.ApplyResources(this.mniWarehouseStockCountOcs, "mniWarehouseStockCountOcs");
            this.mniWarehouseStockCountOcs.Click += new System.EventHandler(this.mniWarehouseStockCountOcs_Click);
            // 
            // toolStripSeparator18
            // 
            this.toolStripSeparator18.Name = "toolStripSeparator18";
            resources.ApplyResources(this.toolStripSeparator18, "toolStripSeparator18");
            // 
            // mniRouteDriverLoginOcs
            // 
            this.mniRouteDriverLoginOcs.Name = "mniRouteDriverLoginOcs";
            resources.ApplyResources(this.mniRouteDriverLoginOcs, "mniRouteDriverLoginOcs");
            this.mniRouteDriverLoginOcs.Click += new System.EventHandler(this.mniRouteDriverLoginOcs_Click);
            // 
            // mniReports
            // 
            this.mniReports.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.analysisToolStripMenuItem,
            this.mniBillChangers,
            this.mniCash,
            this.cashlessToolStripMenuItem,
            this.mniCommissionReport,
            this.mniCommissionReconciliation,
            this.mniCustomReports,
            this.mniDashboards,
            this.mniDataReports,
            this.mniFoodReports,
            this.mniInventoryReports,
            this.mniMachineService,
            this.mniRemoteMonitoring,
            this.mniSales,
            this.mniServiceCallsReports,
            this.mniQueryWriter});
            this.mniReports.Name = "mniReports";
            resources.ApplyResources(this.mniReports, "mniReports");
            // 
            // analysisToolStripMenuItem
            // 
            this.analysisToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniAccountActivityReport,
            this.mniAssetInventoryVariance,
            this.mniConsolidatedRouteReport,
            this.mniKeyIndicatorsReport,
            this.mniRouteBalanceSummaryReport});
            this.analysisToolStripMenuItem.Name = "analysisToolStripMenuItem";
            resources.ApplyResources(this.analysisToolStripMenuItem, "analysisToolStripMenuItem");
            // 
            // mniAccountActivityReport
            // 
            this.mniAccountActivityReport.Name = "mniAccountActivityReport";
            resources.ApplyResources(this.mniAccountActivityReport, "mniAccountActivityReport");
            this.mniAccountActivityReport.Click += new System.EventHandler(this.mniAccountActivityReport_Click);
            // 
            // mniAssetInventoryVariance
            // 
            this.mniAssetInventoryVariance.Name = "mniAssetInventoryVariance";
            resources.ApplyResources(this.mniAssetInventoryVariance, "mniAssetInventoryVariance");
            this.mniAssetInventoryVariance.Click += new System.EventHandler(this.mniAssetInventoryVariance_Click);
            // 
            // mniConsolidatedRouteReport
            // 
            this.mniConsolidatedRouteReport.Name = "mniConsolidatedRouteReport";
            resources.ApplyResources(this.mniConsolidatedRouteReport, "mniConsolidatedRouteReport");
            this.mniConsolidatedRouteReport.Click += new System.EventHandler(this.mniConsolidatedRouteReport_Click);
            // 
            // mniKeyIndicatorsReport
            // 
            this.mniKeyIndicatorsReport.Name = "mniKeyIndicatorsReport";
            resources.ApplyResources(this.mniKeyIndicatorsReport, "mniKeyIndicatorsReport");
            this.mniKeyIndicatorsReport.Click += new System.EventHandler(this.mniKeyIndicatorsReport_Click);
            // 
            // mniRouteBalanceSummaryReport
            // 
            this.mniRouteBalanceSummaryReport.Name = "mniRouteBalanceSummaryReport";
            resources.ApplyResources(this.mniRouteBalanceSummaryReport, "mniRouteBalanceSummaryReport");
            this.mniRouteBalanceSummaryReport.Click += new System.EventHandler(this.mniRouteBalanceSummaryReport_Click);
            // 
            // mniBillChangers
            // 
            this.mniBillChangers.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniBillChangerLoadSheetReport,
            this.mniBillChangerDriverCheckoutReport,
            this.mniBillChangerTagsReport,
            this.mniBillChangerCollectsReport});
            this.mniBillChangers.Name = "mniBillChangers";
            resources.ApplyResources(this.mniBillChangers, "mniBillChangers");
            // 
            // mniBillChangerLoadSheetReport
            // 
            this.mniBillChangerLoadSheetReport.Name = "mniBillChangerLoadSheetReport";
            resources.ApplyResources(this.mniBillChangerLoadSheetReport, "mniBillChangerLoadSheetReport");
            this.mniBillChangerLoadSheetReport.Click += new System.EventHandler(this.mniBillChangerLoadSheetReport_Click);
            // 
            // mniBillChangerDriverCheckoutReport
            // 
            this.mniBillChangerDriverCheckoutReport.Name = "mniBillChangerDriverCheckoutReport";
            resources.ApplyResources(this.mniBillChangerDriverCheckoutReport, "mniBillChangerDriverCheckoutReport");
            this.mniBillChangerDriverCheckoutReport.Click += new System.EventHandler(this.mniBillChangerDriverCheckoutReport_Click);
            // 
            // mniBillChangerTagsReport
            // 
            this.mniBillChangerTagsReport.Name = "mniBillChangerTagsReport";
            resources.ApplyResources(this.mniBillChangerTagsReport, "mniBillChangerTagsReport");
            this.mniBillChangerTagsReport.Click += new System.EventHandler(this.mniBillChangerTagsReport_Click);
            // 
            // mniBillChangerCollectsReport
            // 
            this.mniBillChangerCollectsReport.Name = "mniBillChangerCollectsReport";
            resources.ApplyResources(this.mniBillChangerCollectsReport, "mniBillChangerCollectsReport");
            this.mniBillChangerCollectsReport.Click += new System.EventHandler(this.mniBillChangerCollectsReport_Click);
            // 
            // mniCash
            // 
            this.mniCash.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniCashBagAuditReport,
            this.mniCashCollection,
            this.mniCashHolding,
            this.mniCashSummary,
            this.mniCashVariance,
            this.mniCashVarianceAnalysis,
            this.mniCashVarianceHistoryReport,
            this.mniOcsPaymentsReport,
            this.mniConsolidatedCashReport});
            this.mniCash.Name = "mniCash";
            resources.ApplyResources(this.mniCash, "mniCash");
            this.mniCash.Tag = "IsParent";
            // 
            // mniCashBagAuditReport
            // 
            this.mniCashBagAuditReport.Name = "mniCashBagAuditReport";
            resources.ApplyResources(this.mniCashBagAuditReport, "mniCashBagAuditReport");
            this.mniCashBagAuditReport.Click += new System.EventHandler(this.mniCashBagAuditReport_Click);
            // 
            // mniCashCollection
            // 
            this.mniCashCollection.Name = "mniCashCollection";
            resources.ApplyResources(this.mniCashCollection, "mniCashCollection");
            this.mniCashCollection.Click += new System.EventHandler(this.mniCashCollection_Click);
            // 
            // mniCashHolding
            // 
            this.mniCashHolding.Name = "mniCashHolding";
            resources.ApplyResources(this.mniCashHolding, "mniCashHolding");
            this.mniCashHolding.Click += new System.EventHandler(this.mniCashHolding_Click);
            // 
            // mniCashSummary
            // 
            this.mniCashSummary.Name = "mniCashSummary";
            resources.ApplyResources(this.mniCashSummary, "mniCashSummary");
            this.mniCashSummary.Click += new System.EventHandler(this.mniCashSummary_Click);
            // 
            // mniCashVariance
            // 
            this.mniCashVariance.Name = "mniCashVariance";
            resources.ApplyResources(this.mniCashVariance, "mniCashVariance");
            this.mniCashVariance.Click += new System.EventHandler(this.mniCashVariance_Click);
            // 
            // mniCashVarianceAnalysis
            // 
            this.mniCashVarianceAnalysis.Name = "mniCashVarianceAnalysis";
            resources.ApplyResources(this.mniCashVarianceAnalysis, "mniCashVarianceAnalysis");
            this.mniCashVarianceAnalysis.Click += new System.EventHandler(this.mniCashVarianceAnalysis_Click);
            // 
            // mniCashVarianceHistoryReport
            // 
            this.mniCashVarianceHistoryReport.Name = "mniCashVarianceHistoryReport";
            resources.ApplyResources(this.mniCashVarianceHistoryReport, "mniCashVarianceHistoryReport");
            this.mniCashVarianceHistoryReport.Click += new System.EventHandler(this.mniCashVarianceHistoryReport_Click);
            // 
            // mniOcsPaymentsReport
            // 
            this.mniOcsPaymentsReport.Name = "mniOcsPaymentsReport";
            resources.ApplyResources(this.mniOcsPaymentsReport, "mniOcsPaymentsReport");
            this.mniOcsPaymentsReport.Click += new System.EventHandler(this.mniOcsPaymentsReport_Click);
            // 
            // cashlessToolStripMenuItem
            // 
            this.cashlessToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniCashlessSalesReport,
            this.mniDepositSummaryReport,
            this.mniCashlessActivityReconciliationReport,
            this.mniCashlessReconciliationExceptionReport});
            this.cashlessToolStripMenuItem.Name = "cashlessToolStripMenuItem";
            resources.ApplyResources(this.cashlessToolStripMenuItem, "cashlessToolStripMenuItem");
            // 
            // mniCashlessSalesReport
            // 
            this.mniCashlessSalesReport.Name = "mniCashlessSalesReport";
            resources.ApplyResources(this.mniCashlessSalesReport, "mniCashlessSalesReport");
            this.mniCashlessSalesReport.Click += new System.EventHandler(this.mniCashlessSalesReport_Click);
            // 
            // mniDepositSummaryReport
            // 
            this.mniDepositSummaryReport.Name = "mniDepositSummaryReport";
            resources.ApplyResources(this.mniDepositSummaryReport, "mniDepositSummaryReport");
            this.mniDepositSummaryReport.Click += new System.EventHandler(this.mniDepositSummaryReport_Click);
            // 
            // mniCashlessActivityReconciliationReport
            // 
            this.mniCashlessActivityReconciliationReport.Name = "mniCashlessActivityReconciliationReport";
            resources.ApplyResources(this.mniCashlessActivityReconciliationReport, "mniCashlessActivityReconciliationReport");
            this.mniCashlessActivityReconciliationReport.Click += new System.EventHandler(this.mniCashlessActivityReconciliationReport_Click);
            // 
            // mniCashlessReconciliationExceptionReport
            // 
            this.mniCashlessReconciliationExceptionReport.Name = "mniCashlessReconciliationExceptionReport";
            resources.ApplyResources(this.mniCashlessReconciliationExceptionReport, "mniCashlessReconciliationExceptionReport");
            this.mniCashlessReconciliationExceptionReport.Click += new System.EventHandler(this.mniReconciliationExceptionReport_Click);
            // 
            // mniCommissionReport
            // 
            this.mniCommissionReport.Name = "mniCommissionReport";
            resources.ApplyResources(this.mniCommissionReport, "mniCommissionReport");
            this.mniCommissionReport.Click += new System.EventHandler(this.mniCommissionReport_Click);
            // 
            // mniCommissionReconciliation
            // 
            this.mniCommissionReconciliation.Name = "mniCommissionReconciliation";
            resources.ApplyResources(this.mniCommissionReconciliation, "mniCommissionReconciliation");
            this.mniCommissionReconciliation.Click += new System.EventHandler(this.mniCommissionReconciliation_Click);
            // 
            // mniCustomReports
            // 
            this.mniCustomReports.Name = "mniCustomReports";
            resources.ApplyResources(this.mniCustomReports, "mniCustomReports");
            this.mniCustomReports.Click += new System.EventHandler(this.mniCustomReports_Click);
            // 
            // mniDashboards
            // 
            this.mniDashboards.Name = "mniDashboards";
            resources.ApplyResources(this.mniDashboards, "mniDashboards");
            this.mniDashboards.Click += new System.EventHandler(this.mniDashboards_Click);
            // 
            // mniDataReports
            // 
            this.mniDataReports.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniAssetListingReport,
            this.mniDataQuery,
            this.mniMachineProductCalories});
            this.mniDataReports.Name = "mniDataReports";
            resources.ApplyResources(this.mniDataReports, "mniDataReports");
            this.mniDataReports.Tag = "IsParent";
            // 
            // mniAssetListingReport
            // 
            this.mniAssetListingReport.Name = "mniAssetListingReport";
            resources.ApplyResources(this.mniAssetListingReport, "mniAssetListingReport");
            this.mniAssetListingReport.Click += new System.EventHandler(this.mniAssetListingReport_Click);
            // 
            // mniDataQuery
            // 
            this.mniDataQuery.Name = "mniDataQuery";
            resources.ApplyResources(this.mniDataQuery, "mniDataQuery");
            this.mniDataQuery.Click += new System.EventHandler(this.mniDataQuery_Click);
            // 
            // mniMachineProductCalories
            // 
            this.mniMachineProductCalories.Name = "mniMachineProductCalories";
            resources.ApplyResources(this.mniMachineProductCalories, "mniMachineProductCalories");
            this.mniMachineProductCalories.Click += new System.EventHandler(this.mniMachineProductCalories_Click);
            // 
            // mniFoodReports
            // 
            this.mniFoodReports.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniBillingCostSummaryReport,
            this.mniBlankOrders,
            this.mniDailyIngredientStaging,
            this.mniDailyPackoutByProduct,
            this.mniDailyPackoutSummary,
            this.mniDailyProductionPlan,
            this.mniDailyRecipeRequirement,
            this.mniIngredientCodeNumberReport,
            this.mniIngredientRequirement,
            this.mniIngredientStaging,
            this.mniLotReconciliationReport,
            this.mniFoodMarginReport,
            this.mniPackerPapers,
            this.mniProductRecipe,
            this.mniProductionDetailByProduct});
            this.mniFoodReports.Name = "mniFoodReports";
            resources.ApplyResources(this.mniFoodReports, "mniFoodReports");
            // 
            // mniBillingCostSummaryReport
            // 
            this.mniBillingCostSummaryReport.Name = "mniBillingCostSummaryReport";
            resources.ApplyResources(this.mniBillingCostSummaryReport, "mniBillingCostSummaryReport");
            this.mniBillingCostSummaryReport.Click += new System.EventHandler(this.mniBillingCostSummaryReport_Click);
            // 
            // mniBlankOrders
            // 
            this.mniBlankOrders.Name = "mniBlankOrders";
            resources.ApplyResources(this.mniBlankOrders, "mniBlankOrders");
            this.mniBlankOrders.Click += new System.EventHandler(this.BlankOrders_Click);
            // 
            // mniDailyIngredientStaging
            // 
            this.mniDailyIngredientStaging.Name = "mniDailyIngredientStaging";
            resources.ApplyResources(this.mniDailyIngredientStaging, "mniDailyIngredientStaging");
            this.mniDailyIngredientStaging.Click += new System.EventHandler(this.mniDailyIngredientStaging_Click);
            // 
            // mniDailyPackoutByProduct
            // 
            this.mniDailyPackoutByProduct.Name = "mniDailyPackoutByProduct";
            resources.ApplyResources(this.mniDailyPackoutByProduct, "mniDailyPackoutByProduct");
            this.mniDailyPackoutByProduct.Click += new System.EventHandler(this.mniProductionSummaryByProduct_Click);
            // 
            // mniDailyPackoutSummary
            // 
            this.mniDailyPackoutSummary.Name = "mniDailyPackoutSummary";
            resources.ApplyResources(this.mniDailyPackoutSummary, "mniDailyPackoutSummary");
            this.mniDailyPackoutSummary.Click += new System.EventHandler(this.mniProductionPackoutSummaryReport_Click);
            // 
            // mniDailyProductionPlan
            // 
            this.mniDailyProductionPlan.Name = "mniDailyProductionPlan";
            resources.ApplyResources(this.mniDailyProductionPlan, "mniDailyProductionPlan");
            this.mniDailyProductionPlan.Click += new System.EventHandler(this.mniProductionPlanner_Click);
            // 
            // mniDailyRecipeRequirement
            // 
            this.mniDailyRecipeRequirement.Name = "mniDailyRecipeRequirement";
            resources.ApplyResources(this.mniDailyRecipeRequirement, "mniDailyRecipeRequirement");
            this.mniDailyRecipeRequirement.Click += new System.EventHandler(this.mniRecipeRequirementReport_Click);
            // 
            // mniIngredientCodeNumberReport
            // 
            this.mniIngredientCodeNumberReport.Name = "mniIngredientCodeNumberReport";
            resources.ApplyResources(this.mniIngredientCodeNumberReport, "mniIngredientCodeNumberReport");
            this.mniIngredientCodeNumberReport.Click += new System.EventHandler(this.mniIngredientCodeNumberReport_Click);
            // 
            // mniIngredientRequirement
            // 
            this.mniIngredientRequirement.Name = "mniIngredientRequirement";
            resources.ApplyResources(this.mniIngredientRequirement, "mniIngredientRequirement");
            this.mniIngredientRequirement.Click += new System.EventHandler(this.mniIngredientRequirementReport_Click);
            // 
            // mniIngredientStaging
            // 
            this.mniIngredientStaging.Name = "mniIngredientStaging";
            resources.ApplyResources(this.mniIngredientStaging, "mniIngredientStaging");
            this.mniIngredientStaging.Click += new System.EventHandler(this.mniIngredientStaging_Click);
            // 
            // mniLotReconciliationReport
            // 
            this.mniLotReconciliationReport.Name = "mniLotReconciliationReport";
            resources.ApplyResources(this.mniLotReconciliationReport, "mniLotReconciliationReport");
            this.mniLotReconciliationReport.Click += new System.EventHandler(this.mniLotReconciliationReport_Click);
            // 
            // mniFoodMarginReport
            // 
            this.mniFoodMarginReport.Name = "mniFoodMarginReport";
            resources.ApplyResources(this.mniFoodMarginReport, "mniFoodMarginReport");
            this.mniFoodMarginReport.Click += new System.EventHandler(this.mniFoodMarginReport_Click);
            // 
            // mniPackerPapers
            // 
            this.mniPackerPapers.Name = "mniPackerPapers";
            resources.ApplyResources(this.mniPackerPapers, "mniPackerPapers");
            this.mniPackerPapers.Click += new System.EventHandler(this.mniPackerPapers_Click);
            // 
            // mniProductRecipe
            // 
            this.mniProductRecipe.Name = "mniProductRecipe";
            resources.ApplyResources(this.mniProductRecipe, "mniProductRecipe");
            this.mniProductRecipe.Click += new System.EventHandler(this.mniProductRecipeReport_Click);
            // 
            // mniProductionDetailByProduct
            // 
            this.mniProductionDetailByProduct.Name = "mniProductionDetailByProduct";
            resources.ApplyResources(this.mniProductionDetailByProduct, "mniProductionDetailByProduct");
            this.mniProductionDetailByProduct.Click += new System.EventHandler(this.mniProductionDetailByProduct_Click);
            // 
            // mniInventoryReports
            // 
            this.mniInventoryReports.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniInventoryValueReport,
            this.mniTransactionListing,
            this.mniPurchasingHistory,
            this.mniPurchasingHistoryGLReport,
            this.mniPurchasingPriceTrendReport,
            this.mniSalesInvoiceHistory,
            this.toolStripSeparator3,
            this.mniMachineRec,
            this.mniRouteRec,
            this.mniWarehouseRec,
            this.mniWasteRec,
            this.mniFoodSpoilage,
            this.toolStripSeparator2,
            this.mniGlAdjustments,
            this.mniProductOverstockReport,
            this.mniWarehouseAdjustmentsReport,
            this.mniWarehouseStockCountReport,
            this.mniWarehouseVariance,
            this.mniWarehouseProductAuditReport,
            this.mniWarehouseVarianceReport,
            this.mniWarehouseProductInTransitReport,
            this.mniOrderDeliveryStatusReport,
            this.toolStripSeparator1,
            this.mniRouteMachineInventoryReport,
            this.mniRouteStockCountReport,
            this.mniRouteVariance});
            this.mniInventoryReports.Name = "mniInventoryReports";
            resources.ApplyResources(this.mniInventoryReports, "mniInventoryReports");
            this.mniInventoryReports.Tag = "IsParent";
            // 
            // mniInventoryValueReport
            // 
            this.mniInventoryValueReport.Name = "mniInventoryValueReport";
            resources.ApplyResources(this.mniInventoryValueReport, "mniInventoryValueReport");
            this.mniInventoryValueReport.Click += new System.EventHandler(this.mniInventoryValueReport_Click);
            // 
            // mniTransactionListing
            // 
            this.mniTransactionListing.Name = "mniTransactionListing";
            resources.ApplyResources(this.mniTransactionListing, "mniTransactionListing");
            this.mniTransactionListing.Click += new System.EventHandler(this.mniTransactionListing_Click);
            // 
            // mniPurchasingHistory
            // 
            this.mniPurchasingHistory.Name = "mniPurchasingHistory";
            resources.ApplyResources(this.mniPurchasingHistory, "mniPurchasingHistory");
            this.mniPurchasingHistory.Click += new System.EventHandler(this.mniPurchasingHistory_Click);
            // 
            // mniPurchasingHistoryGLReport
            // 
            this.mniPurchasingHistoryGLReport.Name = "mniPurchasingHistoryGLReport";
            resources.ApplyResources(this.mniPurchasingHistoryGLReport, "mniPurchasingHistoryGLReport");
            this.mniPurchasingHistoryGLReport.Click += new System.EventHandler(this.MniPurchasingHistoryGLReport_Click);
            // 
            // mniPurchasingPriceTrendReport
            // 
            this.mniPurchasingPriceTrendReport.Name = "mniPurchasingPriceTrendReport";
            resources.ApplyResources(this.mniPurchasingPriceTrendReport, "mniPurchasingPriceTrendReport");
            this.mniPurchasingPriceTrendReport.Click += new System.EventHandler(this.mniPurchasingPriceTrendReport_Click);
            // 
            // mniSalesInvoiceHistory
            // 
            this.mniSalesInvoiceHistory.Name = "mniSalesInvoiceHistory";
            resources.ApplyResources(this.mniSalesInvoiceHistory, "mniSalesInvoiceHistory");
            this.mniSalesInvoiceHistory.Click += new System.EventHandler(this.mniSalesInvoiceHistory_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            // 
            // mniMachineRec
            // 
            this.mniMachineRec.Name = "mniMachineRec";
            resources.ApplyResources(this.mniMachineRec, "mniMachineRec");
            this.mniMachineRec.Click += new System.EventHandler(this.mniMachineRec_Click);
            // 
            // mniRouteRec
            // 
            this.mniRouteRec.Name = "mniRouteRec";
            resources.ApplyResources(this.mniRouteRec, "mniRouteRec");
            this.mniRouteRec.Click += new System.EventHandler(this.mniRouteRec_Click);
            // 
            // mniWarehouseRec
            // 
            this.mniWarehouseRec.Name = "mniWarehouseRec";
            resources.ApplyResources(this.mniWarehouseRec, "mniWarehouseRec");
            this.mniWarehouseRec.Click += new System.EventHandler(this.mniWarehouseRec_Click);
            // 
            // mniWasteRec
            // 
            this.mniWasteRec.Name = "mniWasteRec";
            resources.ApplyResources(this.mniWasteRec, "mniWasteRec");
            this.mniWasteRec.Click += new System.EventHandler(this.mniWasteRec_Click);
            // 
            // mniFoodSpoilage
            // 
            this.mniFoodSpoilage.Name = "mniFoodSpoilage";
            resources.ApplyResources(this.mniFoodSpoilage, "mniFoodSpoilage");
            this.mniFoodSpoilage.Click += new System.EventHandler(this.mniFoodSpoilage_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // mniGlAdjustments
            // 
            this.mniGlAdjustments.Name = "mniGlAdjustments";
            resources.ApplyResources(this.mniGlAdjustments, "mniGlAdjustments");
            this.mniGlAdjustments.Click += new System.EventHandler(this.mniGlAdjustments_Click);
            // 
            // mniProductOverstockReport
            // 
            this.mniProductOverstockReport.Name = "mniProductOverstockReport";
            resources.ApplyResources(this.mniProductOverstockReport, "mniProductOverstockReport");
            this.mniProductOverstockReport.Click += new System.EventHandler(this.mniProductOverstockReport_Click);
            // 
            // mniWarehouseAdjustmentsReport
            // 
            this.mniWarehouseAdjustmentsReport.Name = "mniWarehouseAdjustmentsReport";
            resources.ApplyResources(this.mniWarehouseAdjustmentsReport, "mniWarehouseAdjustmentsReport");
            this.mniWarehouseAdjustmentsReport.Click += new System.EventHandler(this.mniWarehouseAdjustmentsReport_Click);
            // 
            // mniWarehouseStockCountReport
            // 
            this.mniWarehouseStockCountReport.Name = "mniWarehouseStockCountReport";
            resources.ApplyResources(this.mniWarehouseStockCountReport, "mniWarehouseStockCountReport");
            this.mniWarehouseStockCountReport.Click += new System.EventHandler(this.mniWarehouseStockCountReport_Click);
            // 
            // mniWarehouseVariance
            // 
            this.mniWarehouseVariance.Name = "mniWarehouseVariance";
            resources.ApplyResources(this.mniWarehouseVariance, "mniWarehouseVariance");
            this.mniWarehouseVariance.Click += new System.EventHandler(this.mniWarehouseVariance_Click);
            // 
            // mniWarehouseProductAuditReport
            // 
            this.mniWarehouseProductAuditReport.Name = "mniWarehouseProductAuditReport";
            resources.ApplyResources(this.mniWarehouseProductAuditReport, "mniWarehouseProductAuditReport");
            this.mniWarehouseProductAuditReport.Click += new System.EventHandler(this.mniWarehouseProductAuditReport_Click);
            // 
            // mniWarehouseVarianceReport
            // 
            this.mniWarehouseVarianceReport.Name = "mniWarehouseVarianceReport";
            resources.ApplyResources(this.mniWarehouseVarianceReport, "mniWarehouseVarianceReport");
            this.mniWarehouseVarianceReport.Click += new System.EventHandler(this.mniWarehouseVarianceReport_Click);
            // 
            // mniWarehouseProductInTransitReport
            // 
            this.mniWarehouseProductInTransitReport.Name = "mniWarehouseProductInTransitReport";
            resources.ApplyResources(this.mniWarehouseProductInTransitReport, "mniWarehouseProductInTransitReport");
            this.mniWarehouseProductInTransitReport.Click += new System.EventHandler(this.mniWarehouseProductInTransitReport_Click);
            // 
            // mniOrderDeliveryStatusReport
            // 
            this.mniOrderDeliveryStatusReport.Name = "mniOrderDeliveryStatusReport";
            resources.ApplyResources(this.mniOrderDeliveryStatusReport, "mniOrderDeliveryStatusReport");
            this.mniOrderDeliveryStatusReport.Click += new System.EventHandler(this.mniOrderDeliveryStatusReport_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // mniRouteMachineInventoryReport
            // 
            this.mniRouteMachineInventoryReport.Name = "mniRouteMachineInventoryReport";
            resources.ApplyResources(this.mniRouteMachineInventoryReport, "mniRouteMachineInventoryReport");
            this.mniRouteMachineInventoryReport.Click += new System.EventHandler(this.mniRouteMachineInventoryReport_Click);
            // 
            // mniRouteStockCountReport
            // 
            this.mniRouteStockCountReport.Name = "mniRouteStockCountReport";
            resources.ApplyResources(this.mniRouteStockCountReport, "mniRouteStockCountReport");
            this.mniRouteStockCountReport.Click += new System.EventHandler(this.mniRouteStockCountReport_Click);
            // 
            // mniRouteVariance
            // 
            this.mniRouteVariance.Name = "mniRouteVariance";
            resources.ApplyResources(this.mniRouteVariance, "mniRouteVariance");
            this.mniRouteVariance.Click += new System.EventHandler(this.mniRouteVariance_Click);
            // 
            // mniMachineService
            // 
            this.mniMachineService.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniAssetIngredientUsageVarianceReport,
            this.mniDexEventsReport,
            this.mniForecastingReview,
            this.mniMachineActivityReport,
            this.mniMachineProductAgingReport,
            this.mniMachineScheduleReport,
            this.mniServiceCardDetailReport,
            this.mniServiceCardStatusReport,
            this.mniMachineServiceDetail,
            this.mniMachineWasteReport,
            this.mniMachineVisitation,
            this.mniNonPerformingMachinesReport,
            this.mniPrekitSummaryReport});
            this.mniMachineService.Name = "mniMachineService";
            resources.ApplyResources(this.mniMachineService, "mniMachineService");
            this.mniMachineService.Tag = "IsParent";
            // 
            // mniAssetIngredientUsageVarianceReport
            // 
            this.mniAssetIngredientUsageVarianceReport.Name = "mniAssetIngredientUsageVarianceReport";
            resources.ApplyResources(this.mniAssetIngredientUsageVarianceReport, "mniAssetIngredientUsageVarianceReport");
            this.mniAssetIngredientUsageVarianceReport.Click += new System.EventHandler(this.assetIngredientUsageVarianceReportToolStripMenuItem_Click);
            // 
            // mniDexEventsReport
            // 
            this.mniDexEventsReport.Name = "mniDexEventsReport";
            resources.ApplyResources(this.mniDexEventsReport, "mniDexEventsReport");
            this.mniDexEventsReport.Click += new System.EventHandler(this.mniDexEventsReport_Click);
            // 
            // mniForecastingReview
            // 
            this.mniForecastingReview.Name = "mniForecastingReview";
            resources.ApplyResources(this.mniForecastingReview, "mniForecastingReview");
            this.mniForecastingReview.Click += new System.EventHandler(this.mniForecastingReview_Click);
            // 
            // mniMachineActivityReport
            // 
            this.mniMachineActivityReport.Name = "mniMachineActivityReport";
            resources.ApplyResources(this.mniMachineActivityReport, "mniMachineActivityReport");
            this.mniMachineActivityReport.Click += new System.EventHandler(this.mniMachineActivityReport_Click);
            // 
            // mniMachineProductAgingReport
            // 
            this.mniMachineProductAgingReport.Name = "mniMachineProductAgingReport";
            resources.ApplyResources(this.mniMachineProductAgingReport, "mniMachineProductAgingReport");
            this.mniMachineProductAgingReport.Click += new System.EventHandler(this.mniMachineProductAgingReport_Click);
            // 
            // mniMachineScheduleReport
            // 
            this.mniMachineScheduleReport.Name = "mniMachineScheduleReport";
            resources.ApplyResources(this.mniMachineScheduleReport, "mniMachineScheduleReport");
            this.mniMachineScheduleReport.Click += new System.EventHandler(this.mniMachineScheduleReport_Click);
            // 
            // mniServiceCardDetailReport
            // 
            this.mniServiceCardDetailReport.Name = "mniServiceCardDetailReport";
            resources.ApplyResources(this.mniServiceCardDetailReport, "mniServiceCardDetailReport");
            this.mniServiceCardDetailReport.Click += new System.EventHandler(this.mniServiceCardDetailReport_Click);
            // 
            // mniServiceCardStatusReport
            // 
            this.mniServiceCardStatusReport.Name = "mniServiceCardStatusReport";
            resources.ApplyResources(this.mniServiceCardStatusReport, "mniServiceCardStatusReport");
            this.mniServiceCardStatusReport.Click += new System.EventHandler(this.mniServiceCardReport_Click);
            // 
            // mniMachineServiceDetail
            // 
            this.mniMachineServiceDetail.Name = "mniMachineServiceDetail";
            resources.ApplyResources(this.mniMachineServiceDetail, "mniMachineServiceDetail");
            this.mniMachineServiceDetail.Click += new System.EventHandler(this.mniMachineServiceDetail_Click);
            // 
            // mniMachineWasteReport
            // 
            this.mniMachineWasteReport.Name = "mniMachineWasteReport";
            resources.ApplyResources(this.mniMachineWasteReport, "mniMachineWasteReport");
            this.mniMachineWasteReport.Click += new System.EventHandler(this.mniMachineWasteReport_Click);
            // 
            // mniMachineVisitation
            // 
            this.mniMachineVisitation.Name = "mniMachineVisitation";
            resources.ApplyResources(this.mniMachineVisitation, "mniMachineVisitation");
            this.mniMachineVisitation.Click += new System.EventHandler(this.mniMachineVisitation_Click);
            // 
            // mniNonPerformingMachinesReport
            // 
            this.mniNonPerformingMachinesReport.Name = "mniNonPerformingMachinesReport";
            resources.ApplyResources(this.mniNonPerformingMachinesReport, "mniNonPerformingMachinesReport");
            this.mniNonPerformingMachinesReport.Click += new System.EventHandler(this.mniNonPerformingMachinesReport_Click);
            // 
            // mniPrekitSummaryReport
            // 
            this.mniPrekitSummaryReport.Name = "mniPrekitSummaryReport";
            resources.ApplyResources(this.mniPrekitSummaryReport, "mniPrekitSummaryReport");
            this.mniPrekitSummaryReport.Click += new System.EventHandler(this.mniPrekitSummaryReport_Click);
            // 
            // mniRemoteMonitoring
            // 
            this.mniRemoteMonitoring.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniConnectionGrid,
            this.mniConnectionLog});
            this.mniRemoteMonitoring.Name = "mniRemoteMonitoring";
            resources.ApplyResources(this.mniRemoteMonitoring, "mniRemoteMonitoring");
            this.mniRemoteMonitoring.Tag = "IsParent";
            // 
            // mniConnectionGrid
            // 
            this.mniConnectionGrid.Name = "mniConnectionGrid";
            resources.ApplyResources(this.mniConnectionGrid, "mniConnectionGrid");
            this.mniConnectionGrid.Click += new System.EventHandler(this.mniConnectionGrid_Click);
            // 
            // mniConnectionLog
            // 
            this.mniConnectionLog.Name = "mniConnectionLog";
            resources.ApplyResources(this.mniConnectionLog, "mniConnectionLog");
            this.mniConnectionLog.Click += new System.EventHandler(this.mniConnectionLog_Click);
            // 
            // mniSales
            // 
            this.mniSales.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniAccountSalesTrendReport,
            this.mniAccountSubsidy,
            this.mniCustomSalesReport,
            this.mniSalesTaxReport,
            this.toolStripMenuItem14,
            this.mniFoodMachinePerformance,
            this.mniMachineInventoryTurnoverReport,
            this.mniMachineMeterSalesReport,
            this.mniMachineProfitReport,
            this.mniRouteSalesTrendAnalysis,
            this.mniMachineHourlySalesReport,
            this.mniMachineSalesReport,
            this.toolStripMenuItem15,
            this.mniProductRanking,
            this.mniProductSalesReport,
            this.mniProductSalesByAccountReport,
            this.toolStripMenuItem19,
            this.mniTenPeriodRouteSalesReport,
            this.mniRouteSalesWithMeterVarianceReport});
            this.mniSales.Name = "mniSales";
            resources.ApplyResources(this.mniSales, "mniSales");
            this.mniSales.Tag = "IsParent";
            // 
            // mniAccountSalesTrendReport
            // 
            this.mniAccountSalesTrendReport.Name = "mniAccountSalesTrendReport";
            resources.ApplyResources(this.mniAccountSalesTrendReport, "mniAccountSalesTrendReport");
            this.mniAccountSalesTrendReport.Click += new System.EventHandler(this.mniAccountSalesTrendReport_Click);
            // 
            // mniAccountSubsidy
            // 
            this.mniAccountSubsidy.Name = "mniAccountSubsidy";
            resources.ApplyResources(this.mniAccountSubsidy, "mniAccountSubsidy");
            this.mniAccountSubsidy.Click += new System.EventHandler(this.mniAccountSubsidy_Click);
            // 
            // mniCustomSalesReport
            // 
            this.mniCustomSalesReport.Name = "mniCustomSalesReport";
            resources.ApplyResources(this.mniCustomSalesReport, "mniCustomSalesReport");
            this.mniCustomSalesReport.Click += new System.EventHandler(this.mniCustomSalesReport_Click);
            // 
            // mniSalesTaxReport
            // 
            this.mniSalesTaxReport.Name = "mniSalesTaxReport";
            resources.ApplyResources(this.mniSalesTaxReport, "mniSalesTaxReport");
            this.mniSalesTaxReport.Click += new System.EventHandler(this.mniSalesTaxReport_Click);
            // 
            // toolStripMenuItem14
            // 
            this.toolStripMenuItem14.Name = "toolStripMenuItem14";
            resources.ApplyResources(this.toolStripMenuItem14, "toolStripMenuItem14");
            // 
            // mniFoodMachinePerformance
            // 
            this.mniFoodMachinePerformance.Name = "mniFoodMachinePerformance";
            resources.ApplyResources(this.mniFoodMachinePerformance, "mniFoodMachinePerformance");
            this.mniFoodMachinePerformance.Click += new System.EventHandler(this.mniFoodMachinePerformance_Click);
            // 
            // mniMachineInventoryTurnoverReport
            // 
            this.mniMachineInventoryTurnoverReport.Name = "mniMachineInventoryTurnoverReport";
            resources.ApplyResources(this.mniMachineInventoryTurnoverReport, "mniMachineInventoryTurnoverReport");
            this.mniMachineInventoryTurnoverReport.Click += new System.EventHandler(this.mniMachineInventoryTurnoverReport_Click);
            // 
            // mniMachineMeterSalesReport
            // 
            this.mniMachineMeterSalesReport.Name = "mniMachineMeterSalesReport";
            resources.ApplyResources(this.mniMachineMeterSalesReport, "mniMachineMeterSalesReport");
            this.mniMachineMeterSalesReport.Click += new System.EventHandler(this.machineMeterSalesReportToolStripMenuItem_Click);
            // 
            // mniMachineProfitReport
            // 
            this.mniMachineProfitReport.Name = "mniMachineProfitReport";
            resources.ApplyResources(this.mniMachineProfitReport, "mniMachineProfitReport");
            this.mniMachineProfitReport.Click += new System.EventHandler(this.mniMachineProfit_Click);
            // 
            // mniRouteSalesTrendAnalysis
            // 
            this.mniRouteSalesTrendAnalysis.Name = "mniRouteSalesTrendAnalysis";
            resources.ApplyResources(this.mniRouteSalesTrendAnalysis, "mniRouteSalesTrendAnalysis");
            this.mniRouteSalesTrendAnalysis.Click += new System.EventHandler(this.mniRouteSalesTrendAnalysis_Click);
            // 
            // mniMachineHourlySalesReport
            // 
            this.mniMachineHourlySalesReport.Name = "mniMachineHourlySalesReport";
            resources.ApplyResources(this.mniMachineHourlySalesReport, "mniMachineHourlySalesReport");
            this.mniMachineHourlySalesReport.Click += new System.EventHandler(this.mniMachineHourlySalesReport_Click);
            // 
            // mniMachineSalesReport
            // 
            this.mniMachineSalesReport.Name = "mniMachineSalesReport";
            resources.ApplyResources(this.mniMachineSalesReport, "mniMachineSalesReport");
            this.mniMachineSalesReport.Click += new System.EventHandler(this.mniMachineSalesReport_Click);
            // 
            // toolStripMenuItem15
            // 
            this.toolStripMenuItem15.Name = "toolStripMenuItem15";
            resources.ApplyResources(this.toolStripMenuItem15, "toolStripMenuItem15");
            // 
            // mniProductRanking
            // 
            this.mniProductRanking.Name = "mniProductRanking";
            resources.ApplyResources(this.mniProductRanking, "mniProductRanking");
            this.mniProductRanking.Click += new System.EventHandler(this.mniProductRanking_Click);
            // 
            // mniProductSalesReport
            // 
            this.mniProductSalesReport.Name = "mniProductSalesReport";
            resources.ApplyResources(this.mniProductSalesReport, "mniProductSalesReport");
            this.mniProductSalesReport.Click += new System.EventHandler(this.mniProductSalesReport_Click);
            // 
            // mniProductSalesByAccountReport
            // 
            this.mniProductSalesByAccountReport.Name = "mniProductSalesByAccountReport";
            resources.ApplyResources(this.mniProductSalesByAccountReport, "mniProductSalesByAccountReport");
            this.mniProductSalesByAccountReport.Click += new System.EventHandler(this.mniProductSalesByAccountReport_Click);
            // 
            // toolStripMenuItem19
            // 
            this.toolStripMenuItem19.Name = "toolStripMenuItem19";
            resources.ApplyResources(this.toolStripMenuItem19, "toolStripMenuItem19");
            // 
            // mniTenPeriodRouteSalesReport
            // 
            this.mniTenPeriodRouteSalesReport.Name = "mniTenPeriodRouteSalesReport";
            resources.ApplyResources(this.mniTenPeriodRouteSalesReport, "mniTenPeriodRouteSalesReport");
            this.mniTenPeriodRouteSalesReport.Click += new System.EventHandler(this.mniTenPeriodRouteSalesReport_Click);
            // 
            // mniRouteSalesWithMeterVarianceReport
            // 
            this.mniRouteSalesWithMeterVarianceReport.Name = "mniRouteSalesWithMeterVarianceReport";
            resources.ApplyResources(this.mniRouteSalesWithMeterVarianceReport, "mniRouteSalesWithMeterVarianceReport");
            this.mniRouteSalesWithMeterVarianceReport.Click += new System.EventHandler(this.mniRouteSalesWithMeterVarianceReport_Click);
            // 
            // mniServiceCallsReports
            // 
            this.mniServiceCallsReports.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniRepeatServiceCalls});
            this.mniServiceCallsReports.Name = "mniServiceCallsReports";
            resources.ApplyResources(this.mniServiceCallsReports, "mniServiceCallsReports");
            // 
            // mniRepeatServiceCalls
            // 
            this.mniRepeatServiceCalls.Name = "mniRepeatServiceCalls";
            resources.ApplyResources(this.mniRepeatServiceCalls, "mniRepeatServiceCalls");
            this.mniRepeatServiceCalls.Click += new System.EventHandler(this.mniRepeatServiceCalls_Click);
            // 
            // mniQueryWriter
            // 
            this.mniQueryWriter.Name = "mniQueryWriter";
            resources.ApplyResources(this.mniQueryWriter, "mniQueryWriter");
            this.mniQueryWriter.Click += new System.EventHandler(this.MniQueryWriter_Click);
            // 
            // financialToolStripMenuItem
            // 
            this.financialToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniCashlessImport,
            this.mniCloseFinancialPeriod,
            this.mniCloseWeeklyPeriod,
            this.minIntegration,
            this.mniFinancialPeriods,
            this.mniMasterInvoicing,
            this.mniRentalBilling});
            this.financialToolStripMenuItem.Name = "financialToolStripMenuItem";
            resources.ApplyResources(this.financialToolStripMenuItem, "financialToolStripMenuItem");
            // 
            // mniCashlessImport
            // 
            this.mniCashlessImport.Name = "mniCashlessImport";
            resources.ApplyResources(this.mniCashlessImport, "mniCashlessImport");
            this.mniCashlessImport.Click += new System.EventHandler(this.mniCashlessImport_Click);
            // 
            // mniCloseFinancialPeriod
            // 
            this.mniCloseFinancialPeriod.Name = "mniCloseFinancialPeriod";
            resources.ApplyResources(this.mniCloseFinancialPeriod, "mniCloseFinancialPeriod");
            this.mniCloseFinancialPeriod.Click += new System.EventHandler(this.mniCloseFinancialPeriod_Click);
            // 
            // mniCloseWeeklyPeriod
            // 
            this.mniCloseWeeklyPeriod.Name = "mniCloseWeeklyPeriod";
            resources.ApplyResources(this.mniCloseWeeklyPeriod, "mniCloseWeeklyPeriod");
            this.mniCloseWeeklyPeriod.Click += new System.EventHandler(this.mniCloseWeeklyPeriod_Click);
            // 
            // minIntegration
            // 
            this.minIntegration.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniDataExport,
            this.mniGLAccounts,
            this.mniGLCodes,
            this.mniDynamicsSetup,
            this.mniQuickBooksSetup,
            this.mniSageSetup});
            this.minIntegration.Name = "minIntegration";
            resources.ApplyResources(this.minIntegration, "minIntegration");
            this.minIntegration.Tag = "IsParent";
            // 
            // mniDataExport
            // 
            this.mniDataExport.Name = "mniDataExport";
            resources.ApplyResources(this.mniDataExport, "mniDataExport");
            this.mniDataExport.Click += new System.EventHandler(this.mniDataExport_Click);
            // 
            // mniGLAccounts
            // 
            this.mniGLAccounts.Name = "mniGLAccounts";
            resources.ApplyResources(this.mniGLAccounts, "mniGLAccounts");
            this.mniGLAccounts.Click += new System.EventHandler(this.mniGLAccounts_Click);
            // 
            // mniGLCodes
            // 
            this.mniGLCodes.Name = "mniGLCodes";
            resources.ApplyResources(this.mniGLCodes, "mniGLCodes");
            this.mniGLCodes.Click += new System.EventHandler(this.mniGLCodes_Click);
            // 
            // mniDynamicsSetup
            // 
            this.mniDynamicsSetup.Name = "mniDynamicsSetup";
            resources.ApplyResources(this.mniDynamicsSetup, "mniDynamicsSetup");
            this.mniDynamicsSetup.Click += new System.EventHandler(this.mniDynamicsSetup_Click);
            // 
            // mniQuickBooksSetup
            // 
            this.mniQuickBooksSetup.Name = "mniQuickBooksSetup";
            resources.ApplyResources(this.mniQuickBooksSetup, "mniQuickBooksSetup");
            this.mniQuickBooksSetup.Click += new System.EventHandler(this.mniQuickBooksSetup_Click);
            // 
            // mniSageSetup
            // 
            this.mniSageSetup.Name = "mniSageSetup";
            resources.ApplyResources(this.mniSageSetup, "mniSageSetup");
            this.mniSageSetup.Click += new System.EventHandler(this.mniSageSetup_Click);
            // 
            // mniFinancialPeriods
            // 
            this.mniFinancialPeriods.Name = "mniFinancialPeriods";
            resources.ApplyResources(this.mniFinancialPeriods, "mniFinancialPeriods");
            this.mniFinancialPeriods.Click += new System.EventHandler(this.mniFinancialPeriods_Click);
            // 
            // mniMasterInvoicing
            // 
            this.mniMasterInvoicing.Name = "mniMasterInvoicing";
            resources.ApplyResources(this.mniMasterInvoicing, "mniMasterInvoicing");
            this.mniMasterInvoicing.Click += new System.EventHandler(this.mniMasterInvoicing_Click);
            // 
            // mniRentalBilling
            // 
            this.mniRentalBilling.Name = "mniRentalBilling";
            resources.ApplyResources(this.mniRentalBilling, "mniRentalBilling");
            this.mniRentalBilling.Click += new System.EventHandler(this.mniRentalBilling_Click);
            // 
            // managementToolStripMenuItem
            // 
            this.managementToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniAccountReview,
            this.mniAssetProductSalesAnalysis,
            this.mniPriceAnalysis,
            this.mniProductUsageAudit,
            this.mniOrdersNotPlacedReport,
            this.toolStripMenuItem16,
            this.mniBulkPriceChange,
            this.mniBulkProductSwap,
            this.mniDocumentImport,
            this.toolStripMenuItem17,
            this.mniCommissionManagement,
            this.mniMachineParOptimizer,
            this.mniPlanogramOptimization,
            this.toolStripMenuItem13,
            this.mniRouteGPSTracking,
            this.mniRouteMapping,
            this.mniRoutePlanner,
            this.mniRouteResultsReview,
            this.mniDrivingRoutesOcs});
            this.managementToolStripMenuItem.Name = "managementToolStripMenuItem";
            resources.ApplyResources(this.managementToolStripMenuItem, "managementToolStripMenuItem");
            // 
            // mniAccountReview
            // 
            this.mniAccountReview.Name = "mniAccountReview";
            resources.ApplyResources(this.mniAccountReview, "mniAccountReview");
            this.mniAccountReview.Click += new System.EventHandler(this.mniAccountReview_Click);
            // 
            // mniAssetProductSalesAnalysis
            // 
            this.mniAssetProductSalesAnalysis.Name = "mniAssetProductSalesAnalysis";
            resources.ApplyResources(this.mniAssetProductSalesAnalysis, "mniAssetProductSalesAnalysis");
            this.mniAssetProductSalesAnalysis.Click += new System.EventHandler(this.mniAssetProductSalesAnalysis_Click);
            // 
            // mniPriceAnalysis
            // 
            this.mniPriceAnalysis.Name = "mniPriceAnalysis";
            resources.ApplyResources(this.mniPriceAnalysis, "mniPriceAnalysis");
            this.mniPriceAnalysis.Click += new System.EventHandler(this.mniPriceAnalysis_Click);
            // 
            // mniProductUsageAudit
            // 
            this.mniProductUsageAudit.Name = "mniProductUsageAudit";
            resources.ApplyResources(this.mniProductUsageAudit, "mniProductUsageAudit");
            this.mniProductUsageAudit.Click += new System.EventHandler(this.mniProductUsageAudit_Click);
            // 
            // mniOrdersNotPlacedReport
            // 
            this.mniOrdersNotPlacedReport.Name = "mniOrdersNotPlacedReport";
            resources.ApplyResources(this.mniOrdersNotPlacedReport, "mniOrdersNotPlacedReport");
            this.mniOrdersNotPlacedReport.Click += new System.EventHandler(this.mniOrdersNotPlacedReport_Click);
            // 
            // toolStripMenuItem16
            // 
            this.toolStripMenuItem16.Name = "toolStripMenuItem16";
            resources.ApplyResources(this.toolStripMenuItem16, "toolStripMenuItem16");
            // 
            // mniBulkPriceChange
            // 
            this.mniBulkPriceChange.Name = "mniBulkPriceChange";
            resources.ApplyResources(this.mniBulkPriceChange, "mniBulkPriceChange");
            this.mniBulkPriceChange.Click += new System.EventHandler(this.mniBulkPriceChange_Click);
            // 
            // mniBulkProductSwap
            // 
            this.mniBulkProductSwap.Name = "mniBulkProductSwap";
            resources.ApplyResources(this.mniBulkProductSwap, "mniBulkProductSwap");
            this.mniBulkProductSwap.Click += new System.EventHandler(this.mniBulkProductSwap_Click);
            // 
            // mniDocumentImport
            // 
            this.mniDocumentImport.Name = "mniDocumentImport";
            resources.ApplyResources(this.mniDocumentImport, "mniDocumentImport");
            this.mniDocumentImport.Click += new System.EventHandler(this.mniDocumentImport_Click);
            // 
            // toolStripMenuItem17
            // 
            this.toolStripMenuItem17.Name = "toolStripMenuItem17";
            resources.ApplyResources(this.toolStripMenuItem17, "toolStripMenuItem17");
            // 
            // mniCommissionManagement
            // 
            this.mniCommissionManagement.Name = "mniCommissionManagement";
            resources.ApplyResources(this.mniCommissionManagement, "mniCommissionManagement");
            this.mniCommissionManagement.Click += new System.EventHandler(this.mniCommissionManagement_Click);
            // 
            // mniMachineParOptimizer
            // 
            this.mniMachineParOptimizer.Name = "mniMachineParOptimizer";
            resources.ApplyResources(this.mniMachineParOptimizer, "mniMachineParOptimizer");
            this.mniMachineParOptimizer.Click += new System.EventHandler(this.mniMachineParOptimizer_Click);
            // 
            // mniPlanogramOptimization
            // 
            this.mniPlanogramOptimization.Name = "mniPlanogramOptimization";
            resources.ApplyResources(this.mniPlanogramOptimization, "mniPlanogramOptimization");
            this.mniPlanogramOptimization.Click += new System.EventHandler(this.mniPlanogramOptimization_Click);
            // 
            // toolStripMenuItem13
            // 
            this.toolStripMenuItem13.Name = "toolStripMenuItem13";
            resources.ApplyResources(this.toolStripMenuItem13, "toolStripMenuItem13");
            // 
            // mniRouteGPSTracking
            // 
            this.mniRouteGPSTracking.Name = "mniRouteGPSTracking";
            resources.ApplyResources(this.mniRouteGPSTracking, "mniRouteGPSTracking");
            this.mniRouteGPSTracking.Click += new System.EventHandler(this.mniRouteGPSTracking_Click);
            // 
            // mniRouteMapping
            // 
            this.mniRouteMapping.Name = "mniRouteMapping";
            resources.ApplyResources(this.mniRouteMapping, "mniRouteMapping");
            this.mniRouteMapping.Click += new System.EventHandler(this.mniRouteMapping_Click);
            // 
            // mniRoutePlanner
            // 
            this.mniRoutePlanner.Name = "mniRoutePlanner";
            resources.ApplyResources(this.mniRoutePlanner, "mniRoutePlanner");
            this.mniRoutePlanner.Click += new System.EventHandler(this.mniRoutePlanner_Click);
            // 
            // mniRouteResultsReview
            // 
            this.mniRouteResultsReview.Name = "mniRouteResultsReview";
            resources.ApplyResources(this.mniRouteResultsReview, "mniRouteResultsReview");
            this.mniRouteResultsReview.Click += new System.EventHandler(this.mniRouteResultsReview_Click);
            // 
            // mniDrivingRoutesOcs
            // 
            this.mniDrivingRoutesOcs.Name = "mniDrivingRoutesOcs";
            resources.ApplyResources(this.mniDrivingRoutesOcs, "mniDrivingRoutesOcs");
            this.mniDrivingRoutesOcs.Click += new System.EventHandler(this.mniDrivingRoutesOcs_Click);
            // 
            // mniFood
            // 
            this.mniFood.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniCommissaryProduction,
            this.mniEnterFoodOrder,
            this.mniFoodItems,
            this.mniIssueFood,
            this.mniProcessFoodOrders,
            this.mniProcessManufacturedFood,
            this.toolStripMenuItem20,
            this.nmiFoodProductionPlanner});
            this.mniFood.Name = "mniFood";
            resources.ApplyResources(this.mniFood, "mniFood");
            // 
            // mniCommissaryProduction
            // 
            this.mniCommissaryProduction.Name = "mniCommissaryProduction";
            resources.ApplyResources(this.mniCommissaryProduction, "mniCommissaryProduction");
            this.mniCommissaryProduction.Click += new System.EventHandler(this.mniCommissaryProduction_Click);
            // 
            // mniEnterFoodOrder
            // 
            this.mniEnterFoodOrder.Name = "mniEnterFoodOrder";
            resources.ApplyResources(this.mniEnterFoodOrder, "mniEnterFoodOrder");
            this.mniEnterFoodOrder.Click += new System.EventHandler(this.mniEnterFoodOrder_Click);
            // 
            // mniFoodItems
            // 
            this.mniFoodItems.Name = "mniFoodItems";
            resources.ApplyResources(this.mniFoodItems, "mniFoodItems");
            this.mniFoodItems.Click += new System.EventHandler(this.mniFoodItems_Click);
            // 
            // mniIssueFood
            // 
            this.mniIssueFood.Name = "mniIssueFood";
            resources.ApplyResources(this.mniIssueFood, "mniIssueFood");
            this.mniIssueFood.Click += new System.EventHandler(this.mniIssueFood_Click);
            // 
            // mniProcessFoodOrders
            // 
            this.mniProcessFoodOrders.Name = "mniProcessFoodOrders";
            resources.ApplyResources(this.mniProcessFoodOrders, "mniProcessFoodOrders");
            this.mniProcessFoodOrders.Click += new System.EventHandler(this.mniDriverFoodOrders_Click);
            // 
            // mniProcessManufacturedFood
            // 
            this.mniProcessManufacturedFood.Name = "mniProcessManufacturedFood";
            resources.ApplyResources(this.mniProcessManufacturedFood, "mniProcessManufacturedFood");
            this.mniProcessManufacturedFood.Click += new System.EventHandler(this.mniProcessManufacturedFood_Click);
            // 
            // toolStripMenuItem20
            // 
            this.toolStripMenuItem20.Name = "toolStripMenuItem20";
            resources.ApplyResources(this.toolStripMenuItem20, "toolStripMenuItem20");
            // 
            // nmiFoodProductionPlanner
            // 
            this.nmiFoodProductionPlanner.Name = "nmiFoodProductionPlanner";
            resources.ApplyResources(this.nmiFoodProductionPlanner, "nmiFoodProductionPlanner");
            this.nmiFoodProductionPlanner.Click += new System.EventHandler(this.nmiFoodProductionPlanner_Click);
            // 
            // mniServiceCall
            // 
            this.mniServiceCall.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniPreventativeMaintenanceSchedule,
            this.mniProcessMaintenanceOrders,
            this.mniServiceCalls});
            this.mniServiceCall.Name = "mniServiceCall";
            resources.ApplyResources(this.mniServiceCall, "mniServiceCall");
            // 
            // mniPreventativeMaintenanceSchedule
            // 
            this.mniPreventativeMaintenanceSchedule.Name = "mniPreventativeMaintenanceSchedule";
            resources.ApplyResources(this.mniPreventativeMaintenanceSchedule, "mniPreventativeMaintenanceSchedule");
            this.mniPreventativeMaintenanceSchedule.Click += new System.EventHandler(this.mniPreventativeMaintenanceSchedule_Click);
            // 
            // mniProcessMaintenanceOrders
            // 
            this.mniProcessMaintenanceOrders.Name = "mniProcessMaintenanceOrders";
            resources.ApplyResources(this.mniProcessMaintenanceOrders, "mniProcessMaintenanceOrders");
            this.mniProcessMaintenanceOrders.Click += new System.EventHandler(this.mniProcessMaintenanceOrders_Click);
            // 
            // mniServiceCalls
            // 
            this.mniServiceCalls.Name = "mniServiceCalls";
            resources.ApplyResources(this.mniServiceCalls, "mniServiceCalls");
            this.mniServiceCalls.Click += new System.EventHandler(this.mniServiceCalls_Click);
            // 
            // mniSecurity
            // 
            this.mniSecurity.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniAppRoles,
            this.mniUsers,
            this.mniChangePassword});
            this.mniSecurity.Name = "mniSecurity";
            resources.ApplyResources(this.mniSecurity, "mniSecurity");
            // 
            // mniAppRoles
            // 
            this.mniAppRoles.Name = "mniAppRoles";
            resources.ApplyResources(this.mniAppRoles, "mniAppRoles");
            this.mniAppRoles.Click += new System.EventHandler(this.mniAppRoles_Click);
            // 
            // mniUsers
            // 
            this.mniUsers.Name = "mniUsers";
            resources.ApplyResources(this.mniUsers, "mniUsers");
            this.mniUsers.Click += new System.EventHandler(this.mniUsers_Click);
            // 
            // mniChangePassword
            // 
            this.mniChangePassword.Name = "mniChangePassword";
            resources.ApplyResources(this.mniChangePassword, "mniChangePassword");
            this.mniChangePassword.Click += new System.EventHandler(this.mniChangePassword_Click);
            // 
            // mniMdiWindow
            // 
            this.mniMdiWindow.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniArrangeIcons,
            this.mniCascade,
            this.mniTileHorizontal,
            this.mniTileVertical,
            this.toolStripMenuItem18,
            this.mniDiagnostics});
            this.mniMdiWindow.Name = "mniMdiWindow";
            resources.ApplyResources(this.mniMdiWindow, "mniMdiWindow");
            // 
            // mniArrangeIcons
            // 
            this.mniArrangeIcons.Name = "mniArrangeIcons";
            resources.ApplyResources(this.mniArrangeIcons, "mniArrangeIcons");
            this.mniArrangeIcons.Click += new System.EventHandler(this.mniArrangeIcons_Click);
            // 
            // mniCascade
            // 
            this.mniCascade.Name = "mniCascade";
            resources.ApplyResources(this.mniCascade, "mniCascade");
            this.mniCascade.Click += new System.EventHandler(this.mniCascade_Click);
            // 
            // mniTileHorizontal
            // 
            this.mniTileHorizontal.Name = "mniTileHorizontal";
            resources.ApplyResources(this.mniTileHorizontal, "mniTileHorizontal");
            this.mniTileHorizontal.Click += new System.EventHandler(this.mniTileHorizontal_Click);
            // 
            // mniTileVertical
            // 
            this.mniTileVertical.Name = "mniTileVertical";
            resources.ApplyResources(this.mniTileVertical, "mniTileVertical");
            this.mniTileVertical.Click += new System.EventHandler(this.mniTileVertical_Click);
            // 
            // toolStripMenuItem18
            // 
            this.toolStripMenuItem18.Name = "toolStripMenuItem18";
            resources.ApplyResources(this.toolStripMenuItem18, "toolStripMenuItem18");
            // 
            // mniDiagnostics
            // 
            this.mniDiagnostics.Name = "mniDiagnostics";
            resources.ApplyResources(this.mniDiagnostics, "mniDiagnostics");
            this.mniDiagnostics.Click += new System.EventHandler(this.mniDiagnostics_Click);
            // 
            // mniHelp
            // 
            this.mniHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniVendSysHelp,
            this.mniVendSysSetup,
            this.toolStripMenuItem4,
            this.mniContactUs,
            this.mniAbout,
            this.mniRemoteSupport,
            this.mniVendSysInstallFiles,
            this.toolStripMenuItem12,
            this.mniCacheStatus});
            this.mniHelp.Name = "mniHelp";
            resources.ApplyResources(this.mniHelp, "mniHelp");
            // 
            // mniVendSysHelp
            // 
            this.mniVendSysHelp.Name = "mniVendSysHelp";
            resources.ApplyResources(this.mniVendSysHelp, "mniVendSysHelp");
            this.mniVendSysHelp.Click += new System.EventHandler(this.mniVendSysHelp_Click);
            // 
            // mniVendSysSetup
            // 
            this.mniVendSysSetup.Name = "mniVendSysSetup";
            resources.ApplyResources(this.mniVendSysSetup, "mniVendSysSetup");
            this.mniVendSysSetup.Click += new System.EventHandler(this.mniVendSysSetup_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            resources.ApplyResources(this.toolStripMenuItem4, "toolStripMenuItem4");
            // 
            // mniContactUs
            // 
            this.mniContactUs.Name = "mniContactUs";
            resources.ApplyResources(this.mniContactUs, "mniContactUs");
            this.mniContactUs.Click += new System.EventHandler(this.mniContactUs_Click);
            // 
            // mniAbout
            // 
            this.mniAbout.Name = "mniAbout";
            resources.ApplyResources(this.mniAbout, "mniAbout");
            this.mniAbout.Click += new System.EventHandler(this.mniAbout_Click);
            // 
            // mniRemoteSupport
            // 
            this.mniRemoteSupport.Name = "mniRemoteSupport";
            resources.ApplyResources(this.mniRemoteSupport, "mniRemoteSupport");
            this.mniRemoteSupport.Click += new System.EventHandler(this.mniRemoteSupport_Click);
            // 
            // mniVendSysInstallFiles
            // 
            this.mniVendSysInstallFiles.Name = "mniVendSysInstallFiles";
            resources.ApplyResources(this.mniVendSysInstallFiles, "mniVendSysInstallFiles");
            this.mniVendSysInstallFiles.Click += new System.EventHandler(this.mniVendSysInstallFiles_Click);
            // 
            // toolStripMenuItem12
            // 
            this.toolStripMenuItem12.Name = "toolStripMenuItem12";
            resources.ApplyResources(this.toolStripMenuItem12, "toolStripMenuItem12");
            // 
            // mniCacheStatus
            // 
            this.mniCacheStatus.Name = "mniCacheStatus";
            resources.ApplyResources(this.mniCacheStatus, "mniCacheStatus");
            this.mniCacheStatus.Click += new System.EventHandler(this.mniCacheStatus_Click);
            // 
            // mniCompanies
            // 
            this.mniCompanies.Name = "mniCompanies";
            resources.ApplyResources(this.mniCompanies, "mniCompanies");
            // 
            // mniFeedback
            // 
            this.mniFeedback.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.mniFeedback.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniReportABug,
            this.mniAskAQuestion,
            this.mniMakeASuggestion});
            resources.ApplyResources(this.mniFeedback, "mniFeedback");
            this.mniFeedback.Name = "mniFeedback";
            this.mniFeedback.ButtonClick += new System.EventHandler(this.mniFeedback_ButtonClick);
            // 
            // mniReportABug
            // 
            this.mniReportABug.Image = global::Cytatra.VendSys.UserInterface.Properties.Resources.bug;
            this.mniReportABug.Name = "mniReportABug";
            resources.ApplyResources(this.mniReportABug, "mniReportABug");
            this.mniReportABug.Click += new System.EventHandler(this.mniReportABug_Click);
            // 
            // mniAskAQuestion
            // 
            this.mniAskAQuestion.Image = global::Cytatra.VendSys.UserInterface.Properties.Resources.icon_help_28;
            this.mniAskAQuestion.Name = "mniAskAQuestion";
            resources.ApplyResources(this.mniAskAQuestion, "mniAskAQuestion");
            this.mniAskAQuestion.Click += new System.EventHandler(this.mniAskAQuestion_Click);
            // 
            // mniMakeASuggestion
            // 
            this.mniMakeASuggestion.Image = global::Cytatra.VendSys.UserInterface.Properties.Resources.lightbulb;
            this.mniMakeASuggestion.Name = "mniMakeASuggestion";
            resources.ApplyResources(this.mniMakeASuggestion, "mniMakeASuggestion");
            this.mniMakeASuggestion.Click += new System.EventHandler(this.mniMakeASuggestion_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblCacheHitPercent,
            this.pbCacheHitPercent});
            resources.ApplyResources(this.statusStrip1, "statusStrip1");
            this.statusStrip1.Name = "statusStrip1";
            // 
            // lblCacheHitPercent
            // 
            this.lblCacheHitPercent.Name = "lblCacheHitPercent";
            resources.ApplyResources(this.lblCacheHitPercent, "lblCacheHitPercent");
            // 
            // pbCacheHitPercent
            // 
            this.pbCacheHitPercent.Name = "pbCacheHitPercent";
            resources.ApplyResources(this.pbCacheHitPercent, "pbCacheHitPercent");
            this.pbCacheHitPercent.Step = 1;
            this.pbCacheHitPercent.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            // 
            // mainToolstrip
            // 
            this.mainToolstrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolAccountCenter,
            this.toolStripSeparator12,
            this.toolProductCenter,
            this.toolStripSeparator7,
            this.toolAssetCenter,
            this.toolStripSeparator8,
            this.toolServiceMachines,
            this.toolStripSeparator9,
            this.toolDailyOperations,
            this.toolStripSeparator11,
            this.mniDockLeft,
            this.toolCashVariance,
            this.toolStripSeparator10,
            this.cmbGlobalSearch,
            this.lblGlobalSearch,
            this.toolStripSeparator13,
            this.toolServiceCalls,
            this.toolStripSeparator6,
            this.toolRouteTracker,
            this.toolStripSeparator14});
            resources.ApplyResources(this.mainToolstrip, "mainToolstrip");
            this.mainToolstrip.Name = "mainToolstrip";
            // 
            // toolAccountCenter
            // 
            this.toolAccountCenter.Image = global::Cytatra.VendSys.UserInterface.Properties.Resources.customers;
            resources.ApplyResources(this.toolAccountCenter, "toolAccountCenter");
            this.toolAccountCenter.Name = "toolAccountCenter";
            this.toolAccountCenter.Click += new System.EventHandler(this.toolCustomerCenter_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            resources.ApplyResources(this.toolStripSeparator12, "toolStripSeparator12");
            // 
            // toolProductCenter
            // 
            this.toolProductCenter.Image = global::Cytatra.VendSys.UserInterface.Properties.Resources.product;
            resources.ApplyResources(this.toolProductCenter, "toolProductCenter");
            this.toolProductCenter.Name = "toolProductCenter";
            this.toolProductCenter.Click += new System.EventHandler(this.toolProductCenter_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            resources.ApplyResources(this.toolStripSeparator7, "toolStripSeparator7");
            // 
            // toolAssetCenter
            // 
            this.toolAssetCenter.Image = global::Cytatra.VendSys.UserInterface.Properties.Resources.vendingmachine;
            resources.ApplyResources(this.toolAssetCenter, "toolAssetCenter");
            this.toolAssetCenter.Name = "toolAssetCenter";
            this.toolAssetCenter.Click += new System.EventHandler(this.toolMachines_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            resources.ApplyResources(this.toolStripSeparator8, "toolStripSeparator8");
            // 
            // toolServiceMachines
            // 
            this.toolServiceMachines.Image = global::Cytatra.VendSys.UserInterface.Properties.Resources.lorry;
            resources.ApplyResources(this.toolServiceMachines, "toolServiceMachines");
            this.toolServiceMachines.Name = "toolServiceMachines";
            this.toolServiceMachines.Click += new System.EventHandler(this.toolServicing_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            resources.ApplyResources(this.toolStripSeparator9, "toolStripSeparator9");
            // 
            // toolDailyOperations
            // 
            this.toolDailyOperations.Image = global::Cytatra.VendSys.UserInterface.Properties.Resources.reports;
            resources.ApplyResources(this.toolDailyOperations, "toolDailyOperations");
            this.toolDailyOperations.Name = "toolDailyOperations";
            this.toolDailyOperations.Click += new System.EventHandler(this.toolDailyOperations_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            resources.ApplyResources(this.toolStripSeparator11, "toolStripSeparator11");
            // 
            // mniDockLeft
            // 
            this.mniDockLeft.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.mniDockLeft.Image = global::Cytatra.VendSys.UserInterface.Properties.Resources.left24;
            resources.ApplyResources(this.mniDockLeft, "mniDockLeft");
            this.mniDockLeft.Name = "mniDockLeft";
            this.mniDockLeft.Click += new System.EventHandler(this.mniDock_Click);
            // 
            // toolCashVariance
            // 
            resources.ApplyResources(this.toolCashVariance, "toolCashVariance");
            this.toolCashVariance.Name = "toolCashVariance";
            this.toolCashVariance.Click += new System.EventHandler(this.toolCashVariance_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            resources.ApplyResources(this.toolStripSeparator10, "toolStripSeparator10");
            // 
            // cmbGlobalSearch
            // 
            this.cmbGlobalSearch.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.cmbGlobalSearch.DropDownHeight = 300;
            this.cmbGlobalSearch.DropDownWidth = 400;
            resources.ApplyResources(this.cmbGlobalSearch, "cmbGlobalSearch");
            this.cmbGlobalSearch.Name = "cmbGlobalSearch";
            this.cmbGlobalSearch.DropDownClosed += new System.EventHandler(this.cmbGlobalSearch_DropDownClosed);
            this.cmbGlobalSearch.SelectedIndexChanged += new System.EventHandler(this.cmbGlobalSearch_SelectedIndexChanged);
            this.cmbGlobalSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbGlobalSearch_KeyDown);
            this.cmbGlobalSearch.TextChanged += new System.EventHandler(this.cmbGlobalSearch_TextChanged);
            // 
            // lblGlobalSearch
            // 
            this.lblGlobalSearch.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.lblGlobalSearch.Name = "lblGlobalSearch";
            resources.ApplyResources(this.lblGlobalSearch, "lblGlobalSearch");
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            resources.ApplyResources(this.toolStripSeparator13, "toolStripSeparator13");
            // 
            // toolServiceCalls
            // 
            this.toolServiceCalls.Image = global::Cytatra.VendSys.UserInterface.Properties.Resources.servicecall;
            resources.ApplyResources(this.toolServiceCalls, "toolServiceCalls");
            this.toolServiceCalls.Name = "toolServiceCalls";
            this.toolServiceCalls.Click += new System.EventHandler(this.toolServiceCalls_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            resources.ApplyResources(this.toolStripSeparator6, "toolStripSeparator6");
            // 
            // toolRouteTracker
            // 
            this.toolRouteTracker.Image = global::Cytatra.VendSys.UserInterface.Properties.Resources.radar32;
            resources.ApplyResources(this.toolRouteTracker, "toolRouteTracker");
            this.toolRouteTracker.Name = "toolRouteTracker";
            this.toolRouteTracker.Click += new System.EventHandler(this.toolRouteTracker_Click);
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            resources.ApplyResources(this.toolStripSeparator14, "toolStripSeparator14");
            // 
            // uiCultureChanger
            // 
            this.uiCultureChanger.AddForm(this);
            // 
            // mniConsolidatedCashReport
            // 
            this.mniConsolidatedCashReport.Name = "mniConsolidatedCashReport";
            resources.ApplyResources(this.mniConsolidatedCashReport, "mniConsolidatedCashReport");
            this.mniConsolidatedCashReport.Click += new System.EventHandler(this.mniConsolidatedCashReport_Click);
            // 
            // MainForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.mainToolstrip);
            this.Controls.Add(this.mainMenu);
            this.DoubleBuffered = true;
            this.IsMdiContainer = true;
            this.KeyPreview = true;
            this.MainMenuStrip = this.mainMenu;
            this.Name = "MainForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.Shown += new System.EventHandler(this.MainForm_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MainForm_KeyDown);
            this.Move += new System.EventHandler(this.MainForm_Move);
            this.Resize += new System.EventHandler(this.MainForm_Resize);
            this.mainMenu.ResumeLayout(false);
            this.mainMenu.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.mainToolstrip.ResumeLayout(false);
            this.mainToolstrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
