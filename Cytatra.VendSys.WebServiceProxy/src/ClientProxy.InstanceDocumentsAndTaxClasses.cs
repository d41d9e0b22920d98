/*
 * Client-side wrapper over the VendSys service. Every ClientProxy member here that reaches the
 * server opens a client from GetVendSysServiceClient inside a using block, calls the same-named
 * operation on its Proxy with the shared Credential as the first argument, and hands back the
 * result. The client is disposed after each call, and any exception from the call reaches the
 * caller after disposal. Supplier document lists are the one cached path: reads go through
 * QueryCache under the "SupplierDocument" context, and saving a supplier document clears that
 * context. The file also holds two transport helpers: a request factory that turns on gzip and
 * deflate decompression, and a WCF configuration element that supplies the
 * DiagnosticMessageInspector behavior.
 */
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model;
using Cytatra.VendSys.Model.Account;
using Cytatra.VendSys.Model.Asset;
using Cytatra.VendSys.Model.Commission;
using Cytatra.VendSys.Model.Enums;
using Cytatra.VendSys.Model.Inventory;
using Cytatra.VendSys.Model.Promotions;
using Cytatra.VendSys.Model.Reports;
using Cytatra.VendSys.Model.Requests;
using Cytatra.VendSys.Model.Responses;
using Cytatra.VendSys.Model.Tax;
using Cytatra.VendSys.Model.Warehouse;
using Cytatra.VendSys.Model.WellsFargo;
using Cytatra.VendSys.WebServiceProxy.Models;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Configuration;
using System.Windows.Forms;

namespace Cytatra.VendSys.WebServiceProxy {
    /// <summary>
    /// You must use this class when dealing with all Client->Server Communications.
    /// </summary>
    public partial class ClientProxy {
        /// <summary>
        /// Shared ClientProxy slot, declared static so it belongs to the type rather than to any
        /// one object; it starts as null.
        /// </summary>
        static ClientProxy instance = null;
        /// <summary>
        /// Static lock object, so a lock taken on it covers every ClientProxy object in the
        /// process, not just one.
        /// </summary>
        static object syncObj = new object();
        /// <summary>
        /// Lock objects are kept separate, so code holding one of these does not block code that
        /// locks syncObj or the other one.
        /// </summary>
        static object cachedRoutesLock = new object();
        static object routeTripCacheLock = new object();

        /// <summary>
        /// Each client is created per call and released through Dispose when the using block ends,
        /// whether the proxy call returns or throws, so no client outlives a single request.
        /// </summary>
        public void SaveCustomizeGridColumn(VendSys.Model.CustomizeGridUserColumnModel column) {
            using (var c = GetVendSysServiceClient()) {
                c.Proxy.SaveCustomizeGridColumn(Credential, column);
            }
        }

        public List<VendSys.Model.Reports.AssetInventoryVarianceModel> GetAssetInventoryVariance(VendSys.Model.Requests.GetAssetInventoryVarianceRequest request) {
            using (var c = GetVendSysServiceClient()) {
                // The proxy result is taken first and Dispose runs afterwards, before the caller
                // receives the value; disposal does not discard the returned list.
                return c.Proxy.GetAssetInventoryVariance(Credential, request);
            }
        }

        /// <summary>
        /// The filter ids and the date range are forwarded exactly as given; nothing here checks
        /// that fromDate precedes toDate or that the ids exist.
        /// </summary>
        public List<VendSys.Model.Reports.CashVarianceAnalysisModel> GetCashVarianceAnalysis(int regionId, int warehouseId, int routeId, DateTime fromDate, DateTime toDate) {
            using (var c = GetVendSysServiceClient()) {
                return c.Proxy.GetCashVarianceAnalysis(Credential, regionId, warehouseId, routeId, fromDate, toDate);
            }
        }

        /// <summary>
        /// The answer comes back as a string from the service, not as a bool, and is returned
        /// unchanged.
        /// </summary>
        public string GetProductExistsOnInactiveLane(int productId) {
            using (var c = GetVendSysServiceClient()) {
                return c.Proxy.GetProductExistsOnInactiveLane(Credential, productId);
            }
        }

        public List<VendSys.Model.TheMarket.MicromarketsForProductModel> GetMicromarketsForProduct(int productId, int regionId, bool onlyAssetsWithThisProductCategory) {
            using (var c = GetVendSysServiceClient()) {
                return c.Proxy.GetMicromarketsForProduct(Credential, productId, regionId, onlyAssetsWithThisProductCategory);
            }
        }

        /// <summary>
        /// add and remove travel as two independent flags, and the target assets go as one XML
        /// string passed through without parsing; price and par are sent in the same call.
        /// </summary>
        public void SaveProductForMicromarkets(int productId, bool add, bool remove, string assetsXml, decimal price, int par) {
            using (var c = GetVendSysServiceClient()) {
                c.Proxy.SaveProductForMicromarkets(Credential, productId, add, remove, assetsXml, price, par);
            }
        }

        public List<VendSys.Model.Reports.PrekitSummaryReportModel> GetPrekitSummaryReport(int warehouseId, int warehouseSectionId, int routeId, int accountId, int modelCategoryId, int assetId, DateTime fromDate, DateTime toDate) {
            using (var c = GetVendSysServiceClient()) {
                return c.Proxy.GetPrekitSummaryReport(Credential, warehouseId, warehouseSectionId, routeId, accountId, modelCategoryId, assetId, fromDate, toDate);
            }
        }

        public List<VendSys.Model.Reports.AccountActivitySalesLineItem> GetAccountSalesSummary(int accountId, DateTime fromDate, DateTime toDate) {
            using (var c = GetVendSysServiceClient()) {
                return c.Proxy.GetAccountSalesSummary(Credential, accountId, fromDate, toDate);
            }
        }

        public List<VendSys.Model.TheMarket.MarketProvider> GetMarketProviders() {
            using (var c = GetVendSysServiceClient()) {
                return c.Proxy.GetMarketProviders(Credential);
            }
        }

        public List<AssetCenterModel> GetAssetCenter(int regionId, int routeId, int ytdFromYear, int modelCategoryId) {
            using (var c = GetVendSysServiceClient()) {
                return c.Proxy.GetAssetCenter(Credential, regionId, routeId, ytdFromYear, modelCategoryId);
            }
        }

        public void SaveUserEmail(int userId, string emailAddress) {
            using (var c = GetVendSysServiceClient()) {
                c.Proxy.SaveUserEmail(Credential, userId, emailAddress);
            }
        }

        /// <summary>
        /// The audit text is forwarded untouched alongside the transfer id.
        /// </summary>
        public void UpdateInvTransferSentToSupplier(int invTransferId, string audit) {
            using (var c = GetVendSysServiceClient()) {
                c.Proxy.UpdateInvTransferSentToSupplier(Credential, invTransferId, audit);
            }
        }

        /// <summary>
        /// Cached read. The key is the "SupplierDocument" context plus supplierId and
        /// includeInactive, so one supplier asked with and without inactive rows gives two separate
        /// entries. For example, (12, false) and then (12, true) each reach the server once, and
        /// repeats of either are then served from QueryCache.
        /// </summary>
        public IList<VendSys.Model.SupplierDocumentsModel> GetSupplierDocuments(int supplierId, bool includeInactive) {
            var context = "SupplierDocument";
            var identifiers = new object[] { supplierId, includeInactive };

            // A hit returns the stored list without opening a service client at all. The entry is
            // read back as List<SupplierDocumentsModel>.
            if (QueryCache.Contains(context, identifiers))
                return QueryCache.Get<List<VendSys.Model.SupplierDocumentsModel>>(context, identifiers);

            using (var c = GetVendSysServiceClient()) {
                var results = c.Proxy.GetSupplierDocuments(Credential, supplierId, includeInactive);
                // The result is stored before it is returned, so later calls with the same
                // supplierId and includeInactive skip the server until the context is invalidated.
                QueryCache.Store(context, identifiers, results);
                return results;
            }
        }

        public int SaveSupplierDocument(VendSys.Model.SupplierDocumentModel document) {
            using (var c = GetVendSysServiceClient()) {
                // Only the context is given, so the cached lists for every supplier are dropped,
                // not just the one being saved. This runs before the save is sent, so the cache is
                // cleared even when the save call throws.
                QueryCache.Invalidate("SupplierDocument");
                return c.Proxy.SaveSupplierDocument(Credential, document);
            }
        }

        /// <summary>
        /// Single documents bypass QueryCache, so this always goes to the service and is not
        /// affected by the list cache.
        /// </summary>
        public VendSys.Model.SupplierDocumentModel GetSupplierDocument(int supplierDocumentId) {
            using (var c = GetVendSysServiceClient()) {
                return c.Proxy.GetSupplierDocument(Credential, supplierDocumentId);
            }
        }

        public ConsolidatedCashReport GetConsolidatedCashReport(VendSys.Model.Requests.GetConsolidatedCashReportRequest request) {
            using (var c = GetVendSysServiceClient()) {
                return c.Proxy.GetConsolidatedCashReport(Credential, request);
            }
        }

        /// <summary>
        /// The three include flags are forwarded separately, so the caller picks any mix of
        /// vending, markets and bill changers in one request.
        /// </summary>
        public List<VendSys.Model.Reports.ConsolidatedRouteReportLineItem> GetConsolidatedRouteReport(int WarehouseId, DateTime FromDate, DateTime ToDate, bool includeVending, bool includeMarkets, bool includeBillChangers) {
            using (var c = GetVendSysServiceClient()) {
                return c.Proxy.GetConsolidatedRouteReport(Credential, WarehouseId, FromDate, ToDate, includeVending, includeMarkets, includeBillChangers);
            }
        }

        public List<VendSys.Model.Reports.AssetIngredientUsageVarianceReportModel> GetAssetIngredientUsageVarianceReport(int regionId, int warehouseId, int routeId, int accountId, int modelCategoryId, int assetId, DateTime fromDate, DateTime toDate) {
            using (var c = GetVendSysServiceClient()) {
                return c.Proxy.GetAssetIngredientUsageVarianceReport(Credential, regionId, warehouseId, routeId, accountId, modelCategoryId, assetId, fromDate, toDate);
            }
        }

        public VendSys.Model.Integration.SageSetupModel GetSageSetup() {
            using (var c = GetVendSysServiceClient()) {
                return c.Proxy.GetSageSetup(Credential);
            }
        }

        /// <summary>
        /// The whole setup model is sent in one call; nothing here merges it with the values
        /// returned by GetSageSetup.
        /// </summary>
        public void SaveSageSetup(VendSys.Model.Integration.SageSetupModel sageSetup) {
            using (var c = GetVendSysServiceClient()) {
                c.Proxy.SaveSageSetup(Credential, sageSetup);
            }
        }

        public void UpdateSalesInvoice(VendSys.Model.Inventory.UpdateSalesInvoiceModel model) {
            using (var c = GetVendSysServiceClient()) {
                c.Proxy.UpdateSalesInvoice(Credential, model);
            }
        }

        public VendSys.Model.Commission.CommissionRateHistoryModel GetCommissionRateHistory(int accountId) {
            using (var c = GetVendSysServiceClient()) {
                return c.Proxy.GetCommissionRateHistory(Credential, accountId);
            }
        }

        /// <summary>
        /// Request URL, status and response text are passed as plain strings and stored through the
        /// service unchanged.
        /// </summary>
        public void SaveApiRequest(string requestUrl, string status, string response) {
            using (var c = GetVendSysServiceClient()) {
                c.Proxy.SaveApiRequest(Credential, requestUrl, status, response);
            }
        }

        /// <summary>
        /// sortType is a single char forwarded as is, and the same char is what SaveProductSortCode
        /// takes.
        /// </summary>
        public List<VendSys.Model.ProductSortCodeModel> GetProductSortCodes(char sortType, bool includeInactive) {
            using (var c = GetVendSysServiceClient()) {
                return c.Proxy.GetProductSortCodes(Credential, sortType, includeInactive);
            }
        }

        public int SaveProductSortCode(int id, char sortType, string description, bool active) {
            using (var c = GetVendSysServiceClient()) {
                return c.Proxy.SaveProductSortCode(Credential, id, sortType, description, active);
            }
        }

        /// <summary>
        /// The accounts filter is one string handed to the service without splitting or checking.
        /// </summary>
        public List<VendSys.Model.Trips.RouteLegModel> GetRouteTrip(int routeId, string accounts) {
            using (var c = GetVendSysServiceClient()) {
                return c.Proxy.GetRouteTrip(Credential, routeId, accounts);
            }
        }

        public List<VendSys.Model.Reports.IngredientCodeNumberReportModel> GetIngredientCodeNumberReport(int warehouseId) {
            using (var c = GetVendSysServiceClient()) {
                return c.Proxy.GetIngredientCodeNumberReport(Credential, warehouseId);
            }
        }

        public WellsFargoArpResponse DoWellsFargoArpUpload(WellsFargoArpRequest request) {
            using (var c = GetVendSysServiceClient()) {
                return c.Proxy.DoWellsFargoArpUpload(Credential, request);
            }
        }

        public List<CommissionCheckModel> GetCommissionChecks(DateTime date) {
            using (var c = GetVendSysServiceClient()) {
                return c.Proxy.GetCommissionChecks(Credential, date);
            }
        }

        public List<WarehouseProductGroupModel> GetWarehouseProductGroups(int warehouseId) {
            using (var c = GetVendSysServiceClient()) {
                return c.Proxy.GetWarehouseProductGroups(Credential, warehouseId);
            }
        }

        /// <summary>
        /// The whole list goes in a single call rather than one call per group.
        /// </summary>
        public void SaveWarehouseProductGroups(List<WarehouseProductGroupModel> groups) {
            using (var c = GetVendSysServiceClient()) {
                c.Proxy.SaveWarehouseProductGroups(Credential, groups);
            }
        }

        public List<VendSys.Model.Tax.TaxClassModel> GetTaxClasses(int taxGroupId, bool includeInactive) {
            using (var c = GetVendSysServiceClient()) {
                return c.Proxy.GetTaxClasses(Credential, taxGroupId, includeInactive);
            }
        }

        public int SaveTaxClass(TaxClassModel taxClass) {
            using (var c = GetVendSysServiceClient()) {
                return c.Proxy.SaveTaxClass(Credential, taxClass);
            }
        }

        public List<VendSys.Model.Tax.ProductTaxClassModel> GetProductTaxClasses(int taxGroupId, int productCategoryId, int productGroupId) {
            using (var c = GetVendSysServiceClient()) {
                return c.Proxy.GetProductTaxClasses(Credential, taxGroupId, productCategoryId, productGroupId);
            }
        }

        /// <summary>
        /// Bulk form: one taxGroupId applies to every entry in the list. SaveProductTaxClass below
        /// sends a single entry for the same group.
        /// </summary>
        public void SaveProductTaxClasses(int taxGroupId, List<VendSys.Model.Tax.ProductTaxClassModel> productTaxClasses) {
            using (var c = GetVendSysServiceClient()) {
                c.Proxy.SaveProductTaxClasses(Credential, taxGroupId, productTaxClasses);
            }
        }

        public void SaveProductTaxClass(int taxGroupId, VendSys.Model.Tax.ProductTaxClassModel ptc) {
            using (var c = GetVendSysServiceClient()) {
                c.Proxy.SaveProductTaxClass(Credential, taxGroupId, ptc);
            }
        }

        public TaxCodeDetailsModel GetTaxCodeDetails(int taxCodeId, int taxGroupId) {
            using (var c = GetVendSysServiceClient()) {
                return c.Proxy.GetTaxCodeDetails(Credential, taxCodeId, taxGroupId);
            }
        }

        /// <summary>
        /// This and the two reports after it return a DataSet rather than a typed model, so callers
        /// read the tables and columns by name.
        /// </summary>
        public DataSet GetDepositSummaryReport(int regionId, int warehouseId, int routeId, int accountId, int assetId, DateTime fromDate, DateTime toDate) {
            using (var c = GetVendSysServiceClient()) {
                return c.Proxy.GetDepositSummaryReport(Credential, regionId, warehouseId, routeId, accountId, assetId, fromDate, toDate);
            }
        }

        public DataSet GetCashlessReconciliationExceptionReport(int regionId, int warehouseId, int routeId, int accountId, int assetId, DateTime fromDate, DateTime toDate) {
            using (var c = GetVendSysServiceClient()) {
                return c.Proxy.GetCashlessReconciliationExceptionReport(Credential, regionId, warehouseId, routeId, accountId, assetId, fromDate, toDate);
            }
        }

        public DataSet GetCashlessActivityReconciliationReport(int regionId, int warehouseId, int routeId, int accountId, int assetId, DateTime fromDate, DateTime toDate) {
            using (var c = GetVendSysServiceClient()) {
                return c.Proxy.GetCashlessActivityReconciliationReport(Credential, regionId, warehouseId, routeId, accountId, assetId, fromDate, toDate);
            }
        }

        /// <summary>
        /// paymentDate is nullable and is forwarded as is, so a null reaches the service rather
        /// than being replaced with a default date.
        /// </summary>
        public void UpdateInvTransferPaymentDate(int invTransferId, DateTime? paymentDate) {
            using (var c = GetVendSysServiceClient()) {
                c.Proxy.UpdateInvTransferPaymentDate(Credential, invTransferId, paymentDate);
            }
        }

        /// <summary>
        /// includeAll defaults to false, so callers that pass only includeInactive send false for
        /// it.
        /// </summary>
        public List<CommissionDeductionModel> GetCommissionDeductions(bool includeInactive, bool includeAll = false) {
            using (var c = GetVendSysServiceClient()) {
                return c.Proxy.GetCommissionDeductions(Credential, includeInactive, includeAll);
            }
        }

        public int SaveCommissionDeduction(CommissionDeductionModel model) {
            using (var c = GetVendSysServiceClient()) {
                return c.Proxy.SaveCommissionDeduction(Credential, model);
            }
        }

        public List<string> GetPurchasingInvoiceNumbers(DateTime fromDate) {
            using (var c = GetVendSysServiceClient()) {
                return c.Proxy.GetPurchasingInvoiceNumbers(Credential, fromDate);
            }
        }

        public List<PackerPapersModel> GetPackerPapersForm(int warehouseId, string packoutLineCode, DateTime productionDate, bool orderByPackout, int foodProductionLineId) {
            using (var c = GetVendSysServiceClient()) {
                return c.Proxy.GetPackerPapersForm(Credential, warehouseId, packoutLineCode, productionDate, orderByPackout, foodProductionLineId);
            }
        }

        public List<IngredientStagingReportModel> GetIngredientStagingReport(int warehouseId, DateTime productionDate, int foodProductionLineId) {
            using (var c = GetVendSysServiceClient()) {
                return c.Proxy.GetIngredientStagingReport(Credential, warehouseId, productionDate, foodProductionLineId);
            }
        }

        /// <summary>
        /// paidOption is a plain int and unpaidCutoffDate may be null; both are forwarded without
        /// translation.
        /// </summary>
        public PurchasingHistoryGlReport GetPurchasingHistoryGlReport(DateTime fromDate, DateTime toDate, int regionId, int warehouseId, int supplierId, int paidOption, DateTime? unpaidCutoffDate) {
            using (var c = GetVendSysServiceClient()) {
                return c.Proxy.GetPurchasingHistoryGlReport(Credential, fromDate, toDate, regionId, warehouseId, supplierId, paidOption, unpaidCutoffDate);
            }
        }

        public PurchasingHistoryGlReport GetPurchasingHistoryGlReportSingleTransaction(int transactionId) {
            using (var c = GetVendSysServiceClient()) {
                return c.Proxy.GetPurchasingHistoryGlReportSingleTransaction(Credential, transactionId);
            }
        }

        public PurchasingPriceTrendReport GetPurchasingPriceTrendReport(int regionId, int warehouseId, int supplierId, int periodId) {
            using (var c = GetVendSysServiceClient()) {
                return c.Proxy.GetPurchasingPriceTrendReport(Credential, regionId, warehouseId, supplierId, periodId);
            }
        }

        /// <summary>
        /// The transfers to change travel as one XML string; nothing here parses or checks it
        /// before sending.
        /// </summary>
        public void ChangeTransferType(string transfersXml) {
            using (var c = GetVendSysServiceClient()) {
                 c.Proxy.ChangeTransferType(Credential, transfersXml);
            }
        }

        public List<ChangeInvTransferTypeModel> GetInvTransfers(int transferTypeId, DateTime fromDate, DateTime toDate) {
            using (var c = GetVendSysServiceClient()) {
                 return c.Proxy.GetInvTransfers(Credential, transferTypeId, fromDate, toDate);
            }
        }

        /// <summary>
        /// The query text is sent unchanged and the rows come back as a DataSet. No caching
        /// applies, so every call goes to the service.
        /// </summary>
        public DataSet RunQueryWriter(string queryString) {
            using (var c = GetVendSysServiceClient()) {
                return c.Proxy.RunQueryWriter(Credential, queryString);
            }
        }

        public List<QueryWriterView> GetQueryWriterAvailableViews() {
            using (var c = GetVendSysServiceClient()) {
                return c.Proxy.GetQueryWriterAvailableViews(Credential);
            }
        }

        public List<ReportWriterQuery> GetReportWriterQueries() {
            using (var c = GetVendSysServiceClient()) {
                return c.Proxy.GetReportWriterQueries(Credential);
            }
        }

        /// <summary>
        /// Returns whatever int the service sends back for the saved query.
        /// </summary>
        public int SaveReportWriterQuery(ReportWriterQuery query) {
            using (var c = GetVendSysServiceClient()) {
                return c.Proxy.SaveReportWriterQuery(Credential, query);
            }
        }

        public void DeleteReportWriterQuery(int id) {
            using (var c = GetVendSysServiceClient()) {
                c.Proxy.DeleteReportWriterQuery(Credential, id);
            }
        }

        /// <summary>
        /// The request object is passed through and the service's response object is returned as
        /// received.
        /// </summary>
        public SubmitVistarOrderResponse SubmitVistarOrder(SubmitVistarOrderRequest request) {
            using (var c = GetVendSysServiceClient()) {
                return c.Proxy.SubmitVistarOrder(Credential, request);
            }
        }

        public int GetRegionForAccount(int accountId) {
            using (var c = GetVendSysServiceClient()) {
                return c.Proxy.GetRegionForAccount(Credential, accountId);
            }
        }

        public List<VendSys.Model.Account.PORequirementModel> GetPORequirements() {
            using (var c = GetVendSysServiceClient()) {
                return c.Proxy.GetPORequirements(Credential);
            }
        }

        public List<VendSys.Model.Account.OrderingRestriction> GetOrderingRestrictions() {
            using (var c = GetVendSysServiceClient()) {
                return c.Proxy.GetOrderingRestrictions(Credential);
            }
        }

        public List<InvTransferDocumentModel> GetInvTransferDocuments(int invTransferId) {
            using (var c = GetVendSysServiceClient()) {
                return c.Proxy.GetInvTransferDocuments(Credential, invTransferId);
            }
        }

        /// <summary>
        /// Returns the int the service sends back; GetInvTransferDocument and
        /// DeleteInvTransferDocument take an int id.
        /// </summary>
        public int SaveInvTransferDocument(InvTransferDocumentModel document) {
            using (var c = GetVendSysServiceClient()) {
                return c.Proxy.SaveInvTransferDocument(Credential, document);
            }
        }

        public void DeleteInvTransferDocument(int invTransferDocumentId) {
            using (var c = GetVendSysServiceClient()) {
                c.Proxy.DeleteInvTransferDocument(Credential, invTransferDocumentId);
            }
        }

        public InvTransferDocumentModel GetInvTransferDocument(int invTransferDocumentId) {
            // Same per-call client pattern, only under a different local name.
            using (var client = GetVendSysServiceClient()) {
                return client.Proxy.GetInvTransferDocument(Credential, invTransferDocumentId);
            }
        }
    }

    /// <summary>
    /// An IWebRequestCreate is what WebRequest.Create uses for a URI prefix it is registered for.
    /// This one yields HttpWebRequest objects with automatic decompression already on.
    /// </summary>
    public class CompressibleHttpRequestCreator : System.Net.IWebRequestCreate {
        System.Net.WebRequest System.Net.IWebRequestCreate.Create(Uri uri) {
            // The HttpWebRequest constructor that takes a uri is not public, so the instance is
            // built by reflection with NonPublic binding, passing the uri and a null second
            // argument. Because of the as cast, baseRequest is null if the created object is not
            // an HttpWebRequest.
            var baseRequest = (Activator.CreateInstance(typeof(System.Net.HttpWebRequest), System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.CreateInstance, null, new object[] { uri, null }, null) as System.Net.HttpWebRequest);

            //if the request is null just return
            if (baseRequest == null)
                return null;

            //This sets the defaults for the Options
            baseRequest.AutomaticDecompression = System.Net.DecompressionMethods.GZip | System.Net.DecompressionMethods.Deflate;

            // With AutomaticDecompression set, the request advertises gzip and deflate in
            // Accept-Encoding and decompresses a matching response body before the caller reads
            // it.
            return baseRequest;
        }
    }

    /// <summary>
    /// Lets the diagnostic inspector be added through WCF configuration. A BehaviorExtensionElement
    /// declares a behavior type and builds instances of it when the configured behavior is applied.
    /// </summary>
    public class DiagnosticInspectorInserter : BehaviorExtensionElement {
        public override Type BehaviorType {
            get {
                // Kept in step with CreateBehavior, which returns an instance of this same type.
                return typeof(DiagnosticMessageInspector);
            }
        }

        protected override object CreateBehavior() {
            // A new inspector is built on each call, so no instance state is shared between the
            // behaviors created here.
            return new DiagnosticMessageInspector();
        }
    }
}
