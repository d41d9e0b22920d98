/*
 * Collects a region, an account, a date range and a sales-summary flag, then gives the base report
 * form its data, parameters and report path. On load, regions are fetched through
 * ClientProxy.TryCatch. Picking a region loads that region's accounts; clearing it empties and
 * disables the account box. Each region, account or checkbox change reruns CheckCriteriaValid,
 * which tells the base class whether a report may run.
 */
using System;
using System.Collections.Generic;
using Microsoft.Reporting.WinForms;
using Cytatra.VendSys.Model.Reports;
using Cytatra.VendSys.WebServiceProxy;
using Strings = Cytatra.VendSys.Resources.Strings;

namespace Cytatra.VendSys.Reports
{
    public partial class AccountActivityReportForm : BaseReportForm
    {
        public AccountActivityReportForm()
        {
            InitializeComponent();
        }

        private void AccountActivityReportForm_Load(object sender, EventArgs e)
        {

            ClientProxy.TryCatch(TryLoadRegions,
                Cursor, Strings.ErrorLoadingRegions);

            CheckCriteriaValid();
        }

        private void TryLoadRegions()
        {
            regionCmb.Load(false, false);

            CheckCriteriaValid();
        }

        private void regionCmb_ValueChanged(object sender, EventArgs e)
        {
            if (regionCmb.SelectedItem != null)
            {
                ClientProxy.TryCatch(TryLoadAccounts,
                    Cursor, Strings.ErrorLoadingAccounts);
            }
            else
            {
                accountCmb.Value = null;
                accountCmb.Enabled = false;
            }

            CheckCriteriaValid();
        }

        private void TryLoadAccounts()
        {
            // Accounts are limited to the region chosen in regionCmb.
            accountCmb.LoadFromRegion(regionCmb.RegionId, false, false);

            CheckCriteriaValid();
        }

        private void accountCmb_ValueChanged(object sender, EventArgs e)
        {
            CheckCriteriaValid();
        }

        private void accountSalesChk_CheckedChanged(object sender, EventArgs e)
        {
            CheckCriteriaValid();
        }

        private void serviceCallsChk_CheckedChanged(object sender, EventArgs e)
        {
            CheckCriteriaValid();
        }

        private void CheckCriteriaValid()
        {
            // All three must hold; for example, a region and an account with the box unchecked
            // gives false. The date range is not checked here.
            SetCriteriaValid(accountCmb.SelectedItem != null
                    && regionCmb.SelectedItem != null
                    && accountSalesChk.Checked);
        }

        protected override object GetReportData()
        {
            // The result is kept in enumerableData as well as returned.
            enumerableData = ClientProxy.Instance.GetAccountSalesSummary(accountCmb.AccountId, dateRange.FromDate, dateRange.ToDate);

            return enumerableData;
        }

        protected override string GetReportDataSourceName()
        {
            return "AccountSalesLineItem";
        }

        protected override string GetReportPath()
        {
            return "rdlc\\AccountActivityReport.rdlc";
        }

        protected override IEnumerable<ReportParameter> GetReportParameters()
        {
            // The checkbox state is passed as the text "True" or "False", and dates use the short
            // date format of the current culture.
            return new List<ReportParameter>
                       {
                           new ReportParameter("AccountName", accountCmb.AccountDescription),
                           new ReportParameter("FromDate", dateRange.FromDate.ToShortDateString()),
                           new ReportParameter("ToDate", dateRange.ToDate.ToShortDateString()),
                           new ReportParameter("AccountSalesReport", accountSalesChk.Checked.ToString()),
                       };
        }

        protected override void SetReportDataSource(object dataSource)
        {
            // This binding source is the one the viewer's local report reads under the name
            // "AccountActivitySalesLineItem".
            AccountActivitySalesLineItemBindingSource.DataSource = dataSource;
        }
    }
}
