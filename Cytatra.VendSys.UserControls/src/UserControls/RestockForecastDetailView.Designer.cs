namespace Cytatra.VendSys.UserControls
{
    partial class RestockForecastDetailView
    {
        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance ultraLabelAppearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance ultraLabelAppearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance ultraLabelAppearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance ultraLabelAppearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance lblFirstRestockWithSalesIdAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance lblLastRestockWithSalesIdAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance optSelectionTypeAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance264 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance62 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance63 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance178 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance179 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance183 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance88 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance89 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance90 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance94 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance92 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance100 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance67 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance176 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance130 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance177 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance175 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance69 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance70 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance64 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance66 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance68 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance74 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance73 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance108 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance98 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance105 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance109 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance106 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance104 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance103 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance110 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance121 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance122 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance129 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance101 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance61 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance65 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance113 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance78 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance112 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance79 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance lblNextSalesDaysAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance86 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance60 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance114 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance71 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance91 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance99 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance107 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance102 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance93 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance116 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance87 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance lblVisitNumberHeaderAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance lblDaysLastCollectAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance95 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance120 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance96 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance97 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance75 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance77 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance72 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance76 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance81 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance85 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance82 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance83 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance84 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance136 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance137 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance131 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance138 = new Infragistics.Win.Appearance();

            this.lblRestockId = new Infragistics.Win.Misc.UltraLabel();
            this.lblAsset = new Infragistics.Win.Misc.UltraLabel();
            this.lnkRestockId = new System.Windows.Forms.LinkLabel();
            this.lblScheduleDate = new Infragistics.Win.Misc.UltraLabel();
            this.lblScheduled = new Infragistics.Win.Misc.UltraLabel();
            this.lblGenerated = new Infragistics.Win.Misc.UltraLabel();
            this.lblDateGenerated = new Infragistics.Win.Misc.UltraLabel();
            this.lblBy = new Infragistics.Win.Misc.UltraLabel();
            this.lblUserGeneratedBy = new Infragistics.Win.Misc.UltraLabel();
            this.lnkAssetNumber = new System.Windows.Forms.LinkLabel();
            this.lblFirstRestockWithSalesId = new Infragistics.Win.Misc.UltraLabel();
            this.lblLastRestockWithSalesId = new Infragistics.Win.Misc.UltraLabel();
            this.lnkFirstRestockWithSales = new System.Windows.Forms.LinkLabel();
            this.lnkLastRestockWithSales = new System.Windows.Forms.LinkLabel();
            this.gridSplitter = new System.Windows.Forms.SplitContainer();
            this.gridRestockHistory = new Cytatra.VendSys.UserControls.CustomListGrid();
            this.lowerSplitter = new System.Windows.Forms.SplitContainer();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.optSelectionType = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.gridSelections = new Cytatra.VendSys.UserControls.CustomListGrid();
            this.lblSelections = new Infragistics.Win.Misc.UltraLabel();
            this.gridNotes = new Cytatra.VendSys.UserControls.CustomListGrid();
            this.lblNotes = new Infragistics.Win.Misc.UltraLabel();
            this.lblRestockHistory = new Infragistics.Win.Misc.UltraLabel();
            this.lblLastRestockId = new Infragistics.Win.Misc.UltraLabel();
            this.lblLastCollectId = new Infragistics.Win.Misc.UltraLabel();
            this.lnkLastRestockId = new System.Windows.Forms.LinkLabel();
            this.lnkLastCollectId = new System.Windows.Forms.LinkLabel();
            this.lblLatestMeter = new Infragistics.Win.Misc.UltraLabel();
            this.lblLatestMeterDate = new Infragistics.Win.Misc.UltraLabel();
            this.lblLastDaysHeader = new Infragistics.Win.Misc.UltraLabel();
            this.lblLastDays = new Infragistics.Win.Misc.UltraLabel();
            this.lblThisDays = new Infragistics.Win.Misc.UltraLabel();
            this.lblThisDaysHeader = new Infragistics.Win.Misc.UltraLabel();
            this.chkMeterReset = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.lblSecondVisitHeader = new Infragistics.Win.Misc.UltraLabel();
            this.lblSecondVisit = new Infragistics.Win.Misc.UltraLabel();
            this.chkUsedDex = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkUsedLc = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkUsedLcOnly = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.lblLcHoursHeader = new Infragistics.Win.Misc.UltraLabel();
            this.lblLcHours = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.lblLcPercent = new Infragistics.Win.Misc.UltraLabel();
            this.chkIsHotBeverage = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkFirstRestockAtAccount = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkSecondRestockAtAccount = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkFirstWasOpeningCollect = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkUsePrekitting = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkUsedSpaceToSales = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkUsedSmartDex = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.lblFcTotalWeightHeader = new Infragistics.Win.Misc.UltraLabel();
            this.lblFcTotalWeight = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.lblFcWeightDays = new Infragistics.Win.Misc.UltraLabel();
            this.lblFcWeightingHeader = new Infragistics.Win.Misc.UltraLabel();
            this.lblFcWeighting = new Infragistics.Win.Misc.UltraLabel();
            this.lblDaysOnSiteHeader = new Infragistics.Win.Misc.UltraLabel();
            this.lblDaysOnSite = new Infragistics.Win.Misc.UltraLabel();
            this.lblNextSalesDays = new Infragistics.Win.Misc.UltraLabel();
            this.lblNextSalesDaysHeader = new Infragistics.Win.Misc.UltraLabel();
            this.lblNextScheduledHeader = new Infragistics.Win.Misc.UltraLabel();
            this.lblNextScheduled = new Infragistics.Win.Misc.UltraLabel();
            this.lblNextWeighting = new Infragistics.Win.Misc.UltraLabel();
            this.lblNextWeightingHeader = new Infragistics.Win.Misc.UltraLabel();
            this.chkIsDynamicRMOnly = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkIsPreorderAsset = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkIsMicroMarket = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.lblLCTolerance = new Infragistics.Win.Misc.UltraLabel();
            this.lblLCToleranceHeader = new Infragistics.Win.Misc.UltraLabel();
            this.lblVisitNumber = new Infragistics.Win.Misc.UltraLabel();
            this.lblVisitNumberHeader = new Infragistics.Win.Misc.UltraLabel();
            this.lblDaysLastCollect = new Infragistics.Win.Misc.UltraLabel();
            this.lblDaysLastCollectHeader = new Infragistics.Win.Misc.UltraLabel();
            this.lblRestockPolicyHeader = new Infragistics.Win.Misc.UltraLabel();
            this.chkAddForecastToRemoteDex = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.lblEstimatedServiceTime = new Infragistics.Win.Misc.UltraLabel();
            this.lblEstimatedServiceTimeHeader = new Infragistics.Win.Misc.UltraLabel();
            this.lblClosingTime = new Infragistics.Win.Misc.UltraLabel();
            this.lblClosingTimeHeader = new Infragistics.Win.Misc.UltraLabel();
            this.lblOpeningTime = new Infragistics.Win.Misc.UltraLabel();
            this.lblOpeningTimeHeader = new Infragistics.Win.Misc.UltraLabel();
            this.chkHasIngredients = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkHasPreFill = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkNoUseForecast = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkIsStartup = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.lblFullRestockHours = new Infragistics.Win.Misc.UltraLabel();
            this.lblFullRestockHoursHeader = new Infragistics.Win.Misc.UltraLabel();
            this.chkIsWeighted = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkDisablePrekitting = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.lnkFoodOrderId = new System.Windows.Forms.LinkLabel();
            this.lblFoodOrderId = new Infragistics.Win.Misc.UltraLabel();
            this.lblRestockDateHeader = new Infragistics.Win.Misc.UltraLabel();
            this.lblRestockDate = new Infragistics.Win.Misc.UltraLabel();
            this.chkNoForecastOverPercent = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.lblRestockPolicy = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.gridSplitter)).BeginInit();
            this.gridSplitter.Panel1.SuspendLayout();
            this.gridSplitter.Panel2.SuspendLayout();
            this.gridSplitter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridRestockHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lowerSplitter)).BeginInit();
            this.lowerSplitter.Panel1.SuspendLayout();
            this.lowerSplitter.Panel2.SuspendLayout();
            this.lowerSplitter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.optSelectionType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSelections)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMeterReset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUsedDex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUsedLc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUsedLcOnly)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsHotBeverage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFirstRestockAtAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSecondRestockAtAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFirstWasOpeningCollect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUsePrekitting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUsedSpaceToSales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUsedSmartDex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsDynamicRMOnly)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsPreorderAsset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsMicroMarket)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAddForecastToRemoteDex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHasIngredients)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHasPreFill)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNoUseForecast)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsStartup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsWeighted)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDisablePrekitting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNoForecastOverPercent)).BeginInit();
            this.SuspendLayout();
            // 
            // lblRestockId
            // 
            appearance1.BorderColor = System.Drawing.Color.Silver;
            appearance1.ForeColor = System.Drawing.Color.DarkGreen;
            appearance1.TextHAlignAsString = "Left";
            appearance1.TextVAlignAsString = "Middle";
            this.lblRestockId.Appearance = appearance1;
            this.lblRestockId.Location = new System.Drawing.Point(3, 3);
            this.lblRestockId.Name = "lblRestockId";
            this.lblRestockId.Size = new System.Drawing.Size(68, 23);
            this.lblRestockId.TabIndex = 2;
            this.lblRestockId.Text = "Restock ID";
            // 
            // lblAsset
            // 
            ultraLabelAppearance1.BorderColor = System.Drawing.Color.Silver;
            ultraLabelAppearance1.ForeColor = System.Drawing.Color.DarkGreen;
            ultraLabelAppearance1.TextHAlignAsString = "Left";
            ultraLabelAppearance1.TextVAlignAsString = "Middle";
            this.lblAsset.Appearance = ultraLabelAppearance1;
            this.lblAsset.Location = new System.Drawing.Point(3, 27);
            this.lblAsset.Name = "lblAsset";
            this.lblAsset.Size = new System.Drawing.Size(68, 23);
            this.lblAsset.TabIndex = 2;
            this.lblAsset.Text = "Asset";
            // 
            // lnkRestockId
            // 
            this.lnkRestockId.Location = new System.Drawing.Point(61, 4);
            this.lnkRestockId.Name = "lnkRestockId";
            this.lnkRestockId.Size = new System.Drawing.Size(49, 19);
            this.lnkRestockId.TabIndex = 3;
            this.lnkRestockId.TabStop = true;
            this.lnkRestockId.Text = "12345";
            this.lnkRestockId.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lnkRestockId.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkRestockId_LinkClicked);
            // 
            // lblScheduleDate
            // 
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.BorderColor = System.Drawing.Color.Silver;
            appearance2.TextHAlignAsString = "Left";
            appearance2.TextVAlignAsString = "Middle";
            this.lblScheduleDate.Appearance = appearance2;
            this.lblScheduleDate.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.lblScheduleDate.Location = new System.Drawing.Point(185, 3);
            this.lblScheduleDate.Name = "lblScheduleDate";
            this.lblScheduleDate.Size = new System.Drawing.Size(156, 23);
            this.lblScheduleDate.TabIndex = 4;
            this.lblScheduleDate.Text = "Wednesday Mar 12, 2012";
            // 
            // lblScheduled
            // 
            ultraLabelAppearance3.BorderColor = System.Drawing.Color.Silver;
            ultraLabelAppearance3.ForeColor = System.Drawing.Color.DarkGreen;
            ultraLabelAppearance3.TextHAlignAsString = "Left";
            ultraLabelAppearance3.TextVAlignAsString = "Middle";
            this.lblScheduled.Appearance = ultraLabelAppearance3;
            this.lblScheduled.Location = new System.Drawing.Point(120, 3);
            this.lblScheduled.Name = "lblScheduled";
            this.lblScheduled.Size = new System.Drawing.Size(59, 23);
            this.lblScheduled.TabIndex = 5;
            this.lblScheduled.Text = "Scheduled";
            // 
            // lblGenerated
            // 
            ultraLabelAppearance4.BorderColor = System.Drawing.Color.Silver;
            ultraLabelAppearance4.ForeColor = System.Drawing.Color.DarkGreen;
            ultraLabelAppearance4.TextHAlignAsString = "Left";
            ultraLabelAppearance4.TextVAlignAsString = "Middle";
            this.lblGenerated.Appearance = ultraLabelAppearance4;
            this.lblGenerated.Location = new System.Drawing.Point(120, 27);
            this.lblGenerated.Name = "lblGenerated";
            this.lblGenerated.Size = new System.Drawing.Size(59, 23);
            this.lblGenerated.TabIndex = 5;
            this.lblGenerated.Text = "Generated";
            // 
            // lblDateGenerated
            // 
            ultraLabelAppearance5.BackColor = System.Drawing.Color.White;
            ultraLabelAppearance5.BorderColor = System.Drawing.Color.Silver;
            ultraLabelAppearance5.TextHAlignAsString = "Left";
            ultraLabelAppearance5.TextVAlignAsString = "Middle";
            this.lblDateGenerated.Appearance = ultraLabelAppearance5;
            this.lblDateGenerated.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.lblDateGenerated.Location = new System.Drawing.Point(185, 27);
            this.lblDateGenerated.Name = "lblDateGenerated";
            this.lblDateGenerated.Size = new System.Drawing.Size(156, 23);
            this.lblDateGenerated.TabIndex = 4;
            this.lblDateGenerated.Text = "Wednesday Mar 12, 2012";
            // 
            // lblBy
            // 
            appearance3.BorderColor = System.Drawing.Color.Silver;
            appearance3.ForeColor = System.Drawing.Color.DarkGreen;
            appearance3.TextHAlignAsString = "Left";
            appearance3.TextVAlignAsString = "Middle";
            this.lblBy.Appearance = appearance3;
            this.lblBy.Location = new System.Drawing.Point(347, 27);
            this.lblBy.Name = "lblBy";
            this.lblBy.Size = new System.Drawing.Size(24, 23);
            this.lblBy.TabIndex = 5;
            this.lblBy.Text = "By";
            // 
            // lblUserGeneratedBy
            // 
            appearance4.BackColor = System.Drawing.Color.White;
            appearance4.BorderColor = System.Drawing.Color.Silver;
            appearance4.TextHAlignAsString = "Left";
            appearance4.TextVAlignAsString = "Middle";
            this.lblUserGeneratedBy.Appearance = appearance4;
            this.lblUserGeneratedBy.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.lblUserGeneratedBy.Location = new System.Drawing.Point(377, 27);
            this.lblUserGeneratedBy.Name = "lblUserGeneratedBy";
            this.lblUserGeneratedBy.Size = new System.Drawing.Size(139, 23);
            this.lblUserGeneratedBy.TabIndex = 4;
            this.lblUserGeneratedBy.Text = "Sam Sample";
            // 
            // lnkAssetNumber
            // 
            this.lnkAssetNumber.Location = new System.Drawing.Point(38, 26);
            this.lnkAssetNumber.Name = "lnkAssetNumber";
            this.lnkAssetNumber.Size = new System.Drawing.Size(72, 23);
            this.lnkAssetNumber.TabIndex = 3;
            this.lnkAssetNumber.TabStop = true;
            this.lnkAssetNumber.Text = "1015";
            this.lnkAssetNumber.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lnkAssetNumber.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkAssetNumber_LinkClicked);
            // 
            // lblFirstRestockWithSalesId
            // 
            lblFirstRestockWithSalesIdAppearance.BorderColor = System.Drawing.Color.Silver;
            lblFirstRestockWithSalesIdAppearance.ForeColor = System.Drawing.Color.DarkGreen;
            lblFirstRestockWithSalesIdAppearance.TextHAlignAsString = "Left";
            lblFirstRestockWithSalesIdAppearance.TextVAlignAsString = "Middle";
            this.lblFirstRestockWithSalesId.Appearance = lblFirstRestockWithSalesIdAppearance;
            this.lblFirstRestockWithSalesId.Location = new System.Drawing.Point(522, 3);
            this.lblFirstRestockWithSalesId.Name = "lblFirstRestockWithSalesId";
            this.lblFirstRestockWithSalesId.Size = new System.Drawing.Size(119, 23);
            this.lblFirstRestockWithSalesId.TabIndex = 2;
            this.lblFirstRestockWithSalesId.Text = "First Restock w/ Sales";
            // 
            // lblLastRestockWithSalesId
            // 
            lblLastRestockWithSalesIdAppearance.BorderColor = System.Drawing.Color.Silver;
            lblLastRestockWithSalesIdAppearance.ForeColor = System.Drawing.Color.DarkGreen;
            lblLastRestockWithSalesIdAppearance.TextHAlignAsString = "Left";
            lblLastRestockWithSalesIdAppearance.TextVAlignAsString = "Middle";
            this.lblLastRestockWithSalesId.Appearance = lblLastRestockWithSalesIdAppearance;
            this.lblLastRestockWithSalesId.Location = new System.Drawing.Point(522, 26);
            this.lblLastRestockWithSalesId.Name = "lblLastRestockWithSalesId";
            this.lblLastRestockWithSalesId.Size = new System.Drawing.Size(119, 23);
            this.lblLastRestockWithSalesId.TabIndex = 2;
            this.lblLastRestockWithSalesId.Text = "Last Restock w/ Sales";
            // 
            // lnkFirstRestockWithSales
            // 
            this.lnkFirstRestockWithSales.Location = new System.Drawing.Point(643, 5);
            this.lnkFirstRestockWithSales.Name = "lnkFirstRestockWithSales";
            this.lnkFirstRestockWithSales.Size = new System.Drawing.Size(54, 19);
            this.lnkFirstRestockWithSales.TabIndex = 3;
            this.lnkFirstRestockWithSales.TabStop = true;
            this.lnkFirstRestockWithSales.Text = "12345";
            this.lnkFirstRestockWithSales.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lnkFirstRestockWithSales.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkFirstRestockWithSales_LinkClicked);
            // 
            // lnkLastRestockWithSales
            // 
            this.lnkLastRestockWithSales.Location = new System.Drawing.Point(643, 27);
            this.lnkLastRestockWithSales.Name = "lnkLastRestockWithSales";
            this.lnkLastRestockWithSales.Size = new System.Drawing.Size(54, 19);
            this.lnkLastRestockWithSales.TabIndex = 3;
            this.lnkLastRestockWithSales.TabStop = true;
            this.lnkLastRestockWithSales.Text = "12345";
            this.lnkLastRestockWithSales.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lnkLastRestockWithSales.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkLastRestockWithSales_LinkClicked);
            // 
            // gridSplitter
            // 
            this.gridSplitter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridSplitter.Location = new System.Drawing.Point(0, 160);
            this.gridSplitter.Name = "gridSplitter";
            this.gridSplitter.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // gridSplitter.Panel1
            // 
            this.gridSplitter.Panel1.Controls.Add(this.gridRestockHistory);
            // 
            // gridSplitter.Panel2
            // 
            this.gridSplitter.Panel2.Controls.Add(this.lowerSplitter);
            this.gridSplitter.Size = new System.Drawing.Size(1762, 487);
            this.gridSplitter.SplitterDistance = 180;
            this.gridSplitter.TabIndex = 7;
            // 
            // gridRestockHistory
            // 
            appearance8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(241)))));
            appearance8.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.gridRestockHistory.DisplayLayout.Appearance = appearance8;
            this.gridRestockHistory.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            this.gridRestockHistory.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gridRestockHistory.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance12.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance12.BorderColor = System.Drawing.SystemColors.Window;
            this.gridRestockHistory.DisplayLayout.GroupByBox.Appearance = appearance12;
            appearance13.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridRestockHistory.DisplayLayout.GroupByBox.BandLabelAppearance = appearance13;
            this.gridRestockHistory.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance16.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance16.BackColor2 = System.Drawing.SystemColors.Control;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance16.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridRestockHistory.DisplayLayout.GroupByBox.PromptAppearance = appearance16;
            this.gridRestockHistory.DisplayLayout.MaxColScrollRegions = 1;
            this.gridRestockHistory.DisplayLayout.MaxRowScrollRegions = 1;
            appearance18.BackColor = System.Drawing.SystemColors.Window;
            appearance18.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gridRestockHistory.DisplayLayout.Override.ActiveCellAppearance = appearance18;
            this.gridRestockHistory.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.gridRestockHistory.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            this.gridRestockHistory.DisplayLayout.Override.AllowMultiCellOperations = Infragistics.Win.UltraWinGrid.AllowMultiCellOperation.All;
            this.gridRestockHistory.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.gridRestockHistory.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            this.gridRestockHistory.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gridRestockHistory.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance19.BackColor = System.Drawing.SystemColors.Window;
            this.gridRestockHistory.DisplayLayout.Override.CardAreaAppearance = appearance19;
            appearance21.BorderColor = System.Drawing.Color.Silver;
            appearance21.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gridRestockHistory.DisplayLayout.Override.CellAppearance = appearance21;
            this.gridRestockHistory.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gridRestockHistory.DisplayLayout.Override.CellPadding = 0;
            appearance22.BackColor = System.Drawing.SystemColors.Control;
            appearance22.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance22.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance22.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance22.BorderColor = System.Drawing.SystemColors.Window;
            this.gridRestockHistory.DisplayLayout.Override.GroupByRowAppearance = appearance22;
            appearance24.TextHAlignAsString = "Center";
            this.gridRestockHistory.DisplayLayout.Override.HeaderAppearance = appearance24;
            this.gridRestockHistory.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridRestockHistory.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance26.BackColor = System.Drawing.SystemColors.Window;
            appearance26.BorderColor = System.Drawing.Color.Silver;
            this.gridRestockHistory.DisplayLayout.Override.RowAppearance = appearance26;
            this.gridRestockHistory.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridRestockHistory.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            this.gridRestockHistory.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.SingleAutoDrag;
            this.gridRestockHistory.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.SingleAutoDrag;
            this.gridRestockHistory.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridRestockHistory.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.None;
            this.gridRestockHistory.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
            appearance28.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gridRestockHistory.DisplayLayout.Override.TemplateAddRowAppearance = appearance28;
            this.gridRestockHistory.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridRestockHistory.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridRestockHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridRestockHistory.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gridRestockHistory.Location = new System.Drawing.Point(0, 0);
            this.gridRestockHistory.Name = "gridRestockHistory";
            this.gridRestockHistory.ReadOnly = true;
            this.gridRestockHistory.Size = new System.Drawing.Size(1762, 180);
            this.gridRestockHistory.TabIndex = 7;
            this.gridRestockHistory.Text = "ultraGrid1";
            this.gridRestockHistory.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridRestockHistory_InitializeLayout);
            this.gridRestockHistory.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.gridRestockHistory_InitializeRow);
            this.gridRestockHistory.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.gridRestockHistory_ClickCell);
            // 
            // lowerSplitter
            // 
            this.lowerSplitter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lowerSplitter.Location = new System.Drawing.Point(0, 0);
            this.lowerSplitter.Name = "lowerSplitter";
            this.lowerSplitter.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lowerSplitter.Panel1
            // 
            this.lowerSplitter.Panel1.Controls.Add(this.ultraLabel5);
            this.lowerSplitter.Panel1.Controls.Add(this.optSelectionType);
            this.lowerSplitter.Panel1.Controls.Add(this.gridSelections);
            this.lowerSplitter.Panel1.Controls.Add(this.lblSelections);
            // 
            // lowerSplitter.Panel2
            // 
            this.lowerSplitter.Panel2.Controls.Add(this.gridNotes);
            this.lowerSplitter.Panel2.Controls.Add(this.lblNotes);
            this.lowerSplitter.Size = new System.Drawing.Size(1762, 303);
            this.lowerSplitter.SplitterDistance = 190;
            this.lowerSplitter.TabIndex = 0;
            // 
            // ultraLabel5
            // 
            appearance9.BorderColor = System.Drawing.Color.Silver;
            appearance9.ForeColor = System.Drawing.Color.DarkGreen;
            appearance9.TextHAlignAsString = "Left";
            appearance9.TextVAlignAsString = "Middle";
            this.ultraLabel5.Appearance = appearance9;
            this.ultraLabel5.Location = new System.Drawing.Point(652, 0);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(275, 16);
            this.ultraLabel5.TabIndex = 41;
            this.ultraLabel5.Text = "(double click group headers for additional information)";
            this.ultraLabel5.Visible = false;
            // 
            // optSelectionType
            // 
            optSelectionTypeAppearance.ForeColor = System.Drawing.Color.DarkGreen;
            this.optSelectionType.Appearance = optSelectionTypeAppearance;
            this.optSelectionType.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.optSelectionType.CheckedIndex = 0;
            valueListItem1.CheckState = System.Windows.Forms.CheckState.Checked;
            valueListItem1.DataValue = 1;
            valueListItem1.DisplayText = "Restock Lanes";
            valueListItem2.DataValue = 2;
            valueListItem2.DisplayText = "Selected Lane History";
            this.optSelectionType.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.optSelectionType.ItemSpacingHorizontal = 5;
            this.optSelectionType.ItemSpacingVertical = 2;
            this.optSelectionType.Location = new System.Drawing.Point(77, 0);
            this.optSelectionType.Name = "optSelectionType";
            this.optSelectionType.Size = new System.Drawing.Size(239, 18);
            this.optSelectionType.TabIndex = 40;
            this.optSelectionType.Text = "Restock Lanes";
            this.optSelectionType.ValueChanged += new System.EventHandler(this.optSelectionType_ValueChanged);
            // 
            // gridSelections
            // 
            this.gridSelections.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance264.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(241)))));
            appearance264.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.gridSelections.DisplayLayout.Appearance = appearance264;
            this.gridSelections.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            this.gridSelections.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gridSelections.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance62.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance62.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance62.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance62.BorderColor = System.Drawing.SystemColors.Window;
            this.gridSelections.DisplayLayout.GroupByBox.Appearance = appearance62;
            appearance63.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridSelections.DisplayLayout.GroupByBox.BandLabelAppearance = appearance63;
            this.gridSelections.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance178.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance178.BackColor2 = System.Drawing.SystemColors.Control;
            appearance178.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance178.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridSelections.DisplayLayout.GroupByBox.PromptAppearance = appearance178;
            this.gridSelections.DisplayLayout.MaxColScrollRegions = 1;
            this.gridSelections.DisplayLayout.MaxRowScrollRegions = 1;
            appearance179.BackColor = System.Drawing.SystemColors.Window;
            appearance179.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gridSelections.DisplayLayout.Override.ActiveCellAppearance = appearance179;
            appearance183.BackColor = System.Drawing.SystemColors.Highlight;
            appearance183.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gridSelections.DisplayLayout.Override.ActiveRowAppearance = appearance183;
            this.gridSelections.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.gridSelections.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            this.gridSelections.DisplayLayout.Override.AllowMultiCellOperations = Infragistics.Win.UltraWinGrid.AllowMultiCellOperation.All;
            this.gridSelections.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.gridSelections.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            this.gridSelections.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.gridSelections.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gridSelections.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance88.BackColor = System.Drawing.SystemColors.Window;
            this.gridSelections.DisplayLayout.Override.CardAreaAppearance = appearance88;
            appearance89.BorderColor = System.Drawing.Color.Silver;
            appearance89.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gridSelections.DisplayLayout.Override.CellAppearance = appearance89;
            this.gridSelections.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gridSelections.DisplayLayout.Override.CellPadding = 0;
            appearance90.BackColor = System.Drawing.SystemColors.Control;
            appearance90.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance90.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance90.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance90.BorderColor = System.Drawing.SystemColors.Window;
            this.gridSelections.DisplayLayout.Override.GroupByRowAppearance = appearance90;
            appearance94.TextHAlignAsString = "Center";
            this.gridSelections.DisplayLayout.Override.HeaderAppearance = appearance94;
            this.gridSelections.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridSelections.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance92.BackColor = System.Drawing.SystemColors.Window;
            appearance92.BorderColor = System.Drawing.Color.Silver;
            this.gridSelections.DisplayLayout.Override.RowAppearance = appearance92;
            this.gridSelections.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridSelections.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            this.gridSelections.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.SingleAutoDrag;
            this.gridSelections.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.SingleAutoDrag;
            this.gridSelections.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.None;
            this.gridSelections.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
            appearance100.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gridSelections.DisplayLayout.Override.TemplateAddRowAppearance = appearance100;
            this.gridSelections.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridSelections.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridSelections.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gridSelections.Location = new System.Drawing.Point(0, 18);
            this.gridSelections.Name = "gridSelections";
            this.gridSelections.ReadOnly = true;
            this.gridSelections.Size = new System.Drawing.Size(1762, 172);
            this.gridSelections.TabIndex = 8;
            this.gridSelections.Text = "ultraGrid1";
            this.gridSelections.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridSelections_InitializeLayout);
            this.gridSelections.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.gridSelections_InitializeRow);
            this.gridSelections.DoubleClickHeader += new Infragistics.Win.UltraWinGrid.DoubleClickHeaderEventHandler(this.gridSelections_DoubleClickHeader);
            // 
            // lblSelections
            // 
            appearance67.BorderColor = System.Drawing.Color.Silver;
            appearance67.ForeColor = System.Drawing.Color.DarkGreen;
            appearance67.TextHAlignAsString = "Left";
            appearance67.TextVAlignAsString = "Middle";
            this.lblSelections.Appearance = appearance67;
            this.lblSelections.Location = new System.Drawing.Point(3, 0);
            this.lblSelections.Name = "lblSelections";
            this.lblSelections.Size = new System.Drawing.Size(68, 16);
            this.lblSelections.TabIndex = 3;
            this.lblSelections.Text = "Selections";
            // 
            // gridNotes
            // 
            this.gridNotes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance176.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(241)))));
            appearance176.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.gridNotes.DisplayLayout.Appearance = appearance176;
            this.gridNotes.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            this.gridNotes.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gridNotes.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance130.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance130.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance130.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance130.BorderColor = System.Drawing.SystemColors.Window;
            this.gridNotes.DisplayLayout.GroupByBox.Appearance = appearance130;
            appearance177.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridNotes.DisplayLayout.GroupByBox.BandLabelAppearance = appearance177;
            this.gridNotes.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance175.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance175.BackColor2 = System.Drawing.SystemColors.Control;
            appearance175.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance175.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridNotes.DisplayLayout.GroupByBox.PromptAppearance = appearance175;
            this.gridNotes.DisplayLayout.MaxColScrollRegions = 1;
            this.gridNotes.DisplayLayout.MaxRowScrollRegions = 1;
            appearance46.BackColor = System.Drawing.SystemColors.Window;
            appearance46.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gridNotes.DisplayLayout.Override.ActiveCellAppearance = appearance46;
            this.gridNotes.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.gridNotes.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            this.gridNotes.DisplayLayout.Override.AllowMultiCellOperations = Infragistics.Win.UltraWinGrid.AllowMultiCellOperation.All;
            this.gridNotes.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.gridNotes.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            this.gridNotes.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.gridNotes.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gridNotes.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance59.BackColor = System.Drawing.SystemColors.Window;
            this.gridNotes.DisplayLayout.Override.CardAreaAppearance = appearance59;
            appearance69.BorderColor = System.Drawing.Color.Silver;
            appearance69.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gridNotes.DisplayLayout.Override.CellAppearance = appearance69;
            this.gridNotes.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gridNotes.DisplayLayout.Override.CellPadding = 0;
            appearance70.BackColor = System.Drawing.SystemColors.Control;
            appearance70.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance70.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance70.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance70.BorderColor = System.Drawing.SystemColors.Window;
            this.gridNotes.DisplayLayout.Override.GroupByRowAppearance = appearance70;
            appearance64.TextHAlignAsString = "Center";
            this.gridNotes.DisplayLayout.Override.HeaderAppearance = appearance64;
            this.gridNotes.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridNotes.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance66.BackColor = System.Drawing.SystemColors.Window;
            appearance66.BorderColor = System.Drawing.Color.Silver;
            this.gridNotes.DisplayLayout.Override.RowAppearance = appearance66;
            this.gridNotes.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridNotes.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            this.gridNotes.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.SingleAutoDrag;
            this.gridNotes.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.SingleAutoDrag;
            this.gridNotes.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridNotes.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.None;
            this.gridNotes.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
            appearance68.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gridNotes.DisplayLayout.Override.TemplateAddRowAppearance = appearance68;
            this.gridNotes.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridNotes.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridNotes.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gridNotes.Location = new System.Drawing.Point(0, 19);
            this.gridNotes.Name = "gridNotes";
            this.gridNotes.ReadOnly = true;
            this.gridNotes.Size = new System.Drawing.Size(1762, 90);
            this.gridNotes.TabIndex = 9;
            this.gridNotes.Text = "ultraGrid1";
            this.gridNotes.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridNotes_InitializeLayout);
            this.gridNotes.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.gridNotes_InitializeRow);
            // 
            // lblNotes
            // 
            appearance56.BorderColor = System.Drawing.Color.Silver;
            appearance56.ForeColor = System.Drawing.Color.DarkGreen;
            appearance56.TextHAlignAsString = "Left";
            appearance56.TextVAlignAsString = "Middle";
            this.lblNotes.Appearance = appearance56;
            this.lblNotes.Location = new System.Drawing.Point(3, 2);
            this.lblNotes.Name = "lblNotes";
            this.lblNotes.Size = new System.Drawing.Size(117, 15);
            this.lblNotes.TabIndex = 3;
            this.lblNotes.Text = "Notes";
            // 
            // lblRestockHistory
            // 
            appearance32.BorderColor = System.Drawing.Color.Silver;
            appearance32.ForeColor = System.Drawing.Color.DarkGreen;
            appearance32.TextHAlignAsString = "Left";
            appearance32.TextVAlignAsString = "Middle";
            this.lblRestockHistory.Appearance = appearance32;
            this.lblRestockHistory.Location = new System.Drawing.Point(3, 142);
            this.lblRestockHistory.Name = "lblRestockHistory";
            this.lblRestockHistory.Size = new System.Drawing.Size(117, 16);
            this.lblRestockHistory.TabIndex = 2;
            this.lblRestockHistory.Text = "Restock History";
            // 
            // lblLastRestockId
            // 
            appearance40.BorderColor = System.Drawing.Color.Silver;
            appearance40.ForeColor = System.Drawing.Color.DarkGreen;
            appearance40.TextHAlignAsString = "Left";
            appearance40.TextVAlignAsString = "Middle";
            this.lblLastRestockId.Appearance = appearance40;
            this.lblLastRestockId.Location = new System.Drawing.Point(703, 3);
            this.lblLastRestockId.Name = "lblLastRestockId";
            this.lblLastRestockId.Size = new System.Drawing.Size(72, 23);
            this.lblLastRestockId.TabIndex = 2;
            this.lblLastRestockId.Text = "Last Restock";
            // 
            // lblLastCollectId
            // 
            appearance44.BorderColor = System.Drawing.Color.Silver;
            appearance44.ForeColor = System.Drawing.Color.DarkGreen;
            appearance44.TextHAlignAsString = "Left";
            appearance44.TextVAlignAsString = "Middle";
            this.lblLastCollectId.Appearance = appearance44;
            this.lblLastCollectId.Location = new System.Drawing.Point(703, 26);
            this.lblLastCollectId.Name = "lblLastCollectId";
            this.lblLastCollectId.Size = new System.Drawing.Size(72, 23);
            this.lblLastCollectId.TabIndex = 2;
            this.lblLastCollectId.Text = "Last Collect";
            // 
            // lnkLastRestockId
            // 
            this.lnkLastRestockId.Location = new System.Drawing.Point(776, 5);
            this.lnkLastRestockId.Name = "lnkLastRestockId";
            this.lnkLastRestockId.Size = new System.Drawing.Size(60, 19);
            this.lnkLastRestockId.TabIndex = 3;
            this.lnkLastRestockId.TabStop = true;
            this.lnkLastRestockId.Text = "12345";
            this.lnkLastRestockId.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lnkLastRestockId.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkLastRestockId_LinkClicked);
            // 
            // lnkLastCollectId
            // 
            this.lnkLastCollectId.Location = new System.Drawing.Point(776, 27);
            this.lnkLastCollectId.Name = "lnkLastCollectId";
            this.lnkLastCollectId.Size = new System.Drawing.Size(60, 19);
            this.lnkLastCollectId.TabIndex = 3;
            this.lnkLastCollectId.TabStop = true;
            this.lnkLastCollectId.Text = "12345";
            this.lnkLastCollectId.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lnkLastCollectId.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkLastCollectId_LinkClicked);
            // 
            // lblLatestMeter
            // 
            appearance41.BorderColor = System.Drawing.Color.Silver;
            appearance41.ForeColor = System.Drawing.Color.DarkGreen;
            appearance41.TextHAlignAsString = "Left";
            appearance41.TextVAlignAsString = "Middle";
            this.lblLatestMeter.Appearance = appearance41;
            this.lblLatestMeter.Location = new System.Drawing.Point(111, 51);
            this.lblLatestMeter.Name = "lblLatestMeter";
            this.lblLatestMeter.Size = new System.Drawing.Size(68, 23);
            this.lblLatestMeter.TabIndex = 8;
            this.lblLatestMeter.Text = "Latest Meter";
            // 
            // lblLatestMeterDate
            // 
            appearance5.BackColor = System.Drawing.Color.White;
            appearance5.BorderColor = System.Drawing.Color.Silver;
            appearance5.TextHAlignAsString = "Left";
            appearance5.TextVAlignAsString = "Middle";
            this.lblLatestMeterDate.Appearance = appearance5;
            this.lblLatestMeterDate.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.lblLatestMeterDate.Location = new System.Drawing.Point(185, 51);
            this.lblLatestMeterDate.Name = "lblLatestMeterDate";
            this.lblLatestMeterDate.Size = new System.Drawing.Size(156, 23);
            this.lblLatestMeterDate.TabIndex = 4;
            this.lblLatestMeterDate.Text = "Wednesday Mar 12, 2012";
            // 
            // lblLastDaysHeader
            // 
            appearance58.BorderColor = System.Drawing.Color.Silver;
            appearance58.ForeColor = System.Drawing.Color.DarkGreen;
            appearance58.TextHAlignAsString = "Left";
            appearance58.TextVAlignAsString = "Middle";
            this.lblLastDaysHeader.Appearance = appearance58;
            this.lblLastDaysHeader.Location = new System.Drawing.Point(3, 51);
            this.lblLastDaysHeader.Name = "lblLastDaysHeader";
            this.lblLastDaysHeader.Size = new System.Drawing.Size(68, 23);
            this.lblLastDaysHeader.TabIndex = 2;
            this.lblLastDaysHeader.Text = "Last Days";
            // 
            // lblLastDays
            // 
            appearance33.BackColor = System.Drawing.Color.White;
            appearance33.BorderColor = System.Drawing.Color.Silver;
            appearance33.TextHAlignAsString = "Right";
            appearance33.TextVAlignAsString = "Middle";
            this.lblLastDays.Appearance = appearance33;
            this.lblLastDays.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.lblLastDays.Location = new System.Drawing.Point(75, 51);
            this.lblLastDays.Name = "lblLastDays";
            this.lblLastDays.Size = new System.Drawing.Size(32, 23);
            this.lblLastDays.TabIndex = 4;
            this.lblLastDays.Text = "5";
            // 
            // lblThisDays
            // 
            appearance47.BackColor = System.Drawing.Color.White;
            appearance47.BorderColor = System.Drawing.Color.Silver;
            appearance47.TextHAlignAsString = "Right";
            appearance47.TextVAlignAsString = "Middle";
            this.lblThisDays.Appearance = appearance47;
            this.lblThisDays.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.lblThisDays.Location = new System.Drawing.Point(75, 75);
            this.lblThisDays.Name = "lblThisDays";
            this.lblThisDays.Size = new System.Drawing.Size(32, 23);
            this.lblThisDays.TabIndex = 10;
            this.lblThisDays.Text = "10";
            // 
            // lblThisDaysHeader
            // 
            appearance57.BorderColor = System.Drawing.Color.Silver;
            appearance57.ForeColor = System.Drawing.Color.DarkGreen;
            appearance57.TextHAlignAsString = "Left";
            appearance57.TextVAlignAsString = "Middle";
            this.lblThisDaysHeader.Appearance = appearance57;
            this.lblThisDaysHeader.Location = new System.Drawing.Point(3, 75);
            this.lblThisDaysHeader.Name = "lblThisDaysHeader";
            this.lblThisDaysHeader.Size = new System.Drawing.Size(68, 23);
            this.lblThisDaysHeader.TabIndex = 9;
            this.lblThisDaysHeader.Text = "This Days";
            // 
            // chkMeterReset
            // 
            appearance74.ForeColor = System.Drawing.Color.DarkGreen;
            appearance74.TextHAlignAsString = "Right";
            this.chkMeterReset.Appearance = appearance74;
            this.chkMeterReset.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkMeterReset.Location = new System.Drawing.Point(110, 77);
            this.chkMeterReset.Name = "chkMeterReset";
            this.chkMeterReset.Size = new System.Drawing.Size(83, 20);
            this.chkMeterReset.TabIndex = 11;
            this.chkMeterReset.Text = "Meter Reset   ";
            this.chkMeterReset.BeforeCheckStateChanged += new Infragistics.Win.ToggleEditorBase.BeforeCheckStateChangedHandler(this.checkbox_BeforeCheckStateChanged);
            // 
            // lblSecondVisitHeader
            // 
            appearance38.BorderColor = System.Drawing.Color.Silver;
            appearance38.ForeColor = System.Drawing.Color.DarkGreen;
            appearance38.TextHAlignAsString = "Right";
            appearance38.TextVAlignAsString = "Middle";
            this.lblSecondVisitHeader.Appearance = appearance38;
            this.lblSecondVisitHeader.Location = new System.Drawing.Point(378, 3);
            this.lblSecondVisitHeader.Name = "lblSecondVisitHeader";
            this.lblSecondVisitHeader.Size = new System.Drawing.Size(100, 23);
            this.lblSecondVisitHeader.TabIndex = 5;
            this.lblSecondVisitHeader.Text = "Second Visit";
            // 
            // lblSecondVisit
            // 
            appearance39.BackColor = System.Drawing.Color.White;
            appearance39.BorderColor = System.Drawing.Color.Silver;
            appearance39.TextHAlignAsString = "Right";
            appearance39.TextVAlignAsString = "Middle";
            this.lblSecondVisit.Appearance = appearance39;
            this.lblSecondVisit.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.lblSecondVisit.Location = new System.Drawing.Point(484, 3);
            this.lblSecondVisit.Name = "lblSecondVisit";
            this.lblSecondVisit.Size = new System.Drawing.Size(32, 23);
            this.lblSecondVisit.TabIndex = 4;
            this.lblSecondVisit.Text = "C";
            // 
            // chkUsedDex
            // 
            appearance34.ForeColor = System.Drawing.Color.DarkGreen;
            appearance34.TextHAlignAsString = "Right";
            this.chkUsedDex.Appearance = appearance34;
            this.chkUsedDex.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkUsedDex.Location = new System.Drawing.Point(110, 101);
            this.chkUsedDex.Name = "chkUsedDex";
            this.chkUsedDex.Size = new System.Drawing.Size(83, 20);
            this.chkUsedDex.TabIndex = 11;
            this.chkUsedDex.Text = "Used DEX";
            this.chkUsedDex.BeforeCheckStateChanged += new Infragistics.Win.ToggleEditorBase.BeforeCheckStateChangedHandler(this.checkbox_BeforeCheckStateChanged);
            // 
            // chkUsedLc
            // 
            appearance73.ForeColor = System.Drawing.Color.DarkGreen;
            appearance73.TextHAlignAsString = "Right";
            this.chkUsedLc.Appearance = appearance73;
            this.chkUsedLc.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkUsedLc.Location = new System.Drawing.Point(207, 77);
            this.chkUsedLc.Name = "chkUsedLc";
            this.chkUsedLc.Size = new System.Drawing.Size(109, 20);
            this.chkUsedLc.TabIndex = 11;
            this.chkUsedLc.Text = "Used Telemetry";
            this.chkUsedLc.BeforeCheckStateChanged += new Infragistics.Win.ToggleEditorBase.BeforeCheckStateChangedHandler(this.checkbox_BeforeCheckStateChanged);
            // 
            // chkUsedLcOnly
            // 
            appearance108.ForeColor = System.Drawing.Color.DarkGreen;
            appearance108.TextHAlignAsString = "Right";
            this.chkUsedLcOnly.Appearance = appearance108;
            this.chkUsedLcOnly.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkUsedLcOnly.Location = new System.Drawing.Point(207, 101);
            this.chkUsedLcOnly.Name = "chkUsedLcOnly";
            this.chkUsedLcOnly.Size = new System.Drawing.Size(109, 20);
            this.chkUsedLcOnly.TabIndex = 11;
            this.chkUsedLcOnly.Text = "Telemetry Only";
            this.chkUsedLcOnly.BeforeCheckStateChanged += new Infragistics.Win.ToggleEditorBase.BeforeCheckStateChangedHandler(this.checkbox_BeforeCheckStateChanged);
            // 
            // lblLcHoursHeader
            // 
            appearance98.BorderColor = System.Drawing.Color.Silver;
            appearance98.ForeColor = System.Drawing.Color.DarkGreen;
            appearance98.TextHAlignAsString = "Right";
            appearance98.TextVAlignAsString = "Middle";
            this.lblLcHoursHeader.Appearance = appearance98;
            this.lblLcHoursHeader.Location = new System.Drawing.Point(318, 75);
            this.lblLcHoursHeader.Name = "lblLcHoursHeader";
            this.lblLcHoursHeader.Size = new System.Drawing.Size(100, 23);
            this.lblLcHoursHeader.TabIndex = 9;
            this.lblLcHoursHeader.Text = "Monitored Hours";
            // 
            // lblLcHours
            // 
            appearance105.BackColor = System.Drawing.Color.White;
            appearance105.BorderColor = System.Drawing.Color.Silver;
            appearance105.TextHAlignAsString = "Right";
            appearance105.TextVAlignAsString = "Middle";
            this.lblLcHours.Appearance = appearance105;
            this.lblLcHours.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.lblLcHours.Location = new System.Drawing.Point(424, 75);
            this.lblLcHours.Name = "lblLcHours";
            this.lblLcHours.Size = new System.Drawing.Size(32, 23);
            this.lblLcHours.TabIndex = 10;
            this.lblLcHours.Text = "10";
            // 
            // ultraLabel1
            // 
            appearance109.BorderColor = System.Drawing.Color.Silver;
            appearance109.ForeColor = System.Drawing.Color.DarkGreen;
            appearance109.TextHAlignAsString = "Right";
            appearance109.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance109;
            this.ultraLabel1.Location = new System.Drawing.Point(318, 99);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(100, 23);
            this.ultraLabel1.TabIndex = 9;
            this.ultraLabel1.Text = "Monitored %";
            // 
            // lblLcPercent
            // 
            appearance106.BackColor = System.Drawing.Color.White;
            appearance106.BorderColor = System.Drawing.Color.Silver;
            appearance106.TextHAlignAsString = "Right";
            appearance106.TextVAlignAsString = "Middle";
            this.lblLcPercent.Appearance = appearance106;
            this.lblLcPercent.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.lblLcPercent.Location = new System.Drawing.Point(424, 99);
            this.lblLcPercent.Name = "lblLcPercent";
            this.lblLcPercent.Size = new System.Drawing.Size(32, 23);
            this.lblLcPercent.TabIndex = 10;
            this.lblLcPercent.Text = "100";
            // 
            // chkIsHotBeverage
            // 
            appearance104.ForeColor = System.Drawing.Color.DarkGreen;
            appearance104.TextHAlignAsString = "Right";
            this.chkIsHotBeverage.Appearance = appearance104;
            this.chkIsHotBeverage.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkIsHotBeverage.Location = new System.Drawing.Point(613, 102);
            this.chkIsHotBeverage.Name = "chkIsHotBeverage";
            this.chkIsHotBeverage.Size = new System.Drawing.Size(145, 20);
            this.chkIsHotBeverage.TabIndex = 11;
            this.chkIsHotBeverage.Text = "Is Preorder";
            this.chkIsHotBeverage.BeforeCheckStateChanged += new Infragistics.Win.ToggleEditorBase.BeforeCheckStateChangedHandler(this.checkbox_BeforeCheckStateChanged);
            // 
            // chkFirstRestockAtAccount
            // 
            appearance103.ForeColor = System.Drawing.Color.DarkGreen;
            appearance103.TextHAlignAsString = "Right";
            this.chkFirstRestockAtAccount.Appearance = appearance103;
            this.chkFirstRestockAtAccount.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkFirstRestockAtAccount.Location = new System.Drawing.Point(462, 77);
            this.chkFirstRestockAtAccount.Name = "chkFirstRestockAtAccount";
            this.chkFirstRestockAtAccount.Size = new System.Drawing.Size(145, 20);
            this.chkFirstRestockAtAccount.TabIndex = 11;
            this.chkFirstRestockAtAccount.Text = "1st Restock at Account";
            this.chkFirstRestockAtAccount.BeforeCheckStateChanged += new Infragistics.Win.ToggleEditorBase.BeforeCheckStateChangedHandler(this.checkbox_BeforeCheckStateChanged);
            // 
            // chkSecondRestockAtAccount
            // 
            appearance110.ForeColor = System.Drawing.Color.DarkGreen;
            appearance110.TextHAlignAsString = "Right";
            this.chkSecondRestockAtAccount.Appearance = appearance110;
            this.chkSecondRestockAtAccount.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkSecondRestockAtAccount.Location = new System.Drawing.Point(462, 102);
            this.chkSecondRestockAtAccount.Name = "chkSecondRestockAtAccount";
            this.chkSecondRestockAtAccount.Size = new System.Drawing.Size(145, 20);
            this.chkSecondRestockAtAccount.TabIndex = 11;
            this.chkSecondRestockAtAccount.Text = "2nd Restock at Account";
            this.chkSecondRestockAtAccount.BeforeCheckStateChanged += new Infragistics.Win.ToggleEditorBase.BeforeCheckStateChangedHandler(this.checkbox_BeforeCheckStateChanged);
            // 
            // chkFirstWasOpeningCollect
            // 
            appearance37.ForeColor = System.Drawing.Color.DarkGreen;
            appearance37.TextHAlignAsString = "Right";
            this.chkFirstWasOpeningCollect.Appearance = appearance37;
            this.chkFirstWasOpeningCollect.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkFirstWasOpeningCollect.Location = new System.Drawing.Point(613, 77);
            this.chkFirstWasOpeningCollect.Name = "chkFirstWasOpeningCollect";
            this.chkFirstWasOpeningCollect.Size = new System.Drawing.Size(145, 20);
            this.chkFirstWasOpeningCollect.TabIndex = 11;
            this.chkFirstWasOpeningCollect.Text = "1st was Opening Collect";
            this.chkFirstWasOpeningCollect.BeforeCheckStateChanged += new Infragistics.Win.ToggleEditorBase.BeforeCheckStateChangedHandler(this.checkbox_BeforeCheckStateChanged);
            // 
            // chkUsePrekitting
            // 
            appearance121.ForeColor = System.Drawing.Color.DarkGreen;
            appearance121.TextHAlignAsString = "Right";
            this.chkUsePrekitting.Appearance = appearance121;
            this.chkUsePrekitting.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkUsePrekitting.Location = new System.Drawing.Point(75, 125);
            this.chkUsePrekitting.Name = "chkUsePrekitting";
            this.chkUsePrekitting.Size = new System.Drawing.Size(118, 20);
            this.chkUsePrekitting.TabIndex = 11;
            this.chkUsePrekitting.Text = "Used prekitting";
            this.chkUsePrekitting.BeforeCheckStateChanged += new Infragistics.Win.ToggleEditorBase.BeforeCheckStateChangedHandler(this.checkbox_BeforeCheckStateChanged);
            // 
            // chkUsedSpaceToSales
            // 
            appearance122.ForeColor = System.Drawing.Color.DarkGreen;
            appearance122.TextHAlignAsString = "Right";
            this.chkUsedSpaceToSales.Appearance = appearance122;
            this.chkUsedSpaceToSales.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkUsedSpaceToSales.Location = new System.Drawing.Point(207, 125);
            this.chkUsedSpaceToSales.Name = "chkUsedSpaceToSales";
            this.chkUsedSpaceToSales.Size = new System.Drawing.Size(109, 20);
            this.chkUsedSpaceToSales.TabIndex = 11;
            this.chkUsedSpaceToSales.Text = "Space-to-sales";
            this.chkUsedSpaceToSales.BeforeCheckStateChanged += new Infragistics.Win.ToggleEditorBase.BeforeCheckStateChangedHandler(this.checkbox_BeforeCheckStateChanged);
            // 
            // chkUsedSmartDex
            // 
            appearance129.ForeColor = System.Drawing.Color.DarkGreen;
            appearance129.TextHAlignAsString = "Right";
            this.chkUsedSmartDex.Appearance = appearance129;
            this.chkUsedSmartDex.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkUsedSmartDex.Location = new System.Drawing.Point(322, 125);
            this.chkUsedSmartDex.Name = "chkUsedSmartDex";
            this.chkUsedSmartDex.Size = new System.Drawing.Size(115, 20);
            this.chkUsedSmartDex.TabIndex = 11;
            this.chkUsedSmartDex.Text = "Used Smart DEX";
            this.chkUsedSmartDex.BeforeCheckStateChanged += new Infragistics.Win.ToggleEditorBase.BeforeCheckStateChangedHandler(this.checkbox_BeforeCheckStateChanged);
            // 
            // lblFcTotalWeightHeader
            // 
            appearance101.BorderColor = System.Drawing.Color.Silver;
            appearance101.ForeColor = System.Drawing.Color.DarkGreen;
            appearance101.TextHAlignAsString = "Right";
            appearance101.TextVAlignAsString = "Middle";
            this.lblFcTotalWeightHeader.Appearance = appearance101;
            this.lblFcTotalWeightHeader.Location = new System.Drawing.Point(771, 75);
            this.lblFcTotalWeightHeader.Name = "lblFcTotalWeightHeader";
            this.lblFcTotalWeightHeader.Size = new System.Drawing.Size(115, 23);
            this.lblFcTotalWeightHeader.TabIndex = 9;
            this.lblFcTotalWeightHeader.Text = "Forecast Total Weight";
            // 
            // lblFcTotalWeight
            // 
            appearance61.BackColor = System.Drawing.Color.White;
            appearance61.BorderColor = System.Drawing.Color.Silver;
            appearance61.TextHAlignAsString = "Right";
            appearance61.TextVAlignAsString = "Middle";
            this.lblFcTotalWeight.Appearance = appearance61;
            this.lblFcTotalWeight.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.lblFcTotalWeight.Location = new System.Drawing.Point(892, 75);
            this.lblFcTotalWeight.Name = "lblFcTotalWeight";
            this.lblFcTotalWeight.Size = new System.Drawing.Size(32, 23);
            this.lblFcTotalWeight.TabIndex = 10;
            this.lblFcTotalWeight.Text = "22.5";
            // 
            // ultraLabel4
            // 
            appearance65.BorderColor = System.Drawing.Color.Silver;
            appearance65.ForeColor = System.Drawing.Color.DarkGreen;
            appearance65.TextHAlignAsString = "Right";
            appearance65.TextVAlignAsString = "Middle";
            this.ultraLabel4.Appearance = appearance65;
            this.ultraLabel4.Location = new System.Drawing.Point(771, 100);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(115, 23);
            this.ultraLabel4.TabIndex = 9;
            this.ultraLabel4.Text = "Forecast Weight Days";
            // 
            // lblFcWeightDays
            // 
            appearance113.BackColor = System.Drawing.Color.White;
            appearance113.BorderColor = System.Drawing.Color.Silver;
            appearance113.TextHAlignAsString = "Right";
            appearance113.TextVAlignAsString = "Middle";
            this.lblFcWeightDays.Appearance = appearance113;
            this.lblFcWeightDays.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.lblFcWeightDays.Location = new System.Drawing.Point(892, 99);
            this.lblFcWeightDays.Name = "lblFcWeightDays";
            this.lblFcWeightDays.Size = new System.Drawing.Size(32, 23);
            this.lblFcWeightDays.TabIndex = 10;
            this.lblFcWeightDays.Text = "4";
            // 
            // lblFcWeightingHeader
            // 
            appearance78.BorderColor = System.Drawing.Color.Silver;
            appearance78.ForeColor = System.Drawing.Color.DarkGreen;
            appearance78.TextHAlignAsString = "Right";
            appearance78.TextVAlignAsString = "Middle";
            this.lblFcWeightingHeader.Appearance = appearance78;
            this.lblFcWeightingHeader.Location = new System.Drawing.Point(771, 123);
            this.lblFcWeightingHeader.Name = "lblFcWeightingHeader";
            this.lblFcWeightingHeader.Size = new System.Drawing.Size(115, 23);
            this.lblFcWeightingHeader.TabIndex = 9;
            this.lblFcWeightingHeader.Text = "Forecast Weighting";
            // 
            // lblFcWeighting
            // 
            appearance112.BackColor = System.Drawing.Color.White;
            appearance112.BorderColor = System.Drawing.Color.Silver;
            appearance112.TextHAlignAsString = "Right";
            appearance112.TextVAlignAsString = "Middle";
            this.lblFcWeighting.Appearance = appearance112;
            this.lblFcWeighting.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.lblFcWeighting.Location = new System.Drawing.Point(892, 123);
            this.lblFcWeighting.Name = "lblFcWeighting";
            this.lblFcWeighting.Size = new System.Drawing.Size(32, 23);
            this.lblFcWeighting.TabIndex = 10;
            this.lblFcWeighting.Text = "22.5";
            // 
            // lblDaysOnSiteHeader
            // 
            appearance79.BorderColor = System.Drawing.Color.Silver;
            appearance79.ForeColor = System.Drawing.Color.DarkGreen;
            appearance79.TextHAlignAsString = "Left";
            appearance79.TextVAlignAsString = "Middle";
            this.lblDaysOnSiteHeader.Appearance = appearance79;
            this.lblDaysOnSiteHeader.Location = new System.Drawing.Point(3, 99);
            this.lblDaysOnSiteHeader.Name = "lblDaysOnSiteHeader";
            this.lblDaysOnSiteHeader.Size = new System.Drawing.Size(68, 23);
            this.lblDaysOnSiteHeader.TabIndex = 9;
            this.lblDaysOnSiteHeader.Text = "Days on Site";
            // 
            // lblDaysOnSite
            // 
            appearance54.BackColor = System.Drawing.Color.White;
            appearance54.BorderColor = System.Drawing.Color.Silver;
            appearance54.TextHAlignAsString = "Right";
            appearance54.TextVAlignAsString = "Middle";
            this.lblDaysOnSite.Appearance = appearance54;
            this.lblDaysOnSite.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.lblDaysOnSite.Location = new System.Drawing.Point(75, 99);
            this.lblDaysOnSite.Name = "lblDaysOnSite";
            this.lblDaysOnSite.Size = new System.Drawing.Size(32, 23);
            this.lblDaysOnSite.TabIndex = 10;
            this.lblDaysOnSite.Text = "245";
            // 
            // lblNextSalesDays
            // 
            lblNextSalesDaysAppearance.BackColor = System.Drawing.Color.White;
            lblNextSalesDaysAppearance.BorderColor = System.Drawing.Color.Silver;
            lblNextSalesDaysAppearance.TextHAlignAsString = "Right";
            lblNextSalesDaysAppearance.TextVAlignAsString = "Middle";
            this.lblNextSalesDays.Appearance = lblNextSalesDaysAppearance;
            this.lblNextSalesDays.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.lblNextSalesDays.Location = new System.Drawing.Point(944, 3);
            this.lblNextSalesDays.Name = "lblNextSalesDays";
            this.lblNextSalesDays.Size = new System.Drawing.Size(32, 23);
            this.lblNextSalesDays.TabIndex = 13;
            this.lblNextSalesDays.Text = "5";
            // 
            // lblNextSalesDaysHeader
            // 
            appearance86.BorderColor = System.Drawing.Color.Silver;
            appearance86.ForeColor = System.Drawing.Color.DarkGreen;
            appearance86.TextHAlignAsString = "Left";
            appearance86.TextVAlignAsString = "Middle";
            this.lblNextSalesDaysHeader.Appearance = appearance86;
            this.lblNextSalesDaysHeader.Location = new System.Drawing.Point(848, 3);
            this.lblNextSalesDaysHeader.Name = "lblNextSalesDaysHeader";
            this.lblNextSalesDaysHeader.Size = new System.Drawing.Size(88, 23);
            this.lblNextSalesDaysHeader.TabIndex = 12;
            this.lblNextSalesDaysHeader.Text = "Next Sales Days";
            // 
            // lblNextScheduledHeader
            // 
            appearance60.BorderColor = System.Drawing.Color.Silver;
            appearance60.ForeColor = System.Drawing.Color.DarkGreen;
            appearance60.TextHAlignAsString = "Left";
            appearance60.TextVAlignAsString = "Middle";
            this.lblNextScheduledHeader.Appearance = appearance60;
            this.lblNextScheduledHeader.Location = new System.Drawing.Point(854, 27);
            this.lblNextScheduledHeader.Name = "lblNextScheduledHeader";
            this.lblNextScheduledHeader.Size = new System.Drawing.Size(84, 23);
            this.lblNextScheduledHeader.TabIndex = 15;
            this.lblNextScheduledHeader.Text = "Next Scheduled";
            // 
            // lblNextScheduled
            // 
            appearance114.BackColor = System.Drawing.Color.White;
            appearance114.BorderColor = System.Drawing.Color.Silver;
            appearance114.TextHAlignAsString = "Left";
            appearance114.TextVAlignAsString = "Middle";
            this.lblNextScheduled.Appearance = appearance114;
            this.lblNextScheduled.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.lblNextScheduled.Location = new System.Drawing.Point(944, 27);
            this.lblNextScheduled.Name = "lblNextScheduled";
            this.lblNextScheduled.Size = new System.Drawing.Size(156, 23);
            this.lblNextScheduled.TabIndex = 14;
            this.lblNextScheduled.Text = "Wednesday Mar 12, 2012";
            // 
            // lblNextWeighting
            // 
            appearance71.BackColor = System.Drawing.Color.White;
            appearance71.BorderColor = System.Drawing.Color.Silver;
            appearance71.TextHAlignAsString = "Right";
            appearance71.TextVAlignAsString = "Middle";
            this.lblNextWeighting.Appearance = appearance71;
            this.lblNextWeighting.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.lblNextWeighting.Location = new System.Drawing.Point(1038, 76);
            this.lblNextWeighting.Name = "lblNextWeighting";
            this.lblNextWeighting.Size = new System.Drawing.Size(32, 23);
            this.lblNextWeighting.TabIndex = 17;
            this.lblNextWeighting.Text = "22.5";
            // 
            // lblNextWeightingHeader
            // 
            appearance91.BorderColor = System.Drawing.Color.Silver;
            appearance91.ForeColor = System.Drawing.Color.DarkGreen;
            appearance91.TextHAlignAsString = "Right";
            appearance91.TextVAlignAsString = "Middle";
            this.lblNextWeightingHeader.Appearance = appearance91;
            this.lblNextWeightingHeader.Location = new System.Drawing.Point(948, 76);
            this.lblNextWeightingHeader.Name = "lblNextWeightingHeader";
            this.lblNextWeightingHeader.Size = new System.Drawing.Size(84, 23);
            this.lblNextWeightingHeader.TabIndex = 16;
            this.lblNextWeightingHeader.Text = "Next Weighting";
            // 
            // chkIsDynamicRMOnly
            // 
            appearance99.ForeColor = System.Drawing.Color.DarkGreen;
            appearance99.TextHAlignAsString = "Right";
            this.chkIsDynamicRMOnly.Appearance = appearance99;
            this.chkIsDynamicRMOnly.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkIsDynamicRMOnly.Location = new System.Drawing.Point(462, 125);
            this.chkIsDynamicRMOnly.Name = "chkIsDynamicRMOnly";
            this.chkIsDynamicRMOnly.Size = new System.Drawing.Size(145, 20);
            this.chkIsDynamicRMOnly.TabIndex = 18;
            this.chkIsDynamicRMOnly.Text = "Is Dynamic RM Only";
            this.chkIsDynamicRMOnly.BeforeCheckStateChanged += new Infragistics.Win.ToggleEditorBase.BeforeCheckStateChangedHandler(this.checkbox_BeforeCheckStateChanged);
            // 
            // chkIsPreorderAsset
            // 
            appearance107.ForeColor = System.Drawing.Color.DarkGreen;
            appearance107.TextHAlignAsString = "Right";
            this.chkIsPreorderAsset.Appearance = appearance107;
            this.chkIsPreorderAsset.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkIsPreorderAsset.Location = new System.Drawing.Point(613, 125);
            this.chkIsPreorderAsset.Name = "chkIsPreorderAsset";
            this.chkIsPreorderAsset.Size = new System.Drawing.Size(145, 20);
            this.chkIsPreorderAsset.TabIndex = 19;
            this.chkIsPreorderAsset.Text = "Is Preorder Asset";
            this.chkIsPreorderAsset.BeforeCheckStateChanged += new Infragistics.Win.ToggleEditorBase.BeforeCheckStateChangedHandler(this.checkbox_BeforeCheckStateChanged);
            // 
            // chkIsMicroMarket
            // 
            appearance102.ForeColor = System.Drawing.Color.DarkGreen;
            appearance102.TextHAlignAsString = "Right";
            this.chkIsMicroMarket.Appearance = appearance102;
            this.chkIsMicroMarket.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkIsMicroMarket.Location = new System.Drawing.Point(1509, 102);
            this.chkIsMicroMarket.Name = "chkIsMicroMarket";
            this.chkIsMicroMarket.Size = new System.Drawing.Size(96, 20);
            this.chkIsMicroMarket.TabIndex = 20;
            this.chkIsMicroMarket.Text = "Is Micromarket";
            this.chkIsMicroMarket.BeforeCheckStateChanged += new Infragistics.Win.ToggleEditorBase.BeforeCheckStateChangedHandler(this.checkbox_BeforeCheckStateChanged);
            // 
            // lblLCTolerance
            // 
            appearance93.BackColor = System.Drawing.Color.White;
            appearance93.BorderColor = System.Drawing.Color.Silver;
            appearance93.TextHAlignAsString = "Right";
            appearance93.TextVAlignAsString = "Middle";
            this.lblLCTolerance.Appearance = appearance93;
            this.lblLCTolerance.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.lblLCTolerance.Location = new System.Drawing.Point(1038, 124);
            this.lblLCTolerance.Name = "lblLCTolerance";
            this.lblLCTolerance.Size = new System.Drawing.Size(32, 23);
            this.lblLCTolerance.TabIndex = 22;
            this.lblLCTolerance.Text = "5";
            // 
            // lblLCToleranceHeader
            // 
            appearance116.BorderColor = System.Drawing.Color.Silver;
            appearance116.ForeColor = System.Drawing.Color.DarkGreen;
            appearance116.TextHAlignAsString = "Right";
            appearance116.TextVAlignAsString = "Middle";
            this.lblLCToleranceHeader.Appearance = appearance116;
            this.lblLCToleranceHeader.Location = new System.Drawing.Point(948, 124);
            this.lblLCToleranceHeader.Name = "lblLCToleranceHeader";
            this.lblLCToleranceHeader.Size = new System.Drawing.Size(84, 23);
            this.lblLCToleranceHeader.TabIndex = 21;
            this.lblLCToleranceHeader.Text = "LC Tolerance";
            // 
            // lblVisitNumber
            // 
            appearance87.BackColor = System.Drawing.Color.White;
            appearance87.BorderColor = System.Drawing.Color.Silver;
            appearance87.TextHAlignAsString = "Right";
            appearance87.TextVAlignAsString = "Middle";
            this.lblVisitNumber.Appearance = appearance87;
            this.lblVisitNumber.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.lblVisitNumber.Location = new System.Drawing.Point(1195, 75);
            this.lblVisitNumber.Name = "lblVisitNumber";
            this.lblVisitNumber.Size = new System.Drawing.Size(32, 23);
            this.lblVisitNumber.TabIndex = 24;
            this.lblVisitNumber.Text = "5";
            // 
            // lblVisitNumberHeader
            // 
            lblVisitNumberHeaderAppearance.BorderColor = System.Drawing.Color.Silver;
            lblVisitNumberHeaderAppearance.ForeColor = System.Drawing.Color.DarkGreen;
            lblVisitNumberHeaderAppearance.TextHAlignAsString = "Right";
            lblVisitNumberHeaderAppearance.TextVAlignAsString = "Middle";
            this.lblVisitNumberHeader.Appearance = lblVisitNumberHeaderAppearance;
            this.lblVisitNumberHeader.Location = new System.Drawing.Point(1105, 75);
            this.lblVisitNumberHeader.Name = "lblVisitNumberHeader";
            this.lblVisitNumberHeader.Size = new System.Drawing.Size(84, 23);
            this.lblVisitNumberHeader.TabIndex = 23;
            this.lblVisitNumberHeader.Text = "Visit Number";
            // 
            // lblDaysLastCollect
            // 
            lblDaysLastCollectAppearance.BackColor = System.Drawing.Color.White;
            lblDaysLastCollectAppearance.BorderColor = System.Drawing.Color.Silver;
            lblDaysLastCollectAppearance.TextHAlignAsString = "Right";
            lblDaysLastCollectAppearance.TextVAlignAsString = "Middle";
            this.lblDaysLastCollect.Appearance = lblDaysLastCollectAppearance;
            this.lblDaysLastCollect.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.lblDaysLastCollect.Location = new System.Drawing.Point(1195, 99);
            this.lblDaysLastCollect.Name = "lblDaysLastCollect";
            this.lblDaysLastCollect.Size = new System.Drawing.Size(32, 23);
            this.lblDaysLastCollect.TabIndex = 26;
            this.lblDaysLastCollect.Text = "5";
            // 
            // lblDaysLastCollectHeader
            // 
            appearance95.BorderColor = System.Drawing.Color.Silver;
            appearance95.ForeColor = System.Drawing.Color.DarkGreen;
            appearance95.TextHAlignAsString = "Right";
            appearance95.TextVAlignAsString = "Middle";
            this.lblDaysLastCollectHeader.Appearance = appearance95;
            this.lblDaysLastCollectHeader.Location = new System.Drawing.Point(1076, 99);
            this.lblDaysLastCollectHeader.Name = "lblDaysLastCollectHeader";
            this.lblDaysLastCollectHeader.Size = new System.Drawing.Size(113, 23);
            this.lblDaysLastCollectHeader.TabIndex = 25;
            this.lblDaysLastCollectHeader.Text = "Days Last Collect";
            // 
            // lblRestockPolicyHeader
            // 
            appearance120.BorderColor = System.Drawing.Color.Silver;
            appearance120.ForeColor = System.Drawing.Color.DarkGreen;
            appearance120.TextHAlignAsString = "Left";
            appearance120.TextVAlignAsString = "Middle";
            this.lblRestockPolicyHeader.Appearance = appearance120;
            this.lblRestockPolicyHeader.Location = new System.Drawing.Point(1100, 3);
            this.lblRestockPolicyHeader.Name = "lblRestockPolicyHeader";
            this.lblRestockPolicyHeader.Size = new System.Drawing.Size(84, 23);
            this.lblRestockPolicyHeader.TabIndex = 28;
            this.lblRestockPolicyHeader.Text = "Restock Policy";
            // 
            // chkAddForecastToRemoteDex
            // 
            appearance96.ForeColor = System.Drawing.Color.DarkGreen;
            appearance96.TextHAlignAsString = "Right";
            this.chkAddForecastToRemoteDex.Appearance = appearance96;
            this.chkAddForecastToRemoteDex.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkAddForecastToRemoteDex.Location = new System.Drawing.Point(1611, 100);
            this.chkAddForecastToRemoteDex.Name = "chkAddForecastToRemoteDex";
            this.chkAddForecastToRemoteDex.Size = new System.Drawing.Size(145, 20);
            this.chkAddForecastToRemoteDex.TabIndex = 29;
            this.chkAddForecastToRemoteDex.Text = "Add forecast to DEX";
            this.chkAddForecastToRemoteDex.BeforeCheckStateChanged += new Infragistics.Win.ToggleEditorBase.BeforeCheckStateChangedHandler(this.checkbox_BeforeCheckStateChanged);
            // 
            // lblEstimatedServiceTime
            // 
            appearance97.BackColor = System.Drawing.Color.White;
            appearance97.BorderColor = System.Drawing.Color.Silver;
            appearance97.TextHAlignAsString = "Right";
            appearance97.TextVAlignAsString = "Middle";
            this.lblEstimatedServiceTime.Appearance = appearance97;
            this.lblEstimatedServiceTime.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.lblEstimatedServiceTime.Location = new System.Drawing.Point(1357, 75);
            this.lblEstimatedServiceTime.Name = "lblEstimatedServiceTime";
            this.lblEstimatedServiceTime.Size = new System.Drawing.Size(32, 23);
            this.lblEstimatedServiceTime.TabIndex = 31;
            this.lblEstimatedServiceTime.Text = "5";
            // 
            // lblEstimatedServiceTimeHeader
            // 
            appearance75.BorderColor = System.Drawing.Color.Silver;
            appearance75.ForeColor = System.Drawing.Color.DarkGreen;
            appearance75.TextHAlignAsString = "Right";
            appearance75.TextVAlignAsString = "Middle";
            this.lblEstimatedServiceTimeHeader.Appearance = appearance75;
            this.lblEstimatedServiceTimeHeader.Location = new System.Drawing.Point(1233, 75);
            this.lblEstimatedServiceTimeHeader.Name = "lblEstimatedServiceTimeHeader";
            this.lblEstimatedServiceTimeHeader.Size = new System.Drawing.Size(118, 23);
            this.lblEstimatedServiceTimeHeader.TabIndex = 30;
            this.lblEstimatedServiceTimeHeader.Text = "Estimated service time";
            // 
            // lblClosingTime
            // 
            appearance77.BackColor = System.Drawing.Color.White;
            appearance77.BorderColor = System.Drawing.Color.Silver;
            appearance77.TextHAlignAsString = "Right";
            appearance77.TextVAlignAsString = "Middle";
            this.lblClosingTime.Appearance = appearance77;
            this.lblClosingTime.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.lblClosingTime.Location = new System.Drawing.Point(1357, 123);
            this.lblClosingTime.Name = "lblClosingTime";
            this.lblClosingTime.Size = new System.Drawing.Size(32, 23);
            this.lblClosingTime.TabIndex = 33;
            this.lblClosingTime.Text = "5";
            // 
            // lblClosingTimeHeader
            // 
            appearance72.BorderColor = System.Drawing.Color.Silver;
            appearance72.ForeColor = System.Drawing.Color.DarkGreen;
            appearance72.TextHAlignAsString = "Right";
            appearance72.TextVAlignAsString = "Middle";
            this.lblClosingTimeHeader.Appearance = appearance72;
            this.lblClosingTimeHeader.Location = new System.Drawing.Point(1233, 123);
            this.lblClosingTimeHeader.Name = "lblClosingTimeHeader";
            this.lblClosingTimeHeader.Size = new System.Drawing.Size(118, 23);
            this.lblClosingTimeHeader.TabIndex = 32;
            this.lblClosingTimeHeader.Text = "Closing Time";
            // 
            // lblOpeningTime
            // 
            appearance76.BackColor = System.Drawing.Color.White;
            appearance76.BorderColor = System.Drawing.Color.Silver;
            appearance76.TextHAlignAsString = "Right";
            appearance76.TextVAlignAsString = "Middle";
            this.lblOpeningTime.Appearance = appearance76;
            this.lblOpeningTime.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.lblOpeningTime.Location = new System.Drawing.Point(1357, 99);
            this.lblOpeningTime.Name = "lblOpeningTime";
            this.lblOpeningTime.Size = new System.Drawing.Size(32, 23);
            this.lblOpeningTime.TabIndex = 35;
            this.lblOpeningTime.Text = "5";
            // 
            // lblOpeningTimeHeader
            // 
            appearance81.BorderColor = System.Drawing.Color.Silver;
            appearance81.ForeColor = System.Drawing.Color.DarkGreen;
            appearance81.TextHAlignAsString = "Right";
            appearance81.TextVAlignAsString = "Middle";
            this.lblOpeningTimeHeader.Appearance = appearance81;
            this.lblOpeningTimeHeader.Location = new System.Drawing.Point(1233, 99);
            this.lblOpeningTimeHeader.Name = "lblOpeningTimeHeader";
            this.lblOpeningTimeHeader.Size = new System.Drawing.Size(118, 23);
            this.lblOpeningTimeHeader.TabIndex = 34;
            this.lblOpeningTimeHeader.Text = "Opening Time";
            // 
            // chkHasIngredients
            // 
            appearance85.ForeColor = System.Drawing.Color.DarkGreen;
            appearance85.TextHAlignAsString = "Right";
            this.chkHasIngredients.Appearance = appearance85;
            this.chkHasIngredients.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkHasIngredients.Location = new System.Drawing.Point(1395, 77);
            this.chkHasIngredients.Name = "chkHasIngredients";
            this.chkHasIngredients.Size = new System.Drawing.Size(108, 20);
            this.chkHasIngredients.TabIndex = 36;
            this.chkHasIngredients.Text = "Has Ingredients";
            this.chkHasIngredients.BeforeCheckStateChanged += new Infragistics.Win.ToggleEditorBase.BeforeCheckStateChangedHandler(this.checkbox_BeforeCheckStateChanged);
            // 
            // chkHasPreFill
            // 
            appearance82.ForeColor = System.Drawing.Color.DarkGreen;
            appearance82.TextHAlignAsString = "Right";
            this.chkHasPreFill.Appearance = appearance82;
            this.chkHasPreFill.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkHasPreFill.Location = new System.Drawing.Point(1425, 103);
            this.chkHasPreFill.Name = "chkHasPreFill";
            this.chkHasPreFill.Size = new System.Drawing.Size(78, 20);
            this.chkHasPreFill.TabIndex = 37;
            this.chkHasPreFill.Text = "Has PreFill";
            this.chkHasPreFill.BeforeCheckStateChanged += new Infragistics.Win.ToggleEditorBase.BeforeCheckStateChangedHandler(this.checkbox_BeforeCheckStateChanged);
            // 
            // chkNoUseForecast
            // 
            appearance83.ForeColor = System.Drawing.Color.DarkGreen;
            appearance83.TextHAlignAsString = "Right";
            this.chkNoUseForecast.Appearance = appearance83;
            this.chkNoUseForecast.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkNoUseForecast.Location = new System.Drawing.Point(1395, 125);
            this.chkNoUseForecast.Name = "chkNoUseForecast";
            this.chkNoUseForecast.Size = new System.Drawing.Size(108, 20);
            this.chkNoUseForecast.TabIndex = 38;
            this.chkNoUseForecast.Text = "No Use Forecast";
            this.chkNoUseForecast.BeforeCheckStateChanged += new Infragistics.Win.ToggleEditorBase.BeforeCheckStateChangedHandler(this.checkbox_BeforeCheckStateChanged);
            // 
            // chkIsStartup
            // 
            appearance84.ForeColor = System.Drawing.Color.DarkGreen;
            appearance84.TextHAlignAsString = "Right";
            this.chkIsStartup.Appearance = appearance84;
            this.chkIsStartup.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkIsStartup.Location = new System.Drawing.Point(1519, 76);
            this.chkIsStartup.Name = "chkIsStartup";
            this.chkIsStartup.Size = new System.Drawing.Size(86, 20);
            this.chkIsStartup.TabIndex = 39;
            this.chkIsStartup.Text = "Is Startup";
            this.chkIsStartup.BeforeCheckStateChanged += new Infragistics.Win.ToggleEditorBase.BeforeCheckStateChangedHandler(this.checkbox_BeforeCheckStateChanged);
            this.chkIsStartup.CheckedChanged += new System.EventHandler(this.chkIsStartup_CheckedChanged);
            // 
            // lblFullRestockHours
            // 
            appearance136.BackColor = System.Drawing.Color.White;
            appearance136.BorderColor = System.Drawing.Color.Silver;
            appearance136.TextHAlignAsString = "Right";
            appearance136.TextVAlignAsString = "Middle";
            this.lblFullRestockHours.Appearance = appearance136;
            this.lblFullRestockHours.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.lblFullRestockHours.Location = new System.Drawing.Point(1038, 100);
            this.lblFullRestockHours.Name = "lblFullRestockHours";
            this.lblFullRestockHours.Size = new System.Drawing.Size(32, 23);
            this.lblFullRestockHours.TabIndex = 41;
            this.lblFullRestockHours.Text = "5";
            // 
            // lblFullRestockHoursHeader
            // 
            appearance137.BorderColor = System.Drawing.Color.Silver;
            appearance137.ForeColor = System.Drawing.Color.DarkGreen;
            appearance137.TextHAlignAsString = "Right";
            appearance137.TextVAlignAsString = "Middle";
            this.lblFullRestockHoursHeader.Appearance = appearance137;
            this.lblFullRestockHoursHeader.Location = new System.Drawing.Point(925, 100);
            this.lblFullRestockHoursHeader.Name = "lblFullRestockHoursHeader";
            this.lblFullRestockHoursHeader.Size = new System.Drawing.Size(107, 23);
            this.lblFullRestockHoursHeader.TabIndex = 40;
            this.lblFullRestockHoursHeader.Text = "Full Restock Hours";
            // 
            // chkIsWeighted
            // 
            appearance131.ForeColor = System.Drawing.Color.DarkGreen;
            appearance131.TextHAlignAsString = "Right";
            this.chkIsWeighted.Appearance = appearance131;
            this.chkIsWeighted.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkIsWeighted.Location = new System.Drawing.Point(1519, 125);
            this.chkIsWeighted.Name = "chkIsWeighted";
            this.chkIsWeighted.Size = new System.Drawing.Size(86, 20);
            this.chkIsWeighted.TabIndex = 42;
            this.chkIsWeighted.Text = "Is Weighted";
            this.chkIsWeighted.BeforeCheckStateChanged += new Infragistics.Win.ToggleEditorBase.BeforeCheckStateChangedHandler(this.checkbox_BeforeCheckStateChanged);
            this.chkIsWeighted.CheckedChanged += new System.EventHandler(this.chkIsWeighted_CheckedChanged);
            // 
            // chkDisablePrekitting
            // 
            appearance29.ForeColor = System.Drawing.Color.DarkGreen;
            appearance29.TextHAlignAsString = "Right";
            this.chkDisablePrekitting.Appearance = appearance29;
            this.chkDisablePrekitting.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkDisablePrekitting.Location = new System.Drawing.Point(1646, 77);
            this.chkDisablePrekitting.Name = "chkDisablePrekitting";
            this.chkDisablePrekitting.Size = new System.Drawing.Size(110, 20);
            this.chkDisablePrekitting.TabIndex = 43;
            this.chkDisablePrekitting.Text = "Disable Prekitting";
            this.chkDisablePrekitting.BeforeCheckStateChanged += new Infragistics.Win.ToggleEditorBase.BeforeCheckStateChangedHandler(this.checkbox_BeforeCheckStateChanged);
            // 
            // lnkFoodOrderId
            // 
            this.lnkFoodOrderId.Location = new System.Drawing.Point(1440, 5);
            this.lnkFoodOrderId.Name = "lnkFoodOrderId";
            this.lnkFoodOrderId.Size = new System.Drawing.Size(49, 19);
            this.lnkFoodOrderId.TabIndex = 45;
            this.lnkFoodOrderId.TabStop = true;
            this.lnkFoodOrderId.Text = "12345";
            this.lnkFoodOrderId.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lnkFoodOrderId.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkFoodOrderId_LinkClicked);
            // 
            // lblFoodOrderId
            // 
            appearance30.BorderColor = System.Drawing.Color.Silver;
            appearance30.ForeColor = System.Drawing.Color.DarkGreen;
            appearance30.TextHAlignAsString = "Left";
            appearance30.TextVAlignAsString = "Middle";
            this.lblFoodOrderId.Appearance = appearance30;
            this.lblFoodOrderId.Location = new System.Drawing.Point(1352, 3);
            this.lblFoodOrderId.Name = "lblFoodOrderId";
            this.lblFoodOrderId.Size = new System.Drawing.Size(82, 23);
            this.lblFoodOrderId.TabIndex = 44;
            this.lblFoodOrderId.Text = "Food Order Id";
            // 
            // lblRestockDateHeader
            // 
            appearance31.BorderColor = System.Drawing.Color.Silver;
            appearance31.ForeColor = System.Drawing.Color.DarkGreen;
            appearance31.TextHAlignAsString = "Left";
            appearance31.TextVAlignAsString = "Middle";
            this.lblRestockDateHeader.Appearance = appearance31;
            this.lblRestockDateHeader.Location = new System.Drawing.Point(1108, 25);
            this.lblRestockDateHeader.Name = "lblRestockDateHeader";
            this.lblRestockDateHeader.Size = new System.Drawing.Size(76, 23);
            this.lblRestockDateHeader.TabIndex = 47;
            this.lblRestockDateHeader.Text = "Restock Date";
            // 
            // lblRestockDate
            // 
            appearance36.BackColor = System.Drawing.Color.White;
            appearance36.BorderColor = System.Drawing.Color.Silver;
            appearance36.TextHAlignAsString = "Left";
            appearance36.TextVAlignAsString = "Middle";
            this.lblRestockDate.Appearance = appearance36;
            this.lblRestockDate.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.lblRestockDate.Location = new System.Drawing.Point(1190, 25);
            this.lblRestockDate.Name = "lblRestockDate";
            this.lblRestockDate.Size = new System.Drawing.Size(156, 23);
            this.lblRestockDate.TabIndex = 46;
            this.lblRestockDate.Text = "Wednesday Mar 12, 2012";
            // 
            // chkNoForecastOverPercent
            // 
            appearance7.ForeColor = System.Drawing.Color.DarkGreen;
            appearance7.TextHAlignAsString = "Right";
            this.chkNoForecastOverPercent.Appearance = appearance7;
            this.chkNoForecastOverPercent.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkNoForecastOverPercent.Location = new System.Drawing.Point(1082, 127);
            this.chkNoForecastOverPercent.Name = "chkNoForecastOverPercent";
            this.chkNoForecastOverPercent.Size = new System.Drawing.Size(145, 20);
            this.chkNoForecastOverPercent.TabIndex = 48;
            this.chkNoForecastOverPercent.Text = "No Fcast over %";
            // 
            // lblRestockPolicy
            // 
            appearance138.BackColor = System.Drawing.Color.White;
            appearance138.BorderColor = System.Drawing.Color.Silver;
            appearance138.TextHAlignAsString = "Left";
            appearance138.TextVAlignAsString = "Middle";
            this.lblRestockPolicy.Appearance = appearance138;
            this.lblRestockPolicy.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.lblRestockPolicy.Location = new System.Drawing.Point(1190, 1);
            this.lblRestockPolicy.Name = "lblRestockPolicy";
            this.lblRestockPolicy.Size = new System.Drawing.Size(156, 23);
            this.lblRestockPolicy.TabIndex = 46;
            // 
            // RestockForecastDetailView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.chkNoForecastOverPercent);
            this.Controls.Add(this.lblRestockDateHeader);
            this.Controls.Add(this.lblRestockPolicy);
            this.Controls.Add(this.lblRestockDate);
            this.Controls.Add(this.lnkFoodOrderId);
            this.Controls.Add(this.lblFoodOrderId);
            this.Controls.Add(this.chkDisablePrekitting);
            this.Controls.Add(this.chkIsWeighted);
            this.Controls.Add(this.lblFullRestockHours);
            this.Controls.Add(this.lblFullRestockHoursHeader);
            this.Controls.Add(this.chkIsStartup);
            this.Controls.Add(this.chkNoUseForecast);
            this.Controls.Add(this.chkHasPreFill);
            this.Controls.Add(this.chkHasIngredients);
            this.Controls.Add(this.lblOpeningTime);
            this.Controls.Add(this.lblOpeningTimeHeader);
            this.Controls.Add(this.lblClosingTime);
            this.Controls.Add(this.lblClosingTimeHeader);
            this.Controls.Add(this.lblEstimatedServiceTime);
            this.Controls.Add(this.lblEstimatedServiceTimeHeader);
            this.Controls.Add(this.chkAddForecastToRemoteDex);
            this.Controls.Add(this.lblRestockPolicyHeader);
            this.Controls.Add(this.lblDaysLastCollect);
            this.Controls.Add(this.lblDaysLastCollectHeader);
            this.Controls.Add(this.lblVisitNumber);
            this.Controls.Add(this.lblVisitNumberHeader);
            this.Controls.Add(this.lblLCTolerance);
            this.Controls.Add(this.lblLCToleranceHeader);
            this.Controls.Add(this.chkIsMicroMarket);
            this.Controls.Add(this.chkIsPreorderAsset);
            this.Controls.Add(this.chkIsDynamicRMOnly);
            this.Controls.Add(this.lblNextWeighting);
            this.Controls.Add(this.lblNextWeightingHeader);
            this.Controls.Add(this.lblNextScheduledHeader);
            this.Controls.Add(this.lblNextScheduled);
            this.Controls.Add(this.lblNextSalesDays);
            this.Controls.Add(this.lblNextSalesDaysHeader);
            this.Controls.Add(this.chkUsedLcOnly);
            this.Controls.Add(this.chkUsedLc);
            this.Controls.Add(this.chkUsedSmartDex);
            this.Controls.Add(this.chkUsedSpaceToSales);
            this.Controls.Add(this.chkUsePrekitting);
            this.Controls.Add(this.chkUsedDex);
            this.Controls.Add(this.chkSecondRestockAtAccount);
            this.Controls.Add(this.chkFirstWasOpeningCollect);
            this.Controls.Add(this.chkFirstRestockAtAccount);
            this.Controls.Add(this.chkIsHotBeverage);
            this.Controls.Add(this.chkMeterReset);
            this.Controls.Add(this.lblLcPercent);
            this.Controls.Add(this.ultraLabel1);
            this.Controls.Add(this.lblFcWeightDays);
            this.Controls.Add(this.ultraLabel4);
            this.Controls.Add(this.lblFcWeighting);
            this.Controls.Add(this.lblFcWeightingHeader);
            this.Controls.Add(this.lblFcTotalWeight);
            this.Controls.Add(this.lblFcTotalWeightHeader);
            this.Controls.Add(this.lblLcHours);
            this.Controls.Add(this.lblLcHoursHeader);
            this.Controls.Add(this.lblDaysOnSite);
            this.Controls.Add(this.lblDaysOnSiteHeader);
            this.Controls.Add(this.lblThisDays);
            this.Controls.Add(this.lblThisDaysHeader);
            this.Controls.Add(this.lblLatestMeter);
            this.Controls.Add(this.gridSplitter);
            this.Controls.Add(this.lblBy);
            this.Controls.Add(this.lblGenerated);
            this.Controls.Add(this.lblSecondVisitHeader);
            this.Controls.Add(this.lblScheduled);
            this.Controls.Add(this.lblSecondVisit);
            this.Controls.Add(this.lblLastDays);
            this.Controls.Add(this.lblUserGeneratedBy);
            this.Controls.Add(this.lblLatestMeterDate);
            this.Controls.Add(this.lblDateGenerated);
            this.Controls.Add(this.lblScheduleDate);
            this.Controls.Add(this.lnkAssetNumber);
            this.Controls.Add(this.lnkLastRestockWithSales);
            this.Controls.Add(this.lnkLastCollectId);
            this.Controls.Add(this.lnkLastRestockId);
            this.Controls.Add(this.lnkFirstRestockWithSales);
            this.Controls.Add(this.lnkRestockId);
            this.Controls.Add(this.lblLastDaysHeader);
            this.Controls.Add(this.lblAsset);
            this.Controls.Add(this.lblLastRestockWithSalesId);
            this.Controls.Add(this.lblLastCollectId);
            this.Controls.Add(this.lblLastRestockId);
            this.Controls.Add(this.lblFirstRestockWithSalesId);
            this.Controls.Add(this.lblRestockHistory);
            this.Controls.Add(this.lblRestockId);
            this.Name = "RestockForecastDetailView";
            this.Size = new System.Drawing.Size(1762, 650);
            this.gridSplitter.Panel1.ResumeLayout(false);
            this.gridSplitter.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridSplitter)).EndInit();
            this.gridSplitter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridRestockHistory)).EndInit();
            this.lowerSplitter.Panel1.ResumeLayout(false);
            this.lowerSplitter.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lowerSplitter)).EndInit();
            this.lowerSplitter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.optSelectionType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSelections)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridNotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMeterReset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUsedDex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUsedLc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUsedLcOnly)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsHotBeverage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFirstRestockAtAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSecondRestockAtAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFirstWasOpeningCollect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUsePrekitting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUsedSpaceToSales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUsedSmartDex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsDynamicRMOnly)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsPreorderAsset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsMicroMarket)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAddForecastToRemoteDex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHasIngredients)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHasPreFill)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNoUseForecast)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsStartup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsWeighted)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDisablePrekitting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNoForecastOverPercent)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
