/*
 * Shows a route reconciliation report in a form, built from a DataSet and filter values passed to
 * the constructor. On Load the form hides its load button and calls the inherited LoadReport. The
 * overrides supply the line items built by RouteRecReport, the data source name, the report path
 * and six report parameters. SetReportDataSource puts the items into the BindingSource that
 * InitializeComponent attaches to the report viewer.
 */
namespace Cytatra.VendSys.Reports
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Data;
	using System.Drawing;
	using System.Windows.Forms;

	using Microsoft.Reporting.WinForms;

	public class RouteReconciliationReport : BaseReportForm
	{
		private string							region;
		private string							period;
		private string							warehouse;
		private string							route;
		private DateTime						toDate;
		private int								productCategoryTableIndex;
		private IContainer						components;
		private BindingSource					BindingSource;

		public RouteReconciliationReport()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Chains to the parameterless constructor, so the controls exist before the fields are
		/// set; ds is stored as the inherited reportData.
		/// </summary>
		public RouteReconciliationReport(DataSet ds, string region, string warehouse
			, string route, string period, DateTime toDate, int productCategoryTableIndex)
			: this()
		{
			reportData = ds;
			this.region = region;
			this.warehouse = warehouse;
			this.route = route;
			this.period = period;
			this.toDate = toDate;
			this.productCategoryTableIndex = productCategoryTableIndex;
		}

		private void RouteReconciliationReport_Load(object sender, EventArgs e)
		{
			LoadReportButton.Visible = false;
			LoadReport();
		}

		protected override object GetReportData()
		{
			return new RouteRecReport(reportData, productCategoryTableIndex).LineItems;
		}

		protected override string GetReportDataSourceName()
		{
			return "RouteRecReportLineItem";
		}

		protected override string GetReportPath()
		{
			return "rdlc\\RouteReconciliationReport.rdlc";
		}


		protected override IEnumerable<ReportParameter> GetReportParameters()
		{
			// DescriptionColumn is "Category" only when productCategoryTableIndex is 0; any other
			// index gives "Route".
			return new List<ReportParameter>()
			{
				new ReportParameter("Region", region)
				, new ReportParameter("Warehouse", warehouse)
				, new ReportParameter("Route", route)
				, new ReportParameter("Period", period)
				, new ReportParameter("ToDate", toDate.ToShortDateString())
				, new ReportParameter("DescriptionColumn", productCategoryTableIndex == 0 ? "Category" : "Route")
			};
		}

		protected override void SetReportDataSource(object dataSource)
		{
			// The report viewer's data source reads from this BindingSource, which the designer
			// first typed with RouteRecReportLineItem.
			BindingSource.DataSource = dataSource;
		}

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
			components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(RouteReconciliationReport));
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			ReportDataSource reportDataSource1 = new ReportDataSource();
			BindingSource = new BindingSource(components);
			fillPanel.SuspendLayout();
			((ISupportInitialize)reportGrid).BeginInit();
			((ISupportInitialize)BindingSource).BeginInit();
			SuspendLayout();
			// 
			// topPanel
			// 
			resources.ApplyResources(topPanel, "topPanel");
			// 
			// fillPanel
			// 
			resources.ApplyResources(fillPanel, "fillPanel");
			// 
			// reportGrid
			// 
			appearance1.BackColor = SystemColors.Window;
			appearance1.BorderColor = SystemColors.InactiveCaption;
			reportGrid.DisplayLayout.Appearance = appearance1;
			reportGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			reportGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			reportGrid.DisplayLayout.ColumnChooserEnabled = Infragistics.Win.DefaultableBoolean.True;
			reportGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			reportGrid.DisplayLayout.MaxColScrollRegions = 1;
			reportGrid.DisplayLayout.MaxRowScrollRegions = 1;
			appearance2.BackColor = SystemColors.Window;
			appearance2.ForeColor = SystemColors.ControlText;
			reportGrid.DisplayLayout.Override.ActiveCellAppearance = appearance2;
			appearance3.BackColor = SystemColors.Highlight;
			appearance3.ForeColor = SystemColors.HighlightText;
			reportGrid.DisplayLayout.Override.ActiveRowAppearance = appearance3;
			reportGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
			reportGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
			reportGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
			reportGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
			reportGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
			reportGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
			appearance4.BackColor = SystemColors.Window;
			reportGrid.DisplayLayout.Override.CardAreaAppearance = appearance4;
			appearance5.BorderColor = Color.Silver;
			appearance5.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			reportGrid.DisplayLayout.Override.CellAppearance = appearance5;
			reportGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
			reportGrid.DisplayLayout.Override.CellPadding = 0;
			appearance6.BackColor = SystemColors.Control;
			appearance6.BackColor2 = SystemColors.ControlDark;
			appearance6.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance6.BorderColor = SystemColors.Window;
			reportGrid.DisplayLayout.Override.GroupByRowAppearance = appearance6;
			resources.ApplyResources(appearance7, "appearance7");
			reportGrid.DisplayLayout.Override.HeaderAppearance = appearance7;
			reportGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			reportGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
			appearance8.BackColor = SystemColors.Window;
			appearance8.BorderColor = Color.Silver;
			reportGrid.DisplayLayout.Override.RowAppearance = appearance8;
			reportGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			appearance9.BackColor = SystemColors.ControlLight;
			reportGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance9;
			reportGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			reportGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			reportGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
			resources.ApplyResources(reportGrid, "reportGrid");
			// 
			// reportViewer
			// 
			reportDataSource1.Name = "Cytatra_VendSys_Reports_RouteRecReportLineItem";
			reportDataSource1.Value = BindingSource;
			reportViewer.LocalReport.DataSources.Add(reportDataSource1);
			reportViewer.LocalReport.ReportEmbeddedResource = "Cytatra.VendSys.Reports.rdlc.RouteReconciliationReport.rdlc";
			resources.ApplyResources(reportViewer, "reportViewer");
			// 
			// BindingSource
			// 
			BindingSource.DataSource = typeof(RouteRecReportLineItem);
			// 
			// RouteReconciliationReport
			// 
			resources.ApplyResources(this, "$this");
			Name = "RouteReconciliationReport";
			Load += new EventHandler(RouteReconciliationReport_Load);
			fillPanel.ResumeLayout(false);
			((ISupportInitialize)reportGrid).EndInit();
			((ISupportInitialize)BindingSource).EndInit();
			ResumeLayout(false);
		}
	}
}
