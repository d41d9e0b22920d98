/*
 * One price for a product number and package quantity, scoped by optional account, location or
 * pricing group ids, with a break quantity.
 */
namespace Cytatra.VendSys.Model.API {
    public class OcsPricing {
        public int? AccountId { get; set; }
        public int? LocationId { get; set; }
        public int? AccountPricingGroupId { get; set; }
        public string ProductNumber { get; set; }
        public int PackageQuantity { get; set; }
        public decimal Price { get; set; }
        public int PriceBreakQuantity { get; set; }
    }
}
