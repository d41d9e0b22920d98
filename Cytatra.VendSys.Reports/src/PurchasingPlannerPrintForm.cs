/*
 * Shows a printable purchasing planner report built from line items and filter values that the
 * caller passes in. The full constructor stores those values, and on Load the form hides the load
 * button and calls the inherited LoadReport at once. The overrides supply what that base-class
 * flow asks for: the line items, a data source name, an rdlc path and the header parameters.
 * SetReportDataSource then rebinds the binding source that the grid and viewer share.
 */
using Microsoft.Reporting.WinForms;
using System;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.Windows.Forms;

using Cytatra.VendSys.Model;

namespace Cytatra.VendSys.Reports
{
    public partial class PurchasingPlannerPrintForm : BaseReportForm
    {
        private string warehouse;
        private string supplier;
        private string route;
        private DateTime deliveryDate;
        private DateTime nextDeliveryDate;
        private List<PurchasingPlannerLineItemModel> lineItems;
        private int type;
        private bool eaches;
        private int productCategory;
        private int productGroup;
        private int product;

        /// <summary>
        /// The designer uses this constructor; it leaves lineItems null and the filter strings
        /// unset, so GetReportData returns null.
        /// </summary>
        public PurchasingPlannerPrintForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Chains to this() so the controls exist before the fields are set; the list is kept by
        /// reference, not copied.
        /// </summary>
        public PurchasingPlannerPrintForm(string warehouse, string supplier, DateTime deliveryDate,
            DateTime nextDeliveryDate, List<PurchasingPlannerLineItemModel> lineItems, int type,
            string route, bool eaches, int productCategory, int productGroup, int product) : this()
        {
            this.warehouse = warehouse;
            this.supplier = supplier;
            this.deliveryDate = deliveryDate;
            this.nextDeliveryDate = nextDeliveryDate;
            this.lineItems = lineItems;
            this.type = type;
            this.route = route;
            this.eaches = eaches;
            this.productCategory = productCategory;
            this.productGroup = productGroup;
            this.product = product;
        }

        private void PurchasingPlannerPrintForm_Load(object sender, EventArgs e)
        {
            // The report is built straight from the constructor's values, so there is nothing for
            // the user to load by hand.
            LoadReportButton.Visible = false;
            LoadReport();
        }

        protected override object GetReportData()
        {
            return lineItems;
        }

        protected override string GetReportDataSourceName()
        {
            return "PurchasingPlannerLineItemModel";
        }

        protected override string GetReportPath()
        {
            return @"rdlc\PurchasingPlannerReport.rdlc";
        }

        /// <summary>
        /// Dates become short date text in the current culture's format, type becomes its decimal
        /// text, and eaches true gives ShowDetails "Yes".
        /// </summary>
        protected override IEnumerable<ReportParameter> GetReportParameters()
        {
            return new List<ReportParameter>
            {
                new ReportParameter("Warehouse", warehouse),
                new ReportParameter("Supplier", supplier),
                new ReportParameter("DeliveryDate", deliveryDate.ToShortDateString()),
                new ReportParameter("Type", type.ToString()),
                new ReportParameter("NextDeliveryDate", nextDeliveryDate.ToShortDateString()),
                new ReportParameter("Route", route),
                new ReportParameter("ShowDetails", eaches ? "Yes" : "No")
            };
        }

        protected override void SetReportDataSource(object dataSource)
        {
            // Replaces the model type set in the designer with the actual data; the designer gave
            // this binding source to reportViewer as its data source.
            PurchasingPlannerLineItemModelBindingSource.DataSource = dataSource;
        }
    }
}
