/*
 * Defines the fields, two constructors and two properties of the application's main window, a
 * Windows Forms form that also implements IEventListener. The four-argument constructor chains to
 * the parameterless one. That one calls InitializeComponent, hides the form and publishes it
 * through the static Instance property. Only after that are the username, password, connection
 * flag and company copied into fields. The form also holds one field for each of twelve child form
 * types, a Windows Forms timer with flags for global search, and its own CompanyConfigManager.
 * ApplicationVersion reads the version of the assembly holding this code each time it is read.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Core.Events;
using Cytatra.VendSys.Reports;
using Cytatra.VendSys.WebServiceProxy;
using Cytatra.VendSys.VendsysConfig;

namespace Cytatra.VendSys.UserInterface {

    public partial class MainForm : Form, IEventListener {

        #region Private/Protected Fields

        /// <summary>
        /// Only the four-argument constructor sets this, and it does so after the parameterless
        /// constructor has finished. It is still null while InitializeComponent runs and when
        /// Instance is first published, and it stays null on a form built with the parameterless
        /// constructor.
        /// </summary>
        string username;
        /// <summary>
        /// Copied from the constructor argument as given, with no check. A null or empty string is
        /// stored unchanged, and like username it is unset during the chained parameterless
        /// constructor.
        /// </summary>
        string password;
        /// <summary>
        /// Defaults to false until the four-argument constructor assigns the caller's value. A form
        /// built with the parameterless constructor therefore keeps false here.
        /// </summary>
        bool trustedConnection;
        /// <summary>
        /// Stored as passed, with no validation. Null or an empty string is kept as is, and the
        /// field is null throughout the chained parameterless constructor.
        /// </summary>
        string company;
        /// <summary>
        /// Has no initializer, so it starts null. Code that reads it must allow for null until a
        /// menu item has been stored.
        /// </summary>
        ToolStripMenuItem currentCompanyMenuItem;
        /// <summary>
        /// The explicit false matches the default every bool field already gets. Removing the
        /// initializer would change nothing.
        /// </summary>
        bool settingFormSize = false;
        /// <summary>
        /// Has no initializer, so it holds the enum's zero value, FormWindowState.Normal, until
        /// something assigns it.
        /// </summary>
        FormWindowState lastChildWindowState;
        /// <summary>
        /// Twelve child-form references follow, one per form type, and each is null at
        /// construction. Nothing shown here creates them, so code that uses one has to handle the
        /// null case.
        /// </summary>
        private AccountCenterForm frmCustomerCenter;
        private AssetCenterForm frmAssetCenter;
        private MachineServiceForm frmServiceMachines;
        private DailyOperationsReportForm frmDailyOperations;
        private QuameZoSetupForm frmVendSysSetup;
        private ImportAccountForm frmImportAccounts;
        private CashVarianceReportForm frmCashVariance;
        private ProductCenterForm frmProductCenter;
        private EnterCashForm frmEnterCash;
        private ServiceCallForm frmServiceCalls;
        private RouteTrackerForm frmRouteTracker;
        private DiagnosticViewForm frmDiagnostics;

        /// <summary>
        /// A compile-time constant, so its value of 250 is copied into every use when the assembly
        /// is built. Changing it needs a rebuild; no setting can change it at run time.
        /// </summary>
        private const int GLOBAL_SEARCH_DELAY = 250;
        /// <summary>
        /// With the usings above, Timer resolves to System.Windows.Forms.Timer. Its Tick event is
        /// raised on the UI thread through the message loop, so a Tick handler can touch controls
        /// without Invoke. The field starts null.
        /// </summary>
        private Timer globalSearchTimer;
        /// <summary>
        /// All three global-search flags start false at construction. Nothing in this class's
        /// constructors resets them.
        /// </summary>
        private bool inGlobalSearch;
        private bool globalSearchEnterPressed;
        private bool globalSearchResultHandled;

        #endregion

        #region Controls

        /// <summary>
        /// In the Windows Forms designer pattern, this container collects non-visual components so
        /// they can be disposed along with the form. It is null until something assigns it.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Every control field below is declared without an initializer, so each is null until
        /// assigned. The prefixes are not reliable: mniDockLeft is a ToolStripButton and
        /// mniFeedback is a ToolStripSplitButton despite the mni prefix used for menu items, so go
        /// by the declared type.
        /// </summary>
        private MenuStrip mainMenu;
        private ToolStripMenuItem mniData;
        private ToolStripMenuItem mniSecurity;
        private ToolStripMenuItem mniAccounts;
        private ToolStripMenuItem mniAssets;
        private ToolStripMenuItem mniUsers;
        private ToolStripMenuItem mniService;
        private ToolStripMenuItem mniServiceMachines;
        private ToolStripMenuItem mniWarehouses;
        private ToolStripMenuItem mniProducts;
        private ToolStripMenuItem mniAppRoles;
        private ToolStripMenuItem mniRoutes;
        private ToolStripMenuItem mniRegions;
        private ToolStripMenuItem mniWarehouseProducts;
        private ToolStripMenuItem mniMachineMeterEntry;
        private ToolStripMenuItem mniServiceAdjustments;
        private ToolStripSeparator toolStripMenuItem2;
        private ToolStripMenuItem mniEnterServiceCards;
        private ToolStripMenuItem mniEnterCash;
        private ToolStripMenuItem mniCashBags;
        private ToolStripSeparator toolStripMenuItem3;
        private ToolStripMenuItem mniRouteDriverLogin;
        private ToolStripMenuItem mniInventory;
        private ToolStripMenuItem mniRouteRequisition;
        private ToolStripMenuItem mniRouteReturn;
        private ToolStripMenuItem mniRouteWaste;
        private ToolStripMenuItem mniRouteTransfer;
        private ToolStripSeparator toolStripMenuItem5;
        private ToolStripMenuItem mniPurchaseOrder;
        private ToolStripMenuItem mniPurchaseInvoice;
        private ToolStripSeparator toolStripMenuItem6;
        private ToolStripMenuItem mniSalesOrder;
        private ToolStripMenuItem mniSalesInvoice;
        private ToolStripSeparator toolStripMenuItem7;
        private ToolStripMenuItem mniInventoryAdjustment;
        private ToolStripMenuItem mniManufactured;
        private ToolStripMenuItem mniWarehouseTransfer;
        private ToolStripSeparator toolStripMenuItem8;
        private ToolStripMenuItem mniRouteStockCount;
        private ToolStripMenuItem mniWarehouseStockCount;
        private ToolStripMenuItem mniPurchaseCredit;
        private ToolStripMenuItem mniSalesCredit;
        private ToolStripMenuItem mniSuppliers;
        private ToolStripMenuItem mniSupplierProducts;
        private ToolStripSeparator toolStripMenuItem9;
        private ToolStripMenuItem mniConfirmInventoryTransactions;
        private ToolStripMenuItem mniMdiWindow;
        private ToolStripMenuItem financialToolStripMenuItem;
        private ToolStripMenuItem mniCloseFinancialPeriod;
        private ToolStripMenuItem minIntegration;
        private ToolStripMenuItem mniDataExport;
        private ToolStripMenuItem mniGLAccounts;
        private ToolStripMenuItem mniGLCodes;
        private ToolStripMenuItem mniReports;
        private ToolStripMenuItem mniCash;
        private ToolStripMenuItem mniCashBagAuditReport;
        private ToolStripMenuItem mniCashCollection;
        private ToolStripMenuItem mniCashVarianceHistoryReport;
        private ToolStripMenuItem mniCommissionReport;
        private ToolStripMenuItem mniMachineService;
        private ToolStripMenuItem mniMachineScheduleReport;
        private ToolStripMenuItem mniServiceCardDetailReport;
        private ToolStripMenuItem mniServiceCardStatusReport;
        private ToolStripMenuItem mniMachineWasteReport;
        private ToolStripMenuItem mniInventoryReports;
        private ToolStripMenuItem mniRouteMachineInventoryReport;
        private ToolStripMenuItem mniRouteVariance;
        private ToolStripMenuItem mniWarehouseVariance;
        private ToolStripMenuItem mniRemoteMonitoring;
        private ToolStripMenuItem mniConnectionGrid;
        private ToolStripMenuItem mniConnectionLog;
        private ToolStripMenuItem mniSales;
        private ToolStripMenuItem mniCustomSalesReport;
        private ToolStripMenuItem mniMachineProfitReport;
        private ToolStripMenuItem mniMachineSalesReport;
        private ToolStripMenuItem mniProductSalesReport;
        private ToolStripMenuItem mniDataReports;
        private ToolStripMenuItem mniAssetListingReport;
        private ToolStripMenuItem mniDataQuery;
        private ToolStripMenuItem mniCommissionReconciliation;
        private ToolStripMenuItem mniCashVariance;
        private ToolStripMenuItem mniRouteStockCountReport;
        private ToolStripMenuItem mniWarehouseStockCountReport;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem mniTransactionListing;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem mniMachineRec;
        private ToolStripMenuItem mniRouteRec;
        private ToolStripMenuItem mniWarehouseRec;
        private ToolStripMenuItem mniWasteRec;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem mniHolidays;
        private ToolStripMenuItem mniCashHolding;
        private ToolStripMenuItem mniMachineVisitation;
        private ToolStripMenuItem mniPurchasingHistory;
        private ToolStripMenuItem accountDataToolStripMenuItem;
        private ToolStripMenuItem mniAccountCategories;
        private ToolStripMenuItem mniAccountClosedDays;
        private ToolStripMenuItem mniAccountGroupProducts;
        private ToolStripMenuItem mniAccountPricingGroups;
        private ToolStripMenuItem assetDataToolStripMenuItem;
        private ToolStripMenuItem mniAssetOwners;
        private ToolStripMenuItem mniDefaultPlanograms;
        private ToolStripMenuItem mniManufacturers;
        private ToolStripMenuItem mniModels;
        private ToolStripMenuItem mniModelCategories;
        private ToolStripSeparator mniDivider;
        private ToolStripMenuItem productDataToolStripMenuItem;
        private ToolStripMenuItem mniContainers;
        private ToolStripMenuItem mniProductCategories;
        private ToolStripMenuItem mniProductGroups;
        private ToolStripMenuItem mniUnitsOfMeasure;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripMenuItem managementToolStripMenuItem;
        private ToolStripMenuItem mniAccountReview;
        private ToolStripMenuItem mniPriceAnalysis;
        private ToolStripMenuItem mniRoutePlanner;
        private ToolStripMenuItem mniRouteResultsReview;
        private ToolStripMenuItem mniAssetProductSalesAnalysis;
        private ToolStripMenuItem mniCloseWeeklyPeriod;
        private ToolStripMenuItem mniPackages;
        private ToolStripMenuItem mniRouteMapping;
        private ToolStripMenuItem mniRouteGPSTracking;
        private ToolStripMenuItem mniCustomReports;
        private ToolStripMenuItem mniHelp;
        private ToolStripMenuItem mniVendSysHelp;
        private ToolStripSeparator toolStripMenuItem4;
        private ToolStripMenuItem mniAbout;
        private ToolStripMenuItem mniContactUs;
        private ToolStripMenuItem mniModelCategoryProductCategories;
        private ToolStripMenuItem mniCommissionManagement;
        private ToolStripMenuItem mniFinancialPeriods;
        private ToolStripMenuItem mniCompanyInfo;
        private ToolStripMenuItem serviceTasksToolStripMenuItem;
        private ToolStripMenuItem mniServiceTasks;
        private ToolStripMenuItem mniServiceTaskModelCategories;
        private ToolStripMenuItem mniWarehouseAdjustmentsReport;
        private ToolStripMenuItem mniSalesInvoiceHistory;
        private ToolStripMenuItem mniMachineMeterSalesReport;
        private ToolStripMenuItem mniPlanogramOptimization;
        private ToolStripMenuItem mniMachineServiceDetail;
        private ToolStripMenuItem mniForecastingReview;
        private ToolStripMenuItem mniMachineProductAgingReport;
        private ToolStripMenuItem mniMachineInventoryTurnoverReport;
        private ToolStripMenuItem mniCompanies;
        private ToolStripMenuItem mniCashSummary;
        private ToolStripSeparator toolStripMenuItem10;
        private ToolStripMenuItem mniChangePassword;
        private ToolStripMenuItem mniProductUsageAudit;
        private ToolStripSeparator toolStripMenuItem11;
        private ToolStripMenuItem mniClearCache;
        private ToolStripSeparator toolStripMenuItem12;
        private ToolStripMenuItem mniCacheStatus;
        /// <summary>
        /// A ToolStripProgressBar defaults to a range of 0 to 100. Setting its Value outside
        /// Minimum..Maximum throws ArgumentOutOfRangeException, so any value written to
        /// pbCacheHitPercent must lie within its range.
        /// </summary>
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel lblCacheHitPercent;
        private ToolStripProgressBar pbCacheHitPercent;
        private ToolStripMenuItem mniMachineParOptimizer;
        private ToolStripMenuItem mniBulkProductSwap;
        private ToolStrip mainToolstrip;
        private ToolStripButton toolAccountCenter;
        private ToolStripButton toolAssetCenter;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStripButton toolServiceMachines;
        private ToolStripSeparator toolStripSeparator9;
        private ToolStripButton toolDailyOperations;
        private ToolStripMenuItem mniQuickBooksSetup;
        private ToolStripMenuItem mniProcessSalesOrders;
        private ToolStripMenuItem mniVendSysSetup;
        /// <summary>
        /// Declared as a ToolStripButton, not a menu item. It raises Click as a button and has no
        /// DropDownItems collection.
        /// </summary>
        private ToolStripButton mniDockLeft;
        private ToolStripButton toolCashVariance;
        private ToolStripMenuItem mniRescheduleStops;
        private ToolStripSeparator toolStripSeparator10;
        private ToolStripMenuItem mniBillChangerSets;
        private ToolStripMenuItem mniBillChangers;
        private ToolStripMenuItem mniBillChangerLoadSheetReport;
        private ToolStripMenuItem mniBillChangerDriverCheckoutReport;
        private ToolStripMenuItem mniBillChangerTagsReport;
        private ToolStripMenuItem mniBillChangerCollectsReport;
        private ToolStripMenuItem mniPurchasingPlanner;
        private ToolStripButton toolProductCenter;
        private ToolStripSeparator toolStripSeparator12;
        private ToolStripMenuItem commissaryToolStripMenuItem;
        private ToolStripMenuItem mniLaborRates;
        private ToolStripMenuItem mniLaborTasks;
        private ToolStripMenuItem inventoryDataToolStripMenuItem;
        private ToolStripMenuItem mniTransactionCategories;
        private ToolStripMenuItem mniWarehouseSections;
        private ToolStripMenuItem mniDrivingRoutes;
        private ToolStripMenuItem mniFood;
        private ToolStripMenuItem mniIssueFood;
        private ToolStripMenuItem mniFoodItems;
        private ToolStripMenuItem mniCommissaryProduction;
        private ToolStripMenuItem mniUpdateRestockPicks;
        private ToolStripMenuItem mniWarehouseProductAuditReport;
        private ToolStripMenuItem mniInventoryValueReport;
        private ToolStripSeparator toolStripMenuItem14;
        private ToolStripMenuItem mniMachineHourlySalesReport;
        private ToolStripSeparator toolStripMenuItem15;
        private ToolStripSeparator toolStripSeparator11;
        /// <summary>
        /// A ToolStripComboBox wraps a ComboBox, reachable through its ComboBox property. Text and
        /// item events can be handled either on the wrapper or on the inner control.
        /// </summary>
        private ToolStripComboBox cmbGlobalSearch;
        private ToolStripLabel lblGlobalSearch;
        private ToolStripMenuItem mniUseNewStylePurchaseForm;
        private ToolStripMenuItem mniUseNewStyleSalesForm;
        private ToolStripSeparator toolStripMenuItem16;
        private ToolStripMenuItem mniBulkPriceChange;
        private ToolStripSeparator toolStripMenuItem17;
        private ToolStripSeparator toolStripMenuItem13;
        private ToolStripMenuItem mniRouteSalesWithMeterVarianceReport;
        private ToolStripMenuItem mniTenPeriodRouteSalesReport;
        private ToolStripMenuItem analysisToolStripMenuItem;
        private ToolStripMenuItem mniRouteBalanceSummaryReport;
        private ToolStripMenuItem mniAccountSubsidy;
        private ToolStripMenuItem mniSalesTaxReport;
        private ToolStripSeparator toolStripMenuItem19;
        private ToolStripMenuItem mniNonPerformingMachinesReport;
        private ToolStripMenuItem mniGlAdjustments;
        private ToolStripMenuItem mniProductOverstockReport;
        private ToolStripMenuItem mniWarehouseVarianceReport;
        private ToolStripMenuItem mniAccountSalesTrendReport;
        private ToolStripMenuItem mniRentalBilling;
        private ToolStripMenuItem mniMasterInvoicing;
        private ToolStripMenuItem mniArrangeIcons;
        private ToolStripMenuItem mniCascade;
        private ToolStripMenuItem mniTileHorizontal;
        private ToolStripMenuItem mniTileVertical;
        private ToolStripSeparator toolStripMenuItem18;
        /// <summary>
        /// A ToolStripSplitButton raises ButtonClick when its main part is clicked. Its arrow only
        /// opens the drop-down, where a chosen item raises that item's own Click.
        /// </summary>
        private ToolStripSplitButton mniFeedback;
        private ToolStripMenuItem mniReportABug;
        private ToolStripMenuItem mniAskAQuestion;
        private ToolStripMenuItem mniMakeASuggestion;
        private ToolStripMenuItem mniDexEventsReport;
        private ToolStripMenuItem mniDynamicsSetup;
        private ToolStripButton toolServiceCalls;
        private ToolStripSeparator toolStripSeparator13;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripMenuItem mniProductFamilies;
        private ToolStripMenuItem mniProcessFoodOrders;
        private ToolStripMenuItem mniEnterFoodOrder;
        private ToolStripMenuItem mniFoodMachinePerformance;
        private ToolStripMenuItem mniRouteSalesTrendAnalysis;
        private ToolStripMenuItem mniServiceCallsReports;
        private ToolStripMenuItem mniRepeatServiceCalls;
        private ToolStripMenuItem mniAccountSources;
        private ToolStripMenuItem mniSalesReps;
        private ToolStripMenuItem mniPaymentTerms;
        private ToolStripButton toolRouteTracker;
        private ToolStripSeparator toolStripSeparator14;
        private ToolStripMenuItem mniBrands;
        private ToolStripMenuItem mniEmployees;
        private ToolStripMenuItem mniWarehouseProductInTransitReport;
        private ToolStripMenuItem mniSalesInvoicePrint;
        private ToolStripMenuItem mniOrderDeliveryStatusReport;
        private ToolStripMenuItem mniPromotions;
        private ToolStripMenuItem mniMachineActivityReport;
        private ToolStripMenuItem mniOrderEntryOcs;
        private ToolStripMenuItem mniSalesOrderOcs;
        private ToolStripMenuItem mniSalesInvoiceOcs;
        private ToolStripMenuItem mniSalesCreditOcs;
        private ToolStripMenuItem mniProcessSalesOrdersOcs;
        private ToolStripMenuItem mniSalesInvoicePrintOcs;
        private ToolStripMenuItem mniPurchasingOcs;
        private ToolStripMenuItem mniPurchaseOrderOcs;
        private ToolStripMenuItem mniPurchaseInvoiceOcs;
        private ToolStripMenuItem mniPurchaseCreditOcs;
        private ToolStripMenuItem mniWarehouseOcs;
        private ToolStripMenuItem mniConfirmInventoryTransactionsOcs;
        private ToolStripMenuItem mniRouteRequisitionsOcs;
        private ToolStripMenuItem mniRouteReturnOcs;
        private ToolStripMenuItem mniRouteWasteOcs;
        private ToolStripMenuItem mniRouteTransferOcs;
        private ToolStripMenuItem mniInventoryAdjustmentOcs;
        private ToolStripMenuItem mniManufacturedOcs;
        private ToolStripMenuItem mniWarehouseTransferOcs;
        private ToolStripMenuItem mniRouteStockCountOcs;
        private ToolStripMenuItem mniWarehouseStockCountOcs;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripSeparator toolStripSeparator15;
        private ToolStripSeparator toolStripSeparator17;
        private ToolStripSeparator toolStripSeparator16;
        private ToolStripSeparator toolStripSeparator18;
        private ToolStripMenuItem mniOrdersNotPlacedReportOcs;
        private ToolStripSeparator toolStripSeparator19;
        private ToolStripMenuItem mniPurchasingPlannerOcs;
        private ToolStripSeparator toolStripSeparator20;
        private ToolStripMenuItem mniOrderDeliveryStatusReportOcs;
        private ToolStripMenuItem mniRouteDriverLoginOcs;
        private ToolStripMenuItem mniDrivingRoutesOcs;
        private ToolStripMenuItem mniOrdersNotPlacedReport;
        private ToolStripMenuItem mniProductSalesByAccountReport;
        private ToolStripMenuItem mniNutritionalGroups;
        private ToolStripMenuItem mniOcsPaymentsReport;
        private ToolStripMenuItem mniDiagnostics;
        private ToolStripMenuItem mniMicromarkets;
        private ToolStripMenuItem mniFoodSpoilage;
        private ToolStripMenuItem mniEnterRoutePayment;
        private ToolStripMenuItem mniDashboards;
        private ToolStripMenuItem mniCashlessImport;
        private ToolStripMenuItem mniKeyIndicatorsReport;
        private ToolStripMenuItem mniRemoteSupport;
        private ToolStripMenuItem mniVendSysInstallFiles;
        private ToolStripMenuItem mniRoutePickSheets;
        private ToolStripMenuItem mniProductRanking;
        private UICultureChanger uiCultureChanger;
        private ToolStripMenuItem mniPurchasingTracker;
        private ToolStripMenuItem mniRestockPolicies;
        private ToolStripMenuItem mniPurchasingTrackerOCS;
        private ToolStripMenuItem mniFoodProductionLines;
        private ToolStripMenuItem mniFoodMenus;
        private ToolStripMenuItem mniPriceCodes;
        private ToolStripMenuItem mniCommissionGroups;
        private ToolStripMenuItem mniDocumentImport;
        private ToolStripMenuItem mniCommissaryIssue;
        private ToolStripMenuItem mniCommissaryReturn;
        private ToolStripMenuItem mniRouteMenus;
        private ToolStripMenuItem nmiFoodProductionPlanner;
        private ToolStripMenuItem mniMachineProductCalories;
        private ToolStripSeparator toolStripMenuItem20;
        private ToolStripMenuItem mniFoodReports;
        private ToolStripMenuItem mniIngredientRequirement;
        private ToolStripMenuItem mniProductRecipe;
        private ToolStripMenuItem mniDailyProductionPlan;
        private ToolStripMenuItem mniDailyPackoutSummary;
        private ToolStripMenuItem mniDailyPackoutByProduct;
        private ToolStripMenuItem mniDailyRecipeRequirement;
        private ToolStripMenuItem mniProcessManufacturedFood;
        private ToolStripMenuItem mniCommissaryWaste;
        private ToolStripMenuItem mniBlankOrders;
        private ToolStripMenuItem mniDailyIngredientStaging;
        private ToolStripMenuItem mniBillingCostSummaryReport;
        private ToolStripMenuItem mniFoodMarginReport;
        private ToolStripMenuItem mniProductionDetailByProduct;
        private ToolStripMenuItem mniLotReconciliationReport;
        private ToolStripMenuItem mniServiceCall;
        private ToolStripMenuItem mniPreventativeMaintenanceSchedule;
        private ToolStripMenuItem mniServiceCalls;
        private ToolStripMenuItem mniProcessMaintenanceOrders;
        private ToolStripMenuItem mniFaultCodes;
        private ToolStripMenuItem mniAssetInventoryVariance;
        private ToolStripMenuItem mniCashVarianceAnalysis;
        private ToolStripMenuItem mniPrekitSummaryReport;
        private ToolStripMenuItem mniAccountActivityReport;
        private ToolStripMenuItem mniConsolidatedRouteReport;
        private ToolStripMenuItem mniAssetIngredientUsageVarianceReport;
        private ToolStripMenuItem mniSageSetup;
        private ToolStripMenuItem mniSortCodes;
        private ToolStripMenuItem mniIngredientCodeNumberReport;
        private ToolStripMenuItem mniOldRouteCount;
        private ToolStripMenuItem mniNewRouteCount;
        private ToolStripMenuItem mniOldWarehouseCount;
        private ToolStripMenuItem mniNewWarehouseCount;
        private ToolStripMenuItem mniWarehouseProductGroups;
        private ToolStripMenuItem taxDataToolStripMenuItem;
        private ToolStripMenuItem mniTaxCodes;
        private ToolStripMenuItem mniTaxGroups;
        private ToolStripMenuItem mniTaxClasses;
        private ToolStripMenuItem mniProductTaxClasses;
        private ToolStripMenuItem cashlessToolStripMenuItem;
        private ToolStripMenuItem mniCashlessSalesReport;
        private ToolStripMenuItem mniDepositSummaryReport;
        private ToolStripMenuItem mniCashlessActivityReconciliationReport;
        private ToolStripMenuItem mniCashlessReconciliationExceptionReport;
        private ToolStripMenuItem mniCommissionDeductions;
        private ToolStripMenuItem mniPackerPapers;
        private ToolStripMenuItem mniIngredientStaging;
        private ToolStripMenuItem mniPurchasingPriceTrendReport;
        private ToolStripMenuItem mniPurchasingHistoryGLReport;
        private ToolStripMenuItem mniQueryWriter;
        private ToolStripMenuItem mniConsolidatedCashReport;

        #endregion

        #region Protected Properties

        private string ApplicationVersion {
            get { return System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString(); }
        }
        #endregion
        #region Public Properties

        /// <summary>
        /// Only this class can assign it, through the private setter. Every completed run of the
        /// parameterless constructor sets it, so with two MainForm objects the one built last wins.
        /// It is null until the first construction gets past InitializeComponent.
        /// </summary>
        public static MainForm Instance {
            get;
            private set;
        }
        #endregion
        #region Protected Methods

        /// <summary>
        /// Field initializers run before any constructor body, even when the four-argument
        /// constructor chains through this(). Each MainForm therefore gets exactly one manager, and
        /// it already exists while InitializeComponent runs.
        /// </summary>
        CompanyConfigManager configManager = new CompanyConfigManager();

        #region Constructors

        /// <summary>
        /// The order matters. InitializeComponent runs first, then the form is marked hidden, and
        /// only then is it published as Instance. If InitializeComponent throws, Instance keeps its
        /// previous value, so no half-built form is ever exposed.
        /// </summary>
        public MainForm() {
            InitializeComponent();
            // Set after InitializeComponent, so it overrides any visibility chosen there. The form
            // stays hidden until code shows it explicitly.
            this.Visible = false;
            // Assigned last so Instance refers to a form whose InitializeComponent call has
            // already returned. The credential fields may still be unset at this point.
            MainForm.Instance = this;
        }

        /// <summary>
        /// The this() call runs the whole parameterless constructor first, including publishing
        /// Instance. The four values are stored only afterwards, so anything that reads them during
        /// InitializeComponent, or through Instance before this body ends, sees null or false.
        /// </summary>
        public MainForm(string username, string password, bool trustedConnection, string company) : this() {
            // The four assignments have no null or empty checks and no ordering between them. Any
            // combination the caller passes, such as a null password with trustedConnection true,
            // is stored unchanged.
            this.username = username;
            this.password = password;
            this.trustedConnection = trustedConnection;
            this.company = company;
        }

        #endregion
        #endregion
    }
}
