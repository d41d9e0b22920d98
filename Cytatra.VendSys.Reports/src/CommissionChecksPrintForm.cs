/*
 * Shows a list of commission checks in a report viewer and chooses the report layout by check
 * format. The constructor that takes data hides the date picker, since the date then comes from
 * the data. On Load, the date is the first record's PaidThroughDate, or today when no list was
 * given. The overrides below then supply the data, layout path, data source name and Date
 * parameter to the base report form.
 */
using Microsoft.Reporting.WinForms;
using Cytatra.VendSys.Model.Enums;
using Cytatra.VendSys.Reports.Classes;
using Cytatra.VendSys.UserControls;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Cytatra.VendSys.Reports
{
    public partial class CommissionChecksPrintForm : BaseReportForm
    {
        private List<CommissionCheckPrintModel> report;
        private string date;
        private CommissionCheckFormat CheckFormat;

        public CommissionChecksPrintForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The format given here decides which layout GetReportPath returns.
        /// </summary>
        public CommissionChecksPrintForm(List<CommissionCheckPrintModel> report, CommissionCheckFormat format)
            : this()
        {
            this.report = report;
            this.CheckFormat = format;

            this.dtpDate.Visible = false;
            this.lblDate.Visible = false;
        }

        private void CommissionChecksPrintForm_Load(object sender, EventArgs e)
        {
            SetCriteriaValid(true);

            // Only the parameterless constructor leaves report null, so GetReportData then returns
            // null. An empty list makes First() throw InvalidOperationException.
            if (this.report == null)
                this.date = DateTime.Now.ToShortDateString();
            else
                this.date = this.report.First().PaidThroughDate.ToShortDateString();

            LoadReport();
        }

        protected override object GetReportData()
        {
            return this.report;
        }

        protected override string GetReportDataSourceName()
        {
            // Matches the data source name that the designer registers on reportDataSource1.
            return "Cytatra_VendSys_Reports_CommissionCheckPrintModel";
        }

        protected override string GetReportPath()
        {
            // Any format not matched below falls back to the format D layout. For example,
            // CitizensBank940_J maps to CommissionFormatJCheckReport.rdlc.
            if (this.CheckFormat == CommissionCheckFormat.Native)
                return "rdlc\\CommissionCheckReport.rdlc";
            else if (this.CheckFormat == CommissionCheckFormat.CitizensBank940_H)
                return "rdlc\\CommissionFormatHCheckReport.rdlc";
            else if (this.CheckFormat == CommissionCheckFormat.CitizensBank940_I)
                return "rdlc\\CommissionFormatICheckReport.rdlc";
            else if (this.CheckFormat == CommissionCheckFormat.CitizensBank940_J)
                return "rdlc\\CommissionFormatJCheckReport.rdlc";
            else
                return "rdlc\\CommissionFormatDCheckReport.rdlc";
        }

        protected override void SetReportDataSource(object dataSource)
        {
            this.CommissionCheckReportBindingSource.DataSource = dataSource;
        }

        protected override void ReportLoaded()
        {
            base.ReportLoaded();
        }

        protected override IEnumerable<ReportParameter> GetReportParameters()
        {
            List<ReportParameter> reportParameters = new List<ReportParameter>()
            {
                new ReportParameter("Date", date)
            };

            return reportParameters;
        }

        private void dtpDate_ValueChanged(object sender, EventArgs e)
        {
            // Only stores the picked date. GetReportParameters reads it when the report parameters
            // are next built.
            this.date = this.dtpDate.Date.ToShortDateString();
        }
    }
}
