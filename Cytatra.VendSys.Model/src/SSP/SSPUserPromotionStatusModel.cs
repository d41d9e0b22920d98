/*
 * The quantity sold of one product under one promotion.
 */
namespace Cytatra.VendSys.Model.SSP
{
    public class SSPUserPromotionStatusModel
    {
        public int PromotionId { get; set; }
        public int ProductId { get; set; }
        public int QtySold { get; set; }
    }
}
