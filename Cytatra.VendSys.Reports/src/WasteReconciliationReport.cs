/*
 * Shows the waste reconciliation in the viewer. The constructor keeps the dataset and the filters,
 * GetReportData builds WasteRecReport line items using the group-by-route choice, and
 * GetReportParameters sends the filters, with the dates as short date text.
 */
namespace Cytatra.VendSys.Reports
{
	using System;
	using System.Collections.Generic;
	using System.Data;

	using Microsoft.Reporting.WinForms;

	/// <summary>
	/// Print form of the waste reconciliation: the WasteRecReport line items in the viewer, grouped by route or not as the data was fetched.
	/// </summary>
	public class WasteReconciliationReport : ViewerPrintForm
	{
		private string region;
		private string warehouse;
		private string route;
		private DateTime fromDate;
		private DateTime toDate;
		private bool groupByRoute;

		/// <summary>
		/// The WasteRecReportLineItem type gives the binding source its columns before rows are
		/// bound, and the report name selects the embedded definition.
		/// </summary>
		public WasteReconciliationReport()
			: base("WasteReconciliationReport", "WasteRecReportLineItem", typeof(WasteRecReportLineItem), "Waste Reconciliation")
		{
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

		protected override object GetReportData()
		{
			// groupByRoute shapes the line items here and is also sent as the GroupByRoute
			// parameter, as Yes or No.
			return new WasteRecReport(reportData, groupByRoute).LineItems;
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
	}
}
