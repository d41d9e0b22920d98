/*
 * Holds a food order line that pairs ordered and spoiled quantities for one product; every numeric
 * field may be null.
 */
namespace Cytatra.VendSys.Model {
    public class FoodOrderSpoilageModel {
        public int? FoodOrderId { get; set; }
        public int? ProductId { get; set; }
        public string ProductDescription { get; set; }
        public int? OrderQty { get; set; }
        public int? SpoiledQty { get; set; }
    }
}
