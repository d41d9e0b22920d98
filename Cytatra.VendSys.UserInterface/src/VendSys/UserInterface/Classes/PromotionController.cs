/*
 * Applies a fixed list of promotions to a set of line items, in list order, and returns follow-up
 * actions for quantity-based deals. For each promotion, the items that IsItemQualified accepts
 * either get a new NewPrice (price promotions) or yield a PromotionAction (quantity promotions),
 * and are then stamped with the promotion's id and combinability. Those stamps are state shared
 * between promotions: a later promotion skips items an earlier one marked as not combinable, so
 * list order decides which deal wins.
 */
using Cytatra.VendSys.Model.Promotions;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Cytatra.VendSys.UserInterface.Classes
{
    public class PromotionController
    {
        /// <summary>
        /// Set on the first ApplyPromotions call and never cleared in this class, so every later
        /// call returns an empty list and leaves the items untouched.
        /// </summary>
        public bool IsPromoting = false;
        private List<Promotion> promotions = new List<Promotion>();

        public PromotionController(List<Promotion> promotions)
        {
            this.promotions = promotions;
        }

        public bool HasPromotions()
        {
            if (this.promotions.Count > 0)
            {
                return true;
            }
            return false;
        }

        public List<IPromotionAction> ApplyPromotions(List<IPromotionLineItem> items)
        {
            List<IPromotionAction> actions = new List<IPromotionAction>();

            if (IsPromoting == false)
            {
                IsPromoting = true;

                foreach (var promo in promotions)
                {
                    actions.AddRange(ApplyPromotion(promo, items));
                }

                return actions;
            }
            else
            {
                return actions;
            }
        }

        private List<IPromotionAction> ApplyPromotion(Promotion promo, List<IPromotionLineItem> items)
        {
            List<IPromotionAction> actions = new List<IPromotionAction>();

            var appliedItems = items.Where(i => IsItemQualified(promo, i)).ToList();

            switch (promo.PromotionTypeId)
            {
                case PromotionType.Discount:
                    // Fills NewPrice only when no earlier promotion set it; e.g. OriginalPrice
                    // 2.00 with BonusPercentOff 25 gives 2.00 * 75 / 100 = 1.50.
                    appliedItems.ForEach(i => i.NewPrice = i.NewPrice ?? (i.OriginalPrice * (100.0m - promo.BonusPercentOff) / 100.0m));
                    break;
                case PromotionType.DiscountDollar:
                    // Takes BonusDollarOff once per unit off the current price, never going below
                    // zero; e.g. price 3.00, Qty 2, 1.00 off gives 1.00, while Qty 4 gives 0.
                    appliedItems.ForEach(i => i.NewPrice = Math.Max(0.0m, (i.NewPrice ?? i.OriginalPrice) - promo.BonusDollarOff * i.Qty));
                    break;
                case PromotionType.FixedPrice:
                    // Overwrites any earlier NewPrice with the fixed unit price times Qty, e.g.
                    // 1.25 * 4 = 5.00.
                    appliedItems.ForEach(i => i.NewPrice = promo.FixedPrice * i.Qty);
                    break;
                case PromotionType.QuantityFree:
                case PromotionType.QuantityDiscount:
                    // Quantity is pooled over all qualifying items, so several lines can together
                    // reach BonusMinimum.
                    int promoQty = appliedItems.Sum(i => i.Qty);
                    if (appliedItems.Sum(i => i.Qty) >= promo.BonusMinimum)
                    {
                        PromotionAction action = new PromotionAction();
                        action.ParentProductIds = new List<int>();
                        action.ProductIds = new List<int>();
                        action.ProductGroupIds = new List<int>();
                        action.ProductCategoryIds = new List<int>();
                        action.BrandIds = new List<int>();
                        action.ProductFamilyIds = new List<int>();

                        if (promo.HasBonusProducts)
                            action.ProductIds.AddRange(promo.ActiveBonusProductIds);

                        if (promo.HasBonusProductGroups)
                            action.ProductGroupIds.AddRange(promo.ActiveBonusProductGroupIds);

                        if (promo.HasBonusProductCategories)
                            action.ProductCategoryIds.AddRange(promo.ActiveBonusProductCategoryIds);

                        if (promo.HasBonusProductBrands)
                            action.BrandIds.AddRange(promo.ActiveBonusProductBrandIds);

                        if (promo.HasBonusProductFamilies)
                            action.ProductFamilyIds.AddRange(promo.ActiveBonusProductFamilyIds);

                        if (promo.PromotionTypeId == PromotionType.QuantityFree)
                        {
                            // Integer division counts whole multiples of the minimum; e.g.
                            // promoQty 7, BonusMinimum 3, BonusUnits 1, BonusMaximum 5 gives
                            // min(5, 1 * 2) = 2 free units.
                            action.QuantityFree = Math.Min(promo.BonusMaximum, promo.BonusUnits * (promoQty / promo.BonusMinimum));
                            action.MaxQuantity = action.QuantityFree;
                        }
                        else
                        {
                            action.PercentDiscount = promo.BonusPercentOff;
                            action.MaxQuantity = promo.BonusMaximum;
                        }

                        action.PromotionId = promo.Id;
                        action.Description = promo.Description;
                        // Replaces the empty list created above with one product id per qualifying
                        // item, duplicates kept.
                        action.ParentProductIds = appliedItems.Select(i => i.ProductId).ToList();

                        actions.Add(action);
                    }
                    break;
                default:
                    // Thrown before any item is stamped, but earlier promotions in the loop have
                    // already changed their items.
                    throw new NotSupportedException();
            }

            // Stamps every qualifying item, including those of a quantity promotion whose minimum
            // was not met, so IsItemQualified treats them as already promoted from then on.
            appliedItems.ForEach(i => i.PromotionApplied = true);
            appliedItems.ForEach(i => i.CanBeCombinedWithOtherPromotions = promo.CanBeCombinedWithOtherPromotions);
            appliedItems.ForEach(i => i.PromotionId = promo.Id);

            return actions;
        }

        /// <summary>
        /// An item that already holds a non-combinable promotion is rejected first. Otherwise a
        /// match on product, group, category, brand (when set) or any shared family id is enough.
        /// </summary>
        private bool IsItemQualified(Promotion promo, IPromotionLineItem item)
        {
            if (item.PromotionApplied && !item.CanBeCombinedWithOtherPromotions)
                return false;

            if (promo.ActiveProductIds.Contains(item.ProductId))
                return true;
            if (promo.ActiveProductGroupIds.Contains(item.ProductGroupId))
                return true;
            if (promo.ActiveProductCategoryIds.Contains(item.CategoryId))
                return true;
            if (item.BrandId.HasValue)
            {
                if (promo.ActiveProductBrandIds.Contains(item.BrandId.Value))
                    return true;
            }
            if (promo.ActiveProductFamilyIds.Any(f => item.ProductFamilyIds.Contains(f)))
                return true;
            return false;
        }

        /// <summary>
        /// Result of a quantity promotion: the bonus product, group, category, brand and family
        /// ids, plus QuantityFree for free-unit deals or PercentDiscount for discount deals, with
        /// MaxQuantity capping either.
        /// </summary>
        public class PromotionAction : IPromotionAction
        {
            public int PromotionId { get; set; }
            public String Description { get; set; }
            public List<int> ParentProductIds { get; set; }
            public List<int> ProductIds { get; set; }
            public List<int> ProductGroupIds { get; set; }
            public List<int> ProductCategoryIds { get; set; }
            public List<int> BrandIds { get; set; }
            public List<int> ProductFamilyIds { get; set; }
            public int MaxQuantity { get; set; }
            public int QuantityFree { get; set; }
            public decimal PercentDiscount { get; set; }
        }
    }
}
