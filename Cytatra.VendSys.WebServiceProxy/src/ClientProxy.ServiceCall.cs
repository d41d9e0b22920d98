/*
 * Lists all service tasks, caching the result in QueryCache under "ServiceTaskAll" for each
 * combination of the three flags.
 */
using System.Collections.Generic;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model;
using System;

namespace Cytatra.VendSys.WebServiceProxy
{
    public partial class ClientProxy
    {
        #region Public Methods

        public List<ServiceTaskModel> GetServiceTasksAll(bool includeInactive, bool includeAll, bool includeNullRow)
        {
            const string key = "ServiceTaskAll";
            // The indexers start with two fixed zeros followed by the flags, so only the flags
            // vary the entry. For example, (true, false, false) is stored under {0, 0, true,
            // false, false}.
            var cacheIndexers = new object[] { 0, 0, includeInactive, includeAll, includeNullRow };
            if (QueryCache.Contains(key, cacheIndexers))
                return QueryCache.Get<List<ServiceTaskModel>>(key, cacheIndexers);
            else
                using (var client = GetVendSysServiceClient())
                {
                    var result = client.Proxy.GetServiceTasksAll(Credential, includeInactive, includeAll, includeNullRow);
                    QueryCache.Store(key, cacheIndexers, result);
                    return result;
                }
        }

        #endregion
    }
}
