/*
 * Shows a report of stock in transit between two chosen warehouses as of a chosen date. Selecting
 * a warehouse in either combo re-checks whether both are picked and only then marks the criteria
 * valid. The overrides give the base report form its inputs: rows fetched from the client proxy,
 * the data source name, the report path and display-text parameters.
 */
using System.Collections.Generic;
using Microsoft.Reporting.WinForms;
using Cytatra.VendSys.WebServiceProxy;

namespace Cytatra.VendSys.Reports
{
    public partial class InTransitReportForm : BaseReportForm
    {
        public InTransitReportForm() 
        {
            InitializeComponent();
            // Both combos share one handler, so a change in either re-checks the pair.
            cmbSourceWarehouse.ValueChanged += cmbWarehouse_ValueChanged;
            cmbDestinationWarehouse.ValueChanged += cmbWarehouse_ValueChanged;
        }

        private void InTransitReportForm_Load(object sender, System.EventArgs e)
        {
            LoadWarehouses();
            // The criteria are not valid straight after loading, before any warehouse is picked.
            SetCriteriaValid(false);
        }

        private void cmbWarehouse_ValueChanged(object sender, System.EventArgs e)
        {
            // Both warehouses must be picked before the report can run.
            SetCriteriaValid(cmbSourceWarehouse.SelectedItem != null && cmbDestinationWarehouse.SelectedItem != null);
        }

        private void LoadWarehouses()
        {
            cmbSourceWarehouse.Load(0);
            cmbSourceWarehouse.Enabled = true;
            cmbDestinationWarehouse.Load(0);
            cmbDestinationWarehouse.Enabled = true;
        }

        protected override object GetReportData()
        {
            // The two warehouse ids and the picked date go to the proxy as the report's filter.
            return ClientProxy.Instance.GetInTransitReport(cmbSourceWarehouse.WarehouseId, cmbDestinationWarehouse.WarehouseId, dtpDate.Date);        
        }

        protected override string GetReportDataSourceName()
        {
            // This equals the ReportDataSource name registered in InitializeComponent, which ties
            // the rows to the report's dataset.
            return "Cytatra_VendSys_Model_InTransitReportModel";
        }

        protected override string GetReportPath()
        {
            return @"rdlc\InTransitReport.rdlc";
        }

        protected override IEnumerable<ReportParameter> GetReportParameters()
        {
            // Parameters carry the controls' display text, not ids, so the report prints what the
            // user saw.
            return new List<ReportParameter>
            {
                new ReportParameter("sourceWarehouse", cmbSourceWarehouse.Text),
                new ReportParameter("destinationWarehouse", cmbDestinationWarehouse.Text),
                new ReportParameter("DateTime", dtpDate.Text)
            };
        }

        protected override void SetReportDataSource(object dataSource)
        {
            // The designer set this binding source as the report viewer's data source value, so
            // assigning here feeds the report.
            InTransitReportModelBindingSource.DataSource = dataSource;
        }    
      }
}
