namespace Cytatra.VendSys.Reports
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Data;
	using System.Windows.Forms;

	using Microsoft.Reporting.WinForms;

	/// <summary>
	/// Print form of the daily operations report: the rows of the report's first table in the viewer, with the criteria of the last fetch as report parameters.
	/// </summary>
	public class DailyOperationsReportPrintForm : BaseReportForm
	{
		private string warehouse;
		private string route;
		private string routeSupervisor;
		private DateTime date;
		private IContainer components;
		private BindingSource BindingSource;

		public DailyOperationsReportPrintForm()
		{
			InitializeComponent();
		}

		public DailyOperationsReportPrintForm(DataSet ds, string warehouse, string route, string routeSupervisor, DateTime date)
			: this()
		{
			reportData = ds;
			this.warehouse = warehouse;
			this.route = route;
			this.routeSupervisor = routeSupervisor;
			this.date = date;
		}

		private void DailyOperationsReportPrintForm_Load(object sender, EventArgs e)
		{
			// The report loads as soon as the form opens, so the manual load button is hidden.
			LoadReportButton.Visible = false;
			LoadReport();
		}

		protected override object GetReportData()
		{
			return reportData.Tables[0];
		}

		protected override string GetReportDataSourceName()
		{
			return "DailyOperationsReportLineItem";
		}

		protected override string GetReportPath()
		{
			return "rdlc\\DailyOperationsReport.rdlc";
		}

		protected override IEnumerable<ReportParameter> GetReportParameters()
		{
			return new List<ReportParameter>()
			{
				new ReportParameter("Warehouse", warehouse)
				, new ReportParameter("Route", route)
				, new ReportParameter("RouteSupervisor", routeSupervisor)
				, new ReportParameter("Date", date.ToShortDateString())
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
			reportDataSource1.Name = "DailyOperationsReportLineItem";
			reportDataSource1.Value = BindingSource;
			reportViewer.LocalReport.DataSources.Add(reportDataSource1);
			reportViewer.LocalReport.ReportEmbeddedResource = "Cytatra.VendSys.Reports.rdlc.DailyOperationsReport.rdlc";
			// 
			// DailyOperationsReportPrintForm
			// 
			Name = "DailyOperationsReportPrintForm";
			Text = "Daily Operations Report";
			Load += new EventHandler(DailyOperationsReportPrintForm_Load);
			((ISupportInitialize)BindingSource).EndInit();
			ResumeLayout(false);
		}
	}
}
