/*
 * Collects region, warehouse, route, account and date-range filters, fetches machine meter sales
 * from the web service proxy, and hands the report's line items to the base report form through
 * the overridden hooks. The filters cascade: loading the form fills the regions, picking a region
 * loads warehouses and accounts and marks the criteria valid, and picking a warehouse loads that
 * warehouse's routes. Each loader shows a wait cursor and reports failures through ErrorHandler
 * instead of throwing.
 */
using Infragistics.Win.UltraWinEditors;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.WebServiceProxy;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Microsoft.Reporting.WinForms;

namespace Cytatra.VendSys.Reports
{
    public partial class MachineMeterSalesReportForm : BaseReportForm
    {
        public MachineMeterSalesReportForm()
        {
            InitializeComponent();
        }

        private void MachineMeterSalesReportForm_Load(object sender, EventArgs e)
        {
            LoadRegions();
        }

        protected override object GetReportData()
        {
            // The region id is passed as it stands, while warehouse, route and account fall back
            // to 0 when their combo has no selected item, so a blank combo widens the query rather
            // than blocking it.
            reportData = ClientProxy.Instance.GetMachineMeterSalesReport(
                cmbRegion.RegionId,
                cmbWarehouse.SelectedItem != null
                    ? cmbWarehouse.WarehouseId
                    : 0, //For all
                cmbRoute.SelectedItem != null
                    ? cmbRoute.RouteId
                    : 0, //For all
                cmbAccount.SelectedItem != null
                    ? cmbAccount.AccountId
                    : 0, //For all
                dateRange.FromDate,
                dateRange.ToDate
                );
            // Only the line items are returned, and their type matches the BindingSource type that
            // the designer binds to the viewer.
            var report = new MachineMeterSalesReport(reportData);
            return report.LineItems;
        }

        protected override string GetReportDataSourceName()
        {
            // This must equal the ReportDataSource name set in the designer, or the viewer will
            // not find its data.
            return "MachineMeterSalesReportLineItem";
        }

        protected override string GetReportPath()
        {
            return @"rdlc\MachineMeterSalesReport.rdlc";
        }

        protected override IEnumerable<ReportParameter> GetReportParameters()
        {
            // The report gets the dates as their report-string forms under the names From and To.
            return new List<ReportParameter>
            {
                new ReportParameter {Name = "From", Values = { dateRange.FromDateReportString } },
                new ReportParameter {Name = "To", Values = { dateRange.ToDateReportString } },
            };
        }

        protected override void SetReportDataSource(object dataSource)
        {
            BindingSource.DataSource = dataSource;
        }

        private void LoadRegions()
        {
            try
            {
                // The finally block restores the default cursor even if loading fails, and the
                // error is shown instead of rethrown, so the form stays usable.
                Cursor = System.Windows.Forms.Cursors.WaitCursor;
                cmbRegion.Load(false, false);
            }
            catch (Exception ex)
            {
                ErrorHandler.Display(new ApplicationException("Error loading regions", ex));
            }
            finally
            {
                Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        private void LoadWarehouses(int regionId)
        {
            try
            {
                Cursor = System.Windows.Forms.Cursors.WaitCursor;
                cmbWarehouse.Load(regionId,false,false,true);
                // The combo is enabled only after a successful load; if the load throws, the combo
                // keeps its earlier enabled state.
                cmbWarehouse.Enabled = true;
            }
            catch (Exception ex)
            {
                ErrorHandler.Display(new ApplicationException("Error loading warehouses", ex));
            }
            finally
            {
                Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        private void LoadRoutes(int regionId, int warehouseId)
        {
            try
            {
                Cursor = System.Windows.Forms.Cursors.WaitCursor;

                // The region and warehouse ids are read from the combos' current values.
                cmbRoute.LoadFromRegionWarehouse(cmbRegion.RegionId, cmbWarehouse.WarehouseId, false, true, false);

                cmbRoute.Enabled = true;
            }
            catch (Exception ex)
            {
                ErrorHandler.Display(new ApplicationException("Error loading routes", ex));
            }
            finally
            {
                Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        private void LoadAccounts(int regionId)
        {
            try
            {
                Cursor = System.Windows.Forms.Cursors.WaitCursor;

                cmbAccount.LoadFromRegion(regionId, false, true);

                cmbAccount.Enabled = true;
            }
            catch (Exception ex)
            {
                ErrorHandler.Display(new ApplicationException("Error loading accounts", ex));
            }
            finally
            {
                Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        private void cmbRegion_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With no region, warehouse and account are disabled and cleared and the criteria are
            // marked invalid, so a report cannot be run without a region.
            if (cmbRegion.SelectedItem != null)
            {
                LoadWarehouses(cmbRegion.RegionId);
                LoadAccounts(cmbRegion.RegionId);
                SetCriteriaValid(true);
            }
            else
            {
                cmbWarehouse.Enabled = false;
                cmbWarehouse.Value = null;
                cmbAccount.Enabled = false;
                cmbAccount.Value = null;
                SetCriteriaValid(false);
            }
        }

        private void cmbAccount_DropDown(object sender, CancelEventArgs e)
        {
            // Accounts load lazily here if the dropdown opens before any region change has filled
            // it, using whatever RegionId the region combo currently holds.
            if (cmbAccount.DataSource == null)
                LoadAccounts(cmbRegion.RegionId);
        }

        private void cmbWarehouse_ValueChanged(object sender, EventArgs e)
        {
            if (cmbWarehouse.SelectedItem != null)
            {
                LoadRoutes(cmbRegion.RegionId, cmbWarehouse.WarehouseId);
            }
            else
            {
                // Routes depend on a warehouse, so clearing the warehouse also disables and clears
                // the route filter, which then sends 0 to the query.
                cmbRoute.Enabled = false;
                cmbRoute.Value = null;
            }
        }
    }
}
