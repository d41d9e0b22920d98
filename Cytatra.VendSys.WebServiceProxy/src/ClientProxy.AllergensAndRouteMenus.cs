/*
 * Passes allergen and route menu reads and writes to the service client, one call per method. Each
 * method opens a client in a using block, sends Credential with its arguments, and disposes the
 * client after the call returns or throws.
 */
using System.Collections.Generic;
using Cytatra.VendSys.Model;
using Cytatra.VendSys.Model.Food;

namespace Cytatra.VendSys.WebServiceProxy
{
    public partial class ClientProxy
    {
        #region Public Methods

        public List<AllergenModel> GetAllergens()
        {
            using (var client = GetVendSysServiceClient())
            {
                return client.Proxy.GetAllergens(Credential);
            }
        }

        public RouteMenusModel GetRouteMenus(int warehouseId)
        {
            using (var client = GetVendSysServiceClient())
            {
                return client.Proxy.GetRouteMenus(Credential, warehouseId);
            }
        }

        public void SaveRouteMenus(RouteMenusModel routeMenus)
        {
            using (var client = GetVendSysServiceClient())
            {
                client.Proxy.SaveRouteMenus(Credential, routeMenus);
            }
        }

        #endregion
    }
}
