/*
 * Supplies USDA compliance levels, custom sales report groups and an OCS payments report. The two
 * parameterless lists are cached in QueryCache under fixed keys with empty indexer arrays, so each
 * list has a single shared entry. The report is fetched on every call.
 */
using System.Collections.Generic;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model.Product;
using Cytatra.VendSys.Model.Reports;

namespace Cytatra.VendSys.WebServiceProxy
{
    public partial class ClientProxy
    {
        /// <summary>
        /// Checks the cache first; on a miss it loads from the service, stores the result under the
        /// same key and returns it.
        /// </summary>
        public List<UsdaComplianceLevel> GetUsdaComplianceLevels()
        {
            const string key = "UsaComplianceLevel";
            var cacheIndexers = new object[] { };
            if (QueryCache.Contains(key, cacheIndexers))
                return QueryCache.Get<List<UsdaComplianceLevel>>(key, cacheIndexers);
            else
                using (var client = GetVendSysServiceClient())
                {
                    var result = client.Proxy.GetUsdaComplianceLevels(Credential);
                    // The list is returned without a copy, unlike the DataTable path in
                    // GetPurchasingManagers.
                    QueryCache.Store(key, cacheIndexers, result);
                    return result;
                }
        }
        public List<CustomSalesReportGroupModel> GetCustomSalesReportGroups()
        {
            const string key = "CustomSalesReportGroup";
            var cacheIndexers = new object[] { };
            if (QueryCache.Contains(key, cacheIndexers))
                return QueryCache.Get<List<CustomSalesReportGroupModel>>(key, cacheIndexers);
            else
                using (var client = GetVendSysServiceClient())
                {
                    var result = client.Proxy.GetCustomSalesReportGroups(Credential);
                    QueryCache.Store(key, cacheIndexers, result);
                    return result;
                }
        }
        /// <summary>
        /// All six filters go to the service unchanged, and the result is not cached.
        /// </summary>
        public OcsPaymentsReport GetOcsPaymentsReport(int warehouseId, int routeId, System.DateTime fromDate, System.DateTime toDate, bool includeOpenInvoices, bool excludeCredit)
        {
            using (var client = GetVendSysServiceClient())
            {
                return client.Proxy.GetOcsPaymentsReport(Credential, warehouseId, routeId, fromDate, toDate, includeOpenInvoices, excludeCredit);
            }
        }
    }
}
