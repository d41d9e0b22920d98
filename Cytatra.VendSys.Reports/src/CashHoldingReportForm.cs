/*
 * Lets the user pick a warehouse and then a route, and builds a cash holding report for that pair.
 * Warehouses load when the form loads. Choosing a warehouse loads its routes and enables the route
 * box, while clearing it empties and disables that box. The report is valid to run only while both
 * boxes hold a value. The base-class overrides fetch the report rows and bind them to the binding
 * source that the designer attached to the report viewer.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using Cytatra.VendSys.WebServiceProxy;

namespace Cytatra.VendSys.Reports
{
    public partial class CashHoldingReportForm : BaseReportForm
    {
        public CashHoldingReportForm()
        {
            InitializeComponent();
        }

        private void CashHoldingReportForm_Load(object sender, EventArgs e)
        {
            ClientProxy.Instance.PerformOperation(delegate
            {
                cmbWarehouse.Load(0, false, false, true);
            }, this.Cursor, "Error loading warehouses");
        }

        private void LoadRoutes(int regionId, int warehouseId)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Routes are filtered by the warehouse currently selected in cmbWarehouse, with
                // region 0.
                cmbRoute.LoadFromRegionWarehouse(0, cmbWarehouse.WarehouseId, false, true, false);
                cmbRoute.Enabled = true;
            }
            catch (Exception exception)
            {
                // A load failure is wrapped and shown to the user, and the cursor is still
                // restored in the finally block.
                Core.ErrorHandler.Display(new ApplicationException("Error loading routes", exception));
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        protected override object GetReportData()
        {          
            // Keeps the raw result in reportData but hands back only the line items from
            // CashHoldingReport.
            reportData = ClientProxy.Instance.GetCashHoldingReport(cmbWarehouse.WarehouseId, cmbRoute.RouteId);
            return new CashHoldingReport(reportData).LineItems;
        }

        protected override string GetReportDataSourceName()
        {
            // This must equal the ReportDataSource name set in the designer, or the report finds
            // no data.
            return "Cytatra_VendSys_Reports_CashHoldingReportLineItem";
        }

        protected override string GetReportPath()
        {
            return "rdlc\\CashHoldingReport.rdlc";
        }

        protected override IEnumerable<ReportParameter> GetReportParameters()
        {
            // Both parameters pass the boxes' display text, not their ids.
            return new List<ReportParameter>
            {
                new ReportParameter("Warehouse", cmbWarehouse.Text),
                new ReportParameter("Route", cmbRoute.Text)
            };
        }

        protected override void SetReportDataSource(object dataSource)
        {
            CashHoldingReportLineItemBindingSource.DataSource = dataSource;
        }

        private void cmbWarehouse_ValueChanged(object sender, EventArgs e)
        {
            if (cmbWarehouse.SelectedItem != null)
            {
                this.LoadRoutes(0, cmbWarehouse.WarehouseId);
                // After routes reload, the criteria stay invalid until a route is also chosen.
                SetCriteriaValid(cmbWarehouse.Value != null && cmbRoute.Value != null);
            }
            else
            {
                cmbRoute.Enabled = false;
                cmbRoute.Value = null;
                SetCriteriaValid(false);
            }
        }

        private void cmbRoute_ValueChanged(object sender, EventArgs e)
        {
            if (cmbRoute.SelectedItem != null)
            {
                SetCriteriaValid(cmbWarehouse.Value != null && cmbRoute.Value != null);
            }
            else
            {
                SetCriteriaValid(false);
            }
        }
    }
}
