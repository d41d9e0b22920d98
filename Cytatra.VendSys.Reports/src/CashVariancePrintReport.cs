/*
 * Shows the cash variance detail report, or its summary form, in a report viewer. It takes the raw
 * DataSet plus filter values when it is built. On Load it calls LoadReport, and its overrides give
 * BaseReportForm the line items, data source name, report path and parameters. The summaryView
 * flag, fixed at construction, picks which rdlc layout is used.
 */
using System;
using System.Collections.Generic;
using System.Data;

using Microsoft.Reporting.WinForms;

namespace Cytatra.VendSys.Reports
{
    public partial class CashVariancePrintReport : BaseReportForm
    {
        /// <summary>
        /// These are filter values captured once. They only feed the report parameters, not the
        /// data, which arrives already filtered in the DataSet.
        /// </summary>
        private readonly string region;
        private readonly string warehouse;
        private readonly string route;
        private readonly string account;
        private readonly string asset;
        private readonly DateTime toDate;
        private readonly DateTime fromDate;
        private readonly string routeSupervisor;
        private readonly bool summaryView;

        public CashVariancePrintReport()
        {
            InitializeComponent();

            ReportType = ReportDisplayType.ReportViewer;
        }

        /// <summary>
        /// Chaining to this() runs InitializeComponent first. That way reportViewer and the binding
        /// source exist before the summary switch below changes them.
        /// </summary>
        public CashVariancePrintReport(DataSet ds, string region, string warehouse, 
                                       string route, DateTime fromDate, DateTime toDate, 
                                       string account, string asset, string routeSupervisor, 
                                       bool summaryView) : this()
        {
            reportData = ds;
            this.region = region;
            this.warehouse = warehouse;
            this.toDate = toDate;
            this.fromDate = fromDate;
            this.route = route;
            this.account = account;
            this.asset = asset;
            this.routeSupervisor = routeSupervisor;
            this.summaryView = summaryView;

            // Summary mode replaces the designer's data source and layout with the summary ones.
            // Both modes share the same line item binding source.
            if (summaryView)
            {
                var reportDataSource = new ReportDataSource
                {
                    Name  = "CashVarianceDetailReportLineItem",
                    Value = CashVarianceDetailReportLineItemBindingSource
                };

                // Clearing first drops the designer-added data source, so the local report keeps
                // only this one.
                reportViewer.LocalReport.DataSources.Clear();
                reportViewer.LocalReport.DataSources.Add(reportDataSource);
                reportViewer.LocalReport.ReportEmbeddedResource = "Cytatra.VendSys.Reports.rdlc.CashVarianceDetailReportSummary.rdlc";
                CashVarianceDetailReportLineItemBindingSource.DataSource = typeof(CashVarianceDetailReportLineItem);
            }
        }

        /// <summary>
        /// Hides the load and export buttons, then loads straight away, because all inputs came
        /// through the constructor.
        /// </summary>
        private void CashVariancePrintReport_Load(object sender, EventArgs e)
        {
            LoadReportButton.Visible = false;
            ExportReportButton.Visible = false;

            LoadReport();
        }

        /// <summary>
        /// Each call converts reportData again, as LineItems builds a fresh array on every read.
        /// </summary>
        protected override object GetReportData() => new CashVarianceDetailReport(reportData).LineItems;

        protected override string GetReportDataSourceName() => "CashVarianceDetailReportLineItem";

        protected override string GetReportPath() => summaryView  ? @"rdlc\CashVarianceDetailReportSummary.rdlc"
                                                                  : @"rdlc\CashVarianceDetailReport.rdlc";

        /// <summary>
        /// Dates go in as short date strings in the current culture's format, not as DateTime
        /// values.
        /// </summary>
        protected override IEnumerable<ReportParameter> GetReportParameters() =>
            new List<ReportParameter>
            {
                new ReportParameter("Region",          region),
                new ReportParameter("Warehouse",       warehouse),
                new ReportParameter("Route",           route),
                new ReportParameter("From",            fromDate.ToShortDateString()),
                new ReportParameter("To",              toDate.ToShortDateString()),
                new ReportParameter("Account",         account),
                new ReportParameter("Asset",           asset),
                new ReportParameter("RouteSupervisor", routeSupervisor)
            };

        protected override void SetReportDataSource(object dataSource) => 
            CashVarianceDetailReportLineItemBindingSource.DataSource = dataSource;
    }
}
