using System;

namespace Cytatra.VendSys.Model.Requests
{
    /// <summary>
    /// Selects one route's payment for a single invoice date.
    /// </summary>
    public class GetRoutePaymentRequest
    {
        public int RouteId { get; set; }
        public DateTime InvoiceDate { get; set; }
    }
}
