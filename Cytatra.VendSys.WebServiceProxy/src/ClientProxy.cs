/*
 * Forwards requests to the VendSys web service. Each method gets a service client from
 * GetVendSysServiceClient inside a using block, calls the matching operation on its Proxy with the
 * shared Credential first and the caller's arguments after, and disposes the client once the
 * result is back. Lookups for reference lists check QueryCache first, keyed by a query id string
 * plus an object array of the arguments. A hit returns a Copy of the cached DataSet or DataTable;
 * a miss asks the service, stores the result and returns it. Reports, exports, single records and
 * saves skip the cache, and some overloads only fill defaults before delegating.
 */
using System;
using System.CodeDom.Compiler;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Net.Mail;
using System.ServiceModel;
using System.ServiceModel.Configuration;
using System.Timers;
using System.Windows.Forms;
using System.Xml.Schema;
using System.Xml.Serialization;
using Infragistics.Win.UltraWinGrid;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model;
using Cytatra.VendSys.Model.Enums;
using Cytatra.VendSys.Model.Inventory;
using Cytatra.VendSys.Model.Product;
using Cytatra.VendSys.Model.Reports;
using Cytatra.VendSys.Model.Requests;
using Cytatra.VendSys.Model.Responses;

namespace Cytatra.VendSys.WebServiceProxy {
    public partial class ClientProxy
    {
        /// <summary>
        /// Not cached: every call opens its own client and asks the service, so repeated calls with
        /// identical ids each get a fresh result.
        /// </summary>
        public DataSet GetDefaultPlanogram(int accountCategoryId, int modelId, int warehouseId)
        {
            using (var client = GetVendSysServiceClient())
            {
                return client.Proxy.GetDefaultPlanogram(Credential,accountCategoryId,modelId,warehouseId);
            }
        }

        /// <summary>
        /// modelCategoryId and showAllDefaults are sent to the service as given; the returned set
        /// is not filtered or cached here.
        /// </summary>
        public DataSet GetDefaultPlanograms(int accountCategoryId, int modelId, int warehouseId
          , int modelCategoryId, bool showAllDefaults) {
            using (var client = GetVendSysServiceClient()) {
                return client.Proxy.GetDefaultPlanograms(Credential, accountCategoryId,modelId,
                  warehouseId, modelCategoryId, showAllDefaults);
            }
        }

        /// <summary>
        /// Returns a DataTable rather than a DataSet, and reads the batches live on each call with
        /// no QueryCache entry.
        /// </summary>
        public DataTable GetExportBatches(int exportTypeId, int regionId, int periodId, int warehouseId) {
            using (var client = GetVendSysServiceClient()) {
                return client.Proxy.GetExportBatches(Credential, exportTypeId, regionId, periodId, warehouseId);
            }
        }

        /// <summary>
        /// This is the cache pattern the lookup methods below share. The key is the query id plus
        /// the arguments in order, so the same fromDate with a different periodType is a separate
        /// entry. On a hit the cached DataSet is copied before it is returned, so edits the caller
        /// makes to that copy do not change the cached set.
        /// </summary>
        public DataSet GetFinancialPeriods(DateTime fromDate, Cytatra.VendSys.Model.Enums.PeriodType periodType)
        {
            var queryId = "Period";
            var queryParams = new object[] { fromDate, periodType };
            if (QueryCache.Contains(queryId, queryParams))
            {
                return QueryCache.Get<DataSet>(queryId, queryParams).Copy();
            }
            else
            {
                using (var client = GetVendSysServiceClient())
                {
                    // The client is opened only on a miss; a hit never reaches the service.
                    var ds = client.Proxy.GetFinancialPeriods(Credential, fromDate, periodType);
                    // Stored before returning, so the next call with equal arguments is served
                    // from the cache.
                    QueryCache.Store(queryId, queryParams, ds);
                    return ds;
                }
            }
        }

        /// <summary>
        /// isExport is forwarded to the service unchanged, and the result is never cached.
        /// </summary>
        public DataSet GetForecastingReviewReport(int routeId, int assetId, DateTime fromDate, DateTime toDate, 
            bool isExport) {
            using (var client = GetVendSysServiceClient()) {
                return client.Proxy.GetForecastingReviewReport(Credential, routeId, assetId, fromDate, toDate, isExport);
            }
        }

        /// <summary>
        /// autoGenerateBatchNumber and batchNumber both go to the service as given, alongside the
        /// export batch, region and period ids.
        /// </summary>
        public DataSet GetGeneralLedgerExport(int exportBatchId, bool autoGenerateBatchNumber, string batchNumber,
            int regionId, int periodId) {
            using (var client = GetVendSysServiceClient()) {
                return client.Proxy.GetGeneralLedgerExport(Credential, exportBatchId, autoGenerateBatchNumber,
                    batchNumber,regionId, periodId);
            }
        }

        /// <summary>
        /// The key holds regionId alone, so each region has its own entry: regionId 4 and regionId
        /// 7 are two entries.
        /// </summary>
        public DataSet GetGLAccountRegions(int regionId) {
            var queryId = "GLAccountRegion";
            var queryParams = new object[] { regionId };
            if (QueryCache.Contains(queryId, queryParams)) {
                return QueryCache.Get<DataSet>(queryId, queryParams).Copy();
            } else {
                using (var client = GetVendSysServiceClient()) {
                    var ds = client.Proxy.GetGLAccountRegions(Credential, regionId);
                    QueryCache.Store(queryId, queryParams, ds);
                    return ds;
                }
            }
        }

        /// <summary>
        /// The parameter array is empty, so a single cache entry serves every call.
        /// </summary>
        public DataSet GetHolidays() {
            var queryId = "Holiday";
            var queryParams = new object[] { };
            if (QueryCache.Contains(queryId, queryParams)) {
                return QueryCache.Get<DataSet>(queryId, queryParams).Copy();
            } else {
                using (var client = GetVendSysServiceClient()) {
                    var ds = client.Proxy.GetHolidays(Credential);
                    QueryCache.Store(queryId, queryParams, ds);
                    return ds;
                }
            }
        }

        /// <summary>
        /// Same cache pattern with a DataTable; DataTable.Copy duplicates both the schema and the
        /// rows for the caller.
        /// </summary>
        public DataTable GetInventoryTypes() {
            var queryId = "InventoryType";
            var queryParams = new object[] { };
            if (QueryCache.Contains(queryId, queryParams)) {
                return QueryCache.Get<DataTable>(queryId, queryParams).Copy();
            } else {
                using (var client = GetVendSysServiceClient()) {
                    var dt = client.Proxy.GetInventoryTypes(Credential);
                    QueryCache.Store(queryId, queryParams, dt);
                    return dt;
                }
            }
        }

        public DataSet GetInvGLCodeRegions(int id) {
            var queryId = "InvGLCodeRegion";
            var queryParams = new object[] { id };
            if (QueryCache.Contains(queryId, queryParams)) {
                return QueryCache.Get<DataSet>(queryId, queryParams).Copy();
            } else {
                using (var client = GetVendSysServiceClient()) {
                    var ds = client.Proxy.GetInvGLCodeRegions(Credential, id);
                    QueryCache.Store(queryId, queryParams, ds);
                    return ds;
                }
            }
        }

        /// <summary>
        /// Argument order in the key matters: (true, false) and (false, true) are different
        /// entries.
        /// </summary>
        public DataSet GetInvGLCodes(bool includeInactive, bool includeAll) {
            var queryId = "InvGLCode";
            var queryParams = new object[] { includeInactive, includeAll };
            if (QueryCache.Contains(queryId, queryParams)) {
                return QueryCache.Get<DataSet>(queryId, queryParams).Copy();
            } else {
                using (var client = GetVendSysServiceClient()) {
                    var ds = client.Proxy.GetInvGLCodes(Credential, includeInactive, includeAll);
                    QueryCache.Store(queryId, queryParams, ds);
                    return ds;
                }
            }
        }

        /// <summary>
        /// Convenience overload. The optional filters default to null, and the call fills
        /// supplierProductsOnly false, date null, orderProductsOnly false and orderId null before
        /// reaching the ten-argument overload. For example, GetInvTransfer(12) sends Id 12 with
        /// every filter null and both flags false.
        /// </summary>
        public DataSet GetInvTransfer(int Id, int? transferTypeId = null, int? routeId = null, int? warehouseId = null, int? accountId = null,
            int? supplierId = null)
        {
            return GetInvTransfer(Id, transferTypeId, routeId, warehouseId, accountId, supplierId, false, null, false,
                null);
        }

        /// <summary>
        /// Same as the overload above, but date is passed through instead of null; none of these
        /// filters are optional, so callers must supply all six.
        /// </summary>
        public DataSet GetInvTransfer(int Id, int? transferTypeId, int? routeId, int? warehouseId, int? accountId, int? supplierId,
          DateTime? date)
        {
            return GetInvTransfer(Id, transferTypeId, routeId, warehouseId, accountId, supplierId, false, date, false, null);
        }

        /// <summary>
        /// Delegates to the two-argument SaveInvTransfer with false as the second argument.
        /// </summary>
        public SaveInvTransferResponse SaveInvTransfer(DataSet dsChanges)
        {
            return SaveInvTransfer(dsChanges, false);
        }

        /// <summary>
        /// Every other GetInvTransfer overload ends here. It is not cached, so a transfer is always
        /// read from the service.
        /// </summary>
        public DataSet GetInvTransfer(int Id, int? transferTypeId, int? routeId, int? warehouseId, int? accountId,
            int? supplierId, bool supplierProductsOnly, DateTime? date, bool orderProductsOnly, int? orderId) {
            using (var client = GetVendSysServiceClient()) {
                return client.Proxy.GetInvTransfer(Credential, Id, transferTypeId, routeId, warehouseId, accountId, supplierId,
                    supplierProductsOnly, date, orderProductsOnly, orderId);
            }
        }

        /// <summary>
        /// Typed-model counterpart to GetInvTransfer: it sends the request object whole and returns
        /// an InvTransferModel instead of a DataSet.
        /// </summary>
        public InvTransferModel GetInvTransferRequest(GetInvTransferRequest request) {
            using (var client = GetVendSysServiceClient()) {
                return client.Proxy.GetInvTransferRequest(Credential, request);
            }           
        }

        /// <summary>
        /// request must not be null, because its InvTransfer property is read first. The response
        /// is returned as the service gives it.
        /// </summary>
        public SaveInvTransferResponse SaveInvTransferRequest(SaveInvTransferRequest request) {
            using (var client = GetVendSysServiceClient()) {
                
                // Pass over degenerate models because of the bandwidth issues.

                InvTransferModel invTransfer = request.InvTransfer.ShallowCopy();
                // Details and ProductPackages are cleared on the object ShallowCopy returned, not
                // on request.InvTransfer itself, so the service receives the transfer without its
                // detail lines and package list.
                invTransfer.Details = null;
                invTransfer.ProductPackages = null;

                // A second ShallowCopy gives a request whose InvTransfer can be replaced by the
                // trimmed model without assigning to the caller's request object.
                SaveInvTransferRequest request1 = request.ShallowCopy();
                request1.InvTransfer = invTransfer;

                return client.Proxy.SaveInvTransferRequest(Credential, request1);
            }
        }

        /// <summary>
        /// Live read per route and meter read date; nothing is cached.
        /// </summary>
        public DataSet GetMachineCashMeterEntry(int routeId, DateTime meterReadDate) {
            using (var client = GetVendSysServiceClient()) {
                return client.Proxy.GetMachineCashMeterEntry(Credential, routeId, meterReadDate);
            }
        }

        /// <summary>
        /// Pass-through report call. The six filters are sent in the order the service call lists
        /// them, so reordering them here changes which filter gets which value.
        /// </summary>
        public DataSet GetMachineMeterSalesReport(int regionId, int warehouseId, int routeId, int accountId,
            DateTime fromDate, DateTime toDate) {
            using (var client = GetVendSysServiceClient()) {
                return client.Proxy.GetMachineMeterSalesReport(Credential, regionId, warehouseId, routeId, accountId,
                    fromDate, toDate);
            }
        }

        public DataSet GetMachinePlanogramReview(int assetId, DateTime fromDate, DateTime toDate) {
            using (var client = GetVendSysServiceClient()) {
                return client.Proxy.GetMachinePlanogramReview(Credential, assetId, fromDate, toDate);
            }
        }

        public DataSet GetMachineProductSalesAnalysis(int regionId, int siteCategoryId, DateTime fromDate,
            DateTime toDate) {
            using (var client = GetVendSysServiceClient()) {
                return client.Proxy.GetMachineProductSalesAnalysis(Credential, regionId, siteCategoryId, fromDate, toDate);
            }
        }

        public DataSet GetMachineProfitReport(int regionId, int routeId, DateTime fromDate, DateTime toDate) {
            using (var client = GetVendSysServiceClient()) {
                return client.Proxy.GetMachineProfitReport(Credential, regionId, routeId, fromDate, toDate);
            }
        }

        /// <summary>
        /// periodType and reportBy are plain ints passed unchanged, and includeVending and
        /// includeMarkets travel as two separate flags.
        /// </summary>
        public DataSet GetMachineReconciliation(int periodId, int regionId, int warehouseId, int routeId,
            DateTime toDate, int periodType, int reportBy, bool includeVending, bool includeMarkets) {
            using (var client = GetVendSysServiceClient()) {
                return client.Proxy.GetMachineReconciliation(Credential, periodId, regionId, warehouseId, routeId,
                    toDate, periodType, reportBy, includeVending, includeMarkets);
            }
        }

        /// <summary>
        /// Drill-down counterpart to GetMachineReconciliation. It takes the same period, region,
        /// warehouse, route, toDate and periodType values plus assetId and productId.
        /// </summary>
        public DataSet GetMachineReconciliationDetails(int periodId, int regionId, int warehouseId, int routeId,
            DateTime toDate, int periodType, int assetId, int productId) {
            using (var client = GetVendSysServiceClient()) {
                return client.Proxy.GetMachineReconciliationDetails(Credential, periodId, regionId, warehouseId, 
                    routeId, toDate,periodType, assetId, productId);
            }
        }

        /// <summary>
        /// interval is forwarded untouched; this method does no date handling of its own.
        /// </summary>
        public DataSet GetMachineSalesReport(int assetId, DateTime fromDate, DateTime toDate, int interval) {
            using (var client = GetVendSysServiceClient()) {
                return client.Proxy.GetMachineSalesReport(Credential, assetId, fromDate, toDate, interval);
            }
        }

        public DataSet GetMachineScheduleReport(int regionId, int warehouseId, int routeId, DateTime scheduleAsAt) {
            using (var client = GetVendSysServiceClient()) {
                return client.Proxy.GetMachineScheduleReport(Credential, regionId, warehouseId, routeId, scheduleAsAt);
            }
        }

        public DataSet GetMachineServiceDetailReport(int assetId, DateTime fromDate, DateTime toDate) {
            using (var client = GetVendSysServiceClient()) {
                return client.Proxy.GetMachineServiceDetailReport(Credential, assetId, fromDate, toDate);
            }
        }

        /// <summary>
        /// includeOption is a byte, not an int. Unlike most reports here, routeId and the dates
        /// come before regionId and warehouseId, and the service call keeps that order.
        /// </summary>
        public DataSet GetMachineVisitationReport(int routeId, DateTime fromDate, DateTime toDate, int regionId,
            int warehouseId, byte includeOption) {
            using (var client = GetVendSysServiceClient()) {
                return client.Proxy.GetMachineVisitationReport(Credential, routeId, fromDate, toDate, regionId, 
                    warehouseId, includeOption);
            }
        }

        public DataSet GetMachineWasteReport(int regionId, int warehouseId, int routeId, int accountId,
            int modelCategoryId, DateTime fromDate, DateTime toDate) {
            using (var client = GetVendSysServiceClient()) {
                return client.Proxy.GetMachineWasteReport(Credential, regionId, warehouseId, routeId, accountId,
                    modelCategoryId, fromDate, toDate);
            }
        }

        /// <summary>
        /// With includeInactive as the only key element, there are only two distinct keys under
        /// this id.
        /// </summary>
        public DataSet GetManufacturers(bool includeInactive) {
            var queryId = "Manufacturer";
            var queryParams = new object[] { includeInactive };
            if (QueryCache.Contains(queryId, queryParams)) {
                return QueryCache.Get<DataSet>(queryId, queryParams).Copy();
            } else {
                using (var client = GetVendSysServiceClient()) {
                    var ds = client.Proxy.GetManufacturers(Credential, includeInactive);
                    QueryCache.Store(queryId, queryParams, ds);
                    return ds;
                }
            }
        }

        /// <summary>
        /// Parameterless shortcut using includeAll false and includeInactive false, so it shares
        /// the cache key of GetModelCategories(false, false).
        /// </summary>
        public DataSet GetModelCategories() {
            return GetModelCategories(false, false);
        }

        public DataSet GetModelCategories(bool includeAll, bool includeInactive) {
            var queryId = "ModelCategory";
            var queryParams = new object[] { includeAll, includeInactive };
            if (QueryCache.Contains(queryId, queryParams)) {
                return QueryCache.Get<DataSet>(queryId, queryParams).Copy();
            } else {
                using (var client = GetVendSysServiceClient()) {
                    var ds = client.Proxy.GetModelCategories(Credential, includeAll, includeInactive);
                    QueryCache.Store(queryId, queryParams, ds);
                    return ds;
                }
            }
        }

        /// <summary>
        /// Unlike the neighbouring category lookups, this one is not cached.
        /// </summary>
        public DataSet GetModelProductCategories() {
            using (var client = GetVendSysServiceClient()) {
                return client.Proxy.GetModelProductCategories(Credential);
            }
        }

        /// <summary>
        /// Three-part key: manufacturerId 5 with (false, false) and manufacturerId 5 with (false,
        /// true) are cached separately.
        /// </summary>
        public DataSet GetModels(int manufacturerId, bool includeInactive, bool includeNullRow) {
            var queryId = "Model";
            var queryParams = new object[] { manufacturerId, includeInactive, includeNullRow };
            if (QueryCache.Contains(queryId, queryParams)) {
                return QueryCache.Get<DataSet>(queryId, queryParams).Copy();
            } else {
                using (var client = GetVendSysServiceClient()) {
                    var ds = client.Proxy.GetModels(Credential, manufacturerId, includeInactive, includeNullRow);
                    QueryCache.Store(queryId, queryParams, ds);
                    return ds;
                }
            }
        }

        /// <summary>
        /// supervisorId may be null and is passed through as null. The five include flags are
        /// independent and are all sent as given.
        /// </summary>
        public DataSet GetOpenInvTransfers(int regionId, int warehouseId, int transferTypeId, DateTime fromDate, DateTime toDate, bool includeConfirmed, bool includeUnconfirmed, 
            bool includeExported, bool includeUnexported, bool includeDeleted, int? supervisorId) {
            using (var client = GetVendSysServiceClient()) {
                return client.Proxy.GetOpenInvTransfers(Credential, regionId, warehouseId, transferTypeId, fromDate,
                    toDate, includeConfirmed, includeUnconfirmed, includeExported, includeUnexported, includeDeleted,
                    supervisorId);
            }
        }

        public DataSet GetPackages(bool includeInactive) {
            var queryId = "Package";
            var queryParams = new object[] { includeInactive };
            if (QueryCache.Contains(queryId, queryParams)) {
                return QueryCache.Get<DataSet>(queryId, queryParams).Copy();
            } else {
                using (var client = GetVendSysServiceClient()) {
                    var ds = client.Proxy.GetPackages(Credential, includeInactive);
                    QueryCache.Store(queryId, queryParams, ds);
                    return ds;
                }
            }
        }

        /// <summary>
        /// Returns a DataTable, keyed by includeOpenPeriod alone.
        /// </summary>
        public DataTable GetPeriods(bool includeOpenPeriod) {
            var queryId = "Period";
            var queryParams = new object[] { includeOpenPeriod };
            if (QueryCache.Contains(queryId, queryParams)) {
                return QueryCache.Get<DataTable>(queryId, queryParams).Copy();
            } else {
                using (var client = GetVendSysServiceClient()) {
                    var dt = client.Proxy.GetPeriods(Credential, includeOpenPeriod);
                    QueryCache.Store(queryId, queryParams, dt);
                    return dt;
                }
            }
        }

        /// <summary>
        /// The key holds includeOpenPeriod and periodType in that order, for example (true, 2).
        /// </summary>
        public DataTable GetPeriodsByType(bool includeOpenPeriod, int periodType) {
            var queryId = "Period";
            var queryParams = new object[] { includeOpenPeriod, periodType };
            if (QueryCache.Contains(queryId, queryParams)) {
                return QueryCache.Get<DataTable>(queryId, queryParams).Copy();
            } else {
                using (var client = GetVendSysServiceClient()) {
                    var dt = client.Proxy.GetPeriodsByType(Credential, includeOpenPeriod, periodType);
                    QueryCache.Store(queryId, queryParams, dt);
                    return dt;
                }
            }
        }

        public DataSet GetPlanogramOptimization(int regionId, int warehouseId, int routeId, DateTime fromDate,
            DateTime toDate) {
            using (var client = GetVendSysServiceClient()) {
                return client.Proxy.GetPlanogramOptimization(Credential, regionId, warehouseId, routeId, fromDate,
                    toDate);
            }
        }

        /// <summary>
        /// assetId selects one machine, and the two product-scope flags and the date range are
        /// forwarded unchanged.
        /// </summary>
        public DataSet GetPlanogramOptimizationDetail(int assetId, bool onlyProductsInAccountCategory,
            bool onlyProductsInModelCategory, DateTime fromDate, DateTime toDate) {
            using (var client = GetVendSysServiceClient()) {
                return client.Proxy.GetPlanogramOptimizationDetail(Credential, assetId, onlyProductsInAccountCategory,
                    onlyProductsInModelCategory, fromDate, toDate);
            }
        }

        /// <summary>
        /// Not cached: each call asks the service for the previous period of the given type.
        /// </summary>
        public DataSet GetPreviousPeriod(int periodType) {
            using (var client = GetVendSysServiceClient()) {
                return client.Proxy.GetPreviousPeriod(Credential, periodType);
            }
        }

        /// <summary>
        /// Takes no period type argument, unlike GetPreviousPeriod.
        /// </summary>
        public DataSet GetPreviousWeeklyPeriod() {
            using (var client = GetVendSysServiceClient()) {
                return client.Proxy.GetPreviousWeeklyPeriod(Credential);
            }
        }

        public DataSet GetPriceAnalysisReport(int regionId, int warehouseId, int routeId, int productCategoryId,
            int productGroupId, bool includeVending, bool includeMarkets, int weeksSales) {
            using (var client = GetVendSysServiceClient()) {
                return client.Proxy.GetPriceAnalysisReport(Credential, regionId, warehouseId, routeId, 
                    productCategoryId, productGroupId, includeVending, includeMarkets, weeksSales);
            }
        }

        /// <summary>
        /// Returns a typed ProductFormModel for one product id, read live on each call.
        /// </summary>
        public ProductFormModel GetProduct(int id) {
            using (var client = GetVendSysServiceClient()) {
                return client.Proxy.GetProduct(Credential, id);
            }
        }

        public DataSet GetProductCategories(bool includeInactive, bool includeAll) {
            var queryId = "ProductCategory";
            var queryParams = new object[] { includeInactive, includeAll };
            if (QueryCache.Contains(queryId, queryParams)) {
                return QueryCache.Get<DataSet>(queryId, queryParams).Copy();
            } else {
                using (var client = GetVendSysServiceClient()) {
                    var ds = client.Proxy.GetProductCategories(Credential, includeInactive, includeAll);
                    QueryCache.Store(queryId, queryParams, ds);
                    return ds;
                }
            }
        }

        /// <summary>
        /// Fetches the product child tables as one model in a single service call, without caching.
        /// </summary>
        public ProductChildTableModel GetProductChildTables() {
            using (var client = GetVendSysServiceClient()) {
                return client.Proxy.GetProductChildTables(Credential);
            }
        }

        /// <summary>
        /// The parameter array is empty, so one entry covers all callers.
        /// </summary>
        public DataSet GetProductClasses() {
            var queryId = "ProductClass";
            var queryParams = new object[] { };
            if (QueryCache.Contains(queryId, queryParams)) {
                return QueryCache.Get<DataSet>(queryId, queryParams).Copy();
            } else {
                using (var client = GetVendSysServiceClient()) {
                    var ds = client.Proxy.GetProductClasses(Credential);
                    QueryCache.Store(queryId, queryParams, ds);
                    return ds;
                }
            }
        }

        /// <summary>
        /// The key matches the one the three-argument overload builds for includeAll false and
        /// productCategoryId 0. The data is obtained by calling that overload, so a miss here runs
        /// its own cache check and service call.
        /// </summary>
        public DataSet GetProductGroups(bool includeInactive) {
            var queryId = "ProductGroup";
            var queryParams = new object[] { includeInactive, false, 0 };
            if (QueryCache.Contains(queryId, queryParams)) {
                return QueryCache.Get<DataSet>(queryId, queryParams).Copy();
            } else {
                using (var client = GetVendSysServiceClient()) {
                    var ds = GetProductGroups(includeInactive, false, 0);
                    QueryCache.Store(queryId, queryParams, ds);
                    return ds;
                }
            }
        }

        /// <summary>
        /// Full overload: the service call goes out only when this three-part key is absent from
        /// the cache.
        /// </summary>
        public DataSet GetProductGroups(bool includeInactive, bool includeAll, int productCategoryId) {
            var queryId = "ProductGroup";
            var queryParams = new object[] { includeInactive, includeAll, productCategoryId };
            if (QueryCache.Contains(queryId, queryParams)) {
                return QueryCache.Get<DataSet>(queryId, queryParams).Copy();
            } else {
                using (var client = GetVendSysServiceClient()) {
                    var ds = client.Proxy.GetProductGroups(Credential, includeInactive, includeAll, productCategoryId);
                    QueryCache.Store(queryId, queryParams, ds);
                    return ds;
                }
            }
        }

        /// <summary>
        /// returnSKUsOnly defaults to false, so callers that omit it share the entry of an explicit
        /// false.
        /// </summary>
        public DataSet GetProductGroupsByModel(int modelId, bool returnSKUsOnly = false) {
            var queryId = "ProductGroupByModel";
            var queryParams = new object[] { modelId, returnSKUsOnly };
            if (QueryCache.Contains(queryId, queryParams)) {
                return QueryCache.Get<DataSet>(queryId, queryParams).Copy();
            } else {
                using (var client = GetVendSysServiceClient()) {
                    var ds = client.Proxy.GetProductGroupsByModel(Credential, modelId, returnSKUsOnly);
                    QueryCache.Store(queryId, queryParams, ds);
                    return ds;
                }
            }
        }

        /// <summary>
        /// The nine-element key follows the same order as the service parameters. The three
        /// trailing flags default to false, so GetProducts(false, false, 3, false, false, false)
        /// builds the key {false, false, 3, false, false, false, false, false, false}. That is the
        /// same key as a call passing all nine values explicitly.
        /// </summary>
        public DataTable GetProducts(bool includeInactive, bool productGroupsOnly, int warehouseId,
            bool includeProductFamilies, bool includeDescriptions, bool ocsProductsOnly, 
            bool recipeIngredientOnly = false, bool recipeProductsOnly = false, bool includeAll = false) {
            var queryId = "Product";
            var queryParams = new object[] {
                includeInactive, productGroupsOnly, warehouseId, includeProductFamilies, includeDescriptions,
                ocsProductsOnly, recipeIngredientOnly, recipeProductsOnly, includeAll };
            if (QueryCache.Contains(queryId, queryParams)) {
                return QueryCache.Get<DataTable>(queryId, queryParams).Copy();
            } else {
                using (var client = GetVendSysServiceClient()) {
                    var dt = client.Proxy.GetProducts(Credential, includeInactive, productGroupsOnly, warehouseId,
                        includeProductFamilies, includeDescriptions, ocsProductsOnly, recipeIngredientOnly,
                        recipeProductsOnly, includeAll);
                    QueryCache.Store(queryId, queryParams, dt);
                    return dt;
                }
            }
        }


        /// <summary>
        /// groupBy and salesOption are plain ints forwarded as given, and the report is not cached.
        /// </summary>
        public DataSet GetProductSalesReport(int regionId, int warehouseId, int routeId, int accountId,
            int assetId, DateTime fromDate, DateTime toDate, int groupBy, int salesOption) {
            using (var client = GetVendSysServiceClient()) {
                return client.Proxy.GetProductSalesReport(Credential, regionId, warehouseId, routeId, accountId,
                    assetId, fromDate, toDate, groupBy, salesOption);
            }
        }

        /// <summary>
        /// includeAll defaults to false. Each productGroupId and includeAll pair is a separate
        /// cache entry.
        /// </summary>
        public DataSet GetProductsByProductGroup(int productGroupId, bool includeAll = false) {
            var queryId = "ProductByGroup";
            var queryParams = new object[] { productGroupId, includeAll };
            if (QueryCache.Contains(queryId, queryParams)) {
                return QueryCache.Get<DataSet>(queryId, queryParams).Copy();
            } else {
                using (var client = GetVendSysServiceClient()) {
                    var ds = client.Proxy.GetProductsByProductGroup(Credential, productGroupId, includeAll);
                    QueryCache.Store(queryId, queryParams, ds);
                    return ds;
                }
            }
        }

        /// <summary>
        /// productsXML is passed as a string, with no parsing here. warehouseId and supplierId may
        /// be null and are forwarded as null.
        /// </summary>
        public DataSet GetProductsToAdd(string productsXML, bool includeProductGroups, int? warehouseId,
            bool ocsOnly, int? supplierId) {
            using (var client = GetVendSysServiceClient()) {
                return client.Proxy.GetProductsToAdd(Credential, productsXML, includeProductGroups, warehouseId,
                    ocsOnly, supplierId);
            }
        }

        /// <summary>
        /// xml is forwarded as a raw string, and the returned schedules are not cached.
        /// </summary>
        public DataSet GetProposedTwelveWeekSchedules(string xml) {
            using (var client = GetVendSysServiceClient()) {
                return client.Proxy.GetProposedTwelveWeekSchedules(Credential, xml);
            }
        }

        /// <summary>
        /// Fifteen filters are passed in their declared order. unpaidCutoffDate may be null, and
        /// the result is read live.
        /// </summary>
        public DataSet GetPurchasingHistoryReport(int regionId, int warehouseId,
            int supplierId, DateTime fromDate, DateTime toDate, bool showProductDetail, bool showInvoiceDetail,
            int brandId, int productId, int productCategoryId, int productGroupId, int parentBrandId, int paidOption,
            DateTime? unpaidCutoffDate, bool showGlAccountDetail) {
            using (var client = GetVendSysServiceClient()) {
                return client.Proxy.GetPurchasingHistoryReport(Credential, regionId, warehouseId, supplierId, 
                    fromDate, toDate, showProductDetail, showInvoiceDetail, brandId, productId, productCategoryId,
                    productGroupId, parentBrandId, paidOption, unpaidCutoffDate, showGlAccountDetail);
            }
        }

        /// <summary>
        /// Reads one region by id on every call; only the region list from GetRegions is cached.
        /// </summary>
        public DataSet GetRegion(int id) {
            using (var client = GetVendSysServiceClient()) {
                return client.Proxy.GetRegion(Credential, id);
            }
        }

        /// <summary>
        /// includeAll defaults to false, so GetRegions(true) and GetRegions(true, false) share an
        /// entry.
        /// </summary>
        public DataSet GetRegions(bool includeInactive, bool includeAll = false) {
            var queryId = "Region";
            var queryParams = new object[] { includeInactive, includeAll };
            if (QueryCache.Contains(queryId, queryParams)) {
                return QueryCache.Get<DataSet>(queryId, queryParams).Copy();
            } else {
                using (var client = GetVendSysServiceClient()) {
                    var ds = client.Proxy.GetRegions(Credential, includeInactive, includeAll);
                    QueryCache.Store(queryId, queryParams, ds);
                    return ds;
                }
            }
        }

        /// <summary>
        /// Same argument shape as GetGeneralLedgerExport: export batch id, batch number flag and
        /// text, then region and period.
        /// </summary>
        public DataSet GetRouteAssetRentalExport(int exportBatchId, bool autoGenerateBatchNumber, string batchNumber,
            int regionId, int periodId) {
            using (var client = GetVendSysServiceClient()) {
                return client.Proxy.GetRouteAssetRentalExport(Credential, exportBatchId, autoGenerateBatchNumber,
                    batchNumber,regionId, periodId);
            }
        }

        /// <summary>
        /// toDate is nullable and forwarded as null when absent; fromDate is always required.
        /// </summary>
        public DataSet GetRouteGPSTrackingInfo(int regionId, int warehouseId, DateTime fromDate, DateTime? toDate) {
            using (var client = GetVendSysServiceClient()) {
                return client.Proxy.GetRouteGPSTrackingInfo(Credential, regionId, warehouseId, fromDate, toDate);
            }
        }

        public DataSet GetRouteMachineInventoryReport(int regionId, int warehouseId, int routeId, DateTime date) {
            using (var client = GetVendSysServiceClient()) {
                return client.Proxy.GetRouteMachineInventoryReport(Credential, regionId, warehouseId, routeId, date);
            }
        }

        /// <summary>
        /// Returns a typed RouteMapDataModel instead of a DataSet, read live on each call.
        /// </summary>
        public RouteMapDataModel GetRouteMapData(int regionId, int warehouseId, DateTime fromDate, int includeOption) {
            using (var client = GetVendSysServiceClient()) {
                return client.Proxy.GetRouteMapData(Credential, regionId, warehouseId, fromDate, includeOption);
            }
        }

        public DataSet GetRoutePlanner(int regionId, int warehouseId, int routeId, DateTime fromDate, DateTime toDate,
            int displayOption, bool includeBillChangers) {
            using (var client = GetVendSysServiceClient()) {
                return client.Proxy.GetRoutePlanner(Credential, regionId, warehouseId, routeId, fromDate, toDate,
                    displayOption, includeBillChangers);
            }
        }

        /// <summary>
        /// groupByRoute and includeUnconfirmedTransactions are forwarded flags, and the result is
        /// read live on every call.
        /// </summary>
        public DataSet GetRouteReconciliation(int periodId, int regionId, int warehouseId, int routeId,
            DateTime toDate, int periodType, bool groupByRoute, bool includeUnconfirmedTransactions) {
            using (var client = GetVendSysServiceClient()) {
                return client.Proxy.GetRouteReconciliation(Credential, periodId, regionId, warehouseId, routeId, toDate,
                    periodType, groupByRoute, includeUnconfirmedTransactions);
            }
        }

        /// <summary>
        /// Detail for one productId under the same period, region, warehouse, route, toDate and
        /// periodType filters as GetRouteReconciliation.
        /// </summary>
        public DataSet GetRouteReconciliationDetail(int periodId, int regionId, int warehouseId,
            int routeId, DateTime toDate, int periodType, int productId, bool includeUnconfirmedTransactions) {
            using (var client = GetVendSysServiceClient()) {
                return client.Proxy.GetRouteReconciliationDetail(Credential, periodId, regionId, warehouseId, 
                    routeId, toDate,periodType, productId, includeUnconfirmedTransactions);
            }
        }

        /// <summary>
        /// warehouseId comes first and regionId last in this signature, and the service call keeps
        /// that order.
        /// </summary>
        public DataSet GetRouteResultsReviewReport(int warehouseId, DateTime fromDate, DateTime toDate, int regionId) {
            using (var client = GetVendSysServiceClient()) {
                return client.Proxy.GetRouteResultsReviewReport(Credential, warehouseId, fromDate, toDate, regionId);
            }
        }
    }
}
