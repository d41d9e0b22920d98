/*
 * Wraps single server calls for the forms: deletes, a login migration, a custom report run and
 * many lookups and reports. Every method opens its own client through GetVendSysServiceClient,
 * passes the shared Credential as the first argument and disposes the client when the call returns
 * or throws. The reference lookups first check QueryCache under a table name plus an array of
 * their arguments. On a hit they hand back a copy of the cached data; on a miss they call the
 * server, store the result and return it. Reports and per-record reads are never cached.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model;

namespace Cytatra.VendSys.WebServiceProxy
{
    public partial class ClientProxy
    {
        public void DeleteAppRole(int appRoleId)
        {
            // The using block is the disposal GetVendSysServiceClient leaves to its callers; an
            // exception from the server still passes through it, so the client is disposed either
            // way.
            using (var client = GetVendSysServiceClient())
            {
                client.Proxy.DeleteAppRole(Credential, appRoleId);
            }
        }

        public void DeleteLastPeriod(int periodId)
        {
            using (var client = GetVendSysServiceClient())
            {
                // The "Period" entries are dropped before the server call, so they are gone even
                // if the delete then fails; the next period query goes to the server.
                QueryCache.Invalidate("Period");
                client.Proxy.DeleteLastPeriod(Credential, periodId);
            }
        }

        public void DeleteMachineLanes(int assetId)
        {
            using (var client = GetVendSysServiceClient())
            {
                client.Proxy.DeleteMachineLanes(Credential, assetId);
            }
        }

        public int DeleteRestock(int restockId)
        {
            using (var client = GetVendSysServiceClient())
            {
                // The server's integer result is returned unchanged; nothing here reads it.
                return client.Proxy.DeleteRestock(Credential, restockId);
            }
        }

        public Model.Responses.DoLoginMigrationResponse DoLoginMigration(Model.Requests.DoLoginMigrationRequest request)
        {
            using (var client = GetVendSysServiceClient())
            {
                // The current Credential is sent, and this call does not change it; UpdateUsername
                // is the member that switches later calls to the new username.
                return client.Proxy.DoLoginMigration(Credential, request);
            }
        }

        public DataSet ExecuteCustomReport(string storedProcedureName, Dictionary<string, object> parameters)
        {
            using (var client = GetVendSysServiceClient())
            {
                // The procedure name and the parameter dictionary are forwarded as given; no check
                // or caching happens on this side.
                return client.Proxy.ExecuteCustomReport(Credential, storedProcedureName, parameters);
            }
        }

        public DataSet GetAccount(int id)
        {
            using (var client = GetVendSysServiceClient())
            {
                return client.Proxy.GetAccount(Credential, id);
            }
        }

        public DataSet GetAccountGroupProducts(int accountPricingGroupId, int warehouseId)
        {
            using (var client = GetVendSysServiceClient())
            {
                return client.Proxy.GetAccountGroupProducts(Credential, accountPricingGroupId, warehouseId);
            }
        }

        public DataSet GetAccountAssets(int accountId)
        {
            using (var client = GetVendSysServiceClient())
            {
                return client.Proxy.GetAccountAssets(Credential, accountId);
            }
        }

        public DataSet GetAccountCategories(bool includeInactive = false, bool includeNullRow = false, bool includeAll = false)
        {
            // The table name is the cache key's first part; QueryCache.Invalidate with this name
            // drops every entry stored under it, whatever its arguments.
            const string tableName = "AccountCategory";
            // The key holds all three flags in parameter order. GetAccountCategories(true) gives
            // {true, false, false}, and a repeat of that call is served from the cache;
            // GetAccountCategories() gives {false, false, false}, a separate entry fetched from
            // the server on its first use.
            object[] queryParams = { includeInactive, includeNullRow, includeAll };

            if (QueryCache.Contains(tableName, queryParams))
            {
                // DataSet.Copy copies structure and rows, so a caller can edit or merge the
                // returned set without changing what later callers get from the cache.
                return QueryCache.Get<DataSet>(tableName, queryParams).Copy();
            }

            using (var client = GetVendSysServiceClient())
            {
                // If the server call throws, nothing is stored, and the exception leaves through
                // the using block to the caller, for example to TryCatch.
                var result = client.Proxy.GetAccountCategories(Credential, includeInactive, includeNullRow, includeAll);
                // The result is stored under this key before it is returned, so the next call with
                // equal arguments skips the server.
                QueryCache.Store(tableName, queryParams, result);
                return result;
            }
        }

        public DataSet GetAccountClosedDays(int regionId, int warehouseId, int routeId, bool dateRangeOnly, DateTime fromDate, DateTime toDate)
        {
            const string tableName = "AccountClosedDay";
            // Both dates are part of the key, so each distinct date range is cached separately. A
            // change of route or warehouse likewise makes a new entry rather than replacing the
            // old one.
            object[] queryParams = { regionId, warehouseId, routeId, dateRangeOnly, fromDate, toDate };

            if (QueryCache.Contains(tableName, queryParams))
            {
                return QueryCache.Get<DataSet>(tableName, queryParams).Copy();
            }

            using (var client = GetVendSysServiceClient())
            {
                var result = client.Proxy.GetAccountClosedDays(Credential, regionId, warehouseId, routeId, dateRangeOnly, fromDate, toDate);
                QueryCache.Store(tableName, queryParams, result);
                return result;
            }
        }

        public DataSet GetAccountPricingGroups(bool includeAll = false, bool includeInactive = false)
        {
            const string tableName = "AccountPricingGroup";
            // The order here is includeAll then includeInactive, the order of this method's own
            // parameters, so the key matches the call as written.
            object[] queryParams = { includeAll, includeInactive };

            if (QueryCache.Contains(tableName, queryParams))
            {
                return QueryCache.Get<DataSet>(tableName, queryParams).Copy();
            }

            using (var client = GetVendSysServiceClient())
            {
                var result = client.Proxy.GetAccountPricingGroups(Credential, includeAll, includeInactive);
                QueryCache.Store(tableName, queryParams, result);
                return result;
            }
        }

        public DataSet GetAccountReviewReport(int regionId, int accountId, int warehouseId, int routeId, DateTime fromDate, DateTime toDate, bool groupByRoute, int routeSupervisorId, bool includeVending, bool includeMarkets, bool includeOcs)
        {
            using (var client = GetVendSysServiceClient())
            {
                return client.Proxy.GetAccountReviewReport(Credential, regionId, accountId, warehouseId, routeId, fromDate, toDate, groupByRoute, routeSupervisorId, includeVending, includeMarkets, includeOcs);
            }
        }

        public DataTable GetAccounts(bool includeInactive = false, bool includeNullRow = false)
        {
            const string tableName = "Account";
            object[] queryParams = { includeInactive, includeNullRow };

            if (QueryCache.Contains(tableName, queryParams))
            {
                // The cached object is a DataTable here, so the typed Get must ask for DataTable.
                // DataTable.Copy likewise copies the schema and all rows.
                return QueryCache.Get<DataTable>(tableName, queryParams).Copy();
            }

            using (var client = GetVendSysServiceClient())
            {
                var result = client.Proxy.GetAccounts(Credential, includeInactive, includeNullRow);
                QueryCache.Store(tableName, queryParams, result);
                return result;
            }
        }

        public DataTable GetAccountsByRegion(int regionId, bool includeInactive, bool includeAll, bool includeNullRow, bool onlyCustomers, bool onlyFood)
        {
            using (var client = GetVendSysServiceClient())
            {
                // Not cached: every call goes to the server, even with identical arguments.
                return client.Proxy.GetAccountsByRegion(Credential, regionId, includeInactive, includeAll, includeNullRow, onlyCustomers, onlyFood);
            }
        }

        public DataSet GetAppRolePermissions(int appRoleId)
        {
            using (var client = GetVendSysServiceClient())
            {
                return client.Proxy.GetAppRolePermissions(Credential, appRoleId);
            }
        }

        public DataSet GetAppRoles()
        {
            const string tableName = "AppRole";
            // An empty argument array gives one cache entry for the whole lookup. It is served
            // until it is invalidated, for example by Failover calling QueryCache.InvalidateAll
            // after a server change.
            object[] queryParams = { };

            if (QueryCache.Contains(tableName, queryParams))
            {
                return QueryCache.Get<DataSet>(tableName, queryParams).Copy();
            }

            using (var client = GetVendSysServiceClient())
            {
                var result = client.Proxy.GetAppRoles(Credential);
                QueryCache.Store(tableName, queryParams, result);
                return result;
            }
        }

        public DataSet GetAsset(int id)
        {
            using (var client = GetVendSysServiceClient())
            {
                return client.Proxy.GetAsset(Credential, id);
            }
        }

        public DataSet GetAssetListingReport(int regionId, int routeId, int warehouseId)
        {
            using (var client = GetVendSysServiceClient())
            {
                return client.Proxy.GetAssetListingReport(Credential, regionId, routeId, warehouseId);
            }
        }

        public DataSet GetAssetOwners(bool includeInactive)
        {
            const string tableName = "AssetOwner";
            object[] queryParams = { includeInactive };

            if (QueryCache.Contains(tableName, queryParams))
            {
                return QueryCache.Get<DataSet>(tableName, queryParams).Copy();
            }

            using (var client = GetVendSysServiceClient())
            {
                var result = client.Proxy.GetAssetOwners(Credential, includeInactive);
                QueryCache.Store(tableName, queryParams, result);
                return result;
            }
        }

        public DataTable GetAssetsByRouteAccount(int routeId, bool includeInactive, bool onlyRemoteMonitored, bool includeAll, int accountId, bool onlyAssetsWithMenu, int? locationId)
        {
            const string tableName = "AssetsByRoute";
            // All seven arguments, accountId and the nullable locationId included, go into the
            // key. A different account or location on the same route is therefore a separate cache
            // entry.
            object[] queryParams = { routeId, includeInactive, onlyRemoteMonitored, includeAll, accountId, onlyAssetsWithMenu, locationId };

            if (QueryCache.Contains(tableName, queryParams))
            {
                return QueryCache.Get<DataTable>(tableName, queryParams).Copy();
            }

            using (var client = GetVendSysServiceClient())
            {
                var result = client.Proxy.GetAssetsByRouteAccount(Credential, routeId, includeInactive, onlyRemoteMonitored, includeAll, accountId, onlyAssetsWithMenu, locationId);
                QueryCache.Store(tableName, queryParams, result);
                return result;
            }
        }

        public DataSet GetCashBagAuditReport(int regionId, int warehouseId, int routeId, int bagNumber, DateTime fromDate, DateTime toDate)
        {
            using (var client = GetVendSysServiceClient())
            {
                return client.Proxy.GetCashBagAuditReport(Credential, regionId, warehouseId, routeId, bagNumber, fromDate, toDate);
            }
        }

        public DataTable GetCashBags(int routeId, bool includeInactive, bool includeAll)
        {
            using (var client = GetVendSysServiceClient())
            {
                return client.Proxy.GetCashBags(Credential, routeId, includeInactive, includeAll);
            }
        }

        public DataSet GetCashCollectionReport(int regionId, int routeId, DateTime fromDate, DateTime toDate)
        {
            using (var client = GetVendSysServiceClient())
            {
                return client.Proxy.GetCashCollectionReport(Credential, regionId, routeId, fromDate, toDate);
            }
        }

        public DataSet GetCashHoldingReport(int warehouseId, int routeId)
        {
            using (var client = GetVendSysServiceClient())
            {
                return client.Proxy.GetCashHoldingReport(Credential, warehouseId, routeId);
            }
        }

        /// <summary>
        /// Arguments are forwarded by position. This method's order differs from
        /// GetCashVarianceReport, where accountId comes right after routeId and minimumVariance
        /// right before maximumVariance. A caller moving between the two must reorder its
        /// arguments, not copy the call.
        /// </summary>
        public DataSet GetCashVarianceDetailReport(int regionId, int warehouseId, int routeId, DateTime from, DateTime to, bool includeVending, bool includeMarkets, bool includeBillChangers, int accountId, int assetId, decimal minimumVariance, int routeSupervisorUserId, bool summaryView, decimal maximumVariance)
        {
            using (var client = GetVendSysServiceClient())
            {
                return client.Proxy.GetCashVarianceDetailReport(Credential, regionId, warehouseId, routeId, from, to, includeVending, includeMarkets, includeBillChangers, accountId, assetId, minimumVariance, routeSupervisorUserId, summaryView, maximumVariance);
            }
        }

        public DataSet GetCashVarianceReport(int regionId, int warehouseId, int routeId, int accountId, DateTime fromDate, DateTime toDate, bool includeVending, bool includeMarkets, bool includeBillChangers, int assetId, int routeSupervisorUserId, decimal minimumVariance, decimal maximumVariance)
        {
            using (var client = GetVendSysServiceClient())
            {
                return client.Proxy.GetCashVarianceReport(Credential, regionId, warehouseId, routeId, accountId, fromDate, toDate, includeVending, includeMarkets, includeBillChangers, assetId, routeSupervisorUserId, minimumVariance, maximumVariance);
            }
        }

        public Model.Commission.CommissionModel GetCommissionByAccount(int accountId)
        {
            using (var client = GetVendSysServiceClient())
            {
                return client.Proxy.GetCommissionByAccount(Credential, accountId);
            }
        }

        public Model.Commission.CommissionModel GetCommissionById(int commissionId, int? accountId)
        {
            using (var client = GetVendSysServiceClient())
            {
                // A null accountId is forwarded unchanged; how the server uses it is decided
                // there.
                return client.Proxy.GetCommissionById(Credential, commissionId, accountId);
            }
        }

        public DataSet GetCommissionExport(int exportBatchId, bool autoGenerateBatchNumber, string batchNumber, int regionId, int periodId, int? warehouseId)
        {
            using (var client = GetVendSysServiceClient())
            {
                // The batch number and the auto-generate flag are both sent as given; this side
                // does not check that they agree.
                return client.Proxy.GetCommissionExport(Credential, exportBatchId, autoGenerateBatchNumber, batchNumber, regionId, periodId, warehouseId);
            }
        }

        public DataSet GetCommissionManagement(int regionId, int? warehouseId, int accountId, int? commissionGroupId, int optionPayableType, int includeOption)
        {
            using (var client = GetVendSysServiceClient())
            {
                return client.Proxy.GetCommissionManagement(Credential, regionId, warehouseId, accountId, commissionGroupId, optionPayableType, includeOption);
            }
        }

        public DataSet GetCommissionReport(Model.Requests.GetCommissionReportRequest request)
        {
            using (var client = GetVendSysServiceClient())
            {
                return client.Proxy.GetCommissionReport(Credential, request);
            }
        }

        public DataSet GetCompanyInfo()
        {
            const string tableName = "CompanyInfo";
            // Company details are cached under one key with no arguments, so the first call in a
            // session fetches them and later calls get copies until the cache is invalidated.
            object[] queryParams = { };

            if (QueryCache.Contains(tableName, queryParams))
            {
                return QueryCache.Get<DataSet>(tableName, queryParams).Copy();
            }

            using (var client = GetVendSysServiceClient())
            {
                var result = client.Proxy.GetCompanyInfo(Credential);
                QueryCache.Store(tableName, queryParams, result);
                return result;
            }
        }

        public DataSet GetConnectionFaults(DateTime connectDate, int assetId)
        {
            using (var client = GetVendSysServiceClient())
            {
                return client.Proxy.GetConnectionFaults(Credential, connectDate, assetId);
            }
        }

        public DataSet GetConnectionGridReport(int regionId, int routeId, DateTime fromDate, DateTime toDate)
        {
            using (var client = GetVendSysServiceClient())
            {
                return client.Proxy.GetConnectionGridReport(Credential, regionId, routeId, fromDate, toDate);
            }
        }

        public DataSet GetConnectionLog(int routeId, int assetId, DateTime fromDate, DateTime toDate)
        {
            using (var client = GetVendSysServiceClient())
            {
                return client.Proxy.GetConnectionLog(Credential, routeId, assetId, fromDate, toDate);
            }
        }

        public DataSet GetConnectionSales(int assetId, DateTime connectDate)
        {
            using (var client = GetVendSysServiceClient())
            {
                return client.Proxy.GetConnectionSales(Credential, assetId, connectDate);
            }
        }

        public DataSet GetContainers()
        {
            const string tableName = "Container";
            object[] queryParams = { };

            if (QueryCache.Contains(tableName, queryParams))
            {
                return QueryCache.Get<DataSet>(tableName, queryParams).Copy();
            }

            using (var client = GetVendSysServiceClient())
            {
                // Same pattern as the other cached lookups: the server is asked only on a miss,
                // and the result is stored before it is returned.
                var result = client.Proxy.GetContainers(Credential);
                QueryCache.Store(tableName, queryParams, result);
                return result;
            }
        }

        public DataSet GetCustomReports()
        {
            const string tableName = "CustomReport";
            object[] queryParams = { };

            if (QueryCache.Contains(tableName, queryParams))
            {
                return QueryCache.Get<DataSet>(tableName, queryParams).Copy();
            }

            using (var client = GetVendSysServiceClient())
            {
                var result = client.Proxy.GetCustomReports(Credential);
                QueryCache.Store(tableName, queryParams, result);
                return result;
            }
        }

        public DataSet GetCustomSalesReport(Model.Requests.GetCustomSalesReportRequest request)
        {
            using (var client = GetVendSysServiceClient())
            {
                return client.Proxy.GetCustomSalesReport(Credential, request);
            }
        }

        public DataSet GetDataQueryReport(int regionId, int warehouseId, int routeId, int queryType, bool includeInactive, int assetStatusId)
        {
            using (var client = GetVendSysServiceClient())
            {
                // queryType and assetStatusId are passed through as plain integers; this method
                // gives them no meaning and caches nothing.
                return client.Proxy.GetDataQueryReport(Credential, regionId, warehouseId, routeId, queryType, includeInactive, assetStatusId);
            }
        }

        public Model.Responses.SendVerificationEmailResponse SendVerificationEmail(string emailAddress)
        {
            using (var client = GetVendSysServiceClient())
            {
                // Sent with the current Credential; the returned response is passed back to the
                // caller as it comes from the server.
                return client.Proxy.SendVerificationEmail(Credential, emailAddress);
            }
        }
    }
}
