/*
 * Filters for route pick sheets: region, warehouse and route ids, a delivery date, and which of
 * invoices, open orders and vending restocks to include.
 */
using System;
namespace Cytatra.VendSys.Model.Requests
{
    public class GetRoutePickSheetsRequest
    {
        public int RegionId { get; set; }
        public int WarehouseId { get; set; }
        public int RouteId { get; set; }
        public DateTime DeliveryDate { get; set; }
        public bool IncludeInvoices { get; set; }
        public bool IncludeOpenOrders { get; set; }
        public bool IncludeVendingRestocks { get; set; }
    }
}
