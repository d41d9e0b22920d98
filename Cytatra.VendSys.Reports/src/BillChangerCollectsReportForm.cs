/*
 * Fetches bill changer collection data for a warehouse and date range and shows its line items in
 * the report. On load the warehouse combo is filled through ClientProxy.TryCatch, and picking a
 * warehouse decides whether criteria are valid. GetReportData wraps the fetched data in a
 * BillChangerCollectsReport and returns its LineItems, which SetReportDataSource assigns to the
 * designer's binding source.
 */
using Microsoft.Reporting.WinForms;
using Cytatra.VendSys.Model;
using Cytatra.VendSys.WebServiceProxy;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Cytatra.VendSys.Reports {
	public partial class BillChangerCollectsReportForm : BaseReportForm {
		public BillChangerCollectsReportForm() {
			this.InitializeComponent();
		}

		private void BillChangerCollectsReportForm_Load(object sender, EventArgs e) {
			ClientProxy.TryCatch(this.TryLoadWarehouses, this.Cursor, "Error loading warehouses");
		}

		private void TryLoadWarehouses() {
			this.cmbWarehouse.Load(false);
		}

		protected override object GetReportData() {
			// The upper bound is one day past ToDate (a ToDate of the 5th is sent as the 6th), so
			// the last chosen day falls inside the range. The option set's DataValue (0 or 1) is
			// cast and passed as the date option.
			this.reportData = ClientProxy.Instance.GetBillChangerCollectsReport(this.cmbWarehouse.WarehouseId, this.dateRange.FromDate,  this.dateRange.ToDate.AddDays(1), (int) this.optDateOption.Value);
			this.report = new BillChangerCollectsReport(this.reportData);
			return this.report.LineItems;

		}

		/// <summary>
		/// Must match the ReportDataSource name set in InitializeComponent.
		/// </summary>
		protected override string GetReportDataSourceName() {
			return "Cytatra_VendSys_Reports_BillChangerCollectsReportLineItem";
		}

		protected override string GetReportPath() {
			return @"rdlc\BillChangerCollectsReport.rdlc";
		}

		protected override IEnumerable<ReportParameter> GetReportParameters() {
			return new List<ReportParameter> {
				new ReportParameter("Warehouse",      this.cmbWarehouse.Text),
				new ReportParameter("FromDate",      this.dateRange.FromDate.ToShortDateString()),
				new ReportParameter("ToDate",      this.dateRange.ToDate.ToShortDateString()),
			};
		}

		protected override void SetReportDataSource(object dataSource) {
			BillChangerCollectsReportLineItemBindingSource.DataSource = dataSource;
		}

		/// <summary>
		/// Criteria stay invalid while no warehouse is selected.
		/// </summary>
		private void cmbWarehouse_ValueChanged(object sender, EventArgs e) {
			if (this.cmbWarehouse.SelectedItem != null) {
				this.SetCriteriaValid(true);
			} else {
				this.SetCriteriaValid(false);
			}
		}
	}
}
