/*
 * Gathers report filter values: ids for warehouse, account, market, asset, route, product group
 * and product, a summary flag, and a from-to date range.
 */
using System;

namespace Cytatra.VendSys.Model.TheMarket
{
    public class ReportParameters
    {
        public int WarehouseId { get; set; }
        public int AccountId { get; set; }
        public int MarketId { get; set; }
        public int AssetId { get; set; }
        public int RouteId { get; set; }
        public int ProductGroupId { get; set; }
        public int ProductId { get; set; }
        public bool IsSummary { get; set; }
        public DateTime FromDate { get; set; }
        public DateTime ToDate { get; set; }
    }
}
