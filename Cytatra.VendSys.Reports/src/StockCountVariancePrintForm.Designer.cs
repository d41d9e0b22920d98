namespace Cytatra.VendSys.Reports
{
    partial class StockCountVariancePrintForm
    {
        private System.ComponentModel.IContainer components;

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
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StockCountVariancePrintForm));
            this.BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lblWarehouse = new Infragistics.Win.Misc.UltraLabel();
            this.cmbWarehouse = new Cytatra.VendSys.UserControls.WarehouseCombo();
            this.cmbRoute = new Cytatra.VendSys.UserControls.RouteComboBox();
            this.lblRoute = new Infragistics.Win.Misc.UltraLabel();
            this.lblPeriod = new Infragistics.Win.Misc.UltraLabel();
            this.cmbPeriod = new Cytatra.VendSys.UserControls.PeriodComboEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.cmbDates = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblWarehouseSection = new Infragistics.Win.Misc.UltraLabel();
            this.cmbWarehouseSection = new Cytatra.VendSys.UserControls.BaseAutoSuggestComboBox();
            this.lblMinimumVariance = new Infragistics.Win.Misc.UltraLabel();
            this.nudMinimumVariance = new System.Windows.Forms.NumericUpDown();
            this.topPanel.SuspendLayout();
            this.fillPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.reportGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWarehouse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRoute)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPeriod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWarehouseSection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMinimumVariance)).BeginInit();
            this.SuspendLayout();
            // 
            // topPanel
            // 
            this.topPanel.Controls.Add(this.nudMinimumVariance);
            this.topPanel.Controls.Add(this.lblMinimumVariance);
            this.topPanel.Controls.Add(this.cmbWarehouseSection);
            this.topPanel.Controls.Add(this.lblWarehouseSection);
            this.topPanel.Controls.Add(this.cmbDates);
            this.topPanel.Controls.Add(this.ultraLabel2);
            this.topPanel.Controls.Add(this.lblPeriod);
            this.topPanel.Controls.Add(this.cmbPeriod);
            this.topPanel.Controls.Add(this.lblWarehouse);
            this.topPanel.Controls.Add(this.cmbWarehouse);
            this.topPanel.Controls.Add(this.cmbRoute);
            this.topPanel.Controls.Add(this.lblRoute);
            resources.ApplyResources(this.topPanel, "topPanel");
            this.topPanel.Controls.SetChildIndex(this.lblRoute, 0);
            this.topPanel.Controls.SetChildIndex(this.cmbRoute, 0);
            this.topPanel.Controls.SetChildIndex(this.cmbWarehouse, 0);
            this.topPanel.Controls.SetChildIndex(this.lblWarehouse, 0);
            this.topPanel.Controls.SetChildIndex(this.cmbPeriod, 0);
            this.topPanel.Controls.SetChildIndex(this.lblPeriod, 0);
            this.topPanel.Controls.SetChildIndex(this.ultraLabel2, 0);
            this.topPanel.Controls.SetChildIndex(this.cmbDates, 0);
            this.topPanel.Controls.SetChildIndex(this.lblWarehouseSection, 0);
            this.topPanel.Controls.SetChildIndex(this.cmbWarehouseSection, 0);
            this.topPanel.Controls.SetChildIndex(this.lblMinimumVariance, 0);
            this.topPanel.Controls.SetChildIndex(this.nudMinimumVariance, 0);
            // 
            // fillPanel
            // 
            resources.ApplyResources(this.fillPanel, "fillPanel");
            // 
            // reportGrid
            // 
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.reportGrid.DisplayLayout.Appearance = appearance11;
            this.reportGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.reportGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.reportGrid.DisplayLayout.ColumnChooserEnabled = Infragistics.Win.DefaultableBoolean.True;
            this.reportGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.reportGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.reportGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance12.BackColor = System.Drawing.SystemColors.Window;
            appearance12.ForeColor = System.Drawing.SystemColors.ControlText;
            this.reportGrid.DisplayLayout.Override.ActiveCellAppearance = appearance12;
            appearance13.BackColor = System.Drawing.SystemColors.Highlight;
            appearance13.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.reportGrid.DisplayLayout.Override.ActiveRowAppearance = appearance13;
            this.reportGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.reportGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.reportGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.reportGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.reportGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.reportGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance14.BackColor = System.Drawing.SystemColors.Window;
            this.reportGrid.DisplayLayout.Override.CardAreaAppearance = appearance14;
            appearance15.BorderColor = System.Drawing.Color.Silver;
            appearance15.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.reportGrid.DisplayLayout.Override.CellAppearance = appearance15;
            this.reportGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.reportGrid.DisplayLayout.Override.CellPadding = 0;
            appearance16.BackColor = System.Drawing.SystemColors.Control;
            appearance16.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance16.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance16.BorderColor = System.Drawing.SystemColors.Window;
            this.reportGrid.DisplayLayout.Override.GroupByRowAppearance = appearance16;
            resources.ApplyResources(appearance17, "appearance17");
            this.reportGrid.DisplayLayout.Override.HeaderAppearance = appearance17;
            this.reportGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.reportGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance18.BackColor = System.Drawing.SystemColors.Window;
            appearance18.BorderColor = System.Drawing.Color.Silver;
            this.reportGrid.DisplayLayout.Override.RowAppearance = appearance18;
            this.reportGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance19.BackColor = System.Drawing.SystemColors.ControlLight;
            this.reportGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance19;
            this.reportGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.reportGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.reportGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            resources.ApplyResources(this.reportGrid, "reportGrid");
            // 
            // reportViewer
            // 
            reportDataSource1.Name = "Garnenia_UI_StockCountVarianceReportLineItem";
            reportDataSource1.Value = this.BindingSource;
            this.reportViewer.LocalReport.DataSources.Add(reportDataSource1);
            this.reportViewer.LocalReport.ReportEmbeddedResource = "Garnenia.UI.rdlc.StockCountVarianceReport.rdlc";
            resources.ApplyResources(this.reportViewer, "reportViewer");
            // 
            // BindingSource
            // 
            this.BindingSource.DataSource = typeof(StockCountVarianceReportLineItem);
            // 
            // lblWarehouse
            // 
            resources.ApplyResources(appearance7, "appearance7");
            this.lblWarehouse.Appearance = appearance7;
            resources.ApplyResources(this.lblWarehouse, "lblWarehouse");
            this.lblWarehouse.Name = "lblWarehouse";
            // 
            // cmbWarehouse
            // 
            appearance8.BackColor = System.Drawing.Color.White;
            this.cmbWarehouse.Appearance = appearance8;
            this.cmbWarehouse.BackColor = System.Drawing.Color.White;
            this.cmbWarehouse.IntValue = 0;
            this.cmbWarehouse.Item = null;
            resources.ApplyResources(this.cmbWarehouse, "cmbWarehouse");
            this.cmbWarehouse.Name = "cmbWarehouse";
            this.cmbWarehouse.SelectSingleWarehouse = false;
            this.cmbWarehouse.ValueChanged += new System.EventHandler(this.cmbWarehouse_ValueChanged);
            // 
            // cmbRoute
            // 
            appearance9.BackColor = System.Drawing.Color.White;
            this.cmbRoute.Appearance = appearance9;
            this.cmbRoute.BackColor = System.Drawing.Color.White;
            this.cmbRoute.IntValue = 0;
            this.cmbRoute.Item = null;
            resources.ApplyResources(this.cmbRoute, "cmbRoute");
            this.cmbRoute.Name = "cmbRoute";
            this.cmbRoute.SelectSingleRoute = false;
            this.cmbRoute.ValueChanged += new System.EventHandler(this.cmbRoute_ValueChanged);
            // 
            // lblRoute
            // 
            resources.ApplyResources(appearance10, "appearance10");
            this.lblRoute.Appearance = appearance10;
            resources.ApplyResources(this.lblRoute, "lblRoute");
            this.lblRoute.Name = "lblRoute";
            // 
            // lblPeriod
            // 
            resources.ApplyResources(appearance5, "appearance5");
            this.lblPeriod.Appearance = appearance5;
            resources.ApplyResources(this.lblPeriod, "lblPeriod");
            this.lblPeriod.Name = "lblPeriod";
            // 
            // cmbPeriod
            // 
            appearance6.BackColor = System.Drawing.Color.White;
            this.cmbPeriod.Appearance = appearance6;
            this.cmbPeriod.BackColor = System.Drawing.Color.White;
            this.cmbPeriod.IntValue = 0;
            this.cmbPeriod.Item = null;
            resources.ApplyResources(this.cmbPeriod, "cmbPeriod");
            this.cmbPeriod.Name = "cmbPeriod";
            this.cmbPeriod.ValueChanged += new System.EventHandler(this.cmbPeriod_ValueChanged);
            // 
            // ultraLabel2
            // 
            resources.ApplyResources(appearance4, "appearance4");
            this.ultraLabel2.Appearance = appearance4;
            resources.ApplyResources(this.ultraLabel2, "ultraLabel2");
            this.ultraLabel2.Name = "ultraLabel2";
            // 
            // cmbDates
            // 
            this.cmbDates.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            resources.ApplyResources(this.cmbDates, "cmbDates");
            this.cmbDates.MaxDropDownItems = 50;
            this.cmbDates.Name = "cmbDates";
            this.cmbDates.ValueChanged += new System.EventHandler(this.cmbDates_ValueChanged);
            // 
            // lblWarehouseSection
            // 
            resources.ApplyResources(appearance3, "appearance3");
            this.lblWarehouseSection.Appearance = appearance3;
            resources.ApplyResources(this.lblWarehouseSection, "lblWarehouseSection");
            this.lblWarehouseSection.Name = "lblWarehouseSection";
            // 
            // cmbWarehouseSection
            // 
            appearance2.BackColor = System.Drawing.Color.White;
            this.cmbWarehouseSection.Appearance = appearance2;
            this.cmbWarehouseSection.BackColor = System.Drawing.Color.White;
            this.cmbWarehouseSection.IntValue = 0;
            this.cmbWarehouseSection.Item = null;
            resources.ApplyResources(this.cmbWarehouseSection, "cmbWarehouseSection");
            this.cmbWarehouseSection.Name = "cmbWarehouseSection";
            // 
            // lblMinimumVariance
            // 
            resources.ApplyResources(appearance1, "appearance1");
            this.lblMinimumVariance.Appearance = appearance1;
            resources.ApplyResources(this.lblMinimumVariance, "lblMinimumVariance");
            this.lblMinimumVariance.Name = "lblMinimumVariance";
            // 
            // nudMinimumVariance
            // 
            resources.ApplyResources(this.nudMinimumVariance, "nudMinimumVariance");
            this.nudMinimumVariance.Name = "nudMinimumVariance";
            // 
            // StockCountVariancePrintForm
            // 
            resources.ApplyResources(this, "$this");
            this.Name = "StockCountVariancePrintForm";
            this.Load += new System.EventHandler(this.StockCountVariancePrintForm_Load);
            this.topPanel.ResumeLayout(false);
            this.topPanel.PerformLayout();
            this.fillPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.reportGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWarehouse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRoute)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPeriod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWarehouseSection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMinimumVariance)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
