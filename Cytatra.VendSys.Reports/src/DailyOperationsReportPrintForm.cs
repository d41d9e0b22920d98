namespace Cytatra.VendSys.Reports
{
	using System;
	using System.Collections.Generic;
	using System.Data;

	using Microsoft.Reporting.WinForms;

	/// <summary>
	/// Print form of the daily operations report: the rows of the report's first table in the viewer, with the criteria of the last fetch as report parameters.
	/// </summary>
	public class DailyOperationsReportPrintForm : ViewerPrintForm
	{
		private string warehouse;
		private string route;
		private string routeSupervisor;
		private DateTime date;

		public DailyOperationsReportPrintForm()
			: base("DailyOperationsReport", "DailyOperationsReportLineItem", null, "Daily Operations Report")
		{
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

		protected override object GetReportData()
		{
			return reportData.Tables[0];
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
	}
}
