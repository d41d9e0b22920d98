using System.Runtime.Serialization;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Cytatra.VendSys.Model.Promotions
{
	/// <summary>
	/// Empty is declared last but has the value 0, so default(PromotionType) is Empty, not
	/// PercentDiscount.
	/// </summary>
	[DataContract]
	public enum PromotionType
	{
		[EnumMember]
		PercentDiscount = 1,
		[EnumMember]
		DollarDiscount = 2,
		[EnumMember]
		BuyXGetYFree = 3,
		[EnumMember]
		BuyXGetYPercentOffZProducts = 4,
		[EnumMember]
		FixedPrice = 5,
		[EnumMember]
		Empty = 0,
		/// <summary>
		/// The promotion screen sets TypeOne to TypeFive from its five option buttons (a percent, a
		/// dollar amount, bonus units, a bonus percent, a fixed price) and shows a stored type by the
		/// longer names; the sales screen prices by the short ones. Each is the kind 1-5 above.
		/// </summary>
		[EnumMember]
		BonusDollarOffTypeFour = BuyXGetYPercentOffZProducts,
		[EnumMember]
		BonusPercentOffTypeThree = BuyXGetYFree,
		[EnumMember]
		Buy_one_get_one_free = PercentDiscount,
		[EnumMember]
		Discount = PercentDiscount,
		[EnumMember]
		DiscountDollar = DollarDiscount,
		[EnumMember]
		FixedPricing = FixedPrice,
		[EnumMember]
		QuantityDiscount = BuyXGetYPercentOffZProducts,
		[EnumMember]
		QuantityFree = BuyXGetYFree,
		[EnumMember]
		TypeFive = FixedPrice,
		[EnumMember]
		TypeFour = BonusDollarOffTypeFour,
		[EnumMember]
		TypeOne = Buy_one_get_one_free,
		[EnumMember]
		TypeThree = BonusPercentOffTypeThree,
		[EnumMember]
		TypeTwo = X_Bonus_units_of_Y_each_Y_purchased,
		[EnumMember]
		X_Bonus_units_of_Y_each_Y_purchased = DollarDiscount,
	}

	/// <summary>
	/// Describes which products a promotion targets through several parallel id lists, together
	/// with the quantity and discount limits that apply.
	/// </summary>
	public interface IPromotionAction
	{
		int PromotionId { get; set; }
		string Description { get; set; }
		List<int> ParentProductIds { get; set; }
		List<int> ProductIds { get; set; }
		List<int> ProductGroupIds { get; set; }
		List<int> ProductCategoryIds { get; set; }
		List<int> BrandIds { get; set; }
		List<int> ProductFamilyIds { get; set; }
		int MaxQuantity { get; set; }
		int QuantityFree { get; set; }
		decimal PercentDiscount { get; set; }
	}

	/// <summary>
	/// One sale line that a promotion may reprice. OriginalPrice is kept unchanged, and NewPrice
	/// stays null until a price has been set.
	/// </summary>
	public interface IPromotionLineItem
	{
		int ProductId { get; set; }
		int Qty { get; set; }
		decimal OriginalPrice { get; set; }
		/// <summary>
		/// A null value means no new price has been set for this line.
		/// </summary>
		decimal? NewPrice { get; set; }
		int CategoryId { get; set; }
		int ProductGroupId { get; set; }
		/// <summary>
		/// This is nullable because a line may have no brand, unlike CategoryId and ProductGroupId,
		/// which are always present.
		/// </summary>
		int? BrandId { get; set; }
		List<int> ProductFamilyIds { get; set; }
		bool PromotionApplied { get; set; }
		bool CanBeCombinedWithOtherPromotions { get; set; }
		int PromotionId { get; set; }
	}
}
