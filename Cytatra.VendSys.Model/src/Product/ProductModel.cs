/*
 * Plain property bag for a product record: identity and audit fields, pricing and cost, image
 * bytes, and commissary, deposit, margin, sort-code and tax settings. It holds no logic, so
 * nothing here ties related values together, such as DepositProductId with IsDeposit or the markup
 * fields with MarginTypeId. Non-nullable numbers and flags default to 0 or false, while nullable
 * ones stay null until assigned.
 */
using System;
using Newtonsoft.Json;

namespace Cytatra.VendSys.Model.Product
{
    public class ProductModel
    {
        public int Id { get; set; }
        public string Number { get; set; }
        /// <summary>
        /// A real bool here, unlike the text flags held by the import models.
        /// </summary>
        public bool AutogenerateProductNumber { get; set; }
        public string Description { get; set; }
        public int ProductGroupId { get; set; }
        public int ContainerId { get; set; }
        public int UnitOfMeasureId { get; set; }
        public decimal Size { get; set; }
        public bool Active { get; set; }
        public DateTime DateCreated { get; set; }
        public string UserCreatedBy { get; set; }
        public DateTime? DateUpdated { get; set; }
        public string UserUpdatedBy { get; set; }
        public decimal DefaultVendPrice { get; set; }
        public decimal DefaultCost { get; set; }
        /// <summary>
        /// The array reference is stored as given; ImageChanged is a separate auto-property, so
        /// replacing the image does not set it.
        /// </summary>
        public byte[] ProductImage { get; set; }
        public bool ImageChanged { get; set; }
        public bool IsFoodItem { get; set; }
        public bool IsCommissary { get; set; }
        public bool IsRecipeIngredient { get; set; }
        /// <summary>
        /// A short, so shelf life cannot exceed 32767 days; null leaves it unset.
        /// </summary>
        public short? ShelfLifeDays { get; set; }
        public int? CommissaryUnitId { get; set; }
        public decimal? CommissaryUnitsPerItem { get; set; }
        public string CommissaryDescription { get; set; }
        public string CommissaryNutritionInfo { get; set; }
        public string CommissaryIngredientInfo { get; set; }
        public int? CommissaryProductionQty { get; set; }
        public string CommissaryRecipeInstructions { get; set; }
        public int? BrandId { get; set; }
        public decimal RecyclingFee { get; set; }
        public bool IsDeposit { get; set; }
        public int? DepositProductId { get; set; }
        public string DepositRefundDescription { get; set; }
        public bool HideFromOcsExpress { get; set; }
        public bool IsFitPickSelect { get; set; }
        public int? UsdaComplianceLevelId { get; set; }
        public int? NutritionalGroupId { get; set; }
        public bool IsOneOffPurchase { get; set; }
        public string Notes { get; set; }
        public bool UnevenUsage { get; set; }
        public int? CommissaryItemsPerBasket { get; set; }
        public string CommissaryPriceCode { get; set; }
        public int? CommissaryFoodProductionLineId { get; set; }
        public int? CommissaryGoodThroughDays { get; set; }
        public decimal? CommissaryOZWeight { get; set; }
        public decimal? CommissaryGMWeight { get; set; }
        public bool TrackByLot { get; set; }
        public bool TrackTemperature { get; set; }
        public string Allergens { get; set; }
        public int? Calories { get; set; }
        public decimal? MarkupValue { get; set; }
        public decimal? MarkupPercent { get; set; }
        public decimal? PercentOfSellingPrice { get; set; }
        public int? MarginTypeId { get; set; }
        public decimal DefaultMarketPrice { get; set; }
        public string MicromarketSortOrder { get; set; }
        public int? ProductSortCodeAId { get; set; }
        public int? ProductSortCodeBId { get; set; }
        public int? ProductSortCodeCId { get; set; }
        public int? TaxClassId { get; set; }
        public decimal? SodaTaxOz { get; set; }
        /// <summary>
        /// Typed as object, so callers must know the stored type and cast it.
        /// </summary>
        public object TaxClassEffective { get; set; }
                
    }
}
