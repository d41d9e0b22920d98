namespace Cytatra.VendSys.Reports
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Data;
	using System.Windows.Forms;

	using Cytatra.VendSys.Model.Reports;
	using Microsoft.Reporting.WinForms;

	/// <summary>
	/// Print form of the orders not placed report: the accounts that placed no order in the viewer, with the
	/// report's filters as report parameters.
	/// </summary>
	public class OrdersNotPlacedPrintForm : BaseReportForm
	{
		private int weeks;
		private DateTime date;
		private string warehouse;
		private string route;
		private List<OrdersNotPlacedModel> model;
		private IContainer components;
		private BindingSource BindingSource;

		public OrdersNotPlacedPrintForm()
		{
			InitializeComponent();
		}

		public OrdersNotPlacedPrintForm(int weeks, DateTime date, string warehouse, string route, List<OrdersNotPlacedModel> model)
			: this()
		{
			this.weeks = weeks;
			this.date = date;
			this.warehouse = warehouse;
			this.route = route;
			this.model = model;
		}

		private void OrdersNotPlacedPrintForm_Load(object sender, EventArgs e)
		{
			// The report loads as soon as the form opens, so the manual load button is hidden.
			LoadReportButton.Visible = false;
			LoadReport();
		}

		protected override object GetReportData()
		{
			return model;
		}

		protected override string GetReportDataSourceName()
		{
			return "OrdersNotPlacedModel";
		}

		protected override string GetReportPath()
		{
			return "rdlc\\OrdersNotPlacedPrintForm.rdlc";
		}

		protected override IEnumerable<ReportParameter> GetReportParameters()
		{
			return new List<ReportParameter>()
			{
				new ReportParameter("Weeks", weeks.ToString())
				, new ReportParameter("Date", date.ToShortDateString())
				, new ReportParameter("Warehouse", warehouse)
				, new ReportParameter("Route", route)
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
			reportDataSource1.Name = "OrdersNotPlacedModel";
			reportDataSource1.Value = BindingSource;
			reportViewer.LocalReport.DataSources.Add(reportDataSource1);
			reportViewer.LocalReport.ReportEmbeddedResource = "Cytatra.VendSys.Reports.rdlc.OrdersNotPlacedPrintForm.rdlc";
			// 
			// BindingSource
			// 
			BindingSource.DataSource = typeof(OrdersNotPlacedModel);
			// 
			// OrdersNotPlacedPrintForm
			// 
			Name = "OrdersNotPlacedPrintForm";
			Text = "Orders Not Placed";
			Load += new EventHandler(OrdersNotPlacedPrintForm_Load);
			((ISupportInitialize)BindingSource).EndInit();
			ResumeLayout(false);
		}
	}
}
