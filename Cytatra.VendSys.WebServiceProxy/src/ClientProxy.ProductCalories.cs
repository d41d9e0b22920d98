/*
 * Fetches product calorie rows for the given region, warehouse, account, route, model and date
 * range through one service call, forwarding includeChanges unchanged.
 */
using System;
using Cytatra.VendSys.Model;
using System.Collections.Generic;

namespace Cytatra.VendSys.WebServiceProxy
{
    public partial class ClientProxy
    {

        public List<ProductCalories> GetProductCalories(int regionId, int warehouseId, int accountId, DateTime fromDate, DateTime toDate, int routeId, int modelId, bool includeChanges)
        {
            using (var client = GetVendSysServiceClient())
            {
                return client.Proxy.GetProductCalories(this.Credential, regionId, warehouseId, accountId, fromDate, toDate, routeId, modelId, includeChanges);
            }
        }

    }
}
