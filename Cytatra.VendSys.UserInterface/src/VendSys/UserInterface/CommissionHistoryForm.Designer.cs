namespace Cytatra.VendSys.UserInterface
{
    partial class CommissionHistoryForm
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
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
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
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
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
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
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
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
            Infragistics.Win.Appearance appearance64 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance65 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance66 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance67 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance68 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance69 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance70 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance71 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance72 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance73 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance74 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance75 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance76 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CommissionHistoryForm));
            this.tabPageRates = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.lblRateOption = new Infragistics.Win.Misc.UltraLabel();
            this.gridRates = new Cytatra.VendSys.UserControls.CustomListGrid();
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
            this.lblLocationSalesType = new Infragistics.Win.Misc.UltraLabel();
            this.lblLocationRateOption = new Infragistics.Win.Misc.UltraLabel();
            this.numLocationGrossSalesMultiplier = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label20 = new System.Windows.Forms.Label();
            this.chkLocationActive = new System.Windows.Forms.CheckBox();
            this.lblLocationPervendRate = new System.Windows.Forms.Label();
            this.numLocationPercentRate = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.numLocationPervendRate = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.lblLocationPercentRate = new System.Windows.Forms.Label();
            this.lblLocationSalesTypeHeader = new System.Windows.Forms.Label();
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
            this.lblModelCategorySalesType = new Infragistics.Win.Misc.UltraLabel();
            this.lblModelCategoryRateOption = new Infragistics.Win.Misc.UltraLabel();
            this.numModelGrossSalesMultiplier = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label21 = new System.Windows.Forms.Label();
            this.chkModelCategoryActive = new System.Windows.Forms.CheckBox();
            this.label12 = new System.Windows.Forms.Label();
            this.numModelCategoryPercentRate = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.numModelCategoryPervendRate = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label13 = new System.Windows.Forms.Label();
            this.lblModelCategorySalesTypeHeader = new System.Windows.Forms.Label();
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
            this.lblMachineRateOption = new Infragistics.Win.Misc.UltraLabel();
            this.lblMachineSalesType = new Infragistics.Win.Misc.UltraLabel();
            this.numMachineGrossSalesMultiplier = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label22 = new System.Windows.Forms.Label();
            this.chkMachineActive = new System.Windows.Forms.CheckBox();
            this.label17 = new System.Windows.Forms.Label();
            this.numMachinePercentRate = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.numMachinePervendRate = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label18 = new System.Windows.Forms.Label();
            this.lblMachineSalesTypeHeader = new System.Windows.Forms.Label();
            this.ultraTabPageControl5 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.txtNotes = new System.Windows.Forms.TextBox();
            this.lblSalesTypeHeader = new System.Windows.Forms.Label();
            this.numGrossSalesMultiplier = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.txtPerMachineGuarantee = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.txtMonthlyGuarantee = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.txtMonthlyHurdle = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.txtMonthlyMachineHurdle = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.txtWeeklyMachineExemption = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.lblMonthlyMachineHurdle = new System.Windows.Forms.Label();
            this.lblMonthlyGuarantee = new System.Windows.Forms.Label();
            this.lblMonthlyHurdle = new System.Windows.Forms.Label();
            this.lblGrossSalesMultiplier = new System.Windows.Forms.Label();
            this.lblWeeklyMachineExemption = new System.Windows.Forms.Label();
            this.lblPerMachineGuarantee = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.lblPayableTypeHeader = new System.Windows.Forms.Label();
            this.chkReportCommissionableOnly = new System.Windows.Forms.CheckBox();
            this.chkExcludeDeposits = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.lblReportType = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.chkDeductWaste = new System.Windows.Forms.CheckBox();
            this.chkDeductRefunds = new System.Windows.Forms.CheckBox();
            this.grpCardDeductions = new System.Windows.Forms.GroupBox();
            this.lblCardDeductionFromCommission = new Infragistics.Win.Misc.UltraLabel();
            this.label23 = new System.Windows.Forms.Label();
            this.txtCardDeductionFixed = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.txtCardDeductionPerVend = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.lblCardDeductionFixed = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lblCardPervend = new System.Windows.Forms.Label();
            this.txtCardDeductionPercent = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.grpSurcharges = new System.Windows.Forms.GroupBox();
            this.lblSurchargeDeductedFromCommission = new Infragistics.Win.Misc.UltraLabel();
            this.txtSurchargeAccount = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblDeductFrom = new System.Windows.Forms.Label();
            this.txtSurchargeAmount = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.lblSurchargePercent = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.lblSurchargeAmount = new System.Windows.Forms.Label();
            this.txtSurchargePercent = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.tabRates = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.gridDates = new Cytatra.VendSys.UserControls.CustomListGrid();
            this.txtReportType = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtRoundingType = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtExemptMachines = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtCommissionGroup = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblSalesType = new Infragistics.Win.Misc.UltraLabel();
            this.lblPayableType = new Infragistics.Win.Misc.UltraLabel();
            this.images = new System.Windows.Forms.ImageList(this.components);
            this.tabPageRates.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridRates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPercentRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPervendRate)).BeginInit();
            this.ultraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabLocations)).BeginInit();
            this.tabLocations.SuspendLayout();
            this.ultraTabSharedControlsPage2.SuspendLayout();
            this.locationFillPanel.ClientArea.SuspendLayout();
            this.locationFillPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numPervendLocationGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPercentLocationGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLocationRates)).BeginInit();
            this.locationTopPanel.ClientArea.SuspendLayout();
            this.locationTopPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numLocationGrossSalesMultiplier)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLocationPercentRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLocationPervendRate)).BeginInit();
            this.ultraTabPageControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabModelCategories)).BeginInit();
            this.tabModelCategories.SuspendLayout();
            this.ultraTabSharedControlsPage3.SuspendLayout();
            this.modelCategoryFillPanel.ClientArea.SuspendLayout();
            this.modelCategoryFillPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numPervendModelCategoryGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPercentModelCategoryGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridModelCategoryRates)).BeginInit();
            this.modelCategoryTopPanel.ClientArea.SuspendLayout();
            this.modelCategoryTopPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numModelGrossSalesMultiplier)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numModelCategoryPercentRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numModelCategoryPervendRate)).BeginInit();
            this.ultraTabPageControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabMachines)).BeginInit();
            this.tabMachines.SuspendLayout();
            this.ultraTabSharedControlsPage4.SuspendLayout();
            this.machineFillPanel.ClientArea.SuspendLayout();
            this.machineFillPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numPervendMachineGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPercentMachineGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMachineRates)).BeginInit();
            this.machineTopPanel.ClientArea.SuspendLayout();
            this.machineTopPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numMachineGrossSalesMultiplier)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMachinePercentRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMachinePervendRate)).BeginInit();
            this.ultraTabPageControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numGrossSalesMultiplier)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPerMachineGuarantee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMonthlyGuarantee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMonthlyHurdle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMonthlyMachineHurdle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWeeklyMachineExemption)).BeginInit();
            this.grpCardDeductions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCardDeductionFixed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCardDeductionPerVend)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCardDeductionPercent)).BeginInit();
            this.grpSurcharges.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSurchargeAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSurchargeAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSurchargePercent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabRates)).BeginInit();
            this.tabRates.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridDates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReportType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRoundingType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExemptMachines)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCommissionGroup)).BeginInit();
            this.SuspendLayout();
            // 
            // tabPageRates
            // 
            this.tabPageRates.Controls.Add(this.lblRateOption);
            this.tabPageRates.Controls.Add(this.gridRates);
            this.tabPageRates.Controls.Add(this.label4);
            this.tabPageRates.Controls.Add(this.numPercentRate);
            this.tabPageRates.Controls.Add(this.numPervendRate);
            this.tabPageRates.Controls.Add(this.lblPercent);
            this.tabPageRates.Location = new System.Drawing.Point(-10000, -10000);
            this.tabPageRates.Name = "tabPageRates";
            this.tabPageRates.Size = new System.Drawing.Size(692, 321);
            // 
            // lblRateOption
            // 
            appearance54.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            this.lblRateOption.Appearance = appearance54;
            this.lblRateOption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRateOption.Location = new System.Drawing.Point(12, 9);
            this.lblRateOption.Name = "lblRateOption";
            this.lblRateOption.Size = new System.Drawing.Size(143, 21);
            this.lblRateOption.TabIndex = 52;
            // 
            // gridRates
            // 
            this.gridRates.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance2.BackColor = System.Drawing.SystemColors.Window;
            appearance2.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.gridRates.DisplayLayout.Appearance = appearance2;
            this.gridRates.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.gridRates.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gridRates.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance3.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance3.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance3.BorderColor = System.Drawing.SystemColors.Window;
            this.gridRates.DisplayLayout.GroupByBox.Appearance = appearance3;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridRates.DisplayLayout.GroupByBox.BandLabelAppearance = appearance4;
            this.gridRates.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance5.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance5.BackColor2 = System.Drawing.SystemColors.Control;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridRates.DisplayLayout.GroupByBox.PromptAppearance = appearance5;
            this.gridRates.DisplayLayout.MaxColScrollRegions = 1;
            this.gridRates.DisplayLayout.MaxRowScrollRegions = 1;
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            appearance6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gridRates.DisplayLayout.Override.ActiveCellAppearance = appearance6;
            appearance7.BackColor = System.Drawing.SystemColors.Highlight;
            appearance7.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gridRates.DisplayLayout.Override.ActiveRowAppearance = appearance7;
            this.gridRates.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.gridRates.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.None;
            this.gridRates.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.gridRates.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.gridRates.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gridRates.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            this.gridRates.DisplayLayout.Override.CardAreaAppearance = appearance8;
            appearance9.BorderColor = System.Drawing.Color.Silver;
            appearance9.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gridRates.DisplayLayout.Override.CellAppearance = appearance9;
            this.gridRates.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gridRates.DisplayLayout.Override.CellPadding = 0;
            appearance10.BackColor = System.Drawing.SystemColors.Control;
            appearance10.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance10.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance10.BorderColor = System.Drawing.SystemColors.Window;
            this.gridRates.DisplayLayout.Override.GroupByRowAppearance = appearance10;
            appearance11.TextHAlignAsString = "Left";
            this.gridRates.DisplayLayout.Override.HeaderAppearance = appearance11;
            this.gridRates.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridRates.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance12.BackColor = System.Drawing.SystemColors.Window;
            appearance12.BorderColor = System.Drawing.Color.Silver;
            this.gridRates.DisplayLayout.Override.RowAppearance = appearance12;
            this.gridRates.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridRates.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.SingleAutoDrag;
            this.gridRates.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridRates.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            appearance13.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gridRates.DisplayLayout.Override.TemplateAddRowAppearance = appearance13;
            this.gridRates.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridRates.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridRates.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gridRates.Location = new System.Drawing.Point(3, 36);
            this.gridRates.Name = "gridRates";
            this.gridRates.ReadOnly = true;
            this.gridRates.Size = new System.Drawing.Size(692, 285);
            this.gridRates.TabIndex = 16;
            this.gridRates.Text = "customListGrid1";
            this.gridRates.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridRates_InitializeLayout);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.label4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label4.Location = new System.Drawing.Point(301, 13);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 13);
            this.label4.TabIndex = 11;
            this.label4.Text = "Per vend:";
            // 
            // numPercentRate
            // 
            this.numPercentRate.Location = new System.Drawing.Point(220, 9);
            this.numPercentRate.MaskInput = "nnn.nnnn%";
            this.numPercentRate.MaxValue = 100;
            this.numPercentRate.MinValue = 0;
            this.numPercentRate.Name = "numPercentRate";
            this.numPercentRate.Nullable = true;
            this.numPercentRate.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.numPercentRate.Size = new System.Drawing.Size(75, 21);
            this.numPercentRate.TabIndex = 14;
            this.numPercentRate.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.numPercentRate.BeforeEnterEditMode += new System.ComponentModel.CancelEventHandler(this.NoEditMode);
            // 
            // numPervendRate
            // 
            this.numPervendRate.Location = new System.Drawing.Point(360, 8);
            this.numPervendRate.MaskInput = "nn.nn";
            this.numPervendRate.MaxValue = 100;
            this.numPervendRate.MinValue = 0;
            this.numPervendRate.Name = "numPervendRate";
            this.numPervendRate.Nullable = true;
            this.numPervendRate.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.numPervendRate.Size = new System.Drawing.Size(52, 21);
            this.numPervendRate.TabIndex = 15;
            this.numPervendRate.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.numPervendRate.BeforeEnterEditMode += new System.ComponentModel.CancelEventHandler(this.NoEditMode);
            // 
            // lblPercent
            // 
            this.lblPercent.AutoSize = true;
            this.lblPercent.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.lblPercent.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblPercent.Location = new System.Drawing.Point(167, 13);
            this.lblPercent.Name = "lblPercent";
            this.lblPercent.Size = new System.Drawing.Size(47, 13);
            this.lblPercent.TabIndex = 11;
            this.lblPercent.Text = "Percent:";
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.tabLocations);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(1, 23);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(692, 321);
            // 
            // tabLocations
            // 
            this.tabLocations.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance14.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.tabLocations.Appearance = appearance14;
            this.tabLocations.Controls.Add(this.ultraTabSharedControlsPage2);
            this.tabLocations.Location = new System.Drawing.Point(2, 6);
            this.tabLocations.Name = "tabLocations";
            this.tabLocations.SharedControls.AddRange(new System.Windows.Forms.Control[] {
            this.locationFillPanel,
            this.locationTopPanel});
            this.tabLocations.SharedControlsPage = this.ultraTabSharedControlsPage2;
            this.tabLocations.Size = new System.Drawing.Size(693, 318);
            this.tabLocations.TabIndex = 0;
            this.tabLocations.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.tabLocations_SelectedTabChanged);
            // 
            // ultraTabSharedControlsPage2
            // 
            this.ultraTabSharedControlsPage2.Controls.Add(this.locationFillPanel);
            this.ultraTabSharedControlsPage2.Controls.Add(this.locationTopPanel);
            this.ultraTabSharedControlsPage2.Location = new System.Drawing.Point(1, 20);
            this.ultraTabSharedControlsPage2.Name = "ultraTabSharedControlsPage2";
            this.ultraTabSharedControlsPage2.Size = new System.Drawing.Size(689, 295);
            // 
            // locationFillPanel
            // 
            // 
            // locationFillPanel.ClientArea
            // 
            this.locationFillPanel.ClientArea.Controls.Add(this.numPervendLocationGrid);
            this.locationFillPanel.ClientArea.Controls.Add(this.numPercentLocationGrid);
            this.locationFillPanel.ClientArea.Controls.Add(this.btnLocationApply);
            this.locationFillPanel.ClientArea.Controls.Add(this.btnLocationApplyAll);
            this.locationFillPanel.ClientArea.Controls.Add(this.label8);
            this.locationFillPanel.ClientArea.Controls.Add(this.label9);
            this.locationFillPanel.ClientArea.Controls.Add(this.gridLocationRates);
            this.locationFillPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.locationFillPanel.Location = new System.Drawing.Point(0, 98);
            this.locationFillPanel.Name = "locationFillPanel";
            this.locationFillPanel.Size = new System.Drawing.Size(689, 197);
            this.locationFillPanel.TabIndex = 1;
            // 
            // numPervendLocationGrid
            // 
            this.numPervendLocationGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.numPervendLocationGrid.Location = new System.Drawing.Point(767, 531);
            this.numPervendLocationGrid.MaskInput = "nn.nn";
            this.numPervendLocationGrid.MaxValue = 100;
            this.numPervendLocationGrid.MinValue = 0;
            this.numPervendLocationGrid.Name = "numPervendLocationGrid";
            this.numPervendLocationGrid.Nullable = true;
            this.numPervendLocationGrid.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.numPervendLocationGrid.Size = new System.Drawing.Size(52, 21);
            this.numPervendLocationGrid.TabIndex = 31;
            this.numPervendLocationGrid.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            // 
            // numPercentLocationGrid
            // 
            this.numPercentLocationGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.numPercentLocationGrid.Location = new System.Drawing.Point(650, 531);
            this.numPercentLocationGrid.MaskInput = "nn.nn%";
            this.numPercentLocationGrid.MaxValue = 100;
            this.numPercentLocationGrid.MinValue = 0;
            this.numPercentLocationGrid.Name = "numPercentLocationGrid";
            this.numPercentLocationGrid.Nullable = true;
            this.numPercentLocationGrid.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.numPercentLocationGrid.Size = new System.Drawing.Size(52, 21);
            this.numPercentLocationGrid.TabIndex = 30;
            this.numPercentLocationGrid.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            // 
            // btnLocationApply
            // 
            this.btnLocationApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLocationApply.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnLocationApply.Location = new System.Drawing.Point(825, 530);
            this.btnLocationApply.Name = "btnLocationApply";
            this.btnLocationApply.Size = new System.Drawing.Size(46, 23);
            this.btnLocationApply.TabIndex = 32;
            this.btnLocationApply.Text = "Apply";
            this.btnLocationApply.UseVisualStyleBackColor = true;
            // 
            // btnLocationApplyAll
            // 
            this.btnLocationApplyAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLocationApplyAll.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnLocationApplyAll.Location = new System.Drawing.Point(877, 530);
            this.btnLocationApplyAll.Name = "btnLocationApplyAll";
            this.btnLocationApplyAll.Size = new System.Drawing.Size(64, 23);
            this.btnLocationApplyAll.TabIndex = 33;
            this.btnLocationApplyAll.Text = "Apply All";
            this.btnLocationApplyAll.UseVisualStyleBackColor = true;
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.label8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label8.Location = new System.Drawing.Point(708, 535);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(53, 13);
            this.label8.TabIndex = 28;
            this.label8.Text = "Per vend:";
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.label9.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label9.Location = new System.Drawing.Point(597, 535);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(47, 13);
            this.label9.TabIndex = 29;
            this.label9.Text = "Percent:";
            // 
            // gridLocationRates
            // 
            this.gridLocationRates.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance15.BackColor = System.Drawing.SystemColors.Window;
            appearance15.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.gridLocationRates.DisplayLayout.Appearance = appearance15;
            this.gridLocationRates.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.gridLocationRates.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gridLocationRates.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance16.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance16.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance16.BorderColor = System.Drawing.SystemColors.Window;
            this.gridLocationRates.DisplayLayout.GroupByBox.Appearance = appearance16;
            appearance17.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridLocationRates.DisplayLayout.GroupByBox.BandLabelAppearance = appearance17;
            this.gridLocationRates.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance18.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance18.BackColor2 = System.Drawing.SystemColors.Control;
            appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance18.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridLocationRates.DisplayLayout.GroupByBox.PromptAppearance = appearance18;
            this.gridLocationRates.DisplayLayout.MaxColScrollRegions = 1;
            this.gridLocationRates.DisplayLayout.MaxRowScrollRegions = 1;
            appearance19.BackColor = System.Drawing.SystemColors.Window;
            appearance19.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gridLocationRates.DisplayLayout.Override.ActiveCellAppearance = appearance19;
            appearance20.BackColor = System.Drawing.SystemColors.Highlight;
            appearance20.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gridLocationRates.DisplayLayout.Override.ActiveRowAppearance = appearance20;
            this.gridLocationRates.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.gridLocationRates.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.None;
            this.gridLocationRates.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.gridLocationRates.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.gridLocationRates.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gridLocationRates.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance21.BackColor = System.Drawing.SystemColors.Window;
            this.gridLocationRates.DisplayLayout.Override.CardAreaAppearance = appearance21;
            appearance22.BorderColor = System.Drawing.Color.Silver;
            appearance22.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gridLocationRates.DisplayLayout.Override.CellAppearance = appearance22;
            this.gridLocationRates.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gridLocationRates.DisplayLayout.Override.CellPadding = 0;
            appearance23.BackColor = System.Drawing.SystemColors.Control;
            appearance23.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance23.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance23.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance23.BorderColor = System.Drawing.SystemColors.Window;
            this.gridLocationRates.DisplayLayout.Override.GroupByRowAppearance = appearance23;
            appearance24.TextHAlignAsString = "Left";
            this.gridLocationRates.DisplayLayout.Override.HeaderAppearance = appearance24;
            this.gridLocationRates.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridLocationRates.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance25.BackColor = System.Drawing.SystemColors.Window;
            appearance25.BorderColor = System.Drawing.Color.Silver;
            this.gridLocationRates.DisplayLayout.Override.RowAppearance = appearance25;
            this.gridLocationRates.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridLocationRates.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.SingleAutoDrag;
            this.gridLocationRates.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridLocationRates.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            appearance26.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gridLocationRates.DisplayLayout.Override.TemplateAddRowAppearance = appearance26;
            this.gridLocationRates.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridLocationRates.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridLocationRates.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gridLocationRates.Location = new System.Drawing.Point(0, 0);
            this.gridLocationRates.Name = "gridLocationRates";
            this.gridLocationRates.ReadOnly = true;
            this.gridLocationRates.Size = new System.Drawing.Size(689, 197);
            this.gridLocationRates.TabIndex = 27;
            this.gridLocationRates.Text = "customListGrid1";
            this.gridLocationRates.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridLocationRates_InitializeLayout);
            // 
            // locationTopPanel
            // 
            // 
            // locationTopPanel.ClientArea
            // 
            this.locationTopPanel.ClientArea.Controls.Add(this.lblLocationSalesType);
            this.locationTopPanel.ClientArea.Controls.Add(this.lblLocationRateOption);
            this.locationTopPanel.ClientArea.Controls.Add(this.numLocationGrossSalesMultiplier);
            this.locationTopPanel.ClientArea.Controls.Add(this.label20);
            this.locationTopPanel.ClientArea.Controls.Add(this.chkLocationActive);
            this.locationTopPanel.ClientArea.Controls.Add(this.lblLocationPervendRate);
            this.locationTopPanel.ClientArea.Controls.Add(this.numLocationPercentRate);
            this.locationTopPanel.ClientArea.Controls.Add(this.numLocationPervendRate);
            this.locationTopPanel.ClientArea.Controls.Add(this.lblLocationPercentRate);
            this.locationTopPanel.ClientArea.Controls.Add(this.lblLocationSalesTypeHeader);
            this.locationTopPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.locationTopPanel.Location = new System.Drawing.Point(0, 0);
            this.locationTopPanel.Name = "locationTopPanel";
            this.locationTopPanel.Size = new System.Drawing.Size(689, 98);
            this.locationTopPanel.TabIndex = 0;
            // 
            // lblLocationSalesType
            // 
            appearance55.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            this.lblLocationSalesType.Appearance = appearance55;
            this.lblLocationSalesType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblLocationSalesType.Location = new System.Drawing.Point(249, 7);
            this.lblLocationSalesType.Name = "lblLocationSalesType";
            this.lblLocationSalesType.Size = new System.Drawing.Size(143, 21);
            this.lblLocationSalesType.TabIndex = 54;
            // 
            // lblLocationRateOption
            // 
            appearance56.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            this.lblLocationRateOption.Appearance = appearance56;
            this.lblLocationRateOption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblLocationRateOption.Location = new System.Drawing.Point(41, 53);
            this.lblLocationRateOption.Name = "lblLocationRateOption";
            this.lblLocationRateOption.Size = new System.Drawing.Size(143, 21);
            this.lblLocationRateOption.TabIndex = 53;
            // 
            // numLocationGrossSalesMultiplier
            // 
            this.numLocationGrossSalesMultiplier.Location = new System.Drawing.Point(249, 29);
            this.numLocationGrossSalesMultiplier.MaskInput = "nnn.nnnn";
            this.numLocationGrossSalesMultiplier.MaxValue = new decimal(new int[] { 9999999, 0, 0, 262144 });
            this.numLocationGrossSalesMultiplier.MinValue = 0;
            this.numLocationGrossSalesMultiplier.Name = "numLocationGrossSalesMultiplier";
            this.numLocationGrossSalesMultiplier.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.numLocationGrossSalesMultiplier.Size = new System.Drawing.Size(74, 21);
            this.numLocationGrossSalesMultiplier.TabIndex = 23;
            this.numLocationGrossSalesMultiplier.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.numLocationGrossSalesMultiplier.BeforeEnterEditMode += new System.ComponentModel.CancelEventHandler(this.NoEditMode);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label20.Location = new System.Drawing.Point(136, 33);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(107, 13);
            this.label20.TabIndex = 22;
            this.label20.Text = "Gross sales multiplier:";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkLocationActive
            // 
            this.chkLocationActive.AutoSize = true;
            this.chkLocationActive.Enabled = false;
            this.chkLocationActive.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkLocationActive.Location = new System.Drawing.Point(8, 7);
            this.chkLocationActive.Name = "chkLocationActive";
            this.chkLocationActive.Size = new System.Drawing.Size(56, 17);
            this.chkLocationActive.TabIndex = 21;
            this.chkLocationActive.Text = "Active";
            this.chkLocationActive.UseVisualStyleBackColor = true;
            this.chkLocationActive.CheckedChanged += new System.EventHandler(this.chkLocationActive_CheckedChanged);
            // 
            // lblLocationPervendRate
            // 
            this.lblLocationPervendRate.AutoSize = true;
            this.lblLocationPervendRate.BackColor = System.Drawing.Color.Transparent;
            this.lblLocationPervendRate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblLocationPervendRate.Location = new System.Drawing.Point(329, 58);
            this.lblLocationPervendRate.Name = "lblLocationPervendRate";
            this.lblLocationPervendRate.Size = new System.Drawing.Size(53, 13);
            this.lblLocationPervendRate.TabIndex = 16;
            this.lblLocationPervendRate.Text = "Per vend:";
            // 
            // numLocationPercentRate
            // 
            this.numLocationPercentRate.Location = new System.Drawing.Point(249, 54);
            this.numLocationPercentRate.MaskInput = "nnn.nnnn%";
            this.numLocationPercentRate.MaxValue = 100;
            this.numLocationPercentRate.MinValue = 0;
            this.numLocationPercentRate.Name = "numLocationPercentRate";
            this.numLocationPercentRate.Nullable = true;
            this.numLocationPercentRate.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.numLocationPercentRate.Size = new System.Drawing.Size(74, 21);
            this.numLocationPercentRate.TabIndex = 19;
            this.numLocationPercentRate.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.numLocationPercentRate.BeforeEnterEditMode += new System.ComponentModel.CancelEventHandler(this.NoEditMode);
            // 
            // numLocationPervendRate
            // 
            this.numLocationPervendRate.Location = new System.Drawing.Point(388, 53);
            this.numLocationPervendRate.MaskInput = "nn.nn";
            this.numLocationPervendRate.MaxValue = 100;
            this.numLocationPervendRate.MinValue = 0;
            this.numLocationPervendRate.Name = "numLocationPervendRate";
            this.numLocationPervendRate.Nullable = true;
            this.numLocationPervendRate.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.numLocationPervendRate.Size = new System.Drawing.Size(52, 21);
            this.numLocationPervendRate.TabIndex = 20;
            this.numLocationPervendRate.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.numLocationPervendRate.BeforeEnterEditMode += new System.ComponentModel.CancelEventHandler(this.NoEditMode);
            // 
            // lblLocationPercentRate
            // 
            this.lblLocationPercentRate.AutoSize = true;
            this.lblLocationPercentRate.BackColor = System.Drawing.Color.Transparent;
            this.lblLocationPercentRate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblLocationPercentRate.Location = new System.Drawing.Point(196, 58);
            this.lblLocationPercentRate.Name = "lblLocationPercentRate";
            this.lblLocationPercentRate.Size = new System.Drawing.Size(47, 13);
            this.lblLocationPercentRate.TabIndex = 17;
            this.lblLocationPercentRate.Text = "Percent:";
            // 
            // lblLocationSalesTypeHeader
            // 
            this.lblLocationSalesTypeHeader.AutoSize = true;
            this.lblLocationSalesTypeHeader.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblLocationSalesTypeHeader.Location = new System.Drawing.Point(143, 8);
            this.lblLocationSalesTypeHeader.Name = "lblLocationSalesTypeHeader";
            this.lblLocationSalesTypeHeader.Size = new System.Drawing.Size(100, 13);
            this.lblLocationSalesTypeHeader.TabIndex = 7;
            this.lblLocationSalesTypeHeader.Text = "Pay commission on:";
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.tabModelCategories);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(692, 321);
            // 
            // tabModelCategories
            // 
            this.tabModelCategories.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance57.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.tabModelCategories.Appearance = appearance57;
            this.tabModelCategories.Controls.Add(this.ultraTabSharedControlsPage3);
            this.tabModelCategories.Location = new System.Drawing.Point(2, 6);
            this.tabModelCategories.Name = "tabModelCategories";
            this.tabModelCategories.SharedControls.AddRange(new System.Windows.Forms.Control[] {
            this.modelCategoryFillPanel,
            this.modelCategoryTopPanel});
            this.tabModelCategories.SharedControlsPage = this.ultraTabSharedControlsPage3;
            this.tabModelCategories.Size = new System.Drawing.Size(693, 318);
            this.tabModelCategories.TabIndex = 1;
            this.tabModelCategories.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.tabModelCategories_SelectedTabChanged);
            // 
            // ultraTabSharedControlsPage3
            // 
            this.ultraTabSharedControlsPage3.Controls.Add(this.modelCategoryFillPanel);
            this.ultraTabSharedControlsPage3.Controls.Add(this.modelCategoryTopPanel);
            this.ultraTabSharedControlsPage3.Location = new System.Drawing.Point(1, 20);
            this.ultraTabSharedControlsPage3.Name = "ultraTabSharedControlsPage3";
            this.ultraTabSharedControlsPage3.Size = new System.Drawing.Size(689, 295);
            // 
            // modelCategoryFillPanel
            // 
            // 
            // modelCategoryFillPanel.ClientArea
            // 
            this.modelCategoryFillPanel.ClientArea.Controls.Add(this.numPervendModelCategoryGrid);
            this.modelCategoryFillPanel.ClientArea.Controls.Add(this.numPercentModelCategoryGrid);
            this.modelCategoryFillPanel.ClientArea.Controls.Add(this.btnModelCategoryApply);
            this.modelCategoryFillPanel.ClientArea.Controls.Add(this.btnModelCategoryApplyAll);
            this.modelCategoryFillPanel.ClientArea.Controls.Add(this.label10);
            this.modelCategoryFillPanel.ClientArea.Controls.Add(this.label11);
            this.modelCategoryFillPanel.ClientArea.Controls.Add(this.gridModelCategoryRates);
            this.modelCategoryFillPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.modelCategoryFillPanel.Location = new System.Drawing.Point(0, 98);
            this.modelCategoryFillPanel.Name = "modelCategoryFillPanel";
            this.modelCategoryFillPanel.Size = new System.Drawing.Size(689, 197);
            this.modelCategoryFillPanel.TabIndex = 1;
            // 
            // numPervendModelCategoryGrid
            // 
            this.numPervendModelCategoryGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.numPervendModelCategoryGrid.Location = new System.Drawing.Point(767, 531);
            this.numPervendModelCategoryGrid.MaskInput = "nn.nn";
            this.numPervendModelCategoryGrid.MaxValue = 100;
            this.numPervendModelCategoryGrid.MinValue = 0;
            this.numPervendModelCategoryGrid.Name = "numPervendModelCategoryGrid";
            this.numPervendModelCategoryGrid.Nullable = true;
            this.numPervendModelCategoryGrid.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.numPervendModelCategoryGrid.Size = new System.Drawing.Size(52, 21);
            this.numPervendModelCategoryGrid.TabIndex = 31;
            this.numPervendModelCategoryGrid.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            // 
            // numPercentModelCategoryGrid
            // 
            this.numPercentModelCategoryGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.numPercentModelCategoryGrid.Location = new System.Drawing.Point(650, 531);
            this.numPercentModelCategoryGrid.MaskInput = "nn.nn%";
            this.numPercentModelCategoryGrid.MaxValue = 100;
            this.numPercentModelCategoryGrid.MinValue = 0;
            this.numPercentModelCategoryGrid.Name = "numPercentModelCategoryGrid";
            this.numPercentModelCategoryGrid.Nullable = true;
            this.numPercentModelCategoryGrid.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.numPercentModelCategoryGrid.Size = new System.Drawing.Size(52, 21);
            this.numPercentModelCategoryGrid.TabIndex = 30;
            this.numPercentModelCategoryGrid.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            // 
            // btnModelCategoryApply
            // 
            this.btnModelCategoryApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnModelCategoryApply.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnModelCategoryApply.Location = new System.Drawing.Point(825, 530);
            this.btnModelCategoryApply.Name = "btnModelCategoryApply";
            this.btnModelCategoryApply.Size = new System.Drawing.Size(46, 23);
            this.btnModelCategoryApply.TabIndex = 32;
            this.btnModelCategoryApply.Text = "Apply";
            this.btnModelCategoryApply.UseVisualStyleBackColor = true;
            // 
            // btnModelCategoryApplyAll
            // 
            this.btnModelCategoryApplyAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnModelCategoryApplyAll.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnModelCategoryApplyAll.Location = new System.Drawing.Point(877, 530);
            this.btnModelCategoryApplyAll.Name = "btnModelCategoryApplyAll";
            this.btnModelCategoryApplyAll.Size = new System.Drawing.Size(64, 23);
            this.btnModelCategoryApplyAll.TabIndex = 33;
            this.btnModelCategoryApplyAll.Text = "Apply All";
            this.btnModelCategoryApplyAll.UseVisualStyleBackColor = true;
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.label10.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label10.Location = new System.Drawing.Point(708, 535);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(53, 13);
            this.label10.TabIndex = 28;
            this.label10.Text = "Per vend:";
            // 
            // label11
            // 
            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.label11.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label11.Location = new System.Drawing.Point(597, 535);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(47, 13);
            this.label11.TabIndex = 29;
            this.label11.Text = "Percent:";
            // 
            // gridModelCategoryRates
            // 
            this.gridModelCategoryRates.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance27.BackColor = System.Drawing.SystemColors.Window;
            appearance27.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.gridModelCategoryRates.DisplayLayout.Appearance = appearance27;
            this.gridModelCategoryRates.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.gridModelCategoryRates.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gridModelCategoryRates.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance28.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance28.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance28.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance28.BorderColor = System.Drawing.SystemColors.Window;
            this.gridModelCategoryRates.DisplayLayout.GroupByBox.Appearance = appearance28;
            appearance29.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridModelCategoryRates.DisplayLayout.GroupByBox.BandLabelAppearance = appearance29;
            this.gridModelCategoryRates.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance30.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance30.BackColor2 = System.Drawing.SystemColors.Control;
            appearance30.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance30.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridModelCategoryRates.DisplayLayout.GroupByBox.PromptAppearance = appearance30;
            this.gridModelCategoryRates.DisplayLayout.MaxColScrollRegions = 1;
            this.gridModelCategoryRates.DisplayLayout.MaxRowScrollRegions = 1;
            appearance31.BackColor = System.Drawing.SystemColors.Window;
            appearance31.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gridModelCategoryRates.DisplayLayout.Override.ActiveCellAppearance = appearance31;
            appearance32.BackColor = System.Drawing.SystemColors.Highlight;
            appearance32.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gridModelCategoryRates.DisplayLayout.Override.ActiveRowAppearance = appearance32;
            this.gridModelCategoryRates.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.gridModelCategoryRates.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.None;
            this.gridModelCategoryRates.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.gridModelCategoryRates.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.gridModelCategoryRates.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gridModelCategoryRates.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance33.BackColor = System.Drawing.SystemColors.Window;
            this.gridModelCategoryRates.DisplayLayout.Override.CardAreaAppearance = appearance33;
            appearance34.BorderColor = System.Drawing.Color.Silver;
            appearance34.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gridModelCategoryRates.DisplayLayout.Override.CellAppearance = appearance34;
            this.gridModelCategoryRates.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gridModelCategoryRates.DisplayLayout.Override.CellPadding = 0;
            appearance35.BackColor = System.Drawing.SystemColors.Control;
            appearance35.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance35.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance35.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance35.BorderColor = System.Drawing.SystemColors.Window;
            this.gridModelCategoryRates.DisplayLayout.Override.GroupByRowAppearance = appearance35;
            appearance36.TextHAlignAsString = "Left";
            this.gridModelCategoryRates.DisplayLayout.Override.HeaderAppearance = appearance36;
            this.gridModelCategoryRates.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridModelCategoryRates.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance37.BackColor = System.Drawing.SystemColors.Window;
            appearance37.BorderColor = System.Drawing.Color.Silver;
            this.gridModelCategoryRates.DisplayLayout.Override.RowAppearance = appearance37;
            this.gridModelCategoryRates.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridModelCategoryRates.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.SingleAutoDrag;
            this.gridModelCategoryRates.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridModelCategoryRates.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            appearance38.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gridModelCategoryRates.DisplayLayout.Override.TemplateAddRowAppearance = appearance38;
            this.gridModelCategoryRates.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridModelCategoryRates.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridModelCategoryRates.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gridModelCategoryRates.Location = new System.Drawing.Point(0, 0);
            this.gridModelCategoryRates.Name = "gridModelCategoryRates";
            this.gridModelCategoryRates.Size = new System.Drawing.Size(689, 197);
            this.gridModelCategoryRates.TabIndex = 27;
            this.gridModelCategoryRates.Text = "customListGrid1";
            this.gridModelCategoryRates.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridModelCategoryRates_InitializeLayout);
            // 
            // modelCategoryTopPanel
            // 
            // 
            // modelCategoryTopPanel.ClientArea
            // 
            this.modelCategoryTopPanel.ClientArea.Controls.Add(this.lblModelCategorySalesType);
            this.modelCategoryTopPanel.ClientArea.Controls.Add(this.lblModelCategoryRateOption);
            this.modelCategoryTopPanel.ClientArea.Controls.Add(this.numModelGrossSalesMultiplier);
            this.modelCategoryTopPanel.ClientArea.Controls.Add(this.label21);
            this.modelCategoryTopPanel.ClientArea.Controls.Add(this.chkModelCategoryActive);
            this.modelCategoryTopPanel.ClientArea.Controls.Add(this.label12);
            this.modelCategoryTopPanel.ClientArea.Controls.Add(this.numModelCategoryPercentRate);
            this.modelCategoryTopPanel.ClientArea.Controls.Add(this.numModelCategoryPervendRate);
            this.modelCategoryTopPanel.ClientArea.Controls.Add(this.label13);
            this.modelCategoryTopPanel.ClientArea.Controls.Add(this.lblModelCategorySalesTypeHeader);
            this.modelCategoryTopPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.modelCategoryTopPanel.Location = new System.Drawing.Point(0, 0);
            this.modelCategoryTopPanel.Name = "modelCategoryTopPanel";
            this.modelCategoryTopPanel.Size = new System.Drawing.Size(689, 98);
            this.modelCategoryTopPanel.TabIndex = 0;
            // 
            // lblModelCategorySalesType
            // 
            appearance58.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            this.lblModelCategorySalesType.Appearance = appearance58;
            this.lblModelCategorySalesType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblModelCategorySalesType.Location = new System.Drawing.Point(249, 6);
            this.lblModelCategorySalesType.Name = "lblModelCategorySalesType";
            this.lblModelCategorySalesType.Size = new System.Drawing.Size(143, 21);
            this.lblModelCategorySalesType.TabIndex = 55;
            // 
            // lblModelCategoryRateOption
            // 
            appearance59.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            this.lblModelCategoryRateOption.Appearance = appearance59;
            this.lblModelCategoryRateOption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblModelCategoryRateOption.Location = new System.Drawing.Point(41, 55);
            this.lblModelCategoryRateOption.Name = "lblModelCategoryRateOption";
            this.lblModelCategoryRateOption.Size = new System.Drawing.Size(143, 21);
            this.lblModelCategoryRateOption.TabIndex = 54;
            // 
            // numModelGrossSalesMultiplier
            // 
            this.numModelGrossSalesMultiplier.Location = new System.Drawing.Point(249, 29);
            this.numModelGrossSalesMultiplier.MaskInput = "nnn.nnnn";
            this.numModelGrossSalesMultiplier.MaxValue = new decimal(new int[] { 9999999, 0, 0, 262144 });
            this.numModelGrossSalesMultiplier.MinValue = 0;
            this.numModelGrossSalesMultiplier.Name = "numModelGrossSalesMultiplier";
            this.numModelGrossSalesMultiplier.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.numModelGrossSalesMultiplier.Size = new System.Drawing.Size(74, 21);
            this.numModelGrossSalesMultiplier.TabIndex = 25;
            this.numModelGrossSalesMultiplier.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.numModelGrossSalesMultiplier.BeforeEnterEditMode += new System.ComponentModel.CancelEventHandler(this.NoEditMode);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label21.Location = new System.Drawing.Point(136, 33);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(107, 13);
            this.label21.TabIndex = 24;
            this.label21.Text = "Gross sales multiplier:";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkModelCategoryActive
            // 
            this.chkModelCategoryActive.AutoSize = true;
            this.chkModelCategoryActive.Enabled = false;
            this.chkModelCategoryActive.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkModelCategoryActive.Location = new System.Drawing.Point(8, 7);
            this.chkModelCategoryActive.Name = "chkModelCategoryActive";
            this.chkModelCategoryActive.Size = new System.Drawing.Size(56, 17);
            this.chkModelCategoryActive.TabIndex = 21;
            this.chkModelCategoryActive.Text = "Active";
            this.chkModelCategoryActive.UseVisualStyleBackColor = true;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label12.Location = new System.Drawing.Point(329, 58);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(53, 13);
            this.label12.TabIndex = 16;
            this.label12.Text = "Per vend:";
            // 
            // numModelCategoryPercentRate
            // 
            this.numModelCategoryPercentRate.Location = new System.Drawing.Point(249, 54);
            this.numModelCategoryPercentRate.MaskInput = "nnn.nnnn%";
            this.numModelCategoryPercentRate.MaxValue = 100;
            this.numModelCategoryPercentRate.MinValue = 0;
            this.numModelCategoryPercentRate.Name = "numModelCategoryPercentRate";
            this.numModelCategoryPercentRate.Nullable = true;
            this.numModelCategoryPercentRate.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.numModelCategoryPercentRate.Size = new System.Drawing.Size(74, 21);
            this.numModelCategoryPercentRate.TabIndex = 19;
            this.numModelCategoryPercentRate.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.numModelCategoryPercentRate.BeforeEnterEditMode += new System.ComponentModel.CancelEventHandler(this.NoEditMode);
            // 
            // numModelCategoryPervendRate
            // 
            this.numModelCategoryPervendRate.Location = new System.Drawing.Point(388, 53);
            this.numModelCategoryPervendRate.MaskInput = "nn.nn";
            this.numModelCategoryPervendRate.MaxValue = 100;
            this.numModelCategoryPervendRate.MinValue = 0;
            this.numModelCategoryPervendRate.Name = "numModelCategoryPervendRate";
            this.numModelCategoryPervendRate.Nullable = true;
            this.numModelCategoryPervendRate.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.numModelCategoryPervendRate.Size = new System.Drawing.Size(52, 21);
            this.numModelCategoryPervendRate.TabIndex = 20;
            this.numModelCategoryPervendRate.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.numModelCategoryPervendRate.BeforeEnterEditMode += new System.ComponentModel.CancelEventHandler(this.NoEditMode);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label13.Location = new System.Drawing.Point(196, 58);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(47, 13);
            this.label13.TabIndex = 17;
            this.label13.Text = "Percent:";
            // 
            // lblModelCategorySalesTypeHeader
            // 
            this.lblModelCategorySalesTypeHeader.AutoSize = true;
            this.lblModelCategorySalesTypeHeader.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblModelCategorySalesTypeHeader.Location = new System.Drawing.Point(143, 8);
            this.lblModelCategorySalesTypeHeader.Name = "lblModelCategorySalesTypeHeader";
            this.lblModelCategorySalesTypeHeader.Size = new System.Drawing.Size(100, 13);
            this.lblModelCategorySalesTypeHeader.TabIndex = 7;
            this.lblModelCategorySalesTypeHeader.Text = "Pay commission on:";
            // 
            // ultraTabPageControl4
            // 
            this.ultraTabPageControl4.Controls.Add(this.tabMachines);
            this.ultraTabPageControl4.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            this.ultraTabPageControl4.Size = new System.Drawing.Size(692, 321);
            // 
            // tabMachines
            // 
            this.tabMachines.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance60.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.tabMachines.Appearance = appearance60;
            this.tabMachines.Controls.Add(this.ultraTabSharedControlsPage4);
            this.tabMachines.Location = new System.Drawing.Point(2, 6);
            this.tabMachines.Name = "tabMachines";
            this.tabMachines.SharedControls.AddRange(new System.Windows.Forms.Control[] {
            this.machineFillPanel,
            this.machineTopPanel});
            this.tabMachines.SharedControlsPage = this.ultraTabSharedControlsPage4;
            this.tabMachines.Size = new System.Drawing.Size(693, 318);
            this.tabMachines.TabIndex = 2;
            this.tabMachines.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.tabMachines_SelectedTabChanged);
            // 
            // ultraTabSharedControlsPage4
            // 
            this.ultraTabSharedControlsPage4.Controls.Add(this.machineFillPanel);
            this.ultraTabSharedControlsPage4.Controls.Add(this.machineTopPanel);
            this.ultraTabSharedControlsPage4.Location = new System.Drawing.Point(1, 20);
            this.ultraTabSharedControlsPage4.Name = "ultraTabSharedControlsPage4";
            this.ultraTabSharedControlsPage4.Size = new System.Drawing.Size(689, 295);
            // 
            // machineFillPanel
            // 
            // 
            // machineFillPanel.ClientArea
            // 
            this.machineFillPanel.ClientArea.Controls.Add(this.numPervendMachineGrid);
            this.machineFillPanel.ClientArea.Controls.Add(this.numPercentMachineGrid);
            this.machineFillPanel.ClientArea.Controls.Add(this.btnMachineApply);
            this.machineFillPanel.ClientArea.Controls.Add(this.btnMachineApplyAll);
            this.machineFillPanel.ClientArea.Controls.Add(this.label15);
            this.machineFillPanel.ClientArea.Controls.Add(this.label16);
            this.machineFillPanel.ClientArea.Controls.Add(this.gridMachineRates);
            this.machineFillPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.machineFillPanel.Location = new System.Drawing.Point(0, 98);
            this.machineFillPanel.Name = "machineFillPanel";
            this.machineFillPanel.Size = new System.Drawing.Size(689, 197);
            this.machineFillPanel.TabIndex = 1;
            // 
            // numPervendMachineGrid
            // 
            this.numPervendMachineGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.numPervendMachineGrid.Location = new System.Drawing.Point(767, 531);
            this.numPervendMachineGrid.MaskInput = "nn.nn";
            this.numPervendMachineGrid.MaxValue = 100;
            this.numPervendMachineGrid.MinValue = 0;
            this.numPervendMachineGrid.Name = "numPervendMachineGrid";
            this.numPervendMachineGrid.Nullable = true;
            this.numPervendMachineGrid.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.numPervendMachineGrid.Size = new System.Drawing.Size(52, 21);
            this.numPervendMachineGrid.TabIndex = 31;
            this.numPervendMachineGrid.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            // 
            // numPercentMachineGrid
            // 
            this.numPercentMachineGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.numPercentMachineGrid.Location = new System.Drawing.Point(650, 531);
            this.numPercentMachineGrid.MaskInput = "nn.nn%";
            this.numPercentMachineGrid.MaxValue = 100;
            this.numPercentMachineGrid.MinValue = 0;
            this.numPercentMachineGrid.Name = "numPercentMachineGrid";
            this.numPercentMachineGrid.Nullable = true;
            this.numPercentMachineGrid.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.numPercentMachineGrid.Size = new System.Drawing.Size(52, 21);
            this.numPercentMachineGrid.TabIndex = 30;
            this.numPercentMachineGrid.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            // 
            // btnMachineApply
            // 
            this.btnMachineApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMachineApply.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnMachineApply.Location = new System.Drawing.Point(825, 530);
            this.btnMachineApply.Name = "btnMachineApply";
            this.btnMachineApply.Size = new System.Drawing.Size(46, 23);
            this.btnMachineApply.TabIndex = 32;
            this.btnMachineApply.Text = "Apply";
            this.btnMachineApply.UseVisualStyleBackColor = true;
            // 
            // btnMachineApplyAll
            // 
            this.btnMachineApplyAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMachineApplyAll.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnMachineApplyAll.Location = new System.Drawing.Point(877, 530);
            this.btnMachineApplyAll.Name = "btnMachineApplyAll";
            this.btnMachineApplyAll.Size = new System.Drawing.Size(64, 23);
            this.btnMachineApplyAll.TabIndex = 33;
            this.btnMachineApplyAll.Text = "Apply All";
            this.btnMachineApplyAll.UseVisualStyleBackColor = true;
            // 
            // label15
            // 
            this.label15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label15.AutoSize = true;
            this.label15.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.label15.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label15.Location = new System.Drawing.Point(708, 535);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(53, 13);
            this.label15.TabIndex = 28;
            this.label15.Text = "Per vend:";
            // 
            // label16
            // 
            this.label16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label16.AutoSize = true;
            this.label16.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.label16.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label16.Location = new System.Drawing.Point(597, 535);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(47, 13);
            this.label16.TabIndex = 29;
            this.label16.Text = "Percent:";
            // 
            // gridMachineRates
            // 
            this.gridMachineRates.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance61.BackColor = System.Drawing.SystemColors.Window;
            appearance61.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.gridMachineRates.DisplayLayout.Appearance = appearance61;
            this.gridMachineRates.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.gridMachineRates.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gridMachineRates.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance62.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance62.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance62.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance62.BorderColor = System.Drawing.SystemColors.Window;
            this.gridMachineRates.DisplayLayout.GroupByBox.Appearance = appearance62;
            appearance63.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridMachineRates.DisplayLayout.GroupByBox.BandLabelAppearance = appearance63;
            this.gridMachineRates.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance64.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance64.BackColor2 = System.Drawing.SystemColors.Control;
            appearance64.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance64.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridMachineRates.DisplayLayout.GroupByBox.PromptAppearance = appearance64;
            this.gridMachineRates.DisplayLayout.MaxColScrollRegions = 1;
            this.gridMachineRates.DisplayLayout.MaxRowScrollRegions = 1;
            appearance65.BackColor = System.Drawing.SystemColors.Window;
            appearance65.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gridMachineRates.DisplayLayout.Override.ActiveCellAppearance = appearance65;
            appearance66.BackColor = System.Drawing.SystemColors.Highlight;
            appearance66.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gridMachineRates.DisplayLayout.Override.ActiveRowAppearance = appearance66;
            this.gridMachineRates.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.gridMachineRates.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.None;
            this.gridMachineRates.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.gridMachineRates.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.gridMachineRates.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gridMachineRates.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance67.BackColor = System.Drawing.SystemColors.Window;
            this.gridMachineRates.DisplayLayout.Override.CardAreaAppearance = appearance67;
            appearance68.BorderColor = System.Drawing.Color.Silver;
            appearance68.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gridMachineRates.DisplayLayout.Override.CellAppearance = appearance68;
            this.gridMachineRates.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gridMachineRates.DisplayLayout.Override.CellPadding = 0;
            appearance69.BackColor = System.Drawing.SystemColors.Control;
            appearance69.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance69.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance69.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance69.BorderColor = System.Drawing.SystemColors.Window;
            this.gridMachineRates.DisplayLayout.Override.GroupByRowAppearance = appearance69;
            appearance70.TextHAlignAsString = "Left";
            this.gridMachineRates.DisplayLayout.Override.HeaderAppearance = appearance70;
            this.gridMachineRates.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridMachineRates.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance71.BackColor = System.Drawing.SystemColors.Window;
            appearance71.BorderColor = System.Drawing.Color.Silver;
            this.gridMachineRates.DisplayLayout.Override.RowAppearance = appearance71;
            this.gridMachineRates.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridMachineRates.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.SingleAutoDrag;
            this.gridMachineRates.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridMachineRates.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            appearance72.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gridMachineRates.DisplayLayout.Override.TemplateAddRowAppearance = appearance72;
            this.gridMachineRates.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridMachineRates.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridMachineRates.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gridMachineRates.Location = new System.Drawing.Point(0, 0);
            this.gridMachineRates.Name = "gridMachineRates";
            this.gridMachineRates.Size = new System.Drawing.Size(689, 197);
            this.gridMachineRates.TabIndex = 27;
            this.gridMachineRates.Text = "customListGrid1";
            this.gridMachineRates.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridMachineRates_InitializeLayout);
            // 
            // machineTopPanel
            // 
            // 
            // machineTopPanel.ClientArea
            // 
            this.machineTopPanel.ClientArea.Controls.Add(this.lblMachineRateOption);
            this.machineTopPanel.ClientArea.Controls.Add(this.lblMachineSalesType);
            this.machineTopPanel.ClientArea.Controls.Add(this.numMachineGrossSalesMultiplier);
            this.machineTopPanel.ClientArea.Controls.Add(this.label22);
            this.machineTopPanel.ClientArea.Controls.Add(this.chkMachineActive);
            this.machineTopPanel.ClientArea.Controls.Add(this.label17);
            this.machineTopPanel.ClientArea.Controls.Add(this.numMachinePercentRate);
            this.machineTopPanel.ClientArea.Controls.Add(this.numMachinePervendRate);
            this.machineTopPanel.ClientArea.Controls.Add(this.label18);
            this.machineTopPanel.ClientArea.Controls.Add(this.lblMachineSalesTypeHeader);
            this.machineTopPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.machineTopPanel.Location = new System.Drawing.Point(0, 0);
            this.machineTopPanel.Name = "machineTopPanel";
            this.machineTopPanel.Size = new System.Drawing.Size(689, 98);
            this.machineTopPanel.TabIndex = 0;
            // 
            // lblMachineRateOption
            // 
            appearance73.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            this.lblMachineRateOption.Appearance = appearance73;
            this.lblMachineRateOption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblMachineRateOption.Location = new System.Drawing.Point(41, 55);
            this.lblMachineRateOption.Name = "lblMachineRateOption";
            this.lblMachineRateOption.Size = new System.Drawing.Size(143, 21);
            this.lblMachineRateOption.TabIndex = 57;
            // 
            // lblMachineSalesType
            // 
            appearance74.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            this.lblMachineSalesType.Appearance = appearance74;
            this.lblMachineSalesType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblMachineSalesType.Location = new System.Drawing.Point(249, 7);
            this.lblMachineSalesType.Name = "lblMachineSalesType";
            this.lblMachineSalesType.Size = new System.Drawing.Size(143, 21);
            this.lblMachineSalesType.TabIndex = 56;
            // 
            // numMachineGrossSalesMultiplier
            // 
            this.numMachineGrossSalesMultiplier.Location = new System.Drawing.Point(249, 29);
            this.numMachineGrossSalesMultiplier.MaskInput = "nnn.nnnn";
            this.numMachineGrossSalesMultiplier.MaxValue = new decimal(new int[] { 9999999, 0, 0, 262144 });
            this.numMachineGrossSalesMultiplier.MinValue = 0;
            this.numMachineGrossSalesMultiplier.Name = "numMachineGrossSalesMultiplier";
            this.numMachineGrossSalesMultiplier.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.numMachineGrossSalesMultiplier.Size = new System.Drawing.Size(74, 21);
            this.numMachineGrossSalesMultiplier.TabIndex = 27;
            this.numMachineGrossSalesMultiplier.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.numMachineGrossSalesMultiplier.BeforeEnterEditMode += new System.ComponentModel.CancelEventHandler(this.NoEditMode);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label22.Location = new System.Drawing.Point(136, 33);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(107, 13);
            this.label22.TabIndex = 26;
            this.label22.Text = "Gross sales multiplier:";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkMachineActive
            // 
            this.chkMachineActive.AutoSize = true;
            this.chkMachineActive.Enabled = false;
            this.chkMachineActive.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkMachineActive.Location = new System.Drawing.Point(8, 7);
            this.chkMachineActive.Name = "chkMachineActive";
            this.chkMachineActive.Size = new System.Drawing.Size(56, 17);
            this.chkMachineActive.TabIndex = 21;
            this.chkMachineActive.Text = "Active";
            this.chkMachineActive.UseVisualStyleBackColor = true;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label17.Location = new System.Drawing.Point(329, 58);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(53, 13);
            this.label17.TabIndex = 16;
            this.label17.Text = "Per vend:";
            // 
            // numMachinePercentRate
            // 
            this.numMachinePercentRate.Location = new System.Drawing.Point(249, 54);
            this.numMachinePercentRate.MaskInput = "nnn.nnnn%";
            this.numMachinePercentRate.MaxValue = 100;
            this.numMachinePercentRate.MinValue = 0;
            this.numMachinePercentRate.Name = "numMachinePercentRate";
            this.numMachinePercentRate.Nullable = true;
            this.numMachinePercentRate.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.numMachinePercentRate.Size = new System.Drawing.Size(74, 21);
            this.numMachinePercentRate.TabIndex = 19;
            this.numMachinePercentRate.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.numMachinePercentRate.BeforeEnterEditMode += new System.ComponentModel.CancelEventHandler(this.NoEditMode);
            // 
            // numMachinePervendRate
            // 
            this.numMachinePervendRate.Location = new System.Drawing.Point(388, 53);
            this.numMachinePervendRate.MaskInput = "nn.nn";
            this.numMachinePervendRate.MaxValue = 100;
            this.numMachinePervendRate.MinValue = 0;
            this.numMachinePervendRate.Name = "numMachinePervendRate";
            this.numMachinePervendRate.Nullable = true;
            this.numMachinePervendRate.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.numMachinePervendRate.Size = new System.Drawing.Size(52, 21);
            this.numMachinePervendRate.TabIndex = 20;
            this.numMachinePervendRate.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.numMachinePervendRate.BeforeEnterEditMode += new System.ComponentModel.CancelEventHandler(this.NoEditMode);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label18.Location = new System.Drawing.Point(196, 58);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(47, 13);
            this.label18.TabIndex = 17;
            this.label18.Text = "Percent:";
            // 
            // lblMachineSalesTypeHeader
            // 
            this.lblMachineSalesTypeHeader.AutoSize = true;
            this.lblMachineSalesTypeHeader.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblMachineSalesTypeHeader.Location = new System.Drawing.Point(143, 8);
            this.lblMachineSalesTypeHeader.Name = "lblMachineSalesTypeHeader";
            this.lblMachineSalesTypeHeader.Size = new System.Drawing.Size(100, 13);
            this.lblMachineSalesTypeHeader.TabIndex = 7;
            this.lblMachineSalesTypeHeader.Text = "Pay commission on:";
            // 
            // ultraTabPageControl5
            // 
            this.ultraTabPageControl5.Controls.Add(this.txtNotes);
            this.ultraTabPageControl5.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl5.Name = "ultraTabPageControl5";
            this.ultraTabPageControl5.Size = new System.Drawing.Size(692, 321);
            // 
            // txtNotes
            // 
            this.txtNotes.AcceptsReturn = true;
            this.txtNotes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNotes.Location = new System.Drawing.Point(3, 4);
            this.txtNotes.MaxLength = 1000;
            this.txtNotes.Multiline = true;
            this.txtNotes.Name = "txtNotes";
            this.txtNotes.ReadOnly = true;
            this.txtNotes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtNotes.Size = new System.Drawing.Size(689, 317);
            this.txtNotes.TabIndex = 22;
            // 
            // lblSalesTypeHeader
            // 
            this.lblSalesTypeHeader.AutoSize = true;
            this.lblSalesTypeHeader.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSalesTypeHeader.Location = new System.Drawing.Point(198, 14);
            this.lblSalesTypeHeader.Name = "lblSalesTypeHeader";
            this.lblSalesTypeHeader.Size = new System.Drawing.Size(100, 13);
            this.lblSalesTypeHeader.TabIndex = 7;
            this.lblSalesTypeHeader.Text = "Pay commission on:";
            // 
            // numGrossSalesMultiplier
            // 
            this.numGrossSalesMultiplier.Location = new System.Drawing.Point(324, 146);
            this.numGrossSalesMultiplier.MaskInput = "nnn.nnnn";
            this.numGrossSalesMultiplier.MaxValue = new decimal(new int[] { 9999999, 0, 0, 262144 });
            this.numGrossSalesMultiplier.MinValue = 0;
            this.numGrossSalesMultiplier.Name = "numGrossSalesMultiplier";
            this.numGrossSalesMultiplier.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.numGrossSalesMultiplier.Size = new System.Drawing.Size(65, 21);
            this.numGrossSalesMultiplier.TabIndex = 19;
            this.numGrossSalesMultiplier.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.numGrossSalesMultiplier.BeforeEnterEditMode += new System.ComponentModel.CancelEventHandler(this.NoEditMode);
            // 
            // txtPerMachineGuarantee
            // 
            this.txtPerMachineGuarantee.Location = new System.Drawing.Point(324, 124);
            this.txtPerMachineGuarantee.MaskInput = "nnnn.nn";
            this.txtPerMachineGuarantee.MaxValue = new decimal(new int[] { 999999, 0, 0, 131072 });
            this.txtPerMachineGuarantee.MinValue = 0;
            this.txtPerMachineGuarantee.Name = "txtPerMachineGuarantee";
            this.txtPerMachineGuarantee.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.txtPerMachineGuarantee.Size = new System.Drawing.Size(65, 21);
            this.txtPerMachineGuarantee.TabIndex = 20;
            this.txtPerMachineGuarantee.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.txtPerMachineGuarantee.BeforeEnterEditMode += new System.ComponentModel.CancelEventHandler(this.NoEditMode);
            // 
            // txtMonthlyGuarantee
            // 
            this.txtMonthlyGuarantee.Location = new System.Drawing.Point(324, 102);
            this.txtMonthlyGuarantee.MaskInput = "nnnnn.nn";
            this.txtMonthlyGuarantee.MaxValue = new decimal(new int[] { 9999999, 0, 0, 131072 });
            this.txtMonthlyGuarantee.MinValue = 0;
            this.txtMonthlyGuarantee.Name = "txtMonthlyGuarantee";
            this.txtMonthlyGuarantee.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.txtMonthlyGuarantee.Size = new System.Drawing.Size(65, 21);
            this.txtMonthlyGuarantee.TabIndex = 18;
            this.txtMonthlyGuarantee.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.txtMonthlyGuarantee.BeforeEnterEditMode += new System.ComponentModel.CancelEventHandler(this.NoEditMode);
            // 
            // txtMonthlyHurdle
            // 
            this.txtMonthlyHurdle.Location = new System.Drawing.Point(324, 80);
            this.txtMonthlyHurdle.MaskInput = "nnnnn.nn";
            this.txtMonthlyHurdle.MaxValue = new decimal(new int[] { 9999999, 0, 0, 131072 });
            this.txtMonthlyHurdle.MinValue = 0;
            this.txtMonthlyHurdle.Name = "txtMonthlyHurdle";
            this.txtMonthlyHurdle.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.txtMonthlyHurdle.Size = new System.Drawing.Size(65, 21);
            this.txtMonthlyHurdle.TabIndex = 17;
            this.txtMonthlyHurdle.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.txtMonthlyHurdle.BeforeEnterEditMode += new System.ComponentModel.CancelEventHandler(this.NoEditMode);
            // 
            // txtMonthlyMachineHurdle
            // 
            this.txtMonthlyMachineHurdle.Location = new System.Drawing.Point(324, 58);
            this.txtMonthlyMachineHurdle.MaskInput = "nnnn.nn";
            this.txtMonthlyMachineHurdle.MaxValue = new decimal(new int[] { 999999, 0, 0, 131072 });
            this.txtMonthlyMachineHurdle.MinValue = 0;
            this.txtMonthlyMachineHurdle.Name = "txtMonthlyMachineHurdle";
            this.txtMonthlyMachineHurdle.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.txtMonthlyMachineHurdle.Size = new System.Drawing.Size(65, 21);
            this.txtMonthlyMachineHurdle.TabIndex = 10;
            this.txtMonthlyMachineHurdle.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.txtMonthlyMachineHurdle.BeforeEnterEditMode += new System.ComponentModel.CancelEventHandler(this.NoEditMode);
            // 
            // txtWeeklyMachineExemption
            // 
            this.txtWeeklyMachineExemption.Location = new System.Drawing.Point(324, 36);
            this.txtWeeklyMachineExemption.MaskInput = "nnnn.nn";
            this.txtWeeklyMachineExemption.MaxValue = new decimal(new int[] { 999999, 0, 0, 131072 });
            this.txtWeeklyMachineExemption.MinValue = 0;
            this.txtWeeklyMachineExemption.Name = "txtWeeklyMachineExemption";
            this.txtWeeklyMachineExemption.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.txtWeeklyMachineExemption.Size = new System.Drawing.Size(65, 21);
            this.txtWeeklyMachineExemption.TabIndex = 9;
            this.txtWeeklyMachineExemption.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.txtWeeklyMachineExemption.BeforeEnterEditMode += new System.ComponentModel.CancelEventHandler(this.NoEditMode);
            // 
            // lblMonthlyMachineHurdle
            // 
            this.lblMonthlyMachineHurdle.AutoSize = true;
            this.lblMonthlyMachineHurdle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblMonthlyMachineHurdle.Location = new System.Drawing.Point(196, 62);
            this.lblMonthlyMachineHurdle.Name = "lblMonthlyMachineHurdle";
            this.lblMonthlyMachineHurdle.Size = new System.Drawing.Size(122, 13);
            this.lblMonthlyMachineHurdle.TabIndex = 11;
            this.lblMonthlyMachineHurdle.Text = "Monthly machine hurdle:";
            // 
            // lblMonthlyGuarantee
            // 
            this.lblMonthlyGuarantee.AutoSize = true;
            this.lblMonthlyGuarantee.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblMonthlyGuarantee.Location = new System.Drawing.Point(220, 106);
            this.lblMonthlyGuarantee.Name = "lblMonthlyGuarantee";
            this.lblMonthlyGuarantee.Size = new System.Drawing.Size(98, 13);
            this.lblMonthlyGuarantee.TabIndex = 12;
            this.lblMonthlyGuarantee.Text = "Monthly guarantee:";
            // 
            // lblMonthlyHurdle
            // 
            this.lblMonthlyHurdle.AutoSize = true;
            this.lblMonthlyHurdle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblMonthlyHurdle.Location = new System.Drawing.Point(239, 84);
            this.lblMonthlyHurdle.Name = "lblMonthlyHurdle";
            this.lblMonthlyHurdle.Size = new System.Drawing.Size(79, 13);
            this.lblMonthlyHurdle.TabIndex = 13;
            this.lblMonthlyHurdle.Text = "Monthly hurdle:";
            // 
            // lblGrossSalesMultiplier
            // 
            this.lblGrossSalesMultiplier.AutoSize = true;
            this.lblGrossSalesMultiplier.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblGrossSalesMultiplier.Location = new System.Drawing.Point(211, 150);
            this.lblGrossSalesMultiplier.Name = "lblGrossSalesMultiplier";
            this.lblGrossSalesMultiplier.Size = new System.Drawing.Size(107, 13);
            this.lblGrossSalesMultiplier.TabIndex = 14;
            this.lblGrossSalesMultiplier.Text = "Gross sales multiplier:";
            this.lblGrossSalesMultiplier.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblWeeklyMachineExemption
            // 
            this.lblWeeklyMachineExemption.AutoSize = true;
            this.lblWeeklyMachineExemption.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblWeeklyMachineExemption.Location = new System.Drawing.Point(178, 40);
            this.lblWeeklyMachineExemption.Name = "lblWeeklyMachineExemption";
            this.lblWeeklyMachineExemption.Size = new System.Drawing.Size(140, 13);
            this.lblWeeklyMachineExemption.TabIndex = 15;
            this.lblWeeklyMachineExemption.Text = "Weekly machine exemption:";
            // 
            // lblPerMachineGuarantee
            // 
            this.lblPerMachineGuarantee.AutoSize = true;
            this.lblPerMachineGuarantee.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblPerMachineGuarantee.Location = new System.Drawing.Point(177, 128);
            this.lblPerMachineGuarantee.Name = "lblPerMachineGuarantee";
            this.lblPerMachineGuarantee.Size = new System.Drawing.Size(141, 13);
            this.lblPerMachineGuarantee.TabIndex = 16;
            this.lblPerMachineGuarantee.Text = "Monthly machine guarantee:";
            this.lblPerMachineGuarantee.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label24.Location = new System.Drawing.Point(391, 18);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(95, 13);
            this.label24.TabIndex = 38;
            this.label24.Text = "Commission group:";
            // 
            // lblPayableTypeHeader
            // 
            this.lblPayableTypeHeader.AutoSize = true;
            this.lblPayableTypeHeader.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblPayableTypeHeader.Location = new System.Drawing.Point(411, 153);
            this.lblPayableTypeHeader.Name = "lblPayableTypeHeader";
            this.lblPayableTypeHeader.Size = new System.Drawing.Size(48, 13);
            this.lblPayableTypeHeader.TabIndex = 37;
            this.lblPayableTypeHeader.Text = "Payable:";
            // 
            // chkReportCommissionableOnly
            // 
            this.chkReportCommissionableOnly.AutoSize = true;
            this.chkReportCommissionableOnly.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkReportCommissionableOnly.Enabled = false;
            this.chkReportCommissionableOnly.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkReportCommissionableOnly.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkReportCommissionableOnly.Location = new System.Drawing.Point(417, 101);
            this.chkReportCommissionableOnly.Name = "chkReportCommissionableOnly";
            this.chkReportCommissionableOnly.Size = new System.Drawing.Size(203, 17);
            this.chkReportCommissionableOnly.TabIndex = 34;
            this.chkReportCommissionableOnly.Text = "Show commissionable machines only:";
            this.chkReportCommissionableOnly.UseVisualStyleBackColor = true;
            // 
            // chkExcludeDeposits
            // 
            this.chkExcludeDeposits.AutoSize = true;
            this.chkExcludeDeposits.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkExcludeDeposits.Enabled = false;
            this.chkExcludeDeposits.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkExcludeDeposits.Location = new System.Drawing.Point(511, 83);
            this.chkExcludeDeposits.Name = "chkExcludeDeposits";
            this.chkExcludeDeposits.Size = new System.Drawing.Size(109, 17);
            this.chkExcludeDeposits.TabIndex = 33;
            this.chkExcludeDeposits.Text = "Exclude deposits:";
            this.chkExcludeDeposits.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label5.Location = new System.Drawing.Point(431, 40);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(56, 13);
            this.label5.TabIndex = 28;
            this.label5.Text = "Rounding:";
            // 
            // lblReportType
            // 
            this.lblReportType.AutoSize = true;
            this.lblReportType.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblReportType.Location = new System.Drawing.Point(394, 128);
            this.lblReportType.Name = "lblReportType";
            this.lblReportType.Size = new System.Drawing.Size(65, 13);
            this.lblReportType.TabIndex = 29;
            this.lblReportType.Text = "Report type:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(396, 61);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(93, 13);
            this.label1.TabIndex = 30;
            this.label1.Text = "Exempt machines:";
            // 
            // chkDeductWaste
            // 
            this.chkDeductWaste.AutoSize = true;
            this.chkDeductWaste.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkDeductWaste.Enabled = false;
            this.chkDeductWaste.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkDeductWaste.Location = new System.Drawing.Point(764, 229);
            this.chkDeductWaste.Name = "chkDeductWaste";
            this.chkDeductWaste.Size = new System.Drawing.Size(95, 17);
            this.chkDeductWaste.TabIndex = 42;
            this.chkDeductWaste.Text = "Deduct waste:";
            this.chkDeductWaste.UseVisualStyleBackColor = true;
            // 
            // chkDeductRefunds
            // 
            this.chkDeductRefunds.AutoSize = true;
            this.chkDeductRefunds.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkDeductRefunds.Enabled = false;
            this.chkDeductRefunds.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkDeductRefunds.Location = new System.Drawing.Point(647, 228);
            this.chkDeductRefunds.Name = "chkDeductRefunds";
            this.chkDeductRefunds.Size = new System.Drawing.Size(102, 17);
            this.chkDeductRefunds.TabIndex = 41;
            this.chkDeductRefunds.Text = "Deduct refunds:";
            this.chkDeductRefunds.UseVisualStyleBackColor = true;
            // 
            // grpCardDeductions
            // 
            this.grpCardDeductions.Controls.Add(this.lblCardDeductionFromCommission);
            this.grpCardDeductions.Controls.Add(this.label23);
            this.grpCardDeductions.Controls.Add(this.txtCardDeductionFixed);
            this.grpCardDeductions.Controls.Add(this.txtCardDeductionPerVend);
            this.grpCardDeductions.Controls.Add(this.lblCardDeductionFixed);
            this.grpCardDeductions.Controls.Add(this.label6);
            this.grpCardDeductions.Controls.Add(this.lblCardPervend);
            this.grpCardDeductions.Controls.Add(this.txtCardDeductionPercent);
            this.grpCardDeductions.Location = new System.Drawing.Point(627, 122);
            this.grpCardDeductions.Name = "grpCardDeductions";
            this.grpCardDeductions.Size = new System.Drawing.Size(238, 101);
            this.grpCardDeductions.TabIndex = 43;
            this.grpCardDeductions.TabStop = false;
            this.grpCardDeductions.Text = "Card deductions";
            // 
            // lblCardDeductionFromCommission
            // 
            this.lblCardDeductionFromCommission.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblCardDeductionFromCommission.Location = new System.Drawing.Point(85, 74);
            this.lblCardDeductionFromCommission.Name = "lblCardDeductionFromCommission";
            this.lblCardDeductionFromCommission.Size = new System.Drawing.Size(143, 21);
            this.lblCardDeductionFromCommission.TabIndex = 51;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label23.Location = new System.Drawing.Point(11, 75);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(68, 13);
            this.label23.TabIndex = 24;
            this.label23.Text = "Deduct from:";
            // 
            // txtCardDeductionFixed
            // 
            this.txtCardDeductionFixed.Location = new System.Drawing.Point(183, 46);
            this.txtCardDeductionFixed.MaskInput = "nnn.nn";
            this.txtCardDeductionFixed.MaxValue = new decimal(new int[] { 99999, 0, 0, 131072 });
            this.txtCardDeductionFixed.MinValue = 0;
            this.txtCardDeductionFixed.Name = "txtCardDeductionFixed";
            this.txtCardDeductionFixed.Nullable = true;
            this.txtCardDeductionFixed.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.txtCardDeductionFixed.Size = new System.Drawing.Size(49, 21);
            this.txtCardDeductionFixed.TabIndex = 2;
            this.txtCardDeductionFixed.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.txtCardDeductionFixed.BeforeEnterEditMode += new System.ComponentModel.CancelEventHandler(this.NoEditMode);
            // 
            // txtCardDeductionPerVend
            // 
            this.txtCardDeductionPerVend.Location = new System.Drawing.Point(183, 19);
            this.txtCardDeductionPerVend.MaskInput = "nn.nn";
            this.txtCardDeductionPerVend.MaxValue = new decimal(new int[] { 9999, 0, 0, 131072 });
            this.txtCardDeductionPerVend.MinValue = 0;
            this.txtCardDeductionPerVend.Name = "txtCardDeductionPerVend";
            this.txtCardDeductionPerVend.Nullable = true;
            this.txtCardDeductionPerVend.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.txtCardDeductionPerVend.Size = new System.Drawing.Size(49, 21);
            this.txtCardDeductionPerVend.TabIndex = 1;
            this.txtCardDeductionPerVend.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.txtCardDeductionPerVend.BeforeEnterEditMode += new System.ComponentModel.CancelEventHandler(this.NoEditMode);
            // 
            // lblCardDeductionFixed
            // 
            this.lblCardDeductionFixed.AutoSize = true;
            this.lblCardDeductionFixed.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblCardDeductionFixed.Location = new System.Drawing.Point(63, 50);
            this.lblCardDeductionFixed.Name = "lblCardDeductionFixed";
            this.lblCardDeductionFixed.Size = new System.Drawing.Size(114, 13);
            this.lblCardDeductionFixed.TabIndex = 11;
            this.lblCardDeductionFixed.Text = "Fixed fee per machine:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label6.Location = new System.Drawing.Point(8, 23);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(47, 13);
            this.label6.TabIndex = 9;
            this.label6.Text = "Percent:";
            // 
            // lblCardPervend
            // 
            this.lblCardPervend.AutoSize = true;
            this.lblCardPervend.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblCardPervend.Location = new System.Drawing.Point(128, 23);
            this.lblCardPervend.Name = "lblCardPervend";
            this.lblCardPervend.Size = new System.Drawing.Size(52, 13);
            this.lblCardPervend.TabIndex = 9;
            this.lblCardPervend.Text = "per vend:";
            // 
            // txtCardDeductionPercent
            // 
            this.txtCardDeductionPercent.Location = new System.Drawing.Point(55, 19);
            this.txtCardDeductionPercent.MaskInput = "nnn.nnnn%";
            this.txtCardDeductionPercent.MaxValue = 100;
            this.txtCardDeductionPercent.MinValue = 0;
            this.txtCardDeductionPercent.Name = "txtCardDeductionPercent";
            this.txtCardDeductionPercent.Nullable = true;
            this.txtCardDeductionPercent.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.txtCardDeductionPercent.Size = new System.Drawing.Size(71, 21);
            this.txtCardDeductionPercent.TabIndex = 0;
            this.txtCardDeductionPercent.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.txtCardDeductionPercent.BeforeEnterEditMode += new System.ComponentModel.CancelEventHandler(this.NoEditMode);
            // 
            // grpSurcharges
            // 
            this.grpSurcharges.Controls.Add(this.lblSurchargeDeductedFromCommission);
            this.grpSurcharges.Controls.Add(this.txtSurchargeAccount);
            this.grpSurcharges.Controls.Add(this.lblDeductFrom);
            this.grpSurcharges.Controls.Add(this.txtSurchargeAmount);
            this.grpSurcharges.Controls.Add(this.lblSurchargePercent);
            this.grpSurcharges.Controls.Add(this.label7);
            this.grpSurcharges.Controls.Add(this.lblSurchargeAmount);
            this.grpSurcharges.Controls.Add(this.txtSurchargePercent);
            this.grpSurcharges.Location = new System.Drawing.Point(627, 12);
            this.grpSurcharges.Name = "grpSurcharges";
            this.grpSurcharges.Size = new System.Drawing.Size(238, 104);
            this.grpSurcharges.TabIndex = 40;
            this.grpSurcharges.TabStop = false;
            this.grpSurcharges.Text = "Surcharges";
            // 
            // lblSurchargeDeductedFromCommission
            // 
            this.lblSurchargeDeductedFromCommission.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblSurchargeDeductedFromCommission.Location = new System.Drawing.Point(85, 73);
            this.lblSurchargeDeductedFromCommission.Name = "lblSurchargeDeductedFromCommission";
            this.lblSurchargeDeductedFromCommission.Size = new System.Drawing.Size(143, 21);
            this.lblSurchargeDeductedFromCommission.TabIndex = 52;
            // 
            // txtSurchargeAccount
            // 
            this.txtSurchargeAccount.Location = new System.Drawing.Point(73, 45);
            this.txtSurchargeAccount.Name = "txtSurchargeAccount";
            this.txtSurchargeAccount.Size = new System.Drawing.Size(159, 21);
            this.txtSurchargeAccount.TabIndex = 49;
            this.txtSurchargeAccount.BeforeEnterEditMode += new System.ComponentModel.CancelEventHandler(this.NoEditMode);
            // 
            // lblDeductFrom
            // 
            this.lblDeductFrom.AutoSize = true;
            this.lblDeductFrom.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDeductFrom.Location = new System.Drawing.Point(11, 74);
            this.lblDeductFrom.Name = "lblDeductFrom";
            this.lblDeductFrom.Size = new System.Drawing.Size(68, 13);
            this.lblDeductFrom.TabIndex = 22;
            this.lblDeductFrom.Text = "Deduct from:";
            // 
            // txtSurchargeAmount
            // 
            this.txtSurchargeAmount.Location = new System.Drawing.Point(183, 18);
            this.txtSurchargeAmount.MaskInput = "nnn.nn";
            this.txtSurchargeAmount.MaxValue = new decimal(new int[] { 99999, 0, 0, 131072 });
            this.txtSurchargeAmount.MinValue = 0;
            this.txtSurchargeAmount.Name = "txtSurchargeAmount";
            this.txtSurchargeAmount.Nullable = true;
            this.txtSurchargeAmount.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.txtSurchargeAmount.Size = new System.Drawing.Size(49, 21);
            this.txtSurchargeAmount.TabIndex = 1;
            this.txtSurchargeAmount.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.txtSurchargeAmount.BeforeEnterEditMode += new System.ComponentModel.CancelEventHandler(this.NoEditMode);
            // 
            // lblSurchargePercent
            // 
            this.lblSurchargePercent.AutoSize = true;
            this.lblSurchargePercent.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSurchargePercent.Location = new System.Drawing.Point(20, 22);
            this.lblSurchargePercent.Name = "lblSurchargePercent";
            this.lblSurchargePercent.Size = new System.Drawing.Size(47, 13);
            this.lblSurchargePercent.TabIndex = 9;
            this.lblSurchargePercent.Text = "Percent:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label7.Location = new System.Drawing.Point(17, 49);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(50, 13);
            this.label7.TabIndex = 5;
            this.label7.Text = "Account:";
            // 
            // lblSurchargeAmount
            // 
            this.lblSurchargeAmount.AutoSize = true;
            this.lblSurchargeAmount.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSurchargeAmount.Location = new System.Drawing.Point(131, 22);
            this.lblSurchargeAmount.Name = "lblSurchargeAmount";
            this.lblSurchargeAmount.Size = new System.Drawing.Size(46, 13);
            this.lblSurchargeAmount.TabIndex = 9;
            this.lblSurchargeAmount.Text = "Amount:";
            // 
            // txtSurchargePercent
            // 
            this.txtSurchargePercent.Location = new System.Drawing.Point(73, 18);
            this.txtSurchargePercent.MaskInput = "nnn.nn%";
            this.txtSurchargePercent.MaxValue = 100;
            this.txtSurchargePercent.MinValue = 0;
            this.txtSurchargePercent.Name = "txtSurchargePercent";
            this.txtSurchargePercent.Nullable = true;
            this.txtSurchargePercent.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.txtSurchargePercent.Size = new System.Drawing.Size(49, 21);
            this.txtSurchargePercent.TabIndex = 0;
            this.txtSurchargePercent.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.txtSurchargePercent.BeforeEnterEditMode += new System.ComponentModel.CancelEventHandler(this.NoEditMode);
            // 
            // tabRates
            // 
            this.tabRates.Controls.Add(this.ultraTabSharedControlsPage1);
            this.tabRates.Controls.Add(this.tabPageRates);
            this.tabRates.Controls.Add(this.ultraTabPageControl2);
            this.tabRates.Controls.Add(this.ultraTabPageControl3);
            this.tabRates.Controls.Add(this.ultraTabPageControl4);
            this.tabRates.Controls.Add(this.ultraTabPageControl5);
            this.tabRates.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tabRates.Location = new System.Drawing.Point(173, 254);
            this.tabRates.Name = "tabRates";
            this.tabRates.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.tabRates.Size = new System.Drawing.Size(696, 347);
            this.tabRates.TabIndex = 44;
            ultraTab1.Key = "Default";
            ultraTab1.TabPage = this.tabPageRates;
            ultraTab1.Text = "Default";
            ultraTab2.Key = "Location";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "By Location";
            ultraTab3.Key = "ModelCategory";
            ultraTab3.TabPage = this.ultraTabPageControl3;
            ultraTab3.Text = "By Model Category";
            ultraTab4.Key = "Machine";
            ultraTab4.TabPage = this.ultraTabPageControl4;
            ultraTab4.Text = "By Machine";
            ultraTab5.Key = "Notes";
            ultraTab5.TabPage = this.ultraTabPageControl5;
            ultraTab5.Text = "Notes";
            this.tabRates.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3,
            ultraTab4,
            ultraTab5});
            this.tabRates.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.tabRates_SelectedTabChanged);
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(692, 321);
            // 
            // gridDates
            // 
            appearance75.BackColor = System.Drawing.SystemColors.Window;
            appearance75.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.gridDates.DisplayLayout.Appearance = appearance75;
            this.gridDates.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gridDates.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance76.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance76.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance76.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance76.BorderColor = System.Drawing.SystemColors.Window;
            this.gridDates.DisplayLayout.GroupByBox.Appearance = appearance76;
            appearance39.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridDates.DisplayLayout.GroupByBox.BandLabelAppearance = appearance39;
            this.gridDates.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance40.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance40.BackColor2 = System.Drawing.SystemColors.Control;
            appearance40.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance40.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridDates.DisplayLayout.GroupByBox.PromptAppearance = appearance40;
            this.gridDates.DisplayLayout.MaxColScrollRegions = 1;
            this.gridDates.DisplayLayout.MaxRowScrollRegions = 1;
            appearance41.BackColor = System.Drawing.SystemColors.Window;
            appearance41.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gridDates.DisplayLayout.Override.ActiveCellAppearance = appearance41;
            appearance42.BackColor = System.Drawing.SystemColors.Highlight;
            appearance42.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gridDates.DisplayLayout.Override.ActiveRowAppearance = appearance42;
            this.gridDates.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gridDates.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance43.BackColor = System.Drawing.SystemColors.Window;
            this.gridDates.DisplayLayout.Override.CardAreaAppearance = appearance43;
            appearance44.BorderColor = System.Drawing.Color.Silver;
            appearance44.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gridDates.DisplayLayout.Override.CellAppearance = appearance44;
            this.gridDates.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gridDates.DisplayLayout.Override.CellPadding = 0;
            appearance45.BackColor = System.Drawing.SystemColors.Control;
            appearance45.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance45.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance45.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance45.BorderColor = System.Drawing.SystemColors.Window;
            this.gridDates.DisplayLayout.Override.GroupByRowAppearance = appearance45;
            appearance46.TextHAlignAsString = "Left";
            this.gridDates.DisplayLayout.Override.HeaderAppearance = appearance46;
            this.gridDates.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridDates.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance47.BackColor = System.Drawing.SystemColors.Window;
            appearance47.BorderColor = System.Drawing.Color.Silver;
            this.gridDates.DisplayLayout.Override.RowAppearance = appearance47;
            this.gridDates.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance48.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gridDates.DisplayLayout.Override.TemplateAddRowAppearance = appearance48;
            this.gridDates.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridDates.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridDates.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.gridDates.Dock = System.Windows.Forms.DockStyle.Left;
            this.gridDates.Location = new System.Drawing.Point(0, 0);
            this.gridDates.Name = "gridDates";
            this.gridDates.ReadOnly = true;
            this.gridDates.Size = new System.Drawing.Size(173, 601);
            this.gridDates.TabIndex = 25;
            this.gridDates.Text = "customListGrid1";
            this.gridDates.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridDates_InitializeLayout);
            this.gridDates.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.gridDates_ClickCell);
            // 
            // txtReportType
            // 
            this.txtReportType.Location = new System.Drawing.Point(465, 122);
            this.txtReportType.Name = "txtReportType";
            this.txtReportType.Size = new System.Drawing.Size(155, 21);
            this.txtReportType.TabIndex = 45;
            this.txtReportType.BeforeEnterEditMode += new System.ComponentModel.CancelEventHandler(this.NoEditMode);
            // 
            // txtRoundingType
            // 
            this.txtRoundingType.Location = new System.Drawing.Point(494, 36);
            this.txtRoundingType.Name = "txtRoundingType";
            this.txtRoundingType.Size = new System.Drawing.Size(126, 21);
            this.txtRoundingType.TabIndex = 46;
            this.txtRoundingType.BeforeEnterEditMode += new System.ComponentModel.CancelEventHandler(this.NoEditMode);
            // 
            // txtExemptMachines
            // 
            this.txtExemptMachines.Location = new System.Drawing.Point(494, 58);
            this.txtExemptMachines.Name = "txtExemptMachines";
            this.txtExemptMachines.Size = new System.Drawing.Size(126, 21);
            this.txtExemptMachines.TabIndex = 47;
            this.txtExemptMachines.BeforeEnterEditMode += new System.ComponentModel.CancelEventHandler(this.NoEditMode);
            // 
            // txtCommissionGroup
            // 
            this.txtCommissionGroup.Location = new System.Drawing.Point(494, 14);
            this.txtCommissionGroup.Name = "txtCommissionGroup";
            this.txtCommissionGroup.Size = new System.Drawing.Size(126, 21);
            this.txtCommissionGroup.TabIndex = 48;
            this.txtCommissionGroup.BeforeEnterEditMode += new System.ComponentModel.CancelEventHandler(this.NoEditMode);
            // 
            // lblSalesType
            // 
            this.lblSalesType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblSalesType.Location = new System.Drawing.Point(304, 15);
            this.lblSalesType.Name = "lblSalesType";
            this.lblSalesType.Size = new System.Drawing.Size(85, 21);
            this.lblSalesType.TabIndex = 49;
            // 
            // lblPayableType
            // 
            appearance53.FontData.BoldAsString = "True";
            this.lblPayableType.Appearance = appearance53;
            this.lblPayableType.Location = new System.Drawing.Point(465, 151);
            this.lblPayableType.Name = "lblPayableType";
            this.lblPayableType.Size = new System.Drawing.Size(155, 21);
            this.lblPayableType.TabIndex = 50;
            // 
            // images
            // 
            this.images.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("images.ImageStream")));
            this.images.TransparentColor = System.Drawing.Color.Transparent;
            this.images.Images.SetKeyName(0, "warning16.png");
            // 
            // CommissionHistoryForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(869, 601);
            this.Controls.Add(this.lblSalesType);
            this.Controls.Add(this.txtExemptMachines);
            this.Controls.Add(this.txtRoundingType);
            this.Controls.Add(this.txtReportType);
            this.Controls.Add(this.tabRates);
            this.Controls.Add(this.chkDeductWaste);
            this.Controls.Add(this.chkDeductRefunds);
            this.Controls.Add(this.grpCardDeductions);
            this.Controls.Add(this.grpSurcharges);
            this.Controls.Add(this.label24);
            this.Controls.Add(this.lblPayableTypeHeader);
            this.Controls.Add(this.chkReportCommissionableOnly);
            this.Controls.Add(this.chkExcludeDeposits);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.lblReportType);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.numGrossSalesMultiplier);
            this.Controls.Add(this.txtPerMachineGuarantee);
            this.Controls.Add(this.txtMonthlyGuarantee);
            this.Controls.Add(this.txtMonthlyHurdle);
            this.Controls.Add(this.txtMonthlyMachineHurdle);
            this.Controls.Add(this.txtWeeklyMachineExemption);
            this.Controls.Add(this.lblMonthlyMachineHurdle);
            this.Controls.Add(this.lblMonthlyGuarantee);
            this.Controls.Add(this.lblMonthlyHurdle);
            this.Controls.Add(this.lblGrossSalesMultiplier);
            this.Controls.Add(this.lblWeeklyMachineExemption);
            this.Controls.Add(this.lblPerMachineGuarantee);
            this.Controls.Add(this.lblSalesTypeHeader);
            this.Controls.Add(this.gridDates);
            this.Controls.Add(this.txtCommissionGroup);
            this.Controls.Add(this.lblPayableType);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(885, 640);
            this.Name = "CommissionHistoryForm";
            this.Text = "Commission History";
            this.Load += new System.EventHandler(this.CommissionHistoryForm_Load);
            this.tabPageRates.ResumeLayout(false);
            this.tabPageRates.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridRates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPercentRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPervendRate)).EndInit();
            this.ultraTabPageControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabLocations)).EndInit();
            this.tabLocations.ResumeLayout(false);
            this.ultraTabSharedControlsPage2.ResumeLayout(false);
            this.locationFillPanel.ClientArea.ResumeLayout(false);
            this.locationFillPanel.ClientArea.PerformLayout();
            this.locationFillPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numPervendLocationGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPercentLocationGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLocationRates)).EndInit();
            this.locationTopPanel.ClientArea.ResumeLayout(false);
            this.locationTopPanel.ClientArea.PerformLayout();
            this.locationTopPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numLocationGrossSalesMultiplier)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLocationPercentRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLocationPervendRate)).EndInit();
            this.ultraTabPageControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabModelCategories)).EndInit();
            this.tabModelCategories.ResumeLayout(false);
            this.ultraTabSharedControlsPage3.ResumeLayout(false);
            this.modelCategoryFillPanel.ClientArea.ResumeLayout(false);
            this.modelCategoryFillPanel.ClientArea.PerformLayout();
            this.modelCategoryFillPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numPervendModelCategoryGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPercentModelCategoryGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridModelCategoryRates)).EndInit();
            this.modelCategoryTopPanel.ClientArea.ResumeLayout(false);
            this.modelCategoryTopPanel.ClientArea.PerformLayout();
            this.modelCategoryTopPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numModelGrossSalesMultiplier)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numModelCategoryPercentRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numModelCategoryPervendRate)).EndInit();
            this.ultraTabPageControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabMachines)).EndInit();
            this.tabMachines.ResumeLayout(false);
            this.ultraTabSharedControlsPage4.ResumeLayout(false);
            this.machineFillPanel.ClientArea.ResumeLayout(false);
            this.machineFillPanel.ClientArea.PerformLayout();
            this.machineFillPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numPervendMachineGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPercentMachineGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMachineRates)).EndInit();
            this.machineTopPanel.ClientArea.ResumeLayout(false);
            this.machineTopPanel.ClientArea.PerformLayout();
            this.machineTopPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numMachineGrossSalesMultiplier)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMachinePercentRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMachinePervendRate)).EndInit();
            this.ultraTabPageControl5.ResumeLayout(false);
            this.ultraTabPageControl5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numGrossSalesMultiplier)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPerMachineGuarantee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMonthlyGuarantee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMonthlyHurdle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMonthlyMachineHurdle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWeeklyMachineExemption)).EndInit();
            this.grpCardDeductions.ResumeLayout(false);
            this.grpCardDeductions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCardDeductionFixed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCardDeductionPerVend)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCardDeductionPercent)).EndInit();
            this.grpSurcharges.ResumeLayout(false);
            this.grpSurcharges.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSurchargeAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSurchargeAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSurchargePercent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabRates)).EndInit();
            this.tabRates.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridDates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReportType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRoundingType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExemptMachines)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCommissionGroup)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
