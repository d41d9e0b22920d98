/*
 * Print form for the machine reconciliation report. The data constructor stores the fetched
 * DataSet and the criteria text. GetReportData builds a MachineRecReport from that data at the
 * print-by level, and its line items fill the viewer. GetReportParameters passes the criteria back
 * to the report as parameters.
 */
namespace Cytatra.VendSys.Reports
{
	using System;
	using System.Collections.Generic;
	using System.Data;

	using Microsoft.Reporting.WinForms;

	/// <summary>
	/// Print form of the machine inventory reconciliation: the MachineRecReport line items for the chosen print-by level in the viewer.
	/// </summary>
	public class MachineReconciliationReport : ViewerPrintForm
	{
		/// <summary>
		/// These are set only by the data constructor. After the parameterless constructor they
		/// stay null, and toDate stays at its default.
		/// </summary>
		private string region;
		private string warehouse;
		private string route;
		private string period;
		private DateTime toDate;
		private string reportBy;
		private string printBy;

		/// <summary>
		/// The base receives the report name, the data source name, the line item type and the
		/// window title.
		/// </summary>
		public MachineReconciliationReport()
			: base("MachineReconciliationReport", "MachineRecReportLineItem", typeof(MachineRecReportLineItem), "Machine Reconciliation")
		{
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

		protected override object GetReportData()
		{
			// A new MachineRecReport is built on every call, so the line items always follow the
			// stored data and printBy.
			return new MachineRecReport(reportData, printBy).LineItems;
		}

		protected override IEnumerable<ReportParameter> GetReportParameters()
		{
			// The names must match the parameters declared in the report. ToDate is formatted as a
			// short date in the current culture.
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
	}
}
