/*
 * Collects a region, an optional route and a date range, fetches machine profit data for them
 * through the client proxy and hands the resulting line items to the report through overrides of
 * BaseReportForm. Loading the form fills the region list. Choosing a region reloads its routes,
 * and each selection change recomputes whether the criteria are valid.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Microsoft.Reporting.WinForms;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model;
using Cytatra.VendSys.UserControls;
using Cytatra.VendSys.WebServiceProxy;

namespace Cytatra.VendSys.Reports {
    public partial class MachineProfitReportForm: BaseReportForm {
        public MachineProfitReportForm() {
            InitializeComponent();
        }

        private void MachineProfitReportForm_Load(object sender, EventArgs e) {
            LoadRegions();
        }

        protected override object GetReportData() {
            // With no route selected the route is sent as 0, so region 3 with an empty route box
            // requests (3, 0, from, to), which covers the whole region.
            reportData = ClientProxy.Instance.GetMachineProfitReport(cmbRegion.RegionId, cmbRoute.SelectedItem != null ? cmbRoute.RouteId : 0,
                dateRange.FromDate, dateRange.ToDate);

            return new MachineProfitReport(reportData).LineItems;
        }

        protected override string GetReportDataSourceName() {
            // Must match the ReportDataSource name set in the designer, or the report gets no
            // rows.
            return "Cytatra_VendSys_Reports_MachineProfitReportLineItem";
        }

        protected override string GetReportPath() {
            return @"rdlc\MachineProfitReport.rdlc";
        }

        protected override IEnumerable<ReportParameter> GetReportParameters() {
            // Parameters carry the combo boxes' display text rather than their ids, so the report
            // prints the names the user saw.
            return new List<ReportParameter>() {
                new ReportParameter("Region", cmbRegion.Text),
                new ReportParameter("Route", cmbRoute.Text),
                new ReportParameter("From", dateRange.FromDateReportString),
                new ReportParameter("To", dateRange.ToDateReportString)
            };
        }

        protected override void SetReportDataSource(object dataSource) {
            // The viewer's data source wraps this BindingSource, so replacing its DataSource
            // rebinds the report.
            BindingSource.DataSource = dataSource;
        }

        private void LoadRegions() {
            try {
                Cursor = Cursors.WaitCursor;
                cmbRegion.Load(false);
            }
            catch (Exception exc) {
                ErrorHandler.Display(new ApplicationException("Error loading regions", exc));
            } finally {
                // Runs on success and on error alike, so the wait cursor never stays on.
                Cursor = Cursors.Default;
            }
        }

        private void RefreshRoutes() {
            try {
                Cursor = Cursors.WaitCursor;
                cmbRoute.LoadFromRegion(cmbRegion.RegionId, false);
                // Reached only if loading succeeded; after an exception the route box keeps its
                // previous enabled state.
                cmbRoute.Enabled = true;
            }
            catch (Exception exc) {
                ErrorHandler.Display(new ApplicationException("Error loading routes", exc));
            } finally {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Clearing the route leaves the criteria valid while a region is selected, as the data call
        /// accepts route 0 for a whole region.
        /// </summary>
        private void cmbRoute_ValueChanged(object sender, EventArgs e) {
            if(cmbRoute.SelectedItem != null) {
                SetCriteriaValid(true);
            } else {
                SetCriteriaValid(cmbRegion.SelectedItem != null);
            }
        }

        private void cmbRegion_ValueChanged(object sender, EventArgs e) {
            if(cmbRegion.SelectedItem != null) {
                RefreshRoutes();
                SetCriteriaValid(true);
            } else {
                // Clearing the region invalidates the criteria even if a route is still selected;
                // the route list is not reloaded.
                SetCriteriaValid(false);
            }
        }
    }
}
