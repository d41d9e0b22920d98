/*
 * Pairs a product id and product name with a lane.
 */
namespace Cytatra.VendSys.Model.Asset {
    public class AssetProductFormulaModel {
        public int ProductId { get; set; }
        public string Lane { get; set; }
        public string Product { get; set; }
    }
}
