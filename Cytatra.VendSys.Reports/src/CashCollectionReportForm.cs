/*
 * Builds the cash collection report from region, route and date-range filters. Loading the form
 * fills the region list, and each region change reloads that region's routes and sets whether the
 * criteria are valid. GetReportData queries the client proxy with the current filters and returns
 * the report's line items. SetReportDataSource places them in the BindingSource that the designer
 * attached to the report viewer. The report parameters take their captions from the combo
 * descriptions and date strings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.WebServiceProxy;
using Infragistics.Win.UltraWinGrid;
using System.Collections;

namespace Cytatra.VendSys.Reports
{
    public partial class CashCollectionReportForm : BaseReportForm
    {
        public CashCollectionReportForm()
        {
            InitializeComponent();
        }

        private void CashCollectionReportForm_Load(object sender, EventArgs e)
        {
            LoadRegions();
        }

        protected override object GetReportData()
        {
            // When no route is selected, 0 is sent as the route id and RouteId is not read.
            reportData = ClientProxy.Instance.GetCashCollectionReport(cmbRegion.RegionId, cmbRoute.SelectedItem == null ? 0 : cmbRoute.RouteId, dateRange.FromDate, dateRange.ToDate);

            // The proxy result is kept in reportData, and only the line items of the wrapped
            // report are returned.
            return new CashCollectionReport(reportData).LineItems;
        }

        protected override string GetReportDataSourceName()
        {
            return "CashCollectionReportLineItem";
        }

        protected override string GetReportPath()
        {
            return @"rdlc\CashCollectionReport.rdlc";
        }

        protected override IEnumerable<ReportParameter> GetReportParameters()
        {
            return new List<ReportParameter>
            {
                    new ReportParameter("Region", cmbRegion.Description), 
                    new ReportParameter("Route", cmbRoute.Description), 
                    new ReportParameter("From", dateRange.FromDateReportString), 
                    new ReportParameter("To", dateRange.ToDateReportString)                   
            };
        }

        protected override void SetReportDataSource(object dataSource)
        {
            // The designer registers this BindingSource as the local report's data source, so
            // setting it here supplies the report rows.
            BindingSource.DataSource = dataSource;
        }

        private void LoadRegions()
        {
            try
            {
                // The finally block restores the cursor even when loading fails, and the error is
                // shown instead of thrown.
                this.Cursor = Cursors.WaitCursor;
                cmbRegion.Load(false, true);
            }
            catch (Exception ex)
            {
                ErrorHandler.Display(new ApplicationException("Error loading regions", ex));
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void RefreshRoutes()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                cmbRoute.LoadFromRegion(cmbRegion.RegionId, false);
                // Enabling is skipped when loading throws, so the combo keeps its previous enabled
                // state.
                cmbRoute.Enabled = true;
            }
            catch (Exception ex)
            {
                ErrorHandler.Display(new ApplicationException("Error loading routes", ex));
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void cmbRegion_ValueChanged(object sender, EventArgs e)
        {
            if (cmbRegion.SelectedItem != null)
            {
                // RefreshRoutes catches its own errors, so the criteria are marked valid even when
                // the route load fails.
                RefreshRoutes();
                SetCriteriaValid(true);
            }
            else
            {
                // With no region selected, the route combo is disabled and cleared so that no
                // stale route stays in the criteria.
                cmbRoute.Enabled = false;
                cmbRoute.Value = null;
                SetCriteriaValid(false);
            }
        }
    }
}
