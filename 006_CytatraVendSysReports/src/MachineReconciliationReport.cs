namespace Cytatra.VendSys.Reports
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Data;
	using System.Windows.Forms;

	using Microsoft.Reporting.WinForms;

	/// <summary>
	/// Print form of the machine inventory reconciliation: the MachineRecReport line items for the chosen print-by level in the viewer.
	/// </summary>
	public class MachineReconciliationReport : BaseReportForm
	{
		private string region;
		private string warehouse;
		private string route;
		private string period;
		private DateTime toDate;
		private string reportBy;
		private string printBy;
		private IContainer components;
		private BindingSource BindingSource;

		public MachineReconciliationReport()
		{
			InitializeComponent();
		}

		public MachineReconciliationReport(DataSet ds, string region, string warehouse, string route, string period, DateTime toDate, string reportBy, string printBy)
			: this()
		{
			reportData = ds;
			this.region = region;
			this.warehouse = warehouse;
			this.route = route;
			this.period = period;
			this.toDate = toDate;
			this.reportBy = reportBy;
			this.printBy = printBy;
		}

		private void MachineReconciliationReport_Load(object sender, EventArgs e)
		{
			// The report loads as soon as the form opens, so the manual load button is hidden.
			LoadReportButton.Visible = false;
			LoadReport();
		}

		protected override object GetReportData()
		{
			return new MachineRecReport(reportData, printBy).LineItems;
		}

		protected override string GetReportDataSourceName()
		{
			return "MachineRecReportLineItem";
		}

		protected override string GetReportPath()
		{
			return "rdlc\\MachineReconciliationReport.rdlc";
		}

		protected override IEnumerable<ReportParameter> GetReportParameters()
		{
			return new List<ReportParameter>()
			{
				new ReportParameter("Region", region)
				, new ReportParameter("Warehouse", warehouse)
				, new ReportParameter("Route", route)
				, new ReportParameter("Period", period)
				, new ReportParameter("ToDate", toDate.ToShortDateString())
				, new ReportParameter("ReportBy", reportBy)
				, new ReportParameter("PrintBy", printBy)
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
			reportDataSource1.Name = "MachineRecReportLineItem";
			reportDataSource1.Value = BindingSource;
			reportViewer.LocalReport.DataSources.Add(reportDataSource1);
			reportViewer.LocalReport.ReportEmbeddedResource = "Cytatra.VendSys.Reports.rdlc.MachineReconciliationReport.rdlc";
			// 
			// BindingSource
			// 
			BindingSource.DataSource = typeof(MachineRecReportLineItem);
			// 
			// MachineReconciliationReport
			// 
			Name = "MachineReconciliationReport";
			Text = "Machine Reconciliation";
			Load += new EventHandler(MachineReconciliationReport_Load);
			((ISupportInitialize)BindingSource).EndInit();
			ResumeLayout(false);
		}
	}
}
