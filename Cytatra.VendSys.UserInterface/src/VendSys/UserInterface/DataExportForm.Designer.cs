namespace Cytatra.VendSys.UserInterface
{
    partial class DataExportForm
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DataExportForm));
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
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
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
            this.topPanel = new Infragistics.Win.Misc.UltraPanel();
            this.cmbWarehouse = new Cytatra.VendSys.UserControls.WarehouseCombo();
            this.lblWarehouse = new Infragistics.Win.Misc.UltraLabel();
            this.btnExport = new Infragistics.Win.Misc.UltraButton();
            this.btnLoad = new Infragistics.Win.Misc.UltraButton();
            this.cmbRegion = new Cytatra.VendSys.UserControls.RegionComboBox();
            this.txtBatchNumber = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.chkAutogenerateBatchNumber = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.cmbBatch = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbExportType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbIntegrator = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbPeriod = new Cytatra.VendSys.UserControls.PeriodComboEditor();
            this.lblFinancialPeriod = new Infragistics.Win.Misc.UltraLabel();
            this.lblExportType = new Infragistics.Win.Misc.UltraLabel();
            this.lblRegion = new Infragistics.Win.Misc.UltraLabel();
            this.lblBatchNumber = new Infragistics.Win.Misc.UltraLabel();
            this.lblBatch = new Infragistics.Win.Misc.UltraLabel();
            this.lblIntegrator = new Infragistics.Win.Misc.UltraLabel();
            this.fillPanel = new Infragistics.Win.Misc.UltraPanel();
            this.grid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.bottomPanel = new Infragistics.Win.Misc.UltraPanel();
            this.pbStatus = new Infragistics.Win.UltraWinProgressBar.UltraProgressBar();
            this.lblStatus = new Infragistics.Win.Misc.UltraLabel();
            this.topPanel.ClientArea.SuspendLayout();
            this.topPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWarehouse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRegion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBatchNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutogenerateBatchNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBatch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbExportType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbIntegrator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPeriod)).BeginInit();
            this.fillPanel.ClientArea.SuspendLayout();
            this.fillPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            this.bottomPanel.ClientArea.SuspendLayout();
            this.bottomPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // topPanel
            // 
            this.topPanel.ClientArea.Controls.Add(this.cmbWarehouse);
            this.topPanel.ClientArea.Controls.Add(this.lblWarehouse);
            this.topPanel.ClientArea.Controls.Add(this.btnExport);
            this.topPanel.ClientArea.Controls.Add(this.btnLoad);
            this.topPanel.ClientArea.Controls.Add(this.cmbRegion);
            this.topPanel.ClientArea.Controls.Add(this.txtBatchNumber);
            this.topPanel.ClientArea.Controls.Add(this.chkAutogenerateBatchNumber);
            this.topPanel.ClientArea.Controls.Add(this.cmbBatch);
            this.topPanel.ClientArea.Controls.Add(this.cmbExportType);
            this.topPanel.ClientArea.Controls.Add(this.cmbIntegrator);
            this.topPanel.ClientArea.Controls.Add(this.cmbPeriod);
            this.topPanel.ClientArea.Controls.Add(this.lblFinancialPeriod);
            this.topPanel.ClientArea.Controls.Add(this.lblExportType);
            this.topPanel.ClientArea.Controls.Add(this.lblRegion);
            this.topPanel.ClientArea.Controls.Add(this.lblBatchNumber);
            this.topPanel.ClientArea.Controls.Add(this.lblBatch);
            this.topPanel.ClientArea.Controls.Add(this.lblIntegrator);
            resources.ApplyResources(this.topPanel, "topPanel");
            this.topPanel.Name = "topPanel";
            // 
            // cmbWarehouse
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            this.cmbWarehouse.Appearance = appearance1;
            this.cmbWarehouse.BackColor = System.Drawing.Color.White;
            this.cmbWarehouse.DisplayMember = "Description";
            this.cmbWarehouse.IntValue = 0;
            this.cmbWarehouse.Item = null;
            this.cmbWarehouse.LoadOnDemand = false;
            resources.ApplyResources(this.cmbWarehouse, "cmbWarehouse");
            this.cmbWarehouse.Name = "cmbWarehouse";
            this.cmbWarehouse.SelectSingleWarehouse = false;
            this.cmbWarehouse.ValueMember = "Id";
            // 
            // lblWarehouse
            // 
            resources.ApplyResources(appearance2, "appearance2");
            this.lblWarehouse.Appearance = appearance2;
            resources.ApplyResources(this.lblWarehouse, "lblWarehouse");
            this.lblWarehouse.Name = "lblWarehouse";
            // 
            // btnExport
            // 
            resources.ApplyResources(this.btnExport, "btnExport");
            this.btnExport.Name = "btnExport";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnLoad
            // 
            resources.ApplyResources(this.btnLoad, "btnLoad");
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
            // 
            // cmbRegion
            // 
            appearance3.BackColor = System.Drawing.Color.White;
            this.cmbRegion.Appearance = appearance3;
            this.cmbRegion.BackColor = System.Drawing.Color.White;
            this.cmbRegion.IntValue = 0;
            this.cmbRegion.Item = null;
            this.cmbRegion.LoadOnDemand = false;
            resources.ApplyResources(this.cmbRegion, "cmbRegion");
            this.cmbRegion.Name = "cmbRegion";
            this.cmbRegion.ValueChanged += new System.EventHandler(this.cmbRegion_ValueChanged);
            // 
            // txtBatchNumber
            // 
            resources.ApplyResources(this.txtBatchNumber, "txtBatchNumber");
            this.txtBatchNumber.MaxLength = 50;
            this.txtBatchNumber.Name = "txtBatchNumber";
            // 
            // chkAutogenerateBatchNumber
            // 
            this.chkAutogenerateBatchNumber.Checked = true;
            this.chkAutogenerateBatchNumber.CheckState = System.Windows.Forms.CheckState.Checked;
            resources.ApplyResources(this.chkAutogenerateBatchNumber, "chkAutogenerateBatchNumber");
            this.chkAutogenerateBatchNumber.Name = "chkAutogenerateBatchNumber";
            this.chkAutogenerateBatchNumber.CheckedChanged += new System.EventHandler(this.chkAutogenerateBatchNumber_CheckedChanged);
            // 
            // cmbBatch
            // 
            resources.ApplyResources(this.cmbBatch, "cmbBatch");
            this.cmbBatch.MaxDropDownItems = 50;
            this.cmbBatch.Name = "cmbBatch";
            this.cmbBatch.ValueChanged += new System.EventHandler(this.cmbBatch_ValueChanged);
            // 
            // cmbExportType
            // 
            this.cmbExportType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            resources.ApplyResources(this.cmbExportType, "cmbExportType");
            this.cmbExportType.MaxDropDownItems = 50;
            this.cmbExportType.Name = "cmbExportType";
            this.cmbExportType.SortStyle = Infragistics.Win.ValueListSortStyle.Ascending;
            this.cmbExportType.ValueChanged += new System.EventHandler(this.cmbExportType_ValueChanged);
            // 
            // cmbIntegrator
            // 
            this.cmbIntegrator.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            resources.ApplyResources(this.cmbIntegrator, "cmbIntegrator");
            this.cmbIntegrator.MaxDropDownItems = 50;
            this.cmbIntegrator.Name = "cmbIntegrator";
            this.cmbIntegrator.SortStyle = Infragistics.Win.ValueListSortStyle.Ascending;
            // 
            // cmbPeriod
            // 
            appearance4.BackColor = System.Drawing.Color.White;
            this.cmbPeriod.Appearance = appearance4;
            this.cmbPeriod.BackColor = System.Drawing.Color.White;
            this.cmbPeriod.IntValue = 0;
            this.cmbPeriod.Item = null;
            this.cmbPeriod.LoadOnDemand = false;
            resources.ApplyResources(this.cmbPeriod, "cmbPeriod");
            this.cmbPeriod.Name = "cmbPeriod";
            this.cmbPeriod.ValueChanged += new System.EventHandler(this.cmbPeriod_ValueChanged);
            // 
            // lblFinancialPeriod
            // 
            resources.ApplyResources(appearance5, "appearance5");
            this.lblFinancialPeriod.Appearance = appearance5;
            resources.ApplyResources(this.lblFinancialPeriod, "lblFinancialPeriod");
            this.lblFinancialPeriod.Name = "lblFinancialPeriod";
            // 
            // lblExportType
            // 
            resources.ApplyResources(appearance6, "appearance6");
            this.lblExportType.Appearance = appearance6;
            resources.ApplyResources(this.lblExportType, "lblExportType");
            this.lblExportType.Name = "lblExportType";
            // 
            // lblRegion
            // 
            resources.ApplyResources(appearance7, "appearance7");
            this.lblRegion.Appearance = appearance7;
            resources.ApplyResources(this.lblRegion, "lblRegion");
            this.lblRegion.Name = "lblRegion";
            // 
            // lblBatchNumber
            // 
            resources.ApplyResources(appearance8, "appearance8");
            this.lblBatchNumber.Appearance = appearance8;
            resources.ApplyResources(this.lblBatchNumber, "lblBatchNumber");
            this.lblBatchNumber.Name = "lblBatchNumber";
            // 
            // lblBatch
            // 
            resources.ApplyResources(appearance9, "appearance9");
            this.lblBatch.Appearance = appearance9;
            resources.ApplyResources(this.lblBatch, "lblBatch");
            this.lblBatch.Name = "lblBatch";
            // 
            // lblIntegrator
            // 
            resources.ApplyResources(appearance10, "appearance10");
            this.lblIntegrator.Appearance = appearance10;
            resources.ApplyResources(this.lblIntegrator, "lblIntegrator");
            this.lblIntegrator.Name = "lblIntegrator";
            // 
            // fillPanel
            // 
            resources.ApplyResources(this.fillPanel, "fillPanel");
            this.fillPanel.ClientArea.Controls.Add(this.grid);
            this.fillPanel.Name = "fillPanel";
            // 
            // grid
            // 
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.grid.DisplayLayout.Appearance = appearance11;
            appearance12.BackColor = System.Drawing.Color.Transparent;
            appearance12.BackColorAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            ultraGridBand1.Override.ActiveRowAppearance = appearance12;
            appearance13.BackColor = System.Drawing.Color.Transparent;
            appearance13.BackColorAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            ultraGridBand1.Override.SelectedRowAppearance = appearance13;
            this.grid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.grid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.grid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance14.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance14.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance14.BorderColor = System.Drawing.SystemColors.Window;
            this.grid.DisplayLayout.GroupByBox.Appearance = appearance14;
            appearance15.ForeColor = System.Drawing.SystemColors.GrayText;
            this.grid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance15;
            this.grid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.grid.DisplayLayout.GroupByBox.Hidden = true;
            appearance16.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance16.BackColor2 = System.Drawing.SystemColors.Control;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance16.ForeColor = System.Drawing.SystemColors.GrayText;
            this.grid.DisplayLayout.GroupByBox.PromptAppearance = appearance16;
            this.grid.DisplayLayout.MaxColScrollRegions = 1;
            this.grid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance17.BackColor = System.Drawing.SystemColors.Window;
            appearance17.ForeColor = System.Drawing.SystemColors.ControlText;
            this.grid.DisplayLayout.Override.ActiveCellAppearance = appearance17;
            this.grid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.grid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.grid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.grid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.grid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance18.BackColor = System.Drawing.SystemColors.Window;
            this.grid.DisplayLayout.Override.CardAreaAppearance = appearance18;
            appearance19.BorderColor = System.Drawing.Color.Silver;
            appearance19.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.grid.DisplayLayout.Override.CellAppearance = appearance19;
            this.grid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.grid.DisplayLayout.Override.CellPadding = 0;
            appearance20.BackColor = System.Drawing.SystemColors.Control;
            appearance20.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance20.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance20.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance20.BorderColor = System.Drawing.SystemColors.Window;
            this.grid.DisplayLayout.Override.GroupByRowAppearance = appearance20;
            resources.ApplyResources(appearance21, "appearance21");
            this.grid.DisplayLayout.Override.HeaderAppearance = appearance21;
            this.grid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.grid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance22.BackColor = System.Drawing.SystemColors.Window;
            appearance22.BorderColor = System.Drawing.Color.Silver;
            this.grid.DisplayLayout.Override.RowAppearance = appearance22;
            this.grid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.grid.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.grid.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.grid.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            appearance23.BackColor = System.Drawing.SystemColors.ControlLight;
            this.grid.DisplayLayout.Override.TemplateAddRowAppearance = appearance23;
            this.grid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.grid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.grid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            resources.ApplyResources(this.grid, "grid");
            this.grid.Name = "grid";
            this.grid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grid_InitializeLayout);
            this.grid.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.grid_InitializeRow);
            this.grid.BeforeRowActivate += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.grid_BeforeRowActivate);
            this.grid.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.grid_BeforeCellActivate);
            // 
            // bottomPanel
            // 
            this.bottomPanel.ClientArea.Controls.Add(this.pbStatus);
            this.bottomPanel.ClientArea.Controls.Add(this.lblStatus);
            resources.ApplyResources(this.bottomPanel, "bottomPanel");
            this.bottomPanel.Name = "bottomPanel";
            // 
            // pbStatus
            // 
            resources.ApplyResources(this.pbStatus, "pbStatus");
            this.pbStatus.Name = "pbStatus";
            // 
            // lblStatus
            // 
            resources.ApplyResources(this.lblStatus, "lblStatus");
            resources.ApplyResources(appearance24, "appearance24");
            this.lblStatus.Appearance = appearance24;
            this.lblStatus.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            this.lblStatus.Name = "lblStatus";
            // 
            // DataExportForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.bottomPanel);
            this.Controls.Add(this.fillPanel);
            this.Controls.Add(this.topPanel);
            this.Name = "DataExportForm";
            this.Load += new System.EventHandler(this.IntegrationForm_Load);
            this.topPanel.ClientArea.ResumeLayout(false);
            this.topPanel.ClientArea.PerformLayout();
            this.topPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbWarehouse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRegion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBatchNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutogenerateBatchNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBatch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbExportType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbIntegrator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPeriod)).EndInit();
            this.fillPanel.ClientArea.ResumeLayout(false);
            this.fillPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            this.bottomPanel.ClientArea.ResumeLayout(false);
            this.bottomPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private Infragistics.Win.Misc.UltraPanel topPanel;
        private Infragistics.Win.Misc.UltraPanel fillPanel;
        private Infragistics.Win.Misc.UltraLabel lblExportType;
        private Infragistics.Win.Misc.UltraLabel lblIntegrator;
        private Cytatra.VendSys.UserControls.PeriodComboEditor cmbPeriod;
        private Infragistics.Win.Misc.UltraLabel lblFinancialPeriod;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbExportType;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbIntegrator;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbBatch;
        private Infragistics.Win.Misc.UltraLabel lblBatch;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAutogenerateBatchNumber;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtBatchNumber;
        private Infragistics.Win.Misc.UltraLabel lblBatchNumber;
        private Cytatra.VendSys.UserControls.RegionComboBox cmbRegion;
        private Infragistics.Win.Misc.UltraLabel lblRegion;
        private Infragistics.Win.UltraWinGrid.UltraGrid grid;
        private Infragistics.Win.Misc.UltraButton btnExport;
        private Infragistics.Win.Misc.UltraButton btnLoad;
        private Infragistics.Win.Misc.UltraPanel bottomPanel;
        private Infragistics.Win.Misc.UltraLabel lblStatus;
        private Infragistics.Win.UltraWinProgressBar.UltraProgressBar pbStatus;
        private Cytatra.VendSys.UserControls.WarehouseCombo cmbWarehouse;
        private Infragistics.Win.Misc.UltraLabel lblWarehouse;
    }
}
