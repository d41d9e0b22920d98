namespace Cytatra.VendSys.Reports
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Data;
	using System.Windows.Forms;

	using Microsoft.Reporting.WinForms;

	/// <summary>
	/// Print form of the warehouse adjustment report: the adjustments (first table) in the viewer, with the filters as report parameters.
	/// </summary>
	public class WarehouseAdjustmentReportPrintForm : BaseReportForm
	{
		private string region;
		private string warehouse;
		private string fromDate;
		private string toDate;
		private string glCode;
		private string status;
		private IContainer components;
		private BindingSource BindingSource;

		public WarehouseAdjustmentReportPrintForm()
		{
			InitializeComponent();
		}

		public WarehouseAdjustmentReportPrintForm(DataSet ds, string region, string warehouse, string fromDate, string toDate, string glCode, string status)
			: this()
		{
			reportData = ds;
			this.region = region;
			this.warehouse = warehouse;
			this.fromDate = fromDate;
			this.toDate = toDate;
			this.glCode = glCode;
			this.status = status;
		}

		private void WarehouseAdjustmentReportPrintForm_Load(object sender, EventArgs e)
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
			return "WarehouseAdjustmentReportLineItem";
		}

		protected override string GetReportPath()
		{
			return "rdlc\\WarehouseAdjustmentReport.rdlc";
		}

		protected override IEnumerable<ReportParameter> GetReportParameters()
		{
			return new List<ReportParameter>()
			{
				new ReportParameter("Region", region)
				, new ReportParameter("Warehouse", warehouse)
				, new ReportParameter("FromDate", fromDate)
				, new ReportParameter("ToDate", toDate)
				, new ReportParameter("GLCode", glCode)
				, new ReportParameter("Status", status)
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
			reportDataSource1.Name = "WarehouseAdjustmentReportLineItem";
			reportDataSource1.Value = BindingSource;
			reportViewer.LocalReport.DataSources.Add(reportDataSource1);
			reportViewer.LocalReport.ReportEmbeddedResource = "Cytatra.VendSys.Reports.rdlc.WarehouseAdjustmentReport.rdlc";
			// 
			// WarehouseAdjustmentReportPrintForm
			// 
			Name = "WarehouseAdjustmentReportPrintForm";
			Text = "Warehouse Adjustment Report";
			Load += new EventHandler(WarehouseAdjustmentReportPrintForm_Load);
			((ISupportInitialize)BindingSource).EndInit();
			ResumeLayout(false);
		}
	}
}
