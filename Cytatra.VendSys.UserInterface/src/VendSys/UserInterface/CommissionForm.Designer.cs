using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Cytatra.VendSys.UserControls;

namespace Cytatra.VendSys.UserInterface
{
    /// <summary>
    ///     This form is used to define commission for a machine, group of machines or a commission account
    /// </summary>
    public partial class CommissionForm : BaseDataForm
    {
        #region Designer

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof(CommissionForm));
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
            Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem8 = new Infragistics.Win.ValueListItem();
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
            Infragistics.Win.ValueListItem valueListItem11 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem12 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem13 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem14 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem15 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem16 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem17 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem18 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem19 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem20 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem21 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem22 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance60 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance61 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance62 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance63 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem23 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem24 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance64 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance65 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance66 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance67 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance68 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance69 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance70 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance71 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance72 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab6 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem9 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem10 = new Infragistics.Win.ValueListItem();
            this.tabPageRates = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.numPervendGrid = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.numPercentGrid = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.btnApply = new System.Windows.Forms.Button();
            this.btnApplyAll = new System.Windows.Forms.Button();
            this.lblPervend = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.gridRates = new Cytatra.VendSys.UserControls.CustomListGrid();
            this.optRateOption = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.label4 = new System.Windows.Forms.Label();
            this.numPercentRate = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.numPervendRate = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.lblPercent = new System.Windows.Forms.Label();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tabLocations = new Infragistics.Win.UltraWinTabControl.UltraTabStripControl();
            this.ultraTabSharedControlsPage2 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.locationFillPanel = new Infragistics.Win.Misc.UltraPanel();
            this.numPervendLocationGrid = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.numPercentLocationGrid = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.btnLocationApply = new System.Windows.Forms.Button();
            this.btnLocationApplyAll = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.gridLocationRates = new Cytatra.VendSys.UserControls.CustomListGrid();
            this.locationTopPanel = new Infragistics.Win.Misc.UltraPanel();
            this.numLocationGrossSalesMultiplier = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label20 = new System.Windows.Forms.Label();
            this.chkLocationActive = new System.Windows.Forms.CheckBox();
            this.optLocationRateOption = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.lblLocationPervendRate = new System.Windows.Forms.Label();
            this.numLocationPercentRate = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.numLocationPervendRate = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.lblLocationPercentRate = new System.Windows.Forms.Label();
            this.lblLocationSalesType = new System.Windows.Forms.Label();
            this.optLocationSalesType = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tabModelCategories = new Infragistics.Win.UltraWinTabControl.UltraTabStripControl();
            this.ultraTabSharedControlsPage3 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.modelCategoryFillPanel = new Infragistics.Win.Misc.UltraPanel();
            this.numPervendModelCategoryGrid = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.numPercentModelCategoryGrid = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.btnModelCategoryApply = new System.Windows.Forms.Button();
            this.btnModelCategoryApplyAll = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.gridModelCategoryRates = new Cytatra.VendSys.UserControls.CustomListGrid();
            this.modelCategoryTopPanel = new Infragistics.Win.Misc.UltraPanel();
            this.numModelGrossSalesMultiplier = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label21 = new System.Windows.Forms.Label();
            this.chkModelCategoryActive = new System.Windows.Forms.CheckBox();
            this.optModelCategoryRateOption = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.label12 = new System.Windows.Forms.Label();
            this.numModelCategoryPercentRate = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.numModelCategoryPervendRate = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.optModelCategorySalesType = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tabMachines = new Infragistics.Win.UltraWinTabControl.UltraTabStripControl();
            this.ultraTabSharedControlsPage4 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.machineFillPanel = new Infragistics.Win.Misc.UltraPanel();
            this.numPervendMachineGrid = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.numPercentMachineGrid = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.btnMachineApply = new System.Windows.Forms.Button();
            this.btnMachineApplyAll = new System.Windows.Forms.Button();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.gridMachineRates = new Cytatra.VendSys.UserControls.CustomListGrid();
            this.machineTopPanel = new Infragistics.Win.Misc.UltraPanel();
            this.numMachineGrossSalesMultiplier = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label22 = new System.Windows.Forms.Label();
            this.chkMachineActive = new System.Windows.Forms.CheckBox();
            this.optMachineRateOption = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.label17 = new System.Windows.Forms.Label();
            this.numMachinePercentRate = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.numMachinePervendRate = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.optMachineSalesType = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraTabPageControl5 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.txtNotes = new System.Windows.Forms.TextBox();
            this.tabRates = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.cmbReportType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbRoundingType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.chkReportCommissionableOnly = new System.Windows.Forms.CheckBox();
            this.lblReportType = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lblPayableType = new System.Windows.Forms.Label();
            this.optPayableType = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.label1 = new System.Windows.Forms.Label();
            this.lblPerMachineGuarantee = new System.Windows.Forms.Label();
            this.lblMonthlyMachineHurdle = new System.Windows.Forms.Label();
            this.grpCardDeductions = new System.Windows.Forms.GroupBox();
            this.optCardDeductionFromCommission = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.label23 = new System.Windows.Forms.Label();
            this.txtCardDeductionFixed = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.txtCardDeductionPerVend = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.lblCardDeductionFixed = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lblCardPervend = new System.Windows.Forms.Label();
            this.txtCardDeductionPercent = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.chkDeductRefunds = new System.Windows.Forms.CheckBox();
            this.chkDeductWaste = new System.Windows.Forms.CheckBox();
            this.txtWeeklyMachineExemption = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.txtMonthlyMachineHurdle = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.txtMonthlyHurdle = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.txtMonthlyGuarantee = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.txtPerMachineGuarantee = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.lblGrossSalesMultiplier = new System.Windows.Forms.Label();
            this.numGrossSalesMultiplier = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label24 = new System.Windows.Forms.Label();
            this.cmbCommissionGroup = new Cytatra.VendSys.UserControls.CommissionGroupComboBox();
            this.numServiceStop = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.lblServiceStop = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.cmbPaymentType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.gridCommissionDeductions = new Cytatra.VendSys.UserControls.CustomListGrid();
            this.lblFrom = new System.Windows.Forms.Label();
            this.cmbExemptMachines = new Cytatra.VendSys.UserControls.ModelCategoryComboEditor();
            this.grpSurcharges = new System.Windows.Forms.GroupBox();
            this.optSurchargeDeductedFromCommission = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.label7 = new System.Windows.Forms.Label();
            this.txtSurchargeAmount = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.cmbSurchargeAccount = new Cytatra.VendSys.UserControls.AccountComboBox();
            this.lblSurchargeAmount = new System.Windows.Forms.Label();
            this.txtSurchargePercent = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.lblSurchargePercent = new System.Windows.Forms.Label();
            this.lblDeductFrom = new System.Windows.Forms.Label();
            this.lblWeeklyMachineExemption = new System.Windows.Forms.Label();
            this.lblMonthlyHurdle = new System.Windows.Forms.Label();
            this.lblMonthlyGuarantee = new System.Windows.Forms.Label();
            this.chkExcludeDeposits = new System.Windows.Forms.CheckBox();
            this.dtpFrom = new Cytatra.VendSys.UserControls.CustomDateTimeEditor();
            this.optSalesType = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.label2 = new System.Windows.Forms.Label();
            ((System.Windows.Forms.Control) (this.tabPageRates)).SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (this.numPervendGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.numPercentGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.gridRates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.optRateOption)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.numPercentRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.numPervendRate)).BeginInit();
            ((System.Windows.Forms.Control) (this.ultraTabPageControl2)).SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (this.tabLocations)).BeginInit();
            this.tabLocations.SuspendLayout();
            ((System.Windows.Forms.Control) (this.ultraTabSharedControlsPage2)).SuspendLayout();
            ((System.Windows.Forms.Control) (this.locationFillPanel.ClientArea)).SuspendLayout();
            this.locationFillPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (this.numPervendLocationGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.numPercentLocationGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.gridLocationRates)).BeginInit();
            ((System.Windows.Forms.Control) (this.locationTopPanel.ClientArea)).SuspendLayout();
            this.locationTopPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (this.numLocationGrossSalesMultiplier)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.optLocationRateOption)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.numLocationPercentRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.numLocationPervendRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.optLocationSalesType)).BeginInit();
            ((System.Windows.Forms.Control) (this.ultraTabPageControl3)).SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (this.tabModelCategories)).BeginInit();
            this.tabModelCategories.SuspendLayout();
            ((System.Windows.Forms.Control) (this.ultraTabSharedControlsPage3)).SuspendLayout();
            ((System.Windows.Forms.Control) (this.modelCategoryFillPanel.ClientArea)).SuspendLayout();
            this.modelCategoryFillPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (this.numPervendModelCategoryGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.numPercentModelCategoryGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.gridModelCategoryRates)).BeginInit();
            ((System.Windows.Forms.Control) (this.modelCategoryTopPanel.ClientArea)).SuspendLayout();
            this.modelCategoryTopPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (this.numModelGrossSalesMultiplier)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.optModelCategoryRateOption)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.numModelCategoryPercentRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.numModelCategoryPervendRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.optModelCategorySalesType)).BeginInit();
            ((System.Windows.Forms.Control) (this.ultraTabPageControl4)).SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (this.tabMachines)).BeginInit();
            this.tabMachines.SuspendLayout();
            ((System.Windows.Forms.Control) (this.ultraTabSharedControlsPage4)).SuspendLayout();
            ((System.Windows.Forms.Control) (this.machineFillPanel.ClientArea)).SuspendLayout();
            this.machineFillPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (this.numPervendMachineGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.numPercentMachineGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.gridMachineRates)).BeginInit();
            ((System.Windows.Forms.Control) (this.machineTopPanel.ClientArea)).SuspendLayout();
            this.machineTopPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (this.numMachineGrossSalesMultiplier)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.optMachineRateOption)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.numMachinePercentRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.numMachinePervendRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.optMachineSalesType)).BeginInit();
            ((System.Windows.Forms.Control) (this.ultraTabPageControl5)).SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (this.tabRates)).BeginInit();
            this.tabRates.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (this.cmbReportType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.cmbRoundingType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.optPayableType)).BeginInit();
            this.grpCardDeductions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (this.optCardDeductionFromCommission)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.txtCardDeductionFixed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.txtCardDeductionPerVend)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.txtCardDeductionPercent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.txtWeeklyMachineExemption)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.txtMonthlyMachineHurdle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.txtMonthlyHurdle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.txtMonthlyGuarantee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.txtPerMachineGuarantee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.numGrossSalesMultiplier)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.cmbCommissionGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.numServiceStop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.cmbPaymentType)).BeginInit();
            ((System.Windows.Forms.Control) (this.ultraTabPageControl1)).SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (this.gridCommissionDeductions)).BeginInit();
            this.grpSurcharges.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (this.optSurchargeDeductedFromCommission)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.txtSurchargeAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.cmbSurchargeAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.txtSurchargePercent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.dtpFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.cmbExemptMachines)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.optSalesType)).BeginInit();
            ((System.Windows.Forms.Control) (this)).SuspendLayout();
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
            this.images.ImageStream =
                ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("images.ImageStream")));
            this.images.Images.SetKeyName(0, "shell32.dll_I0011_0409.ico");
            this.images.Images.SetKeyName(1, "warning16.png");
            // 
            // tabPageRates
            // 
            ((System.Windows.Forms.Control) (this.tabPageRates)).Controls.Add(this.numPervendGrid);
            ((System.Windows.Forms.Control) (this.tabPageRates)).Controls.Add(this.numPercentGrid);
            ((System.Windows.Forms.Control) (this.tabPageRates)).Controls.Add(this.btnApply);
            ((System.Windows.Forms.Control) (this.tabPageRates)).Controls.Add(this.btnApplyAll);
            ((System.Windows.Forms.Control) (this.tabPageRates)).Controls.Add(this.lblPervend);
            ((System.Windows.Forms.Control) (this.tabPageRates)).Controls.Add(this.label3);
            ((System.Windows.Forms.Control) (this.tabPageRates)).Controls.Add(this.gridRates);
            ((System.Windows.Forms.Control) (this.tabPageRates)).Controls.Add(this.optRateOption);
            ((System.Windows.Forms.Control) (this.tabPageRates)).Controls.Add(this.label4);
            ((System.Windows.Forms.Control) (this.tabPageRates)).Controls.Add(this.numPercentRate);
            ((System.Windows.Forms.Control) (this.tabPageRates)).Controls.Add(this.numPervendRate);
            ((System.Windows.Forms.Control) (this.tabPageRates)).Controls.Add(this.lblPercent);
            resources.ApplyResources(this.tabPageRates, "tabPageRates");
            this.tabPageRates.Name = "tabPageRates";
            // 
            // numPervendGrid
            // 
            resources.ApplyResources(this.numPervendGrid, "numPervendGrid");
            this.numPervendGrid.MaskInput = "nn.nn";
            this.numPervendGrid.MaxValue = 100;
            this.numPervendGrid.MinValue = 0;
            this.numPervendGrid.Name = "numPervendGrid";
            this.numPervendGrid.Nullable = true;
            this.numPervendGrid.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.numPervendGrid.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.Next;
            this.numPervendGrid.Enter += new System.EventHandler(this.numPervendGrid_Enter);
            // 
            // numPercentGrid
            // 
            resources.ApplyResources(this.numPercentGrid, "numPercentGrid");
            this.numPercentGrid.MaskInput = "nnn.nnnn%";
            this.numPercentGrid.MaxValue = 100;
            this.numPercentGrid.MinValue = 0;
            this.numPercentGrid.Name = "numPercentGrid";
            this.numPercentGrid.Nullable = true;
            this.numPercentGrid.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.numPercentGrid.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.Next;
            this.numPercentGrid.Enter += new System.EventHandler(this.numPercentGrid_Enter);
            // 
            // btnApply
            // 
            resources.ApplyResources(this.btnApply, "btnApply");
            this.btnApply.Name = "btnApply";
            this.btnApply.UseVisualStyleBackColor = true;
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // btnApplyAll
            // 
            resources.ApplyResources(this.btnApplyAll, "btnApplyAll");
            this.btnApplyAll.Name = "btnApplyAll";
            this.btnApplyAll.UseVisualStyleBackColor = true;
            this.btnApplyAll.Click += new System.EventHandler(this.btnApplyAll_Click);
            // 
            // lblPervend
            // 
            resources.ApplyResources(this.lblPervend, "lblPervend");
            this.lblPervend.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.lblPervend.Name = "lblPervend";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.label3.Name = "label3";
            // 
            // gridRates
            // 
            resources.ApplyResources(this.gridRates, "gridRates");
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.gridRates.DisplayLayout.Appearance = appearance1;
            this.gridRates.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.gridRates.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gridRates.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.gridRates.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridRates.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.gridRates.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridRates.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.gridRates.DisplayLayout.MaxColScrollRegions = 1;
            this.gridRates.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gridRates.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gridRates.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.gridRates.DisplayLayout.Override.AllowColMoving =
                Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.gridRates.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.None;
            this.gridRates.DisplayLayout.Override.AllowColSwapping =
                Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.gridRates.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.gridRates.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gridRates.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.gridRates.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gridRates.DisplayLayout.Override.CellAppearance = appearance8;
            this.gridRates.DisplayLayout.Override.CellClickAction =
                Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gridRates.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.gridRates.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            resources.ApplyResources(appearance10, "appearance10");
            this.gridRates.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.gridRates.DisplayLayout.Override.HeaderClickAction =
                Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridRates.DisplayLayout.Override.HeaderStyle =
                Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.gridRates.DisplayLayout.Override.RowAppearance = appearance11;
            this.gridRates.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridRates.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.SingleAutoDrag;
            this.gridRates.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridRates.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gridRates.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.gridRates.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.gridRates.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridRates.Name = "gridRates";
            this.gridRates.AfterCellUpdate +=
                new Infragistics.Win.UltraWinGrid.CellEventHandler(this.gridRates_AfterCellUpdate);
            this.gridRates.InitializeLayout +=
                new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridRates_InitializeLayout);
            this.gridRates.BeforeCellActivate +=
                new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.gridRates_BeforeCellActivate);
            this.gridRates.CellDataError +=
                new Infragistics.Win.UltraWinGrid.CellDataErrorEventHandler(this.gridRates_CellDataError);
            this.gridRates.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridRates_KeyDown);
            // 
            // optRateOption
            // 
            this.optRateOption.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.optRateOption.BackColorInternal = System.Drawing.SystemColors.ControlLightLight;
            this.optRateOption.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.optRateOption.CheckedIndex = 0;
            valueListItem7.CheckState = System.Windows.Forms.CheckState.Checked;
            resources.ApplyResources(valueListItem7, "valueListItem7");
            valueListItem7.DataValue = true;
            valueListItem7.ForceApplyResources = "";
            resources.ApplyResources(valueListItem8, "valueListItem8");
            valueListItem8.DataValue = false;
            valueListItem8.ForceApplyResources = "";
            this.optRateOption.Items.AddRange(new Infragistics.Win.ValueListItem[] {valueListItem7, valueListItem8});
            this.optRateOption.ItemSpacingVertical = 5;
            resources.ApplyResources(this.optRateOption, "optRateOption");
            this.optRateOption.Name = "optRateOption";
            this.optRateOption.ValueChanged += new System.EventHandler(this.optRateOption_ValueChanged);
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // numPercentRate
            // 
            resources.ApplyResources(this.numPercentRate, "numPercentRate");
            this.numPercentRate.MaskInput = "nnn.nnnn%";
            this.numPercentRate.MaxValue = 100;
            this.numPercentRate.MinValue = 0;
            this.numPercentRate.Name = "numPercentRate";
            this.numPercentRate.Nullable = true;
            this.numPercentRate.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.numPercentRate.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.Next;
            this.numPercentRate.ValueChanged += new System.EventHandler(this.numPercentRate_ValueChanged);
            // 
            // numPervendRate
            // 
            resources.ApplyResources(this.numPervendRate, "numPervendRate");
            this.numPervendRate.MaskInput = "nn.nn";
            this.numPervendRate.MaxValue = 100;
            this.numPervendRate.MinValue = 0;
            this.numPervendRate.Name = "numPervendRate";
            this.numPervendRate.Nullable = true;
            this.numPervendRate.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.numPervendRate.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.Next;
            this.numPervendRate.ValueChanged += new System.EventHandler(this.numPervendRate_ValueChanged);
            // 
            // lblPercent
            // 
            resources.ApplyResources(this.lblPercent, "lblPercent");
            this.lblPercent.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.lblPercent.Name = "lblPercent";
            // 
            // ultraTabPageControl2
            // 
            ((System.Windows.Forms.Control) (this.ultraTabPageControl2)).Controls.Add(this.tabLocations);
            resources.ApplyResources(this.ultraTabPageControl2, "ultraTabPageControl2");
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            // 
            // tabLocations
            // 
            resources.ApplyResources(this.tabLocations, "tabLocations");
            appearance13.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.tabLocations.Appearance = appearance13;
            ((System.Windows.Forms.Control) (this.tabLocations)).Controls.Add(this.ultraTabSharedControlsPage2);
            this.tabLocations.Name = "tabLocations";
            this.tabLocations.SharedControls.AddRange(new System.Windows.Forms.Control[] {this.locationFillPanel});
            this.tabLocations.SharedControls.AddRange(new System.Windows.Forms.Control[] {this.locationTopPanel});
            this.tabLocations.SharedControlsPage = this.ultraTabSharedControlsPage2;
            this.tabLocations.SelectedTabChanged +=
                new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(
                    this.tabLocations_SelectedTabChanged);
            // 
            // ultraTabSharedControlsPage2
            // 
            ((System.Windows.Forms.Control) (this.ultraTabSharedControlsPage2)).Controls.Add(this.locationFillPanel);
            ((System.Windows.Forms.Control) (this.ultraTabSharedControlsPage2)).Controls.Add(this.locationTopPanel);
            resources.ApplyResources(this.ultraTabSharedControlsPage2, "ultraTabSharedControlsPage2");
            this.ultraTabSharedControlsPage2.Name = "ultraTabSharedControlsPage2";
            // 
            // locationFillPanel
            // 
            // 
            // locationFillPanel.ClientArea
            // 
            ((System.Windows.Forms.Control) (this.locationFillPanel.ClientArea)).Controls.Add(
                this.numPervendLocationGrid);
            ((System.Windows.Forms.Control) (this.locationFillPanel.ClientArea)).Controls.Add(
                this.numPercentLocationGrid);
            ((System.Windows.Forms.Control) (this.locationFillPanel.ClientArea)).Controls.Add(
                this.btnLocationApply);
            ((System.Windows.Forms.Control) (this.locationFillPanel.ClientArea)).Controls.Add(
                this.btnLocationApplyAll);
            ((System.Windows.Forms.Control) (this.locationFillPanel.ClientArea)).Controls.Add(this.label8);
            ((System.Windows.Forms.Control) (this.locationFillPanel.ClientArea)).Controls.Add(this.label9);
            ((System.Windows.Forms.Control) (this.locationFillPanel.ClientArea)).Controls.Add(
                this.gridLocationRates);
            resources.ApplyResources(this.locationFillPanel, "locationFillPanel");
            this.locationFillPanel.Name = "locationFillPanel";
            // 
            // numPervendLocationGrid
            // 
            resources.ApplyResources(this.numPervendLocationGrid, "numPervendLocationGrid");
            this.numPervendLocationGrid.MaskInput = "nn.nn";
            this.numPervendLocationGrid.MaxValue = 100;
            this.numPervendLocationGrid.MinValue = 0;
            this.numPervendLocationGrid.Name = "numPervendLocationGrid";
            this.numPervendLocationGrid.Nullable = true;
            this.numPervendLocationGrid.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.numPervendLocationGrid.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.Next;
            this.numPervendLocationGrid.Enter += new System.EventHandler(this.numPervendLocationGrid_Enter);
            // 
            // numPercentLocationGrid
            // 
            resources.ApplyResources(this.numPercentLocationGrid, "numPercentLocationGrid");
            this.numPercentLocationGrid.MaskInput = "nn.nn%";
            this.numPercentLocationGrid.MaxValue = 100;
            this.numPercentLocationGrid.MinValue = 0;
            this.numPercentLocationGrid.Name = "numPercentLocationGrid";
            this.numPercentLocationGrid.Nullable = true;
            this.numPercentLocationGrid.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.numPercentLocationGrid.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.Next;
            this.numPercentLocationGrid.Enter += new System.EventHandler(this.numPercentLocationGrid_Enter);
            // 
            // btnLocationApply
            // 
            resources.ApplyResources(this.btnLocationApply, "btnLocationApply");
            this.btnLocationApply.Name = "btnLocationApply";
            this.btnLocationApply.UseVisualStyleBackColor = true;
            this.btnLocationApply.Click += new System.EventHandler(this.btnLocationApply_Click);
            // 
            // btnLocationApplyAll
            // 
            resources.ApplyResources(this.btnLocationApplyAll, "btnLocationApplyAll");
            this.btnLocationApplyAll.Name = "btnLocationApplyAll";
            this.btnLocationApplyAll.UseVisualStyleBackColor = true;
            this.btnLocationApplyAll.Click += new System.EventHandler(this.btnLocationApplyAll_Click);
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.label8.Name = "label8";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.label9.Name = "label9";
            // 
            // gridLocationRates
            // 
            resources.ApplyResources(this.gridLocationRates, "gridLocationRates");
            appearance14.BackColor = System.Drawing.SystemColors.Window;
            appearance14.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.gridLocationRates.DisplayLayout.Appearance = appearance14;
            this.gridLocationRates.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.gridLocationRates.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gridLocationRates.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance15.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance15.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance15.BorderColor = System.Drawing.SystemColors.Window;
            this.gridLocationRates.DisplayLayout.GroupByBox.Appearance = appearance15;
            appearance16.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridLocationRates.DisplayLayout.GroupByBox.BandLabelAppearance = appearance16;
            this.gridLocationRates.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance17.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance17.BackColor2 = System.Drawing.SystemColors.Control;
            appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance17.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridLocationRates.DisplayLayout.GroupByBox.PromptAppearance = appearance17;
            this.gridLocationRates.DisplayLayout.MaxColScrollRegions = 1;
            this.gridLocationRates.DisplayLayout.MaxRowScrollRegions = 1;
            appearance18.BackColor = System.Drawing.SystemColors.Window;
            appearance18.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gridLocationRates.DisplayLayout.Override.ActiveCellAppearance = appearance18;
            appearance19.BackColor = System.Drawing.SystemColors.Highlight;
            appearance19.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gridLocationRates.DisplayLayout.Override.ActiveRowAppearance = appearance19;
            this.gridLocationRates.DisplayLayout.Override.AllowColMoving =
                Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.gridLocationRates.DisplayLayout.Override.AllowColSizing =
                Infragistics.Win.UltraWinGrid.AllowColSizing.None;
            this.gridLocationRates.DisplayLayout.Override.AllowColSwapping =
                Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.gridLocationRates.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.gridLocationRates.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gridLocationRates.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance20.BackColor = System.Drawing.SystemColors.Window;
            this.gridLocationRates.DisplayLayout.Override.CardAreaAppearance = appearance20;
            appearance21.BorderColor = System.Drawing.Color.Silver;
            appearance21.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gridLocationRates.DisplayLayout.Override.CellAppearance = appearance21;
            this.gridLocationRates.DisplayLayout.Override.CellClickAction =
                Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gridLocationRates.DisplayLayout.Override.CellPadding = 0;
            appearance22.BackColor = System.Drawing.SystemColors.Control;
            appearance22.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance22.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance22.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance22.BorderColor = System.Drawing.SystemColors.Window;
            this.gridLocationRates.DisplayLayout.Override.GroupByRowAppearance = appearance22;
            resources.ApplyResources(appearance23, "appearance23");
            this.gridLocationRates.DisplayLayout.Override.HeaderAppearance = appearance23;
            this.gridLocationRates.DisplayLayout.Override.HeaderClickAction =
                Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridLocationRates.DisplayLayout.Override.HeaderStyle =
                Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance24.BackColor = System.Drawing.SystemColors.Window;
            appearance24.BorderColor = System.Drawing.Color.Silver;
            this.gridLocationRates.DisplayLayout.Override.RowAppearance = appearance24;
            this.gridLocationRates.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridLocationRates.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.SingleAutoDrag;
            this.gridLocationRates.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridLocationRates.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            appearance25.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gridLocationRates.DisplayLayout.Override.TemplateAddRowAppearance = appearance25;
            this.gridLocationRates.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.gridLocationRates.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridLocationRates.Name = "gridLocationRates";
            this.gridLocationRates.AfterCellUpdate +=
                new Infragistics.Win.UltraWinGrid.CellEventHandler(this.gridLocationRates_AfterCellUpdate);
            this.gridLocationRates.InitializeLayout +=
                new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridLocationRates_InitializeLayout);
            this.gridLocationRates.BeforeCellActivate +=
                new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.gridLocationRates_BeforeCellActivate);
            this.gridLocationRates.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridLocationRates_KeyDown);
            // 
            // locationTopPanel
            // 
            // 
            // locationTopPanel.ClientArea
            // 
            ((System.Windows.Forms.Control) (this.locationTopPanel.ClientArea)).Controls.Add(
                this.numLocationGrossSalesMultiplier);
            ((System.Windows.Forms.Control) (this.locationTopPanel.ClientArea)).Controls.Add(this.label20);
            ((System.Windows.Forms.Control) (this.locationTopPanel.ClientArea)).Controls.Add(this.chkLocationActive);
            ((System.Windows.Forms.Control) (this.locationTopPanel.ClientArea)).Controls.Add(
                this.optLocationRateOption);
            ((System.Windows.Forms.Control) (this.locationTopPanel.ClientArea)).Controls.Add(
                this.lblLocationPervendRate);
            ((System.Windows.Forms.Control) (this.locationTopPanel.ClientArea)).Controls.Add(
                this.numLocationPercentRate);
            ((System.Windows.Forms.Control) (this.locationTopPanel.ClientArea)).Controls.Add(
                this.numLocationPervendRate);
            ((System.Windows.Forms.Control) (this.locationTopPanel.ClientArea)).Controls.Add(
                this.lblLocationPercentRate);
            ((System.Windows.Forms.Control) (this.locationTopPanel.ClientArea)).Controls.Add(
                this.lblLocationSalesType);
            ((System.Windows.Forms.Control) (this.locationTopPanel.ClientArea)).Controls.Add(
                this.optLocationSalesType);
            resources.ApplyResources(this.locationTopPanel, "locationTopPanel");
            this.locationTopPanel.Name = "locationTopPanel";
            // 
            // numLocationGrossSalesMultiplier
            // 
            resources.ApplyResources(this.numLocationGrossSalesMultiplier, "numLocationGrossSalesMultiplier");
            this.numLocationGrossSalesMultiplier.MaskInput = "nnn.nnnn";
            this.numLocationGrossSalesMultiplier.MaxValue = new decimal(new int[] {9999999, 0, 0, 262144});
            this.numLocationGrossSalesMultiplier.MinValue = 0;
            this.numLocationGrossSalesMultiplier.Name = "numLocationGrossSalesMultiplier";
            this.numLocationGrossSalesMultiplier.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.numLocationGrossSalesMultiplier.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.Next;
            this.numLocationGrossSalesMultiplier.ValueChanged += new System.EventHandler(this.numLocationGrossSalesMultiplier_ValueChanged);
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            // 
            // chkLocationActive
            // 
            resources.ApplyResources(this.chkLocationActive, "chkLocationActive");
            this.chkLocationActive.Name = "chkLocationActive";
            this.chkLocationActive.UseVisualStyleBackColor = true;
            this.chkLocationActive.CheckedChanged += new System.EventHandler(this.chkLocationActive_CheckedChanged);
            // 
            // optLocationRateOption
            // 
            appearance26.BackColorDisabled = System.Drawing.SystemColors.ControlLightLight;
            this.optLocationRateOption.Appearance = appearance26;
            this.optLocationRateOption.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.optLocationRateOption.BackColorInternal = System.Drawing.SystemColors.ControlLightLight;
            this.optLocationRateOption.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.optLocationRateOption.CheckedIndex = 0;
            valueListItem11.CheckState = System.Windows.Forms.CheckState.Checked;
            resources.ApplyResources(valueListItem11, "valueListItem11");
            valueListItem11.DataValue = true;
            valueListItem11.ForceApplyResources = "";
            resources.ApplyResources(valueListItem12, "valueListItem12");
            valueListItem12.DataValue = false;
            valueListItem12.ForceApplyResources = "";
            this.optLocationRateOption.Items.AddRange(new Infragistics.Win.ValueListItem[] {valueListItem11, valueListItem12});
            this.optLocationRateOption.ItemSpacingVertical = 5;
            resources.ApplyResources(this.optLocationRateOption, "optLocationRateOption");
            this.optLocationRateOption.Name = "optLocationRateOption";
            this.optLocationRateOption.ValueChanged += new System.EventHandler(this.optLocationRateOption_ValueChanged);
            // 
            // lblLocationPervendRate
            // 
            resources.ApplyResources(this.lblLocationPervendRate, "lblLocationPervendRate");
            this.lblLocationPervendRate.BackColor = System.Drawing.Color.Transparent;
            this.lblLocationPervendRate.Name = "lblLocationPervendRate";
            // 
            // numLocationPercentRate
            // 
            resources.ApplyResources(this.numLocationPercentRate, "numLocationPercentRate");
            this.numLocationPercentRate.MaskInput = "nnn.nnnn%";
            this.numLocationPercentRate.MaxValue = 100;
            this.numLocationPercentRate.MinValue = 0;
            this.numLocationPercentRate.Name = "numLocationPercentRate";
            this.numLocationPercentRate.Nullable = true;
            this.numLocationPercentRate.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.numLocationPercentRate.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.Next;
            this.numLocationPercentRate.ValueChanged += new System.EventHandler(this.numLocationPercentRate_ValueChanged);
            // 
            // numLocationPervendRate
            // 
            resources.ApplyResources(this.numLocationPervendRate, "numLocationPervendRate");
            this.numLocationPervendRate.MaskInput = "nn.nn";
            this.numLocationPervendRate.MaxValue = 100;
            this.numLocationPervendRate.MinValue = 0;
            this.numLocationPervendRate.Name = "numLocationPervendRate";
            this.numLocationPervendRate.Nullable = true;
            this.numLocationPervendRate.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.numLocationPervendRate.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.Next;
            this.numLocationPervendRate.ValueChanged += new System.EventHandler(this.numLocationPervendRate_ValueChanged);
            // 
            // lblLocationPercentRate
            // 
            resources.ApplyResources(this.lblLocationPercentRate, "lblLocationPercentRate");
            this.lblLocationPercentRate.BackColor = System.Drawing.Color.Transparent;
            this.lblLocationPercentRate.Name = "lblLocationPercentRate";
            // 
            // lblLocationSalesType
            // 
            resources.ApplyResources(this.lblLocationSalesType, "lblLocationSalesType");
            this.lblLocationSalesType.Name = "lblLocationSalesType";
            // 
            // optLocationSalesType
            // 
            appearance27.BackColorDisabled = System.Drawing.SystemColors.ControlLightLight;
            this.optLocationSalesType.Appearance = appearance27;
            this.optLocationSalesType.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.optLocationSalesType.CheckedIndex = 0;
            valueListItem13.CheckState = System.Windows.Forms.CheckState.Checked;
            resources.ApplyResources(valueListItem13, "valueListItem13");
            valueListItem13.DataValue = 1;
            valueListItem13.ForceApplyResources = "";
            resources.ApplyResources(valueListItem14, "valueListItem14");
            valueListItem14.DataValue = 2;
            valueListItem14.ForceApplyResources = "";
            this.optLocationSalesType.Items.AddRange(new Infragistics.Win.ValueListItem[] {valueListItem13, valueListItem14});
            this.optLocationSalesType.ItemSpacingHorizontal = 10;
            this.optLocationSalesType.ItemSpacingVertical = 5;
            resources.ApplyResources(this.optLocationSalesType, "optLocationSalesType");
            this.optLocationSalesType.Name = "optLocationSalesType";
            this.optLocationSalesType.ValueChanged += new System.EventHandler(this.optLocationSalesType_ValueChanged);
            // 
            // ultraTabPageControl3
            // 
            ((System.Windows.Forms.Control) (this.ultraTabPageControl3)).Controls.Add(this.tabModelCategories);
            resources.ApplyResources(this.ultraTabPageControl3, "ultraTabPageControl3");
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            // 
            // tabModelCategories
            // 
            resources.ApplyResources(this.tabModelCategories, "tabModelCategories");
            appearance28.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.tabModelCategories.Appearance = appearance28;
            ((System.Windows.Forms.Control) (this.tabModelCategories)).Controls.Add(this.ultraTabSharedControlsPage3);
            this.tabModelCategories.Name = "tabModelCategories";
            this.tabModelCategories.SharedControls.AddRange(
                new System.Windows.Forms.Control[] {this.modelCategoryFillPanel});
            this.tabModelCategories.SharedControls.AddRange(
                new System.Windows.Forms.Control[] {this.modelCategoryTopPanel});
            this.tabModelCategories.SharedControlsPage = this.ultraTabSharedControlsPage3;
            this.tabModelCategories.SelectedTabChanged +=
                new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(
                    this.tabModelCategories_SelectedTabChanged);
            // 
            // ultraTabSharedControlsPage3
            // 
            ((System.Windows.Forms.Control) (this.ultraTabSharedControlsPage3)).Controls.Add(
                this.modelCategoryFillPanel);
            ((System.Windows.Forms.Control) (this.ultraTabSharedControlsPage3)).Controls.Add(
                this.modelCategoryTopPanel);
            resources.ApplyResources(this.ultraTabSharedControlsPage3, "ultraTabSharedControlsPage3");
            this.ultraTabSharedControlsPage3.Name = "ultraTabSharedControlsPage3";
            // 
            // modelCategoryFillPanel
            // 
            // 
            // modelCategoryFillPanel.ClientArea
            // 
            ((System.Windows.Forms.Control) (this.modelCategoryFillPanel.ClientArea)).Controls.Add(
                this.numPervendModelCategoryGrid);
            ((System.Windows.Forms.Control) (this.modelCategoryFillPanel.ClientArea)).Controls.Add(
                this.numPercentModelCategoryGrid);
            ((System.Windows.Forms.Control) (this.modelCategoryFillPanel.ClientArea)).Controls.Add(
                this.btnModelCategoryApply);
            ((System.Windows.Forms.Control) (this.modelCategoryFillPanel.ClientArea)).Controls.Add(
                this.btnModelCategoryApplyAll);
            ((System.Windows.Forms.Control) (this.modelCategoryFillPanel.ClientArea)).Controls.Add(this.label10);
            ((System.Windows.Forms.Control) (this.modelCategoryFillPanel.ClientArea)).Controls.Add(this.label11);
            ((System.Windows.Forms.Control) (this.modelCategoryFillPanel.ClientArea)).Controls.Add(
                this.gridModelCategoryRates);
            resources.ApplyResources(this.modelCategoryFillPanel, "modelCategoryFillPanel");
            this.modelCategoryFillPanel.Name = "modelCategoryFillPanel";
            // 
            // numPervendModelCategoryGrid
            // 
            resources.ApplyResources(this.numPervendModelCategoryGrid, "numPervendModelCategoryGrid");
            this.numPervendModelCategoryGrid.MaskInput = "nn.nn";
            this.numPervendModelCategoryGrid.MaxValue = 100;
            this.numPervendModelCategoryGrid.MinValue = 0;
            this.numPervendModelCategoryGrid.Name = "numPervendModelCategoryGrid";
            this.numPervendModelCategoryGrid.Nullable = true;
            this.numPervendModelCategoryGrid.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.numPervendModelCategoryGrid.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.Next;
            this.numPervendModelCategoryGrid.Enter += new System.EventHandler(this.numPervendModelCategoryGrid_Enter);
            // 
            // numPercentModelCategoryGrid
            // 
            resources.ApplyResources(this.numPercentModelCategoryGrid, "numPercentModelCategoryGrid");
            this.numPercentModelCategoryGrid.MaskInput = "nn.nn%";
            this.numPercentModelCategoryGrid.MaxValue = 100;
            this.numPercentModelCategoryGrid.MinValue = 0;
            this.numPercentModelCategoryGrid.Name = "numPercentModelCategoryGrid";
            this.numPercentModelCategoryGrid.Nullable = true;
            this.numPercentModelCategoryGrid.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.numPercentModelCategoryGrid.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.Next;
            this.numPercentModelCategoryGrid.Enter += new System.EventHandler(this.numPercentModelCategoryGrid_Enter);
            // 
            // btnModelCategoryApply
            // 
            resources.ApplyResources(this.btnModelCategoryApply, "btnModelCategoryApply");
            this.btnModelCategoryApply.Name = "btnModelCategoryApply";
            this.btnModelCategoryApply.UseVisualStyleBackColor = true;
            this.btnModelCategoryApply.Click += new System.EventHandler(this.btnModelCategoryApply_Click);
            // 
            // btnModelCategoryApplyAll
            // 
            resources.ApplyResources(this.btnModelCategoryApplyAll, "btnModelCategoryApplyAll");
            this.btnModelCategoryApplyAll.Name = "btnModelCategoryApplyAll";
            this.btnModelCategoryApplyAll.UseVisualStyleBackColor = true;
            this.btnModelCategoryApplyAll.Click += new System.EventHandler(this.btnModelCategoryApplyAll_Click);
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.label10.Name = "label10";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.label11.Name = "label11";
            // 
            // gridModelCategoryRates
            // 
            resources.ApplyResources(this.gridModelCategoryRates, "gridModelCategoryRates");
            appearance29.BackColor = System.Drawing.SystemColors.Window;
            appearance29.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.gridModelCategoryRates.DisplayLayout.Appearance = appearance29;
            this.gridModelCategoryRates.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.gridModelCategoryRates.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gridModelCategoryRates.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance30.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance30.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance30.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance30.BorderColor = System.Drawing.SystemColors.Window;
            this.gridModelCategoryRates.DisplayLayout.GroupByBox.Appearance = appearance30;
            appearance31.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridModelCategoryRates.DisplayLayout.GroupByBox.BandLabelAppearance = appearance31;
            this.gridModelCategoryRates.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance32.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance32.BackColor2 = System.Drawing.SystemColors.Control;
            appearance32.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance32.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridModelCategoryRates.DisplayLayout.GroupByBox.PromptAppearance = appearance32;
            this.gridModelCategoryRates.DisplayLayout.MaxColScrollRegions = 1;
            this.gridModelCategoryRates.DisplayLayout.MaxRowScrollRegions = 1;
            appearance33.BackColor = System.Drawing.SystemColors.Window;
            appearance33.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gridModelCategoryRates.DisplayLayout.Override.ActiveCellAppearance = appearance33;
            appearance34.BackColor = System.Drawing.SystemColors.Highlight;
            appearance34.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gridModelCategoryRates.DisplayLayout.Override.ActiveRowAppearance = appearance34;
            this.gridModelCategoryRates.DisplayLayout.Override.AllowColMoving =
                Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.gridModelCategoryRates.DisplayLayout.Override.AllowColSizing =
                Infragistics.Win.UltraWinGrid.AllowColSizing.None;
            this.gridModelCategoryRates.DisplayLayout.Override.AllowColSwapping =
                Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.gridModelCategoryRates.DisplayLayout.Override.AllowRowFiltering =
                Infragistics.Win.DefaultableBoolean.False;
            this.gridModelCategoryRates.DisplayLayout.Override.BorderStyleCell =
                Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gridModelCategoryRates.DisplayLayout.Override.BorderStyleRow =
                Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance35.BackColor = System.Drawing.SystemColors.Window;
            this.gridModelCategoryRates.DisplayLayout.Override.CardAreaAppearance = appearance35;
            appearance36.BorderColor = System.Drawing.Color.Silver;
            appearance36.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gridModelCategoryRates.DisplayLayout.Override.CellAppearance = appearance36;
            this.gridModelCategoryRates.DisplayLayout.Override.CellClickAction =
                Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gridModelCategoryRates.DisplayLayout.Override.CellPadding = 0;
            appearance37.BackColor = System.Drawing.SystemColors.Control;
            appearance37.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance37.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance37.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance37.BorderColor = System.Drawing.SystemColors.Window;
            this.gridModelCategoryRates.DisplayLayout.Override.GroupByRowAppearance = appearance37;
            resources.ApplyResources(appearance38, "appearance38");
            this.gridModelCategoryRates.DisplayLayout.Override.HeaderAppearance = appearance38;
            this.gridModelCategoryRates.DisplayLayout.Override.HeaderClickAction =
                Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridModelCategoryRates.DisplayLayout.Override.HeaderStyle =
                Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance39.BackColor = System.Drawing.SystemColors.Window;
            appearance39.BorderColor = System.Drawing.Color.Silver;
            this.gridModelCategoryRates.DisplayLayout.Override.RowAppearance = appearance39;
            this.gridModelCategoryRates.DisplayLayout.Override.RowSelectors =
                Infragistics.Win.DefaultableBoolean.False;
            this.gridModelCategoryRates.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.SingleAutoDrag;
            this.gridModelCategoryRates.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridModelCategoryRates.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            appearance40.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gridModelCategoryRates.DisplayLayout.Override.TemplateAddRowAppearance = appearance40;
            this.gridModelCategoryRates.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.gridModelCategoryRates.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridModelCategoryRates.Name = "gridModelCategoryRates";
            this.gridModelCategoryRates.AfterCellUpdate +=
                new Infragistics.Win.UltraWinGrid.CellEventHandler(this.gridModelCategoryRates_AfterCellUpdate);
            this.gridModelCategoryRates.InitializeLayout +=
                new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this
                    .gridModelCategoryRates_InitializeLayout);
            this.gridModelCategoryRates.BeforeCellActivate +=
                new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this
                    .gridModelCategoryRates_BeforeCellActivate);
            this.gridModelCategoryRates.KeyDown +=
                new System.Windows.Forms.KeyEventHandler(this.gridModelCategoryRates_KeyDown);
            // 
            // modelCategoryTopPanel
            // 
            // 
            // modelCategoryTopPanel.ClientArea
            // 
            ((System.Windows.Forms.Control) (this.modelCategoryTopPanel.ClientArea)).Controls.Add(
                this.numModelGrossSalesMultiplier);
            ((System.Windows.Forms.Control) (this.modelCategoryTopPanel.ClientArea)).Controls.Add(this.label21);
            ((System.Windows.Forms.Control) (this.modelCategoryTopPanel.ClientArea)).Controls.Add(
                this.chkModelCategoryActive);
            ((System.Windows.Forms.Control) (this.modelCategoryTopPanel.ClientArea)).Controls.Add(
                this.optModelCategoryRateOption);
            ((System.Windows.Forms.Control) (this.modelCategoryTopPanel.ClientArea)).Controls.Add(this.label12);
            ((System.Windows.Forms.Control) (this.modelCategoryTopPanel.ClientArea)).Controls.Add(
                this.numModelCategoryPercentRate);
            ((System.Windows.Forms.Control) (this.modelCategoryTopPanel.ClientArea)).Controls.Add(
                this.numModelCategoryPervendRate);
            ((System.Windows.Forms.Control) (this.modelCategoryTopPanel.ClientArea)).Controls.Add(this.label13);
            ((System.Windows.Forms.Control) (this.modelCategoryTopPanel.ClientArea)).Controls.Add(this.label14);
            ((System.Windows.Forms.Control) (this.modelCategoryTopPanel.ClientArea)).Controls.Add(
                this.optModelCategorySalesType);
            resources.ApplyResources(this.modelCategoryTopPanel, "modelCategoryTopPanel");
            this.modelCategoryTopPanel.Name = "modelCategoryTopPanel";
            // 
            // numModelGrossSalesMultiplier
            // 
            resources.ApplyResources(this.numModelGrossSalesMultiplier, "numModelGrossSalesMultiplier");
            this.numModelGrossSalesMultiplier.MaskInput = "nnn.nnnn";
            this.numModelGrossSalesMultiplier.MaxValue = new decimal(new int[] {9999999, 0, 0, 262144});
            this.numModelGrossSalesMultiplier.MinValue = 0;
            this.numModelGrossSalesMultiplier.Name = "numModelGrossSalesMultiplier";
            this.numModelGrossSalesMultiplier.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.numModelGrossSalesMultiplier.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.Next;
            this.numModelGrossSalesMultiplier.ValueChanged += new System.EventHandler(this.numModelGrossSalesMultiplier_ValueChanged);
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            // 
            // chkModelCategoryActive
            // 
            resources.ApplyResources(this.chkModelCategoryActive, "chkModelCategoryActive");
            this.chkModelCategoryActive.Name = "chkModelCategoryActive";
            this.chkModelCategoryActive.UseVisualStyleBackColor = true;
            this.chkModelCategoryActive.CheckedChanged += new System.EventHandler(this.chkModelCategoryActive_CheckedChanged);
            // 
            // optModelCategoryRateOption
            // 
            appearance41.BackColorDisabled = System.Drawing.SystemColors.ControlLightLight;
            this.optModelCategoryRateOption.Appearance = appearance41;
            this.optModelCategoryRateOption.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.optModelCategoryRateOption.BackColorInternal = System.Drawing.SystemColors.ControlLightLight;
            this.optModelCategoryRateOption.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.optModelCategoryRateOption.CheckedIndex = 0;
            valueListItem15.CheckState = System.Windows.Forms.CheckState.Checked;
            resources.ApplyResources(valueListItem15, "valueListItem15");
            valueListItem15.DataValue = true;
            valueListItem15.ForceApplyResources = "";
            resources.ApplyResources(valueListItem16, "valueListItem16");
            valueListItem16.DataValue = false;
            valueListItem16.ForceApplyResources = "";
            this.optModelCategoryRateOption.Items.AddRange(new Infragistics.Win.ValueListItem[] {valueListItem15, valueListItem16});
            this.optModelCategoryRateOption.ItemSpacingVertical = 5;
            resources.ApplyResources(this.optModelCategoryRateOption, "optModelCategoryRateOption");
            this.optModelCategoryRateOption.Name = "optModelCategoryRateOption";
            this.optModelCategoryRateOption.ValueChanged += new System.EventHandler(this.optModelCategoryRateOption_ValueChanged);
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Name = "label12";
            // 
            // numModelCategoryPercentRate
            // 
            resources.ApplyResources(this.numModelCategoryPercentRate, "numModelCategoryPercentRate");
            this.numModelCategoryPercentRate.MaskInput = "nnn.nnnn%";
            this.numModelCategoryPercentRate.MaxValue = 100;
            this.numModelCategoryPercentRate.MinValue = 0;
            this.numModelCategoryPercentRate.Name = "numModelCategoryPercentRate";
            this.numModelCategoryPercentRate.Nullable = true;
            this.numModelCategoryPercentRate.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.numModelCategoryPercentRate.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.Next;
            this.numModelCategoryPercentRate.ValueChanged += new System.EventHandler(this.numModelCategoryPercentRate_ValueChanged);
            // 
            // numModelCategoryPervendRate
            // 
            resources.ApplyResources(this.numModelCategoryPervendRate, "numModelCategoryPervendRate");
            this.numModelCategoryPervendRate.MaskInput = "nn.nn";
            this.numModelCategoryPervendRate.MaxValue = 100;
            this.numModelCategoryPervendRate.MinValue = 0;
            this.numModelCategoryPervendRate.Name = "numModelCategoryPervendRate";
            this.numModelCategoryPervendRate.Nullable = true;
            this.numModelCategoryPervendRate.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.numModelCategoryPervendRate.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.Next;
            this.numModelCategoryPervendRate.ValueChanged += new System.EventHandler(this.numModelCategoryPervendRate_ValueChanged);
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Name = "label13";
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // optModelCategorySalesType
            // 
            appearance42.BackColorDisabled = System.Drawing.SystemColors.ControlLightLight;
            this.optModelCategorySalesType.Appearance = appearance42;
            this.optModelCategorySalesType.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.optModelCategorySalesType.CheckedIndex = 0;
            valueListItem17.CheckState = System.Windows.Forms.CheckState.Checked;
            resources.ApplyResources(valueListItem17, "valueListItem17");
            valueListItem17.DataValue = 1;
            valueListItem17.ForceApplyResources = "";
            resources.ApplyResources(valueListItem18, "valueListItem18");
            valueListItem18.DataValue = 2;
            valueListItem18.ForceApplyResources = "";
            this.optModelCategorySalesType.Items.AddRange(new Infragistics.Win.ValueListItem[] {valueListItem17, valueListItem18});
            this.optModelCategorySalesType.ItemSpacingHorizontal = 10;
            this.optModelCategorySalesType.ItemSpacingVertical = 5;
            resources.ApplyResources(this.optModelCategorySalesType, "optModelCategorySalesType");
            this.optModelCategorySalesType.Name = "optModelCategorySalesType";
            this.optModelCategorySalesType.ValueChanged += new System.EventHandler(this.optModelCategorySalesType_ValueChanged);
            // 
            // ultraTabPageControl4
            // 
            ((System.Windows.Forms.Control) (this.ultraTabPageControl4)).Controls.Add(this.tabMachines);
            resources.ApplyResources(this.ultraTabPageControl4, "ultraTabPageControl4");
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            // 
            // tabMachines
            // 
            resources.ApplyResources(this.tabMachines, "tabMachines");
            appearance43.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.tabMachines.Appearance = appearance43;
            ((System.Windows.Forms.Control) (this.tabMachines)).Controls.Add(this.ultraTabSharedControlsPage4);
            this.tabMachines.Name = "tabMachines";
            this.tabMachines.SharedControls.AddRange(new System.Windows.Forms.Control[] {this.machineFillPanel});
            this.tabMachines.SharedControls.AddRange(new System.Windows.Forms.Control[] {this.machineTopPanel});
            this.tabMachines.SharedControlsPage = this.ultraTabSharedControlsPage4;
            this.tabMachines.SelectedTabChanged +=
                new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(
                    this.tabMachines_SelectedTabChanged);
            // 
            // ultraTabSharedControlsPage4
            // 
            ((System.Windows.Forms.Control) (this.ultraTabSharedControlsPage4)).Controls.Add(this.machineFillPanel);
            ((System.Windows.Forms.Control) (this.ultraTabSharedControlsPage4)).Controls.Add(this.machineTopPanel);
            resources.ApplyResources(this.ultraTabSharedControlsPage4, "ultraTabSharedControlsPage4");
            this.ultraTabSharedControlsPage4.Name = "ultraTabSharedControlsPage4";
            // 
            // machineFillPanel
            // 
            // 
            // machineFillPanel.ClientArea
            // 
            ((System.Windows.Forms.Control) (this.machineFillPanel.ClientArea)).Controls.Add(
                this.numPervendMachineGrid);
            ((System.Windows.Forms.Control) (this.machineFillPanel.ClientArea)).Controls.Add(
                this.numPercentMachineGrid);
            ((System.Windows.Forms.Control) (this.machineFillPanel.ClientArea)).Controls.Add(
                this.btnMachineApply);
            ((System.Windows.Forms.Control) (this.machineFillPanel.ClientArea)).Controls.Add(this.btnMachineApplyAll);
            ((System.Windows.Forms.Control) (this.machineFillPanel.ClientArea)).Controls.Add(this.label15);
            ((System.Windows.Forms.Control) (this.machineFillPanel.ClientArea)).Controls.Add(this.label16);
            ((System.Windows.Forms.Control) (this.machineFillPanel.ClientArea)).Controls.Add(this.gridMachineRates);
            resources.ApplyResources(this.machineFillPanel, "machineFillPanel");
            this.machineFillPanel.Name = "machineFillPanel";
            // 
            // numPervendMachineGrid
            // 
            resources.ApplyResources(this.numPervendMachineGrid, "numPervendMachineGrid");
            this.numPervendMachineGrid.MaskInput = "nn.nn";
            this.numPervendMachineGrid.MaxValue = 100;
            this.numPervendMachineGrid.MinValue = 0;
            this.numPervendMachineGrid.Name = "numPervendMachineGrid";
            this.numPervendMachineGrid.Nullable = true;
            this.numPervendMachineGrid.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.numPervendMachineGrid.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.Next;
            this.numPervendMachineGrid.Enter += new System.EventHandler(this.numPervendMachineGrid_Enter);
            // 
            // numPercentMachineGrid
            // 
            resources.ApplyResources(this.numPercentMachineGrid, "numPercentMachineGrid");
            this.numPercentMachineGrid.MaskInput = "nn.nn%";
            this.numPercentMachineGrid.MaxValue = 100;
            this.numPercentMachineGrid.MinValue = 0;
            this.numPercentMachineGrid.Name = "numPercentMachineGrid";
            this.numPercentMachineGrid.Nullable = true;
            this.numPercentMachineGrid.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.numPercentMachineGrid.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.Next;
            this.numPercentMachineGrid.Enter += new System.EventHandler(this.numPercentMachineGrid_Enter);
            // 
            // btnMachineApply
            // 
            resources.ApplyResources(this.btnMachineApply, "btnMachineApply");
            this.btnMachineApply.Name = "btnMachineApply";
            this.btnMachineApply.UseVisualStyleBackColor = true;
            this.btnMachineApply.Click += new System.EventHandler(this.btnMachineApply_Click);
            // 
            // btnMachineApplyAll
            // 
            resources.ApplyResources(this.btnMachineApplyAll, "btnMachineApplyAll");
            this.btnMachineApplyAll.Name = "btnMachineApplyAll";
            this.btnMachineApplyAll.UseVisualStyleBackColor = true;
            this.btnMachineApplyAll.Click += new System.EventHandler(this.btnMachineApplyAll_Click);
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.label15.Name = "label15";
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.label16.Name = "label16";
            // 
            // gridMachineRates
            // 
            resources.ApplyResources(this.gridMachineRates, "gridMachineRates");
            appearance44.BackColor = System.Drawing.SystemColors.Window;
            appearance44.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.gridMachineRates.DisplayLayout.Appearance = appearance44;
            this.gridMachineRates.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.gridMachineRates.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gridMachineRates.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance45.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance45.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance45.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance45.BorderColor = System.Drawing.SystemColors.Window;
            this.gridMachineRates.DisplayLayout.GroupByBox.Appearance = appearance45;
            appearance46.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridMachineRates.DisplayLayout.GroupByBox.BandLabelAppearance = appearance46;
            this.gridMachineRates.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance47.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance47.BackColor2 = System.Drawing.SystemColors.Control;
            appearance47.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance47.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridMachineRates.DisplayLayout.GroupByBox.PromptAppearance = appearance47;
            this.gridMachineRates.DisplayLayout.MaxColScrollRegions = 1;
            this.gridMachineRates.DisplayLayout.MaxRowScrollRegions = 1;
            appearance48.BackColor = System.Drawing.SystemColors.Window;
            appearance48.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gridMachineRates.DisplayLayout.Override.ActiveCellAppearance = appearance48;
            appearance49.BackColor = System.Drawing.SystemColors.Highlight;
            appearance49.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gridMachineRates.DisplayLayout.Override.ActiveRowAppearance = appearance49;
            this.gridMachineRates.DisplayLayout.Override.AllowColMoving =
                Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.gridMachineRates.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.None;
            this.gridMachineRates.DisplayLayout.Override.AllowColSwapping =
                Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.gridMachineRates.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.gridMachineRates.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gridMachineRates.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance50.BackColor = System.Drawing.SystemColors.Window;
            this.gridMachineRates.DisplayLayout.Override.CardAreaAppearance = appearance50;
            appearance72.BorderColor = System.Drawing.Color.Silver;
            appearance72.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gridMachineRates.DisplayLayout.Override.CellAppearance = appearance72;
            this.gridMachineRates.DisplayLayout.Override.CellClickAction =
                Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gridMachineRates.DisplayLayout.Override.CellPadding = 0;
            appearance51.BackColor = System.Drawing.SystemColors.Control;
            appearance51.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance51.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance51.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance51.BorderColor = System.Drawing.SystemColors.Window;
            this.gridMachineRates.DisplayLayout.Override.GroupByRowAppearance = appearance51;
            resources.ApplyResources(appearance52, "appearance53");
            this.gridMachineRates.DisplayLayout.Override.HeaderAppearance = appearance52;
            this.gridMachineRates.DisplayLayout.Override.HeaderClickAction =
                Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridMachineRates.DisplayLayout.Override.HeaderStyle =
                Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance53.BackColor = System.Drawing.SystemColors.Window;
            appearance53.BorderColor = System.Drawing.Color.Silver;
            this.gridMachineRates.DisplayLayout.Override.RowAppearance = appearance53;
            this.gridMachineRates.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridMachineRates.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.SingleAutoDrag;
            this.gridMachineRates.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridMachineRates.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            appearance54.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gridMachineRates.DisplayLayout.Override.TemplateAddRowAppearance = appearance54;
            this.gridMachineRates.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.gridMachineRates.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridMachineRates.Name = "gridMachineRates";
            this.gridMachineRates.AfterCellUpdate +=
                new Infragistics.Win.UltraWinGrid.CellEventHandler(this.gridMachineRates_AfterCellUpdate);
            this.gridMachineRates.InitializeLayout +=
                new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridMachineRates_InitializeLayout);
            this.gridMachineRates.BeforeCellActivate +=
                new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.gridMachineRates_BeforeCellActivate);
            this.gridMachineRates.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridMachineRates_KeyDown);
            // 
            // machineTopPanel
            // 
            // 
            // machineTopPanel.ClientArea
            // 
            ((System.Windows.Forms.Control) (this.machineTopPanel.ClientArea)).Controls.Add(
                this.numMachineGrossSalesMultiplier);
            ((System.Windows.Forms.Control) (this.machineTopPanel.ClientArea)).Controls.Add(this.label22);
            ((System.Windows.Forms.Control) (this.machineTopPanel.ClientArea)).Controls.Add(this.chkMachineActive);
            ((System.Windows.Forms.Control) (this.machineTopPanel.ClientArea)).Controls.Add(
                this.optMachineRateOption);
            ((System.Windows.Forms.Control) (this.machineTopPanel.ClientArea)).Controls.Add(this.label17);
            ((System.Windows.Forms.Control) (this.machineTopPanel.ClientArea)).Controls.Add(
                this.numMachinePercentRate);
            ((System.Windows.Forms.Control) (this.machineTopPanel.ClientArea)).Controls.Add(
                this.numMachinePervendRate);
            ((System.Windows.Forms.Control) (this.machineTopPanel.ClientArea)).Controls.Add(this.label18);
            ((System.Windows.Forms.Control) (this.machineTopPanel.ClientArea)).Controls.Add(this.label19);
            ((System.Windows.Forms.Control) (this.machineTopPanel.ClientArea)).Controls.Add(
                this.optMachineSalesType);
            resources.ApplyResources(this.machineTopPanel, "machineTopPanel");
            this.machineTopPanel.Name = "machineTopPanel";
            // 
            // numMachineGrossSalesMultiplier
            // 
            resources.ApplyResources(this.numMachineGrossSalesMultiplier, "numMachineGrossSalesMultiplier");
            this.numMachineGrossSalesMultiplier.MaskInput = "nnn.nnnn";
            this.numMachineGrossSalesMultiplier.MaxValue = new decimal(new int[] {9999999, 0, 0, 262144});
            this.numMachineGrossSalesMultiplier.MinValue = 0;
            this.numMachineGrossSalesMultiplier.Name = "numMachineGrossSalesMultiplier";
            this.numMachineGrossSalesMultiplier.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.numMachineGrossSalesMultiplier.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.Next;
            this.numMachineGrossSalesMultiplier.ValueChanged += new System.EventHandler(this.numMachineGrossSalesMultiplier_ValueChanged);
            // 
            // label22
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.Name = "label22";
            // 
            // chkMachineActive
            // 
            resources.ApplyResources(this.chkMachineActive, "chkMachineActive");
            this.chkMachineActive.Name = "chkMachineActive";
            this.chkMachineActive.UseVisualStyleBackColor = true;
            this.chkMachineActive.CheckedChanged += new System.EventHandler(this.chkMachineActive_CheckedChanged);
            // 
            // optMachineRateOption
            // 
            appearance55.BackColorDisabled = System.Drawing.SystemColors.ControlLightLight;
            this.optMachineRateOption.Appearance = appearance55;
            this.optMachineRateOption.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.optMachineRateOption.BackColorInternal = System.Drawing.SystemColors.ControlLightLight;
            this.optMachineRateOption.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.optMachineRateOption.CheckedIndex = 0;
            valueListItem3.CheckState = System.Windows.Forms.CheckState.Checked;
            resources.ApplyResources(valueListItem3, "valueListItem3");
            valueListItem3.DataValue = true;
            valueListItem3.ForceApplyResources = "";
            resources.ApplyResources(valueListItem4, "valueListItem4");
            valueListItem4.DataValue = false;
            valueListItem4.ForceApplyResources = "";
            this.optMachineRateOption.Items.AddRange(new Infragistics.Win.ValueListItem[] {valueListItem3, valueListItem4});
            this.optMachineRateOption.ItemSpacingVertical = 5;
            resources.ApplyResources(this.optMachineRateOption, "optMachineRateOption");
            this.optMachineRateOption.Name = "optMachineRateOption";
            this.optMachineRateOption.ValueChanged += new System.EventHandler(this.optMachineRateOption_ValueChanged);
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.Name = "label17";
            // 
            // numMachinePercentRate
            // 
            resources.ApplyResources(this.numMachinePercentRate, "numMachinePercentRate");
            this.numMachinePercentRate.MaskInput = "nnn.nnnn%";
            this.numMachinePercentRate.MaxValue = 100;
            this.numMachinePercentRate.MinValue = 0;
            this.numMachinePercentRate.Name = "numMachinePercentRate";
            this.numMachinePercentRate.Nullable = true;
            this.numMachinePercentRate.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.numMachinePercentRate.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.Next;
            this.numMachinePercentRate.ValueChanged += new System.EventHandler(this.numMachinePercentRate_ValueChanged);
            // 
            // numMachinePervendRate
            // 
            resources.ApplyResources(this.numMachinePervendRate, "numMachinePervendRate");
            this.numMachinePervendRate.MaskInput = "nn.nn";
            this.numMachinePervendRate.MaxValue = 100;
            this.numMachinePervendRate.MinValue = 0;
            this.numMachinePervendRate.Name = "numMachinePervendRate";
            this.numMachinePervendRate.Nullable = true;
            this.numMachinePervendRate.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.numMachinePervendRate.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.Next;
            this.numMachinePervendRate.ValueChanged += new System.EventHandler(this.numMachinePervendRate_ValueChanged);
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.Name = "label18";
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            // 
            // optMachineSalesType
            // 
            appearance56.BackColorDisabled = System.Drawing.SystemColors.ControlLightLight;
            this.optMachineSalesType.Appearance = appearance56;
            this.optMachineSalesType.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.optMachineSalesType.CheckedIndex = 0;
            valueListItem5.CheckState = System.Windows.Forms.CheckState.Checked;
            resources.ApplyResources(valueListItem5, "valueListItem5");
            valueListItem5.DataValue = 1;
            valueListItem5.ForceApplyResources = "";
            resources.ApplyResources(valueListItem6, "valueListItem6");
            valueListItem6.DataValue = 2;
            valueListItem6.ForceApplyResources = "";
            this.optMachineSalesType.Items.AddRange(new Infragistics.Win.ValueListItem[] {valueListItem5, valueListItem6});
            this.optMachineSalesType.ItemSpacingHorizontal = 10;
            this.optMachineSalesType.ItemSpacingVertical = 5;
            resources.ApplyResources(this.optMachineSalesType, "optMachineSalesType");
            this.optMachineSalesType.Name = "optMachineSalesType";
            this.optMachineSalesType.ValueChanged += new System.EventHandler(this.optMachineSalesType_ValueChanged);
            // 
            // ultraTabPageControl5
            // 
            ((System.Windows.Forms.Control) (this.ultraTabPageControl5)).Controls.Add(this.txtNotes);
            resources.ApplyResources(this.ultraTabPageControl5, "ultraTabPageControl5");
            this.ultraTabPageControl5.Name = "ultraTabPageControl5";
            // 
            // txtNotes
            // 
            this.txtNotes.AcceptsReturn = true;
            resources.ApplyResources(this.txtNotes, "txtNotes");
            this.txtNotes.Name = "txtNotes";
            this.txtNotes.TextChanged += new System.EventHandler(this.txtNotes_TextChanged);
            // 
            // tabRates
            // 
            ((System.Windows.Forms.Control) (this.tabRates)).Controls.Add(this.ultraTabSharedControlsPage1);
            ((System.Windows.Forms.Control) (this.tabRates)).Controls.Add(this.tabPageRates);
            ((System.Windows.Forms.Control) (this.tabRates)).Controls.Add(this.ultraTabPageControl2);
            ((System.Windows.Forms.Control) (this.tabRates)).Controls.Add(this.ultraTabPageControl3);
            ((System.Windows.Forms.Control) (this.tabRates)).Controls.Add(this.ultraTabPageControl4);
            ((System.Windows.Forms.Control) (this.tabRates)).Controls.Add(this.ultraTabPageControl5);
            ((System.Windows.Forms.Control) (this.tabRates)).Controls.Add(this.ultraTabPageControl1);
            resources.ApplyResources(this.tabRates, "tabRates");
            this.tabRates.Name = "tabRates";
            this.tabRates.SharedControlsPage = this.ultraTabSharedControlsPage1;
            ultraTab6.Key = "Default";
            ultraTab6.TabPage = this.tabPageRates;
            resources.ApplyResources(ultraTab6, "ultraTab1");
            ultraTab6.ForceApplyResources = "";
            ultraTab1.Key = "Location";
            ultraTab1.TabPage = this.ultraTabPageControl2;
            resources.ApplyResources(ultraTab1, "ultraTab2");
            ultraTab1.ForceApplyResources = "";
            ultraTab2.Key = "ModelCategory";
            ultraTab2.TabPage = this.ultraTabPageControl3;
            resources.ApplyResources(ultraTab2, "ultraTab3");
            ultraTab2.ForceApplyResources = "";
            ultraTab3.Key = "Machine";
            ultraTab3.TabPage = this.ultraTabPageControl4;
            resources.ApplyResources(ultraTab3, "ultraTab4");
            ultraTab3.ForceApplyResources = "";
            ultraTab4.Key = "Notes";
            ultraTab4.TabPage = this.ultraTabPageControl5;
            resources.ApplyResources(ultraTab4, "ultraTab5");
            ultraTab4.ForceApplyResources = "";
            ultraTab5.Key = "Deductions";
            ultraTab5.TabPage = this.ultraTabPageControl1;
            resources.ApplyResources(ultraTab5, "ultraTab6");
            ultraTab5.ForceApplyResources = "";
            this.tabRates.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {ultraTab6, ultraTab1, ultraTab2, ultraTab3, ultraTab4, ultraTab5});
            this.tabRates.SelectedTabChanged +=
                new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.tabRates_SelectedTabChanged);
            // 
            // ultraTabSharedControlsPage1
            // 
            resources.ApplyResources(this.ultraTabSharedControlsPage1, "ultraTabSharedControlsPage1");
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            // 
            // cmbReportType
            // 
            this.cmbReportType.DisplayMember = "Description";
            this.cmbReportType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            resources.ApplyResources(this.cmbReportType, "cmbReportType");
            this.cmbReportType.Name = "cmbReportType";
            this.cmbReportType.ValueMember = "Id";
            this.cmbReportType.ValueChanged += new System.EventHandler(this.cmbReportType_ValueChanged);
            // 
            // cmbRoundingType
            // 
            this.cmbRoundingType.DisplayMember = "Description";
            this.cmbRoundingType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            resources.ApplyResources(this.cmbRoundingType, "cmbRoundingType");
            this.cmbRoundingType.Name = "cmbRoundingType";
            this.cmbRoundingType.ValueMember = "Id";
            this.cmbRoundingType.ValueChanged += new System.EventHandler(this.cmbRoundingType_ValueChanged);
            // 
            // chkReportCommissionableOnly
            // 
            resources.ApplyResources(this.chkReportCommissionableOnly, "chkReportCommissionableOnly");
            this.chkReportCommissionableOnly.Name = "chkReportCommissionableOnly";
            this.chkReportCommissionableOnly.UseVisualStyleBackColor = true;
            this.chkReportCommissionableOnly.CheckedChanged +=
                new System.EventHandler(this.chkReportCommissionableOnly_CheckedChanged);
            // 
            // lblReportType
            // 
            resources.ApplyResources(this.lblReportType, "lblReportType");
            this.lblReportType.Name = "lblReportType";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // lblPayableType
            // 
            resources.ApplyResources(this.lblPayableType, "lblPayableType");
            this.lblPayableType.Name = "lblPayableType";
            // 
            // optPayableType
            // 
            this.optPayableType.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.optPayableType.CheckedIndex = 0;
            valueListItem19.CheckState = System.Windows.Forms.CheckState.Checked;
            resources.ApplyResources(valueListItem19, "valueListItem19");
            valueListItem19.DataValue = 1;
            valueListItem19.ForceApplyResources = "";
            resources.ApplyResources(valueListItem20, "valueListItem20");
            valueListItem20.DataValue = 2;
            valueListItem20.ForceApplyResources = "";
            this.optPayableType.Items.AddRange(new Infragistics.Win.ValueListItem[] {valueListItem19, valueListItem20});
            this.optPayableType.ItemSpacingVertical = 5;
            resources.ApplyResources(this.optPayableType, "optPayableType");
            this.optPayableType.Name = "optPayableType";
            this.optPayableType.ValueChanged += new System.EventHandler(this.optPayableType_ValueChanged);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // lblPerMachineGuarantee
            // 
            resources.ApplyResources(this.lblPerMachineGuarantee, "lblPerMachineGuarantee");
            this.lblPerMachineGuarantee.Name = "lblPerMachineGuarantee";
            // 
            // lblMonthlyMachineHurdle
            // 
            resources.ApplyResources(this.lblMonthlyMachineHurdle, "lblMonthlyMachineHurdle");
            this.lblMonthlyMachineHurdle.Name = "lblMonthlyMachineHurdle";
            // 
            // grpCardDeductions
            // 
            this.grpCardDeductions.Controls.Add(this.optCardDeductionFromCommission);
            this.grpCardDeductions.Controls.Add(this.label23);
            this.grpCardDeductions.Controls.Add(this.txtCardDeductionFixed);
            this.grpCardDeductions.Controls.Add(this.txtCardDeductionPerVend);
            this.grpCardDeductions.Controls.Add(this.lblCardDeductionFixed);
            this.grpCardDeductions.Controls.Add(this.label6);
            this.grpCardDeductions.Controls.Add(this.lblCardPervend);
            this.grpCardDeductions.Controls.Add(this.txtCardDeductionPercent);
            resources.ApplyResources(this.grpCardDeductions, "grpCardDeductions");
            this.grpCardDeductions.Name = "grpCardDeductions";
            this.grpCardDeductions.TabStop = false;
            // 
            // optCardDeductionFromCommission
            // 
            this.optCardDeductionFromCommission.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.optCardDeductionFromCommission.CheckedIndex = 0;
            valueListItem1.CheckState = System.Windows.Forms.CheckState.Checked;
            resources.ApplyResources(valueListItem1, "valueListItem1");
            valueListItem1.DataValue = false;
            valueListItem1.ForceApplyResources = "";
            resources.ApplyResources(valueListItem2, "valueListItem2");
            valueListItem2.DataValue = true;
            valueListItem2.ForceApplyResources = "";
            this.optCardDeductionFromCommission.Items.AddRange(new Infragistics.Win.ValueListItem[] {valueListItem1, valueListItem2});
            this.optCardDeductionFromCommission.ItemSpacingVertical = 5;
            resources.ApplyResources(this.optCardDeductionFromCommission, "optCardDeductionFromCommission");
            this.optCardDeductionFromCommission.Name = "optCardDeductionFromCommission";
            this.optCardDeductionFromCommission.ValueChanged += new System.EventHandler(this.optCardDeductionFromCommission_ValueChanged);
            // 
            // label23
            // 
            resources.ApplyResources(this.label23, "label23");
            this.label23.Name = "label23";
            // 
            // txtCardDeductionFixed
            // 
            resources.ApplyResources(this.txtCardDeductionFixed, "txtCardDeductionFixed");
            this.txtCardDeductionFixed.MaskInput = "nnn.nn";
            this.txtCardDeductionFixed.MaxValue = new decimal(new int[] {99999, 0, 0, 131072});
            this.txtCardDeductionFixed.MinValue = 0;
            this.txtCardDeductionFixed.Name = "txtCardDeductionFixed";
            this.txtCardDeductionFixed.Nullable = true;
            this.txtCardDeductionFixed.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.txtCardDeductionFixed.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.Next;
            this.txtCardDeductionFixed.ValueChanged += new System.EventHandler(this.txtPerMachineGuarantee_ValueChanged);
            // 
            // txtCardDeductionPerVend
            // 
            resources.ApplyResources(this.txtCardDeductionPerVend, "txtCardDeductionPerVend");
            this.txtCardDeductionPerVend.MaskInput = "nn.nn";
            this.txtCardDeductionPerVend.MaxValue = new decimal(new int[] {9999, 0, 0, 131072});
            this.txtCardDeductionPerVend.MinValue = 0;
            this.txtCardDeductionPerVend.Name = "txtCardDeductionPerVend";
            this.txtCardDeductionPerVend.Nullable = true;
            this.txtCardDeductionPerVend.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.txtCardDeductionPerVend.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.Next;
            this.txtCardDeductionPerVend.ValueChanged += new System.EventHandler(this.txtPerMachineGuarantee_ValueChanged);
            // 
            // lblCardDeductionFixed
            // 
            resources.ApplyResources(this.lblCardDeductionFixed, "lblCardDeductionFixed");
            this.lblCardDeductionFixed.Name = "lblCardDeductionFixed";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // lblCardPervend
            // 
            resources.ApplyResources(this.lblCardPervend, "lblCardPervend");
            this.lblCardPervend.Name = "lblCardPervend";
            // 
            // txtCardDeductionPercent
            // 
            resources.ApplyResources(this.txtCardDeductionPercent, "txtCardDeductionPercent");
            this.txtCardDeductionPercent.MaskInput = "nnn.nnnn%";
            this.txtCardDeductionPercent.MaxValue = 100;
            this.txtCardDeductionPercent.MinValue = 0;
            this.txtCardDeductionPercent.Name = "txtCardDeductionPercent";
            this.txtCardDeductionPercent.Nullable = true;
            this.txtCardDeductionPercent.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.txtCardDeductionPercent.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.Next;
            this.txtCardDeductionPercent.ValueChanged += new System.EventHandler(this.numPercentRate_ValueChanged);
            // 
            // chkDeductRefunds
            // 
            resources.ApplyResources(this.chkDeductRefunds, "chkDeductRefunds");
            this.chkDeductRefunds.Name = "chkDeductRefunds";
            this.chkDeductRefunds.UseVisualStyleBackColor = true;
            this.chkDeductRefunds.CheckedChanged += new System.EventHandler(this.chkDeductRefunds_CheckedChanged);
            // 
            // chkDeductWaste
            // 
            resources.ApplyResources(this.chkDeductWaste, "chkDeductWaste");
            this.chkDeductWaste.Name = "chkDeductWaste";
            this.chkDeductWaste.UseVisualStyleBackColor = true;
            this.chkDeductWaste.CheckedChanged += new System.EventHandler(this.chkDeductWaste_CheckedChanged);
            // 
            // txtWeeklyMachineExemption
            // 
            resources.ApplyResources(this.txtWeeklyMachineExemption, "txtWeeklyMachineExemption");
            this.txtWeeklyMachineExemption.MaskInput = "nnnn.nn";
            this.txtWeeklyMachineExemption.MaxValue = new decimal(new int[] {999999, 0, 0, 131072});
            this.txtWeeklyMachineExemption.MinValue = 0;
            this.txtWeeklyMachineExemption.Name = "txtWeeklyMachineExemption";
            this.txtWeeklyMachineExemption.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.txtWeeklyMachineExemption.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.Next;
            this.txtWeeklyMachineExemption.ValueChanged += new System.EventHandler(this.txtWeeklyMachineExemption_ValueChanged);
            this.txtWeeklyMachineExemption.Enter += new System.EventHandler(this.txtWeeklyMachineExemption_Enter);
            // 
            // txtMonthlyMachineHurdle
            // 
            resources.ApplyResources(this.txtMonthlyMachineHurdle, "txtMonthlyMachineHurdle");
            this.txtMonthlyMachineHurdle.MaskInput = "nnnn.nn";
            this.txtMonthlyMachineHurdle.MaxValue = new decimal(new int[] {999999, 0, 0, 131072});
            this.txtMonthlyMachineHurdle.MinValue = 0;
            this.txtMonthlyMachineHurdle.Name = "txtMonthlyMachineHurdle";
            this.txtMonthlyMachineHurdle.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.txtMonthlyMachineHurdle.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.Next;
            this.txtMonthlyMachineHurdle.ValueChanged += new System.EventHandler(this.txtMonthlyMachineHurdle_ValueChanged);
            this.txtMonthlyMachineHurdle.Enter += new System.EventHandler(this.txtMonthlyMachineHurdle_Enter);
            // 
            // txtMonthlyHurdle
            // 
            resources.ApplyResources(this.txtMonthlyHurdle, "txtMonthlyHurdle");
            this.txtMonthlyHurdle.MaskInput = "nnnnn.nn";
            this.txtMonthlyHurdle.MaxValue = new decimal(new int[] {9999999, 0, 0, 131072});
            this.txtMonthlyHurdle.MinValue = 0;
            this.txtMonthlyHurdle.Name = "txtMonthlyHurdle";
            this.txtMonthlyHurdle.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.txtMonthlyHurdle.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.Next;
            this.txtMonthlyHurdle.ValueChanged += new System.EventHandler(this.txtMonthlyHurdle_ValueChanged);
            this.txtMonthlyHurdle.Enter += new System.EventHandler(this.txtMonthlyHurdle_Enter);
            // 
            // txtMonthlyGuarantee
            // 
            resources.ApplyResources(this.txtMonthlyGuarantee, "txtMonthlyGuarantee");
            this.txtMonthlyGuarantee.MaskInput = "nnnnn.nn";
            this.txtMonthlyGuarantee.MaxValue = new decimal(new int[] {9999999, 0, 0, 131072});
            this.txtMonthlyGuarantee.MinValue = 0;
            this.txtMonthlyGuarantee.Name = "txtMonthlyGuarantee";
            this.txtMonthlyGuarantee.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.txtMonthlyGuarantee.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.Next;
            this.txtMonthlyGuarantee.ValueChanged += new System.EventHandler(this.txtMonthlyGuarantee_ValueChanged);
            this.txtMonthlyGuarantee.Enter += new System.EventHandler(this.txtMonthlyGuarantee_Enter);
            // 
            // txtPerMachineGuarantee
            // 
            resources.ApplyResources(this.txtPerMachineGuarantee, "txtPerMachineGuarantee");
            this.txtPerMachineGuarantee.MaskInput = "nnnnn.nn";
            this.txtPerMachineGuarantee.MaxValue = new decimal(new int[] {9999999, 0, 0, 131072});
            this.txtPerMachineGuarantee.MinValue = 0;
            this.txtPerMachineGuarantee.Name = "txtPerMachineGuarantee";
            this.txtPerMachineGuarantee.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.txtPerMachineGuarantee.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.Next;
            this.txtPerMachineGuarantee.ValueChanged += new System.EventHandler(this.txtPerMachineGuarantee_ValueChanged);
            this.txtPerMachineGuarantee.Enter += new System.EventHandler(this.txtPerMachineGuarantee_Enter);
            // 
            // lblGrossSalesMultiplier
            // 
            resources.ApplyResources(this.lblGrossSalesMultiplier, "lblGrossSalesMultiplier");
            this.lblGrossSalesMultiplier.Name = "lblGrossSalesMultiplier";
            // 
            // numGrossSalesMultiplier
            // 
            resources.ApplyResources(this.numGrossSalesMultiplier, "numGrossSalesMultiplier");
            this.numGrossSalesMultiplier.MaskInput = "nnn.nnnn";
            this.numGrossSalesMultiplier.MaxValue = new decimal(new int[] {9999999, 0, 0, 262144});
            this.numGrossSalesMultiplier.MinValue = 0;
            this.numGrossSalesMultiplier.Name = "numGrossSalesMultiplier";
            this.numGrossSalesMultiplier.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.numGrossSalesMultiplier.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.Next;
            this.numGrossSalesMultiplier.ValueChanged += new System.EventHandler(this.numGrossSalesMultiplier_ValueChanged);
            this.numGrossSalesMultiplier.Enter += new System.EventHandler(this.numGrossSalesMultiplier_Enter);
            // 
            // label24
            // 
            resources.ApplyResources(this.label24, "label24");
            this.label24.Name = "label24";
            // 
            // cmbCommissionGroup
            // 
            appearance57.BackColor = System.Drawing.Color.White;
            this.cmbCommissionGroup.Appearance = appearance57;
            this.cmbCommissionGroup.BackColor = System.Drawing.Color.White;
            this.cmbCommissionGroup.IntValue = 0;
            this.cmbCommissionGroup.Item = null;
            this.cmbCommissionGroup.LoadOnDemand = false;
            resources.ApplyResources(this.cmbCommissionGroup, "cmbCommissionGroup");
            this.cmbCommissionGroup.Name = "cmbCommissionGroup";
            this.cmbCommissionGroup.ValueChanged += new System.EventHandler(this.cmbCommissionGroup_ValueChanged);
            // 
            // numServiceStop
            // 
            resources.ApplyResources(this.numServiceStop, "numServiceStop");
            this.numServiceStop.MaskInput = "nnnnn.nn";
            this.numServiceStop.MaxValue = new decimal(new int[] {9999999, 0, 0, 262144});
            this.numServiceStop.MinValue = 0;
            this.numServiceStop.Name = "numServiceStop";
            this.numServiceStop.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.numServiceStop.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.Next;
            this.numServiceStop.ValueChanged += new System.EventHandler(this.numServiceStop_ValueChanged);
            this.numServiceStop.Enter += new System.EventHandler(this.numServiceStop_Enter);
            // 
            // lblServiceStop
            // 
            resources.ApplyResources(this.lblServiceStop, "lblServiceStop");
            this.lblServiceStop.Name = "lblServiceStop";
            // 
            // label25
            // 
            resources.ApplyResources(this.label25, "label25");
            this.label25.Name = "label25";
            // 
            // cmbPaymentType
            // 
            this.cmbPaymentType.DisplayMember = "Description";
            this.cmbPaymentType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            valueListItem23.DataValue = 1;
            resources.ApplyResources(valueListItem23, "valueListItem23");
            valueListItem23.ForceApplyResources = "";
            valueListItem24.DataValue = 2;
            resources.ApplyResources(valueListItem24, "valueListItem24");
            valueListItem24.ForceApplyResources = "";
            this.cmbPaymentType.Items.AddRange(new Infragistics.Win.ValueListItem[] {valueListItem23, valueListItem24});
            resources.ApplyResources(this.cmbPaymentType, "cmbPaymentType");
            this.cmbPaymentType.Name = "cmbPaymentType";
            this.cmbPaymentType.ValueMember = "Id";
            this.cmbPaymentType.ValueChanged += new System.EventHandler(this.cmbPaymentType_ValueChanged);
            // 
            // ultraTabPageControl1
            // 
            ((System.Windows.Forms.Control) (this.ultraTabPageControl1)).Controls.Add(this.gridCommissionDeductions);
            resources.ApplyResources(this.ultraTabPageControl1, "ultraTabPageControl1");
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            // 
            // gridCommissionDeductions
            // 
            appearance58.BackColor = System.Drawing.SystemColors.Window;
            appearance58.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.gridCommissionDeductions.DisplayLayout.Appearance = appearance58;
            this.gridCommissionDeductions.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gridCommissionDeductions.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.gridCommissionDeductions.DisplayLayout.EmptyRowSettings.ShowEmptyRows = true;
            appearance59.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance59.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance59.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance59.BorderColor = System.Drawing.SystemColors.Window;
            this.gridCommissionDeductions.DisplayLayout.GroupByBox.Appearance = appearance59;
            appearance60.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridCommissionDeductions.DisplayLayout.GroupByBox.BandLabelAppearance = appearance60;
            this.gridCommissionDeductions.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance61.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance61.BackColor2 = System.Drawing.SystemColors.Control;
            appearance61.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance61.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridCommissionDeductions.DisplayLayout.GroupByBox.PromptAppearance = appearance61;
            this.gridCommissionDeductions.DisplayLayout.MaxColScrollRegions = 1;
            this.gridCommissionDeductions.DisplayLayout.MaxRowScrollRegions = 1;
            appearance62.BackColor = System.Drawing.SystemColors.Window;
            appearance62.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gridCommissionDeductions.DisplayLayout.Override.ActiveCellAppearance = appearance62;
            appearance63.BackColor = System.Drawing.SystemColors.Highlight;
            appearance63.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gridCommissionDeductions.DisplayLayout.Override.ActiveRowAppearance = appearance63;
            this.gridCommissionDeductions.DisplayLayout.Override.AllowAddNew =
                Infragistics.Win.UltraWinGrid.AllowAddNew.TemplateOnBottom;
            this.gridCommissionDeductions.DisplayLayout.Override.BorderStyleCell =
                Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gridCommissionDeductions.DisplayLayout.Override.BorderStyleRow =
                Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance64.BackColor = System.Drawing.SystemColors.Window;
            this.gridCommissionDeductions.DisplayLayout.Override.CardAreaAppearance = appearance64;
            appearance65.BorderColor = System.Drawing.Color.Silver;
            appearance65.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gridCommissionDeductions.DisplayLayout.Override.CellAppearance = appearance65;
            this.gridCommissionDeductions.DisplayLayout.Override.CellClickAction =
                Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gridCommissionDeductions.DisplayLayout.Override.CellPadding = 0;
            appearance66.BackColor = System.Drawing.SystemColors.Control;
            appearance66.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance66.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance66.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance66.BorderColor = System.Drawing.SystemColors.Window;
            this.gridCommissionDeductions.DisplayLayout.Override.GroupByRowAppearance = appearance66;
            resources.ApplyResources(appearance67, "appearance67");
            this.gridCommissionDeductions.DisplayLayout.Override.HeaderAppearance = appearance67;
            this.gridCommissionDeductions.DisplayLayout.Override.HeaderClickAction =
                Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridCommissionDeductions.DisplayLayout.Override.HeaderStyle =
                Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance68.BackColor = System.Drawing.SystemColors.Window;
            appearance68.BorderColor = System.Drawing.Color.Silver;
            this.gridCommissionDeductions.DisplayLayout.Override.RowAppearance = appearance68;
            this.gridCommissionDeductions.DisplayLayout.Override.RowSelectors =
                Infragistics.Win.DefaultableBoolean.False;
            appearance69.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gridCommissionDeductions.DisplayLayout.Override.TemplateAddRowAppearance = appearance69;
            this.gridCommissionDeductions.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.gridCommissionDeductions.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridCommissionDeductions.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            resources.ApplyResources(this.gridCommissionDeductions, "gridCommissionDeductions");
            this.gridCommissionDeductions.Name = "gridCommissionDeductions";
            this.gridCommissionDeductions.AfterCellUpdate +=
                new Infragistics.Win.UltraWinGrid.CellEventHandler(this.gridCommissionDeductions_AfterCellUpdate);
            this.gridCommissionDeductions.InitializeLayout +=
                new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridCommissionDeductions_InitializeLayout);
            this.gridCommissionDeductions.AfterRowInsert +=
                new Infragistics.Win.UltraWinGrid.RowEventHandler(this.gridCommissionDeductions_AfterRowInsert);
            this.gridCommissionDeductions.AfterCellListCloseUp +=
                new Infragistics.Win.UltraWinGrid.CellEventHandler(this.gridCommissionDeductions_AfterCellListCloseUp);
            this.gridCommissionDeductions.BeforeCellListDropDown +=
                new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this
                    .gridCommissionDeductions_BeforeCellListDropDown);
            // 
            // lblFrom
            // 
            resources.ApplyResources(this.lblFrom, "lblFrom");
            this.lblFrom.Name = "lblFrom";
            // 
            // cmbExemptMachines
            // 
            appearance70.BackColor = System.Drawing.Color.White;
            this.cmbExemptMachines.Appearance = appearance70;
            this.cmbExemptMachines.BackColor = System.Drawing.Color.White;
            this.cmbExemptMachines.IntValue = 0;
            this.cmbExemptMachines.Item = null;
            this.cmbExemptMachines.LoadOnDemand = false;
            resources.ApplyResources(this.cmbExemptMachines, "cmbExemptMachines");
            this.cmbExemptMachines.Name = "cmbExemptMachines";
            this.cmbExemptMachines.ValueChanged += new System.EventHandler(this.cmbExemptMachines_ValueChanged);
            // 
            // grpSurcharges
            // 
            this.grpSurcharges.Controls.Add(this.optSurchargeDeductedFromCommission);
            this.grpSurcharges.Controls.Add(this.lblDeductFrom);
            this.grpSurcharges.Controls.Add(this.txtSurchargeAmount);
            this.grpSurcharges.Controls.Add(this.cmbSurchargeAccount);
            this.grpSurcharges.Controls.Add(this.lblSurchargePercent);
            this.grpSurcharges.Controls.Add(this.label7);
            this.grpSurcharges.Controls.Add(this.lblSurchargeAmount);
            this.grpSurcharges.Controls.Add(this.txtSurchargePercent);
            resources.ApplyResources(this.grpSurcharges, "grpSurcharges");
            this.grpSurcharges.Name = "grpSurcharges";
            this.grpSurcharges.TabStop = false;
            // 
            // optSurchargeDeductedFromCommission
            // 
            this.optSurchargeDeductedFromCommission.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.optSurchargeDeductedFromCommission.CheckedIndex = 0;
            valueListItem21.CheckState = System.Windows.Forms.CheckState.Checked;
            resources.ApplyResources(valueListItem21, "valueListItem21");
            valueListItem21.DataValue = false;
            valueListItem21.ForceApplyResources = "";
            resources.ApplyResources(valueListItem22, "valueListItem22");
            valueListItem22.DataValue = true;
            valueListItem22.ForceApplyResources = "";
            this.optSurchargeDeductedFromCommission.Items.AddRange(new Infragistics.Win.ValueListItem[] {valueListItem21, valueListItem22});
            this.optSurchargeDeductedFromCommission.ItemSpacingVertical = 5;
            resources.ApplyResources(this.optSurchargeDeductedFromCommission, "optSurchargeDeductedFromCommission");
            this.optSurchargeDeductedFromCommission.Name = "optSurchargeDeductedFromCommission";
            this.optSurchargeDeductedFromCommission.ValueChanged += new System.EventHandler(this.optSurchargeDeductedFromCommission_ValueChanged);
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // txtSurchargeAmount
            // 
            resources.ApplyResources(this.txtSurchargeAmount, "txtSurchargeAmount");
            this.txtSurchargeAmount.MaskInput = "nnn.nn";
            this.txtSurchargeAmount.MaxValue = new decimal(new int[] {99999, 0, 0, 131072});
            this.txtSurchargeAmount.MinValue = 0;
            this.txtSurchargeAmount.Name = "txtSurchargeAmount";
            this.txtSurchargeAmount.Nullable = true;
            this.txtSurchargeAmount.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.txtSurchargeAmount.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.Next;
            this.txtSurchargeAmount.ValueChanged += new System.EventHandler(this.txtPerMachineGuarantee_ValueChanged);
            this.txtSurchargeAmount.Enter += new System.EventHandler(this.txtSurchargeAmount_Enter);
            // 
            // cmbSurchargeAccount
            // 
            appearance71.BackColor = System.Drawing.Color.White;
            this.cmbSurchargeAccount.Appearance = appearance71;
            this.cmbSurchargeAccount.BackColor = System.Drawing.Color.White;
            this.cmbSurchargeAccount.IntValue = 0;
            this.cmbSurchargeAccount.Item = null;
            this.cmbSurchargeAccount.LoadOnDemand = false;
            resources.ApplyResources(this.cmbSurchargeAccount, "cmbSurchargeAccount");
            this.cmbSurchargeAccount.Name = "cmbSurchargeAccount";
            this.cmbSurchargeAccount.BeforeDropDown +=
                new System.ComponentModel.CancelEventHandler(this.cmbSurchargeAccount_BeforeDropDown);
            this.cmbSurchargeAccount.ValueChanged += new System.EventHandler(this.cmbSurchargeAccount_ValueChanged);
            this.cmbSurchargeAccount.TextChanged += new System.EventHandler(this.cmbSurchargeAccount_TextChanged);
            // 
            // lblSurchargeAmount
            // 
            resources.ApplyResources(this.lblSurchargeAmount, "lblSurchargeAmount");
            this.lblSurchargeAmount.Name = "lblSurchargeAmount";
            // 
            // txtSurchargePercent
            // 
            resources.ApplyResources(this.txtSurchargePercent, "txtSurchargePercent");
            this.txtSurchargePercent.MaskInput = "nnn.nn%";
            this.txtSurchargePercent.MaxValue = 100;
            this.txtSurchargePercent.MinValue = 0;
            this.txtSurchargePercent.Name = "txtSurchargePercent";
            this.txtSurchargePercent.Nullable = true;
            this.txtSurchargePercent.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.txtSurchargePercent.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.Next;
            this.txtSurchargePercent.ValueChanged += new System.EventHandler(this.txtSurchargePercent_ValueChanged);
            this.txtSurchargePercent.Enter += new System.EventHandler(this.txtSurchargePercent_Enter);
            // 
            // lblSurchargePercent
            // 
            resources.ApplyResources(this.lblSurchargePercent, "lblSurchargePercent");
            this.lblSurchargePercent.Name = "lblSurchargePercent";
            // 
            // lblDeductFrom
            // 
            resources.ApplyResources(this.lblDeductFrom, "lblDeductFrom");
            this.lblDeductFrom.Name = "lblDeductFrom";
            // 
            // lblWeeklyMachineExemption
            // 
            resources.ApplyResources(this.lblWeeklyMachineExemption, "lblWeeklyMachineExemption");
            this.lblWeeklyMachineExemption.Name = "lblWeeklyMachineExemption";
            // 
            // lblMonthlyHurdle
            // 
            resources.ApplyResources(this.lblMonthlyHurdle, "lblMonthlyHurdle");
            this.lblMonthlyHurdle.Name = "lblMonthlyHurdle";
            // 
            // lblMonthlyGuarantee
            // 
            resources.ApplyResources(this.lblMonthlyGuarantee, "lblMonthlyGuarantee");
            this.lblMonthlyGuarantee.Name = "lblMonthlyGuarantee";
            // 
            // chkExcludeDeposits
            // 
            resources.ApplyResources(this.chkExcludeDeposits, "chkExcludeDeposits");
            this.chkExcludeDeposits.Name = "chkExcludeDeposits";
            this.chkExcludeDeposits.UseVisualStyleBackColor = true;
            this.chkExcludeDeposits.CheckedChanged += new System.EventHandler(this.chkExcludeDeposits_CheckedChanged);
            // 
            // dtpFrom
            // 
            resources.ApplyResources(this.dtpFrom, "dtpFrom");
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.ValueChanged += new System.EventHandler(this.dtpFrom_ValueChanged);
            // 
            // optSalesType
            // 
            this.optSalesType.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.optSalesType.CheckedIndex = 0;
            valueListItem9.CheckState = System.Windows.Forms.CheckState.Checked;
            resources.ApplyResources(valueListItem9, "valueListItem9");
            valueListItem9.DataValue = 1;
            valueListItem9.ForceApplyResources = "";
            resources.ApplyResources(valueListItem10, "valueListItem10");
            valueListItem10.DataValue = 2;
            valueListItem10.ForceApplyResources = "";
            this.optSalesType.Items.AddRange(new Infragistics.Win.ValueListItem[] {valueListItem9, valueListItem10});
            this.optSalesType.ItemSpacingVertical = 5;
            resources.ApplyResources(this.optSalesType, "optSalesType");
            this.optSalesType.Name = "optSalesType";
            this.optSalesType.ValueChanged += new System.EventHandler(this.optSalesType_ValueChanged);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // CommissionForm
            // 
            this.AuditButtonEnabled = false;
            this.AuditButtonVisible = true;
            resources.ApplyResources(this, "$this");
            ((System.Windows.Forms.Control) (this)).Controls.Add(this.numServiceStop);
            ((System.Windows.Forms.Control) (this)).Controls.Add(this.lblServiceStop);
            ((System.Windows.Forms.Control) (this)).Controls.Add(this.cmbCommissionGroup);
            ((System.Windows.Forms.Control) (this)).Controls.Add(this.label24);
            ((System.Windows.Forms.Control) (this)).Controls.Add(this.tabRates);
            ((System.Windows.Forms.Control) (this)).Controls.Add(this.numGrossSalesMultiplier);
            ((System.Windows.Forms.Control) (this)).Controls.Add(this.txtPerMachineGuarantee);
            ((System.Windows.Forms.Control) (this)).Controls.Add(this.txtMonthlyGuarantee);
            ((System.Windows.Forms.Control) (this)).Controls.Add(this.txtMonthlyHurdle);
            ((System.Windows.Forms.Control) (this)).Controls.Add(this.txtMonthlyMachineHurdle);
            ((System.Windows.Forms.Control) (this)).Controls.Add(this.txtWeeklyMachineExemption);
            ((System.Windows.Forms.Control) (this)).Controls.Add(this.chkDeductWaste);
            ((System.Windows.Forms.Control) (this)).Controls.Add(this.chkDeductRefunds);
            ((System.Windows.Forms.Control) (this)).Controls.Add(this.grpCardDeductions);
            ((System.Windows.Forms.Control) (this)).Controls.Add(this.optPayableType);
            ((System.Windows.Forms.Control) (this)).Controls.Add(this.lblPayableType);
            ((System.Windows.Forms.Control) (this)).Controls.Add(this.cmbPaymentType);
            ((System.Windows.Forms.Control) (this)).Controls.Add(this.cmbReportType);
            ((System.Windows.Forms.Control) (this)).Controls.Add(this.cmbRoundingType);
            ((System.Windows.Forms.Control) (this)).Controls.Add(this.chkReportCommissionableOnly);
            ((System.Windows.Forms.Control) (this)).Controls.Add(this.chkExcludeDeposits);
            ((System.Windows.Forms.Control) (this)).Controls.Add(this.lblFrom);
            ((System.Windows.Forms.Control) (this)).Controls.Add(this.dtpFrom);
            ((System.Windows.Forms.Control) (this)).Controls.Add(this.label2);
            ((System.Windows.Forms.Control) (this)).Controls.Add(this.optSalesType);
            ((System.Windows.Forms.Control) (this)).Controls.Add(this.cmbExemptMachines);
            ((System.Windows.Forms.Control) (this)).Controls.Add(this.grpSurcharges);
            ((System.Windows.Forms.Control) (this)).Controls.Add(this.lblMonthlyMachineHurdle);
            ((System.Windows.Forms.Control) (this)).Controls.Add(this.lblMonthlyGuarantee);
            ((System.Windows.Forms.Control) (this)).Controls.Add(this.lblMonthlyHurdle);
            ((System.Windows.Forms.Control) (this)).Controls.Add(this.label25);
            ((System.Windows.Forms.Control) (this)).Controls.Add(this.label5);
            ((System.Windows.Forms.Control) (this)).Controls.Add(this.lblReportType);
            ((System.Windows.Forms.Control) (this)).Controls.Add(this.label1);
            ((System.Windows.Forms.Control) (this)).Controls.Add(this.lblGrossSalesMultiplier);
            ((System.Windows.Forms.Control) (this)).Controls.Add(this.lblWeeklyMachineExemption);
            ((System.Windows.Forms.Control) (this)).Controls.Add(this.lblPerMachineGuarantee);
            this.DeleteButtonVisible = true;
            this.Name = "CommissionForm";
            this.NewButtonVisible = true;
            this.SearchButtonVisible = true;
            this.Load += new System.EventHandler(this.CommissionForm_Load);
            this.Shown += new System.EventHandler(this.CommissionForm_Shown);
            ((System.Windows.Forms.Control) (this)).Controls.SetChildIndex(this.lblPerMachineGuarantee, 0);
            ((System.Windows.Forms.Control) (this)).Controls.SetChildIndex(this.lblWeeklyMachineExemption, 0);
            ((System.Windows.Forms.Control) (this)).Controls.SetChildIndex(this.lblGrossSalesMultiplier, 0);
            ((System.Windows.Forms.Control) (this)).Controls.SetChildIndex(this.label1, 0);
            ((System.Windows.Forms.Control) (this)).Controls.SetChildIndex(this.lblReportType, 0);
            ((System.Windows.Forms.Control) (this)).Controls.SetChildIndex(this.label5, 0);
            ((System.Windows.Forms.Control) (this)).Controls.SetChildIndex(this.label25, 0);
            ((System.Windows.Forms.Control) (this)).Controls.SetChildIndex(this.lblMonthlyHurdle, 0);
            ((System.Windows.Forms.Control) (this)).Controls.SetChildIndex(this.lblMonthlyGuarantee, 0);
            ((System.Windows.Forms.Control) (this)).Controls.SetChildIndex(this.lblMonthlyMachineHurdle, 0);
            ((System.Windows.Forms.Control) (this)).Controls.SetChildIndex(this.grpSurcharges, 0);
            ((System.Windows.Forms.Control) (this)).Controls.SetChildIndex(this.cmbExemptMachines, 0);
            ((System.Windows.Forms.Control) (this)).Controls.SetChildIndex(this.optSalesType, 0);
            ((System.Windows.Forms.Control) (this)).Controls.SetChildIndex(this.label2, 0);
            ((System.Windows.Forms.Control) (this)).Controls.SetChildIndex(this.dtpFrom, 0);
            ((System.Windows.Forms.Control) (this)).Controls.SetChildIndex(this.lblFrom, 0);
            ((System.Windows.Forms.Control) (this)).Controls.SetChildIndex(this.chkExcludeDeposits, 0);
            ((System.Windows.Forms.Control) (this)).Controls.SetChildIndex(this.chkReportCommissionableOnly, 0);
            ((System.Windows.Forms.Control) (this)).Controls.SetChildIndex(this.cmbRoundingType, 0);
            ((System.Windows.Forms.Control) (this)).Controls.SetChildIndex(this.cmbReportType, 0);
            ((System.Windows.Forms.Control) (this)).Controls.SetChildIndex(this.cmbPaymentType, 0);
            ((System.Windows.Forms.Control) (this)).Controls.SetChildIndex(this.lblPayableType, 0);
            ((System.Windows.Forms.Control) (this)).Controls.SetChildIndex(this.optPayableType, 0);
            ((System.Windows.Forms.Control) (this)).Controls.SetChildIndex(this.grpCardDeductions, 0);
            ((System.Windows.Forms.Control) (this)).Controls.SetChildIndex(this.chkDeductRefunds, 0);
            ((System.Windows.Forms.Control) (this)).Controls.SetChildIndex(this.chkDeductWaste, 0);
            ((System.Windows.Forms.Control) (this)).Controls.SetChildIndex(this.txtWeeklyMachineExemption, 0);
            ((System.Windows.Forms.Control) (this)).Controls.SetChildIndex(this.txtMonthlyMachineHurdle, 0);
            ((System.Windows.Forms.Control) (this)).Controls.SetChildIndex(this.txtMonthlyHurdle, 0);
            ((System.Windows.Forms.Control) (this)).Controls.SetChildIndex(this.txtMonthlyGuarantee, 0);
            ((System.Windows.Forms.Control) (this)).Controls.SetChildIndex(this.txtPerMachineGuarantee, 0);
            ((System.Windows.Forms.Control) (this)).Controls.SetChildIndex(this.numGrossSalesMultiplier, 0);
            ((System.Windows.Forms.Control) (this)).Controls.SetChildIndex(this.tabRates, 0);
            ((System.Windows.Forms.Control) (this)).Controls.SetChildIndex(this.label24, 0);
            ((System.Windows.Forms.Control) (this)).Controls.SetChildIndex(this.cmbCommissionGroup, 0);
            ((System.Windows.Forms.Control) (this)).Controls.SetChildIndex(this.lblServiceStop, 0);
            ((System.Windows.Forms.Control) (this)).Controls.SetChildIndex(this.numServiceStop, 0);
            ((System.Windows.Forms.Control) (this)).Controls.SetChildIndex(this.btnSave, 0);
            ((System.Windows.Forms.Control) (this)).Controls.SetChildIndex(this.btnCancel, 0);
            ((System.Windows.Forms.Control) (this)).Controls.SetChildIndex(this.lblUserUpdate, 0);
            ((System.Windows.Forms.Control) (this.tabPageRates)).ResumeLayout(false);
            ((System.Windows.Forms.Control) (this.tabPageRates)).PerformLayout();
            ((System.ComponentModel.ISupportInitialize) (this.numPervendGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.numPercentGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.gridRates)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.optRateOption)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.numPercentRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.numPervendRate)).EndInit();
            ((System.Windows.Forms.Control) (this.ultraTabPageControl2)).ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) (this.tabLocations)).EndInit();
            this.tabLocations.ResumeLayout(false);
            ((System.Windows.Forms.Control) (this.ultraTabSharedControlsPage2)).ResumeLayout(false);
            ((System.Windows.Forms.Control) (this.locationFillPanel.ClientArea)).ResumeLayout(false);
            ((System.Windows.Forms.Control) (this.locationFillPanel.ClientArea)).PerformLayout();
            this.locationFillPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) (this.numPervendLocationGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.numPercentLocationGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.gridLocationRates)).EndInit();
            ((System.Windows.Forms.Control) (this.locationTopPanel.ClientArea)).ResumeLayout(false);
            ((System.Windows.Forms.Control) (this.locationTopPanel.ClientArea)).PerformLayout();
            this.locationTopPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) (this.numLocationGrossSalesMultiplier)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.optLocationRateOption)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.numLocationPercentRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.numLocationPervendRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.optLocationSalesType)).EndInit();
            ((System.Windows.Forms.Control) (this.ultraTabPageControl3)).ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) (this.tabModelCategories)).EndInit();
            this.tabModelCategories.ResumeLayout(false);
            ((System.Windows.Forms.Control) (this.ultraTabSharedControlsPage3)).ResumeLayout(false);
            ((System.Windows.Forms.Control) (this.modelCategoryFillPanel.ClientArea)).ResumeLayout(false);
            ((System.Windows.Forms.Control) (this.modelCategoryFillPanel.ClientArea)).PerformLayout();
            this.modelCategoryFillPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) (this.numPervendModelCategoryGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.numPercentModelCategoryGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.gridModelCategoryRates)).EndInit();
            ((System.Windows.Forms.Control) (this.modelCategoryTopPanel.ClientArea)).ResumeLayout(false);
            ((System.Windows.Forms.Control) (this.modelCategoryTopPanel.ClientArea)).PerformLayout();
            this.modelCategoryTopPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) (this.numModelGrossSalesMultiplier)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.optModelCategoryRateOption)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.numModelCategoryPercentRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.numModelCategoryPervendRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.optModelCategorySalesType)).EndInit();
            ((System.Windows.Forms.Control) (this.ultraTabPageControl4)).ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) (this.tabMachines)).EndInit();
            this.tabMachines.ResumeLayout(false);
            ((System.Windows.Forms.Control) (this.ultraTabSharedControlsPage4)).ResumeLayout(false);
            ((System.Windows.Forms.Control) (this.machineFillPanel.ClientArea)).ResumeLayout(false);
            ((System.Windows.Forms.Control) (this.machineFillPanel.ClientArea)).PerformLayout();
            this.machineFillPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) (this.numPervendMachineGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.numPercentMachineGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.gridMachineRates)).EndInit();
            ((System.Windows.Forms.Control) (this.machineTopPanel.ClientArea)).ResumeLayout(false);
            ((System.Windows.Forms.Control) (this.machineTopPanel.ClientArea)).PerformLayout();
            this.machineTopPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) (this.numMachineGrossSalesMultiplier)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.optMachineRateOption)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.numMachinePercentRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.numMachinePervendRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.optMachineSalesType)).EndInit();
            ((System.Windows.Forms.Control) (this.ultraTabPageControl5)).ResumeLayout(false);
            ((System.Windows.Forms.Control) (this.ultraTabPageControl5)).PerformLayout();
            ((System.ComponentModel.ISupportInitialize) (this.tabRates)).EndInit();
            this.tabRates.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) (this.cmbReportType)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.cmbRoundingType)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.optPayableType)).EndInit();
            this.grpCardDeductions.ResumeLayout(false);
            this.grpCardDeductions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) (this.optCardDeductionFromCommission)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.txtCardDeductionFixed)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.txtCardDeductionPerVend)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.txtCardDeductionPercent)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.txtWeeklyMachineExemption)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.txtMonthlyMachineHurdle)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.txtMonthlyHurdle)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.txtMonthlyGuarantee)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.txtPerMachineGuarantee)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.numGrossSalesMultiplier)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.cmbCommissionGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.numServiceStop)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.cmbPaymentType)).EndInit();
            ((System.Windows.Forms.Control) (this.ultraTabPageControl1)).ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) (this.gridCommissionDeductions)).EndInit();
            this.grpSurcharges.ResumeLayout(false);
            this.grpSurcharges.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) (this.optSurchargeDeductedFromCommission)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.txtSurchargeAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.cmbSurchargeAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.txtSurchargePercent)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.dtpFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.cmbExemptMachines)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.optSalesType)).EndInit();
            ((System.Windows.Forms.Control) (this)).ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        #region Control Declaration



        #endregion

        #region Components


        #endregion

    }
}
