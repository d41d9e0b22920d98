namespace Cytatra.VendSys.Reports
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Data;
	using System.Windows.Forms;

	using Microsoft.Reporting.WinForms;

	/// <summary>
	/// Print form of the warehouse reconciliation: the WarehouseRecReport line items in the viewer, with the chosen filters as report parameters.
	/// </summary>
	public class WarehouseReconciliationReport : BaseReportForm
	{
		private string region;
		private string warehouse;
		private string period;
		private DateTime toDate;
		private string warehouseSection;
		private string groupBy;
		private IContainer components;
		private BindingSource BindingSource;

		public WarehouseReconciliationReport()
		{
			InitializeComponent();
		}

		public WarehouseReconciliationReport(DataSet ds, string region, string warehouse, string period, DateTime toDate, string warehouseSection, string groupBy)
			: this()
		{
			reportData = ds;
			this.region = region;
			this.warehouse = warehouse;
			this.period = period;
			this.toDate = toDate;
			this.warehouseSection = warehouseSection;
			this.groupBy = groupBy;
		}

		private void WarehouseReconciliationReport_Load(object sender, EventArgs e)
		{
			// The report loads as soon as the form opens, so the manual load button is hidden.
			LoadReportButton.Visible = false;
			LoadReport();
		}

		protected override object GetReportData()
		{
			return new WarehouseRecReport(reportData).LineItems;
		}

		protected override string GetReportDataSourceName()
		{
			return "WarehouseRecReportLineItem";
		}

		protected override string GetReportPath()
		{
			return "rdlc\\WarehouseReconciliationReport.rdlc";
		}

		protected override IEnumerable<ReportParameter> GetReportParameters()
		{
			return new List<ReportParameter>()
			{
				new ReportParameter("Region", region)
				, new ReportParameter("Warehouse", warehouse)
				, new ReportParameter("Period", period)
				, new ReportParameter("ToDate", toDate.ToShortDateString())
				, new ReportParameter("WarehouseSection", warehouseSection)
				, new ReportParameter("GroupBy", groupBy)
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
			reportDataSource1.Name = "WarehouseRecReportLineItem";
			reportDataSource1.Value = BindingSource;
			reportViewer.LocalReport.DataSources.Add(reportDataSource1);
			reportViewer.LocalReport.ReportEmbeddedResource = "Cytatra.VendSys.Reports.rdlc.WarehouseReconciliationReport.rdlc";
			// 
			// BindingSource
			// 
			BindingSource.DataSource = typeof(WarehouseRecReportLineItem);
			// 
			// WarehouseReconciliationReport
			// 
			Name = "WarehouseReconciliationReport";
			Text = "Warehouse Reconciliation";
			Load += new EventHandler(WarehouseReconciliationReport_Load);
			((ISupportInitialize)BindingSource).EndInit();
			ResumeLayout(false);
		}
	}
}
