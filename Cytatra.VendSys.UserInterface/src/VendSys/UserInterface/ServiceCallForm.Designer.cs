namespace Cytatra.VendSys.UserInterface
{
    partial class ServiceCallForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ServiceCallForm));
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
            this.topPanel = new System.Windows.Forms.Panel();
            this.btnPrint = new Infragistics.Win.Misc.UltraButton();
            this.lblSupervisor = new Infragistics.Win.Misc.UltraLabel();
            this.cmbSupervisor = new Cytatra.VendSys.UserControls.SupervisorComboBox();
            this.lblTo = new Infragistics.Win.Misc.UltraLabel();
            this.dtpTo = new Cytatra.VendSys.UserControls.CustomDateTimeEditor();
            this.dtpFrom = new Cytatra.VendSys.UserControls.CustomDateTimeEditor();
            this.cmbWarehouse = new Cytatra.VendSys.UserControls.WarehouseCombo();
            this.cmbRegion = new Cytatra.VendSys.UserControls.RegionComboBox();
            this.chkShowPlannedCalls = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.btnExport = new Infragistics.Win.Misc.UltraButton();
            this.btnRefresh = new Infragistics.Win.Misc.UltraButton();
            this.lblCurrentInterval = new Infragistics.Win.Misc.UltraLabel();
            this.lblFrom = new Infragistics.Win.Misc.UltraLabel();
            this.lblWarehouse = new Infragistics.Win.Misc.UltraLabel();
            this.lblRegion = new Infragistics.Win.Misc.UltraLabel();
            this.lblInterval = new Infragistics.Win.Misc.UltraLabel();
            this.trkInterval = new Infragistics.Win.UltraWinEditors.UltraTrackBar();
            this.btnSetPriorities = new Infragistics.Win.Misc.UltraButton();
            this.lblTimeToNextRefresh = new Infragistics.Win.Misc.UltraLabel();
            this.chkOpenCallsOnly = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkMyCallsOnly = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.fillPanel = new System.Windows.Forms.Panel();
            this.gridCalls = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.panel1 = new System.Windows.Forms.Panel();
            this.newServiceCall = new NewServiceCallEditor();
            this.topPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSupervisor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWarehouse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRegion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowPlannedCalls)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkInterval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOpenCallsOnly)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMyCallsOnly)).BeginInit();
            this.fillPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCalls)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // topPanel
            // 
            this.topPanel.Controls.Add(this.btnPrint);
            this.topPanel.Controls.Add(this.lblSupervisor);
            this.topPanel.Controls.Add(this.cmbSupervisor);
            this.topPanel.Controls.Add(this.lblTo);
            this.topPanel.Controls.Add(this.dtpTo);
            this.topPanel.Controls.Add(this.dtpFrom);
            this.topPanel.Controls.Add(this.cmbWarehouse);
            this.topPanel.Controls.Add(this.cmbRegion);
            this.topPanel.Controls.Add(this.chkShowPlannedCalls);
            this.topPanel.Controls.Add(this.btnExport);
            this.topPanel.Controls.Add(this.btnRefresh);
            this.topPanel.Controls.Add(this.lblCurrentInterval);
            this.topPanel.Controls.Add(this.lblFrom);
            this.topPanel.Controls.Add(this.lblWarehouse);
            this.topPanel.Controls.Add(this.lblRegion);
            this.topPanel.Controls.Add(this.lblInterval);
            this.topPanel.Controls.Add(this.trkInterval);
            this.topPanel.Controls.Add(this.btnSetPriorities);
            this.topPanel.Controls.Add(this.lblTimeToNextRefresh);
            this.topPanel.Controls.Add(this.chkOpenCallsOnly);
            this.topPanel.Controls.Add(this.chkMyCallsOnly);
            resources.ApplyResources(this.topPanel, "topPanel");
            this.topPanel.Name = "topPanel";
            // 
            // btnPrint
            // 
            appearance1.Image = global::Cytatra.VendSys.UserInterface.Properties.Resources.print;
            this.btnPrint.Appearance = appearance1;
            resources.ApplyResources(this.btnPrint, "btnPrint");
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // lblSupervisor
            // 
            appearance2.FontData.SizeInPoints = ((float)(resources.GetObject("resource.SizeInPoints")));
            resources.ApplyResources(appearance2, "appearance2");
            this.lblSupervisor.Appearance = appearance2;
            resources.ApplyResources(this.lblSupervisor, "lblSupervisor");
            this.lblSupervisor.Name = "lblSupervisor";
            // 
            // cmbSupervisor
            // 
            appearance3.BackColor = System.Drawing.Color.White;
            this.cmbSupervisor.Appearance = appearance3;
            this.cmbSupervisor.BackColor = System.Drawing.Color.White;
            this.cmbSupervisor.IntValue = 0;
            this.cmbSupervisor.Item = null;
            this.cmbSupervisor.LoadOnDemand = false;
            resources.ApplyResources(this.cmbSupervisor, "cmbSupervisor");
            this.cmbSupervisor.Name = "cmbSupervisor";
            // 
            // lblTo
            // 
            appearance4.FontData.SizeInPoints = ((float)(resources.GetObject("resource.SizeInPoints1")));
            resources.ApplyResources(appearance4, "appearance4");
            this.lblTo.Appearance = appearance4;
            resources.ApplyResources(this.lblTo, "lblTo");
            this.lblTo.Name = "lblTo";
            // 
            // dtpTo
            // 
            resources.ApplyResources(this.dtpTo, "dtpTo");
            this.dtpTo.Name = "dtpTo";
            // 
            // dtpFrom
            // 
            resources.ApplyResources(this.dtpFrom, "dtpFrom");
            this.dtpFrom.Name = "dtpFrom";
            // 
            // cmbWarehouse
            // 
            appearance5.BackColor = System.Drawing.Color.White;
            this.cmbWarehouse.Appearance = appearance5;
            this.cmbWarehouse.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.cmbWarehouse, "cmbWarehouse");
            this.cmbWarehouse.IntValue = 0;
            this.cmbWarehouse.Item = null;
            this.cmbWarehouse.LoadOnDemand = false;
            this.cmbWarehouse.Name = "cmbWarehouse";
            this.cmbWarehouse.SelectSingleWarehouse = false;
            this.cmbWarehouse.ValueChanged += new System.EventHandler(this.cmbWarehouse_ValueChanged);
            // 
            // cmbRegion
            // 
            appearance6.BackColor = System.Drawing.Color.White;
            this.cmbRegion.Appearance = appearance6;
            this.cmbRegion.BackColor = System.Drawing.Color.White;
            this.cmbRegion.IntValue = 0;
            this.cmbRegion.Item = null;
            this.cmbRegion.LoadOnDemand = false;
            resources.ApplyResources(this.cmbRegion, "cmbRegion");
            this.cmbRegion.Name = "cmbRegion";
            this.cmbRegion.ValueChanged += new System.EventHandler(this.cmbRegion_ValueChanged);
            // 
            // chkShowPlannedCalls
            // 
            resources.ApplyResources(this.chkShowPlannedCalls, "chkShowPlannedCalls");
            this.chkShowPlannedCalls.Name = "chkShowPlannedCalls";
            this.chkShowPlannedCalls.CheckedChanged += new System.EventHandler(this.chkShowPlannedCalls_CheckedChanged);
            // 
            // btnExport
            // 
            appearance7.Image = global::Cytatra.VendSys.UserInterface.Properties.Resources.excel16;
            this.btnExport.Appearance = appearance7;
            resources.ApplyResources(this.btnExport, "btnExport");
            this.btnExport.Name = "btnExport";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnRefresh
            // 
            appearance8.Image = global::Cytatra.VendSys.UserInterface.Properties.Resources.refresh16;
            this.btnRefresh.Appearance = appearance8;
            resources.ApplyResources(this.btnRefresh, "btnRefresh");
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // lblCurrentInterval
            // 
            resources.ApplyResources(this.lblCurrentInterval, "lblCurrentInterval");
            appearance9.FontData.SizeInPoints = ((float)(resources.GetObject("resource.SizeInPoints2")));
            resources.ApplyResources(appearance9, "appearance9");
            this.lblCurrentInterval.Appearance = appearance9;
            this.lblCurrentInterval.Name = "lblCurrentInterval";
            // 
            // lblFrom
            // 
            appearance10.FontData.SizeInPoints = ((float)(resources.GetObject("resource.SizeInPoints3")));
            resources.ApplyResources(appearance10, "appearance10");
            this.lblFrom.Appearance = appearance10;
            resources.ApplyResources(this.lblFrom, "lblFrom");
            this.lblFrom.Name = "lblFrom";
            // 
            // lblWarehouse
            // 
            appearance11.FontData.SizeInPoints = ((float)(resources.GetObject("resource.SizeInPoints4")));
            resources.ApplyResources(appearance11, "appearance11");
            this.lblWarehouse.Appearance = appearance11;
            resources.ApplyResources(this.lblWarehouse, "lblWarehouse");
            this.lblWarehouse.Name = "lblWarehouse";
            // 
            // lblRegion
            // 
            appearance12.FontData.SizeInPoints = ((float)(resources.GetObject("resource.SizeInPoints5")));
            resources.ApplyResources(appearance12, "appearance12");
            this.lblRegion.Appearance = appearance12;
            resources.ApplyResources(this.lblRegion, "lblRegion");
            this.lblRegion.Name = "lblRegion";
            // 
            // lblInterval
            // 
            appearance13.FontData.SizeInPoints = ((float)(resources.GetObject("resource.SizeInPoints6")));
            resources.ApplyResources(appearance13, "appearance13");
            this.lblInterval.Appearance = appearance13;
            resources.ApplyResources(this.lblInterval, "lblInterval");
            this.lblInterval.Name = "lblInterval";
            // 
            // trkInterval
            // 
            resources.ApplyResources(this.trkInterval, "trkInterval");
            this.trkInterval.MaxValue = 8;
            this.trkInterval.MinValue = 1;
            this.trkInterval.Name = "trkInterval";
            this.trkInterval.Value = 1;
            this.trkInterval.ValueObject = 1;
            this.trkInterval.ValueChanged += new System.EventHandler(this.trkInterval_ValueChanged);
            // 
            // btnSetPriorities
            // 
            resources.ApplyResources(this.btnSetPriorities, "btnSetPriorities");
            this.btnSetPriorities.Name = "btnSetPriorities";
            this.btnSetPriorities.Click += new System.EventHandler(this.btnSetPriorities_Click);
            // 
            // lblTimeToNextRefresh
            // 
            resources.ApplyResources(this.lblTimeToNextRefresh, "lblTimeToNextRefresh");
            appearance14.FontData.SizeInPoints = ((float)(resources.GetObject("resource.SizeInPoints7")));
            appearance14.ForeColor = System.Drawing.Color.DarkGreen;
            resources.ApplyResources(appearance14, "appearance14");
            this.lblTimeToNextRefresh.Appearance = appearance14;
            this.lblTimeToNextRefresh.Name = "lblTimeToNextRefresh";
            // 
            // chkOpenCallsOnly
            // 
            this.chkOpenCallsOnly.Checked = true;
            this.chkOpenCallsOnly.CheckState = System.Windows.Forms.CheckState.Checked;
            resources.ApplyResources(this.chkOpenCallsOnly, "chkOpenCallsOnly");
            this.chkOpenCallsOnly.Name = "chkOpenCallsOnly";
            this.chkOpenCallsOnly.CheckedChanged += new System.EventHandler(this.chkOpenCallsOnly_CheckedChanged);
            // 
            // chkMyCallsOnly
            // 
            resources.ApplyResources(this.chkMyCallsOnly, "chkMyCallsOnly");
            this.chkMyCallsOnly.Name = "chkMyCallsOnly";
            this.chkMyCallsOnly.CheckedChanged += new System.EventHandler(this.chkMyCallsOnly_CheckedChanged);
            // 
            // fillPanel
            // 
            this.fillPanel.Controls.Add(this.gridCalls);
            this.fillPanel.Controls.Add(this.panel1);
            resources.ApplyResources(this.fillPanel, "fillPanel");
            this.fillPanel.Name = "fillPanel";
            // 
            // gridCalls
            // 
            appearance15.BackColor = System.Drawing.SystemColors.Window;
            appearance15.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.gridCalls.DisplayLayout.Appearance = appearance15;
            this.gridCalls.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.gridCalls.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gridCalls.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance16.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance16.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance16.BorderColor = System.Drawing.SystemColors.Window;
            this.gridCalls.DisplayLayout.GroupByBox.Appearance = appearance16;
            appearance17.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridCalls.DisplayLayout.GroupByBox.BandLabelAppearance = appearance17;
            this.gridCalls.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance18.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance18.BackColor2 = System.Drawing.SystemColors.Control;
            appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance18.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridCalls.DisplayLayout.GroupByBox.PromptAppearance = appearance18;
            this.gridCalls.DisplayLayout.MaxColScrollRegions = 1;
            this.gridCalls.DisplayLayout.MaxRowScrollRegions = 1;
            appearance19.BackColor = System.Drawing.SystemColors.Window;
            appearance19.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gridCalls.DisplayLayout.Override.ActiveCellAppearance = appearance19;
            appearance20.BackColor = System.Drawing.SystemColors.Highlight;
            appearance20.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gridCalls.DisplayLayout.Override.ActiveRowAppearance = appearance20;
            this.gridCalls.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.WithinBand;
            this.gridCalls.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Free;
            this.gridCalls.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.gridCalls.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gridCalls.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance21.BackColor = System.Drawing.SystemColors.Window;
            this.gridCalls.DisplayLayout.Override.CardAreaAppearance = appearance21;
            appearance22.BorderColor = System.Drawing.Color.Silver;
            appearance22.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gridCalls.DisplayLayout.Override.CellAppearance = appearance22;
            this.gridCalls.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gridCalls.DisplayLayout.Override.CellPadding = 0;
            this.gridCalls.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.FilterRow;
            appearance23.BackColor = System.Drawing.SystemColors.Control;
            appearance23.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance23.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance23.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance23.BorderColor = System.Drawing.SystemColors.Window;
            this.gridCalls.DisplayLayout.Override.GroupByRowAppearance = appearance23;
            resources.ApplyResources(appearance24, "appearance24");
            this.gridCalls.DisplayLayout.Override.HeaderAppearance = appearance24;
            this.gridCalls.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridCalls.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance25.BackColor = System.Drawing.SystemColors.Window;
            appearance25.BorderColor = System.Drawing.Color.Silver;
            this.gridCalls.DisplayLayout.Override.RowAppearance = appearance25;
            this.gridCalls.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.gridCalls.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Free;
            this.gridCalls.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridCalls.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridCalls.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            appearance26.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gridCalls.DisplayLayout.Override.TemplateAddRowAppearance = appearance26;
            this.gridCalls.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridCalls.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridCalls.DisplayLayout.UseFixedHeaders = true;
            resources.ApplyResources(this.gridCalls, "gridCalls");
            this.gridCalls.Name = "gridCalls";
            this.gridCalls.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.gridCalls_AfterCellUpdate);
            this.gridCalls.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridCalls_InitializeLayout);
            this.gridCalls.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.gridCalls_InitializeRow);
            this.gridCalls.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.gridCalls_BeforeCellActivate);
            this.gridCalls.BeforeCellUpdate += new Infragistics.Win.UltraWinGrid.BeforeCellUpdateEventHandler(this.gridCalls_BeforeCellUpdate);
            this.gridCalls.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.gridCalls_ClickCell);
            this.gridCalls.DoubleClickCell += new Infragistics.Win.UltraWinGrid.DoubleClickCellEventHandler(this.gridCalls_DoubleClickCell);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.newServiceCall);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // newServiceCall
            // 
            this.newServiceCall.AccountId = 0;
            this.newServiceCall.AssetId = 0;
            this.newServiceCall.CallReason = null;
            resources.ApplyResources(this.newServiceCall, "newServiceCall");
            this.newServiceCall.Name = "newServiceCall";
            this.newServiceCall.WarehouseId = 0;
            this.newServiceCall.CallCreated += new System.Action<int>(this.newServiceCall_CallCreated);
            this.newServiceCall.CallUpdated += new System.Action<System.Data.DataRowView>(this.newServiceCall_CallUpdated);
            // 
            // ServiceCallForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.fillPanel);
            this.Controls.Add(this.topPanel);
            this.Name = "ServiceCallForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ServiceCallForm_FormClosing);
            this.Load += new System.EventHandler(this.ServiceCallForm_Load);
            this.topPanel.ResumeLayout(false);
            this.topPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSupervisor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWarehouse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRegion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowPlannedCalls)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkInterval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOpenCallsOnly)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMyCallsOnly)).EndInit();
            this.fillPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridCalls)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel topPanel;
        private System.Windows.Forms.Panel fillPanel;
        private Infragistics.Win.Misc.UltraLabel lblTimeToNextRefresh;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkOpenCallsOnly;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkMyCallsOnly;
        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.UltraWinGrid.UltraGrid gridCalls;
        private NewServiceCallEditor newServiceCall;
        private Infragistics.Win.Misc.UltraButton btnSetPriorities;
        private Infragistics.Win.Misc.UltraLabel lblCurrentInterval;
        private Infragistics.Win.Misc.UltraLabel lblInterval;
        private Infragistics.Win.UltraWinEditors.UltraTrackBar trkInterval;
        private Infragistics.Win.Misc.UltraButton btnExport;
        private Infragistics.Win.Misc.UltraButton btnRefresh;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkShowPlannedCalls;
        private Cytatra.VendSys.UserControls.WarehouseCombo cmbWarehouse;
        private Cytatra.VendSys.UserControls.RegionComboBox cmbRegion;
        private Infragistics.Win.Misc.UltraLabel lblWarehouse;
        private Infragistics.Win.Misc.UltraLabel lblRegion;
        private Infragistics.Win.Misc.UltraLabel lblTo;
        private Cytatra.VendSys.UserControls.CustomDateTimeEditor dtpTo;
        private Cytatra.VendSys.UserControls.CustomDateTimeEditor dtpFrom;
        private Infragistics.Win.Misc.UltraLabel lblFrom;
        private Cytatra.VendSys.UserControls.SupervisorComboBox cmbSupervisor;
        private Infragistics.Win.Misc.UltraLabel lblSupervisor;
        private Infragistics.Win.Misc.UltraButton btnPrint;
    }
}
