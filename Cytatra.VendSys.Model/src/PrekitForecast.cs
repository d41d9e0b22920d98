/*
 * Holds one lane's forecast for an asset: current and incoming quantity, par, average daily sales
 * as a double, sales as a decimal, and an optional EmptyLevel.
 */
namespace Cytatra.VendSys.Model {
    public class PrekitForecast {
        public int AssetId { get; set; }
        public int LaneIndex { get; set; }
        public int ProductId { get; set; }
        public int CurrentQty { get; set; }
        public int QtyIn { get; set; }
        public int Par { get; set; }
        public double AvgDailySales { get; set; }
        public decimal Sales { get; set; }
        public int? EmptyLevel { get; set; }
    }
}
