/*
 * Handles inventory transfer order quantities, purchasing managers, purchase tracking, restock
 * policies and forecast data through the service. Most methods call straight through on a fresh
 * client. GetPurchasingManagers differs: it keeps each DataTable in QueryCache, using its four
 * arguments as indexers, and hands callers copies so they can change rows without touching the
 * cached table. The one-argument overload routes into the four-argument one, so both share cache
 * entries.
 */
using System.Collections.Generic;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model;
using Cytatra.VendSys.Model.Dynamic;
using System;
using System.Data;
using static Cytatra.VendSys.Model.RestockForecastDetailModel;
using Cytatra.VendSys.Model.Account;


namespace Cytatra.VendSys.WebServiceProxy
{

    public partial class ClientProxy
    {
        /// <summary>
        /// Sends the whole DataTable of product changes in a single call rather than row by row.
        /// </summary>
        public void UpdateInvTransferDetailOrderQty(DataTable dtProductChanges)
        {
            using (var client = GetVendSysServiceClient())
            {
                client.Proxy.UpdateInvTransferDetailOrderQty(Credential, dtProductChanges);
            }
        }

        /// <summary>
        /// Equivalent to passing false for all three flags, so GetPurchasingManagers(5) uses
        /// indexers {5, false, false, false} and shares a cache entry with GetPurchasingManagers(5,
        /// false, false, false).
        /// </summary>
        public DataTable GetPurchasingManagers(int warehouseId)
        {
            return GetPurchasingManagers(warehouseId, false, false, false);
        }
        public DataTable GetPurchasingManagers(int warehouseId, bool includeInactive, bool includeNullRow, bool includeAll)
        {
            const string key = "GetPurchasingManagers";
            // Each distinct combination of warehouse and flags gets its own entry; for example,
            // warehouse 5 with includeAll true is cached apart from warehouse 5 with includeAll
            // false.
            var cacheIndexers = new object[] { warehouseId, includeInactive, includeNullRow, includeAll };
            // On a hit, Copy returns a new DataTable with the cached structure and data, so edits
            // by the caller leave the cached table unchanged.
            if (QueryCache.Contains(key, cacheIndexers))
                return QueryCache.Get<DataTable>(key, cacheIndexers).Copy();
            else
                using (var client = GetVendSysServiceClient())
                {
                    var result = client.Proxy.GetPurchasingManagers(Credential, warehouseId, includeInactive, includeNullRow, includeAll);
                    QueryCache.Store(key, cacheIndexers, result);
                    // A copy of the fresh result is returned, so the instance in the cache
                    // keeps the data as the service sent it.
                    return result.Copy();
                }
        }

        public PurchaseTrackerModel GetPurchaseTracker(int warehouseId, int userId_PurchasingManager)
        {
            using (var client = GetVendSysServiceClient())
            {
                return client.Proxy.GetPurchaseTracker(Credential, warehouseId, userId_PurchasingManager);
            }
        }

        public List<RestockPolicyModel> GetRestockPolicies(bool includeInactive)
        {
            using (var client = GetVendSysServiceClient())
            {
                return client.Proxy.GetRestockPolicies(Credential, includeInactive);
            }
        }

        public RestockPolicyModel GetRestockPolicy(int id)
        {
            using (var client = GetVendSysServiceClient())
            {
                return client.Proxy.GetRestockPolicy(Credential, id);
            }
        }

        public int SaveRestockPolicy(RestockPolicyModel policy)
        {
            using (var client = GetVendSysServiceClient())
            {
                return client.Proxy.SaveRestockPolicy(Credential, policy);
            }
        }

        public LocationModel GetAutoCalculateForecastWaitings(int id)
        {
            using (var client = GetVendSysServiceClient())
            {
                return client.Proxy.GetAutoCalculateForecastWaitings(Credential, id);
            }
        }

        public IList<ForecastDetailModel> GetRestockForecastDetailLaneHistory(int restockId, int laneIndex)
        {
            using (var client = GetVendSysServiceClient())
            {
                return client.Proxy.GetRestockForecastDetailLaneHistory(Credential, restockId, laneIndex);
            }
        }
    }
}
