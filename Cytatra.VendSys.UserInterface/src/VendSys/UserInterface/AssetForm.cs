/*
 * Defines the state and constructors of a WinForms form that derives from BaseDataForm and edits
 * one asset through grids, combo boxes and tab pages. Every constructor overload first runs the
 * parameterless constructor. That constructor builds the designer controls, adds three toolbar
 * buttons that start disabled, wires their click handlers and seeds one date editor. The other
 * overloads then preload either a search text or an asset id, and one of them also stores a save
 * callback and switches off the toolbar's New and Search buttons. The service call button does not
 * open a window itself; it publishes the current warehouse or account through EventBroker. The
 * DataTable fields, flags and cached controls are per-instance state kept for the form's lifetime.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Cytatra.VendSys.Core;
using System.Collections.Generic;
using Cytatra.VendSys.Core.Events;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.Misc;
using Cytatra.VendSys.UserInterface.Classes;
using Cytatra.VendSys.Model;
using Cytatra.VendSys.WebServiceProxy;
using System.ComponentModel;
using Infragistics.Win;
using Cytatra.VendSys.UserControls;
using System.Drawing;

namespace Cytatra.VendSys.UserInterface
{
	public partial class AssetForm : BaseDataForm
	{
		/// <summary>
		/// Grid column names for the restock point and pick multiple. The underlying data columns
		/// are MinimumServiceQty and PackageSize, so code must use these names rather than the
		/// display wording.
		/// </summary>
		private const string RESTOCK_POINT_COLUMN = "MinimumServiceQty";
		private const string PICK_MULTIPLE_COLUMN = "PackageSize";

		/// <summary>
		/// -1 means no asset id was supplied. Both int constructors overwrite it, and
		/// serviceCallButton_Click sends whatever value this field holds at that moment, including
		/// -1.
		/// </summary>
		private int assetId = -1;
		private int selectionMatrixId = 0;
		private int modelCategoryId = 0;
		private int proposedRouteId;
		/// <summary>
		/// Starts true and is changed only by the callback constructor, which sets it false when a
		/// non-null save callback is passed.
		/// </summary>
		private bool allowSearch = true;
		private DataTable dtLastServiceParams;
		private DataTable dtMachineLane;
		private DataTable dtProductFormula;
		private DataTable dtCommissaryUnit;
		private DataTable dtInstallHistory;
		private DataTable dtServiceParams;
		private DataTable dtMachineLanePosition;
		private bool warehousesLoaded;
		private bool accountsLoaded;
		private bool routesLoaded;
		private bool routes2Loaded;
		private bool proposedRoutesLoaded;
		private bool hasInventory;
		private bool installDateChanged;
		private bool rentalOrCashReportingChanged;
		private bool scheduleChanged;
		private DateTime? lastConnectTime;
		/// <summary>
		/// Both planogram print options start off, so printing shows disabled lanes and sales
		/// shading unless these flags are changed.
		/// </summary>
		private bool planogramPrintHideDisabledLanes = false;
		private bool planogramPrintHideSalesShading = false;
		private bool isMicromarket = false;
		private bool subsidyEdited;
		private DateTime? subsidyVendEffectiveDate = null;
		/// <summary>
		/// Zero-based page index for the planogram, starting at the first page.
		/// </summary>
		private int planogram_currentPageIndex = 0;
		private DataTable dtProducts;
		private DataView dvConnectTimes;
		private ToolStripItem printPlanogramButton;
		private ToolStripItem printProductCaloriesButton;
		private ToolStripItem serviceCallButton;
		private DataRow drAsset;
		private int currentModelId;
		/// <summary>
		/// Stays null unless the two-argument constructor supplies a callback; a null value here is
		/// also what keeps allowSearch true.
		/// </summary>
		private DataSavedEventHandler onAssetSaved = null;
		private DataTable assetDataCopy;
		private bool onlySaveChanges = true;

		/// <summary>
		/// Every read makes a fresh ClientProxy call with argument 1 and nothing is cached, so
		/// repeated reads repeat the round trip. The value comes from the FromDate cell of the
		/// first row of the first returned table. An empty result makes the indexers throw. The
		/// cast to DateTime? gives null only for a null reference; a DBNull cell makes it throw
		/// InvalidCastException.
		/// </summary>
		private DateTime? LastPeriodClose
		{
			get
			{
				return (DateTime?) ClientProxy.Instance.GetPreviousPeriod(1).Tables[0].Rows[0]["FromDate"];
			}
		}

		private Color micromarketGridRowInLayoutColor = Color.LightGreen;
		private int micromarketGridSelectedProductId = Int32.MaxValue;

		/// <summary>
		/// Reads ServiceTaskId from the grid's active row. With no active row, ActiveRow is null
		/// and the read throws. The cell must hold a boxed int for the cast to succeed, so callers
		/// need a selected row first.
		/// </summary>
		private int SelectedServiceTaskId
		{
			get
			{
				return (int) gridServiceTasks.ActiveRow.Cells["ServiceTaskId"].Value;
			}
		}

		#region Controls
		private IContainer components;
		private TextBox txtAssetNumber;
		private TextBox txtSerialNumber;
		private ModelComboBox cmbModel;
		private ImageList tabImages;
		private TextBox txtFindAsset;
		private UltraCheckEditor chkUnitMeter;
		private UltraCurrencyEditor curUnitMeterValue;
		private UltraCurrencyEditor curChangerPar;
		private UltraLabel lblUnitMeterValue;
		private UltraTabControl tabControl;
		private UltraTabSharedControlsPage ultraTabSharedControlsPage1;
		private UltraTabPageControl tabPlanogram;
		private UltraTabPageControl tabInstallation;
		private UltraPanel pnlInstallation;
		private CheckBox chkInstallEffectiveCurrentTime;
		private UltraGrid gridInstallHistory;
		private Label lblInstallEffectiveDate;
		private Label lblInstallLocation;
		private Label lblInstallAccount;
		private Label lblInstallRegion;
		private Label lblInstallWarehouse;
		private RegionComboBox cmbRegion;
		private AccountComboBox cmbAccount;
		private WarehouseCombo cmbWarehouse;
		private RouteComboBox cmbRoute;
		private UltraTabPageControl tabRemoteMonitoring;
		private UltraPanel pnlServicing;
		private UltraLabel lblPlanogramType;
		private UltraCheckEditor chkUsePrekitting;
		private UltraGroupBox grpRemoteMonitoring;
		private CheckBox chkAllowSetupConnection;
		private CheckBox chkAllowEmptyLaneSales;
		private TextBox txtConnectTimeMinutes;
		private TextBox txtVersion;
		private TextBox txtDeviceType;
		private Label lblVersion;
		private TextBox txtCommsDeviceNumber;
		private Label lblDeviceType;
		private Label label2;
		private Label lblCommsDeviceNumber;
		private GroupBox grpMonitoringHistory;
		private Button btnConnectionLog;
		private DataGridView grdRemoteMonitorHistory;
		private UltraTabPageControl tabParameters;
		private UltraTabPageControl tabMore;
		private UltraPanel pnlParameters;
		private DataGridView grdServiceParams;
		private UltraPanel pnlMore;
		private UltraPanel pnlProduct;
		private RadioButton rdProductGroups;
		private RadioButton rdProductSKUs;
		private Panel pnlGridLanes;
		private TextBox txtPar;
		private Button btnRemove;
		private Button btnAddProduct;
		private Label lblPar;
		private Label lblPrice;
		private ProductComboBox cmbProduct;
		private Label lblProduct;
		private UltraNumericEditor numPrice;
		private DataGridView gridLanes;
		private Planogram planogram;
		private UltraNumericEditor numCashMeter;
		private UltraOptionSet optPlanogramView;
		private UltraGrid gridPlanogram;
		private UltraGrid grdMoreConnectTimes;
		private Label label5;
		private UltraButton btnRemoveConnectTime;
		private UltraButton btnAddConnectTime;
		private UltraButton btnServiceHistory;
		private CustomDateTimeEditor dtpEffectiveDate;
		private CustomDateTimeEditor dtpConnectTime;
		private AssetOwnerComboBox cmbAssetOwner;
		private CashVarianceTypeComboBox cmbCashVarianceType;
		private UltraLabel lblCashVarianceType;
		private TextBox txtThirdPartyAssetNumber;
		private UltraGroupBox grpNotes;
		private UltraGroupBox grpCashReporting;
		private UltraButton btnCashReportingHelp;
		private CustomDateTimeEditor dtpCashReportingEffectiveDate;
		private DataGridView gridCashReportingHistory;
		private Label lblCashReportingEffectiveDate;
		private RadioButton rdCashReportingScheduled;
		private RadioButton rdCashReportingRemoteMonitored;
		private UltraGroupBox grpDevices;
		private Label lblChangerSerialNo;
		private UltraTextEditor txtChangerModelNumber;
		private UltraTextEditor txtChangerSerialNumber;
		private Label lblCashlessModelNo;
		private Label lblCashlessSerialNo;
		private Label lblValidatorModelNo;
		private Label lblValidatorSerialNo;
		private Label lblChangerModelNo;
		private UltraTextEditor txtValidatorSerialNumber;
		private UltraTextEditor txtValidatorModelNumber;
		private UltraTextEditor txtCashlessSerialNumber;
		private UltraTextEditor txtCashlessModelNumber;
		private UltraCheckEditor chkAllowDeviceUpdatesFromDEX;
		private CheckBox chkForceDEXMeterUpdate;
		private CheckBox chkSendFullDEXReport;
		private CheckBox chkUsesResettableDEXMeters;
		private AssetStatusComboBox cmbAssetStatus;
		private Label lblLoadingPlanogram;
		private PlanogramTypeComboBox cmbPlanogramType;
		private UltraCheckEditor chkEnableSpaceToSales;
		private UltraNumericEditor numPhysicalColumns;
		private UltraLabel lblPhysicalColumns;
		private TextBox txtDateUpdated;
		private TextBox txtUpdatedBy;
		private Label label6;
		private Label label7;
		private RadioButton rdBillChanger;
		private Panel pnlBillChanger;
		private BillChangerSetComboBox cmbSundaySet;
		private BillChangerSetComboBox cmbSaturdaySet;
		private BillChangerSetComboBox cmbFridaySet;
		private UltraLabel ultraLabel7;
		private UltraLabel ultraLabel6;
		private UltraLabel ultraLabel5;
		private UltraLabel ultraLabel4;
		private UltraLabel ultraLabel3;
		private UltraLabel ultraLabel2;
		private UltraLabel ultraLabel8;
		private UltraLabel ultraLabel1;
		private BillChangerSetComboBox cmbThursdaySet;
		private BillChangerSetComboBox cmbWednesdaySet;
		private BillChangerSetComboBox cmbTuesdaySet;
		private BillChangerSetComboBox cmbMondaySet;
		private UltraTabPageControl ultraTabPageControl1;
		private RouteComboBox cmbProposedRoute;
		private ScheduleEditor proposedSchedule;
		private UltraLabel lblProposedSchedule;
		private UltraLabel lblProposedRoute;
		private UltraGrid gridServiceCalls;
		private PictureBox pbWarehouseComboDisabled;
		private UltraGroupBox grpPropertyTax;
		private CustomDateTimeEditor dtpPurchaseDate;
		private Label label10;
		private Label label9;
		private UltraNumericEditor curPurchaseCost;
		private UltraLabel lblCouponValue;
		private UltraCurrencyEditor curCouponValue;
		private UltraLabel lblTokenValue;
		private UltraCurrencyEditor curTokenValue;
		private RouteComboBox cmbRoute2;
		private UltraCheckEditor chkIgnoreDexLaneMeters;
		private RadioButton rdFoodMenu;
		private Panel pnlFoodMenu;
		private CustomListGrid gridFoodMenu;
		private Label lblFoodMenu;
		private FoodMenuComboBox cmbFoodMenu;
		private UltraTabPageControl tabPageRental;
		private UltraGroupBox grpRentalPayable;
		private DataGridView grdRentalPayableHistory;
		private CustomDateTimeEditor dtpRentalPayableEffective;
		private Label lblRentalPayableRate;
		private Label lblRentalPayableHistory;
		private Label lblEffective;
		private Panel pnlRentals;
		private UltraCurrencyEditor numRentalPayableRate;
		private Label lblRentalPayableTerm;
		private UltraCurrencyEditor numRentalPayableThreshold;
		private Label lblRentalPayableThreshold;
		private UltraGroupBox grpRentalReceivable;
		private UltraCurrencyEditor numRentalReceivableThreshold;
		private UltraCurrencyEditor numRentalReceivableRate;
		private DataGridView grdRentalReceivableHistory;
		private CustomDateTimeEditor dtpRentalReceivableEffective;
		private Label lblRentalReceivableThreshold;
		private Label lblRentalReceivableTerm;
		private Label lblRentalReceivableRate;
		private Label lblRentalReceivableHistory;
		private Label lblRentalReceivableEffective;
		private UltraComboEditor cmbRentalReceivableTerm;
		private UltraComboEditor cmbRentalPayableTerm;
		private UltraCheckEditor chkEnableDexSmartVending;
		private UltraLabel lblChangerPar;
		private UltraLabel lblCashMeter;
		private UltraLabel lblStatus;
		private UltraLabel lblThirdPartyAssetNumber;
		private UltraLabel lblAssetNumber;
		private UltraLabel lblSerialNumber;
		private UltraLabel lblModel;
		private UltraLabel lblOwner;
		private UltraLabel lblFindAsset;
		private UltraLabel lblManagementAssetNumber;
		private TextBox txtManagementAssetNumber;
		private UltraCheckEditor chkShowNextFillQty;
		private UltraCheckEditor chkInvoiceDriverFills;
		private UltraCheckEditor chkActive;
		private LocationComboBox cmbLocation;
		private UltraCheckEditor chkExemptFromStockCount;
		private UltraTabPageControl ultraTabPageControl2;
		private UltraGroupBox grpNotesOcs;
		private TextBox txtNotesOcs;
		private UltraGroupBox grpPropertyTaxOcs;
		private UltraNumericEditor curPurchaseCostOcs;
		private CustomDateTimeEditor dtpPurchaseDateOcs;
		private Label label1;
		private Label label3;
		private UltraCheckEditor chkAutoNumber;
		private RadioButton rdMicromarket;
		private UltraCheckEditor chkHideDisabled;
		private CustomListGrid gridMicromarket;
		private Panel pnlMicromarket;
		private UltraButton btnCopyFoodPlanogram;
		private UltraTextEditor txtLockNo;
		private UltraLabel lblKeyLockNumber;
		private UltraGroupBox gbSecondary;
		private UltraGroupBox gbPrimary;
		private UltraOptionSet optScheduleType;
		private RestockPolicyComboBox cmbRestockPolicy;
		private UltraNumericEditor numScheduleIntervalDays;
		private Label lblDays;
		private Label lblPolicy;
		private Label lblBufferDays;
		private UltraNumericEditor numScheduleIntervalBufferDays;
		private Label lblServiceEvery;
		private UltraCheckEditor chkUseRemoteDexForMobileApp;
		private UltraCheckEditor chkSTSGroupLanesByProductId;
		private UltraCheckEditor chkDropShipNoAutoReq;
		private UltraTabPageControl ultraTabPageControl3;
		private Panel panel1;
		private Label label4;
		private UltraGrid gridServiceTaskProducts;
		private UltraGrid gridServiceTasks;
		private Label lblServiceTasks;
		private UltraCheckEditor chkCreateOpeningServiceCard;
		private UltraNumericEditor numStockCountDays;
		private Label label8;
		private UltraCheckEditor chkZeroCollectAtPeriodClose;
		private UltraLabel lblTwoTierCashlessFee;
		private UltraNumericEditor numTwoTierCashlessFee;
		private UltraComboEditor cmbDexCashConfig;
		private Label lblDexCashConfig;
		private UltraComboEditor cmbDexBillsInMultiplier;
		private UltraLabel lblBillInMultiplier;
		private UltraCheckEditor chkOverrideDexBillsInMultiplier;
		private UltraCheckEditor chkExemptFromPropertyTaxOcs;
		private UltraCheckEditor chkExemptFromPropertyTax;
		private TextBox txtCommsDeviceNumber2;
		private Label label11;
		private UltraTabPageControl ultraTabPageControl4;
		private Panel pnlFormulas;
		private SplitContainer formulasSplitter;
		private CustomListGrid gridFormulaProducts;
		private CustomListGrid gridFormulaProductsDetails;
		private UltraCheckEditor chkIgnoreDexBillsDispensed;
		private RichTextBox txtNotes;
		private Label lblPlacement;
		private TextBox txtPlacement;
		private UltraCheckEditor chkShowLayout;
		private SplitContainer micromarketSplitter;
		private ProductPositionView productPositionView;
		private Label lblCommsDeviceEffectiveDate;
		private CustomDateTimeEditor dtpCommsDeviceEffectiveDate;
		private ScheduleEditor2 scheduleEditor;
		private ScheduleEditor2 scheduleEditor2;
		#endregion

		/// <summary>
		/// Creates a new instance of the AssetForm class.
		/// </summary>
		public AssetForm()
		{
			// Must run before anything else, because the lines below use ToolStrip items,
			// gridFoodMenu and dtpCommsDeviceEffectiveDate. Until this call creates the designer
			// controls, those references are null.
			InitializeComponent();

			//Create toolbar buttons
			printPlanogramButton = ToolStrip.Items.Add("Print Planogram", images.Images[0]);
			// Each toolbar button is created disabled, so a click cannot reach its handler until
			// something sets Enabled to true.
			printPlanogramButton.Enabled = false;
			// Subscribed once per form instance. Adding the handler again elsewhere would make one
			// click run it twice.
			printPlanogramButton.Click += new EventHandler(printPlanogramButton_Click);

			printProductCaloriesButton = ToolStrip.Items.Add("Print Calorie Sheet",	images.Images[0]);
			printProductCaloriesButton.Enabled = false;
			printProductCaloriesButton.Click += new EventHandler(printProductsCalories_Click);

			serviceCallButton = ToolStrip.Items.Add("Service Call", images.Images[1]);
			serviceCallButton.Enabled = false;
			// The handler runs with whatever warehouse and account the combo boxes hold at click
			// time, not the values loaded with the asset.
			serviceCallButton.Click += new EventHandler(serviceCallButton_Click);

			// Set Date-time editors to today's date by default - the database column is not nullable.
			gridFoodMenu.DisplayLayout.Override.AllowAddNew = AllowAddNew.No;
			dtpCommsDeviceEffectiveDate.DateTime = DateTime.Today; // Not nullable.
		}

		/// <summary>
		/// Navigates to the service call window for the asset's current institution.
		/// </summary>
		/// <param name="sender">The service call button.</param>
		/// <param name="e">Event arguments are common and not used here.</param>
		private void serviceCallButton_Click(object sender, EventArgs e)
		{
			// The warehouse takes precedence, and the account is used only when the warehouse id
			// is zero or negative. If both ids are non-positive, no event fires and the click does
			// nothing. For example, warehouse 0 and account 42 publish account 42 with ByWarehouse
			// false.
			if (cmbWarehouse.WarehouseId > 0)
			{
				// The second argument is an id whose meaning depends on the ByWarehouse pair, so a
				// receiver must read that pair to tell a warehouse id from an account id. The
				// AssetId pair carries the current field value.
				EventBroker.FireEvent(	
							EventType.ServiceCallOpenFromAsset, 
							new EventParameter
							(
								this,
								cmbWarehouse.WarehouseId,
								new KeyValuePair<string, object>("AssetId", assetId),
								new KeyValuePair<string, object>("ByWarehouse", true)
							));
			}
			else if (cmbAccount.AccountId > 0)
			{
				// Same payload shape as the warehouse branch. Only the id source changes, and
				// ByWarehouse is false.
				EventBroker.FireEvent(	
							EventType.ServiceCallOpenFromAsset, 
							new EventParameter
							(
								this,
								cmbAccount.AccountId,
								new KeyValuePair<string, object>("AssetId", assetId),
								new KeyValuePair<string, object>("ByWarehouse", false)
							));
			}
		}

		/// <summary>
		/// Automatically pops up the search for the asset matching the provided asset number.
		/// </summary>
		/// <param name="assetNumber">The asset number to search for when opening the form.</param>
		public AssetForm(string assetNumber)
			: this()
		{
			// Runs after this(), so txtFindAsset already exists. The constructor only fills the
			// find box and starts no lookup itself.
			txtFindAsset.Text = assetNumber;
		}

		/// <summary>
		/// Automatically pops up the search for the asset matching the provided asset id.
		/// </summary>
		/// <param name="assetId">The asset id to search for when opening the form.</param>
		public AssetForm(int assetId) : this()
		{
			// The parameter has the same name as the field, so without this. the assignment would
			// write the parameter back to itself and the field would keep -1.
			this.assetId = assetId;
		}
		
		/// <summary>
		/// Automatically pops up the search for the asset matching the provided asset id.
		/// Additionally, calls the back to the responsible parent window to commit changes after save.
		/// </summary>
		/// <param name="assetId">The asset id to search for when opening the form.</param>
		public AssetForm(int assetId, DataSavedEventHandler onAssetSaved) : this()
		{
			// Same id handling as the single-argument overload, plus storage of the save callback.
			this.assetId = assetId;
			this.onAssetSaved = onAssetSaved;

			// The New and Search toolbar buttons are hidden for this overload even when the
			// callback passed is null.
			NewButtonVisible = false;
			SearchButtonVisible = false;
			// Search is allowed only without a callback. Passing a handler sets allowSearch to
			// false, while passing null leaves it true even though the Search button is already
			// hidden.
			allowSearch = onAssetSaved == null;
		}
	}
}
