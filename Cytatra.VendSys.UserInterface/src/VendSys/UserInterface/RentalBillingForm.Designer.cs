namespace Cytatra.VendSys.UserInterface
{
    partial class RentalBillingForm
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
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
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
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RentalBillingForm));
            this.topPanel = new System.Windows.Forms.Panel();
            this.cmbCategory = new Cytatra.VendSys.UserControls.InvTransferCategoryComboBox();
            this.lnkSelectNone = new System.Windows.Forms.LinkLabel();
            this.lnkSelectAll = new System.Windows.Forms.LinkLabel();
            this.lblSelect = new Infragistics.Win.Misc.UltraLabel();
            this.cmbAccount = new Cytatra.VendSys.UserControls.AccountComboBox();
            this.btnCreateInvoices = new Infragistics.Win.Misc.UltraButton();
            this.btnLoad = new Infragistics.Win.Misc.UltraButton();
            this.dtpBillingDate = new Cytatra.VendSys.UserControls.CustomDateTimeEditor();
            this.lblDate = new Infragistics.Win.Misc.UltraLabel();
            this.lblCategory = new Infragistics.Win.Misc.UltraLabel();
            this.lblAccount = new Infragistics.Win.Misc.UltraLabel();
            this.lblWarehouse = new Infragistics.Win.Misc.UltraLabel();
            this.cmbWarehouse = new Cytatra.VendSys.UserControls.WarehouseCombo();
            this.fillPanel = new System.Windows.Forms.Panel();
            this.billingGrid = new Cytatra.VendSys.UserControls.CustomListGridMultiBand();
            this.lblInvoiceDate = new Infragistics.Win.Misc.UltraLabel();
            this.dtpInvoiceDate = new Cytatra.VendSys.UserControls.CustomDateTimeEditor();
            this.chkUseInvoiceDate = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.topPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpBillingDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWarehouse)).BeginInit();
            this.fillPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.billingGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpInvoiceDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseInvoiceDate)).BeginInit();
            this.SuspendLayout();
            // 
            // topPanel
            // 
            this.topPanel.Controls.Add(this.chkUseInvoiceDate);
            this.topPanel.Controls.Add(this.cmbCategory);
            this.topPanel.Controls.Add(this.lnkSelectNone);
            this.topPanel.Controls.Add(this.lnkSelectAll);
            this.topPanel.Controls.Add(this.lblSelect);
            this.topPanel.Controls.Add(this.cmbAccount);
            this.topPanel.Controls.Add(this.btnCreateInvoices);
            this.topPanel.Controls.Add(this.btnLoad);
            this.topPanel.Controls.Add(this.dtpInvoiceDate);
            this.topPanel.Controls.Add(this.lblInvoiceDate);
            this.topPanel.Controls.Add(this.dtpBillingDate);
            this.topPanel.Controls.Add(this.lblDate);
            this.topPanel.Controls.Add(this.lblCategory);
            this.topPanel.Controls.Add(this.lblAccount);
            this.topPanel.Controls.Add(this.lblWarehouse);
            this.topPanel.Controls.Add(this.cmbWarehouse);
            resources.ApplyResources(this.topPanel, "topPanel");
            this.topPanel.Name = "topPanel";
            // 
            // cmbCategory
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            this.cmbCategory.Appearance = appearance1;
            this.cmbCategory.BackColor = System.Drawing.Color.White;
            this.cmbCategory.IntValue = 0;
            this.cmbCategory.Item = null;
            this.cmbCategory.LoadOnDemand = false;
            resources.ApplyResources(this.cmbCategory, "cmbCategory");
            this.cmbCategory.Name = "cmbCategory";
            // 
            // lnkSelectNone
            // 
            resources.ApplyResources(this.lnkSelectNone, "lnkSelectNone");
            this.lnkSelectNone.Name = "lnkSelectNone";
            this.lnkSelectNone.TabStop = true;
            this.lnkSelectNone.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkSelectNone_LinkClicked);
            // 
            // lnkSelectAll
            // 
            resources.ApplyResources(this.lnkSelectAll, "lnkSelectAll");
            this.lnkSelectAll.Name = "lnkSelectAll";
            this.lnkSelectAll.TabStop = true;
            this.lnkSelectAll.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkSelectAll_LinkClicked);
            // 
            // lblSelect
            // 
            resources.ApplyResources(this.lblSelect, "lblSelect");
            resources.ApplyResources(appearance2, "appearance2");
            this.lblSelect.Appearance = appearance2;
            this.lblSelect.Name = "lblSelect";
            // 
            // cmbAccount
            // 
            appearance3.BackColor = System.Drawing.Color.White;
            this.cmbAccount.Appearance = appearance3;
            this.cmbAccount.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.cmbAccount, "cmbAccount");
            this.cmbAccount.IntValue = 0;
            this.cmbAccount.Item = null;
            this.cmbAccount.LoadOnDemand = false;
            this.cmbAccount.Name = "cmbAccount";
            this.cmbAccount.ValueChanged += new System.EventHandler(this.cmbAccount_ValueChanged);
            // 
            // btnCreateInvoices
            // 
            resources.ApplyResources(this.btnCreateInvoices, "btnCreateInvoices");
            this.btnCreateInvoices.Name = "btnCreateInvoices";
            this.btnCreateInvoices.Click += new System.EventHandler(this.btnCreateInvoices_Click);
            // 
            // btnLoad
            // 
            resources.ApplyResources(this.btnLoad, "btnLoad");
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
            // 
            // dtpBillingDate
            // 
            resources.ApplyResources(this.dtpBillingDate, "dtpBillingDate");
            this.dtpBillingDate.Name = "dtpBillingDate";
            this.dtpBillingDate.Nullable = false;
            this.dtpBillingDate.ValueChanged += new System.EventHandler(this.dtpBillingDate_ValueChanged);
            // 
            // lblDate
            // 
            resources.ApplyResources(appearance5, "appearance5");
            this.lblDate.Appearance = appearance5;
            resources.ApplyResources(this.lblDate, "lblDate");
            this.lblDate.Name = "lblDate";
            // 
            // lblCategory
            // 
            resources.ApplyResources(appearance6, "appearance6");
            this.lblCategory.Appearance = appearance6;
            resources.ApplyResources(this.lblCategory, "lblCategory");
            this.lblCategory.Name = "lblCategory";
            // 
            // lblAccount
            // 
            resources.ApplyResources(appearance7, "appearance7");
            this.lblAccount.Appearance = appearance7;
            resources.ApplyResources(this.lblAccount, "lblAccount");
            this.lblAccount.Name = "lblAccount";
            // 
            // lblWarehouse
            // 
            resources.ApplyResources(appearance8, "appearance8");
            this.lblWarehouse.Appearance = appearance8;
            resources.ApplyResources(this.lblWarehouse, "lblWarehouse");
            this.lblWarehouse.Name = "lblWarehouse";
            // 
            // cmbWarehouse
            // 
            appearance9.BackColor = System.Drawing.Color.White;
            this.cmbWarehouse.Appearance = appearance9;
            this.cmbWarehouse.BackColor = System.Drawing.Color.White;
            this.cmbWarehouse.IntValue = 0;
            this.cmbWarehouse.Item = null;
            this.cmbWarehouse.LoadOnDemand = false;
            resources.ApplyResources(this.cmbWarehouse, "cmbWarehouse");
            this.cmbWarehouse.Name = "cmbWarehouse";
            this.cmbWarehouse.SelectSingleWarehouse = true;
            this.cmbWarehouse.ValueChanged += new System.EventHandler(this.cmbWarehouse_ValueChanged);
            // 
            // fillPanel
            // 
            this.fillPanel.Controls.Add(this.billingGrid);
            resources.ApplyResources(this.fillPanel, "fillPanel");
            this.fillPanel.Name = "fillPanel";
            // 
            // billingGrid
            // 
            appearance10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(241)))));
            appearance10.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.billingGrid.DisplayLayout.Appearance = appearance10;
            this.billingGrid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            this.billingGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.billingGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance11.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance11.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance11.BorderColor = System.Drawing.SystemColors.Window;
            this.billingGrid.DisplayLayout.GroupByBox.Appearance = appearance11;
            appearance12.ForeColor = System.Drawing.SystemColors.GrayText;
            this.billingGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance12;
            this.billingGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.billingGrid.DisplayLayout.GroupByBox.Hidden = true;
            appearance13.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance13.BackColor2 = System.Drawing.SystemColors.Control;
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance13.ForeColor = System.Drawing.SystemColors.GrayText;
            this.billingGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance13;
            this.billingGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.billingGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance14.BackColor = System.Drawing.SystemColors.Window;
            appearance14.ForeColor = System.Drawing.SystemColors.ControlText;
            this.billingGrid.DisplayLayout.Override.ActiveCellAppearance = appearance14;
            this.billingGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.TemplateOnTopWithTabRepeat;
            this.billingGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            this.billingGrid.DisplayLayout.Override.AllowMultiCellOperations = Infragistics.Win.UltraWinGrid.AllowMultiCellOperation.All;
            this.billingGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.billingGrid.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            this.billingGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.billingGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.billingGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance15.BackColor = System.Drawing.SystemColors.Window;
            this.billingGrid.DisplayLayout.Override.CardAreaAppearance = appearance15;
            appearance16.BorderColor = System.Drawing.Color.Silver;
            appearance16.TextTrimming = Infragistics.Win.TextTrimming.Word;
            this.billingGrid.DisplayLayout.Override.CellAppearance = appearance16;
            this.billingGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.billingGrid.DisplayLayout.Override.CellPadding = 0;
            appearance17.BackColor = System.Drawing.SystemColors.Control;
            appearance17.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance17.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance17.BorderColor = System.Drawing.SystemColors.Window;
            this.billingGrid.DisplayLayout.Override.GroupByRowAppearance = appearance17;
            resources.ApplyResources(appearance18, "appearance18");
            this.billingGrid.DisplayLayout.Override.HeaderAppearance = appearance18;
            this.billingGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.billingGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance19.BackColor = System.Drawing.SystemColors.Window;
            appearance19.BorderColor = System.Drawing.Color.Silver;
            this.billingGrid.DisplayLayout.Override.RowAppearance = appearance19;
            this.billingGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.billingGrid.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            this.billingGrid.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.billingGrid.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.billingGrid.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.billingGrid.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.Default;
            this.billingGrid.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
            appearance20.BackColor = System.Drawing.SystemColors.ControlLight;
            this.billingGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance20;
            this.billingGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.billingGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.billingGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            resources.ApplyResources(this.billingGrid, "billingGrid");
            this.billingGrid.Name = "billingGrid";
            this.billingGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.billingGrid_InitializeLayout);
            this.billingGrid.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.billingGrid_InitializeRow);
            this.billingGrid.InitializeGroupByRow += new Infragistics.Win.UltraWinGrid.InitializeGroupByRowEventHandler(this.billingGrid_InitializeGroupByRow);
            this.billingGrid.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.billingGrid_CellChange);
            this.billingGrid.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.billingGrid_BeforeCellActivate);
            this.billingGrid.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.billingGrid_ClickCell);
            this.billingGrid.DoubleClickCell += new Infragistics.Win.UltraWinGrid.DoubleClickCellEventHandler(this.billingGrid_DoubleClickCell);
            // 
            // lblInvoiceDate
            // 
            resources.ApplyResources(appearance4, "appearance4");
            this.lblInvoiceDate.Appearance = appearance4;
            resources.ApplyResources(this.lblInvoiceDate, "lblInvoiceDate");
            this.lblInvoiceDate.Name = "lblInvoiceDate";
            // 
            // dtpInvoiceDate
            // 
            resources.ApplyResources(this.dtpInvoiceDate, "dtpInvoiceDate");
            this.dtpInvoiceDate.Name = "dtpInvoiceDate";
            this.dtpInvoiceDate.Nullable = false;
            // 
            // chkUseInvoiceDate
            // 
            this.chkUseInvoiceDate.Checked = true;
            this.chkUseInvoiceDate.CheckState = System.Windows.Forms.CheckState.Checked;
            resources.ApplyResources(this.chkUseInvoiceDate, "chkUseInvoiceDate");
            this.chkUseInvoiceDate.Name = "chkUseInvoiceDate";
            // 
            // RentalBillingForm
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.fillPanel);
            this.Controls.Add(this.topPanel);
            this.Name = "RentalBillingForm";
            this.Load += new System.EventHandler(this.RentalBillingForm_Load);
            this.topPanel.ResumeLayout(false);
            this.topPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpBillingDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWarehouse)).EndInit();
            this.fillPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.billingGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpInvoiceDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseInvoiceDate)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel topPanel;
        private System.Windows.Forms.Panel fillPanel;
        private Cytatra.VendSys.UserControls.CustomDateTimeEditor dtpBillingDate;
        private Infragistics.Win.Misc.UltraLabel lblDate;
        private Infragistics.Win.Misc.UltraLabel lblWarehouse;
        private Cytatra.VendSys.UserControls.WarehouseCombo cmbWarehouse;
        private Infragistics.Win.Misc.UltraButton btnLoad;
        private Infragistics.Win.Misc.UltraButton btnCreateInvoices;
        private Infragistics.Win.Misc.UltraLabel lblAccount;
        private Cytatra.VendSys.UserControls.AccountComboBox cmbAccount;
        private Cytatra.VendSys.UserControls.CustomListGridMultiBand billingGrid;
        private System.Windows.Forms.LinkLabel lnkSelectNone;
        private System.Windows.Forms.LinkLabel lnkSelectAll;
        private Infragistics.Win.Misc.UltraLabel lblSelect;
        private Cytatra.VendSys.UserControls.InvTransferCategoryComboBox cmbCategory;
        private Infragistics.Win.Misc.UltraLabel lblCategory;
        private Cytatra.VendSys.UserControls.CustomDateTimeEditor dtpInvoiceDate;
        private Infragistics.Win.Misc.UltraLabel lblInvoiceDate;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkUseInvoiceDate;
    }
}
