namespace Cytatra.VendSys.Reports
{
    partial class PriceAnalysisReportForm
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
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PriceAnalysisReportForm));
            this.lblRegion = new Infragistics.Win.Misc.UltraLabel();
            this.cmbRegion = new Cytatra.VendSys.UserControls.RegionComboBox();
            this.cmbWarehouse = new Cytatra.VendSys.UserControls.WarehouseCombo();
            this.lblWarehouse = new Infragistics.Win.Misc.UltraLabel();
            this.cmbRoute = new Cytatra.VendSys.UserControls.RouteComboBox();
            this.lblRoute = new Infragistics.Win.Misc.UltraLabel();
            this.cmbProductCategory = new Cytatra.VendSys.UserControls.ProductCategoryComboEditor();
            this.cmbProductGroup = new Cytatra.VendSys.UserControls.ProductGroupComboEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.images = new System.Windows.Forms.ImageList(this.components);
            this.chkIncludeMarkets = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkIncludeVending = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.lblWeeks = new Infragistics.Win.Misc.UltraLabel();
            this.numWeeks = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.topPanel.SuspendLayout();
            this.fillPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.reportGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRegion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWarehouse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRoute)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProductCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProductGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIncludeMarkets)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIncludeVending)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numWeeks)).BeginInit();
            this.SuspendLayout();
            // 
            // topPanel
            // 
            this.topPanel.Controls.Add(this.lblWeeks);
            this.topPanel.Controls.Add(this.numWeeks);
            this.topPanel.Controls.Add(this.chkIncludeMarkets);
            this.topPanel.Controls.Add(this.chkIncludeVending);
            this.topPanel.Controls.Add(this.cmbProductGroup);
            this.topPanel.Controls.Add(this.cmbProductCategory);
            this.topPanel.Controls.Add(this.lblRoute);
            this.topPanel.Controls.Add(this.cmbRoute);
            this.topPanel.Controls.Add(this.ultraLabel2);
            this.topPanel.Controls.Add(this.ultraLabel1);
            this.topPanel.Controls.Add(this.lblRegion);
            this.topPanel.Controls.Add(this.cmbRegion);
            this.topPanel.Controls.Add(this.cmbWarehouse);
            this.topPanel.Controls.Add(this.lblWarehouse);
            resources.ApplyResources(this.topPanel, "topPanel");
            this.topPanel.Controls.SetChildIndex(this.lblWarehouse, 0);
            this.topPanel.Controls.SetChildIndex(this.cmbWarehouse, 0);
            this.topPanel.Controls.SetChildIndex(this.cmbRegion, 0);
            this.topPanel.Controls.SetChildIndex(this.lblRegion, 0);
            this.topPanel.Controls.SetChildIndex(this.ultraLabel1, 0);
            this.topPanel.Controls.SetChildIndex(this.ultraLabel2, 0);
            this.topPanel.Controls.SetChildIndex(this.cmbRoute, 0);
            this.topPanel.Controls.SetChildIndex(this.lblRoute, 0);
            this.topPanel.Controls.SetChildIndex(this.cmbProductCategory, 0);
            this.topPanel.Controls.SetChildIndex(this.cmbProductGroup, 0);
            this.topPanel.Controls.SetChildIndex(this.chkIncludeVending, 0);
            this.topPanel.Controls.SetChildIndex(this.chkIncludeMarkets, 0);
            this.topPanel.Controls.SetChildIndex(this.numWeeks, 0);
            this.topPanel.Controls.SetChildIndex(this.lblWeeks, 0);
            // 
            // fillPanel
            // 
            resources.ApplyResources(this.fillPanel, "fillPanel");
            // 
            // reportGrid
            // 
            appearance18.BackColor = System.Drawing.SystemColors.Window;
            appearance18.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.reportGrid.DisplayLayout.Appearance = appearance18;
            this.reportGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.reportGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.reportGrid.DisplayLayout.ColumnChooserEnabled = Infragistics.Win.DefaultableBoolean.True;
            this.reportGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.reportGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.reportGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance9.BackColor = System.Drawing.SystemColors.Window;
            appearance9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.reportGrid.DisplayLayout.Override.ActiveCellAppearance = appearance9;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.reportGrid.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.reportGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.reportGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.reportGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.reportGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.reportGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.reportGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance20.BackColor = System.Drawing.SystemColors.Window;
            this.reportGrid.DisplayLayout.Override.CardAreaAppearance = appearance20;
            appearance15.BorderColor = System.Drawing.Color.Silver;
            appearance15.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.reportGrid.DisplayLayout.Override.CellAppearance = appearance15;
            this.reportGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.reportGrid.DisplayLayout.Override.CellPadding = 0;
            appearance10.BackColor = System.Drawing.SystemColors.Control;
            appearance10.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance10.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            appearance10.BorderColor = System.Drawing.SystemColors.Window;
            this.reportGrid.DisplayLayout.Override.GroupByRowAppearance = appearance10;
            resources.ApplyResources(appearance11, "appearance18");
            this.reportGrid.DisplayLayout.Override.HeaderAppearance = appearance11;
            this.reportGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.reportGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance12.BackColor = System.Drawing.SystemColors.Window;
            appearance12.BorderColor = System.Drawing.Color.Silver;
            this.reportGrid.DisplayLayout.Override.RowAppearance = appearance12;
            this.reportGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance13.BackColor = System.Drawing.SystemColors.ControlLight;
            this.reportGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance13;
            this.reportGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.reportGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.reportGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            resources.ApplyResources(this.reportGrid, "reportGrid");
            this.reportGrid.AfterRowExpanded += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.reportGrid_AfterRowExpanded);
            // 
            // reportViewer
            // 
            resources.ApplyResources(this.reportViewer, "reportViewer");
            // 
            // lblRegion
            // 
            resources.ApplyResources(appearance33, "appearance25");
            this.lblRegion.Appearance = appearance33;
            resources.ApplyResources(this.lblRegion, "lblRegion");
            this.lblRegion.Name = "lblRegion";
            // 
            // cmbRegion
            // 
            appearance7.BackColor = System.Drawing.Color.White;
            this.cmbRegion.Appearance = appearance7;
            this.cmbRegion.BackColor = System.Drawing.Color.White;
            this.cmbRegion.IntValue = 0;
            this.cmbRegion.Item = null;
            this.cmbRegion.LoadOnDemand = false;
            resources.ApplyResources(this.cmbRegion, "cmbRegion");
            this.cmbRegion.Name = "cmbRegion";
            this.cmbRegion.ValueChanged += new System.EventHandler(this.cmbRegion_ValueChanged);
            // 
            // cmbWarehouse
            // 
            appearance36.BackColor = System.Drawing.Color.White;
            this.cmbWarehouse.Appearance = appearance36;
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
            // lblWarehouse
            // 
            resources.ApplyResources(appearance37, "appearance26");
            this.lblWarehouse.Appearance = appearance37;
            resources.ApplyResources(this.lblWarehouse, "lblWarehouse");
            this.lblWarehouse.Name = "lblWarehouse";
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
            // lblRoute
            // 
            resources.ApplyResources(appearance41, "appearance22");
            this.lblRoute.Appearance = appearance41;
            resources.ApplyResources(this.lblRoute, "lblRoute");
            this.lblRoute.Name = "lblRoute";
            // 
            // cmbProductCategory
            // 
            appearance39.BackColor = System.Drawing.Color.White;
            this.cmbProductCategory.Appearance = appearance39;
            this.cmbProductCategory.BackColor = System.Drawing.Color.White;
            this.cmbProductCategory.IntValue = 0;
            this.cmbProductCategory.Item = null;
            this.cmbProductCategory.LoadOnDemand = false;
            resources.ApplyResources(this.cmbProductCategory, "cmbProductCategory");
            this.cmbProductCategory.Name = "cmbProductCategory";
            this.cmbProductCategory.ValueChanged += new System.EventHandler(this.cmbProductCategory_ValueChanged);
            // 
            // cmbProductGroup
            // 
            appearance52.BackColor = System.Drawing.Color.White;
            this.cmbProductGroup.Appearance = appearance52;
            this.cmbProductGroup.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.cmbProductGroup, "cmbProductGroup");
            this.cmbProductGroup.IntValue = 0;
            this.cmbProductGroup.Item = null;
            this.cmbProductGroup.LoadOnDemand = false;
            this.cmbProductGroup.Name = "cmbProductGroup";
            // 
            // ultraLabel1
            // 
            resources.ApplyResources(appearance51, "appearance24");
            this.ultraLabel1.Appearance = appearance51;
            resources.ApplyResources(this.ultraLabel1, "ultraLabel1");
            this.ultraLabel1.Name = "ultraLabel1";
            // 
            // ultraLabel2
            // 
            resources.ApplyResources(appearance54, "appearance23");
            this.ultraLabel2.Appearance = appearance54;
            resources.ApplyResources(this.ultraLabel2, "ultraLabel2");
            this.ultraLabel2.Name = "ultraLabel2";
            // 
            // images
            // 
            this.images.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("images.ImageStream")));
            this.images.TransparentColor = System.Drawing.Color.Transparent;
            this.images.Images.SetKeyName(0, "tick.png");
            // 
            // chkIncludeMarkets
            // 
            this.chkIncludeMarkets.Checked = true;
            this.chkIncludeMarkets.CheckState = System.Windows.Forms.CheckState.Checked;
            resources.ApplyResources(this.chkIncludeMarkets, "chkIncludeMarkets");
            this.chkIncludeMarkets.Name = "chkIncludeMarkets";
            // 
            // chkIncludeVending
            // 
            this.chkIncludeVending.Checked = true;
            this.chkIncludeVending.CheckState = System.Windows.Forms.CheckState.Checked;
            resources.ApplyResources(this.chkIncludeVending, "chkIncludeVending");
            this.chkIncludeVending.Name = "chkIncludeVending";
            // 
            // lblWeeks
            // 
            resources.ApplyResources(appearance55, "appearance21");
            this.lblWeeks.Appearance = appearance55;
            resources.ApplyResources(this.lblWeeks, "lblWeeks");
            this.lblWeeks.Name = "lblWeeks";
            // 
            // numWeeks
            // 
            resources.ApplyResources(this.numWeeks, "numWeeks");
            this.numWeeks.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            this.numWeeks.MaskInput = "nn";
            this.numWeeks.MaxValue = 52;
            this.numWeeks.MinValue = 1;
            this.numWeeks.Name = "numWeeks";
            this.numWeeks.Nullable = true;
            this.numWeeks.PromptChar = ' ';
            this.numWeeks.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.numWeeks.SpinIncrement = 1;
            this.numWeeks.Value = 12;
            // 
            // PriceAnalysisReportForm
            // 
            resources.ApplyResources(this, "$this");
            this.Name = "PriceAnalysisReportForm";
            this.Load += new System.EventHandler(this.PriceAnalysisReportForm_Load);
            this.topPanel.ResumeLayout(false);
            this.topPanel.PerformLayout();
            this.fillPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.reportGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRegion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWarehouse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRoute)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProductCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProductGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIncludeMarkets)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIncludeVending)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numWeeks)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private Infragistics.Win.Misc.UltraLabel lblRegion;
        private Cytatra.VendSys.UserControls.RegionComboBox cmbRegion;
        private Cytatra.VendSys.UserControls.WarehouseCombo cmbWarehouse;
        private Infragistics.Win.Misc.UltraLabel lblWarehouse;
        private Infragistics.Win.Misc.UltraLabel lblRoute;
        private Cytatra.VendSys.UserControls.RouteComboBox cmbRoute;
        private Cytatra.VendSys.UserControls.ProductGroupComboEditor cmbProductGroup;
        private Cytatra.VendSys.UserControls.ProductCategoryComboEditor cmbProductCategory;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private System.Windows.Forms.ImageList images;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkIncludeMarkets;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkIncludeVending;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor numWeeks;
        private Infragistics.Win.Misc.UltraLabel lblWeeks;
    }
}
