/*
 * One order or invoice line shown on a route-tracker visit. Its Orders list feeds the visit's
 * order counts and backorder count.
 */
using System;

namespace Cytatra.VendSys.Model.RouteTracker
{
    [Serializable()]
    public class RouteTrackerOrderModel
    {
        public int AccountId { get; set; }
        public string Location { get; set; }
        public int RouteId { get; set; }
        /// <summary>
        /// Order and invoice fields are nullable, so a row may hold only one side.
        /// </summary>
        public int? OrderId { get; set; }
        public int? OrderQty { get; set; }
        public decimal? OrderValue { get; set; }
        public int? InvoiceId { get; set; }
        public int? InvoiceQty { get; set; }
        public decimal? InvoiceValue { get; set; }
        public bool IsBackOrder { get; set; }
        public bool IsCredit { get; set; }
    }
}
