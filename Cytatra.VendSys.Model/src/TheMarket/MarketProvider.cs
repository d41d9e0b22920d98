/*
 * Holds a market provider with an active flag and its cash collection API settings: an enabled
 * flag, a URL and a token.
 */
namespace Cytatra.VendSys.Model.TheMarket
{
    public class MarketProvider
    {
        public int Id { get; set; }
        public string Description { get; set; }
        public bool CashCollectionApiEnabled { get; set; }
        public string CashCollectionApiUrl { get; set; }
        public string CashCollectionApiToken { get; set; }
        public bool Active { get; set; }
    }
}
