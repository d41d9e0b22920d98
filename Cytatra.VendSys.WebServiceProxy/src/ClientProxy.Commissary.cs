/*
 * Saves a nutritional group through the service after dropping the cached "NutritionalGroup" query
 * results.
 */
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model;
using Cytatra.VendSys.Model.Commissary;
using Cytatra.VendSys.Model.Product;

namespace Cytatra.VendSys.WebServiceProxy
{
    public partial class ClientProxy
    {
        public int SaveNutritionalGroup(NutritionalGroupModel group)
        {
            using (var client = GetVendSysServiceClient())
            {
                // Invalidation comes before the call, so it happens even if the save throws.
                QueryCache.Invalidate("NutritionalGroup");
                return client.Proxy.SaveNutritionalGroup(Credential, group);
            }
        }
    }
}
