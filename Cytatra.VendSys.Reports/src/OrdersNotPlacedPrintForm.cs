namespace Cytatra.VendSys.Reports
{
	using System;
	using System.Collections.Generic;
	using System.Data;

	using Cytatra.VendSys.Model.Reports;
	using Microsoft.Reporting.WinForms;

	/// <summary>
	/// Print form of the orders not placed report: the accounts that placed no order in the viewer, with the
	/// report's filters as report parameters.
	/// </summary>
	public class OrdersNotPlacedPrintForm : ViewerPrintForm
	{
		private int weeks;
		private DateTime date;
		private string warehouse;
		private string route;
		private List<OrdersNotPlacedModel> model;

		public OrdersNotPlacedPrintForm()
			: base("OrdersNotPlacedPrintForm", "OrdersNotPlacedModel", typeof(OrdersNotPlacedModel), "Orders Not Placed")
		{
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

		protected override object GetReportData()
		{
			return model;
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
	}
}
