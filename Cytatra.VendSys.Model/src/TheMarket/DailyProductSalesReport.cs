/*
 * Holds a product sales report as a list of per-product lines. Each line carries price and cost,
 * sales counts per date, totals, waste, shrinkage and stock figures, and a computed gross margin
 * percent.
 */
using System;
using System.Collections.Generic;

namespace Cytatra.VendSys.Model.TheMarket
{
    public class DailyProductSalesReport
    {
        public List<DailyProductSalesReportLineItem> LineItems { get; set; }
    }

    public class DailyProductSalesReportLineItem
    {
        public int ProductId { get; set; }
        public string ProductNumber { get; set; }
        public string ProductDescription { get; set; }
        public int Markets { get; set; }
        public int PointsOfSale { get; set; }
        public decimal Price { get; set; }
        public decimal? UnitCost { get; set; }
        /// <summary>
        /// Holds the units sold on each date, keyed by date.
        /// </summary>
        public Dictionary<DateTime, int> DailySales { get; set; }

        public int Qty { get; set; }
        public decimal TotalSales { get; set; }
        public decimal? TotalCost { get; set; }
        /// <summary>
        /// The margin is (TotalSales − TotalCost) × 100 / TotalSales, so sales of 200 and a cost of
        /// 150 give 25. Zero sales returns 0 rather than dividing by zero, and a null TotalCost
        /// makes the result null.
        /// </summary>
        public decimal? GrossMargin
        {
            get
            {
                if (TotalSales == 0)
                    return 0;

                return (TotalSales - TotalCost) * 100.0m / TotalSales;
            }
        }
        public int Waste { get; set; }
        public int Shrinkage { get; set; }
        public int Par { get; set; }
        public int? OnHand { get; set; }
    }
}
