/*
 * Declares the designer-built controls of the route planner form and releases its component
 * container on dispose. InitializeComponent creates the grids, editors, combos and toolbar
 * buttons, applies localized resources, and wires the event handlers the planning code defines,
 * including Load, FormClosing and the grid edit events. Several settings here shape that code: the
 * week count range, gridAssets' update mode, and the characters the schedule editor accepts.
 */
namespace Cytatra.VendSys.UserInterface
{
    partial class RoutePlannerForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only a disposing call releases the container; the base form disposes the controls
            // themselves.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RoutePlannerForm));
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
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
            this.topPanel = new System.Windows.Forms.Panel();
            this.chkIncludeBillChangers = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.dtpProposedDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.dateRange = new Cytatra.VendSys.UserControls.DateRangeEditor();
            this.optDisplayOptions = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.btnSetAll = new Infragistics.Win.Misc.UltraButton();
            this.btnUnSetAll = new Infragistics.Win.Misc.UltraButton();
            this.scheduleEditor = new Cytatra.VendSys.UserControls.ScheduleEditor();
            this.gridTargets = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.lblTarget = new Infragistics.Win.Misc.UltraLabel();
            this.numWeeks = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.lblWarehouse = new Infragistics.Win.Misc.UltraLabel();
            this.cmbWarehouse = new Cytatra.VendSys.UserControls.WarehouseCombo();
            this.lblRoute = new Infragistics.Win.Misc.UltraLabel();
            this.lblRegion = new Infragistics.Win.Misc.UltraLabel();
            this.cmbRoute = new Cytatra.VendSys.UserControls.RouteComboBox();
            this.cmbRegion = new Cytatra.VendSys.UserControls.RegionComboBox();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.btnLoad = new System.Windows.Forms.ToolStripButton();
            this.btnSaveSchedules = new System.Windows.Forms.ToolStripButton();
            this.btnSaveTargets = new System.Windows.Forms.ToolStripButton();
            this.btnRecalc = new System.Windows.Forms.ToolStripButton();
            this.btnExport = new System.Windows.Forms.ToolStripButton();
            this.btnProcessProposed = new System.Windows.Forms.ToolStripButton();
            this.lblWeeks = new Infragistics.Win.Misc.UltraLabel();
            this.pnlBottom = new Infragistics.Win.Misc.UltraPanel();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.lblTotalSales = new Infragistics.Win.Misc.UltraLabel();
            this.numSalesPerVisit = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.numVisits = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.lblVisits = new Infragistics.Win.Misc.UltraLabel();
            this.numTotalSales = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.gridProposed = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.gridSchedule = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.grpProposed = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.numProposedSalesPerVisit = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.pnlFill = new Infragistics.Win.Misc.UltraPanel();
            this.gridAssets = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.topPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkIncludeBillChangers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpProposedDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.optDisplayOptions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTargets)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numWeeks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWarehouse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRoute)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRegion)).BeginInit();
            this.toolStrip2.SuspendLayout();
            this.pnlBottom.ClientArea.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numSalesPerVisit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numVisits)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTotalSales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridProposed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSchedule)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpProposed)).BeginInit();
            this.grpProposed.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numProposedSalesPerVisit)).BeginInit();
            this.pnlFill.ClientArea.SuspendLayout();
            this.pnlFill.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridAssets)).BeginInit();
            this.SuspendLayout();
            // 
            // topPanel
            // 
            resources.ApplyResources(this.topPanel, "topPanel");
            this.topPanel.Controls.Add(this.chkIncludeBillChangers);
            this.topPanel.Controls.Add(this.dtpProposedDate);
            this.topPanel.Controls.Add(this.ultraLabel5);
            this.topPanel.Controls.Add(this.dateRange);
            this.topPanel.Controls.Add(this.optDisplayOptions);
            this.topPanel.Controls.Add(this.btnSetAll);
            this.topPanel.Controls.Add(this.btnUnSetAll);
            this.topPanel.Controls.Add(this.scheduleEditor);
            this.topPanel.Controls.Add(this.gridTargets);
            this.topPanel.Controls.Add(this.lblTarget);
            this.topPanel.Controls.Add(this.numWeeks);
            this.topPanel.Controls.Add(this.lblWarehouse);
            this.topPanel.Controls.Add(this.cmbWarehouse);
            this.topPanel.Controls.Add(this.lblRoute);
            this.topPanel.Controls.Add(this.lblRegion);
            this.topPanel.Controls.Add(this.cmbRoute);
            this.topPanel.Controls.Add(this.cmbRegion);
            this.topPanel.Controls.Add(this.toolStrip2);
            this.topPanel.Controls.Add(this.lblWeeks);
            this.topPanel.Name = "topPanel";
            // 
            // chkIncludeBillChangers
            // 
            resources.ApplyResources(this.chkIncludeBillChangers, "chkIncludeBillChangers");
            this.chkIncludeBillChangers.Name = "chkIncludeBillChangers";
            // 
            // dtpProposedDate
            // 
            resources.ApplyResources(this.dtpProposedDate, "dtpProposedDate");
            this.dtpProposedDate.Name = "dtpProposedDate";
            // 
            // ultraLabel5
            // 
            resources.ApplyResources(appearance1, "appearance1");
            this.ultraLabel5.Appearance = appearance1;
            resources.ApplyResources(this.ultraLabel5, "ultraLabel5");
            this.ultraLabel5.Name = "ultraLabel5";
            // 
            // dateRange
            // 
            this.dateRange.FromDateVisibility = true;
            resources.ApplyResources(this.dateRange, "dateRange");
            this.dateRange.Name = "dateRange";
            this.dateRange.PeriodId = null;
            this.dateRange.SuppressEvents = false;
            this.dateRange.DateRangeChanged += new System.Action<System.DateTime, System.DateTime>(this.dateRange_DateRangeChanged);
            // 
            // optDisplayOptions
            // 
            this.optDisplayOptions.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.optDisplayOptions.CheckedIndex = 1;
            valueListItem1.DataValue = 0;
            resources.ApplyResources(valueListItem1, "valueListItem1");
            valueListItem1.ForceApplyResources = "";
            valueListItem2.CheckState = System.Windows.Forms.CheckState.Checked;
            valueListItem2.DataValue = 1;
            resources.ApplyResources(valueListItem2, "valueListItem2");
            valueListItem2.ForceApplyResources = "";
            this.optDisplayOptions.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            resources.ApplyResources(this.optDisplayOptions, "optDisplayOptions");
            this.optDisplayOptions.Name = "optDisplayOptions";
            // 
            // btnSetAll
            // 
            resources.ApplyResources(this.btnSetAll, "btnSetAll");
            this.btnSetAll.Name = "btnSetAll";
            this.btnSetAll.Click += new System.EventHandler(this.btnSetAll_Click);
            // 
            // btnUnSetAll
            // 
            resources.ApplyResources(this.btnUnSetAll, "btnUnSetAll");
            this.btnUnSetAll.Name = "btnUnSetAll";
            this.btnUnSetAll.Click += new System.EventHandler(this.btnUnSetAll_Click);
            // 
            // scheduleEditor
            // 
            this.scheduleEditor.AllowedActions = new char[] {
        'c',
        'C',
        's',
        'S',
        '.'};
            resources.ApplyResources(this.scheduleEditor, "scheduleEditor");
            this.scheduleEditor.Name = "scheduleEditor";
            this.scheduleEditor.Schedule = "C......C......S......S......";
            this.scheduleEditor.OnScheduleChanged += new System.ComponentModel.PropertyChangedEventHandler(this.scheduleEditor_OnScheduleChanged);
            // 
            // gridTargets
            // 
            resources.ApplyResources(this.gridTargets, "gridTargets");
            appearance2.BackColor = System.Drawing.SystemColors.Window;
            appearance2.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.gridTargets.DisplayLayout.Appearance = appearance2;
            this.gridTargets.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.gridTargets.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gridTargets.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance3.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance3.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance3.BorderColor = System.Drawing.SystemColors.Window;
            this.gridTargets.DisplayLayout.GroupByBox.Appearance = appearance3;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridTargets.DisplayLayout.GroupByBox.BandLabelAppearance = appearance4;
            this.gridTargets.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance5.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance5.BackColor2 = System.Drawing.SystemColors.Control;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridTargets.DisplayLayout.GroupByBox.PromptAppearance = appearance5;
            this.gridTargets.DisplayLayout.MaxColScrollRegions = 1;
            this.gridTargets.DisplayLayout.MaxRowScrollRegions = 1;
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            appearance6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gridTargets.DisplayLayout.Override.ActiveCellAppearance = appearance6;
            appearance7.BackColor = System.Drawing.SystemColors.Highlight;
            appearance7.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gridTargets.DisplayLayout.Override.ActiveRowAppearance = appearance7;
            this.gridTargets.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.gridTargets.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.gridTargets.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.gridTargets.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.gridTargets.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gridTargets.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            this.gridTargets.DisplayLayout.Override.CardAreaAppearance = appearance8;
            appearance9.BorderColor = System.Drawing.Color.Silver;
            appearance9.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gridTargets.DisplayLayout.Override.CellAppearance = appearance9;
            this.gridTargets.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gridTargets.DisplayLayout.Override.CellPadding = 0;
            appearance10.BackColor = System.Drawing.SystemColors.Control;
            appearance10.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance10.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance10.BorderColor = System.Drawing.SystemColors.Window;
            this.gridTargets.DisplayLayout.Override.GroupByRowAppearance = appearance10;
            resources.ApplyResources(appearance11, "appearance11");
            this.gridTargets.DisplayLayout.Override.HeaderAppearance = appearance11;
            this.gridTargets.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridTargets.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance12.BackColor = System.Drawing.SystemColors.Window;
            appearance12.BorderColor = System.Drawing.Color.Silver;
            this.gridTargets.DisplayLayout.Override.RowAppearance = appearance12;
            this.gridTargets.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridTargets.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.gridTargets.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridTargets.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            appearance13.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gridTargets.DisplayLayout.Override.TemplateAddRowAppearance = appearance13;
            this.gridTargets.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridTargets.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridTargets.Name = "gridTargets";
            this.gridTargets.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridTargets_InitializeLayout);
            this.gridTargets.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.gridTargets_CellChange);
            this.gridTargets.BeforeEnterEditMode += new System.ComponentModel.CancelEventHandler(this.gridTargets_BeforeEnterEditMode);
            this.gridTargets.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridTargets_KeyDown);
            // 
            // lblTarget
            // 
            resources.ApplyResources(this.lblTarget, "lblTarget");
            resources.ApplyResources(appearance14, "appearance14");
            this.lblTarget.Appearance = appearance14;
            this.lblTarget.Name = "lblTarget";
            // 
            // numWeeks
            // 
            resources.ApplyResources(this.numWeeks, "numWeeks");
            this.numWeeks.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            this.numWeeks.MaskInput = "nnn";
            this.numWeeks.MaxValue = 100;
            this.numWeeks.MinValue = 1;
            this.numWeeks.Name = "numWeeks";
            this.numWeeks.Nullable = true;
            this.numWeeks.PromptChar = ' ';
            this.numWeeks.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.numWeeks.SpinIncrement = 1;
            this.numWeeks.Value = 6;
            this.numWeeks.ValueChanged += new System.EventHandler(this.numWeeks_ValueChanged);
            this.numWeeks.Enter += new System.EventHandler(this.numWeeks_Enter);
            // 
            // lblWarehouse
            // 
            resources.ApplyResources(appearance15, "appearance15");
            this.lblWarehouse.Appearance = appearance15;
            resources.ApplyResources(this.lblWarehouse, "lblWarehouse");
            this.lblWarehouse.Name = "lblWarehouse";
            // 
            // cmbWarehouse
            // 
            appearance16.BackColor = System.Drawing.Color.White;
            this.cmbWarehouse.Appearance = appearance16;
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
            // lblRoute
            // 
            resources.ApplyResources(appearance17, "appearance17");
            this.lblRoute.Appearance = appearance17;
            resources.ApplyResources(this.lblRoute, "lblRoute");
            this.lblRoute.Name = "lblRoute";
            // 
            // lblRegion
            // 
            resources.ApplyResources(appearance18, "appearance18");
            this.lblRegion.Appearance = appearance18;
            resources.ApplyResources(this.lblRegion, "lblRegion");
            this.lblRegion.Name = "lblRegion";
            // 
            // cmbRoute
            // 
            appearance19.BackColor = System.Drawing.Color.White;
            this.cmbRoute.Appearance = appearance19;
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
            appearance20.BackColor = System.Drawing.Color.White;
            this.cmbRegion.Appearance = appearance20;
            this.cmbRegion.BackColor = System.Drawing.Color.White;
            this.cmbRegion.IntValue = 0;
            this.cmbRegion.Item = null;
            this.cmbRegion.LoadOnDemand = false;
            resources.ApplyResources(this.cmbRegion, "cmbRegion");
            this.cmbRegion.Name = "cmbRegion";
            this.cmbRegion.ValueChanged += new System.EventHandler(this.cmbRegion_ValueChanged);
            // 
            // toolStrip2
            // 
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnLoad,
            this.btnSaveSchedules,
            this.btnSaveTargets,
            this.btnRecalc,
            this.btnExport,
            this.btnProcessProposed});
            resources.ApplyResources(this.toolStrip2, "toolStrip2");
            this.toolStrip2.Name = "toolStrip2";
            // 
            // btnLoad
            // 
            resources.ApplyResources(this.btnLoad, "btnLoad");
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
            // 
            // btnSaveSchedules
            // 
            resources.ApplyResources(this.btnSaveSchedules, "btnSaveSchedules");
            this.btnSaveSchedules.Name = "btnSaveSchedules";
            this.btnSaveSchedules.Click += new System.EventHandler(this.btnSaveSchedules_Click);
            // 
            // btnSaveTargets
            // 
            resources.ApplyResources(this.btnSaveTargets, "btnSaveTargets");
            this.btnSaveTargets.Name = "btnSaveTargets";
            this.btnSaveTargets.Click += new System.EventHandler(this.btnSaveTargets_Click);
            // 
            // btnRecalc
            // 
            resources.ApplyResources(this.btnRecalc, "btnRecalc");
            this.btnRecalc.Name = "btnRecalc";
            this.btnRecalc.Click += new System.EventHandler(this.btnRecalc_Click);
            // 
            // btnExport
            // 
            this.btnExport.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            resources.ApplyResources(this.btnExport, "btnExport");
            this.btnExport.Name = "btnExport";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnProcessProposed
            // 
            this.btnProcessProposed.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.btnProcessProposed, "btnProcessProposed");
            this.btnProcessProposed.Name = "btnProcessProposed";
            this.btnProcessProposed.Click += new System.EventHandler(this.btnProcessProposed_Click);
            // 
            // lblWeeks
            // 
            resources.ApplyResources(appearance21, "appearance21");
            this.lblWeeks.Appearance = appearance21;
            resources.ApplyResources(this.lblWeeks, "lblWeeks");
            this.lblWeeks.Name = "lblWeeks";
            // 
            // pnlBottom
            // 
            this.pnlBottom.ClientArea.Controls.Add(this.ultraGroupBox1);
            this.pnlBottom.ClientArea.Controls.Add(this.gridProposed);
            this.pnlBottom.ClientArea.Controls.Add(this.gridSchedule);
            this.pnlBottom.ClientArea.Controls.Add(this.ultraLabel2);
            this.pnlBottom.ClientArea.Controls.Add(this.ultraLabel1);
            this.pnlBottom.ClientArea.Controls.Add(this.grpProposed);
            resources.ApplyResources(this.pnlBottom, "pnlBottom");
            this.pnlBottom.Name = "pnlBottom";
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.lblTotalSales);
            this.ultraGroupBox1.Controls.Add(this.numSalesPerVisit);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel4);
            this.ultraGroupBox1.Controls.Add(this.numVisits);
            this.ultraGroupBox1.Controls.Add(this.lblVisits);
            this.ultraGroupBox1.Controls.Add(this.numTotalSales);
            resources.ApplyResources(this.ultraGroupBox1, "ultraGroupBox1");
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            // 
            // lblTotalSales
            // 
            resources.ApplyResources(appearance22, "appearance22");
            this.lblTotalSales.Appearance = appearance22;
            resources.ApplyResources(this.lblTotalSales, "lblTotalSales");
            this.lblTotalSales.Name = "lblTotalSales";
            // 
            // numSalesPerVisit
            // 
            appearance23.BackColor = System.Drawing.Color.White;
            appearance23.BackColorDisabled = System.Drawing.Color.White;
            this.numSalesPerVisit.Appearance = appearance23;
            this.numSalesPerVisit.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.numSalesPerVisit, "numSalesPerVisit");
            this.numSalesPerVisit.MaskInput = "nnnnnn.nn";
            this.numSalesPerVisit.MaxValue = new decimal(new int[] {
            1000000000,
            0,
            0,
            131072});
            this.numSalesPerVisit.MinValue = 0;
            this.numSalesPerVisit.Name = "numSalesPerVisit";
            this.numSalesPerVisit.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.numSalesPerVisit.PromptChar = ' ';
            this.numSalesPerVisit.ReadOnly = true;
            // 
            // ultraLabel4
            // 
            resources.ApplyResources(appearance24, "appearance24");
            this.ultraLabel4.Appearance = appearance24;
            resources.ApplyResources(this.ultraLabel4, "ultraLabel4");
            this.ultraLabel4.Name = "ultraLabel4";
            // 
            // numVisits
            // 
            appearance25.BackColor = System.Drawing.Color.White;
            appearance25.BackColorDisabled = System.Drawing.Color.White;
            this.numVisits.Appearance = appearance25;
            this.numVisits.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.numVisits, "numVisits");
            this.numVisits.MaskInput = "nnnnnn";
            this.numVisits.MaxValue = 10000000;
            this.numVisits.MinValue = 0;
            this.numVisits.Name = "numVisits";
            this.numVisits.PromptChar = ' ';
            this.numVisits.ReadOnly = true;
            // 
            // lblVisits
            // 
            resources.ApplyResources(appearance26, "appearance26");
            this.lblVisits.Appearance = appearance26;
            resources.ApplyResources(this.lblVisits, "lblVisits");
            this.lblVisits.Name = "lblVisits";
            // 
            // numTotalSales
            // 
            appearance27.BackColor = System.Drawing.Color.White;
            appearance27.BackColorDisabled = System.Drawing.Color.White;
            this.numTotalSales.Appearance = appearance27;
            this.numTotalSales.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.numTotalSales, "numTotalSales");
            this.numTotalSales.MaskInput = "nnnnnn.nn";
            this.numTotalSales.MaxValue = new decimal(new int[] {
            1000000000,
            0,
            0,
            131072});
            this.numTotalSales.MinValue = 0;
            this.numTotalSales.Name = "numTotalSales";
            this.numTotalSales.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.numTotalSales.PromptChar = ' ';
            this.numTotalSales.ReadOnly = true;
            // 
            // gridProposed
            // 
            resources.ApplyResources(this.gridProposed, "gridProposed");
            appearance28.BackColor = System.Drawing.SystemColors.Window;
            appearance28.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.gridProposed.DisplayLayout.Appearance = appearance28;
            this.gridProposed.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.gridProposed.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gridProposed.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance29.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance29.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance29.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance29.BorderColor = System.Drawing.SystemColors.Window;
            this.gridProposed.DisplayLayout.GroupByBox.Appearance = appearance29;
            appearance30.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridProposed.DisplayLayout.GroupByBox.BandLabelAppearance = appearance30;
            this.gridProposed.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance31.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance31.BackColor2 = System.Drawing.SystemColors.Control;
            appearance31.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance31.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridProposed.DisplayLayout.GroupByBox.PromptAppearance = appearance31;
            this.gridProposed.DisplayLayout.MaxColScrollRegions = 1;
            this.gridProposed.DisplayLayout.MaxRowScrollRegions = 1;
            appearance32.BackColor = System.Drawing.SystemColors.Window;
            appearance32.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gridProposed.DisplayLayout.Override.ActiveCellAppearance = appearance32;
            appearance33.BackColor = System.Drawing.SystemColors.Highlight;
            appearance33.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gridProposed.DisplayLayout.Override.ActiveRowAppearance = appearance33;
            this.gridProposed.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.gridProposed.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.gridProposed.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.gridProposed.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.gridProposed.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gridProposed.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance34.BackColor = System.Drawing.SystemColors.Window;
            this.gridProposed.DisplayLayout.Override.CardAreaAppearance = appearance34;
            appearance35.BorderColor = System.Drawing.Color.Silver;
            appearance35.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gridProposed.DisplayLayout.Override.CellAppearance = appearance35;
            this.gridProposed.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.gridProposed.DisplayLayout.Override.CellPadding = 0;
            appearance36.BackColor = System.Drawing.SystemColors.Control;
            appearance36.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance36.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance36.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance36.BorderColor = System.Drawing.SystemColors.Window;
            this.gridProposed.DisplayLayout.Override.GroupByRowAppearance = appearance36;
            resources.ApplyResources(appearance37, "appearance37");
            this.gridProposed.DisplayLayout.Override.HeaderAppearance = appearance37;
            this.gridProposed.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.Select;
            this.gridProposed.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance38.BackColor = System.Drawing.SystemColors.Window;
            appearance38.BorderColor = System.Drawing.Color.Silver;
            this.gridProposed.DisplayLayout.Override.RowAppearance = appearance38;
            this.gridProposed.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridProposed.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.gridProposed.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridProposed.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            appearance39.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gridProposed.DisplayLayout.Override.TemplateAddRowAppearance = appearance39;
            this.gridProposed.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridProposed.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridProposed.Name = "gridProposed";
            this.gridProposed.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridProposed_InitializeLayout);
            this.gridProposed.BeforeEnterEditMode += new System.ComponentModel.CancelEventHandler(this.gridProposed_BeforeEnterEditMode);
            // 
            // gridSchedule
            // 
            resources.ApplyResources(this.gridSchedule, "gridSchedule");
            appearance40.BackColor = System.Drawing.SystemColors.Window;
            appearance40.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.gridSchedule.DisplayLayout.Appearance = appearance40;
            this.gridSchedule.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.gridSchedule.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gridSchedule.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance41.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance41.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance41.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance41.BorderColor = System.Drawing.SystemColors.Window;
            this.gridSchedule.DisplayLayout.GroupByBox.Appearance = appearance41;
            appearance42.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridSchedule.DisplayLayout.GroupByBox.BandLabelAppearance = appearance42;
            this.gridSchedule.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance43.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance43.BackColor2 = System.Drawing.SystemColors.Control;
            appearance43.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance43.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridSchedule.DisplayLayout.GroupByBox.PromptAppearance = appearance43;
            this.gridSchedule.DisplayLayout.MaxColScrollRegions = 1;
            this.gridSchedule.DisplayLayout.MaxRowScrollRegions = 1;
            appearance44.BackColor = System.Drawing.SystemColors.Window;
            appearance44.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gridSchedule.DisplayLayout.Override.ActiveCellAppearance = appearance44;
            appearance45.BackColor = System.Drawing.SystemColors.Highlight;
            appearance45.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gridSchedule.DisplayLayout.Override.ActiveRowAppearance = appearance45;
            this.gridSchedule.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.gridSchedule.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.gridSchedule.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.gridSchedule.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.gridSchedule.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gridSchedule.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance46.BackColor = System.Drawing.SystemColors.Window;
            this.gridSchedule.DisplayLayout.Override.CardAreaAppearance = appearance46;
            appearance47.BorderColor = System.Drawing.Color.Silver;
            appearance47.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gridSchedule.DisplayLayout.Override.CellAppearance = appearance47;
            this.gridSchedule.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.gridSchedule.DisplayLayout.Override.CellPadding = 0;
            appearance48.BackColor = System.Drawing.SystemColors.Control;
            appearance48.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance48.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance48.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance48.BorderColor = System.Drawing.SystemColors.Window;
            this.gridSchedule.DisplayLayout.Override.GroupByRowAppearance = appearance48;
            resources.ApplyResources(appearance49, "appearance49");
            this.gridSchedule.DisplayLayout.Override.HeaderAppearance = appearance49;
            this.gridSchedule.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.Select;
            this.gridSchedule.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance50.BackColor = System.Drawing.SystemColors.Window;
            appearance50.BorderColor = System.Drawing.Color.Silver;
            this.gridSchedule.DisplayLayout.Override.RowAppearance = appearance50;
            this.gridSchedule.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridSchedule.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.gridSchedule.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridSchedule.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            appearance51.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gridSchedule.DisplayLayout.Override.TemplateAddRowAppearance = appearance51;
            this.gridSchedule.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridSchedule.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridSchedule.Name = "gridSchedule";
            this.gridSchedule.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridSchedule_InitializeLayout);
            this.gridSchedule.BeforeEnterEditMode += new System.ComponentModel.CancelEventHandler(this.gridSchedule_BeforeEnterEditMode);
            // 
            // ultraLabel2
            // 
            resources.ApplyResources(appearance52, "appearance52");
            this.ultraLabel2.Appearance = appearance52;
            resources.ApplyResources(this.ultraLabel2, "ultraLabel2");
            this.ultraLabel2.Name = "ultraLabel2";
            // 
            // ultraLabel1
            // 
            resources.ApplyResources(appearance53, "appearance53");
            this.ultraLabel1.Appearance = appearance53;
            resources.ApplyResources(this.ultraLabel1, "ultraLabel1");
            this.ultraLabel1.Name = "ultraLabel1";
            // 
            // grpProposed
            // 
            this.grpProposed.Controls.Add(this.ultraLabel3);
            this.grpProposed.Controls.Add(this.numProposedSalesPerVisit);
            resources.ApplyResources(this.grpProposed, "grpProposed");
            this.grpProposed.Name = "grpProposed";
            // 
            // ultraLabel3
            // 
            resources.ApplyResources(appearance54, "appearance54");
            this.ultraLabel3.Appearance = appearance54;
            resources.ApplyResources(this.ultraLabel3, "ultraLabel3");
            this.ultraLabel3.Name = "ultraLabel3";
            // 
            // numProposedSalesPerVisit
            // 
            appearance55.BackColor = System.Drawing.Color.White;
            appearance55.BackColorDisabled = System.Drawing.Color.White;
            this.numProposedSalesPerVisit.Appearance = appearance55;
            this.numProposedSalesPerVisit.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.numProposedSalesPerVisit, "numProposedSalesPerVisit");
            this.numProposedSalesPerVisit.MaskInput = "nnnnnn.nn";
            this.numProposedSalesPerVisit.MaxValue = new decimal(new int[] {
            1000000000,
            0,
            0,
            131072});
            this.numProposedSalesPerVisit.MinValue = 0;
            this.numProposedSalesPerVisit.Name = "numProposedSalesPerVisit";
            this.numProposedSalesPerVisit.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.numProposedSalesPerVisit.PromptChar = ' ';
            this.numProposedSalesPerVisit.ReadOnly = true;
            // 
            // pnlFill
            // 
            this.pnlFill.ClientArea.Controls.Add(this.gridAssets);
            resources.ApplyResources(this.pnlFill, "pnlFill");
            this.pnlFill.Name = "pnlFill";
            // 
            // gridAssets
            // 
            resources.ApplyResources(this.gridAssets, "gridAssets");
            appearance56.BackColor = System.Drawing.SystemColors.Window;
            appearance56.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.gridAssets.DisplayLayout.Appearance = appearance56;
            this.gridAssets.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.gridAssets.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gridAssets.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance57.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance57.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance57.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance57.BorderColor = System.Drawing.SystemColors.Window;
            this.gridAssets.DisplayLayout.GroupByBox.Appearance = appearance57;
            appearance58.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridAssets.DisplayLayout.GroupByBox.BandLabelAppearance = appearance58;
            this.gridAssets.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance59.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance59.BackColor2 = System.Drawing.SystemColors.Control;
            appearance59.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance59.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridAssets.DisplayLayout.GroupByBox.PromptAppearance = appearance59;
            this.gridAssets.DisplayLayout.MaxColScrollRegions = 1;
            this.gridAssets.DisplayLayout.MaxRowScrollRegions = 1;
            appearance60.BackColor = System.Drawing.SystemColors.Window;
            appearance60.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gridAssets.DisplayLayout.Override.ActiveCellAppearance = appearance60;
            appearance61.BackColor = System.Drawing.SystemColors.Highlight;
            appearance61.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gridAssets.DisplayLayout.Override.ActiveRowAppearance = appearance61;
            this.gridAssets.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.gridAssets.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.gridAssets.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.gridAssets.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.gridAssets.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gridAssets.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance62.BackColor = System.Drawing.SystemColors.Window;
            this.gridAssets.DisplayLayout.Override.CardAreaAppearance = appearance62;
            appearance63.BorderColor = System.Drawing.Color.Silver;
            appearance63.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gridAssets.DisplayLayout.Override.CellAppearance = appearance63;
            this.gridAssets.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gridAssets.DisplayLayout.Override.CellPadding = 0;
            appearance64.BackColor = System.Drawing.SystemColors.Control;
            appearance64.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance64.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance64.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance64.BorderColor = System.Drawing.SystemColors.Window;
            this.gridAssets.DisplayLayout.Override.GroupByRowAppearance = appearance64;
            resources.ApplyResources(appearance65, "appearance65");
            this.gridAssets.DisplayLayout.Override.HeaderAppearance = appearance65;
            this.gridAssets.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridAssets.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance66.BackColor = System.Drawing.SystemColors.Window;
            appearance66.BorderColor = System.Drawing.Color.Silver;
            this.gridAssets.DisplayLayout.Override.RowAppearance = appearance66;
            this.gridAssets.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridAssets.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.gridAssets.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridAssets.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            appearance67.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gridAssets.DisplayLayout.Override.TemplateAddRowAppearance = appearance67;
            this.gridAssets.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridAssets.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridAssets.Name = "gridAssets";
            this.gridAssets.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnUpdate;
            this.gridAssets.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridAssets_InitializeLayout);
            this.gridAssets.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.gridAssets_InitializeRow);
            this.gridAssets.AfterRowActivate += new System.EventHandler(this.gridAssets_AfterRowActivate);
            this.gridAssets.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.gridAssets_CellChange);
            this.gridAssets.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.gridAssets_AfterCellUpdate);
            this.gridAssets.BeforeEnterEditMode += new System.ComponentModel.CancelEventHandler(this.gridAssets_BeforeEnterEditMode);
            this.gridAssets.DoubleClickCell += new Infragistics.Win.UltraWinGrid.DoubleClickCellEventHandler(this.GridAssets_DoubleClickCell);
            this.gridAssets.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridAssets_KeyDown);
            // 
            // RoutePlannerForm
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.pnlFill);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.topPanel);
            this.Name = "RoutePlannerForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RoutePlannerForm_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.RoutePlannerForm_FormClosed);
            this.Load += new System.EventHandler(this.RoutePlannerForm_Load);
            this.topPanel.ResumeLayout(false);
            this.topPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkIncludeBillChangers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpProposedDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.optDisplayOptions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTargets)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numWeeks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWarehouse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRoute)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRegion)).EndInit();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.pnlBottom.ClientArea.ResumeLayout(false);
            this.pnlBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numSalesPerVisit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numVisits)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTotalSales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridProposed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSchedule)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpProposed)).EndInit();
            this.grpProposed.ResumeLayout(false);
            this.grpProposed.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numProposedSalesPerVisit)).EndInit();
            this.pnlFill.ClientArea.ResumeLayout(false);
            this.pnlFill.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridAssets)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        protected System.Windows.Forms.Panel topPanel;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton btnRecalc;
        private System.Windows.Forms.ToolStripButton btnExport;
        private Infragistics.Win.Misc.UltraLabel lblWarehouse;
        private UserControls.WarehouseCombo cmbWarehouse;
        private Infragistics.Win.Misc.UltraLabel lblRoute;
        private Infragistics.Win.Misc.UltraLabel lblRegion;
        private UserControls.RouteComboBox cmbRoute;
        private UserControls.RegionComboBox cmbRegion;
        private System.Windows.Forms.ToolStripButton btnLoad;
        private System.Windows.Forms.ToolStripButton btnSaveSchedules;
        private System.Windows.Forms.ToolStripButton btnSaveTargets;
        private Infragistics.Win.Misc.UltraLabel lblWeeks;
        /// <summary>
        /// Bounded to 1-100 with a starting value of 6. dateRange_DateRangeChanged reads these
        /// bounds before writing a week count.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor numWeeks;
        private Infragistics.Win.Misc.UltraLabel lblTarget;
        protected Infragistics.Win.UltraWinGrid.UltraGrid gridTargets;
        private Infragistics.Win.Misc.UltraPanel pnlBottom;
        protected Infragistics.Win.UltraWinGrid.UltraGrid gridProposed;
        protected Infragistics.Win.UltraWinGrid.UltraGrid gridSchedule;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraPanel pnlFill;
        /// <summary>
        /// Uses UpdateMode.OnUpdate, so cell edits reach the Assets rows only when UpdateData is
        /// called, as the save, process and recalc handlers do.
        /// </summary>
        protected Infragistics.Win.UltraWinGrid.UltraGrid gridAssets;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor numVisits;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor numTotalSales;
        private Infragistics.Win.Misc.UltraLabel lblVisits;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel lblTotalSales;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor numProposedSalesPerVisit;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor numSalesPerVisit;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        /// <summary>
        /// Accepts only c, C, s, S and '.' characters. Its Schedule text is copied to and from the
        /// active asset row's ProposedSchedule.
        /// </summary>
        private UserControls.ScheduleEditor scheduleEditor;
        private Infragistics.Win.Misc.UltraGroupBox grpProposed;
        private Infragistics.Win.Misc.UltraButton btnSetAll;
        private Infragistics.Win.Misc.UltraButton btnUnSetAll;
        /// <summary>
        /// Holds two items with data values 0 and 1, the second checked. Its value is passed as an
        /// int to GetRoutePlanner.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraOptionSet optDisplayOptions;
        private UserControls.DateRangeEditor dateRange;
        private System.Windows.Forms.ToolStripButton btnProcessProposed;
        /// <summary>
        /// Load sets its minimum to today. Its date accompanies SaveProposedInstalls.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtpProposedDate;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        /// <summary>
        /// Its checked state is passed to GetRoutePlanner on each load.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkIncludeBillChangers;
    }
}
