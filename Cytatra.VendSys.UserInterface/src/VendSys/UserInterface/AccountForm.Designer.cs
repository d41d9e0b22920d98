namespace Cytatra.VendSys.UserInterface
{
	partial class AccountForm
	{

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.components = new global::System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccountForm));
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
			this.rptContacts = new Microsoft.VisualBasic.PowerPacks.DataRepeater();
			this.lblContactId = new Infragistics.Win.Misc.UltraLabel();
			this.chkContactCommissionPayee = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.lnkContactEmailAddress = new System.Windows.Forms.LinkLabel();
			this.lblContactFaxLabel = new Infragistics.Win.Misc.UltraLabel();
			this.lblContactFax = new Infragistics.Win.Misc.UltraLabel();
			this.lblContactCellPhone = new Infragistics.Win.Misc.UltraLabel();
			this.lblContactOfficeExt = new Infragistics.Win.Misc.UltraLabel();
			this.lblContactOfficePhone = new Infragistics.Win.Misc.UltraLabel();
			this.lblContactOfficeLabel = new Infragistics.Win.Misc.UltraLabel();
			this.lblContactRole = new Infragistics.Win.Misc.UltraLabel();
			this.lblContactName = new Infragistics.Win.Misc.UltraLabel();
			this.lblContactCellLabel = new Infragistics.Win.Misc.UltraLabel();
			this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.pnlDeliveryAddress = new Infragistics.Win.Misc.UltraPanel();
			this.btnUSPS = new Infragistics.Win.Misc.UltraButton();
			this.lblAddress1 = new Infragistics.Win.Misc.UltraLabel();
			this.lblAddressVerified = new Infragistics.Win.Misc.UltraLabel();
			this.lblZipCode = new Infragistics.Win.Misc.UltraLabel();
			this.btnGeocodeAddress = new Infragistics.Win.Misc.UltraButton();
			this.cmbState = new Cytatra.VendSys.UserControls.StateComboBox();
			this.txtAddress1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.lblCity = new Infragistics.Win.Misc.UltraLabel();
			this.txtZipCode = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.txtCity = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.lblState = new Infragistics.Win.Misc.UltraLabel();
			this.lblAddress2 = new Infragistics.Win.Misc.UltraLabel();
			this.txtAddress2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.pnlBillingAddress = new Infragistics.Win.Misc.UltraPanel();
			this.lblShippingAddress1 = new Infragistics.Win.Misc.UltraLabel();
			this.lblShippingCity = new Infragistics.Win.Misc.UltraLabel();
			this.lblShippingZipcode = new Infragistics.Win.Misc.UltraLabel();
			this.txtBillingAddress1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.txtBillingZipCode = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.cmbBillingState = new Cytatra.VendSys.UserControls.StateComboBox();
			this.txtBillingCity = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.lblShippingAddress2 = new Infragistics.Win.Misc.UltraLabel();
			this.txtBillingAddress2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.lblShippingState = new Infragistics.Win.Misc.UltraLabel();
			this.chkSameAsDelivery = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.generalTab = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();

			this.grpTaxExemptions = new Infragistics.Win.Misc.UltraGroupBox();
			this.txtTaxExemptOcsId = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.txtTaxExemptMarketId = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.txtTaxExemptVendingId = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.chkTaxExemptOcs = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.chkTaxExemptMarket = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.chkTaxExemptVending = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();

			this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
			this.dtpEndDate = new Cytatra.VendSys.UserControls.CustomDateTimeEditor();
			this.lblHealthPermitExpirationDate = new Infragistics.Win.Misc.UltraLabel();
			this.dtpHealthPermitExpirationDate = new Cytatra.VendSys.UserControls.CustomDateTimeEditor();
			this.txtHealthPermitNumber = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.lblHealthPermitNumber = new Infragistics.Win.Misc.UltraLabel();
			this.chkRequiresHealthPermit = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.defaultInvTransferCategoryLabel = new Infragistics.Win.Misc.UltraLabel();
			this.cmbDefaultInvTransferCategory = new Cytatra.VendSys.UserControls.InvTransferCategoryComboBox();
			this.cmbTaxCodeId2 = new Cytatra.VendSys.UserControls.TaxCodeComboBox();
			this.lblSecondaryTaxCode = new Infragistics.Win.Misc.UltraLabel();
			this.edtOpeningTime = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
			this.edtEstServiceTime = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
			this.lblEstServiceTime = new Infragistics.Win.Misc.UltraLabel();
			this.edtClosingTime = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
			this.lblClosingTime = new Infragistics.Win.Misc.UltraLabel();
			this.lblOpeningTime = new Infragistics.Win.Misc.UltraLabel();

			this.chkEmailServiceCallsToSalesRep = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.chkOnlyFitPickSelectProductsAllowed = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.cmbUsdaComplianceLevelId = new Cytatra.VendSys.UserControls.UsdaComplianceLevelComboBox();
			this.cmbDefaultTechnician = new Cytatra.VendSys.UserControls.TechnicianComboBox();
			this.lblDefaultTechnician = new Infragistics.Win.Misc.UltraLabel();
			this.curRefundBank = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
			this.curCreditLimit = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
			this.numEmployees = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.cmbManagerSalesRep = new Cytatra.VendSys.UserControls.SalesRepComboBox();
			this.cmbSalesRep = new Cytatra.VendSys.UserControls.SalesRepComboBox();
			this.cmbAccountSource = new Cytatra.VendSys.UserControls.AccountSourceComboBox();
			this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
			this.dtpStartDate = new Cytatra.VendSys.UserControls.CustomDateTimeEditor();
			this.lblCreditLimit = new Infragistics.Win.Misc.UltraLabel();
			this.lblEmployeeCount = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.lblStartDate = new Infragistics.Win.Misc.UltraLabel();
			this.lblManagerSalesRep = new Infragistics.Win.Misc.UltraLabel();
			this.lblSalesRep = new Infragistics.Win.Misc.UltraLabel();
			this.lblSource = new Infragistics.Win.Misc.UltraLabel();
			this.btnEditContact = new Infragistics.Win.Misc.UltraButton();
			this.btnRemoveContact = new Infragistics.Win.Misc.UltraButton();
			this.btnAddContact = new Infragistics.Win.Misc.UltraButton();
			this.tabAddresses = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
			this.ultraTabSharedControlsPage2 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
			this.grpCommission = new Infragistics.Win.Misc.UltraGroupBox();
			this.btnCommissionHistory = new System.Windows.Forms.Button();
			this.chkHasContract = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.cmbAutoRenew = new Cytatra.VendSys.UserControls.AccountAutoRenewComboBox();
			this.lblAutoRenew = new Infragistics.Win.Misc.UltraLabel();
			this.dtpContractStart = new Cytatra.VendSys.UserControls.CustomDateTimeEditor();
			this.dtpContractEnd = new Cytatra.VendSys.UserControls.CustomDateTimeEditor();
			this.lblContractTo = new Infragistics.Win.Misc.UltraLabel();
			this.cmbParentAccount = new Cytatra.VendSys.UserControls.AccountComboBox();
			this.lblBillingAccount = new Infragistics.Win.Misc.UltraLabel();
			this.btnCommission = new System.Windows.Forms.Button();
			this.lblManagementAccountRef = new Infragistics.Win.Misc.UltraLabel();
			this.lblMapOverlay = new Infragistics.Win.Misc.UltraLabel();
			this.trackZoom = new Infragistics.Win.UltraWinEditors.UltraTrackBar();
			this.txtManagementAccountRef = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.gMap = new GMap.NET.WindowsForms.GMapControl();
			this.cmbManagementAccount = new Cytatra.VendSys.UserControls.AccountComboBox();
			this.cmbPropertyTaxCode = new Cytatra.VendSys.UserControls.TaxCodeComboBox();
			this.cmbTaxCode = new Cytatra.VendSys.UserControls.TaxCodeComboBox();
			this.cmbCategory = new Cytatra.VendSys.UserControls.AccountCategoryComboBox();
			this.cmbRegion = new Cytatra.VendSys.UserControls.RegionComboBox();
			this.lblManagementCompany = new Infragistics.Win.Misc.UltraLabel();
			this.lblPropertyTaxCode = new Infragistics.Win.Misc.UltraLabel();
			this.lblRegion = new Infragistics.Win.Misc.UltraLabel();
			this.lblTaxCode = new Infragistics.Win.Misc.UltraLabel();
			this.lblCategory = new Infragistics.Win.Misc.UltraLabel();
			this.tabPageOCS = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ocsSchedule = new Cytatra.VendSys.UserControls.ScheduleEditor3();
			this.lblDeliveryChargePercent = new Infragistics.Win.Misc.UltraLabel();
			this.chkOnlyDeliverIfOpenOrderInvoice = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.chkAllowOffScheduleDelivery = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.chkHideOCSPricesInHandheld = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.chkHideWarehouseProductsInHandheld = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.chkHideWarehouseProductsOnWebsite = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.cmbPackoutLineCode = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
			this.txtServiceNotes = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.txtOCSDeliveryNoteEmailRecipients = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.chkOrderFoodByMachine = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.chkExcludeFromBulkPriceUpdate = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
			this.chkEmailDeliveryNotePc = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.chkPrintDeliveryNotePc = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.chkEmailDeliveryNoteHandheld = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.chkPrintDeliveryNoteHandheld = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
			this.chkPrintInvoiceHandheld = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.chkPrintInvoicePc = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.chkEmailInvoicePc = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.chkEmailInvoiceHandheld = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.chkIsPantryAccount = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.chkHideOCSPricesOnWebsite = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.cmbMenu = new Cytatra.VendSys.UserControls.FoodMenuComboBox();
			this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
			this.chkOneChargePerAccountVisit = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.chkPONumberRequired = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.grpMasterInvoices = new Infragistics.Win.Misc.UltraGroupBox();
			this.cmbMasterInvoiceTerm = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.cmbMasterInvoiceFormat = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.chkUsesMasterInvoice = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.chkGroupInvoicesByBillingAccount = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.tabLocationProducts = new Infragistics.Win.UltraWinTabControl.UltraTabStripControl();
			this.ultraTabSharedControlsPage3 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
			this.gridProducts = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.btnCopyLocation = new Infragistics.Win.Misc.UltraButton();
			this.numCallScheduleDays = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.lblCallScheduleDays = new Infragistics.Win.Misc.UltraLabel();
			this.txtPONumber = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.lblPONumber = new Infragistics.Win.Misc.UltraLabel();
			this.chkNoDeliveryChargeForMinimumOrder = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.numMinimumOrderValue = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.lblMinimumOrderValue = new Infragistics.Win.Misc.UltraLabel();
			this.numDeliveryCharge = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.numOCSDiscountPercent = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.btnLocations = new Infragistics.Win.Misc.UltraButton();
			this.cmbPaymentTerms = new Cytatra.VendSys.UserControls.PaymentTermsComboBox();
			this.cmbPaymentMethod = new Cytatra.VendSys.UserControls.PaymentMethodComboBox();
			this.lblPaymentMethod = new Infragistics.Win.Misc.UltraLabel();
			this.lblTerms = new Infragistics.Win.Misc.UltraLabel();
			this.dtpBillingStartDate = new Cytatra.VendSys.UserControls.CustomDateTimeEditor();
			this.lblBillingStartDate = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
			this.cmbBackorderOption = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.dtpOCSScheduleEffective = new Cytatra.VendSys.UserControls.CustomDateTimeEditor();
			this.btnCopy = new Infragistics.Win.Misc.UltraButton();
			this.btnPrintProducts = new Infragistics.Win.Misc.UltraButton();
			this.lblDeliveryCharge = new Infragistics.Win.Misc.UltraLabel();
			this.lblOcsDiscountPercent = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.txtOCSInvoiceEmailRecipients = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.cmbPricingGroup = new Cytatra.VendSys.UserControls.PricingGroupComboBox();
			this.cmbRoute = new Cytatra.VendSys.UserControls.RouteComboBox();
			this.lblServiceNotes = new Infragistics.Win.Misc.UltraLabel();
			this.lblCommaSeperated = new Infragistics.Win.Misc.UltraLabel();
			this.lblOCSDeliverySlipEmail = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
			this.lblOcsScheduleEffective = new Infragistics.Win.Misc.UltraLabel();
			this.lblSchedules = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
			this.btnRemoveProduct = new Infragistics.Win.Misc.UltraButton();
			this.btnNewProduct = new Infragistics.Win.Misc.UltraButton();
			this.lblOcsDiscountPercentSymbol = new Infragistics.Win.Misc.UltraLabel();
			this.lblOCSInvoiceEmail = new Infragistics.Win.Misc.UltraLabel();
			this.tabPageDeliveryInstructions = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.txtNotes = new System.Windows.Forms.RichTextBox();
			this.lblNotes = new Infragistics.Win.Misc.UltraLabel();
			this.grpNewInstructions = new Infragistics.Win.Misc.UltraGroupBox();
			this.cmbLocation = new Cytatra.VendSys.UserControls.LocationComboBox();
			this.btnModifyDeliveryInstructions = new Infragistics.Win.Misc.UltraButton();
			this.dtpNewDeliveryExpiryDate = new Cytatra.VendSys.UserControls.CustomDateTimeEditor();
			this.txtNewDeliveryInstructions = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.lblDeliveryInstructions = new Infragistics.Win.Misc.UltraLabel();
			this.lblExpires = new Infragistics.Win.Misc.UltraLabel();
			this.lblLocation = new Infragistics.Win.Misc.UltraLabel();
			this.lblDeliveryType = new Infragistics.Win.Misc.UltraLabel();
			this.cmbDeliveryType = new Cytatra.VendSys.UserControls.DeliveryTypeComboBox();
			this.btnAddDeliveryInstructions = new Infragistics.Win.Misc.UltraButton();
			this.btnRemoveDeliveryInstructions = new Infragistics.Win.Misc.UltraButton();
			this.gridDeliveryInstructions = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
			this.tabClosedDays = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.btnRemoveClosedDay = new Infragistics.Win.Misc.UltraButton();
			this.btnAddClosedDay = new Infragistics.Win.Misc.UltraButton();
			this.gridClosedPeriods = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.gridHolidays = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.chkWednesday = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.chkThursday = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.chkSaturday = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.chkSunday = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.chkTuesday = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
			this.chkMonday = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.chkFriday = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
			this.lblHoliday = new Infragistics.Win.Misc.UltraLabel();
			this.tabLinkedAccounts = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.gridLinkedAccounts = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.tabVendPrices = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.gridPrices = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.tabServiceCalls = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.gridServiceCalls = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.tabCalendar = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.calendarPanel = new System.Windows.Forms.Panel();
			this.gridServiceCalendar = new Cytatra.VendSys.UserControls.CustomListGrid();
			this.mvServiceCalendar = new Infragistics.Win.UltraWinSchedule.UltraMonthViewSingle();
			this.serviceCalendarInfo = new Infragistics.Win.UltraWinSchedule.UltraCalendarInfo(this.components);
			this.serviceCalendarLook = new Infragistics.Win.UltraWinSchedule.UltraCalendarLook(this.components);
			this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.gridAssets = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.tabDocuments = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.lblUploadDocuments = new System.Windows.Forms.Label();
			this.btnUpload = new Infragistics.Win.Misc.UltraButton();
			this.documentsGrid = new Cytatra.VendSys.UserControls.CustomListGrid();
			this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.gridInstalls = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.ultraTabPageControl5 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.gridCommissions = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.ultraTabPageControl6 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.gridAssetTasks = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.ultraTabPageControl7 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.gridInvGLCodes = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.chkAutoGenerate = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.lblSaveBeforeEditingCommission = new System.Windows.Forms.Label();
			this.chkActive = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.lblFindAccount = new Infragistics.Win.Misc.UltraLabel();
			this.txtFindAccount = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
			this.tab = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
			this.txtAccountNumber = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.txtAccountName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.lblAccountNumber = new Infragistics.Win.Misc.UltraLabel();
			this.lblAccountName = new Infragistics.Win.Misc.UltraLabel();
			this.chkHasCustomer = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.txtExportCustomerID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.lblExportCustomerID = new Infragistics.Win.Misc.UltraLabel();
			this.txtExportVendorID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.lblVendorExportID = new Infragistics.Win.Misc.UltraLabel();
			this.chkIsParentAccount = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.chkIsNationalAccount = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.txtAtRiskReason = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.lblAtRiskReason = new Infragistics.Win.Misc.UltraLabel();
			this.pbAtRiskReason = new System.Windows.Forms.PictureBox();
			this.rptContacts.ItemTemplate.SuspendLayout();
			this.rptContacts.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkContactCommissionPayee)).BeginInit();
			this.ultraTabPageControl3.SuspendLayout();
			this.pnlDeliveryAddress.ClientArea.SuspendLayout();
			this.pnlDeliveryAddress.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cmbState)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAddress1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtZipCode)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCity)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAddress2)).BeginInit();
			this.ultraTabPageControl2.SuspendLayout();
			this.pnlBillingAddress.ClientArea.SuspendLayout();
			this.pnlBillingAddress.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtBillingAddress1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBillingZipCode)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbBillingState)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBillingCity)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBillingAddress2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkSameAsDelivery)).BeginInit();
			this.generalTab.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grpTaxExemptions)).BeginInit();
			this.grpTaxExemptions.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtTaxExemptOcsId)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTaxExemptMarketId)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTaxExemptVendingId)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkTaxExemptOcs)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkTaxExemptMarket)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkTaxExemptVending)).BeginInit();

			((System.ComponentModel.ISupportInitialize)(this.dtpEndDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtpHealthPermitExpirationDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtHealthPermitNumber)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkRequiresHealthPermit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbDefaultInvTransferCategory)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbTaxCodeId2)).BeginInit();

			((System.ComponentModel.ISupportInitialize)(this.chkEmailServiceCallsToSalesRep)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkOnlyFitPickSelectProductsAllowed)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbUsdaComplianceLevelId)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbDefaultTechnician)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.curRefundBank)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.curCreditLimit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numEmployees)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbManagerSalesRep)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbSalesRep)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbAccountSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtpStartDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tabAddresses)).BeginInit();
			this.tabAddresses.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grpCommission)).BeginInit();
			this.grpCommission.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkHasContract)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbAutoRenew)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtpContractStart)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtpContractEnd)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbParentAccount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackZoom)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtManagementAccountRef)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbManagementAccount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbPropertyTaxCode)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbTaxCode)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbCategory)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbRegion)).BeginInit();
			this.tabPageOCS.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkOnlyDeliverIfOpenOrderInvoice)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkAllowOffScheduleDelivery)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkHideOCSPricesInHandheld)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkHideWarehouseProductsInHandheld)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkHideWarehouseProductsOnWebsite)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbPackoutLineCode)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtServiceNotes)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOCSDeliveryNoteEmailRecipients)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkOrderFoodByMachine)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkExcludeFromBulkPriceUpdate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
			this.ultraGroupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkEmailDeliveryNotePc)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkPrintDeliveryNotePc)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkEmailDeliveryNoteHandheld)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkPrintDeliveryNoteHandheld)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
			this.ultraGroupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkPrintInvoiceHandheld)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkPrintInvoicePc)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkEmailInvoicePc)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkEmailInvoiceHandheld)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkIsPantryAccount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkHideOCSPricesOnWebsite)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbMenu)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkOneChargePerAccountVisit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkPONumberRequired)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grpMasterInvoices)).BeginInit();
			this.grpMasterInvoices.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cmbMasterInvoiceTerm)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbMasterInvoiceFormat)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkUsesMasterInvoice)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkGroupInvoicesByBillingAccount)).BeginInit();

			((System.ComponentModel.ISupportInitialize)(this.tabLocationProducts)).BeginInit();
			this.tabLocationProducts.SuspendLayout();
			this.ultraTabSharedControlsPage3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridProducts)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numCallScheduleDays)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPONumber)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkNoDeliveryChargeForMinimumOrder)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numMinimumOrderValue)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numDeliveryCharge)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numOCSDiscountPercent)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbPaymentTerms)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbPaymentMethod)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtpBillingStartDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbBackorderOption)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtpOCSScheduleEffective)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOCSInvoiceEmailRecipients)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbPricingGroup)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbRoute)).BeginInit();
			this.tabPageDeliveryInstructions.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grpNewInstructions)).BeginInit();
			this.grpNewInstructions.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cmbLocation)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtpNewDeliveryExpiryDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNewDeliveryInstructions)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbDeliveryType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridDeliveryInstructions)).BeginInit();
			this.tabClosedDays.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridClosedPeriods)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridHolidays)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkWednesday)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkThursday)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkSaturday)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkSunday)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkTuesday)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkMonday)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkFriday)).BeginInit();
			this.tabLinkedAccounts.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridLinkedAccounts)).BeginInit();
			this.tabVendPrices.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridPrices)).BeginInit();
			this.tabServiceCalls.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridServiceCalls)).BeginInit();
			this.tabCalendar.SuspendLayout();
			this.calendarPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridServiceCalendar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mvServiceCalendar)).BeginInit();
			this.ultraTabPageControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridAssets)).BeginInit();
			this.tabDocuments.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.documentsGrid)).BeginInit();
			this.ultraTabPageControl4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridInstalls)).BeginInit();
			this.ultraTabPageControl5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridCommissions)).BeginInit();
			this.ultraTabPageControl6.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridAssetTasks)).BeginInit();
			this.ultraTabPageControl7.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridInvGLCodes)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkAutoGenerate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkActive)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFindAccount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tab)).BeginInit();
			this.tab.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtAccountNumber)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAccountName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkHasCustomer)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtExportCustomerID)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtExportVendorID)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkIsParentAccount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkIsNationalAccount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAtRiskReason)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbAtRiskReason)).BeginInit();
			this.SuspendLayout();
			// 
			// btnCancel
			// 
			resources.ApplyResources(this.btnCancel, "btnCancel");
			// 
			// btnSave
			// 
			resources.ApplyResources(this.btnSave, "btnSave");
			// 
			// lblUserUpdate
			// 
			resources.ApplyResources(this.lblUserUpdate, "lblUserUpdate");
			// 
			// images
			// 
			this.images.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("images.ImageStream")));
			this.images.Images.SetKeyName(0, "shell32.dll_I0011_0409.ico");
			this.images.Images.SetKeyName(1, "icon-circle-info16.png");
			this.images.Images.SetKeyName(2, "warning16.png");
			// 
			// rptContacts
			// 
			resources.ApplyResources(this.rptContacts, "rptContacts");
   this.rptContacts.ItemHeaderVisible = false;
			// 
			// rptContacts.ItemTemplate
			// 
			resources.ApplyResources(this.rptContacts.ItemTemplate, "rptContacts.ItemTemplate");
   this.rptContacts.ItemTemplate.BackColor = System.Drawing.SystemColors.Window;
   this.rptContacts.ItemTemplate.Controls.Add(this.lblContactId);
   this.rptContacts.ItemTemplate.Controls.Add(this.chkContactCommissionPayee);
   this.rptContacts.ItemTemplate.Controls.Add(this.lnkContactEmailAddress);
   this.rptContacts.ItemTemplate.Controls.Add(this.lblContactFaxLabel);
   this.rptContacts.ItemTemplate.Controls.Add(this.lblContactFax);
   this.rptContacts.ItemTemplate.Controls.Add(this.lblContactCellPhone);
   this.rptContacts.ItemTemplate.Controls.Add(this.lblContactOfficeExt);
   this.rptContacts.ItemTemplate.Controls.Add(this.lblContactOfficePhone);
   this.rptContacts.ItemTemplate.Controls.Add(this.lblContactOfficeLabel);
   this.rptContacts.ItemTemplate.Controls.Add(this.lblContactRole);
   this.rptContacts.ItemTemplate.Controls.Add(this.lblContactName);
   this.rptContacts.ItemTemplate.Controls.Add(this.lblContactCellLabel);
   this.rptContacts.ItemTemplate.DoubleClick += new System.EventHandler(this.rptContacts_ItemTemplate_DoubleClick);
			this.rptContacts.Name = "rptContacts";
   this.rptContacts.CurrentItemIndexChanged += new System.EventHandler(this.rptContacts_CurrentItemIndexChanged);
   this.rptContacts.DrawItem += new Microsoft.VisualBasic.PowerPacks.DataRepeaterItemEventHandler(this.rptContacts_DrawItem);
			// 
			// lblContactId
			// 
			resources.ApplyResources(this.lblContactId, "lblContactId");
			this.lblContactId.Name = "lblContactId";
			// 
			// chkContactCommissionPayee
			// 
			resources.ApplyResources(this.chkContactCommissionPayee, "chkContactCommissionPayee");
			this.chkContactCommissionPayee.Name = "chkContactCommissionPayee";
   this.chkContactCommissionPayee.CheckedChanged += new System.EventHandler(this.chkContactCommissionPayee_CheckedChanged);
			// 
			// lnkContactEmailAddress
			// 
   this.lnkContactEmailAddress.AutoEllipsis = true;
   this.lnkContactEmailAddress.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.lnkContactEmailAddress, "lnkContactEmailAddress");
			this.lnkContactEmailAddress.Name = "lnkContactEmailAddress";
			this.lnkContactEmailAddress.TabStop = true;
   this.lnkContactEmailAddress.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkContactEmailAddress_LinkClicked);
   this.lnkContactEmailAddress.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.accountContactControl_MouseDoubleClick);
			// 
			// lblContactFaxLabel
			// 
			resources.ApplyResources(this.lblContactFaxLabel, "lblContactFaxLabel");
			this.lblContactFaxLabel.Name = "lblContactFaxLabel";
   this.lblContactFaxLabel.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.accountContactControl_MouseDoubleClick);
			// 
			// lblContactFax
			// 
			resources.ApplyResources(this.lblContactFax, "lblContactFax");
			this.lblContactFax.Name = "lblContactFax";
   this.lblContactFax.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.accountContactControl_MouseDoubleClick);
			// 
			// lblContactCellPhone
			// 
			resources.ApplyResources(this.lblContactCellPhone, "lblContactCellPhone");
			this.lblContactCellPhone.Name = "lblContactCellPhone";
   this.lblContactCellPhone.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.accountContactControl_MouseDoubleClick);
			// 
			// lblContactOfficeExt
			// 
			resources.ApplyResources(this.lblContactOfficeExt, "lblContactOfficeExt");
			this.lblContactOfficeExt.Name = "lblContactOfficeExt";
   this.lblContactOfficeExt.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.accountContactControl_MouseDoubleClick);
			// 
			// lblContactOfficePhone
			// 
			resources.ApplyResources(this.lblContactOfficePhone, "lblContactOfficePhone");
			this.lblContactOfficePhone.Name = "lblContactOfficePhone";
   this.lblContactOfficePhone.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.accountContactControl_MouseDoubleClick);
			// 
			// lblContactOfficeLabel
			// 
			resources.ApplyResources(this.lblContactOfficeLabel, "lblContactOfficeLabel");
			this.lblContactOfficeLabel.Name = "lblContactOfficeLabel";
   this.lblContactOfficeLabel.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.accountContactControl_MouseDoubleClick);
			// 
			// lblContactRole
			// 
			resources.ApplyResources(this.lblContactRole, "lblContactRole");
			this.lblContactRole.Name = "lblContactRole";
			this.lblContactRole.WrapText = false;
   this.lblContactRole.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.accountContactControl_MouseDoubleClick);
			// 
			// lblContactName
			// 
			resources.ApplyResources(this.lblContactName, "lblContactName");
			this.lblContactName.Name = "lblContactName";
			this.lblContactName.WrapText = false;
   this.lblContactName.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.accountContactControl_MouseDoubleClick);
			// 
			// lblContactCellLabel
			// 
			resources.ApplyResources(this.lblContactCellLabel, "lblContactCellLabel");
			this.lblContactCellLabel.Name = "lblContactCellLabel";
   this.lblContactCellLabel.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.accountContactControl_MouseDoubleClick);
			// 
			// ultraTabPageControl3
			// 
   this.ultraTabPageControl3.Controls.Add(this.pnlDeliveryAddress);
			resources.ApplyResources(this.ultraTabPageControl3, "ultraTabPageControl3");
			this.ultraTabPageControl3.Name = "ultraTabPageControl3";
			// 
			// pnlDeliveryAddress
			// 
			// 
			// pnlDeliveryAddress.ClientArea
			// 
   this.pnlDeliveryAddress.ClientArea.Controls.Add(this.btnUSPS);
   this.pnlDeliveryAddress.ClientArea.Controls.Add(this.lblAddress1);
   this.pnlDeliveryAddress.ClientArea.Controls.Add(this.lblAddressVerified);
   this.pnlDeliveryAddress.ClientArea.Controls.Add(this.lblZipCode);
   this.pnlDeliveryAddress.ClientArea.Controls.Add(this.btnGeocodeAddress);
   this.pnlDeliveryAddress.ClientArea.Controls.Add(this.cmbState);
   this.pnlDeliveryAddress.ClientArea.Controls.Add(this.txtAddress1);
   this.pnlDeliveryAddress.ClientArea.Controls.Add(this.lblCity);
   this.pnlDeliveryAddress.ClientArea.Controls.Add(this.txtZipCode);
   this.pnlDeliveryAddress.ClientArea.Controls.Add(this.txtCity);
   this.pnlDeliveryAddress.ClientArea.Controls.Add(this.lblState);
   this.pnlDeliveryAddress.ClientArea.Controls.Add(this.lblAddress2);
   this.pnlDeliveryAddress.ClientArea.Controls.Add(this.txtAddress2);
			resources.ApplyResources(this.pnlDeliveryAddress, "pnlDeliveryAddress");
			this.pnlDeliveryAddress.Name = "pnlDeliveryAddress";
			// 
			// btnUSPS
			// 
			appearance1.Image = global::Cytatra.VendSys.UserInterface.Properties.Resources.globe;
   this.btnUSPS.Appearance = appearance1;
			resources.ApplyResources(this.btnUSPS, "btnUSPS");
			this.btnUSPS.Name = "btnUSPS";
   this.btnUSPS.Click += new System.EventHandler(this.btnUSPS_Click);
			// 
			// lblAddress1
			// 
			appearance2.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(appearance2, "appearance2");
			this.lblAddress1.Appearance = appearance2;
			resources.ApplyResources(this.lblAddress1, "lblAddress1");
			this.lblAddress1.Name = "lblAddress1";
			// 
			// lblAddressVerified
			// 
   appearance3.BackColor = System.Drawing.SystemColors.Window;
   appearance3.ForeColor = System.Drawing.Color.Green;
			resources.ApplyResources(appearance3, "appearance3");
			this.lblAddressVerified.Appearance = appearance3;
			resources.ApplyResources(this.lblAddressVerified, "lblAddressVerified");
			this.lblAddressVerified.Name = "lblAddressVerified";
			// 
			// lblZipCode
			// 
			appearance4.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(appearance4, "appearance4");
			this.lblZipCode.Appearance = appearance4;
			resources.ApplyResources(this.lblZipCode, "lblZipCode");
			this.lblZipCode.Name = "lblZipCode";
			// 
			// btnGeocodeAddress
			// 
			appearance5.Image = global::Cytatra.VendSys.UserInterface.Properties.Resources.globe;
   this.btnGeocodeAddress.Appearance = appearance5;
			resources.ApplyResources(this.btnGeocodeAddress, "btnGeocodeAddress");
			this.btnGeocodeAddress.Name = "btnGeocodeAddress";
   this.btnGeocodeAddress.Click += new System.EventHandler(this.btnGeocodeAddress_Click);
			// 
			// cmbState
			// 
			appearance6.BackColor = System.Drawing.Color.White;
			this.cmbState.Appearance = appearance6;
			this.cmbState.BackColor = System.Drawing.Color.White;
			this.cmbState.IntValue = ((int)(0));
			this.cmbState.Item = null;
			this.cmbState.LoadOnDemand = false;
			resources.ApplyResources(this.cmbState, "cmbState");
			this.cmbState.Name = "cmbState";
			this.cmbState.ValueChanged += new System.EventHandler(this.cmbState_ValueChanged);
			// 
			// txtAddress1
			// 
			resources.ApplyResources(this.txtAddress1, "txtAddress1");
			this.txtAddress1.MaxLength = 50;
			this.txtAddress1.Name = "txtAddress1";
   this.txtAddress1.ValueChanged += new System.EventHandler(this.txtAddress1_ValueChanged);
			// 
			// lblCity
			// 
   appearance7.BackColor = System.Drawing.Color.Transparent;
   resources.ApplyResources(appearance7, "appearance7");
			this.lblCity.Appearance = appearance7;
			resources.ApplyResources(this.lblCity, "lblCity");
			this.lblCity.Name = "lblCity";
			// 
			// txtZipCode
			// 
			resources.ApplyResources(this.txtZipCode, "txtZipCode");
			this.txtZipCode.MaxLength = 10;
			this.txtZipCode.Name = "txtZipCode";
   this.txtZipCode.ValueChanged += new System.EventHandler(this.txtZipCode_ValueChanged);
			// 
			// txtCity
			// 
			resources.ApplyResources(this.txtCity, "txtCity");
			this.txtCity.MaxLength = 50;
			this.txtCity.Name = "txtCity";
   this.txtCity.ValueChanged += new System.EventHandler(this.txtCity_ValueChanged);
			// 
			// lblState
			// 
   appearance8.BackColor = System.Drawing.Color.Transparent;
   resources.ApplyResources(appearance8, "appearance8");
			this.lblState.Appearance = appearance8;
			resources.ApplyResources(this.lblState, "lblState");
			this.lblState.Name = "lblState";
			// 
			// lblAddress2
			// 
			appearance9.BackColor = System.Drawing.Color.Transparent;
   resources.ApplyResources(appearance9, "appearance9");
			this.lblAddress2.Appearance = appearance9;
			resources.ApplyResources(this.lblAddress2, "lblAddress2");
			this.lblAddress2.Name = "lblAddress2";
			// 
			// txtAddress2
			// 
			resources.ApplyResources(this.txtAddress2, "txtAddress2");
			this.txtAddress2.MaxLength = 50;
			this.txtAddress2.Name = "txtAddress2";
   this.txtAddress2.ValueChanged += new System.EventHandler(this.txtAddress2_ValueChanged);
			// 
			// ultraTabPageControl2
			// 
   this.ultraTabPageControl2.Controls.Add(this.pnlBillingAddress);
			resources.ApplyResources(this.ultraTabPageControl2, "ultraTabPageControl2");
			this.ultraTabPageControl2.Name = "ultraTabPageControl2";
			// 
			// pnlBillingAddress
			// 
			// 
			// pnlBillingAddress.ClientArea
			// 
   this.pnlBillingAddress.ClientArea.Controls.Add(this.lblShippingAddress1);
   this.pnlBillingAddress.ClientArea.Controls.Add(this.lblShippingCity);
   this.pnlBillingAddress.ClientArea.Controls.Add(this.lblShippingZipcode);
   this.pnlBillingAddress.ClientArea.Controls.Add(this.txtBillingAddress1);
   this.pnlBillingAddress.ClientArea.Controls.Add(this.txtBillingZipCode);
   this.pnlBillingAddress.ClientArea.Controls.Add(this.cmbBillingState);
   this.pnlBillingAddress.ClientArea.Controls.Add(this.txtBillingCity);
   this.pnlBillingAddress.ClientArea.Controls.Add(this.lblShippingAddress2);
   this.pnlBillingAddress.ClientArea.Controls.Add(this.txtBillingAddress2);
   this.pnlBillingAddress.ClientArea.Controls.Add(this.lblShippingState);
   this.pnlBillingAddress.ClientArea.Controls.Add(this.chkSameAsDelivery);
			resources.ApplyResources(this.pnlBillingAddress, "pnlBillingAddress");
			this.pnlBillingAddress.Name = "pnlBillingAddress";
			// 
			// lblShippingAddress1
			// 
			appearance10.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(appearance10, "appearance10");
			this.lblShippingAddress1.Appearance = appearance10;
			resources.ApplyResources(this.lblShippingAddress1, "lblShippingAddress1");
			this.lblShippingAddress1.Name = "lblShippingAddress1";
			// 
			// lblShippingCity
			// 
			appearance11.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(appearance11, "appearance11");
			this.lblShippingCity.Appearance = appearance11;
			resources.ApplyResources(this.lblShippingCity, "lblShippingCity");
			this.lblShippingCity.Name = "lblShippingCity";
			// 
			// lblShippingZipcode
			// 
			appearance12.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(appearance12, "appearance12");
			this.lblShippingZipcode.Appearance = appearance12;
			resources.ApplyResources(this.lblShippingZipcode, "lblShippingZipcode");
			this.lblShippingZipcode.Name = "lblShippingZipcode";
			// 
			// txtBillingAddress1
			// 
			resources.ApplyResources(this.txtBillingAddress1, "txtBillingAddress1");
			this.txtBillingAddress1.MaxLength = 50;
			this.txtBillingAddress1.Name = "txtBillingAddress1";
   this.txtBillingAddress1.ValueChanged += new System.EventHandler(this.txtBillingAddress1_ValueChanged);
			// 
			// txtBillingZipCode
			// 
			resources.ApplyResources(this.txtBillingZipCode, "txtBillingZipCode");
			this.txtBillingZipCode.MaxLength = 10;
			this.txtBillingZipCode.Name = "txtBillingZipCode";
   this.txtBillingZipCode.ValueChanged += new System.EventHandler(this.txtBillingZipCode_ValueChanged);
			// 
			// cmbBillingState
			// 
			appearance13.BackColor = System.Drawing.Color.White;
			this.cmbBillingState.Appearance = appearance13;
			this.cmbBillingState.BackColor = System.Drawing.Color.White;
			this.cmbBillingState.IntValue = ((int)(0));
			this.cmbBillingState.Item = null;
			this.cmbBillingState.LoadOnDemand = false;
			resources.ApplyResources(this.cmbBillingState, "cmbBillingState");
			this.cmbBillingState.Name = "cmbBillingState";
			this.cmbBillingState.ValueChanged += new System.EventHandler(this.cmbBillingState_ValueChanged);
			// 
			// txtBillingCity
			// 
			resources.ApplyResources(this.txtBillingCity, "txtBillingCity");
			this.txtBillingCity.MaxLength = 50;
			this.txtBillingCity.Name = "txtBillingCity";
   this.txtBillingCity.ValueChanged += new System.EventHandler(this.txtBillingCity_ValueChanged);
			// 
			// lblShippingAddress2
			// 
			appearance14.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(appearance14, "appearance14");
			this.lblShippingAddress2.Appearance = appearance14;
			resources.ApplyResources(this.lblShippingAddress2, "lblShippingAddress2");
			this.lblShippingAddress2.Name = "lblShippingAddress2";
			InitializeComponentPart2();
			InitializeComponentPart3();
			InitializeComponentPart4();
			InitializeComponentPart5();
			InitializeComponentPart6();
			InitializeComponentPart7();
		}
		#endregion
	}
}
