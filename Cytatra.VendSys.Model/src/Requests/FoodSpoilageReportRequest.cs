/*
 * Filters for a spoilage report: warehouse, route and asset ids plus a from-to date range.
 */
using System;

namespace Cytatra.VendSys.Model.Requests
{
    public class FoodSpoilageReportRequest
    {
        public int WarehouseId { get; set; }
        public int RouteId { get; set; }
        public int AssetId { get; set; }
        public DateTime FromDate { get; set; }
        public DateTime ToDate { get; set; }
    }
}
