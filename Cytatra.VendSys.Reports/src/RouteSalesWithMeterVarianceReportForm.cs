/*
 * Lets the user pick a region, then a warehouse in that region, plus a date range, and turns those
 * choices into the data and parameters for the route sales with meter variance report. Regions
 * load when the form loads. Picking a region loads its warehouses and enables the warehouse combo,
 * and clearing the region disables the combo again. Criteria are marked valid only while a
 * warehouse is selected. The overrides give the base form the service result, the data-source
 * name, the .rdlc path and parameters built from the controls, and bind the result to the
 * designer's binding source.
 */
using Cytatra.VendSys.WebServiceProxy;
using System.Collections.Generic;
using System.Windows.Forms;
using System;
using Microsoft.Reporting.WinForms;

namespace Cytatra.VendSys.Reports
{
    public partial class RouteSalesWithMeterVarianceReportForm : BaseReportForm
    {
        public RouteSalesWithMeterVarianceReportForm()
        {
            InitializeComponent();
        }
        
        private void RouteSalesWithMeterVarianceReportForm_Load(object sender, System.EventArgs e)
        {
            ClientProxy.TryCatch(LoadRegions, Cursor, "Error loading regions");
        }
        
        private void cmbRegion_ValueChanged(object sender, System.EventArgs e)
        {
            // A null selection means no region is chosen, so the warehouse combo is disabled and
            // the criteria are marked invalid instead of loading warehouses.
            if (cmbRegion.SelectedItem != null)
            {
                ClientProxy.TryCatch(LoadWarehouses, Cursor, "Error loading warehouses");
            }
            else
            {
                cmbWarehouse.Enabled = false;
                SetCriteriaValid(false);
            }
        }

        private void cmbWarehouse_ValueChanged(object sender, System.EventArgs e)
        {
            // Criteria are valid only while a warehouse is selected.
            SetCriteriaValid(cmbWarehouse.SelectedItem != null);
        }
        
        private void LoadRegions()
        {
            cmbRegion.Load(false);
        }

        private void LoadWarehouses()
        {
            // Warehouses are loaded for the selected region's id. The combo is enabled only after
            // this load, and validity is checked again because the reload may leave no warehouse
            // selected.
            cmbWarehouse.Load(cmbRegion.RegionId, false, false, true);
            cmbWarehouse.Enabled = true;
            SetCriteriaValid(cmbWarehouse.SelectedItem != null);
        }
        
        protected override object GetReportData()
        {
            // The query uses the region and warehouse ids together with both ends of the date
            // range.
            return ClientProxy.Instance.GetRouteSalesWithMeterVarianceReport(cmbRegion.RegionId, cmbWarehouse.WarehouseId, dateRange.FromDate, dateRange.ToDate);
        }

        protected override string GetReportDataSourceName()
        {
            return "RouteSalesWithMeterVarianceModel";
        }

        protected override string GetReportPath()
        {
            return "rdlc\\RouteSalesWithMeterVarianceReport.rdlc";
        }

        protected override IEnumerable<ReportParameter> GetReportParameters()
        {
            // Region and warehouse are passed as the combos' displayed text, not their ids. The
            // parameter names must match those declared in the .rdlc.
            return new List<ReportParameter>
                       {
                               new ReportParameter("Region", cmbRegion.Text),
                               new ReportParameter("Warehouse", cmbWarehouse.Text),
                               new ReportParameter("From", dateRange.FromDateReportString),
                               new ReportParameter("To", dateRange.ToDateReportString)
                       };
        }

        protected override void SetReportDataSource(object dataSource)
        {
            // The designer registers this binding source as the viewer's report data source, so
            // assigning here changes what the report shows.
            RouteSalesWithMeterVarianceModelBindingSource.DataSource = dataSource;
        }
    }
}
