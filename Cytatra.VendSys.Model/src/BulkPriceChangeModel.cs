/*
 * Holds one row of a bulk price change: the scope it applies to, the product or package, its
 * current and proposed price and margin, and an Apply flag.
 */
namespace Cytatra.VendSys.Model
{
    public class BulkPriceChangeModel
    {
        public string Type { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// The scope ids are all nullable, so any mix of warehouse, pricing group, account,
        /// product, group and package can be left unset.
        /// </summary>
        public int? WarehouseId { get; set; }
        public int? AccountPricingGroupId { get; set; }
        public int? AccountId { get; set; }
        public int? ProductId { get; set; }
        public int? ProductGroupId { get; set; }
        public int? ProductPackageId { get; set; }
        public string Product { get; set; }
        public string ProductPackage { get; set; }
        public int MinimumUnits { get; set; }
        public int PriceTypeId { get; set; }
        public string PriceType { get; set; }
        public decimal CurrentPrice { get; set; }
        public decimal? DefaultPrice { get; set; }
        public decimal? Cost { get; set; }
        public decimal? CurrentMargin { get; set; }
        public int? QtyPurchased { get; set; }
        /// <summary>
        /// CurrentPrice is required but NewPrice and NewMargin are nullable, so a row can carry no
        /// proposed change.
        /// </summary>
        public decimal? NewPrice { get; set; }
        public decimal? NewMargin { get; set; }
        public int? AssetId { get; set; } 
        public string Location { get; set; }
        public bool Apply { get; set; }
    }
}
