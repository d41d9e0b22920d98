using System.Collections.Generic;

namespace Cytatra.VendSys.Model.SSP
{
    public class SSPProductModel
    {
        public int AssetId { get; set; }
        public int ProductId { get; set; }
        public string Number { get; set; }
        public string Description { get; set; }
        public string Barcode { get; set; }
        /// <summary>
        /// Barcode holds a single code, while Barcodes can hold several for the same product.
        /// </summary>
        public List<string> Barcodes { get; set; }
        public decimal Price { get; set; }
        public int LaneIndex { get; set; }
        public string LaneCode { get; set; }
        public string Group { get; set; }
        public string Category { get; set; }
        public decimal Tax { get; set; }
        public decimal Deposit { get; set; }
        public int Qty { get; set; } //use when adding a return so when your qty is not the final qty(e.g. scanning crisps when you want to add 10xcrisps)
        public int ProductGroupId { get; set; } //needed for group tax checking
        public int ProductCategoryId { get; set; } //needed for good till category checking
        public int? BrandId { get; set; } //needed for occasion checking
        public List<int> ProductFamilyIds { get; set; } //needed for family product checking
        /// <summary>
        /// Both are nullable, and null means no value has been set.
        /// </summary>
        public int? PromotionId { get; set; }
        public decimal? DiscountValue { get; set; }
    }
}
