namespace Cytatra.VendSys.Reports
{
    partial class ProductOverstockReportForm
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
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductOverstockReportForm));
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            this.ProductOverstockModelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dateRange = new Cytatra.VendSys.UserControls.DateRangeEditor();
            this.cmbWarehouseSection = new Cytatra.VendSys.UserControls.WarehouseSectionComboBox();
            this.cmbWarehouse = new Cytatra.VendSys.UserControls.WarehouseCombo();
            this.lblSection = new Infragistics.Win.Misc.UltraLabel();
            this.lblWarehouse = new Infragistics.Win.Misc.UltraLabel();
            this.nudExcessWeeks = new System.Windows.Forms.NumericUpDown();
            this.lblExcessWeeks = new Infragistics.Win.Misc.UltraLabel();
            this.optType = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.lblSalesOption = new System.Windows.Forms.Label();
            this.topPanel.SuspendLayout();
            this.fillPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.reportGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProductOverstockModelBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWarehouseSection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWarehouse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudExcessWeeks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.optType)).BeginInit();
            this.SuspendLayout();
            // 
            // topPanel
            // 
            this.topPanel.Controls.Add(this.optType);
            this.topPanel.Controls.Add(this.lblSalesOption);
            this.topPanel.Controls.Add(this.lblExcessWeeks);
            this.topPanel.Controls.Add(this.nudExcessWeeks);
            this.topPanel.Controls.Add(this.dateRange);
            this.topPanel.Controls.Add(this.cmbWarehouseSection);
            this.topPanel.Controls.Add(this.cmbWarehouse);
            this.topPanel.Controls.Add(this.lblSection);
            this.topPanel.Controls.Add(this.lblWarehouse);
            resources.ApplyResources(this.topPanel, "topPanel");
            this.topPanel.Controls.SetChildIndex(this.lblWarehouse, 0);
            this.topPanel.Controls.SetChildIndex(this.lblSection, 0);
            this.topPanel.Controls.SetChildIndex(this.cmbWarehouse, 0);
            this.topPanel.Controls.SetChildIndex(this.cmbWarehouseSection, 0);
            this.topPanel.Controls.SetChildIndex(this.dateRange, 0);
            this.topPanel.Controls.SetChildIndex(this.nudExcessWeeks, 0);
            this.topPanel.Controls.SetChildIndex(this.lblExcessWeeks, 0);
            this.topPanel.Controls.SetChildIndex(this.lblSalesOption, 0);
            this.topPanel.Controls.SetChildIndex(this.optType, 0);
            // 
            // fillPanel
            // 
            resources.ApplyResources(this.fillPanel, "fillPanel");
            // 
            // reportGrid
            // 
            appearance13.BackColor = System.Drawing.SystemColors.Window;
            appearance13.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.reportGrid.DisplayLayout.Appearance = appearance13;
            this.reportGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.reportGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.reportGrid.DisplayLayout.ColumnChooserEnabled = Infragistics.Win.DefaultableBoolean.True;
            this.reportGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.reportGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.reportGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance14.BackColor = System.Drawing.SystemColors.Window;
            appearance14.ForeColor = System.Drawing.SystemColors.ControlText;
            this.reportGrid.DisplayLayout.Override.ActiveCellAppearance = appearance14;
            appearance15.BackColor = System.Drawing.SystemColors.Highlight;
            appearance15.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.reportGrid.DisplayLayout.Override.ActiveRowAppearance = appearance15;
            this.reportGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.reportGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.reportGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.reportGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.reportGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.reportGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance16.BackColor = System.Drawing.SystemColors.Window;
            this.reportGrid.DisplayLayout.Override.CardAreaAppearance = appearance16;
            appearance17.BorderColor = System.Drawing.Color.Silver;
            appearance17.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.reportGrid.DisplayLayout.Override.CellAppearance = appearance17;
            this.reportGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.reportGrid.DisplayLayout.Override.CellPadding = 0;
            appearance18.BackColor = System.Drawing.SystemColors.Control;
            appearance18.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance18.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance18.BorderColor = System.Drawing.SystemColors.Window;
            this.reportGrid.DisplayLayout.Override.GroupByRowAppearance = appearance18;
            resources.ApplyResources(appearance12, "appearance12");
            this.reportGrid.DisplayLayout.Override.HeaderAppearance = appearance12;
            this.reportGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.reportGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance19.BackColor = System.Drawing.SystemColors.Window;
            appearance19.BorderColor = System.Drawing.Color.Silver;
            this.reportGrid.DisplayLayout.Override.RowAppearance = appearance19;
            this.reportGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance20.BackColor = System.Drawing.SystemColors.ControlLight;
            this.reportGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance20;
            this.reportGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.reportGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.reportGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            resources.ApplyResources(this.reportGrid, "reportGrid");
            // 
            // reportViewer
            // 
            reportDataSource1.Name = "Cytatra_VendSys_Model_Reports_ProductOverstockModel";
            reportDataSource1.Value = this.ProductOverstockModelBindingSource;
            this.reportViewer.LocalReport.DataSources.Add(reportDataSource1);
            this.reportViewer.LocalReport.ReportEmbeddedResource = "Cytatra.VendSys.Reports.rdlc.ProductOverstockReport.rdlc";
            resources.ApplyResources(this.reportViewer, "reportViewer");
            // 
            // ProductOverstockModelBindingSource
            // 
            this.ProductOverstockModelBindingSource.DataSource = typeof(Cytatra.VendSys.Model.Reports.ProductOverstockModel);
            // 
            // dateRange
            // 
            this.dateRange.FromDateVisibility = true;
            resources.ApplyResources(this.dateRange, "dateRange");
            this.dateRange.Name = "dateRange";
            this.dateRange.PeriodId = null;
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
            // cmbWarehouse
            // 
            appearance3.BackColor = System.Drawing.Color.White;
            this.cmbWarehouse.Appearance = appearance3;
            this.cmbWarehouse.BackColor = System.Drawing.Color.White;
            this.cmbWarehouse.DisplayMember = "Description";
            resources.ApplyResources(this.cmbWarehouse, "cmbWarehouse");
            this.cmbWarehouse.IntValue = 0;
            this.cmbWarehouse.Item = null;
            this.cmbWarehouse.Name = "cmbWarehouse";
            this.cmbWarehouse.SelectSingleWarehouse = false;
            this.cmbWarehouse.ValueMember = "Id";
            this.cmbWarehouse.ValueChanged += new System.EventHandler(this.cmbWarehouse_ValueChanged);
            // 
            // lblSection
            // 
            resources.ApplyResources(appearance4, "appearance4");
            this.lblSection.Appearance = appearance4;
            resources.ApplyResources(this.lblSection, "lblSection");
            this.lblSection.Name = "lblSection";
            // 
            // lblWarehouse
            // 
            resources.ApplyResources(appearance5, "appearance5");
            this.lblWarehouse.Appearance = appearance5;
            resources.ApplyResources(this.lblWarehouse, "lblWarehouse");
            this.lblWarehouse.Name = "lblWarehouse";
            // 
            // nudExcessWeeks
            // 
            resources.ApplyResources(this.nudExcessWeeks, "nudExcessWeeks");
            this.nudExcessWeeks.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudExcessWeeks.Name = "nudExcessWeeks";
            this.nudExcessWeeks.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblExcessWeeks
            // 
            resources.ApplyResources(appearance1, "appearance1");
            this.lblExcessWeeks.Appearance = appearance1;
            resources.ApplyResources(this.lblExcessWeeks, "lblExcessWeeks");
            this.lblExcessWeeks.Name = "lblExcessWeeks";
            // 
            // optType
            // 
            this.optType.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.optType.CheckedIndex = 0;
            valueListItem1.CheckState = System.Windows.Forms.CheckState.Checked;
            valueListItem1.DataValue = 1;
            resources.ApplyResources(valueListItem1, "valueListItem1");
            valueListItem1.ForceApplyResources = "";
            valueListItem2.DataValue = 2;
            resources.ApplyResources(valueListItem2, "valueListItem2");
            valueListItem2.ForceApplyResources = "";
            this.optType.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.optType.ItemSpacingVertical = 3;
            resources.ApplyResources(this.optType, "optType");
            this.optType.Name = "optType";
            // 
            // lblSalesOption
            // 
            resources.ApplyResources(this.lblSalesOption, "lblSalesOption");
            this.lblSalesOption.Name = "lblSalesOption";
            // 
            // ProductOverstockReportForm
            // 
            resources.ApplyResources(this, "$this");
            this.Name = "ProductOverstockReportForm";
            this.Load += new System.EventHandler(this.ProductOverstockReportForm_Load);
            this.topPanel.ResumeLayout(false);
            this.topPanel.PerformLayout();
            this.fillPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.reportGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProductOverstockModelBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWarehouseSection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWarehouse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudExcessWeeks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.optType)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private Cytatra.VendSys.UserControls.DateRangeEditor dateRange;
        private Cytatra.VendSys.UserControls.WarehouseSectionComboBox cmbWarehouseSection;
        private Cytatra.VendSys.UserControls.WarehouseCombo cmbWarehouse;
        private Infragistics.Win.Misc.UltraLabel lblSection;
        private Infragistics.Win.Misc.UltraLabel lblWarehouse;
        private System.Windows.Forms.BindingSource ProductOverstockModelBindingSource;
        private System.Windows.Forms.NumericUpDown nudExcessWeeks;
        private Infragistics.Win.Misc.UltraLabel lblExcessWeeks;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet optType;
        private System.Windows.Forms.Label lblSalesOption;
    }
}
