/*
 * A purchasing history report with two lists: per-product invoice lines and per-GL-code value
 * lines. Both kinds of line carry the supplier, invoice numbers and GL account, and the report
 * carries an optional invoice date.
 */
using System;
using System.Collections.Generic;

namespace Cytatra.VendSys.Model.Reports
{
    public class PurchasingHistoryGlReport
    {
        /// <summary>
        /// Both lists start empty rather than null, so callers can add lines or iterate without a
        /// null check.
        /// </summary>
        public PurchasingHistoryGlReport()
        {
            this.ProductLineItems = new List<PurchasingHistoryGlReportProductLineItem>();
            this.GlCodeLineItems = new List<PurchasingHistoryGlReportGlCodeLineItem>();
        }

        public List<PurchasingHistoryGlReportProductLineItem> ProductLineItems { get; set; }
        public List<PurchasingHistoryGlReportGlCodeLineItem> GlCodeLineItems { get; set; }
        public DateTime? InvoiceDate { get; set; }
    }

    public class PurchasingHistoryGlReportProductLineItem
    {
        public string Supplier { get; set; }
        public string SupplierInvoiceNumber { get; set; }
        public string InvoiceNumber { get; set; }
        public string GlAccountNumber { get; set; }
        public string Product { get; set; }
        public string SupplierProductNumber { get; set; }
        public string ProductNumber { get; set; }
        public string Package { get; set; }
        public int Quantity { get; set; }
        /// <summary>
        /// UnitCost is nullable while TotalCost is not, so a line can carry a total without a unit
        /// cost.
        /// </summary>
        public decimal? UnitCost { get; set; }
        public decimal TotalCost { get; set; }
        public DateTime? TransferDate { get; set; }
    }

    public class PurchasingHistoryGlReportGlCodeLineItem
    {
        public string Supplier { get; set; }
        public string InvoiceNumber { get; set; }
        public string SupplierInvoiceNumber { get; set; }
        public string GlAccountNumber { get; set; }
        public string GlCode { get; set; }
        /// <summary>
        /// Non-nullable, so it defaults to zero when unset.
        /// </summary>
        public decimal Value { get; set; }
    }
}
