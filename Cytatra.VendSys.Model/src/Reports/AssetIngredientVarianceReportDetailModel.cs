/*
 * Holds one product's detail line under an asset ingredient variance row, pairing expected fills
 * and cost with actual fills, waste and cost, each of them nullable.
 */
namespace Cytatra.VendSys.Model.Reports
{
    public class AssetIngredientVarianceReportDetailModel
    {
        #region Public Properties
        public int ProductId { get; set; }

        public string Number { get; set; }

        public string Product { get; set; }

        public int? ExpectedFills { get; set; }

        public decimal? ExpectedCost { get; set; }

        public int? ActualFills { get; set; }

        public int? ActualWaste { get; set; }

        public decimal? ActualCost { get; set; }

        #endregion
    }
}
