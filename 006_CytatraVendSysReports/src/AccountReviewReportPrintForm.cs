namespace Cytatra.VendSys.Reports
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Data;
	using System.Windows.Forms;

	using Microsoft.Reporting.WinForms;

	/// <summary>
	/// Print form of the account review: the AccountReviewReport line items in the viewer, with the report's
	/// filters as report parameters.
	/// </summary>
	public class AccountReviewReportPrintForm : BaseReportForm
	{
		private AccountReviewReport report;
		private IContainer components;
		private BindingSource BindingSource;

		public AccountReviewReportPrintForm()
		{
			InitializeComponent();
		}

		public AccountReviewReportPrintForm(AccountReviewReport report)
			: this()
		{
			this.report = report;
		}

		private void AccountReviewReportPrintForm_Load(object sender, EventArgs e)
		{
			// The report loads as soon as the form opens, so the manual load button is hidden.
			LoadReportButton.Visible = false;
			LoadReport();
		}

		protected override object GetReportData()
		{
			return report.LineItems;
		}

		protected override string GetReportDataSourceName()
		{
			return "AccountReviewReportLineItem";
		}

		protected override string GetReportPath()
		{
			return "rdlc\\AccountReviewReportPrintForm.rdlc";
		}

		protected override IEnumerable<ReportParameter> GetReportParameters()
		{
			return new List<ReportParameter>()
			{
				new ReportParameter("Region", report.Region)
				, new ReportParameter("Account", report.Account)
				, new ReportParameter("Warehouse", report.Warehouse)
				, new ReportParameter("Route", report.Route)
				, new ReportParameter("FromDate", report.FromDate)
				, new ReportParameter("ToDate", report.ToDate)
				, new ReportParameter("GroupByRoute", report.GroupByRoute)
				, new ReportParameter("Type", report.Type)
				, new ReportParameter("RouteSupervisor", report.RouteSupervisor)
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
			reportDataSource1.Name = "AccountReviewReportLineItem";
			reportDataSource1.Value = BindingSource;
			reportViewer.LocalReport.DataSources.Add(reportDataSource1);
			reportViewer.LocalReport.ReportEmbeddedResource = "Cytatra.VendSys.Reports.rdlc.AccountReviewReportPrintForm.rdlc";
			// 
			// BindingSource
			// 
			BindingSource.DataSource = typeof(AccountReviewReportLineItem);
			// 
			// AccountReviewReportPrintForm
			// 
			Name = "AccountReviewReportPrintForm";
			Text = "Account Review Report";
			Load += new EventHandler(AccountReviewReportPrintForm_Load);
			((ISupportInitialize)BindingSource).EndInit();
			ResumeLayout(false);
		}
	}
}
