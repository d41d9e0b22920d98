/*
 * Fetches a bill changer driver checkout report for one warehouse and service date, then shows it
 * through the inherited report form. On load it fills the warehouse combo and sets the date to
 * today. The overrides supply the line items, their binding, the data source name, the report path
 * and the parameters. The report criteria count as valid only while a warehouse is selected.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Microsoft.Reporting.WinForms;

using Cytatra.VendSys.WebServiceProxy;
using VS = Cytatra.VendSys;

namespace Cytatra.VendSys.Reports
{
	public partial class BillChangerDriverCheckoutReportForm : BaseReportForm
    {
        #region Instance Fields

        /// <summary>
        /// Wraps the most recently fetched report data and is replaced on each GetReportData call.
        /// </summary>
        private BillChangerDriverCheckoutReport report;

        #endregion Instance Fields

        #region Construction

        public BillChangerDriverCheckoutReportForm()
            : base()
        {
            InitializeComponent();
        }

        #endregion Construction

        #region Methods
        private void BillChangerDriverCheckoutReportForm_Load(object sender, EventArgs e)
        {
            ClientProxy.TryCatch(TryLoadWarehouses, this.Cursor, "Error loading warehouses");

            dtpDate.Date = DateTime.Today;
        }

        private void TryLoadWarehouses()
        {
            cmbWarehouse.Load(false);
        }

        protected override object GetReportData()
        {
            // The warehouse id and date are read from the controls when this runs, so they reflect
            // the user's current criteria.
            this.reportData = ClientProxy.Instance.GetBillChangerDriverCheckoutReport(cmbWarehouse.WarehouseId, dtpDate.Date);

            report = new BillChangerDriverCheckoutReport(reportData);
            return report.LineItems;
        }

        protected override string GetReportDataSourceName()
        {
            // Same name as the data source registered on the report viewer in InitializeComponent.
            return "Cytatra_VendSys_Reports_BillChangerDriverCheckoutReportLineItem";
        }

        protected override string GetReportPath()
        {
            return @"rdlc\BillChangerDriverCheckoutReport.rdlc";
        }

        protected override IEnumerable<ReportParameter> GetReportParameters()
        {
            var param1 = new ReportParameter("Warehouse", cmbWarehouse.Text);
            // The date is passed as text, using the current culture's short date format.
            var param2 = new ReportParameter("ServiceDate", dtpDate.Date.ToShortDateString());
            return new List<ReportParameter> { param1, param2 };
        }

        protected override void SetReportDataSource(object dataSource)
        {
            this.BillChangerDriverCheckoutReportLineItemBindingSource.DataSource = dataSource;
        }

        private void cmbWarehouse_ValueChanged(object sender, EventArgs e)
		{
			if (cmbWarehouse.SelectedItem != null)
				SetCriteriaValid(true);
			else
				SetCriteriaValid(false);
		}
        #endregion Methods
    }
}
