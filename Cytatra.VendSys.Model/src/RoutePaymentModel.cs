/*
 * Holds one route's cash count for an invoice date, split into bills, coins and checks, with an
 * optional time counted.
 */
namespace Cytatra.VendSys.Model {
    using System;

    public class RoutePaymentModel {
        public int RouteId { get; set; }
        public DateTime InvoiceDate { get; set; }
        public decimal Bills { get; set; }
        public decimal Coins { get; set; }
        public decimal Checks { get; set; }
        public DateTime? TimeCounted { get; set; }
    }
}
