namespace Cytatra.VendSys.Reports
{
    partial class AssetIngredientUsageVarianceReportForm
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Cleanup
        /// </summary>
        /// <param name="disposing"></param>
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
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AssetIngredientUsageVarianceReportForm));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.dateRange = new Cytatra.VendSys.UserControls.DateRangeEditor();
            this.lblRoute = new Infragistics.Win.Misc.UltraLabel();
            this.lblAsset = new Infragistics.Win.Misc.UltraLabel();
            this.lblModelCategory = new Infragistics.Win.Misc.UltraLabel();
            this.lblAccount = new Infragistics.Win.Misc.UltraLabel();
            this.lblWarehouse = new Infragistics.Win.Misc.UltraLabel();
            this.cmbAsset = new Cytatra.VendSys.UserControls.AssetComboBox();
            this.cmbModelCategory = new Cytatra.VendSys.UserControls.ModelCategoryComboEditor();
            this.cmbAccount = new Cytatra.VendSys.UserControls.AccountComboBox();
            this.cmbRoute = new Cytatra.VendSys.UserControls.RouteComboBox();
            this.cmbWarehouse = new Cytatra.VendSys.UserControls.WarehouseCombo();
            this.lblRegion = new Infragistics.Win.Misc.UltraLabel();
            this.cmbRegion = new Cytatra.VendSys.UserControls.RegionComboBox();
            this.topPanel.SuspendLayout();
            this.fillPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.reportGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAsset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbModelCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRoute)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWarehouse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRegion)).BeginInit();
            this.SuspendLayout();
            // 
            // topPanel
            // 
            this.topPanel.Controls.Add(this.lblRegion);
            this.topPanel.Controls.Add(this.cmbRegion);
            this.topPanel.Controls.Add(this.dateRange);
            this.topPanel.Controls.Add(this.lblRoute);
            this.topPanel.Controls.Add(this.lblAsset);
            this.topPanel.Controls.Add(this.lblModelCategory);
            this.topPanel.Controls.Add(this.lblAccount);
            this.topPanel.Controls.Add(this.lblWarehouse);
            this.topPanel.Controls.Add(this.cmbAsset);
            this.topPanel.Controls.Add(this.cmbModelCategory);
            this.topPanel.Controls.Add(this.cmbAccount);
            this.topPanel.Controls.Add(this.cmbRoute);
            this.topPanel.Controls.Add(this.cmbWarehouse);
            resources.ApplyResources(this.topPanel, "topPanel");
            this.topPanel.Controls.SetChildIndex(this.cmbWarehouse, 0);
            this.topPanel.Controls.SetChildIndex(this.cmbRoute, 0);
            this.topPanel.Controls.SetChildIndex(this.cmbAccount, 0);
            this.topPanel.Controls.SetChildIndex(this.cmbModelCategory, 0);
            this.topPanel.Controls.SetChildIndex(this.cmbAsset, 0);
            this.topPanel.Controls.SetChildIndex(this.lblWarehouse, 0);
            this.topPanel.Controls.SetChildIndex(this.lblAccount, 0);
            this.topPanel.Controls.SetChildIndex(this.lblModelCategory, 0);
            this.topPanel.Controls.SetChildIndex(this.lblAsset, 0);
            this.topPanel.Controls.SetChildIndex(this.lblRoute, 0);
            this.topPanel.Controls.SetChildIndex(this.dateRange, 0);
            this.topPanel.Controls.SetChildIndex(this.cmbRegion, 0);
            this.topPanel.Controls.SetChildIndex(this.lblRegion, 0);
            // 
            // fillPanel
            // 
            resources.ApplyResources(this.fillPanel, "fillPanel");
            // 
            // reportGrid
            // 
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            appearance8.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.reportGrid.DisplayLayout.Appearance = appearance8;
            this.reportGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.reportGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.reportGrid.DisplayLayout.ColumnChooserEnabled = Infragistics.Win.DefaultableBoolean.True;
            this.reportGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.reportGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.reportGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance9.BackColor = System.Drawing.SystemColors.Window;
            appearance9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.reportGrid.DisplayLayout.Override.ActiveCellAppearance = appearance9;
            appearance10.BackColor = System.Drawing.SystemColors.Highlight;
            appearance10.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.reportGrid.DisplayLayout.Override.ActiveRowAppearance = appearance10;
            this.reportGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.reportGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.reportGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.reportGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.reportGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.reportGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            this.reportGrid.DisplayLayout.Override.CardAreaAppearance = appearance11;
            appearance12.BorderColor = System.Drawing.Color.Silver;
            appearance12.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.reportGrid.DisplayLayout.Override.CellAppearance = appearance12;
            this.reportGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.reportGrid.DisplayLayout.Override.CellPadding = 0;
            appearance13.BackColor = System.Drawing.SystemColors.Control;
            appearance13.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance13.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance13.BorderColor = System.Drawing.SystemColors.Window;
            this.reportGrid.DisplayLayout.Override.GroupByRowAppearance = appearance13;
            resources.ApplyResources(appearance31, "appearance31");
            this.reportGrid.DisplayLayout.Override.HeaderAppearance = appearance31;
            this.reportGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.reportGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance14.BackColor = System.Drawing.SystemColors.Window;
            appearance14.BorderColor = System.Drawing.Color.Silver;
            this.reportGrid.DisplayLayout.Override.RowAppearance = appearance14;
            this.reportGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance15.BackColor = System.Drawing.SystemColors.ControlLight;
            this.reportGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance15;
            this.reportGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.reportGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.reportGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            resources.ApplyResources(this.reportGrid, "reportGrid");
            // 
            // reportViewer
            // 
            this.reportViewer.ServerReport.BearerToken = null;
            resources.ApplyResources(this.reportViewer, "reportViewer");
            // 
            // dateRange
            // 
            this.dateRange.FromDateVisibility = true;
            resources.ApplyResources(this.dateRange, "dateRange");
            this.dateRange.Name = "dateRange";
            this.dateRange.PeriodId = null;
            this.dateRange.SuppressEvents = false;
            // 
            // lblRoute
            // 
            resources.ApplyResources(appearance3, "appearance3");
            this.lblRoute.Appearance = appearance3;
            resources.ApplyResources(this.lblRoute, "lblRoute");
            this.lblRoute.Name = "lblRoute";
            // 
            // lblAsset
            // 
            resources.ApplyResources(appearance4, "appearance4");
            this.lblAsset.Appearance = appearance4;
            resources.ApplyResources(this.lblAsset, "lblAsset");
            this.lblAsset.Name = "lblAsset";
            // 
            // lblModelCategory
            // 
            resources.ApplyResources(appearance5, "appearance5");
            this.lblModelCategory.Appearance = appearance5;
            resources.ApplyResources(this.lblModelCategory, "lblModelCategory");
            this.lblModelCategory.Name = "lblModelCategory";
            // 
            // lblAccount
            // 
            resources.ApplyResources(appearance6, "appearance6");
            this.lblAccount.Appearance = appearance6;
            resources.ApplyResources(this.lblAccount, "lblAccount");
            this.lblAccount.Name = "lblAccount";
            // 
            // lblWarehouse
            // 
            resources.ApplyResources(appearance7, "appearance7");
            this.lblWarehouse.Appearance = appearance7;
            resources.ApplyResources(this.lblWarehouse, "lblWarehouse");
            this.lblWarehouse.Name = "lblWarehouse";
            // 
            // cmbAsset
            // 
            appearance16.BackColor = System.Drawing.Color.White;
            this.cmbAsset.Appearance = appearance16;
            appearance17.BackColor = System.Drawing.SystemColors.Window;
            appearance17.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.cmbAsset.DisplayLayout.Appearance = appearance17;
            this.cmbAsset.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.cmbAsset.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance19.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance19.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance19.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance19.BorderColor = System.Drawing.SystemColors.Window;
            this.cmbAsset.DisplayLayout.GroupByBox.Appearance = appearance19;
            appearance20.ForeColor = System.Drawing.SystemColors.GrayText;
            this.cmbAsset.DisplayLayout.GroupByBox.BandLabelAppearance = appearance20;
            this.cmbAsset.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance21.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance21.BackColor2 = System.Drawing.SystemColors.Control;
            appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance21.ForeColor = System.Drawing.SystemColors.GrayText;
            this.cmbAsset.DisplayLayout.GroupByBox.PromptAppearance = appearance21;
            this.cmbAsset.DisplayLayout.MaxColScrollRegions = 1;
            this.cmbAsset.DisplayLayout.MaxRowScrollRegions = 1;
            appearance22.BackColor = System.Drawing.SystemColors.Window;
            appearance22.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmbAsset.DisplayLayout.Override.ActiveCellAppearance = appearance22;
            appearance23.BackColor = System.Drawing.SystemColors.Highlight;
            appearance23.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.cmbAsset.DisplayLayout.Override.ActiveRowAppearance = appearance23;
            this.cmbAsset.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.cmbAsset.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance24.BackColor = System.Drawing.SystemColors.Window;
            this.cmbAsset.DisplayLayout.Override.CardAreaAppearance = appearance24;
            appearance25.BorderColor = System.Drawing.Color.Silver;
            appearance25.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.cmbAsset.DisplayLayout.Override.CellAppearance = appearance25;
            this.cmbAsset.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.cmbAsset.DisplayLayout.Override.CellPadding = 0;
            appearance26.BackColor = System.Drawing.SystemColors.Control;
            appearance26.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance26.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance26.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance26.BorderColor = System.Drawing.SystemColors.Window;
            this.cmbAsset.DisplayLayout.Override.GroupByRowAppearance = appearance26;
            resources.ApplyResources(appearance18, "appearance18");
            this.cmbAsset.DisplayLayout.Override.HeaderAppearance = appearance18;
            this.cmbAsset.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.cmbAsset.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance27.BackColor = System.Drawing.SystemColors.Window;
            appearance27.BorderColor = System.Drawing.Color.Silver;
            this.cmbAsset.DisplayLayout.Override.RowAppearance = appearance27;
            this.cmbAsset.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance28.BackColor = System.Drawing.SystemColors.ControlLight;
            this.cmbAsset.DisplayLayout.Override.TemplateAddRowAppearance = appearance28;
            this.cmbAsset.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.cmbAsset.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.cmbAsset.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.cmbAsset.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.cmbAsset.LoadOnDemand = false;
            resources.ApplyResources(this.cmbAsset, "cmbAsset");
            this.cmbAsset.Name = "cmbAsset";
            this.cmbAsset.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.cmbAsset_InitializeLayout);
            this.cmbAsset.BeforeDropDown += new System.ComponentModel.CancelEventHandler(this.cmbAsset_BeforeDropDown);
            // 
            // cmbModelCategory
            // 
            appearance29.BackColor = System.Drawing.Color.White;
            this.cmbModelCategory.Appearance = appearance29;
            this.cmbModelCategory.BackColor = System.Drawing.Color.White;
            this.cmbModelCategory.IntValue = 0;
            this.cmbModelCategory.Item = null;
            this.cmbModelCategory.LoadOnDemand = false;
            resources.ApplyResources(this.cmbModelCategory, "cmbModelCategory");
            this.cmbModelCategory.Name = "cmbModelCategory";
            this.cmbModelCategory.ValueChanged += new System.EventHandler(this.cmbModelCategory_ValueChanged);
            // 
            // cmbAccount
            // 
            appearance30.BackColor = System.Drawing.Color.White;
            this.cmbAccount.Appearance = appearance30;
            this.cmbAccount.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.cmbAccount, "cmbAccount");
            this.cmbAccount.IntValue = 0;
            this.cmbAccount.Item = null;
            this.cmbAccount.LoadOnDemand = false;
            this.cmbAccount.Name = "cmbAccount";
            this.cmbAccount.ValueChanged += new System.EventHandler(this.cmbAccount_ValueChanged);
            // 
            // cmbRoute
            // 
            appearance32.BackColor = System.Drawing.Color.White;
            this.cmbRoute.Appearance = appearance32;
            this.cmbRoute.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.cmbRoute, "cmbRoute");
            this.cmbRoute.IntValue = 0;
            this.cmbRoute.Item = null;
            this.cmbRoute.LoadOnDemand = false;
            this.cmbRoute.Name = "cmbRoute";
            this.cmbRoute.SelectSingleRoute = false;
            this.cmbRoute.ValueChanged += new System.EventHandler(this.cmbRoute_ValueChanged);
            // 
            // cmbWarehouse
            // 
            appearance33.BackColor = System.Drawing.Color.White;
            this.cmbWarehouse.Appearance = appearance33;
            this.cmbWarehouse.BackColor = System.Drawing.Color.White;
            this.cmbWarehouse.IntValue = 0;
            this.cmbWarehouse.Item = null;
            this.cmbWarehouse.LoadOnDemand = false;
            resources.ApplyResources(this.cmbWarehouse, "cmbWarehouse");
            this.cmbWarehouse.Name = "cmbWarehouse";
            this.cmbWarehouse.SelectSingleWarehouse = false;
            this.cmbWarehouse.ValueChanged += new System.EventHandler(this.cmbWarehouse_ValueChanged);
            // 
            // lblRegion
            // 
            resources.ApplyResources(appearance1, "appearance1");
            this.lblRegion.Appearance = appearance1;
            resources.ApplyResources(this.lblRegion, "lblRegion");
            this.lblRegion.Name = "lblRegion";
            // 
            // cmbRegion
            // 
            appearance2.BackColor = System.Drawing.Color.White;
            this.cmbRegion.Appearance = appearance2;
            this.cmbRegion.BackColor = System.Drawing.Color.White;
            this.cmbRegion.IntValue = 0;
            this.cmbRegion.Item = null;
            this.cmbRegion.LoadOnDemand = false;
            resources.ApplyResources(this.cmbRegion, "cmbRegion");
            this.cmbRegion.Name = "cmbRegion";
            this.cmbRegion.ValueChanged += new System.EventHandler(this.cmbRegion_ValueChanged);
            // 
            // AssetIngredientUsageVarianceReportForm
            // 
            resources.ApplyResources(this, "$this");
            this.Name = "AssetIngredientUsageVarianceReportForm";
            this.Load += new System.EventHandler(this.AssetIngredientUsageVarianceReportForm_Load);
            this.topPanel.ResumeLayout(false);
            this.topPanel.PerformLayout();
            this.fillPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.reportGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAsset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbModelCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRoute)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWarehouse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRegion)).EndInit();
            this.ResumeLayout(false);

        }

        private Cytatra.VendSys.UserControls.DateRangeEditor dateRange;
        private Infragistics.Win.Misc.UltraLabel lblRoute;
        private Infragistics.Win.Misc.UltraLabel lblAsset;
        private Infragistics.Win.Misc.UltraLabel lblModelCategory;
        private Infragistics.Win.Misc.UltraLabel lblAccount;
        private Infragistics.Win.Misc.UltraLabel lblWarehouse;
        private Cytatra.VendSys.UserControls.AssetComboBox cmbAsset;
        private Cytatra.VendSys.UserControls.ModelCategoryComboEditor cmbModelCategory;
        private Cytatra.VendSys.UserControls.AccountComboBox cmbAccount;
        private Cytatra.VendSys.UserControls.RouteComboBox cmbRoute;
        private Cytatra.VendSys.UserControls.WarehouseCombo cmbWarehouse;
        private Infragistics.Win.Misc.UltraLabel lblRegion;
        private Cytatra.VendSys.UserControls.RegionComboBox cmbRegion;


    }
}
