/*
 * Models a key indicators report. LineItems holds route rows, each route's Machines list holds
 * machine rows, and WasteByCategory holds weekly and Mtd waste per product category. Route and
 * machine rows share the same weekly and Mtd sales, variance and cost figures, the same drink,
 * snack, food and other split of sales and waste, and the same visits, collects and revenue per
 * visit. The outer object adds warehouse totals for waste and variance. No member has logic, and
 * no list is initialized.
 */
using System.Collections.Generic;

namespace Cytatra.VendSys.Model.Reports
{
    public class KeyIndicatorsReportModel
    {
        /// <summary>
        /// Waste for one product category, both weekly and Mtd.
        /// </summary>
        public class KeyIndicatorsReportCategoryWaste
        {
            public string ProductCategory { get; set; }

            public decimal WeeklyWaste { get; set; }

            public decimal MtdWaste { get; set; }
        }

        /// <summary>
        /// The same figures as a route line item, for a single machine. AssetId is its only numeric
        /// id, and account, location and machine are plain strings.
        /// </summary>
        public class KeyIndicatorsMachine
        {
            public string Account { get; set; }

            public string Location { get; set; }

            public string Machine { get; set; }

            public decimal WeeklySales { get; set; }

            public decimal WeeklyVariance { get; set; }

            /// <summary>
            /// Each percent is a decimal stored beside the amounts it relates to. Nothing here
            /// derives it, so it must be set along with them.
            /// </summary>
            public decimal WeeklyVariancePercent { get; set; }

            public decimal MtdSales { get; set; }

            public decimal MtdVariance { get; set; }

            public decimal MtdVariancePercent { get; set; }

            public decimal DrinkSales { get; set; }

            public decimal DrinkWaste { get; set; }

            public decimal DrinkWastePercent { get; set; }

            public decimal SnackSales { get; set; }

            public decimal SnackWaste { get; set; }

            public decimal SnackWastePercent { get; set; }

            public decimal FoodSales { get; set; }

            public decimal FoodWaste { get; set; }

            public decimal FoodWastePercent { get; set; }

            public decimal OtherSales { get; set; }

            public decimal OtherWaste { get; set; }

            public decimal OtherWastePercent { get; set; }

            public int Visits { get; set; }

            public int Collects { get; set; }

            public decimal RevenuePerVisit { get; set; }

            public decimal WeeklyCostPercent { get; set; }

            public decimal MtdCostPercent { get; set; }

            public int AssetId { get; set; }
        }

        /// <summary>
        /// One route's row. It adds the route id and supervisor initials to the machine figures and
        /// has no AssetId.
        /// </summary>
        public class KeyIndicatorsReportLineItem
        {
            public string SupervisorInitials { get; set; }

            public string Route { get; set; }

            public int RouteId { get; set; }

            public decimal WeeklySales { get; set; }

            public decimal WeeklyVariance { get; set; }

            public decimal WeeklyVariancePercent { get; set; }

            public decimal MtdSales { get; set; }

            public decimal MtdVariance { get; set; }

            public decimal MtdVariancePercent { get; set; }

            public decimal DrinkSales { get; set; }

            public decimal DrinkWaste { get; set; }

            public decimal DrinkWastePercent { get; set; }

            public decimal SnackSales { get; set; }

            public decimal SnackWaste { get; set; }

            public decimal SnackWastePercent { get; set; }

            public decimal FoodSales { get; set; }

            public decimal FoodWaste { get; set; }

            public decimal FoodWastePercent { get; set; }

            public decimal OtherSales { get; set; }

            public decimal OtherWaste { get; set; }

            public decimal OtherWastePercent { get; set; }

            public int Visits { get; set; }

            public int Collects { get; set; }

            public decimal RevenuePerVisit { get; set; }

            public decimal WeeklyCostPercent { get; set; }

            public decimal MtdCostPercent { get; set; }

            /// <summary>
            /// This list is not initialized, so it is null until assigned.
            /// </summary>
            public List<KeyIndicatorsMachine> Machines { get; set; }

        }

        public List<KeyIndicatorsReportLineItem> LineItems { get; set; }

        /// <summary>
        /// The warehouse totals are kept apart from the route rows and are not derived from them
        /// here.
        /// </summary>
        public decimal WeeklyWarehouseWaste { get; set; }

        public decimal WeeklyWarehouseVariance { get; set; }

        public decimal MtdWarehouseWaste { get; set; }

        public decimal MtdWarehouseVariance { get; set; }

        public List<KeyIndicatorsReportCategoryWaste> WasteByCategory { get; set; }
    }
}
