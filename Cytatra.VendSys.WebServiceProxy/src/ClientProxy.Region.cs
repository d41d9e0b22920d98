/*
 * Saves a market and lists markets, each through one service call on a client disposed afterwards.
 */
using System.Collections.Generic;
using Cytatra.VendSys.Model.TheMarket;

namespace Cytatra.VendSys.WebServiceProxy
{
    public partial class ClientProxy
    {
        public int SaveMarket(Market market)
        {
            using (var client = GetVendSysServiceClient())
            {
                return client.Proxy.SaveMarket(Credential, market);
            }
        }

        /// <summary>
        /// regionId defaults to 0 and is forwarded as is.
        /// </summary>
        public List<Market> GetMarkets(bool includeInactive, int regionId = 0)
        {
            using (var client = GetVendSysServiceClient())
            {
                return client.Proxy.GetMarkets(Credential, includeInactive, regionId);
            }
        }
    }
}
