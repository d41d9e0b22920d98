/*
 * Holds a product's calorie text, as a string, for an optional asset and a table number.
 */
namespace Cytatra.VendSys.Model {
    public class ProductCalories {
        public int? AssetId { get; set; }
        public string AssetName { get; set; }
        public string Product { get; set; }
        public string Calories { get; set; }
        public int TableNumber { get; set; }
    }
}
