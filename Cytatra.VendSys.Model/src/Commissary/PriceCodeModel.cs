/*
 * A price code with a recommended retail price and active and new flags.
 */
namespace Cytatra.VendSys.Model.Commissary
{
    public class PriceCodeModel
    {
        public string Code { get; set; }
        public decimal RecommendedRetailPrice { get; set; }
        public bool Active { get; set; }
        public bool IsNew { get; set; }
    }
}
