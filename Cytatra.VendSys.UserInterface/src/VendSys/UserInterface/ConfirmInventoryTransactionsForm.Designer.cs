namespace Cytatra.VendSys.UserInterface
{
    partial class ConfirmInventoryTransactionsForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConfirmInventoryTransactionsForm));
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
            this.lblRegion = new Infragistics.Win.Misc.UltraLabel();
            this.lblWarehouse = new Infragistics.Win.Misc.UltraLabel();
            this.btnLoad = new Infragistics.Win.Misc.UltraButton();
            this.cmbTransferType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblTransactionType = new Infragistics.Win.Misc.UltraLabel();
            this.grid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.btnConfirm = new Infragistics.Win.Misc.UltraButton();
            this.chkExport = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.cmbIntegrator = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblSelect = new Infragistics.Win.Misc.UltraLabel();
            this.lnkOpen = new System.Windows.Forms.LinkLabel();
            this.btnUnconfirm = new Infragistics.Win.Misc.UltraButton();
            this.chkShowConfirmed = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkEmailInvoices = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.lnkNone = new System.Windows.Forms.LinkLabel();
            this.dateRange = new Cytatra.VendSys.UserControls.DateRangeEditor();
            this.cmbWarehouse = new Cytatra.VendSys.UserControls.WarehouseCombo();
            this.cmbRegion = new Cytatra.VendSys.UserControls.RegionComboBox();
            this.btnExport = new Infragistics.Win.Misc.UltraButton();
            this.lnkConfirmed = new System.Windows.Forms.LinkLabel();
            this.lnkAll = new System.Windows.Forms.LinkLabel();
            this.btnPrint = new Infragistics.Win.Misc.UltraButton();
            this.chkIncludeDeleted = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.btnUndelete = new Infragistics.Win.Misc.UltraButton();
            this.boxShow = new Infragistics.Win.Misc.UltraGroupBox();
            this.chkShowUnexported = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkShowExported = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkShowUnconfirmed = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.images = new System.Windows.Forms.ImageList(this.components);
            this.btnExcelExport = new Infragistics.Win.Misc.UltraButton();
            this.cmbSupervisor = new Cytatra.VendSys.UserControls.SupervisorComboBox();
            this.lblSupervisor = new Infragistics.Win.Misc.UltraLabel();
            this.btnEmailSelected = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTransferType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkExport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbIntegrator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowConfirmed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEmailInvoices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWarehouse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRegion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIncludeDeleted)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.boxShow)).BeginInit();
            this.boxShow.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowUnexported)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowExported)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowUnconfirmed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSupervisor)).BeginInit();
            this.SuspendLayout();
            // 
            // lblRegion
            // 
            resources.ApplyResources(appearance1, "appearance1");
            this.lblRegion.Appearance = appearance1;
            resources.ApplyResources(this.lblRegion, "lblRegion");
            this.lblRegion.Name = "lblRegion";
            // 
            // lblWarehouse
            // 
            resources.ApplyResources(appearance2, "appearance2");
            this.lblWarehouse.Appearance = appearance2;
            resources.ApplyResources(this.lblWarehouse, "lblWarehouse");
            this.lblWarehouse.Name = "lblWarehouse";
            // 
            // btnLoad
            // 
            resources.ApplyResources(this.btnLoad, "btnLoad");
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
            // 
            // cmbTransferType
            // 
            this.cmbTransferType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            resources.ApplyResources(this.cmbTransferType, "cmbTransferType");
            this.cmbTransferType.MaxDropDownItems = 50;
            this.cmbTransferType.Name = "cmbTransferType";
            this.cmbTransferType.ValueChanged += new System.EventHandler(this.cmbTransactionType_ValueChanged);
            // 
            // lblTransactionType
            // 
            resources.ApplyResources(appearance3, "appearance3");
            this.lblTransactionType.Appearance = appearance3;
            resources.ApplyResources(this.lblTransactionType, "lblTransactionType");
            this.lblTransactionType.Name = "lblTransactionType";
            // 
            // grid
            // 
            resources.ApplyResources(this.grid, "grid");
            appearance4.BackColor = System.Drawing.SystemColors.Window;
            appearance4.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.grid.DisplayLayout.Appearance = appearance4;
            this.grid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.grid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.grid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance5.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance5.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance5.BorderColor = System.Drawing.SystemColors.Window;
            this.grid.DisplayLayout.GroupByBox.Appearance = appearance5;
            appearance6.ForeColor = System.Drawing.SystemColors.GrayText;
            this.grid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance6;
            this.grid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance7.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance7.BackColor2 = System.Drawing.SystemColors.Control;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance7.ForeColor = System.Drawing.SystemColors.GrayText;
            this.grid.DisplayLayout.GroupByBox.PromptAppearance = appearance7;
            this.grid.DisplayLayout.MaxColScrollRegions = 1;
            this.grid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            appearance8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.grid.DisplayLayout.Override.ActiveCellAppearance = appearance8;
            appearance9.BackColor = System.Drawing.SystemColors.Highlight;
            appearance9.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.grid.DisplayLayout.Override.ActiveRowAppearance = appearance9;
            this.grid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.grid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.grid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.grid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.grid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance10.BackColor = System.Drawing.SystemColors.Window;
            this.grid.DisplayLayout.Override.CardAreaAppearance = appearance10;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            appearance11.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.grid.DisplayLayout.Override.CellAppearance = appearance11;
            this.grid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.grid.DisplayLayout.Override.CellPadding = 0;
            appearance12.BackColor = System.Drawing.SystemColors.Control;
            appearance12.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance12.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance12.BorderColor = System.Drawing.SystemColors.Window;
            this.grid.DisplayLayout.Override.GroupByRowAppearance = appearance12;
            resources.ApplyResources(appearance13, "appearance13");
            this.grid.DisplayLayout.Override.HeaderAppearance = appearance13;
            this.grid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.grid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance14.BackColor = System.Drawing.SystemColors.Window;
            appearance14.BorderColor = System.Drawing.Color.Silver;
            this.grid.DisplayLayout.Override.RowAppearance = appearance14;
            this.grid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.grid.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.grid.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.grid.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            appearance15.BackColor = System.Drawing.SystemColors.ControlLight;
            this.grid.DisplayLayout.Override.TemplateAddRowAppearance = appearance15;
            this.grid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.grid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.grid.Name = "grid";
            this.grid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grid_InitializeLayout);
            this.grid.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.grid_InitializeRow);
            this.grid.AfterRowActivate += new System.EventHandler(this.grid_AfterRowActivate);
            this.grid.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.grid_BeforeCellActivate);
            this.grid.DoubleClickCell += new Infragistics.Win.UltraWinGrid.DoubleClickCellEventHandler(this.grid_DoubleClickCell);
            // 
            // btnConfirm
            // 
            resources.ApplyResources(this.btnConfirm, "btnConfirm");
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            // 
            // chkExport
            // 
            this.chkExport.Checked = true;
            this.chkExport.CheckState = System.Windows.Forms.CheckState.Checked;
            resources.ApplyResources(this.chkExport, "chkExport");
            this.chkExport.Name = "chkExport";
            this.chkExport.CheckedChanged += new System.EventHandler(this.chkExport_CheckedChanged);
            // 
            // cmbIntegrator
            // 
            this.cmbIntegrator.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            resources.ApplyResources(this.cmbIntegrator, "cmbIntegrator");
            this.cmbIntegrator.MaxDropDownItems = 50;
            this.cmbIntegrator.Name = "cmbIntegrator";
            this.cmbIntegrator.ValueChanged += new System.EventHandler(this.cmbIntegrator_ValueChanged);
            // 
            // lblSelect
            // 
            resources.ApplyResources(appearance16, "appearance16");
            this.lblSelect.Appearance = appearance16;
            resources.ApplyResources(this.lblSelect, "lblSelect");
            this.lblSelect.Name = "lblSelect";
            // 
            // lnkOpen
            // 
            resources.ApplyResources(this.lnkOpen, "lnkOpen");
            this.lnkOpen.Name = "lnkOpen";
            this.lnkOpen.TabStop = true;
            this.lnkOpen.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkOpen_LinkClicked);
            // 
            // btnUnconfirm
            // 
            appearance17.FontData.ItalicAsString = resources.GetString("resource.ItalicAsString");
            this.btnUnconfirm.Appearance = appearance17;
            resources.ApplyResources(this.btnUnconfirm, "btnUnconfirm");
            this.btnUnconfirm.Name = "btnUnconfirm";
            this.btnUnconfirm.Click += new System.EventHandler(this.btnUnconfirm_Click);
            // 
            // chkShowConfirmed
            // 
            resources.ApplyResources(this.chkShowConfirmed, "chkShowConfirmed");
            this.chkShowConfirmed.Name = "chkShowConfirmed";
            this.chkShowConfirmed.CheckedChanged += new System.EventHandler(this.chkExport_CheckedChanged);
            // 
            // chkEmailInvoices
            // 
            this.chkEmailInvoices.Checked = true;
            this.chkEmailInvoices.CheckState = System.Windows.Forms.CheckState.Checked;
            resources.ApplyResources(this.chkEmailInvoices, "chkEmailInvoices");
            this.chkEmailInvoices.Name = "chkEmailInvoices";
            this.chkEmailInvoices.CheckedChanged += new System.EventHandler(this.chkEmailInvoices_CheckedChanged);
            // 
            // lnkNone
            // 
            resources.ApplyResources(this.lnkNone, "lnkNone");
            this.lnkNone.Name = "lnkNone";
            this.lnkNone.TabStop = true;
            this.lnkNone.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkSelectNone_LinkClicked);
            // 
            // dateRange
            // 
            this.dateRange.FromDateVisibility = true;
            resources.ApplyResources(this.dateRange, "dateRange");
            this.dateRange.Name = "dateRange";
            this.dateRange.PeriodId = null;
            this.dateRange.SuppressEvents = false;
            // 
            // cmbWarehouse
            // 
            appearance18.BackColor = System.Drawing.Color.White;
            this.cmbWarehouse.Appearance = appearance18;
            this.cmbWarehouse.BackColor = System.Drawing.Color.White;
            this.cmbWarehouse.DisplayMember = "Description";
            this.cmbWarehouse.IntValue = 0;
            this.cmbWarehouse.Item = null;
            this.cmbWarehouse.LoadOnDemand = false;
            resources.ApplyResources(this.cmbWarehouse, "cmbWarehouse");
            this.cmbWarehouse.Name = "cmbWarehouse";
            this.cmbWarehouse.SelectSingleWarehouse = false;
            this.cmbWarehouse.ValueMember = "Id";
            this.cmbWarehouse.ValueChanged += new System.EventHandler(this.cmbWarehouse_ValueChanged);
            // 
            // cmbRegion
            // 
            appearance19.BackColor = System.Drawing.Color.White;
            this.cmbRegion.Appearance = appearance19;
            this.cmbRegion.BackColor = System.Drawing.Color.White;
            this.cmbRegion.IntValue = 0;
            this.cmbRegion.Item = null;
            this.cmbRegion.LoadOnDemand = false;
            resources.ApplyResources(this.cmbRegion, "cmbRegion");
            this.cmbRegion.Name = "cmbRegion";
            this.cmbRegion.ValueChanged += new System.EventHandler(this.cmbRegion_ValueChanged);
            // 
            // btnExport
            // 
            resources.ApplyResources(this.btnExport, "btnExport");
            this.btnExport.Name = "btnExport";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // lnkConfirmed
            // 
            resources.ApplyResources(this.lnkConfirmed, "lnkConfirmed");
            this.lnkConfirmed.Name = "lnkConfirmed";
            this.lnkConfirmed.TabStop = true;
            this.lnkConfirmed.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkConfirmed_LinkClicked);
            // 
            // lnkAll
            // 
            resources.ApplyResources(this.lnkAll, "lnkAll");
            this.lnkAll.Name = "lnkAll";
            this.lnkAll.TabStop = true;
            this.lnkAll.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkAll_LinkClicked);
            // 
            // btnPrint
            // 
            resources.ApplyResources(this.btnPrint, "btnPrint");
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // chkIncludeDeleted
            // 
            resources.ApplyResources(this.chkIncludeDeleted, "chkIncludeDeleted");
            this.chkIncludeDeleted.Name = "chkIncludeDeleted";
            // 
            // btnUndelete
            // 
            appearance20.FontData.ItalicAsString = resources.GetString("resource.ItalicAsString1");
            this.btnUndelete.Appearance = appearance20;
            resources.ApplyResources(this.btnUndelete, "btnUndelete");
            this.btnUndelete.Name = "btnUndelete";
            this.btnUndelete.Click += new System.EventHandler(this.btnUndelete_Click);
            // 
            // boxShow
            // 
            this.boxShow.Controls.Add(this.chkShowUnexported);
            this.boxShow.Controls.Add(this.chkShowExported);
            this.boxShow.Controls.Add(this.chkShowUnconfirmed);
            this.boxShow.Controls.Add(this.chkShowConfirmed);
            this.boxShow.Controls.Add(this.chkIncludeDeleted);
            resources.ApplyResources(this.boxShow, "boxShow");
            this.boxShow.Name = "boxShow";
            // 
            // chkShowUnexported
            // 
            this.chkShowUnexported.Checked = true;
            this.chkShowUnexported.CheckState = System.Windows.Forms.CheckState.Checked;
            resources.ApplyResources(this.chkShowUnexported, "chkShowUnexported");
            this.chkShowUnexported.Name = "chkShowUnexported";
            // 
            // chkShowExported
            // 
            resources.ApplyResources(this.chkShowExported, "chkShowExported");
            this.chkShowExported.Name = "chkShowExported";
            // 
            // chkShowUnconfirmed
            // 
            this.chkShowUnconfirmed.Checked = true;
            this.chkShowUnconfirmed.CheckState = System.Windows.Forms.CheckState.Checked;
            resources.ApplyResources(this.chkShowUnconfirmed, "chkShowUnconfirmed");
            this.chkShowUnconfirmed.Name = "chkShowUnconfirmed";
            // 
            // images
            // 
            this.images.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("images.ImageStream")));
            this.images.TransparentColor = System.Drawing.Color.Transparent;
            this.images.Images.SetKeyName(0, "warning16.png");
            // 
            // btnExcelExport
            // 
            resources.ApplyResources(this.btnExcelExport, "btnExcelExport");
            appearance21.Image = global::Cytatra.VendSys.UserInterface.Properties.Resources.excel16;
            this.btnExcelExport.Appearance = appearance21;
            this.btnExcelExport.Name = "btnExcelExport";
            this.btnExcelExport.Click += new System.EventHandler(this.btnExcelExport_Click);
            // 
            // cmbSupervisor
            // 
            appearance22.BackColor = System.Drawing.Color.White;
            this.cmbSupervisor.Appearance = appearance22;
            this.cmbSupervisor.BackColor = System.Drawing.Color.White;
            this.cmbSupervisor.IntValue = 0;
            this.cmbSupervisor.Item = null;
            this.cmbSupervisor.LoadOnDemand = false;
            resources.ApplyResources(this.cmbSupervisor, "cmbSupervisor");
            this.cmbSupervisor.Name = "cmbSupervisor";
            // 
            // lblSupervisor
            // 
            resources.ApplyResources(appearance23, "appearance23");
            this.lblSupervisor.Appearance = appearance23;
            resources.ApplyResources(this.lblSupervisor, "lblSupervisor");
            this.lblSupervisor.Name = "lblSupervisor";
            // 
            // btnEmailSelected
            // 
            resources.ApplyResources(this.btnEmailSelected, "btnEmailSelected");
            this.btnEmailSelected.Name = "btnEmailSelected";
            this.btnEmailSelected.Click += new System.EventHandler(this.BtnEmailSelected_Click);
            // 
            // ConfirmInventoryTransactionsForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblSupervisor);
            this.Controls.Add(this.cmbSupervisor);
            this.Controls.Add(this.btnExcelExport);
            this.Controls.Add(this.boxShow);
            this.Controls.Add(this.btnUndelete);
            this.Controls.Add(this.btnEmailSelected);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.lnkAll);
            this.Controls.Add(this.lnkConfirmed);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.dateRange);
            this.Controls.Add(this.lnkNone);
            this.Controls.Add(this.lnkOpen);
            this.Controls.Add(this.cmbIntegrator);
            this.Controls.Add(this.chkEmailInvoices);
            this.Controls.Add(this.chkExport);
            this.Controls.Add(this.grid);
            this.Controls.Add(this.cmbTransferType);
            this.Controls.Add(this.btnUnconfirm);
            this.Controls.Add(this.btnConfirm);
            this.Controls.Add(this.btnLoad);
            this.Controls.Add(this.lblTransactionType);
            this.Controls.Add(this.lblWarehouse);
            this.Controls.Add(this.lblRegion);
            this.Controls.Add(this.cmbWarehouse);
            this.Controls.Add(this.cmbRegion);
            this.Controls.Add(this.lblSelect);
            this.DoubleBuffered = true;
            this.Name = "ConfirmInventoryTransactionsForm";
            this.Load += new System.EventHandler(this.ConfirmInventoryTransactionsForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cmbTransferType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkExport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbIntegrator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowConfirmed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEmailInvoices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWarehouse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRegion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIncludeDeleted)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.boxShow)).EndInit();
            this.boxShow.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkShowUnexported)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowExported)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowUnconfirmed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSupervisor)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Cytatra.VendSys.UserControls.RegionComboBox cmbRegion;
        private Cytatra.VendSys.UserControls.WarehouseCombo cmbWarehouse;
        private Infragistics.Win.Misc.UltraLabel lblRegion;
        private Infragistics.Win.Misc.UltraLabel lblWarehouse;
        private Infragistics.Win.Misc.UltraButton btnLoad;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbTransferType;
        private Infragistics.Win.Misc.UltraLabel lblTransactionType;
        private Infragistics.Win.UltraWinGrid.UltraGrid grid;
        private Infragistics.Win.Misc.UltraButton btnConfirm;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkExport;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbIntegrator;
        private Infragistics.Win.Misc.UltraLabel lblSelect;
        private System.Windows.Forms.LinkLabel lnkOpen;
        private Infragistics.Win.Misc.UltraButton btnUnconfirm;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkShowConfirmed;
        private Cytatra.VendSys.UserControls.DateRangeEditor dateRange;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkEmailInvoices;
        private System.Windows.Forms.LinkLabel lnkNone;
        private Infragistics.Win.Misc.UltraButton btnExport;
        private System.Windows.Forms.LinkLabel lnkConfirmed;
        private System.Windows.Forms.LinkLabel lnkAll;
        private Infragistics.Win.Misc.UltraButton btnPrint;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkIncludeDeleted;
        private Infragistics.Win.Misc.UltraButton btnUndelete;
        private Infragistics.Win.Misc.UltraGroupBox boxShow;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkShowUnexported;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkShowExported;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkShowUnconfirmed;
        private System.Windows.Forms.ImageList images;
        private Infragistics.Win.Misc.UltraButton btnExcelExport;
        private Cytatra.VendSys.UserControls.SupervisorComboBox cmbSupervisor;
        private Infragistics.Win.Misc.UltraLabel lblSupervisor;
        private Infragistics.Win.Misc.UltraButton btnEmailSelected;
    }
}
