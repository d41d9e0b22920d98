/*
 * Builds a bill changer load sheet report for one warehouse and service date. On load it fills the
 * warehouse combo and sets the date to today, and choosing a warehouse marks the criteria valid.
 * GetReportData fetches the data through ClientProxy, wraps it in a BillChangerLoadSheetReport
 * stored in a field, and returns its line items. GetReportParameters reads coin names from that
 * stored object, so it only works after GetReportData has run.
 */
using Microsoft.Reporting.WinForms;
using Cytatra.VendSys.WebServiceProxy;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Cytatra.VendSys.Reports
{
    public partial class BillChangerLoadSheetReportForm : BaseReportForm
    {

        /// <summary>
        /// Set only in GetReportData, so it stays null until data has been fetched.
        /// </summary>
        private BillChangerLoadSheetReport report;

        public BillChangerLoadSheetReportForm()
            : base()
        {
            this.InitializeComponent();
        }

        private void BillChangerLoadSheetReportForm_Load(object sender, EventArgs e)
        {
            ClientProxy.TryCatch(this.TryLoadWarehouses, this.Cursor, "Error loading warehouses");
            this.dtpDate.Date = DateTime.Today;
        }

        private void TryLoadWarehouses()
        {
            this.cmbWarehouse.Load(false);
        }
        
        protected override object GetReportData()
        {
            this.reportData = ClientProxy.Instance.GetBillChangerLoadSheetReport(this.cmbWarehouse.WarehouseId, this.dtpDate.Date);

            this.report = new BillChangerLoadSheetReport(this.reportData);

            return this.report.LineItems;
        }

        protected override string GetReportDataSourceName()
        {
            // Must match the name the designer gives the report data source, which links the line
            // item binding source to the RDLC data set.
            return "Cytatra_VendSys_Reports_BillChangerLoadSheetReportLineItem";
        }

        protected override string GetReportPath()
        {
            return @"rdlc\BillChangerLoadSheetReport.rdlc";
        }

        protected override IEnumerable<ReportParameter> GetReportParameters()
        {
            // Coin slots 1 to 8 each become a parameter holding that slot's name from the current
            // report.
            return new List<ReportParameter>()
            {
                new ReportParameter("Warehouse", this.cmbWarehouse.Text),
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
            this.BillChangerLoadSheetReportLineItemBindingSource.DataSource = dataSource;
        }

        private void cmbWarehouse_ValueChanged(object sender, EventArgs e)
        {
            // Criteria are valid only while a warehouse is selected; clearing the combo makes them
            // invalid again.
            if (this.cmbWarehouse.SelectedItem != null)
            {
                this.SetCriteriaValid(true);
            }
            else
            {
                this.SetCriteriaValid(false);
            }
        }
    
    }
}
