/*
 * Holds one product line for a location, with optional AssetId and FoodOrderId, a price, a Qty and
 * a separate StandardQty.
 */
namespace Cytatra.VendSys.Model
{
    public class FoodExpressAccountModel
    {
        public int LocationId { get; set; }
        public int? AssetId { get; set; }
        public int ProductId { get; set; }
        public string Product { get; set; }
        public decimal Price { get; set; }
        public int Qty { get; set; }
        public int StandardQty { get; set; }
        public int? FoodOrderId { get; set; }
        public string ProductNumber { get; set; }
    }
}
