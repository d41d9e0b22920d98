/*
 * Forwards the client's data requests to a remote service. Each method gets a fresh client from
 * GetVendSysServiceClient, calls the matching Proxy operation with the shared Credential as the
 * first argument, and disposes the client when its using block ends. Lookup-style methods first
 * consult QueryCache, keyed by a table name plus an argument array. On a hit they return a copy of
 * the stored result. On a miss they fetch, store and return the fetched object. Report, detail and
 * write methods skip the cache and reach the service on every call. Credential and QueryCache are
 * state shared across the partial class, so each method here relies on them being set up
 * elsewhere.
 */
#region using

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model;

#endregion

namespace Cytatra.VendSys.WebServiceProxy {
    public partial class ClientProxy {
        #region Web Methods

        /// <summary>
        /// Uncached pass-through. The batch arguments go to the service exactly as given, and
        /// nothing here checks whether autoGenerateBatchNumber and batchNumber agree.
        /// </summary>
        public DataSet GetRouteRoyaltyExport(int exportBatchId, bool autoGenerateBatchNumber, string batchNumber, int regionId, int periodId) {
            // The using block disposes the client after the return value has been produced, and
            // also when the proxy call throws. This is why each method opens its own short-lived
            // client instead of holding one.
            using (VendSysClient endPoint = GetVendSysServiceClient()) {
                return endPoint.Proxy.GetRouteRoyaltyExport(Credential, exportBatchId, autoGenerateBatchNumber, batchNumber, regionId, periodId);
            }
        }

        /// <summary>
        /// Cached route lookup for one account. A repeated call with the same two arguments is
        /// served from QueryCache without a service round trip.
        /// </summary>
        public DataTable GetRoutesByAccount(int accountId, bool includeInactive) {
            // Four route methods store under this same table name. The first element of each key
            // tells the query kinds apart.
            const string tableName = "Route";
            // The key lists the kind tag, then the arguments. For example, accountId 12 with
            // includeInactive true gives {"ByAccount", 12, true}.
            var queryParams = new object[] {"ByAccount", accountId, includeInactive};

            // A hit returns DataTable.Copy(), so a caller that edits or adds rows changes only its
            // own copy, and the next hit again sees the stored rows.
            if (QueryCache.Contains(tableName, queryParams))
                return QueryCache.Get<DataTable>(tableName, queryParams).Copy();

            using (var endPoint = GetVendSysServiceClient()) {
                // If this call throws, Store below is never reached, so a failed fetch leaves no
                // cache entry and the next call retries the service.
                var routes = endPoint.Proxy.GetRoutesByAccount(Credential, accountId, includeInactive);
                // The fetched table is handed to Store and then returned to the caller as the same
                // object.
                QueryCache.Store(tableName, queryParams, routes);
                return routes;
            }
        }

        /// <summary>
        /// All parameters have defaults, so GetRoutesByRegion() asks for region 0 with every flag
        /// false.
        /// </summary>
        public DataTable GetRoutesByRegion(int regionId = 0, bool includeInactive = false, bool includeAll = false, bool includeNullRow = false) {
            const string tableName = "Route";
            // This uses the seven-slot "ByRegionWarehouse" layout with warehouse 0 and the last
            // flag false. GetRoutesByRegion(5, true) builds {"ByRegionWarehouse", 5, 0, true,
            // false, false, false}, the same contents as GetRoutesByRegionWarehouse(5, 0, true,
            // false, false, false).
            var queryParams = new object[] {"ByRegionWarehouse", regionId, 0, includeInactive, includeAll, includeNullRow, false};

            if (QueryCache.Contains(tableName, queryParams))
                return QueryCache.Get<DataTable>(tableName, queryParams).Copy();

            using (var endPoint = GetVendSysServiceClient()) {
                // The service operation receives only the four region arguments. The fixed 0 and
                // false exist only in the cache key.
                var routes = endPoint.Proxy.GetRoutesByRegion(Credential, regionId, includeInactive, includeAll, includeNullRow);
                QueryCache.Store(tableName, queryParams, routes);
                return routes;
            }
        }

        /// <summary>
        /// This is the general form of the region route lookup. Every argument takes part in both
        /// the key and the service call.
        /// </summary>
        public DataTable GetRoutesByRegionWarehouse(int regionId, int warehouseId, bool includeInactive, bool includeAll, bool includeNullRow, bool includeWarehouseOnly) {
            const string tableName = "Route";
            // Slots follow parameter order after the tag, so two calls share an entry only when
            // all six arguments match.
            var queryParams = new object[] {"ByRegionWarehouse", regionId, warehouseId, includeInactive, includeAll, includeNullRow, includeWarehouseOnly};

            if (QueryCache.Contains(tableName, queryParams))
                return QueryCache.Get<DataTable>(tableName, queryParams).Copy();

            using (var endPoint = GetVendSysServiceClient()) {
                var routes = endPoint.Proxy.GetRoutesByRegionWarehouse(Credential, regionId, warehouseId, includeInactive, includeAll, includeNullRow, includeWarehouseOnly);
                QueryCache.Store(tableName, queryParams, routes);
                return routes;
            }
        }

        /// <summary>
        /// Unlike the other route methods, this returns a DataSet and asks the cache for a DataSet
        /// on a hit.
        /// </summary>
        public DataSet GetRoutesByWarehouse(int warehouseId, bool includeInactive, bool includeAll) {
            const string tableName = "Route";
            // This key has four slots: the tag, then warehouseId, includeInactive and includeAll.
            // There is no region slot.
            var queryParams = new object[] {"ByRegionWarehouse", warehouseId, includeInactive, includeAll};

            if (QueryCache.Contains(tableName, queryParams))
                return QueryCache.Get<DataSet>(tableName, queryParams).Copy();

            using (var endPoint = GetVendSysServiceClient()) {
                var routes = endPoint.Proxy.GetRoutesByWarehouse(Credential, warehouseId, includeInactive, includeAll);
                QueryCache.Store(tableName, queryParams, routes);
                return routes;
            }
        }

        /// <summary>
        /// Uncached report. Dates and filters are forwarded in the listed order with no range or
        /// consistency check here, so fromDate later than toDate reaches the service as is.
        /// </summary>
        public DataSet GetSalesInvoiceHistoryReport(int regionId, int warehouseId, int customerId, DateTime fromDate, DateTime toDate, bool showProductDetail, bool showInvoiceDetail, int salesRepId,
            bool groupByRoute, int productGroupId) {
            using (VendSysClient endPoint = GetVendSysServiceClient()) {
                return endPoint.Proxy.GetSalesInvoiceHistoryReport(Credential, regionId, warehouseId, customerId, fromDate, toDate, showProductDetail, showInvoiceDetail, salesRepId, groupByRoute,
                    productGroupId);
            }
        }

        /// <summary>
        /// Uncached report. The three include flags are forwarded unchanged, and nothing here
        /// rejects a call with all three false.
        /// </summary>
        public DataSet GetSalesTaxReport(int regionId, int warehouseId, int accountId, DateTime fromDate, DateTime toDate, int routeId, int orderBy, string state, string taxfilter,
            bool includeVending, bool includeMarkets, bool includeOCS) {
            using (VendSysClient endPoint = GetVendSysServiceClient()) {
                return endPoint.Proxy.GetSalesTaxReport(Credential, regionId, warehouseId, accountId, fromDate, toDate, routeId, orderBy, state, taxfilter, includeVending, includeMarkets, includeOCS);
            }
        }

        /// <summary>
        /// The argument array is empty, so every call looks up the same single entry. The first
        /// call fetches from the service and later calls get copies.
        /// </summary>
        public DataSet GetSelectionMatrices() {
            const string tableName = "SelectionMatrix";
            // An empty array rather than null keeps the same Contains/Get/Store call shape as the
            // keyed lookups.
            var queryParams = new object[0];

            if (QueryCache.Contains(tableName, queryParams))
                return QueryCache.Get<DataSet>(tableName, queryParams).Copy();

            using (var endPoint = GetVendSysServiceClient()) {
                var selectionMatrices = endPoint.Proxy.GetSelectionMatrices(Credential);
                QueryCache.Store(tableName, queryParams, selectionMatrices);
                return selectionMatrices;
            }
        }

        /// <summary>
        /// Cached per model. The key holds modelId alone, so each model has its own entry under
        /// this table name.
        /// </summary>
        public DataTable GetSelectionsForModel(int modelId) {
            const string tableName = "ModelSelection";
            var queryParams = new object[] {modelId};

            if (QueryCache.Contains(tableName, queryParams))
                return QueryCache.Get<DataTable>(tableName, queryParams).Copy();

            using (var endPoint = GetVendSysServiceClient()) {
                var selectionsForModel = endPoint.Proxy.GetSelectionsForModel(Credential, modelId);
                QueryCache.Store(tableName, queryParams, selectionsForModel);
                return selectionsForModel;
            }
        }

        /// <summary>
        /// Uncached lookup by a single restock id.
        /// </summary>
        public DataSet GetServiceAdjustment(int restockId) {
            using (VendSysClient endPoint = GetVendSysServiceClient()) {
                return endPoint.Proxy.GetServiceAdjustment(Credential, restockId);
            }
        }

        /// <summary>
        /// Same pattern keyed by route, always fetched fresh from the service.
        /// </summary>
        public DataSet GetServiceAdjustments(int routeId) {
            using (VendSysClient endPoint = GetVendSysServiceClient()) {
                return endPoint.Proxy.GetServiceAdjustments(Credential, routeId);
            }
        }

        /// <summary>
        /// The date range comes before includeOption here, while GetServiceCardReport takes
        /// includeOption first. Each method forwards in its own parameter order.
        /// </summary>
        public DataSet GetServiceCardDetailReport(int regionId, int warehouseId, int routeId, DateTime fromDate, DateTime toDate, int includeOption, int restockId) {
            using (VendSysClient endPoint = GetVendSysServiceClient()) {
                return endPoint.Proxy.GetServiceCardDetailReport(Credential, regionId, warehouseId, routeId, fromDate, toDate, includeOption, restockId);
            }
        }

        /// <summary>
        /// machineType is the last argument and goes straight to the service, with no cache
        /// involved.
        /// </summary>
        public DataSet GetServiceCardReport(int regionId, int warehouseId, int routeId, int includeOption, DateTime fromDate, DateTime toDate, int machineType) {
            using (VendSysClient endPoint = GetVendSysServiceClient()) {
                return endPoint.Proxy.GetServiceCardReport(Credential, regionId, warehouseId, routeId, includeOption, fromDate, toDate, machineType);
            }
        }

        /// <summary>
        /// serviceDate and toDate are passed as given and are not compared here.
        /// </summary>
        public DataSet GetServiceCash(int routeId, DateTime serviceDate, DateTime toDate) {
            using (VendSysClient endPoint = GetVendSysServiceClient()) {
                return endPoint.Proxy.GetServiceCash(Credential, routeId, serviceDate, toDate);
            }
        }

        /// <summary>
        /// Uncached per-asset lookup.
        /// </summary>
        public DataSet GetServiceDetail(int assetId) {
            using (VendSysClient endPoint = GetVendSysServiceClient()) {
                return endPoint.Proxy.GetServiceDetail(Credential, assetId);
            }
        }

        /// <summary>
        /// Nullable restockId, serviceDate and serviceRouteId reach the service as null when unset.
        /// newRestockId is filled by the proxy call, whose signature puts the out argument first,
        /// so it is assigned before this method returns.
        /// </summary>
        public DataSet GetServiceMachine(int assetId, int? restockId, int restockTypeId, DateTime? serviceDate, bool createNew, bool returnReportActions, bool returnAccountInfo, bool returnMessages,
            bool returnHistory, bool returnDetail, int visitNumber, int? serviceRouteId, out int newRestockId) {
            using (VendSysClient endPoint = GetVendSysServiceClient()) {
                return endPoint.Proxy.GetServiceMachine(out newRestockId, Credential, assetId, restockId, restockTypeId, serviceDate, createNew, returnReportActions, returnAccountInfo, returnMessages,
                    returnHistory, returnDetail, visitNumber, serviceRouteId);
            }
        }

        /// <summary>
        /// Uncached lookup by restock id alone.
        /// </summary>
        public DataSet GetServiceMachineByRestockId(int restockId) {
            using (VendSysClient endPoint = GetVendSysServiceClient()) {
                return endPoint.Proxy.GetServiceMachineByRestockId(Credential, restockId);
            }
        }

        /// <summary>
        /// Needs both the asset and the restock id; no cache.
        /// </summary>
        public DataSet GetServiceMachineDetail(int assetId, int restockId) {
            using (VendSysClient endPoint = GetVendSysServiceClient()) {
                return endPoint.Proxy.GetServiceMachineDetail(Credential, assetId, restockId);
            }
        }

        /// <summary>
        /// dynamicScheduling is forwarded unchanged; the list is fetched fresh on each call.
        /// </summary>
        public DataSet GetServiceMachines(int regionId, int warehouseId, int routeId, DateTime serviceDate, bool dynamicScheduling) {
            using (VendSysClient endPoint = GetVendSysServiceClient()) {
                return endPoint.Proxy.GetServiceMachines(Credential, regionId, warehouseId, routeId, serviceDate, dynamicScheduling);
            }
        }

        /// <summary>
        /// Uncached and keyed by route and schedule date.
        /// </summary>
        public DataSet GetServicesForRoute(int routeId, DateTime scheduleDate) {
            using (VendSysClient endPoint = GetVendSysServiceClient()) {
                return endPoint.Proxy.GetServicesForRoute(Credential, routeId, scheduleDate);
            }
        }

        /// <summary>
        /// Takes no arguments, yet it is not cached, unlike GetSelectionMatrices or GetTimeZones.
        /// </summary>
        public DataSet GetServiceTaskModelCategories() {
            using (VendSysClient endPoint = GetVendSysServiceClient()) {
                return endPoint.Proxy.GetServiceTaskModelCategories(Credential);
            }
        }

        /// <summary>
        /// Cached task list. The key is {0, 0, includeInactive}, using the same three-slot layout
        /// that GetServiceTasksForModel builds.
        /// </summary>
        public DataSet GetServiceTasks(bool includeInactive) {
            const string tableName = "ServiceTask";
            // The two leading zeros fill the model and category slots. For example,
            // includeInactive true gives {0, 0, true}.
            var queryParams = new object[] {0, 0, includeInactive};

            if (QueryCache.Contains(tableName, queryParams))
                return QueryCache.Get<DataSet>(tableName, queryParams).Copy();

            using (var endPoint = GetVendSysServiceClient()) {
                var tasks = endPoint.Proxy.GetServiceTasks(Credential, includeInactive);
                QueryCache.Store(tableName, queryParams, tasks);
                return tasks;
            }
        }

        /// <summary>
        /// The third slot is fixed to false because this lookup has no inactive switch.
        /// GetServiceTasksForModel(0, 0) therefore builds the same contents as
        /// GetServiceTasks(false).
        /// </summary>
        public DataSet GetServiceTasksForModel(int modelId, int modelCategoryId) {
            const string tableName = "ServiceTask";
            var queryParams = new object[] {modelId, modelCategoryId, false};

            if (QueryCache.Contains(tableName, queryParams))
                return QueryCache.Get<DataSet>(tableName, queryParams).Copy();

            using (var endPoint = GetVendSysServiceClient()) {
                var modelTasks = endPoint.Proxy.GetServiceTasksForModel(Credential, modelId, modelCategoryId);
                QueryCache.Store(tableName, queryParams, modelTasks);
                return modelTasks;
            }
        }

        /// <summary>
        /// With the default includeAll false, GetStates() uses the key {false}.
        /// </summary>
        public DataSet GetStates(bool includeAll = false) {
            const string tableName = "State";
            var queryParams = new object[] { includeAll};

            if (QueryCache.Contains(tableName, queryParams))
                return QueryCache.Get<DataSet>(tableName, queryParams).Copy();

            using (var endPoint = GetVendSysServiceClient()) {
                var states = endPoint.Proxy.GetStates(Credential, includeAll);
                QueryCache.Store(tableName, queryParams, states);
                return states;
            }
        }

        /// <summary>
        /// Returns a DataTable and is uncached, so every call reaches the service.
        /// </summary>
        public DataTable GetStockCountDates(int periodId, int transferTypeId, int warehouseId, int routeId) {
            using (VendSysClient endPoint = GetVendSysServiceClient()) {
                return endPoint.Proxy.GetStockCountDates(Credential, periodId, transferTypeId, warehouseId, routeId);
            }
        }

        /// <summary>
        /// Uncached report for one warehouse and route.
        /// </summary>
        public DataSet GetStockCountReport(int warehouseId, int routeId, int transferTypeId) {
            using (VendSysClient endPoint = GetVendSysServiceClient()) {
                return endPoint.Proxy.GetStockCountReport(Credential, warehouseId, routeId, transferTypeId);
            }
        }

        /// <summary>
        /// minimumVariance and warehouseSectionId are forwarded unchanged; any filtering on them
        /// happens in the service.
        /// </summary>
        public DataSet GetStockCountVarianceReport(int warehouseId, int routeId, DateTime date, int transferTypeId, int warehouseSectionId, int minimumVariance) {
            using (VendSysClient endPoint = GetVendSysServiceClient()) {
                return endPoint.Proxy.GetStockCountVarianceReport(Credential, warehouseId, routeId, date, transferTypeId, warehouseSectionId, minimumVariance);
            }
        }

        /// <summary>
        /// groupByVisit and groupByOption are sent together as given; nothing here resolves how
        /// they combine.
        /// </summary>
        public DataSet GetAccountSubsidyReport(int regionId, int accountId, DateTime fromDate, DateTime toDate, bool groupByVisit, int groupByOption) {
            using (VendSysClient endPoint = GetVendSysServiceClient()) {
                return endPoint.Proxy.GetAccountSubsidyReport(Credential, regionId, accountId, fromDate, toDate, groupByVisit, groupByOption);
            }
        }

        /// <summary>
        /// An existence check that goes to the service on each call, since no cache is involved.
        /// The bool comes back directly from the proxy.
        /// </summary>
        public bool GetSupplierInvoiceNumberExists(int transferId, string invoiceNumber, int transferTypeId, int supplierId) {
            using (VendSysClient endPoint = GetVendSysServiceClient()) {
                return endPoint.Proxy.GetSupplierInvoiceNumberExists(Credential, transferId, invoiceNumber, transferTypeId, supplierId);
            }
        }

        /// <summary>
        /// Uncached, with four filter ids forwarded in order.
        /// </summary>
        public DataSet GetSupplierProducts(int warehouseId, int supplierId, int productCategoryId, int productGroupId) {
            using (VendSysClient endPoint = GetVendSysServiceClient()) {
                return endPoint.Proxy.GetSupplierProducts(Credential, warehouseId, supplierId, productCategoryId, productGroupId);
            }
        }

        /// <summary>
        /// Convenience overload. GetSuppliers(7) runs GetSuppliers(7, 0, false, false, false), so
        /// it shares the cache entry of that explicit call.
        /// </summary>
        public DataTable GetSuppliers(int warehouseId) {
            return GetSuppliers(warehouseId, 0, false, false, false);
        }

        public DataTable GetSuppliers(int warehouseId, int regionId, bool includeInactive, bool includeNullRow, bool includeAll) {
            const string tableName = "Supplier";
            // Five-slot key in parameter order, so each combination of filters has its own entry.
            var queryParams = new object[] {warehouseId, regionId, includeInactive, includeNullRow, includeAll};

            if (QueryCache.Contains(tableName, queryParams))
                return QueryCache.Get<DataTable>(tableName, queryParams).Copy();

            using (var endPoint = GetVendSysServiceClient()) {
                var suppliers = endPoint.Proxy.GetSuppliers(Credential, warehouseId, regionId, includeInactive, includeNullRow, includeAll);
                QueryCache.Store(tableName, queryParams, suppliers);
                return suppliers;
            }
        }

        /// <summary>
        /// Supplier details are always fetched fresh.
        /// </summary>
        public DataSet GetSuppliersDetails(bool includeInactive) {
            using (VendSysClient endPoint = GetVendSysServiceClient()) {
                return endPoint.Proxy.GetSuppliersDetails(Credential, includeInactive);
            }
        }

        /// <summary>
        /// Returns a model list rather than a DataSet, straight from the proxy with no cache.
        /// </summary>
        public List<Cytatra.VendSys.Model.Inventory.SupplierWarehouseModel> GetSupplierWarehouses(int id) {
            using (VendSysClient endPoint = GetVendSysServiceClient()) {
                return endPoint.Proxy.GetSupplierWarehouses(Credential, id);
            }
        }

        /// <summary>
        /// Defaults give GetTaxCodes() the key {0, false}.
        /// </summary>
        public DataSet GetTaxCodes(int regionId = 0, bool includeInactive = false) {
            const string tableName = "TaxCode";
            var queryParams = new object[] {regionId, includeInactive};

            if (QueryCache.Contains(tableName, queryParams))
                return QueryCache.Get<DataSet>(tableName, queryParams).Copy();

            using (var endPoint = GetVendSysServiceClient()) {
                var taxCodes = endPoint.Proxy.GetTaxCodes(Credential, regionId, includeInactive);
                QueryCache.Store(tableName, queryParams, taxCodes);
                return taxCodes;
            }
        }

        /// <summary>
        /// Empty key, so one shared entry serves every caller.
        /// </summary>
        public DataSet GetTimeZones() {
            const string tableName = "TimeZone";
            var queryParams = new object[0];

            if (QueryCache.Contains(tableName, queryParams))
                return QueryCache.Get<DataSet>(tableName, queryParams).Copy();

            using (var endPoint = GetVendSysServiceClient()) {
                var timeZones = endPoint.Proxy.GetTimeZones(Credential);
                QueryCache.Store(tableName, queryParams, timeZones);
                return timeZones;
            }
        }

        /// <summary>
        /// toDate comes before fromDate in both this signature and the proxy call, so callers must
        /// pass them in that order.
        /// </summary>
        public DataSet GetTransactionListingReport(int regionId, int warehouseId, int transferTypeId, DateTime toDate, int groupBy, DateTime fromDate, bool includeDeletedTransactions) {
            using (VendSysClient endPoint = GetVendSysServiceClient()) {
                return endPoint.Proxy.GetTransactionListingReport(Credential, regionId, warehouseId, transferTypeId, toDate, groupBy, fromDate, includeDeletedTransactions);
            }
        }

        /// <summary>
        /// Cached by the two flags. The four combinations are stored as separate entries.
        /// </summary>
        public DataTable GetTransferTypes(bool includeAll, bool canBeConfirmedOnly) {
            const string tableName = "TransferType";
            var queryParams = new object[] {includeAll, canBeConfirmedOnly};

            if (QueryCache.Contains(tableName, queryParams))
                return QueryCache.Get<DataTable>(tableName, queryParams).Copy();

            using (var endPoint = GetVendSysServiceClient()) {
                var transferTypes = endPoint.Proxy.GetTransferTypes(Credential, includeAll, canBeConfirmedOnly);
                QueryCache.Store(tableName, queryParams, transferTypes);
                return transferTypes;
            }
        }

        /// <summary>
        /// Single-entry cache for units of measure, following the same empty-key pattern as time
        /// zones.
        /// </summary>
        public DataSet GetUnitsOfMeasure() {
            const string tableName = "UnitOfMeasure";
            var queryParams = new object[0];

            if (QueryCache.Contains(tableName, queryParams))
                return QueryCache.Get<DataSet>(tableName, queryParams).Copy();

            using (var endPoint = GetVendSysServiceClient()) {
                var unitsOfMeasure = endPoint.Proxy.GetUnitsOfMeasure(Credential);
                QueryCache.Store(tableName, queryParams, unitsOfMeasure);

                return unitsOfMeasure;
            }
        }

        /// <summary>
        /// Uncached user record by id.
        /// </summary>
        public DataSet GetUser(int userId) {
            using (VendSysClient endPoint = GetVendSysServiceClient()) {
                return endPoint.Proxy.GetUser(Credential, userId);
            }
        }

        /// <summary>
        /// The using has no braces, so the single return statement is its body and the client is
        /// disposed after the time is read.
        /// </summary>
        public DateTime GetUserTime() {
            using (VendSysClient endPoint = GetVendSysServiceClient())
                return endPoint.Proxy.GetUserTime(Credential);
        }

        /// <summary>
        /// Uncached report; invGLCodeId and includeOption are forwarded unchanged.
        /// </summary>
        public DataSet GetWarehouseAdjustmentReport(int regionId, int warehouseId, int invGLCodeId, int includeOption, DateTime fromDate, DateTime toDate) {
            using (VendSysClient endPoint = GetVendSysServiceClient()) {
                return endPoint.Proxy.GetWarehouseAdjustmentReport(Credential, regionId, warehouseId, invGLCodeId, includeOption, fromDate, toDate);
            }
        }

        /// <summary>
        /// Eight arguments go to the service in the listed order. The two "only" flags narrow the
        /// product lines server-side.
        /// </summary>
        public DataSet GetWarehouseInvTransfer(int invTransferId, int transferTypeId, int warehouseId, int supplierId, int accountId, bool supplierProductsOnly, bool orderProductsOnly, int orderId) {
            using (VendSysClient endPoint = GetVendSysServiceClient()) {
                return endPoint.Proxy.GetWarehouseInvTransfer(Credential, invTransferId, transferTypeId, warehouseId, supplierId, accountId, supplierProductsOnly, orderProductsOnly, orderId);
            }
        }

        /// <summary>
        /// Six-slot key in parameter order, so the two boolean filters each split the cache.
        /// </summary>
        public DataSet GetWarehouseProducts(int warehouseId, int productCategoryId, int productGroupId, int nutritionalGroupId, bool onlyUsdaCompliantProducts, bool onlyFitPickSelectProducts) {
            const string tableName = "WarehouseProduct";
            var queryParams = new object[] {warehouseId, productCategoryId, productGroupId, nutritionalGroupId, onlyUsdaCompliantProducts, onlyFitPickSelectProducts};

            if (QueryCache.Contains(tableName, queryParams))
                return QueryCache.Get<DataSet>(tableName, queryParams).Copy();

            using (var endPoint = GetVendSysServiceClient()) {
                var products = endPoint.Proxy.GetWarehouseProducts(Credential, warehouseId, productCategoryId, productGroupId, nutritionalGroupId, onlyUsdaCompliantProducts, onlyFitPickSelectProducts);
                QueryCache.Store(tableName, queryParams, products);

                return products;
            }
        }

        /// <summary>
        /// Uncached. periodType and groupBy are forwarded as plain integers, so their meanings are
        /// set by the service.
        /// </summary>
        public DataSet GetWarehouseReconciliation(int periodId, int regionId, int warehouseId, DateTime toDate, int periodType, int warehouseSectionId, int groupBy, bool includeUnconfirmedTransactions) {
            using (VendSysClient endPoint = GetVendSysServiceClient()) {
                return
                    endPoint.Proxy.GetWarehouseReconciliation(Credential, periodId, regionId, warehouseId, toDate, periodType, warehouseSectionId, groupBy, includeUnconfirmedTransactions);
            }
        }

        /// <summary>
        /// unitCost is part of the filter and is passed unchanged as a decimal, so it must match
        /// the service's value for the row of interest.
        /// </summary>
        public DataSet GetWarehouseReconciliationDetails(int regionId, int warehouseId, DateTime fromDate, DateTime toDate, int warehouseSectionId, int productId, decimal unitCost,
            bool includeUnconfirmedTransactions) {
            using (VendSysClient endPoint = GetVendSysServiceClient()) {
                return
                    endPoint.Proxy.GetWarehouseReconciliationDetails(Credential, regionId, warehouseId, fromDate, toDate, warehouseSectionId, productId, unitCost,
                        includeUnconfirmedTransactions);
            }
        }

        /// <summary>
        /// Overload without a region. Its key {0, includeInactive, includeNullRow, includeAll} has
        /// the same contents as the key the region overload builds for region 0.
        /// </summary>
        public DataSet GetWarehouses(bool includeInactive, bool includeNullRow, bool includeAll) {
            const string tableName = "Warehouse";
            var queryParams = new object[] {0, includeInactive, includeNullRow, includeAll};

            if (QueryCache.Contains(tableName, queryParams))
                return QueryCache.Get<DataSet>(tableName, queryParams).Copy();

            using (GetVendSysServiceClient()) {
                // On a miss this delegates to the region overload with region 0. That overload
                // repeats the Contains check, then fetches and stores the result, after which this
                // method stores the same object again under the same key contents.
                var warehouses = GetWarehouses(0, includeInactive, includeNullRow, includeAll);
                QueryCache.Store(tableName, queryParams, warehouses);

                return warehouses;
            }
        }

        /// <summary>
        /// Region-specific form with a four-slot key. For example, region 3 with all flags false
        /// gives {3, false, false, false}.
        /// </summary>
        public DataSet GetWarehouses(int regionId, bool includeInactive, bool includeNullRow, bool includeAll) {
            const string tableName = "Warehouse";
            var queryParams = new object[] {regionId, includeInactive, includeNullRow, includeAll};

            if (QueryCache.Contains(tableName, queryParams))
                return QueryCache.Get<DataSet>(tableName, queryParams).Copy();

            using (var endPoint = GetVendSysServiceClient()) {
                // Only this overload calls the service directly. The region-less overload reaches
                // the service through it.
                var warehouses = endPoint.Proxy.GetWarehouses(Credential, regionId, includeInactive, includeNullRow, includeAll);
                QueryCache.Store(tableName, queryParams, warehouses);

                return warehouses;
            }
        }

        /// <summary>
        /// Cached by the two flags, in the same way as GetTransferTypes.
        /// </summary>
        public DataSet GetWarehouseSections(bool includeInactive, bool includeAll) {
            const string tableName = "WarehouseSection";
            var queryParams = new object[] {includeInactive, includeAll};

            if (QueryCache.Contains(tableName, queryParams))
                return QueryCache.Get<DataSet>(tableName, queryParams).Copy();

            using (var endPoint = GetVendSysServiceClient()) {
                var sections = endPoint.Proxy.GetWarehouseSections(Credential, includeInactive, includeAll);
                QueryCache.Store(tableName, queryParams, sections);
                return sections;
            }
        }

        /// <summary>
        /// Uncached report. groupByRoute is the only grouping switch forwarded.
        /// </summary>
        public DataSet GetWasteReconciliation(int regionId, int warehouseId, int routeId, int periodId, DateTime fromDate, DateTime toDate, bool groupByRoute) {
            using (VendSysClient endPoint = GetVendSysServiceClient()) {
                return endPoint.Proxy.GetWasteReconciliation(Credential, regionId, warehouseId, routeId, periodId, fromDate, toDate, groupByRoute);
            }
        }

        /// <summary>
        /// Detail for one product over the same filters as GetWasteReconciliation, fetched fresh
        /// each time.
        /// </summary>
        public DataSet GetWasteReconciliationDetail(int regionId, int warehouseId, int routeId, int periodId, DateTime fromDate, DateTime toDate, int productId) {
            using (VendSysClient endPoint = GetVendSysServiceClient()) {
                return endPoint.Proxy.GetWasteReconciliationDetail(Credential, regionId, warehouseId, routeId, periodId, fromDate, toDate, productId);
            }
        }

        /// <summary>
        /// Uncached; returns the detail table for one restock.
        /// </summary>
        public DataTable LightSpeed_GetRestockDetails(int restockId) {
            using (VendSysClient endPoint = GetVendSysServiceClient()) {
                return endPoint.Proxy.LightSpeed_GetRestockDetails(Credential, restockId);
            }
        }

        /// <summary>
        /// Uncached list for one route and service date.
        /// </summary>
        public DataTable LightSpeed_GetRestocks(int routeId, DateTime serviceDate) {
            using (VendSysClient endPoint = GetVendSysServiceClient()) {
                return endPoint.Proxy.LightSpeed_GetRestocks(Credential, routeId, serviceDate);
            }
        }

        /// <summary>
        /// A write with no return value. quantity is sent unchanged, and any exception from the
        /// service propagates to the caller after the client is disposed.
        /// </summary>
        public void LightSpeed_ProductPickedOrReturned(int routeId, DateTime date, int productId, int quantity) {
            using (VendSysClient endPoint = GetVendSysServiceClient()) {
                endPoint.Proxy.LightSpeed_ProductPickedOrReturned(Credential, routeId, date, productId, quantity);
            }
        }

        /// <summary>
        /// Updates a single lane of a restock. The ordered and delivered product ids and quantities
        /// are sent as separate values.
        /// </summary>
        public void LightSpeed_UpdateRestockDetail(int restockId, int laneIndex, int productOrderedId, int productDeliveredId, int quantityOrdered, int quantityDelivered) {
            using (VendSysClient endPoint = GetVendSysServiceClient()) {
                endPoint.Proxy.LightSpeed_UpdateRestockDetail(Credential, restockId, laneIndex, productOrderedId, productDeliveredId, quantityOrdered, quantityDelivered);
            }
        }

        /// <summary>
        /// The caller's DataSet is sent to the service, and the recalculated DataSet returned by
        /// the service is what comes back.
        /// </summary>
        public DataSet RecalculateProposedPlanogram(DataSet dsRecalc, DateTime fromDate, DateTime toDate) {
            using (VendSysClient endPoint = GetVendSysServiceClient()) {
                return endPoint.Proxy.RecalculateProposedPlanogram(Credential, dsRecalc, fromDate, toDate);
            }
        }

        /// <summary>
        /// cashBagId may be null and is forwarded as such. The call returns nothing, so a failure
        /// shows only as an exception.
        /// </summary>
        public void ReleaseCashBag(int restockId, int? cashBagId, DateTime dateEntered) {
            using (VendSysClient endPoint = GetVendSysServiceClient()) {
                endPoint.Proxy.ReleaseCashBag(Credential, restockId, cashBagId, dateEntered);
            }
        }

        #endregion Web Methods
    }
}
