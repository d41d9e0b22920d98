/*
 * Edits one account record at a time and loads it either by account id or through a search dialog.
 * The parameterless constructor fixes the map's zoom range and mirrors it on the zoom track bar,
 * and it adds a Print toolbar button that starts disabled. The id constructor chains to it, keeps
 * the id and a save callback, and hides the New and Search toolbar buttons. On Load the interface,
 * map and combo editors are prepared before search mode starts, and a supplied id is loaded last.
 * If comboEditorsLoaded is still false on the first Shown event, the form closes.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Microsoft.VisualBasic.PowerPacks;
using System.Collections.Generic;
using Infragistics.Win.UltraWinEditors;
using System.Data.SqlClient;
using GMap.NET;
using System.Drawing;
using Infragistics.Win;
using System.ComponentModel;
using Infragistics.Win.UltraWinGrid;
using Cytatra.VendSys.Integration;
using Cytatra.VendSys.Model.Account;
using Cytatra.VendSys.UserInterface.Classes;
using Cytatra.VendSys.Core.Geocoding;
using Cytatra.VendSys.Model;
using Cytatra.VendSys.Core;
using MAX.USPS;
using Infragistics.Win.UltraWinMaskedEdit;

namespace Cytatra.VendSys.UserInterface
{
    public partial class AccountForm : BaseDataForm
    {
        #region Constants

        /// <summary>
        /// The map's zoom bounds and starting zoom. The constructor copies the same range onto
        /// trackZoom, so the map and the track bar accept the same levels, 5 through 18, and both
        /// start at 15.
        /// </summary>
        private const int MIN_ZOOM = 5;
        private const int MAX_ZOOM = 18;
        private const int DEFAULT_ZOOM = 15;

        #endregion
        #region Fields

        /// <summary>
        /// The id passed to the second constructor. It stays null when the parameterless
        /// constructor is used, and then AccountForm_Load loads no record and leaves the form in
        /// search mode.
        /// </summary>
        private int? accountId;
        private bool loadingStates;
        private bool loadingBillingStates;
        private bool comboEditorsLoaded;
        private bool geocodeAddressVerified;
        private bool updatingWeekdays;
        private bool ocsProductsChanged;
        private bool updatingCommissionPayee;
        private bool taxCodeChanged;
        private bool clearingDeliveryCharge;
        /// <summary>
        /// A counter for new contact ids. It starts at -1, so its values stay apart from the zero
        /// and positive values an int id column normally uses.
        /// </summary>
        private int nextAccountContactId = -1;
        private DataTable dtWeekday;
        private DataTable dtDeliveryType;
        private DataView dvProducts;
        private DataView dvClosedPeriods;
        private DataView dvAccountContacts;
        private DataView dvDeliveryInstructions;
        private DataTable dtPriceType;
        private DataTable dtLocation;        
        /// <summary>
        /// Set from DateTime.Today when the form is constructed, not when a tax code is chosen. A
        /// form left open past midnight therefore keeps the earlier day until the field is
        /// reassigned.
        /// </summary>
        private DateTime taxCodeEffectiveDate = DateTime.Today;
        private DataTable dtAsset;
        private DataTable dtInstall;
        private DataRow accountDataRow;
        private DataTable dtAccountContactLocation;
        /// <summary>
        /// Both start at -1, below any zero or positive id, so they hold a value that cannot be
        /// mistaken for a saved instruction's id.
        /// </summary>
        private int nextDeliveryInstructionId = -1;
        private int modifiedDeliveryInstructionId = -1;
        /// <summary>
        /// The callback supplied through the id constructor. It stays null when the form is built
        /// without an id.
        /// </summary>
        private DataSavedEventHandler onAccountSaved;
        /// <summary>
        /// Both are created fresh in InitGMap. The marker lives inside the overlay, and the overlay
        /// is the only one added to gMap there.
        /// </summary>
        private GMapAccountOverlay overlay;
        private GMapAccountMarker addressMarker;
        /// <summary>
        /// Kept as a field because the constructor creates the button disabled, so any later
        /// enabling has to go through this reference.
        /// </summary>
        private ToolStripItem printButton;
        private List<LocationModel> locations;
        private BindingList<AccountAssetTask> accountAssetTasks;
        private BindingList<AccountAssetTask> originalAccountAssetTasks;
        private BindingList<InvGLCodeAccountModel> invGLCodes;
        private List<InvGLCodeAccountModel> originalInvGLCodes;
        #endregion
        #region Controls

        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraLabel lblFindAccount;
        private UltraTextEditor txtFindAccount;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl generalTab;
        private System.Windows.Forms.Button btnCommission;
        private System.Windows.Forms.Label lblSaveBeforeEditingCommission;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl tab;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabPageOCS;
        private Infragistics.Win.Misc.UltraButton btnNewProduct;
        private UltraGrid gridProducts;
        private Infragistics.Win.Misc.UltraLabel lblCategory;
        private Infragistics.Win.Misc.UltraLabel lblRegion;
        private Infragistics.Win.Misc.UltraLabel lblTaxCode;
        private UltraCheckEditor chkHasContract;
        private UltraCheckEditor chkAutoGenerate;
        private Infragistics.Win.Misc.UltraLabel lblBillingAccount;
        private Infragistics.Win.Misc.UltraLabel lblAutoRenew;
        private Cytatra.VendSys.UserControls.AccountAutoRenewComboBox cmbAutoRenew;
        private Infragistics.Win.Misc.UltraLabel lblContractTo;
        private UltraCheckEditor chkActive;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabClosedDays;
        private UltraCheckEditor chkWednesday;
        private UltraCheckEditor chkThursday;
        private UltraCheckEditor chkSaturday;
        private UltraCheckEditor chkSunday;
        private UltraCheckEditor chkTuesday;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private UltraCheckEditor chkMonday;
        private UltraCheckEditor chkFriday;
        private UltraGrid gridHolidays;
        private Infragistics.Win.Misc.UltraLabel lblHoliday;
        private UltraTextEditor txtAccountNumber;
        private UltraTextEditor txtAccountName;
        private Infragistics.Win.Misc.UltraLabel lblAccountNumber;
        private Infragistics.Win.Misc.UltraLabel lblAccountName;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabLinkedAccounts;
        private UltraGrid gridLinkedAccounts;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabVendPrices;
        private UltraGrid gridPrices;
        private Cytatra.VendSys.UserControls.CustomDateTimeEditor dtpContractEnd;
        private Cytatra.VendSys.UserControls.CustomDateTimeEditor dtpContractStart;
        private Cytatra.VendSys.UserControls.RegionComboBox cmbRegion;
        private Cytatra.VendSys.UserControls.AccountCategoryComboBox cmbCategory;
        private Cytatra.VendSys.UserControls.TaxCodeComboBox cmbTaxCode;
        private Cytatra.VendSys.UserControls.AccountComboBox cmbParentAccount;
        /// <summary>
        /// Its MinZoom, MaxZoom and starting Zoom come from the constants in the constructor.
        /// InitGMap resets Zoom to DEFAULT_ZOOM each time it runs.
        /// </summary>
        private GMap.NET.WindowsForms.GMapControl gMap;
        /// <summary>
        /// Its MinValue, MaxValue and Value are copied from gMap in the constructor, so it only
        /// offers zoom levels the map accepts.
        /// </summary>
        private UltraTrackBar trackZoom;
        private Infragistics.Win.Misc.UltraLabel lblMapOverlay;
        private Infragistics.Win.Misc.UltraButton btnRemoveClosedDay;
        private Infragistics.Win.Misc.UltraButton btnAddClosedDay;
        private UltraGrid gridClosedPeriods;
        private Infragistics.Win.Misc.UltraLabel ultraLabel12;
        private Cytatra.VendSys.UserControls.AccountComboBox cmbManagementAccount;
        private Infragistics.Win.Misc.UltraLabel lblManagementCompany;
        private UltraCheckEditor chkHasCustomer;
        private Infragistics.Win.Misc.UltraGroupBox grpCommission;
        private Cytatra.VendSys.UserControls.PricingGroupComboBox cmbPricingGroup;
        private Cytatra.VendSys.UserControls.RouteComboBox cmbRoute;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl tabAddresses;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.Misc.UltraPanel pnlBillingAddress;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private Infragistics.Win.Misc.UltraPanel pnlDeliveryAddress;
        private Infragistics.Win.Misc.UltraButton btnRemoveContact;
        private Infragistics.Win.Misc.UltraButton btnAddContact;
        private UltraCheckEditor chkSameAsDelivery;
        private Infragistics.Win.Misc.UltraLabel lblAddressVerified;
        private Infragistics.Win.Misc.UltraButton btnGeocodeAddress;
        private Infragistics.Win.Misc.UltraLabel lblAddress1;
        private Infragistics.Win.Misc.UltraLabel lblZipCode;
        private Cytatra.VendSys.UserControls.StateComboBox cmbState;
        private Infragistics.Win.Misc.UltraLabel lblCity;
        private UltraTextEditor txtAddress1;
        private Infragistics.Win.Misc.UltraLabel lblState;
        private UltraTextEditor txtAddress2;
        private Infragistics.Win.Misc.UltraLabel lblAddress2;
        private UltraTextEditor txtCity;
        private UltraTextEditor txtZipCode;
        private Infragistics.Win.Misc.UltraLabel lblShippingAddress1;
        private Infragistics.Win.Misc.UltraLabel lblShippingCity;
        private Infragistics.Win.Misc.UltraLabel lblShippingZipcode;
        private UltraTextEditor txtBillingAddress1;
        private UltraTextEditor txtBillingZipCode;
        private Cytatra.VendSys.UserControls.StateComboBox cmbBillingState;
        private UltraTextEditor txtBillingCity;
        private Infragistics.Win.Misc.UltraLabel lblShippingAddress2;
        private UltraTextEditor txtBillingAddress2;
        private Infragistics.Win.Misc.UltraLabel lblShippingState;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabPageDeliveryInstructions;
        private UltraGrid gridDeliveryInstructions;
        private Infragistics.Win.Misc.UltraGroupBox grpNewInstructions;
        private Infragistics.Win.Misc.UltraLabel lblDeliveryType;
        private Cytatra.VendSys.UserControls.DeliveryTypeComboBox cmbDeliveryType;
        private Infragistics.Win.Misc.UltraButton btnAddDeliveryInstructions;
        private Infragistics.Win.Misc.UltraButton btnRemoveDeliveryInstructions;
        private Cytatra.VendSys.UserControls.CustomDateTimeEditor dtpNewDeliveryExpiryDate;
        private UltraTextEditor txtNewDeliveryInstructions;
        private Infragistics.Win.Misc.UltraLabel lblDeliveryInstructions;
        private Infragistics.Win.Misc.UltraLabel lblExpires;
        private DataRepeater rptContacts;
        private System.Windows.Forms.LinkLabel lnkContactEmailAddress;
        private Infragistics.Win.Misc.UltraLabel lblContactName;
        private Infragistics.Win.Misc.UltraLabel lblContactCellLabel;
        private Infragistics.Win.Misc.UltraLabel lblContactOfficeLabel;
        private Infragistics.Win.Misc.UltraLabel lblContactRole;
        private Infragistics.Win.Misc.UltraLabel lblContactOfficePhone;
        private Infragistics.Win.Misc.UltraLabel lblContactCellPhone;
        private Infragistics.Win.Misc.UltraLabel lblContactFaxLabel;
        private Infragistics.Win.Misc.UltraLabel lblContactFax;
        private Infragistics.Win.Misc.UltraLabel lblContactOfficeExt;
        private Infragistics.Win.Misc.UltraButton btnEditContact;
        private Infragistics.Win.Misc.UltraLabel lblSchedules;
        private UltraTextEditor txtOCSInvoiceEmailRecipients;
        private Infragistics.Win.Misc.UltraLabel lblOCSDeliverySlipEmail;
        private Infragistics.Win.Misc.UltraLabel lblCommaSeperated;
        private UltraCheckEditor chkPrintInvoicePc;
        private UltraCheckEditor chkPrintInvoiceHandheld;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabServiceCalls;
        private UltraGrid gridServiceCalls;
        private Infragistics.Win.Misc.UltraButton btnRemoveProduct;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabCalendar;
        private System.Windows.Forms.Panel calendarPanel;
        private Infragistics.Win.UltraWinSchedule.UltraMonthViewSingle mvServiceCalendar;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarLook serviceCalendarLook;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarInfo serviceCalendarInfo;
        private Cytatra.VendSys.UserControls.CustomListGrid gridServiceCalendar;
        private Infragistics.Win.Misc.UltraButton btnUSPS;
        private Cytatra.VendSys.UserControls.TaxCodeComboBox cmbPropertyTaxCode;
        private Infragistics.Win.Misc.UltraLabel lblPropertyTaxCode;
        private UltraTextEditor txtExportCustomerID;
        private Infragistics.Win.Misc.UltraLabel lblExportCustomerID;
        private Infragistics.Win.Misc.UltraLabel lblManagementAccountRef;
        private UltraTextEditor txtManagementAccountRef;
        private UltraCheckEditor chkContactCommissionPayee;
        private Infragistics.Win.Misc.UltraLabel lblContactId;
        private Infragistics.Win.Misc.UltraButton btnPrintProducts;
        private Infragistics.Win.Misc.UltraButton btnCopy;
        private Cytatra.VendSys.UserControls.CustomDateTimeEditor dtpOCSScheduleEffective;
        private Infragistics.Win.Misc.UltraLabel lblOcsScheduleEffective;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private UltraCheckEditor chkUsesMasterInvoice;
        private Cytatra.VendSys.UserControls.CustomDateTimeEditor dtpBillingStartDate;
        private Infragistics.Win.Misc.UltraLabel lblBillingStartDate;
        private UltraComboEditor cmbMasterInvoiceTerm;
        private UltraComboEditor cmbBackorderOption;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.Misc.UltraLabel lblSource;
        private UltraGrid gridAssets;
        private Infragistics.Win.Misc.UltraLabel lblManagerSalesRep;
        private Infragistics.Win.Misc.UltraLabel lblSalesRep;
        private Cytatra.VendSys.UserControls.CustomDateTimeEditor dtpStartDate;
        private Infragistics.Win.Misc.UltraLabel lblStartDate;
        private Infragistics.Win.Misc.UltraLabel lblTerms;
        private Infragistics.Win.Misc.UltraLabel lblPaymentMethod;
        private Cytatra.VendSys.UserControls.AccountSourceComboBox cmbAccountSource;
        private Cytatra.VendSys.UserControls.SalesRepComboBox cmbManagerSalesRep;
        private Cytatra.VendSys.UserControls.SalesRepComboBox cmbSalesRep;
        private Cytatra.VendSys.UserControls.PaymentTermsComboBox cmbPaymentTerms;
        private Cytatra.VendSys.UserControls.PaymentMethodComboBox cmbPaymentMethod;
        private Infragistics.Win.Misc.UltraButton btnLocations;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabDocuments;
        private Cytatra.VendSys.UserControls.CustomListGrid documentsGrid;
        private Infragistics.Win.Misc.UltraButton btnUpload;
        private System.Windows.Forms.Label lblUploadDocuments;
        private Infragistics.Win.Misc.UltraLabel lblEmployeeCount;
        private UltraNumericEditor numEmployees;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private Infragistics.Win.Misc.UltraLabel lblNotes;
        private UltraCurrencyEditor curCreditLimit;
        private Infragistics.Win.Misc.UltraLabel lblCreditLimit;
        private UltraNumericEditor numOCSDiscountPercent;
        private Infragistics.Win.Misc.UltraLabel lblOcsDiscountPercent;
        private Infragistics.Win.Misc.UltraLabel lblOcsDiscountPercentSymbol;
        private UltraCheckEditor chkNoDeliveryChargeForMinimumOrder;
        private UltraNumericEditor numMinimumOrderValue;
        private Infragistics.Win.Misc.UltraLabel lblMinimumOrderValue;
        private UltraNumericEditor numDeliveryCharge;
        private Infragistics.Win.Misc.UltraLabel lblDeliveryCharge;
        private UltraTextEditor txtPONumber;
        private Infragistics.Win.Misc.UltraLabel lblPONumber;
        private Infragistics.Win.Misc.UltraLabel lblCallScheduleDays;
        private UltraNumericEditor numCallScheduleDays;
        private UltraCheckEditor chkGroupInvoicesByBillingAccount;
        private Infragistics.Win.Misc.UltraButton btnCopyLocation;
        private Infragistics.Win.UltraWinTabControl.UltraTabStripControl tabLocationProducts;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage3;
        private Cytatra.VendSys.UserControls.TechnicianComboBox cmbDefaultTechnician;
        private Infragistics.Win.Misc.UltraLabel lblDefaultTechnician;
        private UltraComboEditor cmbMasterInvoiceFormat;
        private Infragistics.Win.Misc.UltraGroupBox grpMasterInvoices;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Cytatra.VendSys.UserControls.UsdaComplianceLevelComboBox cmbUsdaComplianceLevelId;
        private UltraCheckEditor chkOnlyFitPickSelectProductsAllowed;
        private Infragistics.Win.Misc.UltraLabel lblVendorExportID;
        private UltraTextEditor txtExportVendorID;
        private UltraCheckEditor chkPONumberRequired;
        private UltraCheckEditor chkEmailServiceCallsToSalesRep;
        private UltraCheckEditor chkOneChargePerAccountVisit;
        private UltraMaskedEdit edtEstServiceTime;
        private Infragistics.Win.Misc.UltraLabel lblEstServiceTime;
        private UltraMaskedEdit edtClosingTime;
        private Infragistics.Win.Misc.UltraLabel lblClosingTime;
        private Infragistics.Win.Misc.UltraLabel lblOpeningTime;
        private UltraMaskedEdit edtOpeningTime;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Cytatra.VendSys.UserControls.FoodMenuComboBox cmbMenu;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl5;
        private UltraGrid gridInstalls;
        private UltraGrid gridCommissions;
        private Cytatra.VendSys.UserControls.TaxCodeComboBox cmbTaxCodeId2;
        private Infragistics.Win.Misc.UltraLabel lblSecondaryTaxCode;
        private UltraCheckEditor chkHideOCSPricesOnWebsite;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private UltraCheckEditor chkPrintDeliveryNoteHandheld;
        private UltraCheckEditor chkPrintDeliveryNotePc;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private UltraCheckEditor chkEmailDeliveryNotePc;
        private UltraCheckEditor chkEmailDeliveryNoteHandheld;
        private UltraCheckEditor chkEmailInvoicePc;
        private UltraCheckEditor chkEmailInvoiceHandheld;
        private UltraCheckEditor chkExcludeFromBulkPriceUpdate;
        private UltraCheckEditor chkOrderFoodByMachine;
        private Infragistics.Win.Misc.UltraLabel lblOCSInvoiceEmail;
        private UltraTextEditor txtOCSDeliveryNoteEmailRecipients;
        private UltraComboEditor cmbPackoutLineCode;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl6;
        private UltraGrid gridAssetTasks;
        private Infragistics.Win.Misc.UltraLabel defaultInvTransferCategoryLabel;
        private Cytatra.VendSys.UserControls.InvTransferCategoryComboBox cmbDefaultInvTransferCategory;
        private Infragistics.Win.Misc.UltraButton btnModifyDeliveryInstructions;
        private UltraCheckEditor chkIsPantryAccount;
        private System.Windows.Forms.Button btnCommissionHistory;
        private Infragistics.Win.Misc.UltraLabel lblHealthPermitExpirationDate;
        private Cytatra.VendSys.UserControls.CustomDateTimeEditor dtpHealthPermitExpirationDate;
        private UltraTextEditor txtHealthPermitNumber;
        private Infragistics.Win.Misc.UltraLabel lblHealthPermitNumber;
        private UltraCheckEditor chkRequiresHealthPermit;
        private UltraCheckEditor chkHideWarehouseProductsOnWebsite;
        private System.Windows.Forms.RichTextBox txtNotes;
        private UltraCheckEditor chkIsNationalAccount;
        private UltraCheckEditor chkIsParentAccount;
        private UltraCurrencyEditor curRefundBank;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel13;
        private Cytatra.VendSys.UserControls.CustomDateTimeEditor dtpEndDate;
        private UltraCheckEditor chkHideWarehouseProductsInHandheld;
        private UltraCheckEditor chkHideOCSPricesInHandheld;
        private UltraCheckEditor chkAllowOffScheduleDelivery;
        private Infragistics.Win.Misc.UltraGroupBox grpTaxExemptions;
        private UltraTextEditor txtTaxExemptOcsId;
        private UltraTextEditor txtTaxExemptMarketId;
        private UltraTextEditor txtTaxExemptVendingId;
        private UltraCheckEditor chkTaxExemptOcs;
        private UltraCheckEditor chkTaxExemptMarket;
        private UltraCheckEditor chkTaxExemptVending;
        private UltraCheckEditor chkOnlyDeliverIfOpenOrderInvoice;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl7;
        private UltraGrid gridInvGLCodes;
        private Infragistics.Win.Misc.UltraLabel lblDeliveryChargePercent;
        private Infragistics.Win.Misc.UltraLabel lblAtRiskReason;
        private UltraTextEditor txtAtRiskReason;
        private System.Windows.Forms.PictureBox pbAtRiskReason;
        private Cytatra.VendSys.UserControls.LocationComboBox cmbLocation;
        private Infragistics.Win.Misc.UltraLabel lblLocation;
        private Cytatra.VendSys.UserControls.ScheduleEditor3 ocsSchedule;
        private UltraTextEditor txtServiceNotes;
        private Infragistics.Win.Misc.UltraLabel lblServiceNotes;
        #endregion
        #region Constructors
        public AccountForm()
        {
            // This must run first, because every control touched below, including gMap, trackZoom
            // and gridAssetTasks, is created here and would still be null before this call.
            InitializeComponent();

            if (!DesignMode)
            {
                // MinZoom and MaxZoom are set before Zoom, so the default of 15 is applied inside
                // the 5 to 18 range. The track bar then reads the range back from the map instead
                // of from the constants, which keeps the two in step.
                gMap.MinZoom = MIN_ZOOM;
                gMap.MaxZoom = MAX_ZOOM;
                gMap.Zoom = DEFAULT_ZOOM;
                trackZoom.MinValue = gMap.MinZoom;
                trackZoom.MaxValue = gMap.MaxZoom;
                // gMap.Zoom is a double, so the cast truncates it. With the default of 15 it gives
                // exactly 15, and a fractional zoom such as 15.7 would put the track bar at 15.
                trackZoom.Value = (int)gMap.Zoom;
                // Dragging with the left mouse button pans the map, and map tiles come from the
                // Bing provider.
                gMap.DragButton = MouseButtons.Left;
                gMap.MapProvider = GMap.NET.MapProviders.GMapProviders.BingMap;
            }

            // MultiBand with vertical band layout shows any child band rows nested beneath their
            // parent rows in the asset tasks grid, rather than flattened into a single band.
            gridAssetTasks.DisplayLayout.ViewStyle = ViewStyle.MultiBand;
            gridAssetTasks.DisplayLayout.ViewStyleBand = ViewStyleBand.Vertical;

            // Uses the first image in the images list as the icon. The button is disabled at
            // creation, so Print cannot be clicked until something enables it. It opens the print
            // form through printButton_Click.
            printButton = ToolStrip.Items.Add("Print", images.Images[0]);
            printButton.Enabled = false;
            printButton.Click += new EventHandler(printButton_Click);
        }

        void printButton_Click(object sender, EventArgs e)
        {
            // Passes Data together with the display Text of each combo, not their selected values.
            // The print form therefore receives the names the user sees, not keys. The print form
            // is shown modelessly, so this form stays usable while it is open.
            new AccountPrintForm(
                Data,
                cmbRegion.Text,
                cmbTaxCode.Text,
                cmbPropertyTaxCode.Text,
                cmbCategory.Text,
                cmbManagementAccount.Text,
                txtManagementAccountRef.Text,
                cmbParentAccount.Text,
                cmbRoute.Text,
                cmbPricingGroup.Text,
                cmbBackorderOption.Text,
                cmbMasterInvoiceTerm.Text,
                cmbAutoRenew.Text)
            {
                // Inside an object initializer the right-hand MdiParent resolves to this form's
                // property. The print form therefore becomes a child of the same MDI parent as
                // this form, and it is null if this form has no MDI parent.
                MdiParent = MdiParent
            }.Show();
        }

        /// <summary>
        /// Chaining to this() first runs InitializeComponent, the map and track bar setup and the
        /// Print button creation. Only then are the id and callback stored.
        /// </summary>
        public AccountForm(int accountId, DataSavedEventHandler onAccountSaved)
            : this()
        {
            this.accountId = accountId;
            this.onAccountSaved = onAccountSaved;

            // With New and Search hidden, the form stays bound to the account it was opened for,
            // and the user cannot switch it to another record.
            NewButtonVisible = false;
            SearchButtonVisible = false;
        }
        #endregion
        #region Events

        private void AccountForm_Load(object sender, EventArgs e)
        {
            // The order matters. SetupInterface and InitGMap prepare the controls and map, and
            // LoadComboEditors fills the lookup lists before search mode starts. LoadRecord comes
            // last, so a record's values are applied after the combo editors have been loaded.
            SetupInterface();
            InitGMap();
            LoadComboEditors();

            EnterSearchMode();

            // After search mode starts, focus goes to the find box with its text selected, so
            // typing replaces any previous search text.
            this.txtFindAccount.Focus();
            this.txtFindAccount.SelectAll();

            // DBNull.Value clears the editor, so a new delivery instruction starts with no expiry
            // date instead of a preset one.
            dtpNewDeliveryExpiryDate.Value = DBNull.Value;

            cmbParentAccount.ShowRefreshButton = false; // need to hide because a refresh of this field would cause a conflict on the client / DB field holding it 

            // Runs only when the id constructor supplied an id. The nullable int is passed
            // straight to LoadRecord.
            if (accountId != null)
                LoadRecord(accountId);
        }

        /// <summary>
        /// Shown fires after Load has finished. The flag must therefore be true by the end of
        /// AccountForm_Load, or the form closes itself as soon as it appears.
        /// </summary>
        private void AccountForm_Shown(object sender, EventArgs e)
        {
            if (!comboEditorsLoaded)
                Close();
        }

        private void InitGMap()
        {
            // ServerAndCache takes tiles from the provider's server and also keeps them in the
            // local cache. CacheLocation is the application's startup folder with a directory
            // separator appended.
            gMap.Manager.Mode = GMap.NET.AccessMode.ServerAndCache;
            gMap.CacheLocation = System.Windows.Forms.Application.StartupPath + Path.DirectorySeparatorChar;
            // The zoom is reset to the default here as well as in the constructor, so each call to
            // InitGMap restarts the map at level 15.
            gMap.Zoom = DEFAULT_ZOOM;

            // Clearing first means a repeated call replaces the old overlay instead of stacking a
            // second one with another marker.
            gMap.Overlays.Clear();

            overlay = new GMapAccountOverlay();
            // PointLatLng.Empty is latitude 0 and longitude 0. The red marker sits there until its
            // position is changed, and it is added to the overlay before the overlay is attached
            // to the map.
            addressMarker = new GMapAccountMarker(PointLatLng.Empty, Color.Red);
            overlay.Markers.Add(addressMarker);
            gMap.Overlays.Add(overlay);
        }

        /// <summary>
        /// Replaces the base search behaviour with a modal AccountSearchForm. The using block
        /// disposes the dialog whether or not a record was picked.
        /// </summary>
        protected override void Search()
        {
            using (AccountSearchForm accSearchForm = new AccountSearchForm())
            {
                // Any result other than OK leaves the current record as it is. On OK the "Id"
                // column of the selected row is unboxed to int, which throws if that cell holds
                // DBNull or a type other than int.
                if (accSearchForm.ShowDialog() == DialogResult.OK)
                    LoadRecord((int)accSearchForm.SelectedRecord["Id"]);
            }
        }

        #endregion
    }
}
