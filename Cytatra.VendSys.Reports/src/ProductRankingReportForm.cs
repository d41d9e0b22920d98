/*
 * Builds a product ranking report from four user criteria: a warehouse, a date range, a sales
 * option and a grouping. On load the warehouse combo is filled, and the criteria count as valid
 * only while a warehouse is selected, which is rechecked on each value change. The report
 * overrides send the numeric option values to the web service proxy for the rows, hand those rows
 * to the binding source wired to the report viewer, and pass the options' display text as report
 * parameters.
 */
using Infragistics.Win.UltraWinGrid;
using Microsoft.Reporting.WinForms;
using Cytatra.VendSys.WebServiceProxy;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Cytatra.VendSys.Reports
{
  public class ProductRankingReportForm : BaseReportForm
  {
    #region Constructors

    public ProductRankingReportForm()
    {
      InitializeComponent();
    }

    #endregion Constructors

    #region Event Handlers

    private void ProductRankingReportForm_Load(object sender, System.EventArgs e)
    {
      ClientProxy.TryCatch(
        LoadWarehouses,
        Cursor,
        "Error loading warehouses");
    }

    private void cmbWarehouse_ValueChanged(object sender, System.EventArgs e)
    {
      SetCriteriaValid(cmbWarehouse.SelectedItem != null);
    }

    #endregion Event Handlers

    #region Methods

    private void LoadWarehouses()
    {
      cmbWarehouse.Load(0, false, false, false);
      cmbWarehouse.Enabled = true;
      // Checked here as well as in the change handler, so the starting state matches whatever
      // selection the load leaves.
      SetCriteriaValid(cmbWarehouse.SelectedItem != null);
    }

    #endregion Methods

    #region Report Overrides

    protected override object GetReportData()
    {
      // Each option set's Value is the DataValue of its checked item: 1 to 3 for grouping and 1 or
      // 2 for sales, and both start at 1 because CheckedIndex is 0.
      return ClientProxy.Instance.GetProductRankingReport(
        cmbWarehouse.WarehouseId, dateRange.FromDate, dateRange.ToDate,
        (int)optSalesOption.Value, (int)optGroupBy.Value);
    }

    protected override string GetReportDataSourceName()
    {
      return "ProductRankingModel";
    }

    protected override string GetReportPath()
    {
      return @"rdlc\ProductRankingReport.rdlc";
    }

    protected override IEnumerable<ReportParameter> GetReportParameters()
    {
      // These carry the visible labels, while GetReportData sends the numeric values for the same
      // choices.
      return new List<ReportParameter>
      {
        new ReportParameter("Warehouse", cmbWarehouse.Text),
        new ReportParameter("From",
          dateRange.FromDateReportString),
        new ReportParameter("To",
          dateRange.ToDateReportString),
				new ReportParameter("GroupBy", optGroupBy.CheckedItem.DisplayText),
				new ReportParameter("SalesOption", optSalesOption.CheckedItem.DisplayText)
			};
    }

    protected override void SetReportDataSource(object dataSource)
    {
      // The designer registered this binding source as the viewer's report data source, so new
      // data reaches the report through it.
      ProductRankingModelBindingSource.DataSource = dataSource;
    }

    #endregion Report Overrides

    #region Dispose

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #endregion Dispose

    #region Windows Form Designer generated code

    private System.ComponentModel.IContainer components;
    private Cytatra.VendSys.UserControls.DateRangeEditor dateRange;
    private Cytatra.VendSys.UserControls.WarehouseCombo cmbWarehouse;
    private System.Windows.Forms.Label lblWarehouse;
    private Infragistics.Win.UltraWinEditors.UltraOptionSet optSalesOption;
    private System.Windows.Forms.Label lblSalesOption;
    private Infragistics.Win.UltraWinEditors.UltraOptionSet optGroupBy;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.BindingSource ProductRankingModelBindingSource;

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
      Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource();
      Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
      Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductRankingReportForm));
      Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
      this.ProductRankingModelBindingSource = new System.Windows.Forms.BindingSource(this.components);
      this.dateRange = new Cytatra.VendSys.UserControls.DateRangeEditor();
      this.cmbWarehouse = new Cytatra.VendSys.UserControls.WarehouseCombo();
      this.lblWarehouse = new System.Windows.Forms.Label();
      this.optGroupBy = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
      this.label1 = new System.Windows.Forms.Label();
      this.optSalesOption = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
      this.lblSalesOption = new System.Windows.Forms.Label();
      this.topPanel.SuspendLayout();
      this.fillPanel.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.reportGrid)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ProductRankingModelBindingSource)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbWarehouse)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.optGroupBy)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.optSalesOption)).BeginInit();
      this.SuspendLayout();
			// 
			// topPanel
			// 
			this.topPanel.Controls.Add(this.optSalesOption);
			this.topPanel.Controls.Add(this.lblSalesOption);
			this.topPanel.Controls.Add(this.optGroupBy);
			this.topPanel.Controls.Add(this.label1);
			this.topPanel.Controls.Add(this.dateRange);
			this.topPanel.Controls.Add(this.cmbWarehouse);
			this.topPanel.Controls.Add(this.lblWarehouse);
			resources.ApplyResources(this.topPanel, "topPanel");
			this.topPanel.Controls.SetChildIndex(this.lblWarehouse, 0);
			this.topPanel.Controls.SetChildIndex(this.cmbWarehouse, 0);
			this.topPanel.Controls.SetChildIndex(this.dateRange, 0);
			this.topPanel.Controls.SetChildIndex(this.label1, 0);
			this.topPanel.Controls.SetChildIndex(this.optGroupBy, 0);
			this.topPanel.Controls.SetChildIndex(this.lblSalesOption, 0);
			this.topPanel.Controls.SetChildIndex(this.optSalesOption, 0);
			// 
			// fillPanel
			// 
			resources.ApplyResources(this.fillPanel, "fillPanel");
			// 
			// reportGrid
			// 
			appearance1.BackColor = System.Drawing.SystemColors.Window;
			appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			this.reportGrid.DisplayLayout.Appearance = appearance1;
			this.reportGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.reportGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			this.reportGrid.DisplayLayout.ColumnChooserEnabled = Infragistics.Win.DefaultableBoolean.True;
			this.reportGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.reportGrid.DisplayLayout.MaxColScrollRegions = 1;
			this.reportGrid.DisplayLayout.MaxRowScrollRegions = 1;
			appearance2.BackColor = System.Drawing.SystemColors.Window;
			appearance2.ForeColor = System.Drawing.SystemColors.ControlText;
			this.reportGrid.DisplayLayout.Override.ActiveCellAppearance = appearance2;
			appearance3.BackColor = System.Drawing.SystemColors.Highlight;
			appearance3.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.reportGrid.DisplayLayout.Override.ActiveRowAppearance = appearance3;
			this.reportGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
			this.reportGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
			this.reportGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
			this.reportGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
			this.reportGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.reportGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
			appearance4.BackColor = System.Drawing.SystemColors.Window;
			this.reportGrid.DisplayLayout.Override.CardAreaAppearance = appearance4;
			appearance5.BorderColor = System.Drawing.Color.Silver;
			appearance5.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.reportGrid.DisplayLayout.Override.CellAppearance = appearance5;
			this.reportGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
			this.reportGrid.DisplayLayout.Override.CellPadding = 0;
			appearance6.BackColor = System.Drawing.SystemColors.Control;
			appearance6.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance6.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance6.BorderColor = System.Drawing.SystemColors.Window;
			this.reportGrid.DisplayLayout.Override.GroupByRowAppearance = appearance6;
			resources.ApplyResources(appearance8, "appearance8");
			this.reportGrid.DisplayLayout.Override.HeaderAppearance = appearance8;
			this.reportGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.reportGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.XPThemed;
			appearance7.BackColor = System.Drawing.SystemColors.Window;
			appearance7.BorderColor = System.Drawing.Color.Silver;
			this.reportGrid.DisplayLayout.Override.RowAppearance = appearance7;
			this.reportGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			appearance9.BackColor = System.Drawing.SystemColors.ControlLight;
			this.reportGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance9;
			this.reportGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.reportGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.reportGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
			resources.ApplyResources(this.reportGrid, "reportGrid");
			// 
			// reportViewer
			// 
			reportDataSource1.Name = "Cytatra_VendSys_Model_Reports_ProductRankingModel";
			reportDataSource1.Value = this.ProductRankingModelBindingSource;
			this.reportViewer.LocalReport.DataSources.Add(reportDataSource1);
			this.reportViewer.LocalReport.ReportEmbeddedResource = "Cytatra.VendSys.Reports.rdlc.ProductRankingReport.rdlc";
			resources.ApplyResources(this.reportViewer, "reportViewer");
			// 
			// ProductRankingModelBindingSource
			// 
			this.ProductRankingModelBindingSource.DataSource = typeof(Cytatra.VendSys.Model.Reports.ProductRankingModel);
			// 
			// dateRange
			// 
			this.dateRange.FromDateVisibility = true;
			resources.ApplyResources(this.dateRange, "dateRange");
			this.dateRange.Name = "dateRange";
			this.dateRange.PeriodId = null;
			// 
			// cmbWarehouse
			// 
			appearance10.BackColor = System.Drawing.Color.White;
			this.cmbWarehouse.Appearance = appearance10;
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
			// lblWarehouse
			// 
			resources.ApplyResources(this.lblWarehouse, "lblWarehouse");
			this.lblWarehouse.Name = "lblWarehouse";
			// 
			// optGroupBy
			// 
			this.optGroupBy.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			this.optGroupBy.CheckedIndex = 0;
			valueListItem4.CheckState = System.Windows.Forms.CheckState.Checked;
			valueListItem4.DataValue = 1;
			resources.ApplyResources(valueListItem4, "valueListItem4");
			valueListItem4.ForceApplyResources = "";
			valueListItem5.DataValue = 2;
			resources.ApplyResources(valueListItem5, "valueListItem5");
			valueListItem5.ForceApplyResources = "";
			valueListItem6.DataValue = 3;
			resources.ApplyResources(valueListItem6, "valueListItem6");
			valueListItem6.ForceApplyResources = "";
			this.optGroupBy.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem4,
            valueListItem5,
            valueListItem6});
			this.optGroupBy.ItemSpacingVertical = 3;
			resources.ApplyResources(this.optGroupBy, "optGroupBy");
			this.optGroupBy.Name = "optGroupBy";
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// optSalesOption
			// 
			this.optSalesOption.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			this.optSalesOption.CheckedIndex = 0;
			valueListItem1.CheckState = System.Windows.Forms.CheckState.Checked;
			valueListItem1.DataValue = 1;
			resources.ApplyResources(valueListItem1, "valueListItem1");
			valueListItem1.ForceApplyResources = "";
			valueListItem2.DataValue = 2;
			resources.ApplyResources(valueListItem2, "valueListItem2");
			valueListItem2.ForceApplyResources = "";
			this.optSalesOption.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
			this.optSalesOption.ItemSpacingVertical = 3;
			resources.ApplyResources(this.optSalesOption, "optSalesOption");
			this.optSalesOption.Name = "optSalesOption";
			// 
			// lblSalesOption
			// 
			resources.ApplyResources(this.lblSalesOption, "lblSalesOption");
			this.lblSalesOption.Name = "lblSalesOption";
			// 
			// ProductRankingReportForm
			// 
			resources.ApplyResources(this, "$this");
			this.Name = "ProductRankingReportForm";
			this.Load += new System.EventHandler(this.ProductRankingReportForm_Load);
			this.topPanel.ResumeLayout(false);
			this.topPanel.PerformLayout();
			this.fillPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.reportGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ProductRankingModelBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbWarehouse)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.optGroupBy)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.optSalesOption)).EndInit();
			this.ResumeLayout(false);

    }

    #endregion Windows Form Designer generated code
  }
}
