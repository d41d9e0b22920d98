/*
 * Reads and saves price codes and food production lines through the service. Each save first
 * invalidates its cached query entries, "PriceCode" or "FoodProductionLine", and then sends the
 * model. The reads here call the service directly without the cache.
 */
using System.Collections.Generic;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model;
using Cytatra.VendSys.Model.Commissary;

namespace Cytatra.VendSys.WebServiceProxy
{
    public partial class ClientProxy
    {
        public List<PriceCodeModel> GetPriceCodes(bool includeInactive)
        {
            using (var client = GetVendSysServiceClient())
            {
                return client.Proxy.GetPriceCodes(Credential, includeInactive);
            }
        }

        public List<FoodProductionLineModel> GetFoodProductionLines(bool includeInactive, bool includeNullRow, bool includeAll)
        {
            using (var client = GetVendSysServiceClient())
            {
                return client.Proxy.GetFoodProductionLines(Credential, includeInactive, includeNullRow, includeAll);
            }
        }

        /// <summary>
        /// Unlike SaveFoodProductionLine, this returns nothing from the service call.
        /// </summary>
        public  void SavePriceCode(PriceCodeModel priceCode)
        {
            using (var client = GetVendSysServiceClient())
            {
                // Invalidation runs before the save, so cached entries are dropped even if the
                // service call throws.
                QueryCache.Invalidate("PriceCode");
                client.Proxy.SavePriceCode(Credential, priceCode);
            }
        }

        public int SaveFoodProductionLine(FoodProductionLineModel foodProductionLine)
        {
            using (var client = GetVendSysServiceClient())
            {
                QueryCache.Invalidate("FoodProductionLine");
                return client.Proxy.SaveFoodProductionLine(Credential, foodProductionLine);
            }
        }
    }
}
