/*
 * Holds one account and product row of a food order margin report, ranked by margin and by
 * average. It holds production and order counts, ordered and manufactured quantities with their
 * averages, unit and total cost and price, cost percent, gross margin and margin percent.
 */
namespace Cytatra.VendSys.Model.Reports
{
    public class FoodOrderMarginReportModel
    {
        #region Public Properties

        public int MarginRank { get; set; }

        public int AverageRank { get; set; }

        public int AccountId { get; set; }

        public string Account { get; set; }

        public string Location { get; set; }

        public string ProductNumber { get; set; }

        public string Product { get; set; }

        public int NumberOfProductions { get; set; }

        public int NumberOfOrders { get; set; }

        public int OrderQty { get; set; }

        /// <summary>
        /// The averages are ints, so any fraction is lost before it reaches this model.
        /// </summary>
        public int AverageOrderQty { get; set; }

        public int ManufacturedQty { get; set; }

        public int AverageManufacturedQty { get; set; }

        public decimal UnitCost { get; set; }

        public decimal Cost { get; set; }

        public decimal UnitPrice { get; set; }

        public decimal Price { get; set; }

        public decimal CostPercent { get; set; }

        public decimal GrossMargin { get; set; }

        public decimal MarginPercent { get; set; }
        #endregion
    }
}
