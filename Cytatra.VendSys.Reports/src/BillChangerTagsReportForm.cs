/*
 * Runs a report filtered by warehouse and service date. On load the warehouse combo is filled and
 * the date defaults to today. Choosing a warehouse marks the criteria valid. GetReportData calls
 * the web service, wraps the result in a BillChangerTagsReport and hands its line items to the
 * binding source through SetReportDataSource. GetReportParameters then reads coin names from that
 * same report object.
 */
using System.Collections.Generic;
using Microsoft.Reporting.WinForms;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.WebServiceProxy;

namespace Cytatra.VendSys.Reports
{
    public partial class BillChangerTagsReportForm : BaseReportForm
    {

        /// <summary>
        /// Only GetReportData sets this, so it stays null until data has been fetched once.
        /// </summary>
        private BillChangerTagsReport report;

        #region Construction & Destruction ///////////////////////////////////////////////////////////

        public BillChangerTagsReportForm()
        {
            InitializeComponent();
        }

        #endregion ///////////////////////////////////////////////////////////////////////////////////

        #region Event Handling ///////////////////////////////////////////////////////////////////////
        private void BillChangerTagsReportForm_Load(object sender, System.EventArgs e)
        {
            ClientProxy.TryCatch(TryLoadWarehouses, Cursor, "Error loading warehouses");
            // The date is sent to the service and also formatted as the ServiceDate parameter.
            dtpDate.Date = System.DateTime.Today;
        }

        #endregion ///////////////////////////////////////////////////////////////////////////////////

        #region Private Methods //////////////////////////////////////////////////////////////////////
        private void TryLoadWarehouses()
        {
            cmbWarehouse.Load(false);
        }

        protected override object GetReportData()
        {
            // The raw result is kept in reportData and also wrapped, so the line items and the
            // coin names come from one result.
            reportData = ClientProxy.Instance.GetBillChangerTagsReport(cmbWarehouse.WarehouseId, dtpDate.Date);
            report = new BillChangerTagsReport(reportData);

            return report.LineItems;
        }

        protected override string GetReportDataSourceName()
        {
            // This matches the name given to the ReportDataSource in InitializeComponent.
            return "Cytatra_VendSys_Reports_BillChangerTagsReportLineItem";
        }

        protected override string GetReportPath()
        {
            return "rdlc\\BillChangerTagsReport.rdlc";
        }

        protected override IEnumerable<ReportParameter> GetReportParameters()
        {
            // Coin slots 1 to 8 each become a parameter CoinN with the value
            // report.GetCoinName(N). These reads need report, so GetReportData must have run
            // first.
            return new List<ReportParameter>
            {
                new ReportParameter("ServiceDate", dtpDate.Date.ToShortDateString()),
                new ReportParameter("Coin1", report.GetCoinName(1)),
                new ReportParameter("Coin2", report.GetCoinName(2)),
                new ReportParameter("Coin3", report.GetCoinName(3)),
                new ReportParameter("Coin4", report.GetCoinName(4)),
                new ReportParameter("Coin5", report.GetCoinName(5)),
                new ReportParameter("Coin6", report.GetCoinName(6)),
                new ReportParameter("Coin7", report.GetCoinName(7)),
                new ReportParameter("Coin8", report.GetCoinName(8))
            };
        }

        protected override void SetReportDataSource(object dataSource)
        {
            BillChangerTagsReportLineItemBindingSource.DataSource = dataSource;
        }

        #endregion ///////////////////////////////////////////////////////////////////////////////////

        /// <summary>
        /// Criteria are valid only while a warehouse item is selected. Clearing the combo makes
        /// them invalid again.
        /// </summary>
        private void cmbWarehouse_ValueChanged(object sender, System.EventArgs e)
        {
            //If a warehouse is selected
            if (cmbWarehouse.SelectedItem != null)
                SetCriteriaValid(true);
            else
                SetCriteriaValid(false);
        }
    }
}
