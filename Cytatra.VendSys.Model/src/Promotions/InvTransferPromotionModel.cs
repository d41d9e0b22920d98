/*
 * Carries the link between an inventory transfer detail row and a promotion, with an optional
 * parent row.
 */
namespace Cytatra.VendSys.Model.Promotions
{
    public class InvTransferPromotionModel
    {
        public int InvTransferDetailId { get; set; }
        public int PromotionId { get; set; }
        public int? Parent_InvTransferDetailId { get; set; }
        public bool IsPromotionPricing { get; set; }
    }
}
