/*
 * Prints a sales invoice history report from a DataSet and criteria strings supplied by the
 * caller, not gathered on the form. The nine-argument constructor stores the DataSet in reportData
 * and keeps the criteria in fields. On Load the form hides the load button and calls LoadReport
 * right away. GetReportData wraps reportData in a SalesInvoiceHistoryReport and returns its
 * LineItems, which SetReportDataSource binds to the designer's BindingSource, and the stored
 * criteria come back as report parameters.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System;
using System.Data;
using Microsoft.Reporting.WinForms;

namespace Cytatra.VendSys.Reports
{
    public partial class SalesInvoiceHistoryPrintReportForm : BaseReportForm
    {
        /// <summary>
        /// Only the nine-argument constructor sets these fields. With the parameterless constructor
        /// the strings stay null and both flags stay false.
        /// </summary>
        private string region;
        private string periodStart;
        private string periodEnd;
        private string warehouse;
        private string customer;
        private string salesRep;
        private bool showInvoice;
        private bool showProduct;

        public SalesInvoiceHistoryPrintReportForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The call to this() runs InitializeComponent first, so the designer controls exist before
        /// the data and criteria are stored.
        /// </summary>
        public SalesInvoiceHistoryPrintReportForm(DataSet ds, string region, string warehouse, string customer, string periodStart, string periodEnd, bool showInvoice, bool showProduct, string salesRep)
            : this()
        {
            reportData = ds;
            this.region = region;
            this.warehouse = warehouse;
            this.customer = customer;
            this.periodStart = periodStart;
            this.periodEnd = periodEnd;
            this.showInvoice = showInvoice;
            this.showProduct = showProduct;
            this.salesRep = salesRep;
        }

        private void SalesInvoiceHistoryPrintReportForm_Load(object sender, System.EventArgs e)
        {
            // The data arrives with the form, so the report is loaded at once and the manual load
            // button is hidden.
            LoadReportButton.Visible = false;
            LoadReport();
        }

        protected override object GetReportData()
        {
            // A new SalesInvoiceHistoryReport is built from reportData on every call, and only its
            // line items go to the report.
            return new SalesInvoiceHistoryReport(reportData).LineItems;
        }

        protected override string GetReportDataSourceName()
        {
            return "SalesInvoiceHistoryReportLineItem";
        }

        protected override string GetReportPath()
        {
            return "rdlc\\SalesInvoiceHistoryReport.rdlc";
        }

        protected override IEnumerable<ReportParameter> GetReportParameters()
        {
            // The flags are sent as "True" or "False" through bool.ToString. The parameter names
            // must match those in the .rdlc.
            return new List<ReportParameter>
                       {
                           new ReportParameter("Region", region),
                           new ReportParameter("Warehouse", warehouse),
                           new ReportParameter("Customer", customer),
                           new ReportParameter("PeriodStart", periodStart),
                           new ReportParameter("PeriodEnd", periodEnd),
                           new ReportParameter("ShowInvoice", showInvoice.ToString()),
                           new ReportParameter("ShowProduct", showProduct.ToString()),
                           new ReportParameter("SalesRep", salesRep),
                       };
        }

        protected override void SetReportDataSource(object dataSource)
        {
            // This BindingSource is the viewer's registered data source.
            BindingSource.DataSource = dataSource;
        }
    }
}
