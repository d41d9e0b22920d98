/*
 * Holds one product row of a food production summary. It records who the product was ordered for,
 * the food order, the quantity with counts of baskets and pieces, and the packout and production
 * lines.
 */
namespace Cytatra.VendSys.Model.Reports
{
    public class FoodProductionSummaryReportModel
    {
        #region Public Properties

        public string ProductDescription { get; set; }

        public int ProductId { get; set; }

        public string OrderFor { get; set; }

        public int FoodOrderId { get; set; }

        public int Qty { get; set; }

        public int Baskets { get; set; }

        public int Pieces { get; set; }

        public string PackoutLineCode { get; set; }

        public string FoodProductionLine { get; set; }

        #endregion
    }
}
