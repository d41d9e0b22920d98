/*
 * Holds one product row of a food machine performance report for an asset over a window from
 * FromDate to ToDate. It carries the cycle length and service count, then fills, units sold and
 * waste with a waste percent, and money values for value sold, cost sold, waste cost and margin.
 */
using System;

namespace Cytatra.VendSys.Model.Reports
{
    public class FoodMachinePerformanceReport
    {
        #region Public Properties

        public string AccountName { get; set; }

        public string Route { get; set; }

        public string AssetNumber { get; set; }

        public string ModelCategory { get; set; }

        public string Model { get; set; }

        public DateTime FromDate { get; set; }

        public DateTime ToDate { get; set; }

        public int CycleLength { get; set; }

        public int Services { get; set; }

        public string Product { get; set; }

        public decimal Price { get; set; }

        public int Fills { get; set; }

        public int UnitsSold { get; set; }

        public int Waste { get; set; }

        public decimal WastePercent { get; set; }

        public decimal ValueSold { get; set; }

        public decimal CostSold { get; set; }

        public decimal WasteCost { get; set; }

        public decimal Margin { get; set; }

        #endregion
    }
}
