using Infragistics.Win;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinGrid;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Cytatra.QuameZo.Core;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model;
using Cytatra.VendSys.Resources;
using Cytatra.VendSys.UserControls;

namespace Cytatra.VendSys.UserInterface
{
    public partial class AssetForm : BaseDataForm
    {
        #region Component Designer generated code

        /// <summary>
        /// The debugger steps over this method. Every SuspendLayout and BeginInit it opens is still
        /// open when it calls InitializeComponentPart2 through InitializeComponentPart5.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AssetForm));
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
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            this.tabPlanogram = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.pnlProduct = new Infragistics.Win.Misc.UltraPanel();
            this.pnlMicromarket = new System.Windows.Forms.Panel();
            this.micromarketSplitter = new System.Windows.Forms.SplitContainer();
            this.gridMicromarket = new UserControls.CustomListGrid();
            this.productPositionView = new Cytatra.VendSys.UserControls.ProductPositionView();
            this.chkShowLayout = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkHideDisabled = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.rdMicromarket = new System.Windows.Forms.RadioButton();
            this.lblFoodMenu = new System.Windows.Forms.Label();
            this.cmbFoodMenu = new Cytatra.VendSys.UserControls.FoodMenuComboBox();
            this.pnlFoodMenu = new System.Windows.Forms.Panel();
            this.gridFoodMenu = new UserControls.CustomListGrid();
            this.rdFoodMenu = new System.Windows.Forms.RadioButton();
            this.pnlBillChanger = new System.Windows.Forms.Panel();
            this.cmbSundaySet = new Cytatra.VendSys.UserControls.BillChangerSetComboBox();
            this.cmbSaturdaySet = new Cytatra.VendSys.UserControls.BillChangerSetComboBox();
            this.cmbFridaySet = new Cytatra.VendSys.UserControls.BillChangerSetComboBox();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.cmbThursdaySet = new Cytatra.VendSys.UserControls.BillChangerSetComboBox();
            this.cmbWednesdaySet = new Cytatra.VendSys.UserControls.BillChangerSetComboBox();
            this.cmbTuesdaySet = new Cytatra.VendSys.UserControls.BillChangerSetComboBox();
            this.cmbMondaySet = new Cytatra.VendSys.UserControls.BillChangerSetComboBox();
            this.rdBillChanger = new System.Windows.Forms.RadioButton();
            this.optPlanogramView = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.rdProductGroups = new System.Windows.Forms.RadioButton();
            this.rdProductSKUs = new System.Windows.Forms.RadioButton();
            this.pnlGridLanes = new System.Windows.Forms.Panel();
            this.lblLoadingPlanogram = new System.Windows.Forms.Label();
            this.txtPar = new System.Windows.Forms.TextBox();
            this.btnRemove = new System.Windows.Forms.Button();
            this.btnAddProduct = new System.Windows.Forms.Button();
            this.lblPar = new System.Windows.Forms.Label();
            this.lblPrice = new System.Windows.Forms.Label();
            this.cmbProduct = new Cytatra.VendSys.UserControls.ProductComboBox();
            this.lblProduct = new System.Windows.Forms.Label();
            this.numPrice = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.gridLanes = new System.Windows.Forms.DataGridView();
            this.gridPlanogram = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.planogram = new Cytatra.VendSys.UserControls.Planogram();
            this.tabParameters = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.pnlParameters = new Infragistics.Win.Misc.UltraPanel();
            this.grdServiceParams = new System.Windows.Forms.DataGridView();
            this.tabInstallation = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.pnlInstallation = new Infragistics.Win.Misc.UltraPanel();
            this.gridInstallHistory = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.gridServiceCalls = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.tabRemoteMonitoring = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.pnlServicing = new Infragistics.Win.Misc.UltraPanel();
            this.btnConnectionLog = new System.Windows.Forms.Button();
            this.grpRemoteMonitoring = new Infragistics.Win.Misc.UltraGroupBox();
            this.dtpCommsDeviceEffectiveDate = new Cytatra.VendSys.UserControls.CustomDateTimeEditor();
            this.lblCommsDeviceEffectiveDate = new System.Windows.Forms.Label();
            this.txtCommsDeviceNumber2 = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.chkUseRemoteDexForMobileApp = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.dtpConnectTime = new Cytatra.VendSys.UserControls.CustomDateTimeEditor();
            this.btnRemoveConnectTime = new Infragistics.Win.Misc.UltraButton();
            this.btnAddConnectTime = new Infragistics.Win.Misc.UltraButton();
            this.grdMoreConnectTimes = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.chkUsesResettableDEXMeters = new System.Windows.Forms.CheckBox();
            this.chkSendFullDEXReport = new System.Windows.Forms.CheckBox();
            this.chkForceDEXMeterUpdate = new System.Windows.Forms.CheckBox();
            this.chkAllowSetupConnection = new System.Windows.Forms.CheckBox();
            this.chkAllowEmptyLaneSales = new System.Windows.Forms.CheckBox();
            this.txtConnectTimeMinutes = new System.Windows.Forms.TextBox();
            this.txtVersion = new System.Windows.Forms.TextBox();
            this.txtDeviceType = new System.Windows.Forms.TextBox();
            this.lblVersion = new System.Windows.Forms.Label();
            this.txtCommsDeviceNumber = new System.Windows.Forms.TextBox();
            this.lblDeviceType = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblCommsDeviceNumber = new System.Windows.Forms.Label();
            this.grpMonitoringHistory = new System.Windows.Forms.GroupBox();
            this.grdRemoteMonitorHistory = new System.Windows.Forms.DataGridView();
            this.tabPageRental = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.pnlRentals = new System.Windows.Forms.Panel();
            this.grpRentalReceivable = new Infragistics.Win.Misc.UltraGroupBox();
            this.cmbRentalReceivableTerm = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.numRentalReceivableThreshold = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this.numRentalReceivableRate = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this.grdRentalReceivableHistory = new System.Windows.Forms.DataGridView();
            this.dtpRentalReceivableEffective = new Cytatra.VendSys.UserControls.CustomDateTimeEditor();
            this.lblRentalReceivableThreshold = new System.Windows.Forms.Label();
            this.lblRentalReceivableTerm = new System.Windows.Forms.Label();
            this.lblRentalReceivableRate = new System.Windows.Forms.Label();
            this.lblRentalReceivableHistory = new System.Windows.Forms.Label();
            this.lblRentalReceivableEffective = new System.Windows.Forms.Label();
            this.grpRentalPayable = new Infragistics.Win.Misc.UltraGroupBox();
            this.cmbRentalPayableTerm = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.numRentalPayableThreshold = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this.numRentalPayableRate = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this.grdRentalPayableHistory = new System.Windows.Forms.DataGridView();
            this.dtpRentalPayableEffective = new Cytatra.VendSys.UserControls.CustomDateTimeEditor();
            this.lblRentalPayableThreshold = new System.Windows.Forms.Label();
            this.lblRentalPayableTerm = new System.Windows.Forms.Label();
            this.lblRentalPayableRate = new System.Windows.Forms.Label();
            this.lblRentalPayableHistory = new System.Windows.Forms.Label();
            this.lblEffective = new System.Windows.Forms.Label();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.gridServiceTaskProducts = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.gridServiceTasks = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.lblServiceTasks = new System.Windows.Forms.Label();
            this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.pnlFormulas = new System.Windows.Forms.Panel();
            this.formulasSplitter = new System.Windows.Forms.SplitContainer();
            this.gridFormulaProducts = new UserControls.CustomListGrid();
            this.gridFormulaProductsDetails = new UserControls.CustomListGrid();
            this.tabMore = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.pnlMore = new Infragistics.Win.Misc.UltraPanel();
            this.chkIgnoreDexBillsDispensed = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkOverrideDexBillsInMultiplier = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.cmbDexBillsInMultiplier = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblBillInMultiplier = new Infragistics.Win.Misc.UltraLabel();
            this.cmbDexCashConfig = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.chkZeroCollectAtPeriodClose = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkIgnoreDexLaneMeters = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkDropShipNoAutoReq = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.grpPropertyTax = new Infragistics.Win.Misc.UltraGroupBox();
            this.chkExemptFromPropertyTax = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.curPurchaseCost = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.dtpPurchaseDate = new Cytatra.VendSys.UserControls.CustomDateTimeEditor();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.cmbProposedRoute = new Cytatra.VendSys.UserControls.RouteComboBox();
            this.proposedSchedule = new Cytatra.VendSys.UserControls.ScheduleEditor();
            this.lblDexCashConfig = new System.Windows.Forms.Label();
            this.lblProposedSchedule = new Infragistics.Win.Misc.UltraLabel();
            this.lblProposedRoute = new Infragistics.Win.Misc.UltraLabel();
            this.txtLockNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.grpDevices = new Infragistics.Win.Misc.UltraGroupBox();
            this.chkAllowDeviceUpdatesFromDEX = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.txtCashlessModelNumber = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtCashlessSerialNumber = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtValidatorModelNumber = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtValidatorSerialNumber = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtChangerModelNumber = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtChangerSerialNumber = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblCashlessModelNo = new System.Windows.Forms.Label();
            this.lblCashlessSerialNo = new System.Windows.Forms.Label();
            this.lblValidatorModelNo = new System.Windows.Forms.Label();
            this.lblValidatorSerialNo = new System.Windows.Forms.Label();
            this.lblChangerModelNo = new System.Windows.Forms.Label();
            this.lblChangerSerialNo = new System.Windows.Forms.Label();
            this.grpCashReporting = new Infragistics.Win.Misc.UltraGroupBox();
            this.dtpCashReportingEffectiveDate = new Cytatra.VendSys.UserControls.CustomDateTimeEditor();
            this.gridCashReportingHistory = new System.Windows.Forms.DataGridView();
            this.lblCashReportingEffectiveDate = new System.Windows.Forms.Label();
            this.rdCashReportingScheduled = new System.Windows.Forms.RadioButton();
            this.rdCashReportingRemoteMonitored = new System.Windows.Forms.RadioButton();
            this.btnCashReportingHelp = new Infragistics.Win.Misc.UltraButton();
            this.grpNotes = new Infragistics.Win.Misc.UltraGroupBox();
            this.txtNotes = new System.Windows.Forms.RichTextBox();
            this.lblKeyLockNumber = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.grpNotesOcs = new Infragistics.Win.Misc.UltraGroupBox();
            this.txtNotesOcs = new System.Windows.Forms.TextBox();
            this.grpPropertyTaxOcs = new Infragistics.Win.Misc.UltraGroupBox();
            this.chkExemptFromPropertyTaxOcs = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.curPurchaseCostOcs = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.dtpPurchaseDateOcs = new Cytatra.VendSys.UserControls.CustomDateTimeEditor();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.numPhysicalColumns = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.lblPhysicalColumns = new Infragistics.Win.Misc.UltraLabel();
            this.chkEnableSpaceToSales = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkEnableDexSmartVending = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkInstallEffectiveCurrentTime = new System.Windows.Forms.CheckBox();
            this.lblInstallEffectiveDate = new System.Windows.Forms.Label();
            this.lblInstallLocation = new System.Windows.Forms.Label();
            this.lblInstallAccount = new System.Windows.Forms.Label();
            this.lblInstallRegion = new System.Windows.Forms.Label();
            this.lblInstallWarehouse = new System.Windows.Forms.Label();
            this.numCashMeter = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.lblCashVarianceType = new Infragistics.Win.Misc.UltraLabel();
            this.btnServiceHistory = new Infragistics.Win.Misc.UltraButton();
            this.lblPlanogramType = new Infragistics.Win.Misc.UltraLabel();
            this.chkUsePrekitting = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.txtAssetNumber = new System.Windows.Forms.TextBox();
            this.txtSerialNumber = new System.Windows.Forms.TextBox();
            this.tabImages = new System.Windows.Forms.ImageList(this.components);
            this.txtDateUpdated = new System.Windows.Forms.TextBox();
            this.txtUpdatedBy = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txtFindAsset = new System.Windows.Forms.TextBox();
            this.chkUnitMeter = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.curUnitMeterValue = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this.curChangerPar = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this.lblUnitMeterValue = new Infragistics.Win.Misc.UltraLabel();
            this.tabControl = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.txtThirdPartyAssetNumber = new System.Windows.Forms.TextBox();
            this.pbWarehouseComboDisabled = new System.Windows.Forms.PictureBox();
            this.lblCouponValue = new Infragistics.Win.Misc.UltraLabel();
            this.curCouponValue = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this.lblTokenValue = new Infragistics.Win.Misc.UltraLabel();
            this.curTokenValue = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this.lblChangerPar = new Infragistics.Win.Misc.UltraLabel();
            this.lblCashMeter = new Infragistics.Win.Misc.UltraLabel();
            this.lblStatus = new Infragistics.Win.Misc.UltraLabel();
            this.lblThirdPartyAssetNumber = new Infragistics.Win.Misc.UltraLabel();
            this.lblAssetNumber = new Infragistics.Win.Misc.UltraLabel();
            this.lblSerialNumber = new Infragistics.Win.Misc.UltraLabel();
            this.lblModel = new Infragistics.Win.Misc.UltraLabel();
            this.lblOwner = new Infragistics.Win.Misc.UltraLabel();
            this.lblFindAsset = new Infragistics.Win.Misc.UltraLabel();
            this.lblManagementAssetNumber = new Infragistics.Win.Misc.UltraLabel();
            this.txtManagementAssetNumber = new System.Windows.Forms.TextBox();
            this.chkShowNextFillQty = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkInvoiceDriverFills = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkActive = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkExemptFromStockCount = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkAutoNumber = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.btnCopyFoodPlanogram = new Infragistics.Win.Misc.UltraButton();
            this.gbSecondary = new Infragistics.Win.Misc.UltraGroupBox();
            this.scheduleEditor2 = new ScheduleEditor2();
            this.cmbRoute2 = new Cytatra.VendSys.UserControls.RouteComboBox();
            this.gbPrimary = new Infragistics.Win.Misc.UltraGroupBox();
            this.scheduleEditor = new ScheduleEditor2();
            this.lblServiceEvery = new System.Windows.Forms.Label();
            this.lblBufferDays = new System.Windows.Forms.Label();
            this.numScheduleIntervalBufferDays = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.lblPolicy = new System.Windows.Forms.Label();
            this.lblDays = new System.Windows.Forms.Label();
            this.numScheduleIntervalDays = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.optScheduleType = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.chkCreateOpeningServiceCard = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkSTSGroupLanesByProductId = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.numStockCountDays = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label8 = new System.Windows.Forms.Label();
            this.lblTwoTierCashlessFee = new Infragistics.Win.Misc.UltraLabel();
            this.numTwoTierCashlessFee = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.dtpEffectiveDate = new Cytatra.VendSys.UserControls.CustomDateTimeEditor();
            this.cmbRegion = new Cytatra.VendSys.UserControls.RegionComboBox();
            this.cmbAccount = new Cytatra.VendSys.UserControls.AccountComboBox();
            this.cmbWarehouse = new Cytatra.VendSys.UserControls.WarehouseCombo();
            this.cmbRoute = new Cytatra.VendSys.UserControls.RouteComboBox();
            this.cmbAssetStatus = new Cytatra.VendSys.UserControls.AssetStatusComboBox();
            this.cmbAssetOwner = new Cytatra.VendSys.UserControls.AssetOwnerComboBox();
            this.cmbCashVarianceType = new Cytatra.VendSys.UserControls.CashVarianceTypeComboBox();
            this.cmbModel = new Cytatra.VendSys.UserControls.ModelComboBox();
            this.cmbPlanogramType = new Cytatra.VendSys.UserControls.PlanogramTypeComboBox();
            this.cmbLocation = new Cytatra.VendSys.UserControls.LocationComboBox();
            this.cmbRestockPolicy = new Cytatra.VendSys.UserControls.RestockPolicyComboBox();
            this.lblPlacement = new System.Windows.Forms.Label();
            this.txtPlacement = new System.Windows.Forms.TextBox();
            this.tabPlanogram.SuspendLayout();
            this.pnlProduct.ClientArea.SuspendLayout();
            this.pnlProduct.SuspendLayout();
            this.pnlMicromarket.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.micromarketSplitter)).BeginInit();
            this.micromarketSplitter.Panel1.SuspendLayout();
            this.micromarketSplitter.Panel2.SuspendLayout();
            this.micromarketSplitter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridMicromarket)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowLayout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHideDisabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFoodMenu)).BeginInit();
            this.pnlFoodMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridFoodMenu)).BeginInit();
            this.pnlBillChanger.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSundaySet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSaturdaySet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFridaySet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbThursdaySet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWednesdaySet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTuesdaySet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMondaySet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.optPlanogramView)).BeginInit();
            this.pnlGridLanes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLanes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPlanogram)).BeginInit();
            this.tabParameters.SuspendLayout();
            this.pnlParameters.ClientArea.SuspendLayout();
            this.pnlParameters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdServiceParams)).BeginInit();
            this.tabInstallation.SuspendLayout();
            this.pnlInstallation.ClientArea.SuspendLayout();
            this.pnlInstallation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridInstallHistory)).BeginInit();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridServiceCalls)).BeginInit();
            this.tabRemoteMonitoring.SuspendLayout();
            this.pnlServicing.ClientArea.SuspendLayout();
            this.pnlServicing.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpRemoteMonitoring)).BeginInit();
            this.grpRemoteMonitoring.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpCommsDeviceEffectiveDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseRemoteDexForMobileApp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpConnectTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdMoreConnectTimes)).BeginInit();
            this.grpMonitoringHistory.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdRemoteMonitorHistory)).BeginInit();
            this.tabPageRental.SuspendLayout();
            this.pnlRentals.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpRentalReceivable)).BeginInit();
            this.grpRentalReceivable.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRentalReceivableTerm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRentalReceivableThreshold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRentalReceivableRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdRentalReceivableHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpRentalReceivableEffective)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpRentalPayable)).BeginInit();
            this.grpRentalPayable.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRentalPayableTerm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRentalPayableThreshold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRentalPayableRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdRentalPayableHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpRentalPayableEffective)).BeginInit();
            this.ultraTabPageControl3.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridServiceTaskProducts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridServiceTasks)).BeginInit();
            this.ultraTabPageControl4.SuspendLayout();
            this.pnlFormulas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.formulasSplitter)).BeginInit();
            this.formulasSplitter.Panel1.SuspendLayout();
            this.formulasSplitter.Panel2.SuspendLayout();
            this.formulasSplitter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridFormulaProducts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridFormulaProductsDetails)).BeginInit();
            this.tabMore.SuspendLayout();
            this.pnlMore.ClientArea.SuspendLayout();
            this.pnlMore.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkIgnoreDexBillsDispensed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOverrideDexBillsInMultiplier)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDexBillsInMultiplier)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDexCashConfig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkZeroCollectAtPeriodClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIgnoreDexLaneMeters)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDropShipNoAutoReq)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPropertyTax)).BeginInit();
            this.grpPropertyTax.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkExemptFromPropertyTax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curPurchaseCost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpPurchaseDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProposedRoute)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLockNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpDevices)).BeginInit();
            this.grpDevices.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllowDeviceUpdatesFromDEX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCashlessModelNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCashlessSerialNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValidatorModelNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValidatorSerialNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtChangerModelNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtChangerSerialNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpCashReporting)).BeginInit();
            this.grpCashReporting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpCashReportingEffectiveDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCashReportingHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpNotes)).BeginInit();
            this.grpNotes.SuspendLayout();
            this.ultraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpNotesOcs)).BeginInit();
            this.grpNotesOcs.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpPropertyTaxOcs)).BeginInit();
            this.grpPropertyTaxOcs.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkExemptFromPropertyTaxOcs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curPurchaseCostOcs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpPurchaseDateOcs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPhysicalColumns)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnableSpaceToSales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnableDexSmartVending)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCashMeter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUsePrekitting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUnitMeter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curUnitMeterValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curChangerPar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
            this.tabControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbWarehouseComboDisabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curCouponValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curTokenValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowNextFillQty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInvoiceDriverFills)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkActive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkExemptFromStockCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbSecondary)).BeginInit();
            this.gbSecondary.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRoute2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbPrimary)).BeginInit();
            this.gbPrimary.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numScheduleIntervalBufferDays)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numScheduleIntervalDays)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.optScheduleType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCreateOpeningServiceCard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSTSGroupLanesByProductId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numStockCountDays)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTwoTierCashlessFee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpEffectiveDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRegion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWarehouse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRoute)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAssetStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAssetOwner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCashVarianceType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbModel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPlanogramType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLocation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRestockPolicy)).BeginInit();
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
            this.images.Images.SetKeyName(1, "servicecall.png");
            // 
            // tabPlanogram
            // 
            this.tabPlanogram.Controls.Add(this.pnlProduct);
            resources.ApplyResources(this.tabPlanogram, "tabPlanogram");
            this.tabPlanogram.Name = "tabPlanogram";
            // 
            // pnlProduct
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            this.pnlProduct.Appearance = appearance1;
            // 
            // pnlProduct.ClientArea
            // 
            this.pnlProduct.ClientArea.Controls.Add(this.pnlMicromarket);
            this.pnlProduct.ClientArea.Controls.Add(this.chkShowLayout);
            this.pnlProduct.ClientArea.Controls.Add(this.chkHideDisabled);
            this.pnlProduct.ClientArea.Controls.Add(this.rdMicromarket);
            this.pnlProduct.ClientArea.Controls.Add(this.lblFoodMenu);
            this.pnlProduct.ClientArea.Controls.Add(this.cmbFoodMenu);
            this.pnlProduct.ClientArea.Controls.Add(this.pnlFoodMenu);
            this.pnlProduct.ClientArea.Controls.Add(this.rdFoodMenu);
            this.pnlProduct.ClientArea.Controls.Add(this.pnlBillChanger);
            this.pnlProduct.ClientArea.Controls.Add(this.rdBillChanger);
            this.pnlProduct.ClientArea.Controls.Add(this.optPlanogramView);
            this.pnlProduct.ClientArea.Controls.Add(this.rdProductGroups);
            this.pnlProduct.ClientArea.Controls.Add(this.rdProductSKUs);
            this.pnlProduct.ClientArea.Controls.Add(this.pnlGridLanes);
            this.pnlProduct.ClientArea.Controls.Add(this.gridPlanogram);
            this.pnlProduct.ClientArea.Controls.Add(this.planogram);
            resources.ApplyResources(this.pnlProduct, "pnlProduct");
            this.pnlProduct.Name = "pnlProduct";
            // 
            // pnlMicromarket
            // 
            resources.ApplyResources(this.pnlMicromarket, "pnlMicromarket");
            this.pnlMicromarket.BackColor = System.Drawing.SystemColors.Window;
            this.pnlMicromarket.Controls.Add(this.micromarketSplitter);
            this.pnlMicromarket.Name = "pnlMicromarket";
            // 
            // micromarketSplitter
            // 
            this.micromarketSplitter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.micromarketSplitter, "micromarketSplitter");
            this.micromarketSplitter.Name = "micromarketSplitter";
            // 
            // micromarketSplitter.Panel1
            // 
            this.micromarketSplitter.Panel1.Controls.Add(this.gridMicromarket);
            // 
            // micromarketSplitter.Panel2
            // 
            this.micromarketSplitter.Panel2.Controls.Add(this.productPositionView);
            this.micromarketSplitter.Panel2Collapsed = true;
            // 
            // gridMicromarket
            // 
            this.gridMicromarket.AllowDrop = true;
            appearance2.BackColor = System.Drawing.SystemColors.Window;
            appearance2.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.gridMicromarket.DisplayLayout.Appearance = appearance2;
            this.gridMicromarket.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gridMicromarket.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance3.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance3.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance3.BorderColor = System.Drawing.SystemColors.Window;
            this.gridMicromarket.DisplayLayout.GroupByBox.Appearance = appearance3;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridMicromarket.DisplayLayout.GroupByBox.BandLabelAppearance = appearance4;
            this.gridMicromarket.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance5.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance5.BackColor2 = System.Drawing.SystemColors.Control;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridMicromarket.DisplayLayout.GroupByBox.PromptAppearance = appearance5;
            this.gridMicromarket.DisplayLayout.MaxColScrollRegions = 1;
            this.gridMicromarket.DisplayLayout.MaxRowScrollRegions = 1;
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            appearance6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gridMicromarket.DisplayLayout.Override.ActiveCellAppearance = appearance6;
            appearance7.BackColor = System.Drawing.SystemColors.Highlight;
            appearance7.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gridMicromarket.DisplayLayout.Override.ActiveRowAppearance = appearance7;
            this.gridMicromarket.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.TemplateOnTop;
            this.gridMicromarket.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gridMicromarket.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            this.gridMicromarket.DisplayLayout.Override.CardAreaAppearance = appearance8;
            appearance9.BorderColor = System.Drawing.Color.Silver;
            appearance9.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gridMicromarket.DisplayLayout.Override.CellAppearance = appearance9;
            this.gridMicromarket.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gridMicromarket.DisplayLayout.Override.CellPadding = 0;
            appearance10.BackColor = System.Drawing.SystemColors.Control;
            appearance10.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance10.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance10.BorderColor = System.Drawing.SystemColors.Window;
            this.gridMicromarket.DisplayLayout.Override.GroupByRowAppearance = appearance10;
            this.gridMicromarket.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridMicromarket.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.gridMicromarket.DisplayLayout.Override.RowAppearance = appearance11;
            this.gridMicromarket.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridMicromarket.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.ExtendedAutoDrag;
            this.gridMicromarket.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridMicromarket.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gridMicromarket.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.gridMicromarket.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridMicromarket.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            resources.ApplyResources(this.gridMicromarket, "gridMicromarket");
            this.gridMicromarket.Name = "gridMicromarket";
            this.gridMicromarket.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.GridMicromarket_CellChange);
            this.gridMicromarket.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.gridMicromarket_AfterCellUpdate);
            this.gridMicromarket.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridMicromarket_InitializeLayout);
            this.gridMicromarket.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.gridMicromarket_InitializeRow);
            this.gridMicromarket.BeforeRowUpdate += new Infragistics.Win.UltraWinGrid.CancelableRowEventHandler(this.gridMicromarket_BeforeRowUpdate);
            this.gridMicromarket.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.gridMicromarket_BeforeCellActivate);
            this.gridMicromarket.BeforeEnterEditMode += new System.ComponentModel.CancelEventHandler(this.gridMicromarket_BeforeEnterEditMode);
            this.gridMicromarket.SelectionDrag += new System.ComponentModel.CancelEventHandler(this.gridMicromarket_SelectionDrag);
            this.gridMicromarket.CellDataError += new Infragistics.Win.UltraWinGrid.CellDataErrorEventHandler(this.gridMicromarket_CellDataError);
            this.gridMicromarket.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.gridMicromarket_ClickCell);
            this.gridMicromarket.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridMicromarket_KeyDown);
            this.gridMicromarket.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.GridMicromarket_KeyPress);
            this.gridMicromarket.KeyUp += new System.Windows.Forms.KeyEventHandler(this.gridMicromarket_KeyUp);
            // 
            // productPositionView
            // 
            this.productPositionView.DataSource = null;
            resources.ApplyResources(this.productPositionView, "productPositionView");
            this.productPositionView.Name = "productPositionView";
            this.productPositionView.PlanogramDataSource = null;
            // 
            // chkShowLayout
            // 
            resources.ApplyResources(this.chkShowLayout, "chkShowLayout");
            this.chkShowLayout.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkShowLayout.Name = "chkShowLayout";
            this.chkShowLayout.CheckedChanged += new System.EventHandler(this.chkShowLayout_CheckedChanged);
            // 
            // chkHideDisabled
            // 
            this.chkHideDisabled.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkHideDisabled.Checked = true;
            this.chkHideDisabled.CheckState = System.Windows.Forms.CheckState.Checked;
            resources.ApplyResources(this.chkHideDisabled, "chkHideDisabled");
            this.chkHideDisabled.Name = "chkHideDisabled";
            this.chkHideDisabled.CheckedChanged += new System.EventHandler(this.chkHideDisabled_CheckedChanged);
            // 
            // rdMicromarket
            // 
            resources.ApplyResources(this.rdMicromarket, "rdMicromarket");
            this.rdMicromarket.Name = "rdMicromarket";
            this.rdMicromarket.UseVisualStyleBackColor = true;
            this.rdMicromarket.CheckedChanged += new System.EventHandler(this.rdMicromarket_CheckedChanged);
            // 
            // lblFoodMenu
            // 
            resources.ApplyResources(this.lblFoodMenu, "lblFoodMenu");
            this.lblFoodMenu.Name = "lblFoodMenu";
            // 
            // cmbFoodMenu
            // 
            appearance13.BackColor = System.Drawing.Color.White;
            this.cmbFoodMenu.Appearance = appearance13;
            this.cmbFoodMenu.BackColor = System.Drawing.Color.White;
            this.cmbFoodMenu.IntValue = 0;
            this.cmbFoodMenu.Item = null;
            this.cmbFoodMenu.LoadOnDemand = false;
            resources.ApplyResources(this.cmbFoodMenu, "cmbFoodMenu");
            this.cmbFoodMenu.Name = "cmbFoodMenu";
            this.cmbFoodMenu.ValueChanged += new System.EventHandler(this.cmbFoodMenu_ValueChanged);
            // 
            // pnlFoodMenu
            // 
            resources.ApplyResources(this.pnlFoodMenu, "pnlFoodMenu");
            this.pnlFoodMenu.BackColor = System.Drawing.SystemColors.Window;
            this.pnlFoodMenu.Controls.Add(this.gridFoodMenu);
            this.pnlFoodMenu.Name = "pnlFoodMenu";
            // 
            // gridFoodMenu
            // 
            appearance14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(241)))));
            appearance14.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.gridFoodMenu.DisplayLayout.Appearance = appearance14;
            this.gridFoodMenu.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            this.gridFoodMenu.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gridFoodMenu.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance15.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance15.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance15.BorderColor = System.Drawing.SystemColors.Window;
            this.gridFoodMenu.DisplayLayout.GroupByBox.Appearance = appearance15;
            appearance16.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridFoodMenu.DisplayLayout.GroupByBox.BandLabelAppearance = appearance16;
            this.gridFoodMenu.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance17.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance17.BackColor2 = System.Drawing.SystemColors.Control;
            appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance17.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridFoodMenu.DisplayLayout.GroupByBox.PromptAppearance = appearance17;
            this.gridFoodMenu.DisplayLayout.MaxColScrollRegions = 1;
            this.gridFoodMenu.DisplayLayout.MaxRowScrollRegions = 1;
            appearance18.BackColor = System.Drawing.SystemColors.Window;
            appearance18.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gridFoodMenu.DisplayLayout.Override.ActiveCellAppearance = appearance18;
            appearance19.BackColor = System.Drawing.SystemColors.Highlight;
            appearance19.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gridFoodMenu.DisplayLayout.Override.ActiveRowAppearance = appearance19;
            this.gridFoodMenu.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.TemplateOnTop;
            this.gridFoodMenu.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            this.gridFoodMenu.DisplayLayout.Override.AllowMultiCellOperations = Infragistics.Win.UltraWinGrid.AllowMultiCellOperation.All;
            this.gridFoodMenu.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.gridFoodMenu.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.True;
            this.gridFoodMenu.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.gridFoodMenu.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gridFoodMenu.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance20.BackColor = System.Drawing.SystemColors.Window;
            this.gridFoodMenu.DisplayLayout.Override.CardAreaAppearance = appearance20;
            appearance21.BorderColor = System.Drawing.Color.Silver;
            appearance21.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gridFoodMenu.DisplayLayout.Override.CellAppearance = appearance21;
            this.gridFoodMenu.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gridFoodMenu.DisplayLayout.Override.CellPadding = 0;
            appearance22.BackColor = System.Drawing.SystemColors.Control;
            appearance22.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance22.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance22.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance22.BorderColor = System.Drawing.SystemColors.Window;
            this.gridFoodMenu.DisplayLayout.Override.GroupByRowAppearance = appearance22;
            this.gridFoodMenu.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridFoodMenu.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance23.BackColor = System.Drawing.SystemColors.Window;
            appearance23.BorderColor = System.Drawing.Color.Silver;
            this.gridFoodMenu.DisplayLayout.Override.RowAppearance = appearance23;
            this.gridFoodMenu.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.gridFoodMenu.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            this.gridFoodMenu.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.SingleAutoDrag;
            this.gridFoodMenu.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.SingleAutoDrag;
            this.gridFoodMenu.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.SingleAutoDrag;
            this.gridFoodMenu.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.None;
            this.gridFoodMenu.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
            appearance24.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gridFoodMenu.DisplayLayout.Override.TemplateAddRowAppearance = appearance24;
            this.gridFoodMenu.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
        }
        
        #endregion

    }
}
