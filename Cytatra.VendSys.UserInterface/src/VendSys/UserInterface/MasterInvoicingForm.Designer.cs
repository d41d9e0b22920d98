namespace Cytatra.VendSys.UserInterface
{
    partial class MasterInvoicingForm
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
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MasterInvoicingForm));
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            this.invoiceGrid = new Cytatra.VendSys.UserControls.CustomListGridMultiBand();
            this.topPanel = new System.Windows.Forms.Panel();
            this.cmbRegion = new Cytatra.VendSys.UserControls.RegionComboBox();
            this.lnkSelectNone = new System.Windows.Forms.LinkLabel();
            this.lnkSelectAll = new System.Windows.Forms.LinkLabel();
            this.lblSelect = new Infragistics.Win.Misc.UltraLabel();
            this.cmbAccount = new Cytatra.VendSys.UserControls.AccountComboBox();
            this.btnCreateMasterInvoices = new Infragistics.Win.Misc.UltraButton();
            this.btnLoad = new Infragistics.Win.Misc.UltraButton();
            this.dtpBillingDate = new Cytatra.VendSys.UserControls.CustomDateTimeEditor();
            this.lblDate = new Infragistics.Win.Misc.UltraLabel();
            this.lblAccount = new Infragistics.Win.Misc.UltraLabel();
            this.lblRegion = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.invoiceGrid)).BeginInit();
            this.topPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRegion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpBillingDate)).BeginInit();
            this.SuspendLayout();
            // 
            // invoiceGrid
            // 
            appearance1.BackColor = System.Drawing.Color.FromArgb(242, 250, 241);
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.invoiceGrid.DisplayLayout.Appearance = appearance1;
            this.invoiceGrid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            this.invoiceGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.invoiceGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.invoiceGrid.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.invoiceGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.invoiceGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.invoiceGrid.DisplayLayout.GroupByBox.Hidden = true;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.invoiceGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.invoiceGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.invoiceGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.invoiceGrid.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            this.invoiceGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.FixedAddRowOnTop;
            this.invoiceGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            this.invoiceGrid.DisplayLayout.Override.AllowMultiCellOperations = Infragistics.Win.UltraWinGrid.AllowMultiCellOperation.All;
            this.invoiceGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.invoiceGrid.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            this.invoiceGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.invoiceGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.invoiceGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            this.invoiceGrid.DisplayLayout.Override.CardAreaAppearance = appearance6;
            appearance7.BorderColor = System.Drawing.Color.Silver;
            appearance7.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.invoiceGrid.DisplayLayout.Override.CellAppearance = appearance7;
            this.invoiceGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
            this.invoiceGrid.DisplayLayout.Override.CellPadding = 0;
            appearance8.BackColor = System.Drawing.SystemColors.Control;
            appearance8.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance8.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance8.BorderColor = System.Drawing.SystemColors.Window;
            this.invoiceGrid.DisplayLayout.Override.GroupByRowAppearance = appearance8;
            resources.ApplyResources(appearance9, "appearance9");
            this.invoiceGrid.DisplayLayout.Override.HeaderAppearance = appearance9;
            this.invoiceGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.invoiceGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance10.BackColor = System.Drawing.SystemColors.Window;
            appearance10.BorderColor = System.Drawing.Color.Silver;
            this.invoiceGrid.DisplayLayout.Override.RowAppearance = appearance10;
            this.invoiceGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.invoiceGrid.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            this.invoiceGrid.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.invoiceGrid.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.invoiceGrid.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.invoiceGrid.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.None;
            this.invoiceGrid.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
            appearance11.BackColor = System.Drawing.SystemColors.ControlLight;
            this.invoiceGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance11;
            this.invoiceGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.invoiceGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.invoiceGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            resources.ApplyResources(this.invoiceGrid, "invoiceGrid");
            this.invoiceGrid.Name = "invoiceGrid";
            this.invoiceGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.invoicesGrid_InitializeLayout);
            this.invoiceGrid.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.invoiceGrid_InitializeRow);
            this.invoiceGrid.InitializeGroupByRow += new Infragistics.Win.UltraWinGrid.InitializeGroupByRowEventHandler(this.invoiceGrid_InitializeGroupByRow);
            this.invoiceGrid.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.invoiceGrid_CellChange);
            this.invoiceGrid.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.invoiceGrid_BeforeCellActivate);
            this.invoiceGrid.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.invoiceGrid_ClickCell);
            this.invoiceGrid.DoubleClickCell += new Infragistics.Win.UltraWinGrid.DoubleClickCellEventHandler(this.invoiceGrid_DoubleClickCell);
            // 
            // topPanel
            // 
            this.topPanel.Controls.Add(this.cmbRegion);
            this.topPanel.Controls.Add(this.lnkSelectNone);
            this.topPanel.Controls.Add(this.lnkSelectAll);
            this.topPanel.Controls.Add(this.lblSelect);
            this.topPanel.Controls.Add(this.cmbAccount);
            this.topPanel.Controls.Add(this.btnCreateMasterInvoices);
            this.topPanel.Controls.Add(this.btnLoad);
            this.topPanel.Controls.Add(this.dtpBillingDate);
            this.topPanel.Controls.Add(this.lblDate);
            this.topPanel.Controls.Add(this.lblAccount);
            this.topPanel.Controls.Add(this.lblRegion);
            resources.ApplyResources(this.topPanel, "topPanel");
            this.topPanel.Name = "topPanel";
            // 
            // cmbRegion
            // 
            appearance12.BackColor = System.Drawing.Color.White;
            this.cmbRegion.Appearance = appearance12;
            this.cmbRegion.BackColor = System.Drawing.Color.White;
            this.cmbRegion.IntValue = 0;
            this.cmbRegion.Item = null;
            resources.ApplyResources(this.cmbRegion, "cmbRegion");
            this.cmbRegion.Name = "cmbRegion";
            this.cmbRegion.ValueChanged += new System.EventHandler(this.cmbRegion_ValueChanged);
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
            resources.ApplyResources(appearance13, "appearance13");
            this.lblSelect.Appearance = appearance13;
            resources.ApplyResources(this.lblSelect, "lblSelect");
            this.lblSelect.Name = "lblSelect";
            // 
            // cmbAccount
            // 
            appearance14.BackColor = System.Drawing.Color.White;
            this.cmbAccount.Appearance = appearance14;
            this.cmbAccount.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.cmbAccount, "cmbAccount");
            this.cmbAccount.IntValue = 0;
            this.cmbAccount.Item = null;
            this.cmbAccount.Name = "cmbAccount";
            this.cmbAccount.ValueChanged += new System.EventHandler(this.cmbAccount_ValueChanged);
            // 
            // btnCreateMasterInvoices
            // 
            resources.ApplyResources(this.btnCreateMasterInvoices, "btnCreateMasterInvoices");
            this.btnCreateMasterInvoices.Name = "btnCreateMasterInvoices";
            this.btnCreateMasterInvoices.Click += new System.EventHandler(this.btnCreateMasterInvoices_Click);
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
            // 
            // lblDate
            // 
            resources.ApplyResources(appearance15, "appearance15");
            this.lblDate.Appearance = appearance15;
            resources.ApplyResources(this.lblDate, "lblDate");
            this.lblDate.Name = "lblDate";
            // 
            // lblAccount
            // 
            resources.ApplyResources(appearance16, "appearance16");
            this.lblAccount.Appearance = appearance16;
            resources.ApplyResources(this.lblAccount, "lblAccount");
            this.lblAccount.Name = "lblAccount";
            // 
            // lblRegion
            // 
            resources.ApplyResources(appearance17, "appearance17");
            this.lblRegion.Appearance = appearance17;
            resources.ApplyResources(this.lblRegion, "lblRegion");
            this.lblRegion.Name = "lblRegion";
            // 
            // MasterInvoicingForm
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.invoiceGrid);
            this.Controls.Add(this.topPanel);
            this.Name = "MasterInvoicingForm";
            this.Load += new System.EventHandler(this.MasterInvoicingForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.invoiceGrid)).EndInit();
            this.topPanel.ResumeLayout(false);
            this.topPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRegion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpBillingDate)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Cytatra.VendSys.UserControls.CustomListGridMultiBand invoiceGrid;
        private System.Windows.Forms.Panel topPanel;
        private System.Windows.Forms.LinkLabel lnkSelectNone;
        private System.Windows.Forms.LinkLabel lnkSelectAll;
        private Infragistics.Win.Misc.UltraLabel lblSelect;
        private Cytatra.VendSys.UserControls.AccountComboBox cmbAccount;
        private Infragistics.Win.Misc.UltraButton btnCreateMasterInvoices;
        private Infragistics.Win.Misc.UltraButton btnLoad;
        private Cytatra.VendSys.UserControls.CustomDateTimeEditor dtpBillingDate;
        private Infragistics.Win.Misc.UltraLabel lblDate;
        private Infragistics.Win.Misc.UltraLabel lblAccount;
        private Infragistics.Win.Misc.UltraLabel lblRegion;
        private Cytatra.VendSys.UserControls.RegionComboBox cmbRegion;
    }
}
