/*
 * Shows the warehouse adjustment report in the viewer. The constructor that takes a DataSet keeps
 * the data and the six filter values. GetReportData gives the viewer the first table of that data,
 * and GetReportParameters passes the filters as report parameters, as the strings they were given.
 */
namespace Cytatra.VendSys.Reports
{
	using System;
	using System.Collections.Generic;
	using System.Data;

	using Microsoft.Reporting.WinForms;

	/// <summary>
	/// Print form of the warehouse adjustment report: the adjustments (first table) in the viewer, with the filters as report parameters.
	/// </summary>
	public class WarehouseAdjustmentReportPrintForm : ViewerPrintForm
	{
		private string region;
		private string warehouse;
		private string fromDate;
		private string toDate;
		private string glCode;
		private string status;

		/// <summary>
		/// No item type is passed, so the binding source has no columns until the table is bound.
		/// The data source name must match the one the report definition reads.
		/// </summary>
		public WarehouseAdjustmentReportPrintForm()
			: base("WarehouseAdjustmentReport", "WarehouseAdjustmentReportLineItem", null, "Warehouse Adjustment Report")
		{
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

		protected override object GetReportData()
		{
			return reportData.Tables[0];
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
	}
}
