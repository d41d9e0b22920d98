namespace Cytatra.VendSys.Reports
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Data;
	using System.Windows.Forms;

	using Microsoft.Reporting.WinForms;

	/// <summary>
	/// Print form of the waste reconciliation: the WasteRecReport line items in the viewer, grouped by route or not as the data was fetched.
	/// </summary>
	public class WasteReconciliationReport : BaseReportForm
	{
		private string region;
		private string warehouse;
		private string route;
		private DateTime fromDate;
		private DateTime toDate;
		private bool groupByRoute;
		private IContainer components;
		private BindingSource BindingSource;

		public WasteReconciliationReport()
		{
			InitializeComponent();
		}

		public WasteReconciliationReport(DataSet ds, string region, string warehouse, string route, DateTime fromDate, DateTime toDate, bool groupByRoute)
			: this()
		{
			reportData = ds;
			this.region = region;
			this.warehouse = warehouse;
			this.route = route;
			this.fromDate = fromDate;
			this.toDate = toDate;
			this.groupByRoute = groupByRoute;
		}

		private void WasteReconciliationReport_Load(object sender, EventArgs e)
		{
			// The report loads as soon as the form opens, so the manual load button is hidden.
			LoadReportButton.Visible = false;
			LoadReport();
		}

		protected override object GetReportData()
		{
			return new WasteRecReport(reportData, groupByRoute).LineItems;
		}

		protected override string GetReportDataSourceName()
		{
			return "WasteRecReportLineItem";
		}

		protected override string GetReportPath()
		{
			return "rdlc\\WasteReconciliationReport.rdlc";
		}

		protected override IEnumerable<ReportParameter> GetReportParameters()
		{
			return new List<ReportParameter>()
			{
				new ReportParameter("Region", region)
				, new ReportParameter("Warehouse", warehouse)
				, new ReportParameter("Route", route)
				, new ReportParameter("FromDate", fromDate.ToShortDateString())
				, new ReportParameter("ToDate", toDate.ToShortDateString())
				, new ReportParameter("GroupByRoute", groupByRoute ? "Yes" : "No")
			};
		}

		protected override void SetReportDataSource(object dataSource)
		{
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
			ReportDataSource reportDataSource1 = new ReportDataSource();
			BindingSource = new BindingSource(components);
			((ISupportInitialize)BindingSource).BeginInit();
			SuspendLayout();
			// 
			// reportViewer
			// 
			reportDataSource1.Name = "WasteRecReportLineItem";
			reportDataSource1.Value = BindingSource;
			reportViewer.LocalReport.DataSources.Add(reportDataSource1);
			reportViewer.LocalReport.ReportEmbeddedResource = "Cytatra.VendSys.Reports.rdlc.WasteReconciliationReport.rdlc";
			// 
			// BindingSource
			// 
			BindingSource.DataSource = typeof(WasteRecReportLineItem);
			// 
			// WasteReconciliationReport
			// 
			Name = "WasteReconciliationReport";
			Text = "Waste Reconciliation";
			Load += new EventHandler(WasteReconciliationReport_Load);
			((ISupportInitialize)BindingSource).EndInit();
			ResumeLayout(false);
		}
	}
}
