/*
 * Models an OCS payments report as two lists. LineItems holds invoices, each with delivery
 * details, an optional order, a value split into cash, check and credit, the check number,
 * signature bytes and the route's counted amounts. SummaryLineItems holds route and invoice-date
 * rows of expected and counted payments with a variance. Neither list is initialized.
 */
using Cytatra.VendSys.Resources;
using System;
using System.Collections.Generic;

namespace Cytatra.VendSys.Model.Reports
{
    public class OcsPaymentsReport
    {
        public List<OcsPaymentsReportLineItem> LineItems { get; set; }
        public List<OcsPaymentReportSummaryLineItem> SummaryLineItems { get; set; }
    }

    public class OcsPaymentsReportLineItem
    {
        public int Id { get; set; }

        public string InvoiceNumber { get; set; }

        public string Status { get; set; }

        public string Route { get; set; }

        public DateTime DeliveryDate { get; set; }

        public string AccountName { get; set; }

        public string Location { get; set; }

        /// <summary>
        /// The order fields are nullable, so an invoice may have no order.
        /// </summary>
        public int? OrderId { get; set; }

        public DateTime? OrderDate { get; set; }

        public string PONumber { get; set; }

        public decimal? Value { get; set; }

        public decimal? Cash { get; set; }

        public decimal? Check { get; set; }

        public decimal? Credit { get; set; }

        public string CheckNumber { get; set; }

        /// <summary>
        /// Raw signature bytes stored as an array, null unless assigned.
        /// </summary>
        public byte[] Signature { get; set; }

        public decimal? RouteCashCounted { get; set; }

        public decimal? RouteChecksCounted { get; set; }
    }

    public class OcsPaymentReportSummaryLineItem
    {
        public int RouteId { get; set; }
        public string Route { get; set; }
        public DateTime InvoiceDate { get; set; }
        public decimal? InvoiceTotal { get; set; }
        public decimal? CashExpected { get; set; }
        public decimal? ChecksExpected { get; set; }
        public decimal? CreditExpected { get; set; }
        public decimal? CashCounted { get; set; }
        public decimal? ChecksCounted { get; set; }
        /// <summary>
        /// The variance is stored here and is not computed from the expected and counted fields.
        /// </summary>
        public decimal? Variance { get; set; }
    }
}
