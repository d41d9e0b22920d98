/*
 * Shows the warehouse reconciliation in the viewer. The constructor keeps the dataset and the
 * filters, GetReportData turns the dataset into WarehouseRecReport line items, and
 * GetReportParameters sends the filters, with the to date as text.
 */
namespace Cytatra.VendSys.Reports
{
	using System;
	using System.Collections.Generic;
	using System.Data;

	using Microsoft.Reporting.WinForms;

	/// <summary>
	/// Print form of the warehouse reconciliation: the WarehouseRecReport line items in the viewer, with the chosen filters as report parameters.
	/// </summary>
	public class WarehouseReconciliationReport : ViewerPrintForm
	{
		private string region;
		private string warehouse;
		private string period;
		private DateTime toDate;
		private string warehouseSection;
		private string groupBy;

		/// <summary>
		/// Passing the WarehouseRecReportLineItem type gives the binding source its columns before
		/// any rows are bound.
		/// </summary>
		public WarehouseReconciliationReport()
			: base("WarehouseReconciliationReport", "WarehouseRecReportLineItem", typeof(WarehouseRecReportLineItem), "Warehouse Reconciliation")
		{
		}

		public WarehouseReconciliationReport(DataSet ds, string region, string warehouse, string period, DateTime toDate, string warehouseSection, string groupBy)
			: this()
		{
			reportData = ds;
			this.region = region;
			this.warehouse = warehouse;
			this.period = period;
			this.toDate = toDate;
			this.warehouseSection = warehouseSection;
			this.groupBy = groupBy;
		}

		protected override object GetReportData()
		{
			return new WarehouseRecReport(reportData).LineItems;
		}

		protected override IEnumerable<ReportParameter> GetReportParameters()
		{
			// ToDate is formatted with the current culture's short date pattern, so the printed
			// text follows the machine's regional settings.
			return new List<ReportParameter>()
			{
				new ReportParameter("Region", region)
				, new ReportParameter("Warehouse", warehouse)
				, new ReportParameter("Period", period)
				, new ReportParameter("ToDate", toDate.ToShortDateString())
				, new ReportParameter("WarehouseSection", warehouseSection)
				, new ReportParameter("GroupBy", groupBy)
			};
		}
	}
}
