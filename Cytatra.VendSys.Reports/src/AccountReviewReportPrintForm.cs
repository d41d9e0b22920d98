/*
 * Prints an account review report through the shared viewer print form. The base class receives
 * the form name, the data source name, the line item type and the title. The two overrides then
 * supply the report's line items as rows and its filters as named report parameters.
 */
namespace Cytatra.VendSys.Reports
{
	using System;
	using System.Collections.Generic;
	using System.Data;

	using Microsoft.Reporting.WinForms;

	/// <summary>
	/// Print form of the account review: the AccountReviewReport line items in the viewer, with the report's
	/// filters as report parameters.
	/// </summary>
	public class AccountReviewReportPrintForm : ViewerPrintForm
	{
		/// <summary>
		/// Only the constructor that takes a report sets this field. Both overrides read from it.
		/// </summary>
		private AccountReviewReport report;

		/// <summary>
		/// This constructor leaves report null, so the overrides have nothing to read unless the
		/// other constructor is used.
		/// </summary>
		public AccountReviewReportPrintForm()
			: base("AccountReviewReportPrintForm", "AccountReviewReportLineItem", typeof(AccountReviewReportLineItem), "Account Review Report")
		{
		}

		/// <summary>
		/// Chains to the parameterless constructor first, so the base setup runs before the report
		/// is stored.
		/// </summary>
		public AccountReviewReportPrintForm(AccountReviewReport report)
			: this()
		{
			this.report = report;
		}

		protected override object GetReportData()
		{
			// Returns the list itself, so changes made to report.LineItems before rendering show
			// up in the print.
			return report.LineItems;
		}

		protected override IEnumerable<ReportParameter> GetReportParameters()
		{
			// Each name must match a parameter defined in the report. The ReportParameter
			// constructor takes text values, so every filter, GroupByRoute and the dates included,
			// arrives in the report as text.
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
	}
}
