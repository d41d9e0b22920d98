/*
 * Filters for an asset inventory variance query: warehouse, route, account and asset ids, a date
 * range, which machine kinds to include, and whether to group results by visit or by product.
 */
using System;

namespace Cytatra.VendSys.Model.Requests
{
    public class GetAssetInventoryVarianceRequest
    {
        public int WarehouseId { get; set; }
        public int RouteId { get; set; }
        public int AccountId { get; set; }
        public int AssetId { get; set; }
        public DateTime FromDate { get; set; }
        public DateTime ToDate { get; set; }
        public bool IncludeVending { get; set; }
        public bool IncludeMarkets { get; set; }
        public bool GroupByVisit { get; set; }
        public bool GroupByProduct { get; set; }
    }
}
