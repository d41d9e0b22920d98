/*
 * Wraps remote service operations for the client: each method opens a fresh service client from
 * GetVendSysServiceClient, passes the current Credential with its own arguments to the matching
 * proxy operation, and disposes the client when the call returns or throws. Lookup and search
 * methods share QueryCache: they key an entry by a table name plus their argument array, return a
 * copy on a hit and store the fetched result on a miss. Save methods that affect cached lists
 * invalidate the matching name before sending the change. Logout, password change and setup
 * visibility also update local session state, but only after the remote call returns.
 */
using System;
using System.Data;
using System.Linq;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model;
using Cytatra.VendSys.Model.Enums;
using Cytatra.VendSys.Model.Imports;
using Cytatra.VendSys.Model.Integration;
using Cytatra.VendSys.Model.Requests;
using Cytatra.VendSys.Model.Warehouse;

namespace Cytatra.VendSys.WebServiceProxy
{
    public partial class ClientProxy
    {
        /// <summary>
        /// Sends the user, app role and inAppRole flag to the service and returns the service's
        /// integer result unchanged.
        /// </summary>
        public int SaveUserAppRole(int userId, int appRoleId, bool inAppRole)
        {
            // The client is disposed when the using block ends, which is after the remote call has
            // produced its return value.
            using (var client = GetVendSysServiceClient())
            {
                // Invalidation runs before the remote save, so results cached under 'UserAppRole'
                // are dropped even when the save then throws.
                QueryCache.Invalidate("UserAppRole");
                return client.Proxy.SaveUserAppRole(Credential, userId, appRoleId, inAppRole);
            }
        }

        /// <summary>
        /// Passes the user, region and inRegion flag straight to the service and returns its
        /// integer result; the 'UserRegion' cache name is invalidated first, in the same order as
        /// SaveUserAppRole.
        /// </summary>
        public int SaveUserRegion(int userId, int regionId, bool inRegion)
        {
            using (var client = GetVendSysServiceClient())
            {
                QueryCache.Invalidate("UserRegion");
                return client.Proxy.SaveUserRegion(Credential, userId, regionId, inRegion);
            }
        }

        /// <summary>
        /// Sends the whole WarehouseModel to the service and returns its integer result; the
        /// 'Warehouse' cache name is invalidated before the call.
        /// </summary>
        public int SaveWarehouse(WarehouseModel warehouse)
        {
            using (var client = GetVendSysServiceClient())
            {
                QueryCache.Invalidate("Warehouse");
                return client.Proxy.SaveWarehouse(Credential, warehouse);
            }
        }

        /// <summary>
        /// productsXml is passed on as a string with no parsing or validation here, so malformed
        /// XML is only caught by the service. 'WarehouseProduct' is invalidated first.
        /// </summary>
        public int SaveWarehouseProducts(int warehouseId, string productsXml)
        {
            using (var client = GetVendSysServiceClient())
            {
                QueryCache.Invalidate("WarehouseProduct");
                return client.Proxy.SaveWarehouseProducts(Credential, warehouseId, productsXml);
            }
        }

        /// <summary>
        /// Invalidates 'WarehouseSection', then sends id, description and the active flag to the
        /// service and returns its integer result.
        /// </summary>
        public int SaveWarehouseSection(int id, string description, bool active)
        {
            using (var client = GetVendSysServiceClient())
            {
                QueryCache.Invalidate("WarehouseSection");
                return client.Proxy.SaveWarehouseSection(Credential, id, description, active);
            }
        }

        /// <summary>
        /// Cached search: the key is the name 'SearchAccount' together with both arguments, so each
        /// criteria/flag combination has its own entry. For example, calling with ("smith", false)
        /// and then ("smith", true) makes two service calls and two entries, while repeating
        /// ("smith", false) is answered from the cache.
        /// </summary>
        public DataSet SearchAccounts(string searchCriteria, bool includeInactive)
        {
            const string tableName = "SearchAccount";
            object[] queryParams = { searchCriteria, includeInactive };

            // On a hit the stored DataSet is duplicated with DataSet.Copy, which copies structure
            // and rows, so the caller can edit its result without touching the cached one.
            if (QueryCache.Contains(tableName, queryParams))
                return QueryCache.Get<DataSet>(tableName, queryParams).Copy();
            else
            {
                // On a miss the service is queried once, and the result is stored under the same
                // name and arguments checked above before it is returned.
                using (var client = GetVendSysServiceClient())
                {
                    var ds = client.Proxy.SearchAccounts(Credential, searchCriteria, includeInactive);
                    QueryCache.Store(tableName, queryParams, ds);
                    return ds;
                }
            }
        }

        /// <summary>
        /// Same cache-then-service pattern as SearchAccounts, keyed by 'SearchAsset' plus the
        /// criteria and inactive flag.
        /// </summary>
        public DataSet SearchAssets(string searchCriteria, bool includeInactive)
        {
            const string tableName = "SearchAsset";
            object[] queryParams = { searchCriteria, includeInactive };

            if (QueryCache.Contains(tableName, queryParams))
                return QueryCache.Get<DataSet>(tableName, queryParams).Copy();
            else
            {
                using (var client = GetVendSysServiceClient())
                {
                    var ds = client.Proxy.SearchAssets(Credential, searchCriteria, includeInactive);
                    QueryCache.Store(tableName, queryParams, ds);
                    return ds;
                }
            }
        }

        /// <summary>
        /// Cached like SearchAccounts, but the key holds all four arguments in declaration order,
        /// so changing any one of searchTerms, includeInactive, onlyCommissary or onlyRecipe gives
        /// a separate entry and a fresh service call.
        /// </summary>
        public DataSet SearchProducts(string searchTerms, bool includeInactive, bool onlyCommissary, bool onlyRecipe)
        {
            const string tableName = "SearchProduct";
            object[] queryParams = { searchTerms, includeInactive, onlyCommissary, onlyRecipe };

            if (QueryCache.Contains(tableName, queryParams))
                return QueryCache.Get<DataSet>(tableName, queryParams).Copy();
            else
            {
                using (var client = GetVendSysServiceClient())
                {
                    var ds = client.Proxy.SearchProducts(Credential, searchTerms, includeInactive, onlyCommissary, onlyRecipe);
                    QueryCache.Store(tableName, queryParams, ds);
                    return ds;
                }
            }
        }

        /// <summary>
        /// Cache-then-service lookup keyed by 'SearchRegion' and both arguments.
        /// </summary>
        public DataSet SearchRegions(string searchCriteria, bool includeInactive)
        {
            const string tableName = "SearchRegion";
            object[] queryParams = { searchCriteria, includeInactive };

            if (QueryCache.Contains(tableName, queryParams))
                return QueryCache.Get<DataSet>(tableName, queryParams).Copy();
            else
            {
                using (var client = GetVendSysServiceClient())
                {
                    var ds = client.Proxy.SearchRegions(Credential, searchCriteria, includeInactive);
                    QueryCache.Store(tableName, queryParams, ds);
                    return ds;
                }
            }
        }

        /// <summary>
        /// Cache-then-service lookup keyed by 'SearchUser' and both arguments.
        /// </summary>
        public DataSet SearchUsers(string searchCriteria, bool includeInactive)
        {
            const string tableName = "SearchUser";
            object[] queryParams = { searchCriteria, includeInactive };

            if (QueryCache.Contains(tableName, queryParams))
                return QueryCache.Get<DataSet>(tableName, queryParams).Copy();
            else
            {
                using (var client = GetVendSysServiceClient())
                {
                    var ds = client.Proxy.SearchUsers(Credential, searchCriteria, includeInactive);
                    QueryCache.Store(tableName, queryParams, ds);
                    return ds;
                }
            }
        }

        /// <summary>
        /// Sends the sale details as given; nothing is returned and no cache name is invalidated,
        /// so a failure reaches the caller only as an exception from the proxy call.
        /// </summary>
        public void UpdateConnectionSale(int assetId, DateTime connectDate, string laneCode, int productId, int qty, decimal price, decimal cost)
        {
            using (var client = GetVendSysServiceClient())
            {
                client.Proxy.UpdateConnectionSale(Credential, assetId, connectDate, laneCode, productId, qty, price, cost);
            }
        }

        /// <summary>
        /// Reports the outcome for one exported record; errorMessage is passed on unchanged,
        /// whatever its value.
        /// </summary>
        public void UpdateExportStatus(int exportBatchId, ExportType exportType, int recordId, ExportStatus newStatus, string errorMessage)
        {
            using (var client = GetVendSysServiceClient())
            {
                client.Proxy.UpdateExportStatus(Credential, exportBatchId, exportType, recordId, newStatus, errorMessage);
            }
        }

        /// <summary>
        /// Invalidates the 'Period' cache name before sending the new description, so entries
        /// stored under that name are not reused after the change.
        /// </summary>
        public void UpdateFinancialPeriodDescription(int periodId, string description)
        {
            using (var client = GetVendSysServiceClient())
            {
                QueryCache.Invalidate("Period");
                client.Proxy.UpdateFinancialPeriodDescription(Credential, periodId, description);
            }
        }

        /// <summary>
        /// Only the transfer id is sent, so the flag's new value is decided on the service side. No
        /// cache name is invalidated.
        /// </summary>
        public void UpdateInvTransferEmailFlag(int invTransferId)
        {
            using (var client = GetVendSysServiceClient())
            {
                client.Proxy.UpdateInvTransferEmailFlag(Credential, invTransferId);
            }
        }

        /// <summary>
        /// Sends the new TransferStatus for the transfer; no cache name is invalidated.
        /// </summary>
        public void UpdateInvTransferStatus(int invTransferId, TransferStatus status)
        {
            using (var client = GetVendSysServiceClient())
            {
                client.Proxy.UpdateInvTransferStatus(Credential, invTransferId, status);
            }
        }

        /// <summary>
        /// Usage statistics are sent only for a logged-in session; otherwise the method returns
        /// without opening a client and raises no error.
        /// </summary>
        public void UpdateUsageStatistics(string usageStatsXml)
        {
            if (!Security.IsLoggedIn)
                return;

            using (var client = GetVendSysServiceClient())
            {
                client.Proxy.UpdateUsageStatistics(Credential, usageStatsXml);
            }
        }

        /// <summary>
        /// Invalidates 'RouteServiceRule', the same name GetRouteServiceRules stores under, before
        /// the rule is sent to the service.
        /// </summary>
        public void SaveRouteServiceRules(RouteServiceRuleModel rule)
        {
            using (var client = GetVendSysServiceClient())
            {
                QueryCache.Invalidate("RouteServiceRule");
                client.Proxy.SaveRouteServiceRules(Credential, rule);
            }
        }

        /// <summary>
        /// Cached per route id. Unlike the DataSet lookups, a hit returns the result of Clone on
        /// the cached RouteServiceRuleModel rather than the cached model itself.
        /// </summary>
        public RouteServiceRuleModel GetRouteServiceRules(int routeId)
        {
            const string tableName = "RouteServiceRule";
            object[] queryParams = { routeId };

            if (QueryCache.Contains(tableName, queryParams))
            {
                return QueryCache.Get<RouteServiceRuleModel>(tableName, queryParams).Clone();
            }

            // A miss stores the service result under 'RouteServiceRule' and the route id, the
            // entry that SaveRouteServiceRules invalidates.
            using (var client = GetVendSysServiceClient())
            {
                var result = client.Proxy.GetRouteServiceRules(Credential, routeId);
                QueryCache.Store(tableName, queryParams, result);
                return result;
            }
        }

        /// <summary>
        /// Logs out only when a session is active; with no login it returns at once and leaves the
        /// cache untouched.
        /// </summary>
        public void DoLogout()
        {
            if (!Security.IsLoggedIn)
                return;

            using (var client = GetVendSysServiceClient())
            {
                client.Proxy.DoLogout(Credential);
            }
            // The whole cache is cleared after the client is disposed, and only when the remote
            // logout returned normally; if it throws, data cached during the session stays in
            // place.
            QueryCache.InvalidateAll();
        }

        /// <summary>
        /// Report query with no caching: every call goes to the service, and shelfLifeDaysThreshold
        /// is passed unchanged.
        /// </summary>
        public DataSet GetMachineProductAgingReport(int regionId, int warehouseId, int routeId,
            int shelfLifeDaysThreshold)
        {
            using (var client = GetVendSysServiceClient())
            {
                return client.Proxy.GetMachineProductAgingReport(Credential, regionId, warehouseId, routeId,
                    shelfLifeDaysThreshold);
            }
        }

        /// <summary>
        /// Uncached report; the date range and targetInventoryTurns go to the service unchanged,
        /// with no check here that fromDate precedes toDate.
        /// </summary>
        public DataSet GetMachineInventoryTurnoverReport(int warehouseId, int routeId, int accountId, DateTime fromDate,
            DateTime toDate, decimal targetInventoryTurns)
        {
            using (var client = GetVendSysServiceClient())
            {
                return client.Proxy.GetMachineInventoryTurnoverReport(Credential, warehouseId, routeId, accountId,
                    fromDate, toDate, targetInventoryTurns);
            }
        }

        /// <summary>
        /// Returns a DataTable rather than a DataSet; a hit is duplicated with DataTable.Copy, and
        /// the key is 'CashVarianceType' plus includeInactive, so the true and false variants are
        /// cached separately.
        /// </summary>
        public DataTable GetCashVarianceTypes(bool includeInactive)
        {
            const string tableName = "CashVarianceType";
            object[] queryParams = { includeInactive };

            if (QueryCache.Contains(tableName, queryParams))
            {
                return QueryCache.Get<DataTable>(tableName, queryParams).Copy();
            }

            using (var client = GetVendSysServiceClient())
            {
                var result = client.Proxy.GetCashVarianceTypes(Credential, includeInactive);
                QueryCache.Store(tableName, queryParams, result);
                return result;
            }
        }

        /// <summary>
        /// Sets only the credential field to null; the cache and the password field are left as
        /// they are.
        /// </summary>
        public void ClearCredential()
        {
            credential = null;
        }

        /// <summary>
        /// Uncached report; dateOption is a raw byte passed through without interpretation here.
        /// </summary>
        public DataSet GetCashSummaryReport(int warehouseId, DateTime fromDate, DateTime toDate, bool includeVending,
            bool includeMarkets, bool includeBillChangers, byte dateOption, int routeId)
        {
            using (var client = GetVendSysServiceClient())
            {
                return client.Proxy.GetCashSummaryReport(Credential, warehouseId, fromDate, toDate, includeVending,
                    includeMarkets, includeBillChangers, dateOption, routeId);
            }
        }

        /// <summary>
        /// Uncached. Omitted arguments send planned calls, null region and warehouse filters and a
        /// supervisorId of 0; nullable arguments are forwarded as null, not replaced with zero.
        /// </summary>
        public DataSet GetServiceCalls(bool myCallsOnly, bool openCallsOnly, DateTime? historyFromDate,
            DateTime? historyToDate, int? serviceCallId, bool includePlannedCalls = true, int? regionId = null, int? warehouseId = null,
            int supervisorId = 0)
        {
            using (var client = GetVendSysServiceClient())
            {
                return client.Proxy.GetServiceCalls(Credential, myCallsOnly, openCallsOnly, historyFromDate,
                    historyToDate, serviceCallId, includePlannedCalls, regionId, warehouseId, supervisorId);
            }
        }

        /// <summary>
        /// Forwards all sixteen fields in declaration order and returns the service's integer
        /// result; nullable ids and dates are sent as null when unset. Several neighbouring
        /// parameters share a type, such as the three contact strings, so a swapped argument would
        /// still compile; keep the order identical to the proxy signature. No cache name is
        /// invalidated.
        /// </summary>
        public int CreateServiceCall(
            int serviceCallComplaintId,
            int serviceCallStatusId,
            int? accountId,
            int? assetId,
            DateTime incidentDate,
            string contactPerson,
            string contactPhoneNumber,
            string contactEmailAddress,
            string callReason,
            int? userId_AssignedTo,
            DateTime? followUpDateTime,
            string followUpNotes,
            int? routeId_AssignedTo,
            bool billable,
            bool emailAccountContactUpdates,
            int? priority)
        {
            using (var client = GetVendSysServiceClient())
            {
                return client.Proxy.CreateServiceCall(
                    Credential,
                    serviceCallComplaintId,
                    serviceCallStatusId,
                    accountId,
                    assetId,
                    incidentDate,
                    contactPerson,
                    contactPhoneNumber,
                    contactEmailAddress,
                    callReason,
                    userId_AssignedTo,
                    followUpDateTime,
                    followUpNotes,
                    routeId_AssignedTo,
                    billable,
                    emailAccountContactUpdates,
                    priority
                    );
            }
        }

        /// <summary>
        /// Same pass-through shape as CreateServiceCall for an existing call; productsXml is sent
        /// as an unparsed string, and the fifteen arguments must stay in the proxy's order since
        /// neighbouring int? and string parameters would accept each other.
        /// </summary>
        public int UpdateServiceCall(
            int serviceCallId,
            int? userId_AssignedTo,
            string notes,
            int serviceCallStatusId,
            int? serviceCallCauseId,
            int? serviceCallCorrectionId,
            DateTime? followUpDateTime,
            string followUpNotes,
            bool followUpCompleted,
            int? routeId_AssignedTo,
            bool billable,
            string productsXml,
            int? assetId,
            bool emailAccountContactUpdates,
            int? priority)
        {
            using (var client = GetVendSysServiceClient())
            {
                return client.Proxy.UpdateServiceCall(
                    Credential,
                    serviceCallId,
                    userId_AssignedTo,
                    notes,
                    serviceCallStatusId,
                    serviceCallCauseId,
                    serviceCallCorrectionId,
                    followUpDateTime,
                    followUpNotes,
                    followUpCompleted,
                    routeId_AssignedTo,
                    billable,
                    productsXml,
                    assetId,
                    emailAccountContactUpdates,
                    priority
                    );
            }
        }

        /// <summary>
        /// Not cached: each call queries the service for the complaint list.
        /// </summary>
        public DataSet GetServiceCallComplaints(bool includeInactive)
        {
            using (var client = GetVendSysServiceClient())
            {
                return client.Proxy.GetServiceCallComplaints(Credential, includeInactive);
            }
        }

        /// <summary>
        /// Takes no filter, so the key is 'ServiceCallStatus' with an empty argument array and
        /// there is a single cache entry for the whole list.
        /// </summary>
        public DataSet GetServiceCallStatuses()
        {
            const string tableName = "ServiceCallStatus";
            var queryParams = new object[] {};

            if (QueryCache.Contains(tableName, queryParams))
            {
                return QueryCache.Get<DataSet>(tableName, queryParams).Copy();
            }

            using (var client = GetVendSysServiceClient())
            {
                var result = client.Proxy.GetServiceCallStatuses(Credential);
                QueryCache.Store(tableName, queryParams, result);
                return result;
            }
        }

        /// <summary>
        /// Keyed by 'ServiceCallCause', the complaint id and includeInactive. For example, causes
        /// for complaint 4 with and without inactive rows are two separate entries.
        /// SaveServiceCallCause invalidates this name.
        /// </summary>
        public DataSet GetServiceCallCauses(int serviceCallComplaintId, bool includeInactive)
        {
            const string tableName = "ServiceCallCause";
            object[] queryParams = { serviceCallComplaintId, includeInactive };

            if (QueryCache.Contains(tableName, queryParams))
            {
                return QueryCache.Get<DataSet>(tableName, queryParams).Copy();
            }

            using (var client = GetVendSysServiceClient())
            {
                var result = client.Proxy.GetServiceCallCauses(Credential, serviceCallComplaintId, includeInactive);
                QueryCache.Store(tableName, queryParams, result);
                return result;
            }
        }

        /// <summary>
        /// Keyed by 'ServiceCallCorrection', the cause id and includeInactive;
        /// SaveServiceCallCorrection invalidates this name.
        /// </summary>
        public DataSet GetServiceCallCorrections(int serviceCallCauseId, bool includeInactive)
        {
            const string tableName = "ServiceCallCorrection";
            object[] queryParams = { serviceCallCauseId, includeInactive };

            if (QueryCache.Contains(tableName, queryParams))
            {
                return QueryCache.Get<DataSet>(tableName, queryParams).Copy();
            }

            using (var client = GetVendSysServiceClient())
            {
                var result = client.Proxy.GetServiceCallCorrections(Credential, serviceCallCauseId, includeInactive);
                QueryCache.Store(tableName, queryParams, result);
                return result;
            }
        }

        /// <summary>
        /// Uncached pass-through for one service call's item history.
        /// </summary>
        public DataSet GetServiceCallItemHistory(int serviceCallId)
        {
            using (var client = GetVendSysServiceClient())
            {
                return client.Proxy.GetServiceCallItemHistory(Credential, serviceCallId);
            }
        }

        /// <summary>
        /// Uncached; contacts are fetched from the service on every call.
        /// </summary>
        public DataSet GetAccountContacts(int accountId)
        {
            using (var client = GetVendSysServiceClient())
            {
                return client.Proxy.GetAccountContacts(Credential, accountId);
            }
        }

        /// <summary>
        /// The key holds all four flags in order, so up to sixteen flag combinations (2 to the 4th)
        /// can each hold their own entry under 'UsersWithFlags'.
        /// </summary>
        public DataSet GetUsersWithFlags(bool isTechnician, bool includeNull, bool isRouteSupervisor, bool includeAll)
        {
            const string tableName = "UsersWithFlags";
            object[] queryParams = { isTechnician, includeNull, isRouteSupervisor, includeAll };

            if (QueryCache.Contains(tableName, queryParams))
            {
                return QueryCache.Get<DataSet>(tableName, queryParams).Copy();
            }

            using (var client = GetVendSysServiceClient())
            {
                var result = client.Proxy.GetUsersWithFlags(Credential, isTechnician, includeNull, isRouteSupervisor,
                                includeAll);
                QueryCache.Store(tableName, queryParams, result);
                return result;
            }
        }

        /// <summary>
        /// Invalidates 'ServiceCallComplaint' before saving and returns the service's integer
        /// result.
        /// </summary>
        public int SaveServiceCallComplaint(int id, string description, bool active)
        {
            using (var client = GetVendSysServiceClient())
            {
                QueryCache.Invalidate("ServiceCallComplaint");
                return client.Proxy.SaveServiceCallComplaint(Credential, id, description, active);
            }
        }

        /// <summary>
        /// Invalidates 'ServiceCallCause', the name GetServiceCallCauses caches under, before the
        /// save is sent, and returns the service's integer result.
        /// </summary>
        public int SaveServiceCallCause(int id, string description, int serviceCallComplaintId, bool active)
        {
            using (var client = GetVendSysServiceClient())
            {
                QueryCache.Invalidate("ServiceCallCause");
                return client.Proxy.SaveServiceCallCause(Credential, id, description, serviceCallComplaintId, active);
            }
        }

        /// <summary>
        /// Invalidates 'ServiceCallCorrection', the name GetServiceCallCorrections caches under,
        /// before the save is sent.
        /// </summary>
        public int SaveServiceCallCorrection(int id, string description, int serviceCallCauseId, bool active)
        {
            using (var client = GetVendSysServiceClient())
            {
                QueryCache.Invalidate("ServiceCallCorrection");
                return client.Proxy.SaveServiceCallCorrection(Credential, id, description, serviceCallCauseId, active);
            }
        }

        /// <summary>
        /// Hashes the new password with Utility.GetMd5Hash and sends the old password, the new
        /// password and that hash together in one call.
        /// </summary>
        public void ChangeUsersPassword(string oldPassword, string newPassword)
        {
            using (var client = GetVendSysServiceClient())
            {
                var newHash = Utility.GetMd5Hash(newPassword);
                // Local copies are updated only after the remote change returns; if it throws,
                // Credential.Password and the password field both keep the old value, so later
                // calls keep sending the old password.
                client.Proxy.ChangePassword(Credential, oldPassword, newPassword, newHash);

                Credential.Password = newPassword;
                password = newPassword;
            }
        }

        /// <summary>
        /// Uncached; returns the machines for one warehouse, with includeInactive passed through.
        /// </summary>
        public DataSet GetWarehouseMachines(int warehouseId, bool includeInactive)
        {
            using (var client = GetVendSysServiceClient())
            {
                return client.Proxy.GetWarehouseMachines(Credential, warehouseId, includeInactive);
            }
        }

        /// <summary>
        /// Keyed by 'AssetStatus' plus both flags, which gives up to four cached variants.
        /// </summary>
        public DataSet GetAssetStatuses(bool includeInactive, bool includeAll)
        {
            const string tableName = "AssetStatus";
            object[] queryParams = { includeInactive, includeAll };

            if (QueryCache.Contains(tableName, queryParams))
            {
                return QueryCache.Get<DataSet>(tableName, queryParams).Copy();
            }

            using (var client = GetVendSysServiceClient())
            {
                var result = client.Proxy.GetAssetStatuses(Credential, includeInactive, includeAll);
                QueryCache.Store(tableName, queryParams, result);
                return result;
            }
        }

        /// <summary>
        /// Uncached report; showDeviceNumbers and the date range are forwarded unchanged.
        /// </summary>
        public DataSet GetCashlessSalesReport(
            int regionId,
            int routeId,
            int accountId,
            bool showDeviceNumbers,
            DateTime fromDate,
            DateTime toDate)
        {
            using (var client = GetVendSysServiceClient())
            {
                return client.Proxy.GetCashlessSalesReport(
                    Credential, regionId, routeId, accountId, showDeviceNumbers, fromDate, toDate);
            }
        }

        /// <summary>
        /// Uncached; rank, select and laneMinimum are sent as given, with no range check here.
        /// </summary>
        public DataSet GetProductUsageAuditReport(
            int regionId,
            int warehouseId,
            DateTime fromDate,
            DateTime toDate,
            int productCategoryId,
            int accountCategoryId,
            int laneMinimum,
            int rank,
            int select)
        {
            using (var client = GetVendSysServiceClient())
            {
                return client.Proxy.GetProductUsageAuditReport(
                    Credential, regionId, warehouseId, fromDate, toDate,
                    productCategoryId, accountCategoryId, laneMinimum, rank, select);
            }
        }

        /// <summary>
        /// Single-entry cache under 'DeliveryType' with an empty key array; the list is fetched on
        /// the first call and then served as copies until the entry is invalidated.
        /// </summary>
        public DataSet GetDeliveryTypes()
        {
            const string tableName = "DeliveryType";
            object[] queryParams = { };

            if (QueryCache.Contains(tableName, queryParams))
            {
                return QueryCache.Get<DataSet>(tableName, queryParams).Copy();
            }

            using (var client = GetVendSysServiceClient())
            {
                var result = client.Proxy.GetDeliveryTypes(Credential);
                QueryCache.Store(tableName, queryParams, result);
                return result;
            }
        }

        /// <summary>
        /// Same single-entry caching as GetDeliveryTypes, under 'PriceType'.
        /// </summary>
        public DataSet GetPriceTypes()
        {
            const string tableName = "PriceType";
            object[] queryParams = { };

            if (QueryCache.Contains(tableName, queryParams))
            {
                return QueryCache.Get<DataSet>(tableName, queryParams).Copy();
            }

            using (var client = GetVendSysServiceClient())
            {
                var result = client.Proxy.GetPriceTypes(Credential);
                QueryCache.Store(tableName, queryParams, result);
                return result;
            }
        }

        /// <summary>
        /// Same single-entry caching as GetDeliveryTypes, under 'AccountAutoRenew'.
        /// </summary>
        public DataSet GetAccountAutoRenews()
        {
            const string tableName = "AccountAutoRenew";
            object[] queryParams = { };

            if (QueryCache.Contains(tableName, queryParams))
            {
                return QueryCache.Get<DataSet>(tableName, queryParams).Copy();
            }

            using (var client = GetVendSysServiceClient())
            {
                var result = client.Proxy.GetAccountAutoRenews(Credential);
                QueryCache.Store(tableName, queryParams, result);
                return result;
            }
        }

        /// <summary>
        /// Uncached; safetyCycles is a decimal passed through as given.
        /// </summary>
        public DataSet GetMachineParOptimizer(int routeId, DateTime fromDate, decimal safetyCycles)
        {
            using (var client = GetVendSysServiceClient())
            {
                return client.Proxy.GetMachineParOptimizer(Credential, routeId, fromDate, safetyCycles);
            }
        }

        /// <summary>
        /// Writes one lane's par value for an asset; no cache name is invalidated.
        /// </summary>
        public void UpdateMachineLanePar(int assetId, string laneCode, int optimumPar)
        {
            using (var client = GetVendSysServiceClient())
            {
                client.Proxy.UpdateMachineLanePar(Credential, assetId, laneCode, optimumPar);
            }
        }

        /// <summary>
        /// Writes a product minimum for one asset; no cache is touched.
        /// </summary>
        public void UpdateMachineProductMinimum(int assetId, int productId, int suggestedMin)
        {
            using (var client = GetVendSysServiceClient())
            {
                client.Proxy.UpdateMachineProductMinimum(Credential, assetId, productId, suggestedMin);
            }
        }

        /// <summary>
        /// Uncached: planogram types are read from the service on every call, unlike the cached
        /// type lists in this class.
        /// </summary>
        public DataSet GetPlanogramTypes()
        {
            using (var client = GetVendSysServiceClient())
            {
                return client.Proxy.GetPlanogramTypes(Credential);
            }
        }

        /// <summary>
        /// Uncached query ahead of a swap; the three include flags are forwarded as given.
        /// </summary>
        public DataSet GetBulkProductSwap(int productId, int routeId, int warehouseId, bool includeVending,
            bool includeMarkets, bool includeOCS)
        {
            using (var client = GetVendSysServiceClient())
            {
                return
                    client.Proxy.GetBulkProductSwap(Credential, productId, routeId, warehouseId, includeVending,
                        includeMarkets, includeOCS);
            }
        }

        /// <summary>
        /// Assets, accounts and pricing groups are passed as XML strings without parsing here, and
        /// the service's integer result is returned. No cache name is invalidated.
        /// </summary>
        public int DoBulkProductSwap(int oldProductId, int newProductId, string assetsXml, string accountsXml,
            string pricingGroupsXml, bool updateDefaultPlanograms, bool allowSellThrough,
            bool excludeMachinesWithNewProduct)
        {
            using (var client = GetVendSysServiceClient())
            {
                return client.Proxy.DoBulkProductSwap(Credential, oldProductId, newProductId, assetsXml, accountsXml,
                    pricingGroupsXml, updateDefaultPlanograms, allowSellThrough, excludeMachinesWithNewProduct);
            }
        }

        /// <summary>
        /// Sends the bags for a route as an XML string; nothing is returned.
        /// </summary>
        public void SaveCashBagBarcodes(int routeId, string bagsXml)
        {
            using (var client = GetVendSysServiceClient())
            {
                client.Proxy.SaveCashBagBarcodes(Credential, routeId, bagsXml);
            }
        }

        /// <summary>
        /// Uncached; year is a plain int passed through.
        /// </summary>
        public DataSet GetCustomerCenter(int regionId, int routeId, int year, int warehouseId)
        {
            using (var client = GetVendSysServiceClient())
            {
                return client.Proxy.GetCustomerCenter(Credential, regionId, routeId, year, warehouseId);
            }
        }

        /// <summary>
        /// includeOption is an int forwarded without interpretation; cutoff and toDate go to the
        /// service unchanged.
        /// </summary>
        public DataSet GetCustomerCenterDetail(int accountId, DateTime cutoff, DateTime toDate, int includeOption,
            int year)
        {
            using (var client = GetVendSysServiceClient())
            {
                return client.Proxy.GetCustomerCenterDetail(Credential, accountId, cutoff, toDate, includeOption, year);
            }
        }

        /// <summary>
        /// Uncached; routeSupervisorId, routeId and the three include flags are forwarded as given.
        /// </summary>
        public DataSet GetDailyOperationsReport(int warehouseId, DateTime serviceDate, int routeSupervisorId,
            int routeId, bool includeVending, bool includeMarkets, bool includeOcs)
        {
            using (var client = GetVendSysServiceClient())
            {
                return client.Proxy.GetDailyOperationsReport(Credential, warehouseId, serviceDate, routeSupervisorId,
                    routeId, includeVending, includeMarkets, includeOcs);
            }
        }

        /// <summary>
        /// Uncached; the account and date range go to the service as given.
        /// </summary>
        public DataSet GetAccountServiceCalendar(int accountId, DateTime fromDate, DateTime toDate)
        {
            using (var client = GetVendSysServiceClient())
            {
                return client.Proxy.GetAccountServiceCalendar(Credential, accountId, fromDate, toDate);
            }
        }

        /// <summary>
        /// Returns the service's export data for one transfer; nothing is cached.
        /// </summary>
        public DataSet GetInvTransferQuickbooksExport(int invTransferId)
        {
            using (var client = GetVendSysServiceClient())
            {
                return client.Proxy.GetInvTransferQuickbooksExport(Credential, invTransferId);
            }
        }

        /// <summary>
        /// Returns the service's setup model directly; nothing is cached, so each call is a round
        /// trip.
        /// </summary>
        public DynamicsSetupModel GetDynamicsSetup()
        {
            using (var client = GetVendSysServiceClient())
            {
                return client.Proxy.GetDynamicsSetup(Credential);
            }
        }
        /// <summary>
        /// Sends the whole model; no cache name is invalidated.
        /// </summary>
        public void SaveDynamicsSetup(DynamicsSetupModel dynSetup)
        {
            using (var client = GetVendSysServiceClient())
            {
                client.Proxy.SaveDynamicsSetup(Credential, dynSetup);
            }
        }

        /// <summary>
        /// Returns the service's setup model directly, with no caching.
        /// </summary>
        public QuickbooksSetupModel GetQuickbooksSetup()
        {
            using (var client = GetVendSysServiceClient())
            {
                return client.Proxy.GetQuickbooksSetup(Credential);
            }
        }
        /// <summary>
        /// Sends the whole model; no cache name is invalidated.
        /// </summary>
        public void SaveQuickbooksSetup(QuickbooksSetupModel qbSetup)
        {
            using (var client = GetVendSysServiceClient())
            {
                client.Proxy.SaveQuickbooksSetup(Credential, qbSetup);
            }
        }

        /// <summary>
        /// fullDetail is passed through to the service; the result is not cached.
        /// </summary>
        public DataSet GetSalesInvoice(int invTransferId, bool fullDetail)
        {
            using (var client = GetVendSysServiceClient())
            {
                return client.Proxy.GetSalesInvoice(Credential, invTransferId, fullDetail);
            }
        }

        /// <summary>
        /// Packs the nine filter arguments into a GetWarehousePicksRequest, one property per
        /// argument, before calling the service; GetWarehousePicksDetail takes such a request
        /// directly.
        /// </summary>
        public DataSet GetWarehousePicks(int warehouseId, int routeId, int warehouseSectionId, DateTime pickDate,
            bool includeScheduledStops, bool includeOpenOrders, bool includeBackOrders,
            bool includeOrdersPriorToDeliveryDate, bool includeInvoices)
        {
            using (var client = GetVendSysServiceClient())
            {
                return client.Proxy.GetWarehousePicks(Credential, new GetWarehousePicksRequest
                {
                    WarehouseId = warehouseId,
                    RouteId = routeId,
                    WarehouseSectionId = warehouseSectionId,
                    PickDate = pickDate,
                    IncludeScheduledStops = includeScheduledStops,
                    IncludeOpenOrders = includeOpenOrders,
                    IncludeBackOrders = includeBackOrders,
                    IncludeOrdersPriorToDeliveryDate = includeOrdersPriorToDeliveryDate,
                    IncludeInvoices = includeInvoices
                });
            }
        }

        /// <summary>
        /// Forwards the caller's request object unchanged.
        /// </summary>
        public DataSet GetWarehousePicksDetail(GetWarehousePicksRequest request)
        {
            using (var client = GetVendSysServiceClient())
            {
                return client.Proxy.GetWarehousePicksDetail(Credential, request);
            }
        }

        /// <summary>
        /// Uncached read of the setup status model.
        /// </summary>
        public SetupStatusModel GetSetupStatus()
        {
            using (var client = GetVendSysServiceClient())
            {
                return client.Proxy.GetSetupStatus(Credential);
            }
        }

        /// <summary>
        /// The flag on Security.User is set only after the service call returns, so if the call
        /// throws the local flag keeps its earlier value.
        /// </summary>
        public void UpdateSetupStatusVisibility(bool dontShowAtStartup)
        {
            using (var client = GetVendSysServiceClient())
            {
                client.Proxy.UpdateSetupStatusVisibility(Credential, dontShowAtStartup);
                Security.User.DontShowSetupAtStartup = dontShowAtStartup;
            }
        }

        /// <summary>
        /// Sends one setup step; nothing is returned or cached.
        /// </summary>
        public void SaveSetupStep(SetupStep setupStep)
        {
            using (var client = GetVendSysServiceClient())
            {
                client.Proxy.SaveSetupStep(Credential, setupStep);
            }
        }

        /// <summary>
        /// Uncached user list, unlike SearchUsers and GetUsersWithFlags, which go through the
        /// cache.
        /// </summary>
        public DataSet GetUsers(bool includeInactive)
        {
            using (var client = GetVendSysServiceClient())
            {
                return client.Proxy.GetUsers(Credential, includeInactive);
            }
        }

        /// <summary>
        /// Reads the import model from the service on each call.
        /// </summary>
        public ImportAccountsModel GetImportAccounts()
        {
            using (var client = GetVendSysServiceClient())
            {
                return client.Proxy.GetImportAccounts(Credential);
            }
        }

        /// <summary>
        /// Returns the model the service sends back rather than the one passed in, so callers
        /// should use the return value.
        /// </summary>
        public ImportAccountsModel SaveImportAccounts(ImportAccountsModel accounts)
        {
            using (var client = GetVendSysServiceClient())
            {
                return client.Proxy.SaveImportAccounts(Credential, accounts);
            }
        }

        /// <summary>
        /// Uncached; the date range, route and includeAll flag go to the service as given.
        /// </summary>
        public DataSet GetRescheduleAccounts(int warehouseId, DateTime fromDate, DateTime toDate, int routeId, bool includeAll)
        {
            using (var client = GetVendSysServiceClient())
            {
                return client.Proxy.GetRescheduleAccounts(Credential, warehouseId, fromDate, toDate, routeId, includeAll);
            }
        }

        /// <summary>
        /// locationId may be null and is forwarded as null; every other argument is passed through
        /// unchanged.
        /// </summary>
        public void SaveRescheduleAccount(int accountId, int routeId, int? locationId, DateTime scheduleDate, bool service, DateTime newDate, int newRouteId, int rescheduleTypeId, bool fromTracker)
        {
            using (var client = GetVendSysServiceClient())
            {
                client.Proxy.SaveRescheduleAccount(Credential, accountId, routeId, locationId, scheduleDate, service, newDate, newRouteId, rescheduleTypeId, fromTracker);
            }
        }

        /// <summary>
        /// Unlike SaveRescheduleAccount, locationId is required here while newDate, newRouteId and
        /// rescheduleTypeId may be null. rescheduleTypeId defaults to 1 when the caller omits it,
        /// but an explicit null is still forwarded as null.
        /// </summary>
        public void SaveRescheduleAccountAsset(int accountId, int routeId, int locationId, DateTime scheduleDate, bool service, DateTime? newDate, int? newRouteId, int assetId, int? rescheduleTypeId = 1)
        {
            using (var client = GetVendSysServiceClient())
            {
                client.Proxy.SaveRescheduleAccountAsset(Credential, accountId, routeId, locationId, scheduleDate, service, newDate, newRouteId, assetId, rescheduleTypeId);
            }
        }
    }
}
