using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win;

namespace Cytatra.VendSys.UserInterface
{
    public partial class MachineServiceForm : BaseBlankForm, Views.IMachineServiceFormView
    {
        #region Windows Form Designer generated code

        /// <summary>
        ///     Required method for Designer support - do not modify
        ///     the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MachineServiceForm));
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
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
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
            Infragistics.Win.Appearance appearance77 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance78 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance79 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance80 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance81 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance82 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance83 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance84 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance85 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance86 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance87 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance88 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance89 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance90 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance91 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance92 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance93 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance94 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance95 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance96 = new Infragistics.Win.Appearance();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.gridHistory = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.lblAlertsNoMachineSelected = new Infragistics.Win.Misc.UltraLabel();
            this.gridAlerts = new Cytatra.VendSys.UserControls.CustomListGrid();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.pnlForecast = new System.Windows.Forms.Panel();
            this.txtNotes = new Infragistics.Win.Misc.UltraLabel();
            this.gridForecast = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.txtLastCollect = new Infragistics.Win.Misc.UltraLabel();
            this.lblLastCollect = new System.Windows.Forms.Label();
            this.txtLastConnection = new Infragistics.Win.Misc.UltraLabel();
            this.lblLastConnection = new System.Windows.Forms.Label();
            this.txtDeviceType = new Infragistics.Win.Misc.UltraLabel();
            this.lblDevice = new System.Windows.Forms.Label();
            this.txtCommsDeviceNumber = new Infragistics.Win.Misc.UltraLabel();
            this.lblDeviceNumber = new System.Windows.Forms.Label();
            this.txtSchedule = new Infragistics.Win.Misc.UltraLabel();
            this.lblSchedule = new System.Windows.Forms.Label();
            this.lblLoadingForecast = new Infragistics.Win.Misc.UltraLabel();
            this.topPanel = new System.Windows.Forms.Panel();
            this.btnServiceAndPrint = new Infragistics.Win.Misc.UltraButton();
            this.serviceIcons = new System.Windows.Forms.ImageList(this.components);
            this.btnApplyServiceRules = new Infragistics.Win.Misc.UltraButton();
            this.grpMachineSelectionCriteria = new Infragistics.Win.Misc.UltraGroupBox();
            this.btnLoad = new Infragistics.Win.Misc.UltraButton();
            this.dtpServiceDate = new Cytatra.VendSys.UserControls.CustomDateTimeEditor();
            this.cmbWarehouse = new Cytatra.VendSys.UserControls.WarehouseCombo();
            this.cmbRoute = new Cytatra.VendSys.UserControls.RouteComboBox();
            this.cmbRegion = new Cytatra.VendSys.UserControls.RegionComboBox();
            this.lblRoute = new System.Windows.Forms.Label();
            this.lblWarehouse = new System.Windows.Forms.Label();
            this.lblRegion = new System.Windows.Forms.Label();
            this.lblServiceDate = new System.Windows.Forms.Label();
            this.btnSaveServiceRules = new Infragistics.Win.Misc.UltraButton();
            this.grpServiceRules = new Infragistics.Win.Misc.UltraGroupBox();
            this.chkServiceWholeAccount = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.numMinimumItemsToPick = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.chkMinimumItemsToPick = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.grpCriticals = new Infragistics.Win.Misc.UltraGroupBox();
            this.pbCritical = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.lblCriticalItemsToPick = new System.Windows.Forms.Label();
            this.lblCriticalSoldoutItems = new System.Windows.Forms.Label();
            this.numCriticalSoldoutItems = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.numCriticalMinimumItemsToPick = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.lblCriticalFillPercentBelow = new System.Windows.Forms.Label();
            this.numCriticalFillPercent = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.chkUseDynamicScheduling = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.numSoldoutItemsThreshold = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.numEmptyLaneThreshold = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.numMachineFillPercent = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.chkMachinesWithSoldoutItems = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.curCashInMachine = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this.chkMachinesWithEmptyLanes = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkCashInMachine = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkMachineFillPercent = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.trkCashInMachine = new Infragistics.Win.UltraWinEditors.UltraTrackBar();
            this.trkMachineFillPercent = new Infragistics.Win.UltraWinEditors.UltraTrackBar();
            this.grpWarnings = new Infragistics.Win.Misc.UltraGroupBox();
            this.pbWarning = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.lblWarningItemsToPick = new System.Windows.Forms.Label();
            this.lblWarningSoldoutItems = new System.Windows.Forms.Label();
            this.numWarningMinimumItemsToPick = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.numWarningSoldoutItems = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.lblWarningFillPercentBelow = new System.Windows.Forms.Label();
            this.numWarningFillPercent = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.bottomPanel = new System.Windows.Forms.Panel();
            this.fillPanel = new System.Windows.Forms.Panel();
            this.splitterMain = new System.Windows.Forms.SplitContainer();
            this.mainSplitter = new System.Windows.Forms.SplitContainer();
            this.txtSearch = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.pbLowPriorityFault = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.lnkIconsHelp = new System.Windows.Forms.LinkLabel();
            this.btnShowHideDetails = new Infragistics.Win.Misc.UltraButton();
            this.lblMessages = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lnkUncheckAll = new System.Windows.Forms.LinkLabel();
            this.lnkCustomizeColumns = new System.Windows.Forms.LinkLabel();
            this.lnkCheckAll = new System.Windows.Forms.LinkLabel();
            this.btnViewMap = new Infragistics.Win.Misc.UltraButton();
            this.lblRouteDistance = new Infragistics.Win.Misc.UltraLabel();
            this.btnRefresh = new Infragistics.Win.Misc.UltraButton();
            this.lblAccounts = new Infragistics.Win.Misc.UltraLabel();
            this.lblServices = new Infragistics.Win.Misc.UltraLabel();
            this.label2 = new System.Windows.Forms.Label();
            this.lblSearch = new System.Windows.Forms.Label();
            this.lblTotalServices = new System.Windows.Forms.Label();
            this.cmbFilterRoute = new Cytatra.VendSys.UserControls.RouteComboBox();
            this.btnApplyRestock = new Infragistics.Win.Misc.UltraButton();
            this.btnDeleteAll = new Infragistics.Win.Misc.UltraButton();
            this.btnDeleteRestock = new Infragistics.Win.Misc.UltraButton();
            this.gridMachines = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.lblFilterRoute = new System.Windows.Forms.Label();
            this.rightSplitter = new System.Windows.Forms.SplitContainer();
            this.chkLockDetailsHistoryPane = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.tabHistoryAlerts = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.label1 = new System.Windows.Forms.Label();
            this.gridDetails = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridHistory)).BeginInit();
            this.ultraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridAlerts)).BeginInit();
            this.ultraTabPageControl3.SuspendLayout();
            this.pnlForecast.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridForecast)).BeginInit();
            this.topPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpMachineSelectionCriteria)).BeginInit();
            this.grpMachineSelectionCriteria.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpServiceDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWarehouse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRoute)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRegion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpServiceRules)).BeginInit();
            this.grpServiceRules.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkServiceWholeAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMinimumItemsToPick)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMinimumItemsToPick)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpCriticals)).BeginInit();
            this.grpCriticals.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numCriticalSoldoutItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCriticalMinimumItemsToPick)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCriticalFillPercent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseDynamicScheduling)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSoldoutItemsThreshold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numEmptyLaneThreshold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMachineFillPercent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMachinesWithSoldoutItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curCashInMachine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMachinesWithEmptyLanes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCashInMachine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMachineFillPercent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkCashInMachine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkMachineFillPercent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpWarnings)).BeginInit();
            this.grpWarnings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numWarningMinimumItemsToPick)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numWarningSoldoutItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numWarningFillPercent)).BeginInit();
            this.fillPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitterMain)).BeginInit();
            this.splitterMain.Panel1.SuspendLayout();
            this.splitterMain.Panel2.SuspendLayout();
            this.splitterMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mainSplitter)).BeginInit();
            this.mainSplitter.Panel2.SuspendLayout();
            this.mainSplitter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMessages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFilterRoute)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMachines)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rightSplitter)).BeginInit();
            this.rightSplitter.Panel1.SuspendLayout();
            this.rightSplitter.Panel2.SuspendLayout();
            this.rightSplitter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkLockDetailsHistoryPane)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabHistoryAlerts)).BeginInit();
            this.tabHistoryAlerts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridDetails)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.gridHistory);
            resources.ApplyResources(this.ultraTabPageControl1, "ultraTabPageControl1");
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.gridHistory.DisplayLayout.Appearance = appearance1;
            this.gridHistory.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.gridHistory.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gridHistory.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.gridHistory.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridHistory.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.gridHistory.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridHistory.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.gridHistory.DisplayLayout.MaxColScrollRegions = 1;
            this.gridHistory.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gridHistory.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gridHistory.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.gridHistory.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.gridHistory.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.gridHistory.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gridHistory.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.gridHistory.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gridHistory.DisplayLayout.Override.CellAppearance = appearance8;
            this.gridHistory.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.gridHistory.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.gridHistory.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            resources.ApplyResources(appearance10, "appearance10");
            this.gridHistory.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.gridHistory.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridHistory.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.gridHistory.DisplayLayout.Override.RowAppearance = appearance11;
            this.gridHistory.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridHistory.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridHistory.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridHistory.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gridHistory.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.gridHistory.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridHistory.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridHistory.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
            resources.ApplyResources(this.gridHistory, "gridHistory");
            this.gridHistory.Name = "gridHistory";
            this.gridHistory.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridHistory_InitializeLayout);
            this.gridHistory.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.gridHistory_InitializeRow);
            this.gridHistory.AfterRowActivate += new System.EventHandler(this.gridHistory_AfterRowActivate);
            this.gridHistory.ClickCellButton += new CellEventHandler(this.gridHistory_ClickCellButton);
            this.gridHistory.BeforeEnterEditMode += new System.ComponentModel.CancelEventHandler(this.gridHistory_BeforeEnterEditMode);
            this.gridHistory.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.gridHistory_DoubleClickRow);
            this.gridHistory.Enter += new System.EventHandler(this.gridHistory_Enter);
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.lblAlertsNoMachineSelected);
            this.ultraTabPageControl2.Controls.Add(this.gridAlerts);
            resources.ApplyResources(this.ultraTabPageControl2, "ultraTabPageControl2");
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            resources.ApplyResources(appearance13, "appearance13");
            this.lblAlertsNoMachineSelected.Appearance = appearance13;
            resources.ApplyResources(this.lblAlertsNoMachineSelected, "lblAlertsNoMachineSelected");
            this.lblAlertsNoMachineSelected.Name = "lblAlertsNoMachineSelected";
            appearance14.BackColor = System.Drawing.SystemColors.Window;
            appearance14.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.gridAlerts.DisplayLayout.Appearance = appearance14;
            this.gridAlerts.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.gridAlerts.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gridAlerts.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance15.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance15.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance15.BorderColor = System.Drawing.SystemColors.Window;
            this.gridAlerts.DisplayLayout.GroupByBox.Appearance = appearance15;
            appearance16.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridAlerts.DisplayLayout.GroupByBox.BandLabelAppearance = appearance16;
            this.gridAlerts.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance17.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance17.BackColor2 = System.Drawing.SystemColors.Control;
            appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance17.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridAlerts.DisplayLayout.GroupByBox.PromptAppearance = appearance17;
            this.gridAlerts.DisplayLayout.MaxColScrollRegions = 1;
            this.gridAlerts.DisplayLayout.MaxRowScrollRegions = 1;
            appearance18.BackColor = System.Drawing.SystemColors.Window;
            appearance18.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gridAlerts.DisplayLayout.Override.ActiveCellAppearance = appearance18;
            appearance19.BorderColor = System.Drawing.Color.Silver;
            this.gridAlerts.DisplayLayout.Override.ActiveRowAppearance = appearance19;
            this.gridAlerts.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
            this.gridAlerts.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.gridAlerts.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.None;
            this.gridAlerts.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.gridAlerts.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.gridAlerts.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.gridAlerts.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.True;
            this.gridAlerts.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.gridAlerts.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gridAlerts.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance20.BackColor = System.Drawing.SystemColors.Window;
            this.gridAlerts.DisplayLayout.Override.CardAreaAppearance = appearance20;
            appearance21.BorderColor = System.Drawing.Color.Silver;
            appearance21.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gridAlerts.DisplayLayout.Override.CellAppearance = appearance21;
            this.gridAlerts.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.gridAlerts.DisplayLayout.Override.CellPadding = 0;
            appearance22.BackColor = System.Drawing.SystemColors.Control;
            appearance22.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance22.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance22.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance22.BorderColor = System.Drawing.SystemColors.Window;
            this.gridAlerts.DisplayLayout.Override.GroupByRowAppearance = appearance22;
            resources.ApplyResources(appearance23, "appearance23");
            this.gridAlerts.DisplayLayout.Override.HeaderAppearance = appearance23;
            this.gridAlerts.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridAlerts.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance24.BackColor = System.Drawing.SystemColors.Window;
            appearance24.BorderColor = System.Drawing.Color.Silver;
            this.gridAlerts.DisplayLayout.Override.RowAppearance = appearance24;
            this.gridAlerts.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridAlerts.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridAlerts.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridAlerts.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            appearance25.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gridAlerts.DisplayLayout.Override.TemplateAddRowAppearance = appearance25;
            this.gridAlerts.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridAlerts.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            resources.ApplyResources(this.gridAlerts, "gridAlerts");
            this.gridAlerts.Name = "gridAlerts";
            this.gridAlerts.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridAlerts_InitializeLayout);
            this.gridAlerts.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.gridAlerts_InitializeRow);
            this.gridAlerts.BeforeEnterEditMode += new System.ComponentModel.CancelEventHandler(this.gridAlerts_BeforeEnterEditMode);
            this.gridAlerts.DoubleClickCell += new Infragistics.Win.UltraWinGrid.DoubleClickCellEventHandler(this.gridAlerts_DoubleClickCell);
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.pnlForecast);
            this.ultraTabPageControl3.Controls.Add(this.lblLoadingForecast);
            resources.ApplyResources(this.ultraTabPageControl3, "ultraTabPageControl3");
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            // 
            // pnlForecast
            // 
            this.pnlForecast.BackColor = System.Drawing.SystemColors.Control;
            this.pnlForecast.Controls.Add(this.txtNotes);
            this.pnlForecast.Controls.Add(this.gridForecast);
            this.pnlForecast.Controls.Add(this.txtLastCollect);
            this.pnlForecast.Controls.Add(this.lblLastCollect);
            this.pnlForecast.Controls.Add(this.txtLastConnection);
            this.pnlForecast.Controls.Add(this.lblLastConnection);
            this.pnlForecast.Controls.Add(this.txtDeviceType);
            this.pnlForecast.Controls.Add(this.lblDevice);
            this.pnlForecast.Controls.Add(this.txtCommsDeviceNumber);
            this.pnlForecast.Controls.Add(this.lblDeviceNumber);
            this.pnlForecast.Controls.Add(this.txtSchedule);
            this.pnlForecast.Controls.Add(this.lblSchedule);
            resources.ApplyResources(this.pnlForecast, "pnlForecast");
            this.pnlForecast.Name = "pnlForecast";
            // 
            // txtNotes
            // 
            resources.ApplyResources(this.txtNotes, "txtNotes");
            this.txtNotes.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            this.txtNotes.Name = "txtNotes";
            // 
            // gridForecast
            // 
            resources.ApplyResources(this.gridForecast, "gridForecast");
            appearance26.BackColor = System.Drawing.SystemColors.Window;
            appearance26.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.gridForecast.DisplayLayout.Appearance = appearance26;
            this.gridForecast.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.gridForecast.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gridForecast.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance27.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance27.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance27.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance27.BorderColor = System.Drawing.SystemColors.Window;
            this.gridForecast.DisplayLayout.GroupByBox.Appearance = appearance27;
            appearance28.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridForecast.DisplayLayout.GroupByBox.BandLabelAppearance = appearance28;
            this.gridForecast.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance29.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance29.BackColor2 = System.Drawing.SystemColors.Control;
            appearance29.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance29.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridForecast.DisplayLayout.GroupByBox.PromptAppearance = appearance29;
            this.gridForecast.DisplayLayout.MaxColScrollRegions = 1;
            this.gridForecast.DisplayLayout.MaxRowScrollRegions = 1;
            appearance30.BackColor = System.Drawing.SystemColors.Window;
            appearance30.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gridForecast.DisplayLayout.Override.ActiveCellAppearance = appearance30;
            this.gridForecast.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.gridForecast.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.gridForecast.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gridForecast.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance31.BackColor = System.Drawing.SystemColors.Window;
            this.gridForecast.DisplayLayout.Override.CardAreaAppearance = appearance31;
            appearance32.BorderColor = System.Drawing.Color.Silver;
            appearance32.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gridForecast.DisplayLayout.Override.CellAppearance = appearance32;
            this.gridForecast.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.gridForecast.DisplayLayout.Override.CellPadding = 0;
            appearance33.BackColor = System.Drawing.SystemColors.Control;
            appearance33.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance33.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance33.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance33.BorderColor = System.Drawing.SystemColors.Window;
            this.gridForecast.DisplayLayout.Override.GroupByRowAppearance = appearance33;
            resources.ApplyResources(appearance34, "appearance34");
            this.gridForecast.DisplayLayout.Override.HeaderAppearance = appearance34;
            this.gridForecast.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridForecast.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance35.BackColor = System.Drawing.SystemColors.Window;
            appearance35.BorderColor = System.Drawing.Color.Silver;
            this.gridForecast.DisplayLayout.Override.RowAppearance = appearance35;
            this.gridForecast.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridForecast.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridForecast.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridForecast.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance36.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gridForecast.DisplayLayout.Override.TemplateAddRowAppearance = appearance36;
            this.gridForecast.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridForecast.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridForecast.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
            this.gridForecast.Name = "gridForecast";
            this.gridForecast.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridForecast_InitializeLayout);
            this.gridForecast.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.gridForecast_InitializeRow);
            this.gridForecast.BeforeEnterEditMode += new System.ComponentModel.CancelEventHandler(this.gridForecast_BeforeEnterEditMode);
            this.gridForecast.ExternalSummaryValueRequested += new Infragistics.Win.UltraWinGrid.ExternalSummaryValueRequestedEventHandler(this.gridForecast_ExternalSummaryValueRequested);
            // 
            // txtLastCollect
            // 
            resources.ApplyResources(appearance37, "appearance37");
            this.txtLastCollect.Appearance = appearance37;
            this.txtLastCollect.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            resources.ApplyResources(this.txtLastCollect, "txtLastCollect");
            this.txtLastCollect.Name = "txtLastCollect";
            // 
            // lblLastCollect
            // 
            resources.ApplyResources(this.lblLastCollect, "lblLastCollect");
            this.lblLastCollect.Name = "lblLastCollect";
            // 
            // txtLastConnection
            // 
            resources.ApplyResources(appearance38, "appearance38");
            this.txtLastConnection.Appearance = appearance38;
            this.txtLastConnection.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            resources.ApplyResources(this.txtLastConnection, "txtLastConnection");
            this.txtLastConnection.Name = "txtLastConnection";
            // 
            // lblLastConnection
            // 
            resources.ApplyResources(this.lblLastConnection, "lblLastConnection");
            this.lblLastConnection.Name = "lblLastConnection";
            // 
            // txtDeviceType
            // 
            resources.ApplyResources(appearance39, "appearance39");
            this.txtDeviceType.Appearance = appearance39;
            this.txtDeviceType.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            resources.ApplyResources(this.txtDeviceType, "txtDeviceType");
            this.txtDeviceType.Name = "txtDeviceType";
            // 
            // lblDevice
            // 
            resources.ApplyResources(this.lblDevice, "lblDevice");
            this.lblDevice.Name = "lblDevice";
            // 
            // txtCommsDeviceNumber
            // 
            resources.ApplyResources(appearance40, "appearance40");
            this.txtCommsDeviceNumber.Appearance = appearance40;
            this.txtCommsDeviceNumber.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            resources.ApplyResources(this.txtCommsDeviceNumber, "txtCommsDeviceNumber");
            this.txtCommsDeviceNumber.Name = "txtCommsDeviceNumber";
            // 
            // lblDeviceNumber
            // 
            resources.ApplyResources(this.lblDeviceNumber, "lblDeviceNumber");
            this.lblDeviceNumber.Name = "lblDeviceNumber";
            // 
            // txtSchedule
            // 
            resources.ApplyResources(appearance41, "appearance41");
            this.txtSchedule.Appearance = appearance41;
            this.txtSchedule.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            resources.ApplyResources(this.txtSchedule, "txtSchedule");
            this.txtSchedule.Name = "txtSchedule";
            // 
            // lblSchedule
            // 
            resources.ApplyResources(this.lblSchedule, "lblSchedule");
            this.lblSchedule.Name = "lblSchedule";
            // 
            // lblLoadingForecast
            // 
            resources.ApplyResources(appearance42, "appearance42");
            this.lblLoadingForecast.Appearance = appearance42;
            resources.ApplyResources(this.lblLoadingForecast, "lblLoadingForecast");
            this.lblLoadingForecast.Name = "lblLoadingForecast";
            // 
            // topPanel
            // 
            this.topPanel.Controls.Add(this.btnServiceAndPrint);
            this.topPanel.Controls.Add(this.btnApplyServiceRules);
            this.topPanel.Controls.Add(this.grpMachineSelectionCriteria);
            this.topPanel.Controls.Add(this.btnSaveServiceRules);
            this.topPanel.Controls.Add(this.grpServiceRules);
            resources.ApplyResources(this.topPanel, "topPanel");
            this.topPanel.Name = "topPanel";
            // 
            // btnServiceAndPrint
            // 
            resources.ApplyResources(this.btnServiceAndPrint, "btnServiceAndPrint");
            appearance43.Image = "printmgr.png";
            this.btnServiceAndPrint.Appearance = appearance43;
            this.btnServiceAndPrint.ImageList = this.serviceIcons;
            this.btnServiceAndPrint.Name = "btnServiceAndPrint";
            this.btnServiceAndPrint.Padding = new System.Drawing.Size(5, 0);
            this.btnServiceAndPrint.ShowFocusRect = false;
            this.btnServiceAndPrint.Click += new System.EventHandler(this.btnServiceAndPrint_Click);
            // 
            // serviceIcons
            // 
            this.serviceIcons.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("serviceIcons.ImageStream")));
            this.serviceIcons.TransparentColor = System.Drawing.Color.Transparent;
            this.serviceIcons.Images.SetKeyName(0, "AQUA ICONS SYSTEM ALERT CAUTION.png");
            this.serviceIcons.Images.SetKeyName(1, "tick_16new.png");
            this.serviceIcons.Images.SetKeyName(2, "EXCLAMATION1.png");
            this.serviceIcons.Images.SetKeyName(3, "validate16.png");
            this.serviceIcons.Images.SetKeyName(4, "printmgr.png");
            this.serviceIcons.Images.SetKeyName(5, "104.png");
            this.serviceIcons.Images.SetKeyName(6, "Wi-Fi.png");
            this.serviceIcons.Images.SetKeyName(7, "calendar.png");
            this.serviceIcons.Images.SetKeyName(8, "Boite.png");
            this.serviceIcons.Images.SetKeyName(9, "accountclosed.png");
            this.serviceIcons.Images.SetKeyName(FOODMENU_ICON_INDEX, "barcode_icon.png");
            this.serviceIcons.Images.SetKeyName(11, "tick_R.png");
            this.serviceIcons.Images.SetKeyName(ALERT_ICON_INDEX, "alert-icon12.png");
            this.serviceIcons.Images.SetKeyName(GREEN_ARROW_INDEX, "alert-greenarrow.png");
            this.serviceIcons.Images.SetKeyName(RED_ARROW_INDEX, "alert-redarrow.png");
            this.serviceIcons.Images.SetKeyName(TRASH_CAN_INDEX, "alert-waste.png");
            this.serviceIcons.Images.SetKeyName(INTERVAL_ICON_INDEX, "interval.png");
            this.serviceIcons.Images.SetKeyName(RESTOCK_POLICY_ICON_INDEX, "restock_policy.png");
            this.serviceIcons.Images.SetKeyName(WHOLE_ACCOUNT_ICON_INDEX, "link.png");
            this.serviceIcons.Images.SetKeyName(CANCEL_RESTOCK_ICON_INDEX, "cancel_restock.jpg");
            // 
            // btnApplyServiceRules
            // 
            appearance44.Image = global::Cytatra.VendSys.UserInterface.Properties.Resources.Tick;
            this.btnApplyServiceRules.Appearance = appearance44;
            resources.ApplyResources(this.btnApplyServiceRules, "btnApplyServiceRules");
            this.btnApplyServiceRules.Name = "btnApplyServiceRules";
            this.btnApplyServiceRules.Padding = new System.Drawing.Size(5, 0);
            this.btnApplyServiceRules.ShowFocusRect = false;
            this.btnApplyServiceRules.Click += new System.EventHandler(this.btnApplyServiceRules_Click);
            // 
            // grpMachineSelectionCriteria
            // 
            this.grpMachineSelectionCriteria.Controls.Add(this.btnLoad);
            this.grpMachineSelectionCriteria.Controls.Add(this.dtpServiceDate);
            this.grpMachineSelectionCriteria.Controls.Add(this.cmbWarehouse);
            this.grpMachineSelectionCriteria.Controls.Add(this.cmbRoute);
            this.grpMachineSelectionCriteria.Controls.Add(this.cmbRegion);
            this.grpMachineSelectionCriteria.Controls.Add(this.lblRoute);
            this.grpMachineSelectionCriteria.Controls.Add(this.lblWarehouse);
            this.grpMachineSelectionCriteria.Controls.Add(this.lblRegion);
            this.grpMachineSelectionCriteria.Controls.Add(this.lblServiceDate);
            resources.ApplyResources(this.grpMachineSelectionCriteria, "grpMachineSelectionCriteria");
            this.grpMachineSelectionCriteria.Name = "grpMachineSelectionCriteria";
            // 
            // btnLoad
            // 
            resources.ApplyResources(this.btnLoad, "btnLoad");
            appearance45.Image = global::Cytatra.VendSys.UserInterface.Properties.Resources.refresh16;
            this.btnLoad.Appearance = appearance45;
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
            // 
            // dtpServiceDate
            // 
            resources.ApplyResources(this.dtpServiceDate, "dtpServiceDate");
            this.dtpServiceDate.MinDate = new System.DateTime(2010, 1, 1, 0, 0, 0, 0);
            this.dtpServiceDate.Name = "dtpServiceDate";
            this.dtpServiceDate.Nullable = false;
            this.dtpServiceDate.ValueChanged += new System.EventHandler(this.dtpServiceDate_ValueChanged);
            // 
            // cmbWarehouse
            // 
            appearance46.BackColor = System.Drawing.Color.White;
            this.cmbWarehouse.Appearance = appearance46;
            this.cmbWarehouse.BackColor = System.Drawing.Color.White;
            this.cmbWarehouse.DisplayMember = "Description";
            resources.ApplyResources(this.cmbWarehouse, "cmbWarehouse");
            this.cmbWarehouse.IntValue = 0;
            this.cmbWarehouse.Item = null;
            this.cmbWarehouse.LoadOnDemand = false;
            this.cmbWarehouse.Name = "cmbWarehouse";
            this.cmbWarehouse.SelectSingleWarehouse = false;
            this.cmbWarehouse.ValueMember = "Id";
            this.cmbWarehouse.ValueChanged += new System.EventHandler(this.cmbWarehouse_ValueChanged);
            // 
            // cmbRoute
            // 
            appearance47.BackColor = System.Drawing.Color.White;
            this.cmbRoute.Appearance = appearance47;
            this.cmbRoute.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.cmbRoute, "cmbRoute");
            this.cmbRoute.IntValue = 0;
            this.cmbRoute.Item = null;
            this.cmbRoute.LoadOnDemand = false;
            this.cmbRoute.Name = "cmbRoute";
            this.cmbRoute.SelectSingleRoute = false;
            this.cmbRoute.ValueChanged += new System.EventHandler(this.cmbRoute_ValueChanged);
            // 
            // cmbRegion
            // 
            appearance48.BackColor = System.Drawing.Color.White;
            this.cmbRegion.Appearance = appearance48;
            this.cmbRegion.BackColor = System.Drawing.Color.White;
            this.cmbRegion.IntValue = 0;
            this.cmbRegion.Item = null;
            this.cmbRegion.LoadOnDemand = false;
            resources.ApplyResources(this.cmbRegion, "cmbRegion");
            this.cmbRegion.Name = "cmbRegion";
            this.cmbRegion.ValueChanged += new System.EventHandler(this.cmbRegion_ValueChanged);
            // 
            // lblRoute
            // 
            resources.ApplyResources(this.lblRoute, "lblRoute");
            this.lblRoute.Name = "lblRoute";
            // 
            // lblWarehouse
            // 
            resources.ApplyResources(this.lblWarehouse, "lblWarehouse");
            this.lblWarehouse.Name = "lblWarehouse";
            // 
            // lblRegion
            // 
            resources.ApplyResources(this.lblRegion, "lblRegion");
            this.lblRegion.Name = "lblRegion";
            // 
            // lblServiceDate
            // 
            resources.ApplyResources(this.lblServiceDate, "lblServiceDate");
            this.lblServiceDate.Name = "lblServiceDate";
            // 
            // btnSaveServiceRules
            // 
            resources.ApplyResources(this.btnSaveServiceRules, "btnSaveServiceRules");
            appearance49.Image = global::Cytatra.VendSys.UserInterface.Properties.Resources.save16;
            this.btnSaveServiceRules.Appearance = appearance49;
            this.btnSaveServiceRules.Name = "btnSaveServiceRules";
            this.btnSaveServiceRules.Padding = new System.Drawing.Size(5, 0);
            this.btnSaveServiceRules.ShowFocusRect = false;
            this.btnSaveServiceRules.Click += new System.EventHandler(this.btnSaveServiceRules_Click);
            // 
            // grpServiceRules
            // 
            resources.ApplyResources(this.grpServiceRules, "grpServiceRules");
            this.grpServiceRules.Controls.Add(this.chkServiceWholeAccount);
            this.grpServiceRules.Controls.Add(this.numMinimumItemsToPick);
            this.grpServiceRules.Controls.Add(this.chkMinimumItemsToPick);
            this.grpServiceRules.Controls.Add(this.grpCriticals);
            this.grpServiceRules.Controls.Add(this.chkUseDynamicScheduling);
            this.grpServiceRules.Controls.Add(this.numSoldoutItemsThreshold);
            this.grpServiceRules.Controls.Add(this.numEmptyLaneThreshold);
            this.grpServiceRules.Controls.Add(this.numMachineFillPercent);
            this.grpServiceRules.Controls.Add(this.chkMachinesWithSoldoutItems);
            this.grpServiceRules.Controls.Add(this.curCashInMachine);
            this.grpServiceRules.Controls.Add(this.chkMachinesWithEmptyLanes);
            this.grpServiceRules.Controls.Add(this.chkCashInMachine);
            this.grpServiceRules.Controls.Add(this.chkMachineFillPercent);
            this.grpServiceRules.Controls.Add(this.trkCashInMachine);
            this.grpServiceRules.Controls.Add(this.trkMachineFillPercent);
            this.grpServiceRules.Controls.Add(this.grpWarnings);
            this.grpServiceRules.Name = "grpServiceRules";
            // 
            // chkServiceWholeAccount
            // 
            this.chkServiceWholeAccount.Checked = true;
            this.chkServiceWholeAccount.CheckState = System.Windows.Forms.CheckState.Checked;
            resources.ApplyResources(this.chkServiceWholeAccount, "chkServiceWholeAccount");
            this.chkServiceWholeAccount.Name = "chkServiceWholeAccount";
            this.chkServiceWholeAccount.CheckedChanged += new System.EventHandler(this.chkServiceWholeAccount_CheckedChanged);
            // 
            // numMinimumItemsToPick
            // 
            resources.ApplyResources(appearance50, "appearance50");
            this.numMinimumItemsToPick.Appearance = appearance50;
            resources.ApplyResources(this.numMinimumItemsToPick, "numMinimumItemsToPick");
            this.numMinimumItemsToPick.MaskInput = "nnn";
            this.numMinimumItemsToPick.MaxValue = 999;
            this.numMinimumItemsToPick.MinValue = 0;
            this.numMinimumItemsToPick.Name = "numMinimumItemsToPick";
            this.numMinimumItemsToPick.PromptChar = ' ';
            this.numMinimumItemsToPick.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.numMinimumItemsToPick.SpinIncrement = 1;
            this.numMinimumItemsToPick.ValueChanged += new System.EventHandler(this.numMinimumItemsToPick_ValueChanged);
            // 
            // chkMinimumItemsToPick
            // 
            this.chkMinimumItemsToPick.Checked = true;
            this.chkMinimumItemsToPick.CheckState = System.Windows.Forms.CheckState.Checked;
            resources.ApplyResources(this.chkMinimumItemsToPick, "chkMinimumItemsToPick");
            this.chkMinimumItemsToPick.Name = "chkMinimumItemsToPick";
            this.chkMinimumItemsToPick.CheckedChanged += new System.EventHandler(this.chkMinimumItemsToPick_CheckedChanged);
            // 
            // grpCriticals
            // 
            appearance51.Image = global::Cytatra.VendSys.UserInterface.Properties.Resources.ledorange;
            this.grpCriticals.Appearance = appearance51;
            this.grpCriticals.Controls.Add(this.pbCritical);
            this.grpCriticals.Controls.Add(this.lblCriticalItemsToPick);
            this.grpCriticals.Controls.Add(this.lblCriticalSoldoutItems);
            this.grpCriticals.Controls.Add(this.numCriticalSoldoutItems);
            this.grpCriticals.Controls.Add(this.numCriticalMinimumItemsToPick);
            this.grpCriticals.Controls.Add(this.lblCriticalFillPercentBelow);
            this.grpCriticals.Controls.Add(this.numCriticalFillPercent);
            resources.ApplyResources(this.grpCriticals, "grpCriticals");
            this.grpCriticals.Name = "grpCriticals";
            // 
            // pbCritical
            // 
            resources.ApplyResources(this.pbCritical, "pbCritical");
            this.pbCritical.BorderShadowColor = System.Drawing.Color.Empty;
            this.pbCritical.Image = resources.GetObject("pbCritical.Image");
            this.pbCritical.Name = "pbCritical";
            // 
            // lblCriticalItemsToPick
            // 
            resources.ApplyResources(this.lblCriticalItemsToPick, "lblCriticalItemsToPick");
            this.lblCriticalItemsToPick.Name = "lblCriticalItemsToPick";
            // 
            // lblCriticalSoldoutItems
            // 
            resources.ApplyResources(this.lblCriticalSoldoutItems, "lblCriticalSoldoutItems");
            this.lblCriticalSoldoutItems.Name = "lblCriticalSoldoutItems";
            // 
            // numCriticalSoldoutItems
            // 
            resources.ApplyResources(appearance52, "appearance52");
            this.numCriticalSoldoutItems.Appearance = appearance52;
            resources.ApplyResources(this.numCriticalSoldoutItems, "numCriticalSoldoutItems");
            this.numCriticalSoldoutItems.MaskInput = "nnn";
            this.numCriticalSoldoutItems.MaxValue = 99;
            this.numCriticalSoldoutItems.MinValue = 0;
            this.numCriticalSoldoutItems.Name = "numCriticalSoldoutItems";
            this.numCriticalSoldoutItems.PromptChar = ' ';
            this.numCriticalSoldoutItems.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.numCriticalSoldoutItems.SpinIncrement = 1;
            this.numCriticalSoldoutItems.ValueChanged += new System.EventHandler(this.numCriticalSoldoutItems_ValueChanged);
            // 
            // numCriticalMinimumItemsToPick
            // 
            resources.ApplyResources(appearance53, "appearance53");
            this.numCriticalMinimumItemsToPick.Appearance = appearance53;
            resources.ApplyResources(this.numCriticalMinimumItemsToPick, "numCriticalMinimumItemsToPick");
            this.numCriticalMinimumItemsToPick.MaskInput = "nnn";
            this.numCriticalMinimumItemsToPick.MaxValue = 999;
            this.numCriticalMinimumItemsToPick.MinValue = 0;
            this.numCriticalMinimumItemsToPick.Name = "numCriticalMinimumItemsToPick";
            this.numCriticalMinimumItemsToPick.PromptChar = ' ';
            this.numCriticalMinimumItemsToPick.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.numCriticalMinimumItemsToPick.SpinIncrement = 1;
            this.numCriticalMinimumItemsToPick.ValueChanged += new System.EventHandler(this.numCriticalMinimumItemsToPick_ValueChanged);
            // 
            // lblCriticalFillPercentBelow
            // 
            resources.ApplyResources(this.lblCriticalFillPercentBelow, "lblCriticalFillPercentBelow");
            this.lblCriticalFillPercentBelow.Name = "lblCriticalFillPercentBelow";
            // 
            // numCriticalFillPercent
            // 
            resources.ApplyResources(appearance54, "appearance54");
            this.numCriticalFillPercent.Appearance = appearance54;
            resources.ApplyResources(this.numCriticalFillPercent, "numCriticalFillPercent");
            this.numCriticalFillPercent.MaskInput = "nnn";
            this.numCriticalFillPercent.MaxValue = 100;
            this.numCriticalFillPercent.MinValue = 0;
            this.numCriticalFillPercent.Name = "numCriticalFillPercent";
            this.numCriticalFillPercent.PromptChar = ' ';
            this.numCriticalFillPercent.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.numCriticalFillPercent.SpinIncrement = 5;
            this.numCriticalFillPercent.Value = 50;
            this.numCriticalFillPercent.ValueChanged += new System.EventHandler(this.numCriticalFillPercent_ValueChanged);
            // 
            // chkUseDynamicScheduling
            // 
            resources.ApplyResources(this.chkUseDynamicScheduling, "chkUseDynamicScheduling");
            this.chkUseDynamicScheduling.Name = "chkUseDynamicScheduling";
            this.chkUseDynamicScheduling.CheckedChanged += new System.EventHandler(this.chkUseDynamicScheduling_CheckedChanged);
            // 
            // numSoldoutItemsThreshold
            // 
            resources.ApplyResources(appearance55, "appearance55");
            this.numSoldoutItemsThreshold.Appearance = appearance55;
            resources.ApplyResources(this.numSoldoutItemsThreshold, "numSoldoutItemsThreshold");
            this.numSoldoutItemsThreshold.MaskInput = "nn";
            this.numSoldoutItemsThreshold.MaxValue = 99;
            this.numSoldoutItemsThreshold.MinValue = 0;
            this.numSoldoutItemsThreshold.Name = "numSoldoutItemsThreshold";
            this.numSoldoutItemsThreshold.PromptChar = ' ';
            this.numSoldoutItemsThreshold.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.numSoldoutItemsThreshold.SpinIncrement = 1;
            this.numSoldoutItemsThreshold.ValueChanged += new System.EventHandler(this.numSoldoutItemsThreshold_ValueChanged);
            // 
            // numEmptyLaneThreshold
            // 
            resources.ApplyResources(appearance56, "appearance56");
            this.numEmptyLaneThreshold.Appearance = appearance56;
            resources.ApplyResources(this.numEmptyLaneThreshold, "numEmptyLaneThreshold");
            this.numEmptyLaneThreshold.MaskInput = "nn";
            this.numEmptyLaneThreshold.MaxValue = 99;
            this.numEmptyLaneThreshold.MinValue = 0;
            this.numEmptyLaneThreshold.Name = "numEmptyLaneThreshold";
            this.numEmptyLaneThreshold.PromptChar = ' ';
            this.numEmptyLaneThreshold.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.numEmptyLaneThreshold.SpinIncrement = 1;
            this.numEmptyLaneThreshold.ValueChanged += new System.EventHandler(this.numEmptyLaneThreshold_ValueChanged);
            // 
            // numMachineFillPercent
            // 
            resources.ApplyResources(appearance57, "appearance57");
            this.numMachineFillPercent.Appearance = appearance57;
            resources.ApplyResources(this.numMachineFillPercent, "numMachineFillPercent");
            this.numMachineFillPercent.MaskInput = "nnn";
            this.numMachineFillPercent.MaxValue = 100;
            this.numMachineFillPercent.MinValue = 0;
            this.numMachineFillPercent.Name = "numMachineFillPercent";
            this.numMachineFillPercent.PromptChar = ' ';
            this.numMachineFillPercent.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.numMachineFillPercent.SpinIncrement = 5;
            this.numMachineFillPercent.Value = 50;
            this.numMachineFillPercent.ValueChanged += new System.EventHandler(this.numMachineFillPercent_ValueChanged);
            // 
            // chkMachinesWithSoldoutItems
            // 
            this.chkMachinesWithSoldoutItems.Checked = true;
            this.chkMachinesWithSoldoutItems.CheckState = System.Windows.Forms.CheckState.Checked;
            resources.ApplyResources(this.chkMachinesWithSoldoutItems, "chkMachinesWithSoldoutItems");
            this.chkMachinesWithSoldoutItems.Name = "chkMachinesWithSoldoutItems";
            this.chkMachinesWithSoldoutItems.CheckedChanged += new System.EventHandler(this.chkMachinesWithSoldoutItems_CheckedChanged);
            // 
            // curCashInMachine
            // 
            resources.ApplyResources(this.curCashInMachine, "curCashInMachine");
            this.curCashInMachine.MaskInput = "nnnn";
            this.curCashInMachine.MaxValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.curCashInMachine.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.curCashInMachine.Name = "curCashInMachine";
            this.curCashInMachine.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.curCashInMachine.SpinIncrement = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.curCashInMachine.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.curCashInMachine.ValueChanged += new System.EventHandler(this.curCashInMachine_ValueChanged);
            // 
            // chkMachinesWithEmptyLanes
            // 
            this.chkMachinesWithEmptyLanes.Checked = true;
            this.chkMachinesWithEmptyLanes.CheckState = System.Windows.Forms.CheckState.Checked;
            resources.ApplyResources(this.chkMachinesWithEmptyLanes, "chkMachinesWithEmptyLanes");
            this.chkMachinesWithEmptyLanes.Name = "chkMachinesWithEmptyLanes";
            this.chkMachinesWithEmptyLanes.CheckedChanged += new System.EventHandler(this.chkMachinesWithEmptyLanes_CheckedChanged);
            // 
            // chkCashInMachine
            // 
            this.chkCashInMachine.Checked = true;
            this.chkCashInMachine.CheckState = System.Windows.Forms.CheckState.Checked;
            resources.ApplyResources(this.chkCashInMachine, "chkCashInMachine");
            this.chkCashInMachine.Name = "chkCashInMachine";
            this.chkCashInMachine.CheckedChanged += new System.EventHandler(this.chkCashInMachine_CheckedChanged);
            // 
            // chkMachineFillPercent
            // 
            this.chkMachineFillPercent.Checked = true;
            this.chkMachineFillPercent.CheckState = System.Windows.Forms.CheckState.Checked;
            resources.ApplyResources(this.chkMachineFillPercent, "chkMachineFillPercent");
            this.chkMachineFillPercent.Name = "chkMachineFillPercent";
            this.chkMachineFillPercent.CheckedChanged += new System.EventHandler(this.chkMachineFillPercent_CheckedChanged);
            // 
            // trkCashInMachine
            // 
            this.trkCashInMachine.LargeChange = 20;
            resources.ApplyResources(this.trkCashInMachine, "trkCashInMachine");
            this.trkCashInMachine.MaxValue = 1000;
            this.trkCashInMachine.Name = "trkCashInMachine";
            this.trkCashInMachine.Padding = new System.Drawing.Size(2, 2);
            this.trkCashInMachine.SmallChange = 20;
            this.trkCashInMachine.TrackClickAction = Infragistics.Win.UltraWinEditors.TrackClickAction.LargeChange;
            this.trkCashInMachine.Value = 100;
            this.trkCashInMachine.ValueObject = 100;
            this.trkCashInMachine.ValueChanged += new System.EventHandler(this.trkCashInMachine_ValueChanged);
            // 
            // trkMachineFillPercent
            // 
            this.trkMachineFillPercent.LargeChange = 10;
            resources.ApplyResources(this.trkMachineFillPercent, "trkMachineFillPercent");
            this.trkMachineFillPercent.MaxValue = 100;
            this.trkMachineFillPercent.Name = "trkMachineFillPercent";
            this.trkMachineFillPercent.Padding = new System.Drawing.Size(2, 2);
            this.trkMachineFillPercent.SmallChange = 10;
            this.trkMachineFillPercent.TrackClickAction = Infragistics.Win.UltraWinEditors.TrackClickAction.LargeChange;
            this.trkMachineFillPercent.Value = 50;
            this.trkMachineFillPercent.ValueObject = 50;
            this.trkMachineFillPercent.ValueChanged += new System.EventHandler(this.trkMachineFillPercent_ValueChanged);
            // 
            // grpWarnings
            // 
            appearance58.Image = global::Cytatra.VendSys.UserInterface.Properties.Resources.ledorange;
            this.grpWarnings.Appearance = appearance58;
            this.grpWarnings.Controls.Add(this.pbWarning);
            this.grpWarnings.Controls.Add(this.lblWarningItemsToPick);
            this.grpWarnings.Controls.Add(this.lblWarningSoldoutItems);
            this.grpWarnings.Controls.Add(this.numWarningMinimumItemsToPick);
            this.grpWarnings.Controls.Add(this.numWarningSoldoutItems);
            this.grpWarnings.Controls.Add(this.lblWarningFillPercentBelow);
            this.grpWarnings.Controls.Add(this.numWarningFillPercent);
            resources.ApplyResources(this.grpWarnings, "grpWarnings");
            this.grpWarnings.Name = "grpWarnings";
            // 
            // pbWarning
            // 
            resources.ApplyResources(this.pbWarning, "pbWarning");
            this.pbWarning.BorderShadowColor = System.Drawing.Color.Empty;
            this.pbWarning.Image = resources.GetObject("pbWarning.Image");
            this.pbWarning.Name = "pbWarning";
            // 
            // lblWarningItemsToPick
            // 
            resources.ApplyResources(this.lblWarningItemsToPick, "lblWarningItemsToPick");
            this.lblWarningItemsToPick.Name = "lblWarningItemsToPick";
            // 
            // lblWarningSoldoutItems
            // 
            resources.ApplyResources(this.lblWarningSoldoutItems, "lblWarningSoldoutItems");
            this.lblWarningSoldoutItems.Name = "lblWarningSoldoutItems";
            // 
            // numWarningMinimumItemsToPick
            // 
            resources.ApplyResources(appearance59, "appearance59");
            this.numWarningMinimumItemsToPick.Appearance = appearance59;
            resources.ApplyResources(this.numWarningMinimumItemsToPick, "numWarningMinimumItemsToPick");
            this.numWarningMinimumItemsToPick.MaskInput = "nnn";
            this.numWarningMinimumItemsToPick.MaxValue = 999;
            this.numWarningMinimumItemsToPick.MinValue = 0;
            this.numWarningMinimumItemsToPick.Name = "numWarningMinimumItemsToPick";
            this.numWarningMinimumItemsToPick.PromptChar = ' ';
            this.numWarningMinimumItemsToPick.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.numWarningMinimumItemsToPick.SpinIncrement = 1;
            this.numWarningMinimumItemsToPick.ValueChanged += new System.EventHandler(this.numWarningMinimumItemsToPick_ValueChanged);
            // 
            // numWarningSoldoutItems
            // 
            resources.ApplyResources(appearance60, "appearance60");
            this.numWarningSoldoutItems.Appearance = appearance60;
            resources.ApplyResources(this.numWarningSoldoutItems, "numWarningSoldoutItems");
            this.numWarningSoldoutItems.MaskInput = "nnn";
            this.numWarningSoldoutItems.MaxValue = 99;
            this.numWarningSoldoutItems.MinValue = 0;
            this.numWarningSoldoutItems.Name = "numWarningSoldoutItems";
            this.numWarningSoldoutItems.PromptChar = ' ';
            this.numWarningSoldoutItems.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.numWarningSoldoutItems.SpinIncrement = 1;
            this.numWarningSoldoutItems.ValueChanged += new System.EventHandler(this.numWarningSoldoutItems_ValueChanged);
            // 
            // lblWarningFillPercentBelow
            // 
            resources.ApplyResources(this.lblWarningFillPercentBelow, "lblWarningFillPercentBelow");
            this.lblWarningFillPercentBelow.Name = "lblWarningFillPercentBelow";
            // 
            // numWarningFillPercent
            // 
            resources.ApplyResources(appearance61, "appearance61");
            this.numWarningFillPercent.Appearance = appearance61;
            resources.ApplyResources(this.numWarningFillPercent, "numWarningFillPercent");
            this.numWarningFillPercent.MaskInput = "nnn";
            this.numWarningFillPercent.MaxValue = 100;
            this.numWarningFillPercent.MinValue = 0;
            this.numWarningFillPercent.Name = "numWarningFillPercent";
            this.numWarningFillPercent.PromptChar = ' ';
            this.numWarningFillPercent.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.numWarningFillPercent.SpinIncrement = 5;
            this.numWarningFillPercent.Value = 50;
            this.numWarningFillPercent.ValueChanged += new System.EventHandler(this.numWarningFillPercent_ValueChanged);
            // 
            // bottomPanel
            // 
            resources.ApplyResources(this.bottomPanel, "bottomPanel");
            this.bottomPanel.Name = "bottomPanel";
            // 
            // fillPanel
            // 
            this.fillPanel.Controls.Add(this.splitterMain);
            resources.ApplyResources(this.fillPanel, "fillPanel");
            this.fillPanel.Name = "fillPanel";
            // 
            // splitterMain
            // 
            resources.ApplyResources(this.splitterMain, "splitterMain");
            this.splitterMain.Name = "splitterMain";
            // 
            // splitterMain.Panel1
            // 
            this.splitterMain.Panel1.Controls.Add(this.mainSplitter);
            // 
            // splitterMain.Panel2
            // 
            this.splitterMain.Panel2.Controls.Add(this.rightSplitter);
            this.splitterMain.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.splitterMain_SplitterMoved);
            // 
            // mainSplitter
            // 
            resources.ApplyResources(this.mainSplitter, "mainSplitter");
            this.mainSplitter.Name = "mainSplitter";
            // 
            // mainSplitter.Panel1Collapsed
            // 
            this.mainSplitter.Panel1Collapsed = true;
            // 
            // mainSplitter.Panel2
            // 
            this.mainSplitter.Panel2.Controls.Add(this.txtSearch);
            this.mainSplitter.Panel2.Controls.Add(this.pbLowPriorityFault);
            this.mainSplitter.Panel2.Controls.Add(this.lnkIconsHelp);
            this.mainSplitter.Panel2.Controls.Add(this.btnShowHideDetails);
            this.mainSplitter.Panel2.Controls.Add(this.lblMessages);
            this.mainSplitter.Panel2.Controls.Add(this.lnkUncheckAll);
            this.mainSplitter.Panel2.Controls.Add(this.lnkCustomizeColumns);
            this.mainSplitter.Panel2.Controls.Add(this.lnkCheckAll);
            this.mainSplitter.Panel2.Controls.Add(this.btnViewMap);
            this.mainSplitter.Panel2.Controls.Add(this.lblRouteDistance);
            this.mainSplitter.Panel2.Controls.Add(this.btnRefresh);
            this.mainSplitter.Panel2.Controls.Add(this.lblAccounts);
            this.mainSplitter.Panel2.Controls.Add(this.lblServices);
            this.mainSplitter.Panel2.Controls.Add(this.label2);
            this.mainSplitter.Panel2.Controls.Add(this.lblSearch);
            this.mainSplitter.Panel2.Controls.Add(this.lblTotalServices);
            this.mainSplitter.Panel2.Controls.Add(this.cmbFilterRoute);
            this.mainSplitter.Panel2.Controls.Add(this.btnApplyRestock);
            this.mainSplitter.Panel2.Controls.Add(this.btnDeleteAll);
            this.mainSplitter.Panel2.Controls.Add(this.btnDeleteRestock);
            this.mainSplitter.Panel2.Controls.Add(this.gridMachines);
            this.mainSplitter.Panel2.Controls.Add(this.lblFilterRoute);
            this.mainSplitter.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.mainSplitter_SplitterMoved);
            // 
            // txtSearch
            // 
            resources.ApplyResources(this.txtSearch, "txtSearch");
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.ValueChanged += new System.EventHandler(this.txtSearch_ValueChanged);
            // 
            // pbLowPriorityFault
            // 
            resources.ApplyResources(this.pbLowPriorityFault, "pbLowPriorityFault");
            this.pbLowPriorityFault.BorderShadowColor = System.Drawing.Color.Empty;
            this.pbLowPriorityFault.Image = resources.GetObject("pbLowPriorityFault.Image");
            this.pbLowPriorityFault.Name = "pbLowPriorityFault";
            // 
            // lnkIconsHelp
            // 
            resources.ApplyResources(this.lnkIconsHelp, "lnkIconsHelp");
            this.lnkIconsHelp.Name = "lnkIconsHelp";
            this.lnkIconsHelp.TabStop = true;
            this.lnkIconsHelp.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkIconsHelp_LinkClicked);
            // 
            // btnShowHideDetails
            // 
            resources.ApplyResources(this.btnShowHideDetails, "btnShowHideDetails");
            appearance62.Image = global::Cytatra.VendSys.UserInterface.Properties.Resources.right24;
            this.btnShowHideDetails.Appearance = appearance62;
            this.btnShowHideDetails.Name = "btnShowHideDetails";
            this.btnShowHideDetails.Click += new System.EventHandler(this.btnShowHideDetails_Click);
            // 
            // lblMessages
            // 
            resources.ApplyResources(this.lblMessages, "lblMessages");
            appearance63.BorderColor = System.Drawing.Color.DarkGray;
            this.lblMessages.Appearance = appearance63;
            this.lblMessages.BorderStyle = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            this.lblMessages.Name = "lblMessages";
            this.lblMessages.ReadOnly = true;
            this.lblMessages.Scrollbars = System.Windows.Forms.ScrollBars.Vertical;
            this.lblMessages.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // lnkUncheckAll
            // 
            resources.ApplyResources(this.lnkUncheckAll, "lnkUncheckAll");
            this.lnkUncheckAll.Name = "lnkUncheckAll";
            this.lnkUncheckAll.TabStop = true;
            this.lnkUncheckAll.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkUncheckAll_LinkClicked);
            // 
            // lnkCustomizeColumns
            // 
            resources.ApplyResources(this.lnkCustomizeColumns, "lnkCustomizeColumns");
            this.lnkCustomizeColumns.Name = "lnkCustomizeColumns";
            this.lnkCustomizeColumns.TabStop = true;
            this.lnkCustomizeColumns.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkCustomizeColumns_LinkClicked);
            // 
            // lnkCheckAll
            // 
            resources.ApplyResources(this.lnkCheckAll, "lnkCheckAll");
            this.lnkCheckAll.Name = "lnkCheckAll";
            this.lnkCheckAll.TabStop = true;
            this.lnkCheckAll.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkCheckAll_LinkClicked);
            // 
            // btnViewMap
            // 
            resources.ApplyResources(this.btnViewMap, "btnViewMap");
            appearance64.Image = global::Cytatra.VendSys.UserInterface.Properties.Resources.globe;
            this.btnViewMap.Appearance = appearance64;
            this.btnViewMap.Name = "btnViewMap";
            this.btnViewMap.Click += new System.EventHandler(this.btnViewMap_Click);
            // 
            // lblRouteDistance
            // 
            resources.ApplyResources(this.lblRouteDistance, "lblRouteDistance");
            appearance65.BorderColor = System.Drawing.Color.DarkGray;
            appearance65.FontData.SizeInPoints = ((float)(resources.GetObject("resource.SizeInPoints")));
            appearance65.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            appearance65.ImageHAlign = Infragistics.Win.HAlign.Left;
            resources.ApplyResources(appearance65, "appearance65");
            this.lblRouteDistance.Appearance = appearance65;
            this.lblRouteDistance.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            this.lblRouteDistance.Name = "lblRouteDistance";
            this.lblRouteDistance.Padding = new System.Drawing.Size(5, 0);
            this.lblRouteDistance.Click += new System.EventHandler(this.lblRouteDistance_Click);
            // 
            // btnRefresh
            // 
            resources.ApplyResources(this.btnRefresh, "btnRefresh");
            appearance66.Image = global::Cytatra.VendSys.UserInterface.Properties.Resources.refresh16;
            this.btnRefresh.Appearance = appearance66;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // lblAccounts
            // 
            resources.ApplyResources(appearance67, "appearance67");
            this.lblAccounts.Appearance = appearance67;
            this.lblAccounts.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            resources.ApplyResources(this.lblAccounts, "lblAccounts");
            this.lblAccounts.Name = "lblAccounts";
            // 
            // lblServices
            // 
            resources.ApplyResources(appearance68, "appearance68");
            this.lblServices.Appearance = appearance68;
            this.lblServices.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            resources.ApplyResources(this.lblServices, "lblServices");
            this.lblServices.Name = "lblServices";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // lblSearch
            // 
            resources.ApplyResources(this.lblSearch, "lblSearch");
            this.lblSearch.Name = "lblSearch";
            // 
            // lblTotalServices
            // 
            resources.ApplyResources(this.lblTotalServices, "lblTotalServices");
            this.lblTotalServices.Name = "lblTotalServices";
            // 
            // cmbFilterRoute
            // 
            appearance69.BackColor = System.Drawing.Color.White;
            this.cmbFilterRoute.Appearance = appearance69;
            this.cmbFilterRoute.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.cmbFilterRoute, "cmbFilterRoute");
            this.cmbFilterRoute.IntValue = 0;
            this.cmbFilterRoute.Item = null;
            this.cmbFilterRoute.LoadOnDemand = false;
            this.cmbFilterRoute.Name = "cmbFilterRoute";
            this.cmbFilterRoute.SelectSingleRoute = false;
            this.cmbFilterRoute.ValueChanged += new System.EventHandler(this.cmbFilterRoute_ValueChanged);
            // 
            // btnApplyRestock
            // 
            resources.ApplyResources(this.btnApplyRestock, "btnApplyRestock");
            appearance70.Image = global::Cytatra.VendSys.UserInterface.Properties.Resources.tick_16;
            this.btnApplyRestock.Appearance = appearance70;
            this.btnApplyRestock.Name = "btnApplyRestock";
            this.btnApplyRestock.Click += new System.EventHandler(this.btnApplyRestock_Click);
            // 
            // btnDeleteAll
            // 
            resources.ApplyResources(this.btnDeleteAll, "btnDeleteAll");
            appearance71.Image = global::Cytatra.VendSys.UserInterface.Properties.Resources.RedCross;
            this.btnDeleteAll.Appearance = appearance71;
            this.btnDeleteAll.Name = "btnDeleteAll";
            this.btnDeleteAll.Click += new System.EventHandler(this.btnDeleteAll_Click);
            // 
            // btnDeleteRestock
            // 
            resources.ApplyResources(this.btnDeleteRestock, "btnDeleteRestock");
            appearance72.Image = global::Cytatra.VendSys.UserInterface.Properties.Resources.RedCross;
            this.btnDeleteRestock.Appearance = appearance72;
            this.btnDeleteRestock.ImageList = this.serviceIcons;
            this.btnDeleteRestock.Name = "btnDeleteRestock";
            this.btnDeleteRestock.Click += new System.EventHandler(this.btnDeleteRestock_Click);
            // 
            // gridMachines
            // 
            resources.ApplyResources(this.gridMachines, "gridMachines");
            appearance73.BackColor = System.Drawing.SystemColors.Window;
            appearance73.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.gridMachines.DisplayLayout.Appearance = appearance73;
            this.gridMachines.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.gridMachines.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gridMachines.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance74.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance74.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance74.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance74.BorderColor = System.Drawing.SystemColors.Window;
            this.gridMachines.DisplayLayout.GroupByBox.Appearance = appearance74;
            appearance75.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridMachines.DisplayLayout.GroupByBox.BandLabelAppearance = appearance75;
            this.gridMachines.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance76.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance76.BackColor2 = System.Drawing.SystemColors.Control;
            appearance76.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance76.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridMachines.DisplayLayout.GroupByBox.PromptAppearance = appearance76;
            this.gridMachines.DisplayLayout.MaxColScrollRegions = 1;
            this.gridMachines.DisplayLayout.MaxRowScrollRegions = 1;
            appearance77.BackColor = System.Drawing.SystemColors.Window;
            appearance77.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gridMachines.DisplayLayout.Override.ActiveCellAppearance = appearance77;
            appearance78.BackColor = System.Drawing.SystemColors.Highlight;
            appearance78.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gridMachines.DisplayLayout.Override.ActiveRowAppearance = appearance78;
            this.gridMachines.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
            this.gridMachines.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.gridMachines.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.gridMachines.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.gridMachines.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.gridMachines.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.gridMachines.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gridMachines.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance79.BackColor = System.Drawing.SystemColors.Window;
            this.gridMachines.DisplayLayout.Override.CardAreaAppearance = appearance79;
            appearance80.BorderColor = System.Drawing.Color.Silver;
            appearance80.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gridMachines.DisplayLayout.Override.CellAppearance = appearance80;
            this.gridMachines.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.gridMachines.DisplayLayout.Override.CellPadding = 0;
            appearance81.BackColor = System.Drawing.SystemColors.Control;
            appearance81.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance81.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance81.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance81.BorderColor = System.Drawing.SystemColors.Window;
            this.gridMachines.DisplayLayout.Override.GroupByRowAppearance = appearance81;
            resources.ApplyResources(appearance82, "appearance82");
            this.gridMachines.DisplayLayout.Override.HeaderAppearance = appearance82;
            this.gridMachines.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridMachines.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance83.BackColor = System.Drawing.SystemColors.Window;
            appearance83.BorderColor = System.Drawing.Color.Silver;
            this.gridMachines.DisplayLayout.Override.RowAppearance = appearance83;
            this.gridMachines.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridMachines.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.gridMachines.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridMachines.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance84.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gridMachines.DisplayLayout.Override.TemplateAddRowAppearance = appearance84;
            this.gridMachines.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridMachines.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridMachines.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
            this.gridMachines.Name = "gridMachines";
            this.gridMachines.AfterCellActivate += new System.EventHandler(this.gridMachines_AfterCellActivate);
            this.gridMachines.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.gridMachines_AfterCellUpdate);
            this.gridMachines.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridMachines_InitializeLayout);
            this.gridMachines.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.gridMachines_InitializeRow);
            this.gridMachines.AfterRowActivate += new System.EventHandler(this.gridMachines_AfterRowActivate);
            this.gridMachines.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.gridMachines_CellChange);
            this.gridMachines.BeforeEnterEditMode += new System.ComponentModel.CancelEventHandler(this.gridMachines_BeforeEnterEditMode);
            this.gridMachines.BeforeCellUpdate += new Infragistics.Win.UltraWinGrid.BeforeCellUpdateEventHandler(this.gridMachines_BeforeCellUpdate);
            this.gridMachines.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.gridMachines_ClickCell);
            this.gridMachines.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.gridMachines_DoubleClickRow);
            this.gridMachines.Enter += new System.EventHandler(this.gridMachines_Enter);
            this.gridMachines.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridMachines_KeyDown);
            // 
            // lblFilterRoute
            // 
            resources.ApplyResources(this.lblFilterRoute, "lblFilterRoute");
            this.lblFilterRoute.Name = "lblFilterRoute";
            // 
            // rightSplitter
            // 
            resources.ApplyResources(this.rightSplitter, "rightSplitter");
            this.rightSplitter.Name = "rightSplitter";
            // 
            // rightSplitter.Panel1
            // 
            this.rightSplitter.Panel1.Controls.Add(this.chkLockDetailsHistoryPane);
            this.rightSplitter.Panel1.Controls.Add(this.tabHistoryAlerts);
            // 
            // rightSplitter.Panel2
            // 
            this.rightSplitter.Panel2.Controls.Add(this.label1);
            this.rightSplitter.Panel2.Controls.Add(this.gridDetails);
            // 
            // chkLockDetailsHistoryPane
            // 
            this.chkLockDetailsHistoryPane.Checked = true;
            this.chkLockDetailsHistoryPane.CheckState = System.Windows.Forms.CheckState.Checked;
            resources.ApplyResources(this.chkLockDetailsHistoryPane, "chkLockDetailsHistoryPane");
            this.chkLockDetailsHistoryPane.Name = "chkLockDetailsHistoryPane";
            this.chkLockDetailsHistoryPane.CheckedChanged += new System.EventHandler(this.chkLockDetailsHistoryPane_CheckedChanged);
            // 
            // tabHistoryAlerts
            // 
            resources.ApplyResources(this.tabHistoryAlerts, "tabHistoryAlerts");
            this.tabHistoryAlerts.Controls.Add(this.ultraTabSharedControlsPage1);
            this.tabHistoryAlerts.Controls.Add(this.ultraTabPageControl1);
            this.tabHistoryAlerts.Controls.Add(this.ultraTabPageControl2);
            this.tabHistoryAlerts.Controls.Add(this.ultraTabPageControl3);
            this.tabHistoryAlerts.Name = "tabHistoryAlerts";
            this.tabHistoryAlerts.SharedControlsPage = this.ultraTabSharedControlsPage1;
            ultraTab1.Key = "History";
            ultraTab1.TabPage = this.ultraTabPageControl1;
            resources.ApplyResources(ultraTab1, "ultraTab1");
            ultraTab1.ForceApplyResources = "";
            ultraTab2.Key = "Alerts";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            resources.ApplyResources(ultraTab2, "ultraTab2");
            ultraTab2.ForceApplyResources = "";
            ultraTab3.Key = "Forecast";
            ultraTab3.TabPage = this.ultraTabPageControl3;
            resources.ApplyResources(ultraTab3, "ultraTab3");
            ultraTab3.ForceApplyResources = "";
            this.tabHistoryAlerts.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3});
            this.tabHistoryAlerts.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.tabHistoryAlerts_SelectedTabChanged);
            // 
            // ultraTabSharedControlsPage1
            // 
            resources.ApplyResources(this.ultraTabSharedControlsPage1, "ultraTabSharedControlsPage1");
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // gridDetails
            // 
            resources.ApplyResources(this.gridDetails, "gridDetails");
            appearance85.BackColor = System.Drawing.SystemColors.Window;
            appearance85.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.gridDetails.DisplayLayout.Appearance = appearance85;
            this.gridDetails.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.gridDetails.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gridDetails.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance86.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance86.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance86.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance86.BorderColor = System.Drawing.SystemColors.Window;
            this.gridDetails.DisplayLayout.GroupByBox.Appearance = appearance86;
            appearance87.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridDetails.DisplayLayout.GroupByBox.BandLabelAppearance = appearance87;
            this.gridDetails.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance88.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance88.BackColor2 = System.Drawing.SystemColors.Control;
            appearance88.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance88.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridDetails.DisplayLayout.GroupByBox.PromptAppearance = appearance88;
            this.gridDetails.DisplayLayout.MaxColScrollRegions = 1;
            this.gridDetails.DisplayLayout.MaxRowScrollRegions = 1;
            appearance89.BackColor = System.Drawing.SystemColors.Window;
            appearance89.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gridDetails.DisplayLayout.Override.ActiveCellAppearance = appearance89;
            appearance90.BackColor = System.Drawing.SystemColors.Highlight;
            appearance90.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gridDetails.DisplayLayout.Override.ActiveRowAppearance = appearance90;
            this.gridDetails.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.gridDetails.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.gridDetails.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gridDetails.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance91.BackColor = System.Drawing.SystemColors.Window;
            this.gridDetails.DisplayLayout.Override.CardAreaAppearance = appearance91;
            appearance92.BorderColor = System.Drawing.Color.Silver;
            appearance92.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gridDetails.DisplayLayout.Override.CellAppearance = appearance92;
            this.gridDetails.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.gridDetails.DisplayLayout.Override.CellPadding = 0;
            appearance93.BackColor = System.Drawing.SystemColors.Control;
            appearance93.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance93.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance93.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance93.BorderColor = System.Drawing.SystemColors.Window;
            this.gridDetails.DisplayLayout.Override.GroupByRowAppearance = appearance93;
            resources.ApplyResources(appearance94, "appearance94");
            this.gridDetails.DisplayLayout.Override.HeaderAppearance = appearance94;
            this.gridDetails.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridDetails.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance95.BackColor = System.Drawing.SystemColors.Window;
            appearance95.BorderColor = System.Drawing.Color.Silver;
            this.gridDetails.DisplayLayout.Override.RowAppearance = appearance95;
            this.gridDetails.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridDetails.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridDetails.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridDetails.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance96.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gridDetails.DisplayLayout.Override.TemplateAddRowAppearance = appearance96;
            this.gridDetails.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridDetails.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridDetails.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
            this.gridDetails.Name = "gridDetails";
            this.gridDetails.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridDetails_InitializeLayout);
            this.gridDetails.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.gridDetails_InitializeRow);
            this.gridDetails.BeforeEnterEditMode += new System.ComponentModel.CancelEventHandler(this.gridDetails_BeforeEnterEditMode);
            this.gridDetails.Enter += new System.EventHandler(this.gridDetails_Enter);
            // 
            // MachineServiceForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.fillPanel);
            this.Controls.Add(this.bottomPanel);
            this.Controls.Add(this.topPanel);
            this.Name = "MachineServiceForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MachineServiceForm_FormClosing);
            this.Load += new System.EventHandler(this.MachineServiceForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MachineServiceForm_KeyDown);
            this.ultraTabPageControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridHistory)).EndInit();
            this.ultraTabPageControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridAlerts)).EndInit();
            this.ultraTabPageControl3.ResumeLayout(false);
            this.pnlForecast.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridForecast)).EndInit();
            this.topPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpMachineSelectionCriteria)).EndInit();
            this.grpMachineSelectionCriteria.ResumeLayout(false);
            this.grpMachineSelectionCriteria.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpServiceDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWarehouse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRoute)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRegion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpServiceRules)).EndInit();
            this.grpServiceRules.ResumeLayout(false);
            this.grpServiceRules.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkServiceWholeAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMinimumItemsToPick)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMinimumItemsToPick)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpCriticals)).EndInit();
            this.grpCriticals.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numCriticalSoldoutItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCriticalMinimumItemsToPick)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCriticalFillPercent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseDynamicScheduling)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSoldoutItemsThreshold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numEmptyLaneThreshold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMachineFillPercent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMachinesWithSoldoutItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curCashInMachine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMachinesWithEmptyLanes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCashInMachine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMachineFillPercent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkCashInMachine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkMachineFillPercent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpWarnings)).EndInit();
            this.grpWarnings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numWarningMinimumItemsToPick)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numWarningSoldoutItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numWarningFillPercent)).EndInit();
            this.fillPanel.ResumeLayout(false);
            this.splitterMain.Panel1.ResumeLayout(false);
            this.splitterMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitterMain)).EndInit();
            this.splitterMain.ResumeLayout(false);
            this.mainSplitter.Panel2.ResumeLayout(false);
            this.mainSplitter.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mainSplitter)).EndInit();
            this.mainSplitter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMessages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFilterRoute)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMachines)).EndInit();
            this.rightSplitter.Panel1.ResumeLayout(false);
            this.rightSplitter.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rightSplitter)).EndInit();
            this.rightSplitter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkLockDetailsHistoryPane)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabHistoryAlerts)).EndInit();
            this.tabHistoryAlerts.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridDetails)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
