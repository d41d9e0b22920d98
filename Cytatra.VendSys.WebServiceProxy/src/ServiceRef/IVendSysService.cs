/*
 * Declares the WCF contract that a client channel uses to call the back end, with one
 * request-reply operation per method. No operation sets IsOneWay, so even a void call blocks until
 * the service replies, and a service fault reaches the caller as an exception. Each request
 * message carries the in parameters inside a wrapper element. The reply carries the return value
 * and any out parameters, so every result is a newly deserialized object and nothing the caller
 * passed in is changed in place. Payloads mix data-contract models and lists, DataSet and
 * DataTable objects sent with their schema, strings that hold XML, byte arrays, chars and enums.
 * ConfigurationName binds the contract to endpoint configuration by that string rather than by the
 * interface's CLR namespace, and the known-type entry for DBNull lets DBNull.Value travel wherever
 * the declared type is object.
 */
namespace Cytatra.VendSys.WebServiceProxy.ServiceRef {
    using System;

    /// <summary>
    /// The back-end's service contract, written from the operations VendSysServiceClient calls on its
    /// channel (same signatures); the credential comes first on every operation.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ServiceRef.IVendSysService")]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.DBNull))]
    public interface IVendSysService {
        
        /// <summary>
        /// The FaultCodeModel is serialized into the request by value. The only thing that comes
        /// back is the int in the reply, so any value the service sets on its copy of the model
        /// does not appear on the caller's instance.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        int SaveFaultCode(Cytatra.VendSys.Model.SecurityInfo client, Cytatra.VendSys.Model.FaultCodeModel faultCode);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Collections.Generic.List<Cytatra.VendSys.Model.NayaxEventModel> GetNayaxEvents(Cytatra.VendSys.Model.SecurityInfo client, int nayaxEventSourceId);
        
        /// <summary>
        /// The grid is selected by text. A null description goes over as a nil element and an empty
        /// string as an empty element, so the service receives the two cases differently.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        Cytatra.VendSys.Model.CustomizeGridModel GetCustomizeGrid(Cytatra.VendSys.Model.SecurityInfo client, string description);
        
        /// <summary>
        /// This call takes only an int id and one flag, not the CustomizeGridModel that
        /// GetCustomizeGrid returns. Edits to any other part of that model therefore have no way
        /// back through this operation.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        void SaveCustomizeGrid(Cytatra.VendSys.Model.SecurityInfo client, int customizeGridId, bool customize);
        
        /// <summary>
        /// Each call sends a single column, so saving several columns takes one round trip per
        /// column. No list form of this call is declared.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        void SaveCustomizeGridColumn(Cytatra.VendSys.Model.SecurityInfo client, Cytatra.VendSys.Model.CustomizeGridUserColumnModel column);
        
        /// <summary>
        /// The filters travel as one request object instead of positional arguments. New fields can
        /// therefore be added to GetAssetInventoryVarianceRequest without changing this signature,
        /// and the data-contract serializer ignores elements that the receiving side does not
        /// recognise.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Collections.Generic.List<Cytatra.VendSys.Model.Reports.AssetInventoryVarianceModel> GetAssetInventoryVariance(Cytatra.VendSys.Model.SecurityInfo client, Cytatra.VendSys.Model.Requests.GetAssetInventoryVarianceRequest request);
        
        /// <summary>
        /// The three scope ids are plain ints, not nullable ones, so an unset filter still arrives
        /// as a number: 0 when the caller passes default(int).
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Collections.Generic.List<Cytatra.VendSys.Model.Reports.CashVarianceAnalysisModel> GetCashVarianceAnalysis(Cytatra.VendSys.Model.SecurityInfo client, int regionId, int warehouseId, int routeId, System.DateTime fromDate, System.DateTime toDate);
        
        /// <summary>
        /// The answer comes back as a string rather than a bool. Callers must act on its text and
        /// also handle null, which arrives when the reply carries a nil element.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        string GetProductExistsOnInactiveLane(Cytatra.VendSys.Model.SecurityInfo client, int productId);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Collections.Generic.List<Cytatra.VendSys.Model.TheMarket.MicromarketsForProductModel> GetMicromarketsForProduct(Cytatra.VendSys.Model.SecurityInfo client, int productId, int regionId, bool onlyAssetsWithThisProductCategory);
        
        /// <summary>
        /// The add and remove flags are independent bools, so the signature permits both to be true
        /// or both false. The assets travel as one XML string that the serializer escapes as plain
        /// text, so only the service checks its structure. The call carries a single price and a
        /// single par for every asset listed in that string.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        void SaveProductForMicromarkets(Cytatra.VendSys.Model.SecurityInfo client, int productId, bool add, bool remove, string assetsXml, decimal price, int par);
        
        /// <summary>
        /// Six plain int filters run back to back here, from warehouseId through assetId. Swapping
        /// any two of them still compiles, so call sites must follow this exact order.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Collections.Generic.List<Cytatra.VendSys.Model.Reports.PrekitSummaryReportModel> GetPrekitSummaryReport(Cytatra.VendSys.Model.SecurityInfo client, int warehouseId, int warehouseSectionId, int routeId, int accountId, int modelCategoryId, int assetId, System.DateTime fromDate, System.DateTime toDate);
        
        /// <summary>
        /// The DateTime bounds carry their Kind. A Local value is written with the sender's UTC
        /// offset and read back converted to the receiver's local time, so the same instant can
        /// show a different clock time on the service. A Utc value travels marked as UTC, and an
        /// Unspecified value travels with no offset at all.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Collections.Generic.List<Cytatra.VendSys.Model.Reports.AccountActivitySalesLineItem> GetAccountSalesSummary(Cytatra.VendSys.Model.SecurityInfo client, int accountId, System.DateTime fromDate, System.DateTime toDate);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Collections.Generic.List<Cytatra.VendSys.Model.TheMarket.MarketProvider> GetMarketProviders(Cytatra.VendSys.Model.SecurityInfo client);
        
        /// <summary>
        /// ytdFromYear is a plain int year rather than a DateTime, so none of the time-zone
        /// conversion that applies to DateTime parameters affects it.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Collections.Generic.List<Cytatra.VendSys.Model.Asset.AssetCenterModel> GetAssetCenter(Cytatra.VendSys.Model.SecurityInfo client, int regionId, int routeId, int ytdFromYear, int modelCategoryId);
        
        [System.ServiceModel.OperationContractAttribute()]
        void SaveUserEmail(Cytatra.VendSys.Model.SecurityInfo client, int userId, string emailAddress);
        
        [System.ServiceModel.OperationContractAttribute()]
        void UpdateInvTransferSentToSupplier(Cytatra.VendSys.Model.SecurityInfo client, int invTransferId, string audit);
        
        /// <summary>
        /// The items are SupplierDocumentsModel, a differently named type from the
        /// SupplierDocumentModel that GetSupplierDocument returns and SaveSupplierDocument accepts.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Collections.Generic.List<Cytatra.VendSys.Model.SupplierDocumentsModel> GetSupplierDocuments(Cytatra.VendSys.Model.SecurityInfo client, int supplierId, bool includeInactive);
        
        [System.ServiceModel.OperationContractAttribute()]
        int SaveSupplierDocument(Cytatra.VendSys.Model.SecurityInfo client, Cytatra.VendSys.Model.SupplierDocumentModel document);
        
        [System.ServiceModel.OperationContractAttribute()]
        Cytatra.VendSys.Model.SupplierDocumentModel GetSupplierDocument(Cytatra.VendSys.Model.SecurityInfo client, int supplierDocumentId);
        
        /// <summary>
        /// The three include flags are adjacent bools in the order vending, markets, bill changers.
        /// Their position is the only thing that tells them apart at a call site.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Collections.Generic.List<Cytatra.VendSys.Model.Reports.ConsolidatedRouteReportLineItem> GetConsolidatedRouteReport(Cytatra.VendSys.Model.SecurityInfo client, int warehouseId, System.DateTime fromDate, System.DateTime toDate, bool includeVending, bool includeMarkets, bool includeBillChangers);
        
        /// <summary>
        /// The six leading int filters follow the same pattern as GetPrekitSummaryReport but start
        /// with regionId where that call has warehouseId, warehouseSectionId. For example,
        /// arguments copied over unchanged would put a warehouse id into regionId and a section id
        /// into warehouseId.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Collections.Generic.List<Cytatra.VendSys.Model.Reports.AssetIngredientUsageVarianceReportModel> GetAssetIngredientUsageVarianceReport(Cytatra.VendSys.Model.SecurityInfo client, int regionId, int warehouseId, int routeId, int accountId, int modelCategoryId, int assetId, System.DateTime fromDate, System.DateTime toDate);
        
        [System.ServiceModel.OperationContractAttribute()]
        Cytatra.VendSys.Model.Integration.SageSetupModel GetSageSetup(Cytatra.VendSys.Model.SecurityInfo client);
        
        [System.ServiceModel.OperationContractAttribute()]
        void SaveSageSetup(Cytatra.VendSys.Model.SecurityInfo client, Cytatra.VendSys.Model.Integration.SageSetupModel qbSetup);
        
        [System.ServiceModel.OperationContractAttribute()]
        void UpdateSalesInvoice(Cytatra.VendSys.Model.SecurityInfo client, Cytatra.VendSys.Model.Inventory.UpdateSalesInvoiceModel model);
        
        [System.ServiceModel.OperationContractAttribute()]
        Cytatra.VendSys.Model.Commission.CommissionRateHistoryModel GetCommissionRateHistory(Cytatra.VendSys.Model.SecurityInfo client, int accountId);
        
        /// <summary>
        /// All three values are free strings. A large response body counts against the binding's
        /// message-size and string-content quotas, and the receiving endpoint rejects a message
        /// that exceeds them.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        void SaveApiRequest(Cytatra.VendSys.Model.SecurityInfo client, string requestUrl, string status, string response);
        
        /// <summary>
        /// The data-contract serializer writes a char as its numeric character code. For example,
        /// 'A' travels as 65, so both sides must agree on the character itself and not on a string
        /// form of it.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Collections.Generic.List<Cytatra.VendSys.Model.ProductSortCodeModel> GetProductSortCodes(Cytatra.VendSys.Model.SecurityInfo client, char sortType, bool includeInactive);
        
        /// <summary>
        /// This call takes the same char sortType as GetProductSortCodes and returns an int in the
        /// reply. The Boolean active flag travels as a separate argument rather than inside a
        /// model.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        int SaveProductSortCode(Cytatra.VendSys.Model.SecurityInfo client, int id, char sortType, string description, bool active);
        
        /// <summary>
        /// The set of accounts is packed into one string. The contract applies no type check to its
        /// contents; only the service parses it.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Collections.Generic.List<Cytatra.VendSys.Model.Trips.RouteLegModel> GetRouteTrip(Cytatra.VendSys.Model.SecurityInfo client, int routeId, string accounts);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Collections.Generic.List<Cytatra.VendSys.Model.Reports.IngredientCodeNumberReportModel> GetIngredientCodeNumberReport(Cytatra.VendSys.Model.SecurityInfo client, int warehouseId);
        
        [System.ServiceModel.OperationContractAttribute()]
        Cytatra.VendSys.Model.WellsFargo.WellsFargoArpResponse DoWellsFargoArpUpload(Cytatra.VendSys.Model.SecurityInfo client, Cytatra.VendSys.Model.WellsFargo.WellsFargoArpRequest request);
        
        /// <summary>
        /// This call is paired with SaveCommissionChecks, which takes a List of the same
        /// CommissionCheckModel type. A list read here can therefore be edited and sent back whole.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Collections.Generic.List<Cytatra.VendSys.Model.CommissionCheckModel> GetCommissionChecks(Cytatra.VendSys.Model.SecurityInfo client, System.DateTime date);
        
        /// <summary>
        /// Groups are read per warehouse here, but SaveWarehouseProductGroups takes only the list
        /// and no warehouseId. Whatever ties each group to its warehouse must therefore travel
        /// inside the models themselves.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Collections.Generic.List<Cytatra.VendSys.Model.Warehouse.WarehouseProductGroupModel> GetWarehouseProductGroups(Cytatra.VendSys.Model.SecurityInfo client, int warehouseId);
        
        [System.ServiceModel.OperationContractAttribute()]
        void SaveWarehouseProductGroups(Cytatra.VendSys.Model.SecurityInfo client, System.Collections.Generic.List<Cytatra.VendSys.Model.Warehouse.WarehouseProductGroupModel> groups);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Collections.Generic.List<Cytatra.VendSys.Model.Tax.TaxClassModel> GetTaxClasses(Cytatra.VendSys.Model.SecurityInfo client, int taxGroupId, bool includeInactive);
        
        [System.ServiceModel.OperationContractAttribute()]
        int SaveTaxClass(Cytatra.VendSys.Model.SecurityInfo client, Cytatra.VendSys.Model.Tax.TaxClassModel taxClass);
        
        /// <summary>
        /// The three filter ids are adjacent ints in the order tax group, product category, product
        /// group. A positional mix-up compiles without complaint.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Collections.Generic.List<Cytatra.VendSys.Model.Tax.ProductTaxClassModel> GetProductTaxClasses(Cytatra.VendSys.Model.SecurityInfo client, int taxGroupId, int productCategoryId, int productGroupId);
        
        /// <summary>
        /// The bulk form sends taxGroupId once, as its own argument beside the list, instead of
        /// once per model. SaveProductTaxClass does the same for a single model.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        void SaveProductTaxClasses(Cytatra.VendSys.Model.SecurityInfo client, int taxGroupId, System.Collections.Generic.List<Cytatra.VendSys.Model.Tax.ProductTaxClassModel> productTaxClasses);
        
        [System.ServiceModel.OperationContractAttribute()]
        void SaveProductTaxClass(Cytatra.VendSys.Model.SecurityInfo client, int taxGroupId, Cytatra.VendSys.Model.Tax.ProductTaxClassModel ptc);
        
        /// <summary>
        /// taxCodeId and taxGroupId are adjacent ints, so passing them in reverse order compiles
        /// and silently asks for a different pair.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        Cytatra.VendSys.Model.Tax.TaxCodeDetailsModel GetTaxCodeDetails(Cytatra.VendSys.Model.SecurityInfo client, int taxCodeId, int taxGroupId);
        
        /// <summary>
        /// GetCashlessReconciliationExceptionReport and GetCashlessActivityReconciliationReport
        /// take exactly this parameter list, so one set of arguments can drive all three. Each
        /// DataSet's tables and columns are known only when the reply arrives, so readers must look
        /// them up by name at run time.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet GetDepositSummaryReport(Cytatra.VendSys.Model.SecurityInfo client, int regionId, int warehouseId, int routeId, int accountId, int assetId, System.DateTime fromDate, System.DateTime toDate);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet GetCashlessReconciliationExceptionReport(Cytatra.VendSys.Model.SecurityInfo client, int regionId, int warehouseId, int routeId, int accountId, int assetId, System.DateTime fromDate, System.DateTime toDate);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet GetCashlessActivityReconciliationReport(Cytatra.VendSys.Model.SecurityInfo client, int regionId, int warehouseId, int routeId, int accountId, int assetId, System.DateTime fromDate, System.DateTime toDate);
        
        /// <summary>
        /// paymentDate is nullable. Null goes over as a nil element, which differs from
        /// DateTime.MinValue, a real date on the wire, so passing null and passing
        /// DateTime.MinValue produce different requests.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        void UpdateInvTransferPaymentDate(Cytatra.VendSys.Model.SecurityInfo client, int invTransferId, System.Nullable<System.DateTime> paymentDate);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Collections.Generic.List<Cytatra.VendSys.Model.Commission.CommissionDeductionModel> GetCommissionDeductions(Cytatra.VendSys.Model.SecurityInfo client, bool includeInactive, bool includeAll);
        
        [System.ServiceModel.OperationContractAttribute()]
        int SaveCommissionDeduction(Cytatra.VendSys.Model.SecurityInfo client, Cytatra.VendSys.Model.Commission.CommissionDeductionModel model);
        
        /// <summary>
        /// Only a lower date bound is sent. As far as the contract goes, the range is open at its
        /// upper end.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Collections.Generic.List<string> GetPurchasingInvoiceNumbers(Cytatra.VendSys.Model.SecurityInfo client, System.DateTime fromDate);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Collections.Generic.List<Cytatra.VendSys.Model.Reports.PackerPapersModel> GetPackerPapersForm(Cytatra.VendSys.Model.SecurityInfo client, int warehouseId, string packoutLineCode, System.DateTime productionDate, bool orderByPackout, int foodProductionLineId);
        
        /// <summary>
        /// The order here is warehouseId, productionDate, foodProductionLineId, whereas
        /// GetFoodIngredientStagingReport takes the line id before the date. Because the types
        /// differ, the compiler catches a swap between the two calls.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Collections.Generic.List<Cytatra.VendSys.Model.Reports.IngredientStagingReportModel> GetIngredientStagingReport(Cytatra.VendSys.Model.SecurityInfo client, int warehouseId, System.DateTime productionDate, int foodProductionLineId);
        
        /// <summary>
        /// The date range comes before the ids, the reverse of GetPurchasingHistoryReport.
        /// unpaidCutoffDate may be null. This operation spells the name unpaidCutoffDate, while
        /// GetPurchasingHistoryReport uses unpaidCutOffDate. Each parameter name is the element
        /// name its operation's message carries, so neither spelling can be changed to match the
        /// other without breaking that operation.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        Cytatra.VendSys.Model.Reports.PurchasingHistoryGlReport GetPurchasingHistoryGlReport(Cytatra.VendSys.Model.SecurityInfo client, System.DateTime fromDate, System.DateTime toDate, int regionId, int warehouseId, int supplierId, int paidOption, System.Nullable<System.DateTime> unpaidCutoffDate);
        
        /// <summary>
        /// This returns the same PurchasingHistoryGlReport type as GetPurchasingHistoryGlReport, so
        /// one piece of display code can serve both. It selects by a single transactionId instead
        /// of by filters.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        Cytatra.VendSys.Model.Reports.PurchasingHistoryGlReport GetPurchasingHistoryGlReportSingleTransaction(Cytatra.VendSys.Model.SecurityInfo client, int transactionId);
        
        [System.ServiceModel.OperationContractAttribute()]
        Cytatra.VendSys.Model.Reports.PurchasingPriceTrendReport GetPurchasingPriceTrendReport(Cytatra.VendSys.Model.SecurityInfo client, int regionId, int warehouseId, int supplierId, int periodId);
        
        /// <summary>
        /// Many transfers are changed in one call through a single XML string. GetInvTransfers
        /// returns typed ChangeInvTransferTypeModel items, and converting those items into this
        /// string is the caller's job.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        void ChangeTransferType(Cytatra.VendSys.Model.SecurityInfo client, string transfersXml);
        
        /// <summary>
        /// transferTypeId comes before the date range. The ChangeInvTransferTypeModel items
        /// returned here are the input the caller serializes for ChangeTransferType.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Collections.Generic.List<Cytatra.VendSys.Model.Inventory.ChangeInvTransferTypeModel> GetInvTransfers(Cytatra.VendSys.Model.SecurityInfo client, int transferTypeId, System.DateTime fromDate, System.DateTime toDate);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet RunQueryWriter(Cytatra.VendSys.Model.SecurityInfo client, string queryText);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Collections.Generic.List<Cytatra.VendSys.Model.Reports.QueryWriterView> GetQueryWriterAvailableViews(Cytatra.VendSys.Model.SecurityInfo client);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Collections.Generic.List<Cytatra.VendSys.Model.Reports.ReportWriterQuery> GetReportWriterQueries(Cytatra.VendSys.Model.SecurityInfo client);
        
        [System.ServiceModel.OperationContractAttribute()]
        int SaveReportWriterQuery(Cytatra.VendSys.Model.SecurityInfo client, Cytatra.VendSys.Model.Reports.ReportWriterQuery query);
        
        [System.ServiceModel.OperationContractAttribute()]
        void DeleteReportWriterQuery(Cytatra.VendSys.Model.SecurityInfo client, int id);
        
        [System.ServiceModel.OperationContractAttribute()]
        Cytatra.VendSys.Model.Responses.SubmitVistarOrderResponse SubmitVistarOrder(Cytatra.VendSys.Model.SecurityInfo client, Cytatra.VendSys.Model.Requests.SubmitVistarOrderRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        Cytatra.VendSys.Model.Reports.ConsolidatedCashReport GetConsolidatedCashReport(Cytatra.VendSys.Model.SecurityInfo client, Cytatra.VendSys.Model.Requests.GetConsolidatedCashReportRequest request);
        
        /// <summary>
        /// The result is a plain int, so a missing region cannot be expressed as null and must
        /// arrive as some number.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        int GetRegionForAccount(Cytatra.VendSys.Model.SecurityInfo client, int accountId);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Collections.Generic.List<Cytatra.VendSys.Model.Account.PORequirementModel> GetPORequirements(Cytatra.VendSys.Model.SecurityInfo client);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Collections.Generic.List<Cytatra.VendSys.Model.Account.OrderingRestriction> GetOrderingRestrictions(Cytatra.VendSys.Model.SecurityInfo client);
        
        /// <summary>
        /// Documents are listed by transfer id. GetInvTransferDocument fetches one document by its
        /// own id and returns the same InvTransferDocumentModel type that SaveInvTransferDocument
        /// accepts.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Collections.Generic.List<Cytatra.VendSys.Model.Inventory.InvTransferDocumentModel> GetInvTransferDocuments(Cytatra.VendSys.Model.SecurityInfo client, int invTransferId);
        
        [System.ServiceModel.OperationContractAttribute()]
        int SaveInvTransferDocument(Cytatra.VendSys.Model.SecurityInfo client, Cytatra.VendSys.Model.Inventory.InvTransferDocumentModel document);
        
        /// <summary>
        /// Deletion is by document id, not transfer id. Both are plain ints, so passing the
        /// transfer id here compiles and targets whichever document has that number.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        void DeleteInvTransferDocument(Cytatra.VendSys.Model.SecurityInfo client, int invTransferDocumentId);
        
        [System.ServiceModel.OperationContractAttribute()]
        Cytatra.VendSys.Model.Inventory.InvTransferDocumentModel GetInvTransferDocument(Cytatra.VendSys.Model.SecurityInfo client, int invTransferDocumentId);
        
        /// <summary>
        /// The argument type ApplyAlert is nested inside MachineServiceAlertModel, the type
        /// GetServiceMachineAlerts returns. The data-contract serializer's default name for a
        /// nested type includes the outer type's name, so moving ApplyAlert out of
        /// MachineServiceAlertModel changes its name on the wire.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        void ApplyServiceMachineAlert(Cytatra.VendSys.Model.SecurityInfo client, Cytatra.VendSys.Model.MachineServiceAlertModel.ApplyAlert alert);
        
        /// <summary>
        /// A list goes in and a list of the same type comes back. The reply is deserialized into a
        /// new list, so any prices the service fills in appear only in the returned list and not in
        /// the one that was passed.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Collections.Generic.List<Cytatra.VendSys.Model.Product.ProductUpdatePricingModel> GetProductsDefaultPricing(Cytatra.VendSys.Model.SecurityInfo client, System.Collections.Generic.List<Cytatra.VendSys.Model.Product.ProductUpdatePricingModel> products);
        
        /// <summary>
        /// The parameter is spelled AccountId with a capital A, and that exact spelling is the
        /// element name on the wire. If it were renamed to accountId, the element would no longer
        /// match what the service reads, and WCF would give the unmatched parameter its default
        /// value of 0.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        int GetAccountDefaultTechnician(Cytatra.VendSys.Model.SecurityInfo client, int AccountId);
        
        [System.ServiceModel.OperationContractAttribute()]
        void SaveAudit(Cytatra.VendSys.Model.SecurityInfo client, Cytatra.VendSys.Model.SaveAuditModel audit);
        
        [System.ServiceModel.OperationContractAttribute()]
        Cytatra.VendSys.Model.TransactionConfirmSettingsModel GetTransactionConfirmSettings(Cytatra.VendSys.Model.SecurityInfo client, int transactionId);
        
        /// <summary>
        /// Each date is nullable on its own. For example, (id, null, someDate) sends a nil exported
        /// date alongside a real emailed date.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        void UpdateInvTransferEmailExportDates(Cytatra.VendSys.Model.SecurityInfo client, int invTransferId, System.Nullable<System.DateTime> dateExported, System.Nullable<System.DateTime> dateEmailed);
        
        [System.ServiceModel.OperationContractAttribute()]
        Cytatra.VendSys.Model.Reports.ProductSalesByAccountReport GetProductSalesByAccountReport(Cytatra.VendSys.Model.SecurityInfo client, int productCategoryId, int productGroupId, int productId, System.DateTime fromDate, System.DateTime toDate);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Collections.Generic.List<Cytatra.VendSys.Model.Product.NutritionalGroupModel> GetNutritionalGroups(Cytatra.VendSys.Model.SecurityInfo client, bool includeInactive, bool includeNullRow);
        
        [System.ServiceModel.OperationContractAttribute()]
        int SaveNutritionalGroup(Cytatra.VendSys.Model.SecurityInfo client, Cytatra.VendSys.Model.Product.NutritionalGroupModel group);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Collections.Generic.List<Cytatra.VendSys.Model.Product.UsdaComplianceLevel> GetUsdaComplianceLevels(Cytatra.VendSys.Model.SecurityInfo client);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Collections.Generic.List<Cytatra.VendSys.Model.Reports.CustomSalesReportGroupModel> GetCustomSalesReportGroups(Cytatra.VendSys.Model.SecurityInfo client);
        
        /// <summary>
        /// The two trailing bools, includeOpenInvoices and excludeCredit, read in opposite senses:
        /// one includes and the other excludes. Swapping them compiles.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        Cytatra.VendSys.Model.Reports.OcsPaymentsReport GetOcsPaymentsReport(Cytatra.VendSys.Model.SecurityInfo client, int warehouseId, int routeId, System.DateTime fromDate, System.DateTime toDate, bool includeOpenInvoices, bool excludeCredit);
        
        /// <summary>
        /// The include flag comes before regionId here, while most region-scoped lookups in this
        /// contract lead with the id.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Collections.Generic.List<Cytatra.VendSys.Model.TheMarket.Market> GetMarkets(Cytatra.VendSys.Model.SecurityInfo client, bool includeInactive, int regionId);
        
        [System.ServiceModel.OperationContractAttribute()]
        int SaveMarket(Cytatra.VendSys.Model.SecurityInfo client, Cytatra.VendSys.Model.TheMarket.Market market);
        
        /// <summary>
        /// The four create flags are positional bools in the order manufactured, requisitions,
        /// inter-warehouse transfer, sales invoice. Only their order tells them apart, so call
        /// sites must keep exactly that order. The orders themselves travel as one XML string.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        void ProcessFoodOrders(Cytatra.VendSys.Model.SecurityInfo client, bool createManufactured, bool createRequisitions, bool createInterWarehouseTransfer, bool createSalesInvoice, string foodOrdersXml);
        
        [System.ServiceModel.OperationContractAttribute()]
        Cytatra.VendSys.Model.Reports.FoodSpoilageReportModel GetFoodSpoilageReport(Cytatra.VendSys.Model.SecurityInfo client, Cytatra.VendSys.Model.Requests.FoodSpoilageReportRequest request);
        
        /// <summary>
        /// This takes the RoutePaymentModel that GetRoutePayment returns but sends nothing back.
        /// Any value the service assigns while saving is therefore not returned to the caller.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        void SaveRoutePayment(Cytatra.VendSys.Model.SecurityInfo client, Cytatra.VendSys.Model.RoutePaymentModel model);
        
        /// <summary>
        /// The selection travels as a GetRoutePaymentRequest rather than as loose ids, and the
        /// model returned is the same type that SaveRoutePayment accepts.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        Cytatra.VendSys.Model.RoutePaymentModel GetRoutePayment(Cytatra.VendSys.Model.SecurityInfo client, Cytatra.VendSys.Model.Requests.GetRoutePaymentRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Collections.Generic.List<Cytatra.VendSys.Model.Dashboard.DashboardModel> GetDashboards(Cytatra.VendSys.Model.SecurityInfo client, bool includeInactive);
        
        [System.ServiceModel.OperationContractAttribute()]
        Cytatra.VendSys.Model.Dashboard.DashboardModel GetDashboard(Cytatra.VendSys.Model.SecurityInfo client, int id);
        
        /// <summary>
        /// Dashboards are read either as a list filtered by includeInactive or one at a time by id
        /// through GetDashboard. Both return DashboardModel, the type this call saves.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        int SaveDashboard(Cytatra.VendSys.Model.SecurityInfo client, Cytatra.VendSys.Model.Dashboard.DashboardModel dashboard);
        
        [System.ServiceModel.OperationContractAttribute()]
        Cytatra.VendSys.Model.Dashboard.WidgetModel GetWidget(Cytatra.VendSys.Model.SecurityInfo client, int id);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Collections.Generic.List<Cytatra.VendSys.Model.Dashboard.WidgetModel> GetWidgets(Cytatra.VendSys.Model.SecurityInfo client, bool includeInactive);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Collections.Generic.List<Cytatra.VendSys.Model.Dashboard.WidgetTypeDisplayModel> GetWidgetTypes(Cytatra.VendSys.Model.SecurityInfo client);
        
        /// <summary>
        /// This returns an int in the reply for the DashboardWidgetModel it saves. ExecuteWidget
        /// takes the same model type.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        int SaveDashboardWidget(Cytatra.VendSys.Model.SecurityInfo client, Cytatra.VendSys.Model.Dashboard.DashboardWidgetModel dashWidget);
        
        /// <summary>
        /// This takes the same DashboardWidgetModel as SaveDashboardWidget, so the contract lets a
        /// caller run a model as edited, whether or not it has been saved. The result is a DataSet
        /// whose shape is fixed only by the reply.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet ExecuteWidget(Cytatra.VendSys.Model.SecurityInfo client, Cytatra.VendSys.Model.Dashboard.DashboardWidgetModel widget);
        
        /// <summary>
        /// warehouseId is nullable, so GetSupplierAccounts(client, 7, null) sends a nil warehouse
        /// while GetSupplierAccounts(client, 7, 0) sends zero, and the service receives the two
        /// differently.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Collections.Generic.List<Cytatra.VendSys.Model.Inventory.SupplierAccountModel> GetSupplierAccounts(Cytatra.VendSys.Model.SecurityInfo client, int supplierId, System.Nullable<int> warehouseId);
        
        [System.ServiceModel.OperationContractAttribute()]
        int SaveSupplierAccount(Cytatra.VendSys.Model.SecurityInfo client, Cytatra.VendSys.Model.Inventory.SupplierAccountModel account);
        
        /// <summary>
        /// The date range is required and unAppliedOnly narrows the result. Items come back as
        /// CashlessImport, the same type that SaveCashlessImports, ApplyCashlessImports and
        /// DeleteCashlessImport accept.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Collections.Generic.List<Cytatra.VendSys.Model.Imports.CashlessImport> GetCashlessImports(Cytatra.VendSys.Model.SecurityInfo client, System.DateTime fromDate, System.DateTime toDate, bool unAppliedOnly);
        
        /// <summary>
        /// SaveCashlessImports and ApplyCashlessImports have identical parameter and return types,
        /// so the compiler cannot catch a call to the wrong one. Outcomes come back as a separate
        /// CashlessImportResult list and are not written onto the imports that were passed.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Collections.Generic.List<Cytatra.VendSys.Model.Imports.CashlessImportResult> SaveCashlessImports(Cytatra.VendSys.Model.SecurityInfo client, System.Collections.Generic.List<Cytatra.VendSys.Model.Imports.CashlessImport> imports);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Collections.Generic.List<Cytatra.VendSys.Model.Imports.CashlessImportResult> ApplyCashlessImports(Cytatra.VendSys.Model.SecurityInfo client, System.Collections.Generic.List<Cytatra.VendSys.Model.Imports.CashlessImport> imports);
        
        /// <summary>
        /// Deletion sends the whole CashlessImport model rather than an id, so every field of the
        /// object is serialized for the call.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        void DeleteCashlessImport(Cytatra.VendSys.Model.SecurityInfo client, Cytatra.VendSys.Model.Imports.CashlessImport import);
        
        [System.ServiceModel.OperationContractAttribute()]
        Cytatra.VendSys.Model.Reports.KeyIndicatorsReportModel GetKeyIndicatorsReport(Cytatra.VendSys.Model.SecurityInfo client, Cytatra.VendSys.Model.Requests.GetKeyIndicatorsReportRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        Cytatra.VendSys.Model.Reports.RoutePickSheetsModel GetRoutePickSheets(Cytatra.VendSys.Model.SecurityInfo client, Cytatra.VendSys.Model.Requests.GetRoutePickSheetsRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        Cytatra.VendSys.Model.Account.CustomerCenterOcsSalesModel GetCustomerCenterOcsSales(Cytatra.VendSys.Model.SecurityInfo client, int accountId, System.DateTime fromDate, System.DateTime toDate);
        
        /// <summary>
        /// A DataTable is serialized together with its schema and row states such as Added,
        /// Modified and Deleted. It must have a TableName, or serialization throws before the
        /// request is sent.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        void UpdateInvTransferDetailOrderQty(Cytatra.VendSys.Model.SecurityInfo client, System.Data.DataTable dtProductChanges);
        
        /// <summary>
        /// The result is a DataTable rather than a model list, so its columns are read by name. The
        /// three trailing bools are positional.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataTable GetPurchasingManagers(Cytatra.VendSys.Model.SecurityInfo client, int warehouseId, bool includeInactive, bool includeNullRow, bool includeAll);
        
        /// <summary>
        /// The purchasing-manager user id goes into a parameter whose underscored name,
        /// userId_PurchasingManager, is also its element name in the request.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        Cytatra.VendSys.Model.PurchaseTrackerModel GetPurchaseTracker(Cytatra.VendSys.Model.SecurityInfo client, int warehouseId, int userId_PurchasingManager);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Collections.Generic.List<Cytatra.VendSys.Model.Dynamic.RestockPolicyModel> GetRestockPolicies(Cytatra.VendSys.Model.SecurityInfo client, bool includeInactive);
        
        [System.ServiceModel.OperationContractAttribute()]
        Cytatra.VendSys.Model.Dynamic.RestockPolicyModel GetRestockPolicy(Cytatra.VendSys.Model.SecurityInfo client, int id);
        
        [System.ServiceModel.OperationContractAttribute()]
        int SaveRestockPolicy(Cytatra.VendSys.Model.SecurityInfo client, Cytatra.VendSys.Model.Dynamic.RestockPolicyModel policy);
        
        /// <summary>
        /// A full LocationModel, the same type that SaveLocation accepts, comes back for a single
        /// location id.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        Cytatra.VendSys.Model.Account.LocationModel GetAutoCalculateForecastWaitings(Cytatra.VendSys.Model.SecurityInfo client, int locationId);
        
        /// <summary>
        /// Items are the nested ForecastDetailModel of RestockForecastDetailModel, the type
        /// GetRestockForecastDetail returns. This call picks a lane by an int laneIndex, whereas
        /// UpdateMachineLanePar and UpdateConnectionSale pick one by a string laneCode.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Collections.Generic.List<Cytatra.VendSys.Model.RestockForecastDetailModel.ForecastDetailModel> GetRestockForecastDetailLaneHistory(Cytatra.VendSys.Model.SecurityInfo client, int restockId, int laneIndex);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Collections.Generic.List<Cytatra.VendSys.Model.Commissary.PriceCodeModel> GetPriceCodes(Cytatra.VendSys.Model.SecurityInfo client, bool includeInactive);
        
        /// <summary>
        /// The three flags are positional bools in the order inactive, null row, all, the same
        /// order GetServiceTasksAll uses.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Collections.Generic.List<Cytatra.VendSys.Model.Commissary.FoodProductionLineModel> GetFoodProductionLines(Cytatra.VendSys.Model.SecurityInfo client, bool includeInactive, bool includeNullRow, bool includeAll);
        
        /// <summary>
        /// SavePriceCode returns nothing, while SaveFoodProductionLine returns an int. After saving
        /// a new price code, the caller has no returned value to use and has to reload through
        /// GetPriceCodes to see the stored result.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        void SavePriceCode(Cytatra.VendSys.Model.SecurityInfo client, Cytatra.VendSys.Model.Commissary.PriceCodeModel priceCode);
        
        [System.ServiceModel.OperationContractAttribute()]
        int SaveFoodProductionLine(Cytatra.VendSys.Model.SecurityInfo client, Cytatra.VendSys.Model.Commissary.FoodProductionLineModel foodProductionLine);
        
        /// <summary>
        /// oldProductId and newProductId are adjacent ints, so passing them the other way round
        /// compiles and sends the swap in reverse. The products it applies to travel as one XML
        /// string.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        void DoBulkRecipeIngredientSwap(Cytatra.VendSys.Model.SecurityInfo client, int oldProductId, int newProductId, string productsXml);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Collections.Generic.List<Cytatra.VendSys.Model.Reports.ProductRecipeReportModel> GetProductRecipeReport(Cytatra.VendSys.Model.SecurityInfo client, int productGroupId, int productId, int warehouseId);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Collections.Generic.List<Cytatra.VendSys.Model.Commission.CommissionGroupModel> GetCommissionGroups(Cytatra.VendSys.Model.SecurityInfo client, bool includeInactive, bool includeAll);
        
        [System.ServiceModel.OperationContractAttribute()]
        int SaveCommissionGroup(Cytatra.VendSys.Model.SecurityInfo client, Cytatra.VendSys.Model.Commission.CommissionGroupModel commissionGroup);
        
        /// <summary>
        /// Imports are listed per warehouse. GetDocumentImportsForInvTransfer lists them per
        /// transfer, and both return DocumentImportModel, the type SaveDocumentImport takes.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Collections.Generic.List<Cytatra.VendSys.Model.DocumentImportModel> GetDocumentsImport(Cytatra.VendSys.Model.SecurityInfo client, int warehouseId);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Collections.Generic.List<Cytatra.VendSys.Model.DocumentImportTransactionModel> GetDocumentImportTransactions(Cytatra.VendSys.Model.SecurityInfo client, int warehouseId);
        
        /// <summary>
        /// Two adjacent int ids, the document import first and the transfer second. Reversing them
        /// compiles.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        void AssignDocumentImport(Cytatra.VendSys.Model.SecurityInfo client, int documentImportId, int invTransferId);
        
        /// <summary>
        /// The file comes back whole as one byte array, base64-encoded inside the reply, so its
        /// full size must fit the binding's message-size and array-length quotas. The operation
        /// returns no stream.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        byte[] GetFullDocumentImport(Cytatra.VendSys.Model.SecurityInfo client, string filename);
        
        [System.ServiceModel.OperationContractAttribute()]
        void DeleteDocumentImport(Cytatra.VendSys.Model.SecurityInfo client, int id);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Collections.Generic.List<Cytatra.VendSys.Model.DocumentImportModel> GetDocumentImportsForInvTransfer(Cytatra.VendSys.Model.SecurityInfo client, int invTransferId);
        
        [System.ServiceModel.OperationContractAttribute()]
        int SaveDocumentImport(Cytatra.VendSys.Model.SecurityInfo client, Cytatra.VendSys.Model.DocumentImportModel document);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Collections.Generic.List<Cytatra.VendSys.Model.SupplierModel> GetSuppliersAll(Cytatra.VendSys.Model.SecurityInfo client, int regionId);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Collections.Generic.List<Cytatra.VendSys.Model.Food.AllergenModel> GetAllergens(Cytatra.VendSys.Model.SecurityInfo client);
        
        /// <summary>
        /// SaveRouteMenus takes the whole RouteMenusModel back but no warehouseId. The warehouse
        /// scope that this call selects by must therefore travel inside the model.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        Cytatra.VendSys.Model.Food.RouteMenusModel GetRouteMenus(Cytatra.VendSys.Model.SecurityInfo client, int warehouseId);
        
        [System.ServiceModel.OperationContractAttribute()]
        void SaveRouteMenus(Cytatra.VendSys.Model.SecurityInfo client, Cytatra.VendSys.Model.Food.RouteMenusModel routeMenus);
        
        /// <summary>
        /// The call takes a production date followed by a separate order window, orderFromDate to
        /// orderToDate. groupType is a plain int and accountId is nullable. A list comes back, but
        /// SaveFoodProductionPlanner takes a single FoodProductionModel, so saving the whole plan
        /// takes one call per entry.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Collections.Generic.List<Cytatra.VendSys.Model.Commissary.FoodProductionModel> GetFoodProductionPlanner(Cytatra.VendSys.Model.SecurityInfo client, int warehouseId, System.DateTime productionDate, System.DateTime orderFromDate, System.DateTime orderToDate, int groupType, System.Nullable<int> accountId);
        
        [System.ServiceModel.OperationContractAttribute()]
        void SaveFoodProductionPlanner(Cytatra.VendSys.Model.SecurityInfo client, Cytatra.VendSys.Model.Commissary.FoodProductionModel foodProductionModel);
        
        [System.ServiceModel.OperationContractAttribute()]
        Cytatra.VendSys.Model.MachineServiceForecastModel GetServiceMachineForecast(Cytatra.VendSys.Model.SecurityInfo client, int assetId, System.DateTime serviceDate);
        
        /// <summary>
        /// routeId and modelId follow the date pair instead of sitting with regionId, warehouseId
        /// and accountId, so positional calls must skip past both dates to set them. includeChanges
        /// is the last argument.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Collections.Generic.List<Cytatra.VendSys.Model.ProductCalories> GetProductCalories(Cytatra.VendSys.Model.SecurityInfo client, int regionId, int warehouseId, int accountId, System.DateTime fromDate, System.DateTime toDate, int routeId, int modelId, bool includeChanges);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Collections.Generic.List<Cytatra.VendSys.Model.Reports.FoodProductionPackoutReportModel> GetProductionPackoutSummaryReport(Cytatra.VendSys.Model.SecurityInfo client, int warehouseId, string packoutLineCode, System.DateTime productionDate);
        
        /// <summary>
        /// The first three arguments match GetProductionPackoutSummaryReport's. After them come two
        /// bools, groupByPackout and orderByPackout, and then the production line id.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Collections.Generic.List<Cytatra.VendSys.Model.Reports.FoodProductionSummaryReportModel> GetFoodProductionSummaryReport(Cytatra.VendSys.Model.SecurityInfo client, int warehouseId, string packoutLineCode, System.DateTime productionDate, bool groupByPackout, bool orderByPackout, int foodProductionLineId);
        
        /// <summary>
        /// The order here is warehouseId, foodProductionLineId, productionDate, the same order
        /// GetManufacturedFoodOrder and GetFoodIngredientStagingReport use.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Collections.Generic.List<Cytatra.VendSys.Model.Reports.FoodProductionRecipeRequirementReportModel> GetFoodProductionRecipeRequirementReport(Cytatra.VendSys.Model.SecurityInfo client, int warehouseId, int foodProductionLineId, System.DateTime productionDate);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Collections.Generic.List<Cytatra.VendSys.Model.Food.FoodOrderDetailModel> GetManufacturedFoodOrder(Cytatra.VendSys.Model.SecurityInfo client, int warehouseId, int foodProductionLineId, System.DateTime productionDate);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Collections.Generic.List<Cytatra.VendSys.Model.Food.PackoutLineModel> GetPackoutLines(Cytatra.VendSys.Model.SecurityInfo client, bool includeNull, bool includeAll);
        
        /// <summary>
        /// Unlike ProcessFoodOrders, this call has no create flags. Warehouse, production date and
        /// line go as separate arguments beside the orders XML.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        void ProcessManufacturedFoodOrders(Cytatra.VendSys.Model.SecurityInfo client, int warehouseId, System.DateTime productionDate, int foodProductionLineId, string foodOrdersXml);
        
        /// <summary>
        /// Only a start date is sent, in first position after the credential, ahead of the
        /// warehouse, route and menu ids.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Collections.Generic.List<Cytatra.VendSys.Model.Food.FoodOrder> GetFoodBlankOrderReport(Cytatra.VendSys.Model.SecurityInfo client, System.DateTime fromDate, int warehouseId, int routeId, int menuId);
        
        /// <summary>
        /// The line id comes before the production date here, the reverse of
        /// GetIngredientStagingReport.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Collections.Generic.List<Cytatra.VendSys.Model.Reports.FoodIngredientStagingReportModel> GetFoodIngredientStagingReport(Cytatra.VendSys.Model.SecurityInfo client, int warehouseId, int foodProductionLineId, System.DateTime productionDate);
        
        /// <summary>
        /// invTransferId comes last, after the date range, and is a plain int, so it cannot be left
        /// out with null.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Collections.Generic.List<Cytatra.VendSys.Model.Reports.FoodBillingCostReportSummaryModel> GetFoodBillingCostReportSummary(Cytatra.VendSys.Model.SecurityInfo client, int accountId, System.DateTime fromDate, System.DateTime toDate, int invTransferId);
        
        /// <summary>
        /// filterTypeId and orderTypeId are adjacent ints, followed by two adjacent bools,
        /// isSummaryOnly and includeLaborCosts. A swap within either pair compiles.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Collections.Generic.List<Cytatra.VendSys.Model.Reports.FoodOrderMarginReportModel> GetFoodOrderMarginReport(Cytatra.VendSys.Model.SecurityInfo client, int warehouseId, int accountId, System.DateTime fromDate, System.DateTime toDate, int filterTypeId, int orderTypeId, bool isSummaryOnly, bool includeLaborCosts);
        
        /// <summary>
        /// The date range leads here, ahead of warehouseId, whereas most reports in this contract
        /// put the scope ids first.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Collections.Generic.List<Cytatra.VendSys.Model.Reports.FoodProductionDetailByProductReportModel> GetFoodProductionDetailByProductReport(Cytatra.VendSys.Model.SecurityInfo client, System.DateTime fromDate, System.DateTime toDate, int warehouseId, int productId, int foodProductionLineId);
        
        /// <summary>
        /// The lot is selected by a string lotCode after the int filters, and the date range leads
        /// as in GetFoodProductionDetailByProductReport.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Collections.Generic.List<Cytatra.VendSys.Model.Reports.FoodLotReconciliationReportModel> GetFoodLotReconciliationReport(Cytatra.VendSys.Model.SecurityInfo client, System.DateTime fromDate, System.DateTime toDate, int warehouseId, int productId, string lotCode);
        
        /// <summary>
        /// The list-returning form of the service task lookup. GetServiceTasks returns a DataSet
        /// and takes only includeInactive.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Collections.Generic.List<Cytatra.VendSys.Model.ServiceTaskModel> GetServiceTasksAll(Cytatra.VendSys.Model.SecurityInfo client, bool includeInactive, bool includeAll, bool includeNullRow);
        
        /// <summary>
        /// technicianId and taskId sit between routeId and the dates. loadAll and
        /// onlyUncompletedServices are the two final bools.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Collections.Generic.List<Cytatra.VendSys.Model.ServiceCall.PreventativeMaintenanceScheduleModel> GetPreventativeMaintenanceSchedule(Cytatra.VendSys.Model.SecurityInfo client, int warehouseId, int routeId, int technicianId, int taskId, System.DateTime fromDate, System.DateTime toDate, bool loadAll, bool onlyUncompletedServices);
        
        /// <summary>
        /// This takes XML text rather than the PreventativeMaintenanceScheduleModel list that
        /// GetPreventativeMaintenanceSchedule returns, so the caller must write edited models to
        /// XML first.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        void SavePreventativeMaintenanceSchedules(Cytatra.VendSys.Model.SecurityInfo client, string schedulesXml);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Collections.Generic.List<Cytatra.VendSys.Model.ServiceCall.MaintenancePicksModel> GetMaintenancePicks(Cytatra.VendSys.Model.SecurityInfo client, System.DateTime fromDate, System.DateTime toDate, bool includeOpenPriorOrders);
        
        /// <summary>
        /// This takes exactly the date range and flag that GetMaintenancePicks takes, and no pick
        /// data at all. To save the same set that was read, a caller must pass identical values to
        /// both calls.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        void SaveMaintenancePicks(Cytatra.VendSys.Model.SecurityInfo client, System.DateTime fromDate, System.DateTime toDate, bool includeOpenPriorOrders);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Collections.Generic.List<Cytatra.VendSys.Model.FaultTypeModel> GetFaultTypes(Cytatra.VendSys.Model.SecurityInfo client, bool includeAll);
        
        /// <summary>
        /// Codes are filtered by a single faultTypeId, taken from the FaultTypeModel items that
        /// GetFaultTypes returns. SaveFaultCode writes back the same FaultCodeModel type.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Collections.Generic.List<Cytatra.VendSys.Model.FaultCodeModel> GetFaultCodes(Cytatra.VendSys.Model.SecurityInfo client, int faultTypeId);
        
        [System.ServiceModel.OperationContractAttribute()]
        void ResetAssetDoorOpens(Cytatra.VendSys.Model.SecurityInfo client, int assetId);
        
        [System.ServiceModel.OperationContractAttribute()]
        Cytatra.VendSys.Model.Trips.RouteTripsModel GetRouteTrips(Cytatra.VendSys.Model.SecurityInfo client, int routeId);
        
        /// <summary>
        /// The stops go in as a List that is serialized whole, so the request grows with the number
        /// of stops.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        Cytatra.VendSys.Model.Trips.RouteTripGpsCacheModel GetRouteTripGpsCache(Cytatra.VendSys.Model.SecurityInfo client, System.Collections.Generic.List<Cytatra.VendSys.Model.Trips.RouteStop> stops);
        
        [System.ServiceModel.OperationContractAttribute()]
        int SaveRouteTripGps(Cytatra.VendSys.Model.SecurityInfo client, Cytatra.VendSys.Model.Trips.RouteTripGpsModel tripGps);
        
        /// <summary>
        /// The list form returns nothing, so the per-item int that SaveRouteTripGps returns for a
        /// single model is not available for a batch.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        void SaveRouteTripGpsList(Cytatra.VendSys.Model.SecurityInfo client, System.Collections.Generic.List<Cytatra.VendSys.Model.Trips.RouteTripGpsModel> routeTripGpses);
        
        [System.ServiceModel.OperationContractAttribute()]
        int SaveRouteTrip(Cytatra.VendSys.Model.SecurityInfo client, Cytatra.VendSys.Model.Trips.RouteTripModel trip);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Collections.Generic.List<Cytatra.VendSys.Model.Inventory.WarehouseProductAuditModel> GetWarehouseProductAudit(Cytatra.VendSys.Model.SecurityInfo client, int productId, int warehouseId, int warehouseSectionId, System.DateTime fromDate, System.DateTime toDate);
        
        /// <summary>
        /// Ten scope and option arguments follow the credential, including periodId and periodType
        /// as separate ints and routeId and groupBy after a bool. Argument order is the only guard
        /// against a mix-up.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Collections.Generic.List<Cytatra.VendSys.Model.Inventory.InventoryValueReportModel> GetInventoryValueReport(Cytatra.VendSys.Model.SecurityInfo client, int warehouseId, int warehouseSectionId, int periodId, System.DateTime toDate, int periodType, bool includeMachineInventory, int routeId, int groupBy, bool includeVending, bool includeMarkets);
        
        /// <summary>
        /// Source and destination warehouses are adjacent ints, source first. Reversing them
        /// compiles and asks for the opposite direction.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Collections.Generic.List<Cytatra.VendSys.Model.InTransitReportModel> GetInTransitReport(Cytatra.VendSys.Model.SecurityInfo client, int sourceWarehouseId, int destinationWarehouseId, System.DateTime date);
        
        /// <summary>
        /// includeOption is a plain int in last position, after the date range.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Collections.Generic.List<Cytatra.VendSys.Model.Inventory.ConfirmedInvTransferModel> GetConfirmedInvTransfers(Cytatra.VendSys.Model.SecurityInfo client, int regionId, int warehouseId, int transferTypeId, System.DateTime fromDate, System.DateTime toDate, int includeOption);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Collections.Generic.List<Cytatra.VendSys.Model.Reports.MachineHourlySalesModel> GetMachineHourlySalesReport(Cytatra.VendSys.Model.SecurityInfo client, int accountId, int assetId, System.DateTime fromDate, System.DateTime toDate);
        
        /// <summary>
        /// The whole search goes as one string. A null searchString is sent as a nil element and
        /// differs from an empty one.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Collections.Generic.List<Cytatra.VendSys.Model.GlobalSearchResultModel> DoGlobalSearch(Cytatra.VendSys.Model.SecurityInfo client, string searchString);
        
        /// <summary>
        /// The capitalised name BaseInvTransId is the element name the request carries, so it must
        /// keep that exact spelling to match the service.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Collections.Generic.List<Cytatra.VendSys.Model.LinkedPurchaseTransResultModel> GetLinkedPurchaseTrans(Cytatra.VendSys.Model.SecurityInfo client, int BaseInvTransId);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Collections.Generic.List<Cytatra.VendSys.Model.AuditModel> GetAudit(Cytatra.VendSys.Model.SecurityInfo client, Cytatra.VendSys.Model.Requests.GetAuditRequest request);
        
        /// <summary>
        /// warehouseSectionId and productId are nullable and can be left unset with null, while
        /// warehouseId and date are required.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Collections.Generic.List<Cytatra.VendSys.Model.Inventory.WarehouseProductAvailableModel> GetWarehouseProductAvailable(Cytatra.VendSys.Model.SecurityInfo client, int warehouseId, System.DateTime date, System.Nullable<int> warehouseSectionId, System.Nullable<int> productId);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Collections.Generic.List<Cytatra.VendSys.Model.Inventory.BackorderOptionModel> GetBackorderOptions(Cytatra.VendSys.Model.SecurityInfo client, bool includeNull);
        
        /// <summary>
        /// productGroupId, productId and productCategoryId are nullable, but accountId and
        /// accountPricingGroupId are plain ints, so only the first three can be left unset with
        /// null. productCategoryId sits near the end of the list rather than beside productGroupId.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Collections.Generic.List<Cytatra.VendSys.Model.BulkPriceChangeModel> GetBulkPriceChange(Cytatra.VendSys.Model.SecurityInfo client, int warehouseId, int supplierId, System.Nullable<int> productGroupId, System.Nullable<int> productId, int accountId, bool includeExcludedAccounts, bool includeVending, bool includeMarkets, bool includeOCS, System.Nullable<int> productCategoryId, int accountPricingGroupId, bool includeWarehouse);
        
        /// <summary>
        /// This takes back a list of the BulkPriceChangeModel type that GetBulkPriceChange returns.
        /// priceChangeType is a char and travels as its numeric code; effectiveDate is required.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        void SaveBulkPriceChanges(Cytatra.VendSys.Model.SecurityInfo client, char priceChangeType, System.DateTime effectiveDate, System.Collections.Generic.List<Cytatra.VendSys.Model.BulkPriceChangeModel> priceChanges);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Collections.Generic.List<Cytatra.VendSys.Model.Reports.RouteSalesWithMeterVarianceModel> GetRouteSalesWithMeterVarianceReport(Cytatra.VendSys.Model.SecurityInfo client, int regionId, int warehouseId, System.DateTime fromDate, System.DateTime toDate);
        
        /// <summary>
        /// Four ints close the list after toDate, in the order includeOption, periodType,
        /// groupByParent, groupByChild. A positional mix-up among them compiles.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        Cytatra.VendSys.Model.Reports.TenPeriodRouteSalesModel Get10PeriodRouteSalesReport(Cytatra.VendSys.Model.SecurityInfo client, int regionId, int warehouseId, int accountId, int routeId, int supervisorId, System.DateTime toDate, int includeOption, int periodType, int groupByParent, int groupByChild);
        
        /// <summary>
        /// profitGoalPercent is a decimal, which travels as an exact decimal value with no binary
        /// floating-point rounding.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Collections.Generic.List<Cytatra.VendSys.Model.Reports.RouteBalanceSummaryModel> GetRouteBalanceSummaryReport(Cytatra.VendSys.Model.SecurityInfo client, int regionId, int warehouseId, System.DateTime fromDate, System.DateTime toDate, int includeOption, decimal profitGoalPercent);
        
        /// <summary>
        /// This selects by the asset's number as text, not by the int assetId that most asset calls
        /// here take.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Collections.Generic.List<Cytatra.VendSys.Model.Reports.PrintFoodPlanogramModel> GetPrintFoodPlanogramReport(Cytatra.VendSys.Model.SecurityInfo client, string assetNumber);
        
        [System.ServiceModel.OperationContractAttribute()]
        Cytatra.VendSys.Model.Reports.WarehouseVarianceModel GetWarehouseVarianceReport(Cytatra.VendSys.Model.SecurityInfo client, int warehouseId, System.DateTime toDate, int periodType);
        
        /// <summary>
        /// excessWeeks and type are the final two ints, after the date range.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Collections.Generic.List<Cytatra.VendSys.Model.Reports.ProductOverstockModel> GetProductOverstockReport(Cytatra.VendSys.Model.SecurityInfo client, int warehouseId, int warehouseSectionId, System.DateTime fromDate, System.DateTime toDate, int excessWeeks, int type);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Collections.Generic.List<Cytatra.VendSys.Model.Reports.GlAdjustmentModel> GetGlAdjustmentsReport(Cytatra.VendSys.Model.SecurityInfo client, int regionId, int warehouseId, System.DateTime fromDate, System.DateTime toDate);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Collections.Generic.List<Cytatra.VendSys.Model.Reports.ProductRankingModel> GetProductRankingReport(Cytatra.VendSys.Model.SecurityInfo client, int warehouseId, System.DateTime fromDate, System.DateTime toDate, int salesOption, int groupBy);
        
        /// <summary>
        /// All seven dates are nullable, so any of them can be sent as null. The three from-to
        /// pairs follow periodType in period order: 1, 2, 3.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        Cytatra.VendSys.Model.Reports.AccountSalesTrendModel GetAccountSalesTrendReport(Cytatra.VendSys.Model.SecurityInfo client, int regionId, int warehouseId, System.Nullable<System.DateTime> toDate, int periodType, System.Nullable<System.DateTime> period1FromDate, System.Nullable<System.DateTime> period1ToDate, System.Nullable<System.DateTime> period2FromDate, System.Nullable<System.DateTime> period2ToDate, System.Nullable<System.DateTime> period3FromDate, System.Nullable<System.DateTime> period3ToDate);
        
        /// <summary>
        /// weeklyAverageCutoff is an exact decimal and comes after the date range.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Collections.Generic.List<Cytatra.VendSys.Model.Reports.NonPerformingMachinesModel> GetNonPerformingMachinesReport(Cytatra.VendSys.Model.SecurityInfo client, int regionId, int warehouseId, System.DateTime fromDate, System.DateTime toDate, decimal weeklyAverageCutoff);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Collections.Generic.List<Cytatra.VendSys.Model.OCS.RentalBillingModel> GetRentalBilling(Cytatra.VendSys.Model.SecurityInfo client, int regionId, int warehouseId, int accountId, System.DateTime billingDate, int byLocation);
        
        /// <summary>
        /// billingType and termId are chars, each sent as its numeric code. locationId is the only
        /// nullable argument, so every other value, including invTransferId, must be supplied as a
        /// number.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        int CreateBilling(Cytatra.VendSys.Model.SecurityInfo client, char billingType, int accountId, int assetId, System.DateTime billingDate, char termId, System.DateTime periodFromDate, System.DateTime periodToDate, decimal amount, int invTransferId, System.Nullable<int> locationId);
        
        [System.ServiceModel.OperationContractAttribute()]
        void DeleteBilling(Cytatra.VendSys.Model.SecurityInfo client, int id, bool deleteInvTransfer);
        
        /// <summary>
        /// Each call returns a list, while CreateMasterInvoice takes one MasterInvoiceDetailModel.
        /// Creating invoices for several details therefore takes one call per item.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Collections.Generic.List<Cytatra.VendSys.Model.Inventory.MasterInvoiceDetailModel> GetMasterInvoiceDetails(Cytatra.VendSys.Model.SecurityInfo client, int regionId, int accountId, System.DateTime billingDate);
        
        [System.ServiceModel.OperationContractAttribute()]
        int CreateMasterInvoice(Cytatra.VendSys.Model.SecurityInfo client, Cytatra.VendSys.Model.Inventory.MasterInvoiceDetailModel invoiceDetail);
        
        [System.ServiceModel.OperationContractAttribute()]
        void ReOpenRestock(Cytatra.VendSys.Model.SecurityInfo client, int restockId);
        
        [System.ServiceModel.OperationContractAttribute()]
        Cytatra.VendSys.Model.RestockForecastDetailModel GetRestockForecastDetail(Cytatra.VendSys.Model.SecurityInfo client, int restockId);
        
        [System.ServiceModel.OperationContractAttribute()]
        void DeleteRestockDEXReport(Cytatra.VendSys.Model.SecurityInfo client, int restockId);
        
        /// <summary>
        /// restockId is nullable and comes last, so a range query can leave it null while still
        /// passing route and dates.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Collections.Generic.List<Cytatra.VendSys.Model.Reports.DexMeteredEventsReportModel> GetDexMeteredEvents(Cytatra.VendSys.Model.SecurityInfo client, int warehouseId, int routeId, System.DateTime fromDate, System.DateTime toDate, System.Nullable<int> restockId);
        
        /// <summary>
        /// Three trailing bools follow the date range. The middle one is spelled
        /// IncludeClosedCanceledOrders with a capital I, and that spelling is its element name in
        /// the request.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        Cytatra.VendSys.Model.Food.DriverFoodOrdersModel GetDriverFoodOrders(Cytatra.VendSys.Model.SecurityInfo client, int warehouseId, int routeId, int menuId, System.DateTime fromDate, System.DateTime toDate, bool includeOpenOrders, bool IncludeClosedCanceledOrders, bool includeZeroQuantities);
        
        /// <summary>
        /// routeId, menuId and deliveryDate are required, while assetId, SalesOrder_InvTransferId,
        /// accountId and locationId may be null. The underscored, capitalised
        /// SalesOrder_InvTransferId is the element name the service reads.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        int CreateFoodOrder(Cytatra.VendSys.Model.SecurityInfo client, int routeId, System.Nullable<int> assetId, int menuId, System.DateTime deliveryDate, System.Nullable<int> SalesOrder_InvTransferId, System.Nullable<int> accountId, System.Nullable<int> locationId);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Collections.Generic.List<Cytatra.VendSys.Model.Food.MenuProductModel> GetMenuProductsForDay(Cytatra.VendSys.Model.SecurityInfo client, int menuId, System.DateTime date);
        
        /// <summary>
        /// Every selector is nullable, so an order can be asked for by id alone, for example
        /// (client, 42, null, null, null, null, null, null, false), or by route, menu, asset,
        /// account, location and date with orderId null. orderByMachine is the only argument that
        /// cannot be null.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        Cytatra.VendSys.Model.Food.FoodOrderModel GetFoodOrder(Cytatra.VendSys.Model.SecurityInfo client, System.Nullable<int> orderId, System.Nullable<int> routeId, System.Nullable<int> menuId, System.Nullable<int> assetId, System.Nullable<int> accountId, System.Nullable<int> locationId, System.Nullable<System.DateTime> deliveryDate, bool orderByMachine);
        
        [System.ServiceModel.OperationContractAttribute()]
        int SaveFoodOrder(Cytatra.VendSys.Model.SecurityInfo client, Cytatra.VendSys.Model.Food.FoodOrderModel order, bool isRouteDriver);
        
        /// <summary>
        /// leadTimeDays is nullable and comes last, after supplierId.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Collections.Generic.List<Cytatra.VendSys.Model.Food.FoodOrderIngredientModel> GetFoodOrderIngredients(Cytatra.VendSys.Model.SecurityInfo client, int warehouseId, int menuId, System.DateTime fromDate, System.DateTime toDate, int supplierId, System.Nullable<int> leadTimeDays);
        
        /// <summary>
        /// The orders go in as XML text and a typed DriverFoodOrderCutsModel comes back.
        /// SaveFoodOrderCuts takes the cuts as XML again, so the caller converts the model back to
        /// text in between.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        Cytatra.VendSys.Model.Food.DriverFoodOrderCutsModel GetFoodOrderCuts(Cytatra.VendSys.Model.SecurityInfo client, string ordersXml);
        
        [System.ServiceModel.OperationContractAttribute()]
        void SaveFoodOrderCuts(Cytatra.VendSys.Model.SecurityInfo client, string cutsXml);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Collections.Generic.List<Cytatra.VendSys.Model.Reports.FoodMachinePerformanceReport> GetFoodMachinePerformanceReport(Cytatra.VendSys.Model.SecurityInfo client, int warehouseId, int routeId, System.DateTime fromDate, System.DateTime toDate, bool includeNonFoodMachines);
        
        /// <summary>
        /// Items are AssetPhotoModel values selected by route, connect date, optional restockId and
        /// asset number text. The image bytes for one asset and connect date come from
        /// GetAssetPhoto.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Collections.Generic.List<Cytatra.VendSys.Model.AssetPhotoModel> GetAssetPhotos(Cytatra.VendSys.Model.SecurityInfo client, int routeId, System.DateTime connectDate, System.Nullable<int> restockId, string assetNumber);
        
        /// <summary>
        /// The photo arrives as a single base64-encoded byte array in the reply and is subject to
        /// the same message-size quotas as GetFullDocumentImport. connectDate is a DateTime, so the
        /// Kind conversion applies to it.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        byte[] GetAssetPhoto(Cytatra.VendSys.Model.SecurityInfo client, int assetId, System.DateTime connectDate);
        
        /// <summary>
        /// warehouseId comes before regionId here, the reverse of most reports in this contract.
        /// numberOfCalls leads the list.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet GetRepeatServiceCallsReport(Cytatra.VendSys.Model.SecurityInfo client, int numberOfCalls, System.DateTime fromDate, System.DateTime toDate, int warehouseId, int regionId);
        
        [System.ServiceModel.OperationContractAttribute()]
        Cytatra.VendSys.Model.Reports.RouteSalesTrendAnalysisModel GetRouteSalesTrendAnalysisReport(Cytatra.VendSys.Model.SecurityInfo client, int regionId, int warehouseId, int routeId, System.DateTime toDate, System.DateTime yearStart);
        
        /// <summary>
        /// The inventory type comes back as a plain int. GetInventoryTypes returns the DataTable
        /// that lists the types.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        int GetWarehouseInventoryType(Cytatra.VendSys.Model.SecurityInfo client, int warehouseId);
        
        /// <summary>
        /// CreateCashBags and DeleteCashBags share routeId, startingBag and count in the same
        /// positions. For example, a range created with (route, 100, 20) can be passed to the
        /// delete call with those same three values. The barcode parts are three strings after
        /// them.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        void CreateCashBags(Cytatra.VendSys.Model.SecurityInfo client, int routeId, int startingBag, int count, string barcodePrefix, string barcodeStart, string barcodeSuffix);
        
        [System.ServiceModel.OperationContractAttribute()]
        void DeleteCashBags(Cytatra.VendSys.Model.SecurityInfo client, int routeId, int startingBag, int count);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Collections.Generic.List<Cytatra.VendSys.Model.Food.AssetMenuModel> GetAssetMenu(Cytatra.VendSys.Model.SecurityInfo client, int assetId);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Collections.Generic.List<Cytatra.VendSys.Model.Account.AccountContactRoleModel> GetAccountContactRoles(Cytatra.VendSys.Model.SecurityInfo client, bool includeInactive);
        
        [System.ServiceModel.OperationContractAttribute()]
        int SaveAccountContactRole(Cytatra.VendSys.Model.SecurityInfo client, Cytatra.VendSys.Model.Account.AccountContactRoleModel role);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Collections.Generic.List<Cytatra.VendSys.Model.Account.PaymentTermsModel> GetPaymentTerms(Cytatra.VendSys.Model.SecurityInfo client, bool includeInactive);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Collections.Generic.List<Cytatra.VendSys.Model.Account.AccountSourceModel> GetAccountSources(Cytatra.VendSys.Model.SecurityInfo client, bool includeInactive);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Collections.Generic.List<Cytatra.VendSys.Model.Account.PaymentMethodModel> GetPaymentMethods(Cytatra.VendSys.Model.SecurityInfo client, bool includeInactive);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Collections.Generic.List<Cytatra.VendSys.Model.Account.EmployeeModel> GetEmployees(Cytatra.VendSys.Model.SecurityInfo client, bool includeInactive);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Collections.Generic.List<Cytatra.VendSys.Model.TaxGroupModel> GetTaxGroups(Cytatra.VendSys.Model.SecurityInfo client, bool includeInactive);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Collections.Generic.List<Cytatra.VendSys.Model.Account.SalesRepModel> GetSalesReps(Cytatra.VendSys.Model.SecurityInfo client, bool includeInactive, bool includeAll);
        
        /// <summary>
        /// Documents are listed per account with an inactive filter. GetAccountDocument fetches one
        /// by its own id, returning the AccountDocumentModel type that SaveAccountDocument takes.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Collections.Generic.List<Cytatra.VendSys.Model.Account.AccountDocumentsModel> GetAccountDocuments(Cytatra.VendSys.Model.SecurityInfo client, int accountId, bool includeInactive);
        
        [System.ServiceModel.OperationContractAttribute()]
        Cytatra.VendSys.Model.Account.AccountDocumentModel GetAccountDocument(Cytatra.VendSys.Model.SecurityInfo client, int accountDocumentId);
        
        [System.ServiceModel.OperationContractAttribute()]
        int SavePaymentTerms(Cytatra.VendSys.Model.SecurityInfo client, Cytatra.VendSys.Model.Account.PaymentTermsModel paymentTerms);
        
        [System.ServiceModel.OperationContractAttribute()]
        int SaveAccountSource(Cytatra.VendSys.Model.SecurityInfo client, Cytatra.VendSys.Model.Account.AccountSourceModel accountSource);
        
        [System.ServiceModel.OperationContractAttribute()]
        int SaveEmployee(Cytatra.VendSys.Model.SecurityInfo client, Cytatra.VendSys.Model.Account.EmployeeModel employee);
        
        [System.ServiceModel.OperationContractAttribute()]
        int SaveTaxGroup(Cytatra.VendSys.Model.SecurityInfo client, Cytatra.VendSys.Model.TaxGroupModel taxGroup);
        
        [System.ServiceModel.OperationContractAttribute()]
        int SaveSalesRep(Cytatra.VendSys.Model.SecurityInfo client, Cytatra.VendSys.Model.Account.SalesRepModel salesRep);
        
        [System.ServiceModel.OperationContractAttribute()]
        int SaveAccountDocument(Cytatra.VendSys.Model.SecurityInfo client, Cytatra.VendSys.Model.Account.AccountDocumentModel document);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Collections.Generic.List<Cytatra.VendSys.Model.RouteTracker.RouteTrackerModel> GetRouteTracker(Cytatra.VendSys.Model.SecurityInfo client, int warehouseId, System.DateTime serviceDate);
        
        [System.ServiceModel.OperationContractAttribute()]
        int SaveLocation(Cytatra.VendSys.Model.SecurityInfo client, Cytatra.VendSys.Model.Account.LocationModel location);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Collections.Generic.List<Cytatra.VendSys.Model.Product.BrandModel> GetBrands(Cytatra.VendSys.Model.SecurityInfo client, bool includeInactive, bool includeAll);
        
        [System.ServiceModel.OperationContractAttribute()]
        int SaveBrand(Cytatra.VendSys.Model.SecurityInfo client, Cytatra.VendSys.Model.Product.BrandModel brand);
        
        /// <summary>
        /// The substitute lookup is keyed by product, warehouse, order date and transferId. Its
        /// nested UnprocessedProductModel type is what SaveShortedInvTransfers takes back as a
        /// list.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        Cytatra.VendSys.Model.Product.SubstituteProductFormModel GetSubstituteProducts(Cytatra.VendSys.Model.SecurityInfo client, int productId, int warehouseId, System.DateTime orderDate, int transferId);
        
        [System.ServiceModel.OperationContractAttribute()]
        Cytatra.VendSys.Model.Promotions.Promotion GetPromotion(Cytatra.VendSys.Model.SecurityInfo client, int id);
        
        /// <summary>
        /// The date here is nullable, while GetPromotionsWithDetails requires one. Only this form
        /// can be called without a date.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Collections.Generic.List<Cytatra.VendSys.Model.Promotions.Promotion> GetPromotions(Cytatra.VendSys.Model.SecurityInfo client, int accountId, bool includeInactive, System.Nullable<System.DateTime> date);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Collections.Generic.List<Cytatra.VendSys.Model.Promotions.Promotion> GetPromotionsWithDetails(Cytatra.VendSys.Model.SecurityInfo client, int accountId, bool includeInactive, System.DateTime date);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Collections.Generic.List<Cytatra.VendSys.Model.Account.LocationModel> GetLocations(Cytatra.VendSys.Model.SecurityInfo client, int accountId, bool includeInactive);
        
        /// <summary>
        /// weeks is a plain int count that comes first, ahead of the delivery date and the
        /// warehouse and route ids.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Collections.Generic.List<Cytatra.VendSys.Model.Reports.OrdersNotPlacedModel> GetOrdersNotPlaced(Cytatra.VendSys.Model.SecurityInfo client, int weeks, System.DateTime deliveryDate, int warehouseId, int routeId);
        
        /// <summary>
        /// option and type are the final two ints, after the date range. Swapping them compiles.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        Cytatra.VendSys.Model.Reports.OrderDeliveryStatus GetOrderDeliveryStatus(Cytatra.VendSys.Model.SecurityInfo client, int warehouseId, int routeId, System.DateTime fromDate, System.DateTime toDate, int option, int type);
        
        [System.ServiceModel.OperationContractAttribute()]
        void SavePromotion(Cytatra.VendSys.Model.SecurityInfo client, Cytatra.VendSys.Model.Promotions.Promotion promotion);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Collections.Generic.List<Cytatra.VendSys.Model.Reports.MachineActivityReportModel> GetMachineActivityReport(Cytatra.VendSys.Model.SecurityInfo client, int regionId, int warehouseId, int routeId, int userId, int type, System.DateTime fromDate, System.DateTime toDate);
        
        /// <summary>
        /// The items are SubstituteProductFormModel.UnprocessedProductModel, the nested type inside
        /// the model that GetSubstituteProducts returns. Renaming or un-nesting it changes its
        /// serialized name.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        void SaveShortedInvTransfers(Cytatra.VendSys.Model.SecurityInfo client, System.Collections.Generic.List<Cytatra.VendSys.Model.Product.SubstituteProductFormModel.UnprocessedProductModel> shortedTransfers);
        
        /// <summary>
        /// The parent link is serviceCallComplaintId, the same id GetServiceCallCauses filters on.
        /// SaveServiceCallCorrection links one level down by serviceCallCauseId.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        int SaveServiceCallCause(Cytatra.VendSys.Model.SecurityInfo client, int id, string description, int serviceCallComplaintId, bool active);
        
        /// <summary>
        /// The parent link is serviceCallCauseId, matching the filter of GetServiceCallCorrections.
        /// The new or updated id comes back as an int.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        int SaveServiceCallCorrection(Cytatra.VendSys.Model.SecurityInfo client, int id, string description, int serviceCallCauseId, bool active);
        
        [System.ServiceModel.OperationContractAttribute()]
        void ChangePassword(Cytatra.VendSys.Model.SecurityInfo client, string oldPassword, string newPassword, string newPasswordHash);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet GetWarehouseMachines(Cytatra.VendSys.Model.SecurityInfo client, int warehouseId, bool includeInactive);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet GetAssetStatuses(Cytatra.VendSys.Model.SecurityInfo client, bool includeInactive, bool includeAll);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet GetCashlessSalesReport(Cytatra.VendSys.Model.SecurityInfo client, int regionId, int routeId, int accountId, bool showDeviceNumbers, System.DateTime fromDate, System.DateTime toDate);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet GetProductUsageAuditReport(Cytatra.VendSys.Model.SecurityInfo client, int regionId, int warehouseId, System.DateTime fromDate, System.DateTime toDate, int productCategoryId, int accountCategoryId, int laneMinimum, int rank, int select);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet GetDeliveryTypes(Cytatra.VendSys.Model.SecurityInfo client);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet GetAccountAutoRenews(Cytatra.VendSys.Model.SecurityInfo client);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet GetPriceTypes(Cytatra.VendSys.Model.SecurityInfo client);
        
        /// <summary>
        /// safetyCycles is a decimal after a single start date. No end date is sent.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet GetMachineParOptimizer(Cytatra.VendSys.Model.SecurityInfo client, int routeId, System.DateTime fromDate, decimal safetyCycles);
        
        /// <summary>
        /// A lane is addressed by its string laneCode. UpdateMachineProductMinimum addresses a
        /// product by int productId instead, so the two calls do not share a key.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        void UpdateMachineLanePar(Cytatra.VendSys.Model.SecurityInfo client, int assetId, string laneCode, int optimumPar);
        
        [System.ServiceModel.OperationContractAttribute()]
        void UpdateMachineProductMinimum(Cytatra.VendSys.Model.SecurityInfo client, int assetId, int productId, int suggestedMin);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet GetPlanogramTypes(Cytatra.VendSys.Model.SecurityInfo client);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet GetBulkProductSwap(Cytatra.VendSys.Model.SecurityInfo client, int productId, int routeId, int warehouseId, bool includeVending, bool includeMarkets, bool includeOCS);
        
        /// <summary>
        /// oldProductId comes before newProductId. Assets, accounts and pricing groups each go as a
        /// separate XML string, and three positional bools follow. An int comes back.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        int DoBulkProductSwap(Cytatra.VendSys.Model.SecurityInfo client, int oldProductId, int newProductId, string assetsXml, string accountsXml, string pricingGroupsXml, bool updateDefaultPlanograms, bool allowSellThrough, bool excludeMachinesWithNewProduct);
        
        /// <summary>
        /// The bags go as one XML string for a single route. CreateCashBags and DeleteCashBags
        /// address bags by number ranges instead.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        void SaveCashBagBarcodes(Cytatra.VendSys.Model.SecurityInfo client, int routeId, string bagsXml);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet GetCustomerCenter(Cytatra.VendSys.Model.SecurityInfo client, int regionId, int routeId, int year, int warehouseId);
        
        /// <summary>
        /// This takes a cutoff DateTime of the kind GetCustomerCenterCutoffDate returns, followed
        /// by toDate, includeOption and year.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet GetCustomerCenterDetail(Cytatra.VendSys.Model.SecurityInfo client, int accountId, System.DateTime cutoff, System.DateTime toDate, int includeOption, int year);
        
        /// <summary>
        /// Returns a DateTime from the reply. Its Kind is whatever the service's serializer wrote,
        /// so a caller comparing it with local values should check Kind first.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.DateTime GetCustomerCenterCutoffDate(Cytatra.VendSys.Model.SecurityInfo client);
        
        /// <summary>
        /// The warehouse parameter is named warehouse, not warehouseId, and that name is what the
        /// request carries. The three include flags close the list.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet GetDailyOperationsReport(Cytatra.VendSys.Model.SecurityInfo client, int warehouse, System.DateTime serviceDate, int routeSupervisorId, int routeId, bool includeVending, bool includeMarkets, bool includeOcs);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet GetAccountServiceCalendar(Cytatra.VendSys.Model.SecurityInfo client, int accountId, System.DateTime fromDate, System.DateTime toDate);
        
        [System.ServiceModel.OperationContractAttribute()]
        Cytatra.VendSys.Model.Integration.DynamicsSetupModel GetDynamicsSetup(Cytatra.VendSys.Model.SecurityInfo client);
        
        [System.ServiceModel.OperationContractAttribute()]
        void SaveDynamicsSetup(Cytatra.VendSys.Model.SecurityInfo client, Cytatra.VendSys.Model.Integration.DynamicsSetupModel dynSetup);
        
        [System.ServiceModel.OperationContractAttribute()]
        Cytatra.VendSys.Model.Integration.QuickbooksSetupModel GetQuickbooksSetup(Cytatra.VendSys.Model.SecurityInfo client);
        
        [System.ServiceModel.OperationContractAttribute()]
        void SaveQuickbooksSetup(Cytatra.VendSys.Model.SecurityInfo client, Cytatra.VendSys.Model.Integration.QuickbooksSetupModel qbSetup);
        
        /// <summary>
        /// fullDetail is the only option. The DataSet's tables are fixed by the reply.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet GetSalesInvoice(Cytatra.VendSys.Model.SecurityInfo client, int invTransferId, bool fullDetail);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet GetInvTransferQuickbooksExport(Cytatra.VendSys.Model.SecurityInfo client, int invTransferId);
        
        /// <summary>
        /// GetWarehousePicksDetail takes the same GetWarehousePicksRequest type, so one request
        /// object can drive both the summary and the detail call.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet GetWarehousePicks(Cytatra.VendSys.Model.SecurityInfo client, Cytatra.VendSys.Model.Requests.GetWarehousePicksRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet GetWarehousePicksDetail(Cytatra.VendSys.Model.SecurityInfo client, Cytatra.VendSys.Model.Requests.GetWarehousePicksRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        Cytatra.VendSys.Model.Imports.SetupStatusModel GetSetupStatus(Cytatra.VendSys.Model.SecurityInfo client);
        
        [System.ServiceModel.OperationContractAttribute()]
        void UpdateSetupStatusVisibility(Cytatra.VendSys.Model.SecurityInfo client, bool dontShowAtStartup);
        
        [System.ServiceModel.OperationContractAttribute()]
        void SaveSetupStep(Cytatra.VendSys.Model.SecurityInfo client, Cytatra.VendSys.Model.Imports.SetupStep step);
        
        [System.ServiceModel.OperationContractAttribute()]
        Cytatra.VendSys.Model.Imports.ImportAccountsModel GetImportAccounts(Cytatra.VendSys.Model.SecurityInfo client);
        
        /// <summary>
        /// The reply carries a separate ImportAccountsModel instance rather than the one passed in,
        /// so the caller must switch to the returned object to see any changes the service made.
        /// The asset and product import pairs behave the same way.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        Cytatra.VendSys.Model.Imports.ImportAccountsModel SaveImportAccounts(Cytatra.VendSys.Model.SecurityInfo client, Cytatra.VendSys.Model.Imports.ImportAccountsModel accounts);
        
        [System.ServiceModel.OperationContractAttribute()]
        Cytatra.VendSys.Model.Imports.ImportAssetsModel GetImportAssets(Cytatra.VendSys.Model.SecurityInfo client);
        
        [System.ServiceModel.OperationContractAttribute()]
        Cytatra.VendSys.Model.Imports.ImportAssetsModel SaveImportAssets(Cytatra.VendSys.Model.SecurityInfo client, Cytatra.VendSys.Model.Imports.ImportAssetsModel assets);
        
        [System.ServiceModel.OperationContractAttribute()]
        Cytatra.VendSys.Model.Imports.ImportProductsModel GetImportProducts(Cytatra.VendSys.Model.SecurityInfo client);
        
        [System.ServiceModel.OperationContractAttribute()]
        Cytatra.VendSys.Model.Imports.ImportProductsModel SaveImportProducts(Cytatra.VendSys.Model.SecurityInfo client, Cytatra.VendSys.Model.Imports.ImportProductsModel products);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet GetRescheduleAccounts(Cytatra.VendSys.Model.SecurityInfo client, int warehouseId, System.DateTime fromDate, System.DateTime toDate, int routeId, bool includeAll);
        
        /// <summary>
        /// locationId, newRouteId and rescheduleTypeId are nullable but newDate is required.
        /// SaveRescheduleAccountAsset reverses this, with locationId required and newDate nullable,
        /// and only this call has fromTracker.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        void SaveRescheduleAccount(Cytatra.VendSys.Model.SecurityInfo client, int accountId, int routeId, System.Nullable<int> locationId, System.DateTime scheduleDate, bool service, System.DateTime newDate, System.Nullable<int> newRouteId, System.Nullable<int> rescheduleTypeId, bool fromTracker);
        
        /// <summary>
        /// This adds an int assetId to the account-level parameters, and the two calls differ in
        /// which arguments may be null. Code converting between them must adjust both the
        /// nullability and the argument positions.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        void SaveRescheduleAccountAsset(Cytatra.VendSys.Model.SecurityInfo client, int accountId, int routeId, int locationId, System.DateTime scheduleDate, bool service, System.Nullable<System.DateTime> newDate, System.Nullable<int> newRouteId, int assetId, System.Nullable<int> rescheduleTypeId);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Collections.Generic.List<Cytatra.VendSys.Model.BillChangerSetModel> GetBillChangerSets(Cytatra.VendSys.Model.SecurityInfo client, bool includeInactive);
        
        /// <summary>
        /// The coins travel as one XML string. GetCoins returns the typed CoinModel list the caller
        /// builds that string from.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        int SaveBillChangerSet(Cytatra.VendSys.Model.SecurityInfo client, int id, string description, bool active, string coinsXml);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Collections.Generic.List<Cytatra.VendSys.Model.CoinModel> GetCoins(Cytatra.VendSys.Model.SecurityInfo client, bool includeInactive);
        
        /// <summary>
        /// GetBillChangerDriverCheckoutReport and GetBillChangerTagsReport take the same two
        /// arguments, a warehouse and a service date. GetBillChangerCollectsReport takes a date
        /// range plus an int dateOption instead.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet GetBillChangerLoadSheetReport(Cytatra.VendSys.Model.SecurityInfo client, int warehouseId, System.DateTime serviceDate);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet GetBillChangerDriverCheckoutReport(Cytatra.VendSys.Model.SecurityInfo client, int warehouseId, System.DateTime serviceDate);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet GetBillChangerTagsReport(Cytatra.VendSys.Model.SecurityInfo client, int warehouseId, System.DateTime serviceDate);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet GetBillChangerCollectsReport(Cytatra.VendSys.Model.SecurityInfo client, int warehouseId, System.DateTime fromDate, System.DateTime toDate, int dateOption);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet GetPurchasingPlanner(Cytatra.VendSys.Model.SecurityInfo client, Cytatra.VendSys.Model.Requests.GetPurchasingPlannerRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet GetProductCenter(Cytatra.VendSys.Model.SecurityInfo client, int productGroupId);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet GetProductCenterDetail(Cytatra.VendSys.Model.SecurityInfo client, int productId);
        
        [System.ServiceModel.OperationContractAttribute()]
        void DeleteCommission(Cytatra.VendSys.Model.SecurityInfo client, int id);
        
        /// <summary>
        /// GetLastRestock and GetNextRestock both map one restockId to another int through separate
        /// round trips, so walking several steps takes one call per step.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        int GetLastRestock(Cytatra.VendSys.Model.SecurityInfo client, int restockId);
        
        [System.ServiceModel.OperationContractAttribute()]
        int GetNextRestock(Cytatra.VendSys.Model.SecurityInfo client, int restockId);
        
        [System.ServiceModel.OperationContractAttribute()]
        Cytatra.VendSys.Model.CashVarianceDetailModel GetCashVarianceDetail(Cytatra.VendSys.Model.SecurityInfo client, int restockId);
        
        [System.ServiceModel.OperationContractAttribute()]
        void ApplyRestock(Cytatra.VendSys.Model.SecurityInfo client, int restockId);
        
        [System.ServiceModel.OperationContractAttribute()]
        void SaveProposedInstalls(Cytatra.VendSys.Model.SecurityInfo client, string xml, System.DateTime effectiveDate);
        
        /// <summary>
        /// priority is a nullable short here but a nullable int in CreateServiceCall and
        /// UpdateServiceCall. A value above 32767 must be cast to fit, and null goes over as a nil
        /// element.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        void UpdateServiceCallPriority(Cytatra.VendSys.Model.SecurityInfo client, int serviceCallId, System.Nullable<short> priority);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Collections.Generic.List<Cytatra.VendSys.Model.Commissary.LaborRateModel> GetLaborRates(Cytatra.VendSys.Model.SecurityInfo client, bool includeInactive);
        
        [System.ServiceModel.OperationContractAttribute()]
        int SaveLaborRate(Cytatra.VendSys.Model.SecurityInfo client, Cytatra.VendSys.Model.Commissary.LaborRateModel rate);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Collections.Generic.List<Cytatra.VendSys.Model.Commissary.LaborTaskModel> GetLaborTasks(Cytatra.VendSys.Model.SecurityInfo client, bool includeInactive);
        
        [System.ServiceModel.OperationContractAttribute()]
        int SaveLaborTask(Cytatra.VendSys.Model.SecurityInfo client, Cytatra.VendSys.Model.Commissary.LaborTaskModel task);
        
        /// <summary>
        /// manufacturedDate and requisitionDate are nullable but expiryDate is required. A list of
        /// CreateFoodProductModel comes back instead of a single id.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Collections.Generic.List<Cytatra.VendSys.Model.Food.CreateFoodProductModel> CreateFoodProducts(Cytatra.VendSys.Model.SecurityInfo client, int productId, int warehouseId, System.Nullable<int> warehouseSectionId, System.Nullable<int> routeId, System.Nullable<System.DateTime> manufacturedDate, System.Nullable<System.DateTime> requisitionDate, System.DateTime expiryDate, int qty, bool generateBarcodeImages);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Collections.Generic.List<Cytatra.VendSys.Model.Commissary.CommissaryUnitModel> GetCommissaryUnits(Cytatra.VendSys.Model.SecurityInfo client, bool includeInactive);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Collections.Generic.List<Cytatra.VendSys.Model.Commissary.CommissaryIngredientModel> GetCommissaryIngredients(Cytatra.VendSys.Model.SecurityInfo client);
        
        /// <summary>
        /// warehouseId and routeId are both nullable. They are split by the two include flags and
        /// followed by includeNullRow, so positional calls must count carefully.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Collections.Generic.List<Cytatra.VendSys.Model.Food.MenuListItemModel> GetMenus(Cytatra.VendSys.Model.SecurityInfo client, System.Nullable<int> warehouseId, bool includeInactive, bool includeAll, System.Nullable<int> routeId, bool includeNullRow);
        
        [System.ServiceModel.OperationContractAttribute()]
        Cytatra.VendSys.Model.Food.MenuModel GetMenu(Cytatra.VendSys.Model.SecurityInfo client, int id);
        
        [System.ServiceModel.OperationContractAttribute()]
        int SaveMenu(Cytatra.VendSys.Model.SecurityInfo client, Cytatra.VendSys.Model.Food.MenuModel menu);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Collections.Generic.List<Cytatra.VendSys.Model.Food.IssueFoodModel> GetFoodToIssue(Cytatra.VendSys.Model.SecurityInfo client, int routeId, System.DateTime issueDate);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Collections.Generic.List<Cytatra.VendSys.Model.Food.FoodItemSummaryModel> GetFoodItemsSummary(Cytatra.VendSys.Model.SecurityInfo client, int warehouseId, int routeId, bool showSales, System.DateTime salesFrom, System.DateTime salesTo, bool showDeleted, bool includeInactiveProducts);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Collections.Generic.List<Cytatra.VendSys.Model.Food.FoodItemDetailModel> GetFoodItemsDetail(Cytatra.VendSys.Model.SecurityInfo client, int warehouseId, int routeId, int productId, bool showSales, System.DateTime salesFrom, System.DateTime salesTo, bool showDeleted, bool includeInactiveProducts);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Collections.Generic.List<Cytatra.VendSys.Model.Food.FoodItemHistoryModel> GetFoodItemHistory(Cytatra.VendSys.Model.SecurityInfo client, int id);
        
        [System.ServiceModel.OperationContractAttribute()]
        Cytatra.VendSys.Model.Food.FoodItemModel GetFoodItemByBarcode(Cytatra.VendSys.Model.SecurityInfo client, string barcode);
        
        /// <summary>
        /// FoodStatus travels as its member name. A value that is neither a defined member nor, for
        /// a flags enum, a combination of members cannot be serialized, and the call throws before
        /// the request is sent.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        void UpdateFoodItemStatus(Cytatra.VendSys.Model.SecurityInfo client, int foodProductId, Cytatra.VendSys.Model.Enums.FoodStatus status, System.Nullable<int> routeId, System.Nullable<System.DateTime> timeUpdated);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Collections.Generic.List<Cytatra.VendSys.Model.Commissary.CommissaryProductionModel> GetCommissaryProduction(Cytatra.VendSys.Model.SecurityInfo client, int warehouseId, int menuId, System.DateTime serviceDate);
        
        /// <summary>
        /// The products travel as one string beside a nullable warehouseSectionId.
        /// GetCommissaryOrderSheets takes the same products string with a production date.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Collections.Generic.List<Cytatra.VendSys.Model.Commissary.CommissaryLabelModel> CreateCommissaryLabels(Cytatra.VendSys.Model.SecurityInfo client, int warehouseId, System.Nullable<int> warehouseSectionId, int menuId, System.DateTime productionDate, string products);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Collections.Generic.List<Cytatra.VendSys.Model.Commissary.CommissaryOrderSheetModel> GetCommissaryOrderSheets(Cytatra.VendSys.Model.SecurityInfo client, System.DateTime productionDate, string products);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Collections.Generic.List<Cytatra.VendSys.Model.Inventory.InvTransferCategoryModel> GetInvTransferCategories(Cytatra.VendSys.Model.SecurityInfo client, bool includeInactive);
        
        [System.ServiceModel.OperationContractAttribute()]
        int SaveInvTransferCategory(Cytatra.VendSys.Model.SecurityInfo client, Cytatra.VendSys.Model.Inventory.InvTransferCategoryModel category);
        
        [System.ServiceModel.OperationContractAttribute()]
        void UpdateUserEnvironment(Cytatra.VendSys.Model.SecurityInfo client, int userId, string osVersion, string dotNetVersion);
        
        [System.ServiceModel.OperationContractAttribute()]
        void LightSpeed_ProductPickedOrReturned(Cytatra.VendSys.Model.SecurityInfo client, int routeId, System.DateTime date, int productId, int quantity);
        
        [System.ServiceModel.OperationContractAttribute()]
        void LightSpeed_UpdateRestockDetail(Cytatra.VendSys.Model.SecurityInfo client, int restockId, int laneIndex, int productOrderedId, int productDeliveredId, int quantityOrdered, int quantityDelivered);
        
        /// <summary>
        /// A DataSet goes in and a separate DataSet comes back. The caller's dsRecalc keeps its own
        /// rows and row states, so results must be merged or swapped in explicitly.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet RecalculateProposedPlanogram(Cytatra.VendSys.Model.SecurityInfo client, System.Data.DataSet dsRecalc, System.DateTime fromDate, System.DateTime toDate);
        
        /// <summary>
        /// cashBagId is nullable, so a release can be sent with no bag as null. dateEntered is
        /// required.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        void ReleaseCashBag(Cytatra.VendSys.Model.SecurityInfo client, int restockId, System.Nullable<int> cashBagId, System.DateTime dateEntered);
        
        /// <summary>
        /// dsResult is an out parameter, so it is not sent in the request and is filled from the
        /// reply along with the int result. On the wire the credential is still the first request
        /// element, even though it is second in this signature.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        int SaveAccount(out System.Data.DataSet dsResult, Cytatra.VendSys.Model.SecurityInfo client, Cytatra.VendSys.Model.Account.AccountModel account);
        
        [System.ServiceModel.OperationContractAttribute()]
        int SaveAccountCategory(Cytatra.VendSys.Model.SecurityInfo client, int id, string description, bool active);
        
        /// <summary>
        /// A whole DataSet goes in. Its diffgram carries the row states, which is how added,
        /// changed and deleted closed days can travel in one call. GetAccountClosedDays returns the
        /// same kind of DataSet.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        void SaveAccountClosedDays(Cytatra.VendSys.Model.SecurityInfo client, System.Data.DataSet ds);
        
        /// <summary>
        /// The products travel as XML text for one pricing group. GetAccountGroupProducts returns
        /// them as a DataSet, so the caller converts the rows to XML between the two calls.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        int SaveAccountGroupProducts(Cytatra.VendSys.Model.SecurityInfo client, int accountPricingGroupId, string productsXml);
        
        [System.ServiceModel.OperationContractAttribute()]
        int SaveAccountPricingGroup(Cytatra.VendSys.Model.SecurityInfo client, Cytatra.VendSys.Model.Account.AccountPricingGroupModel accountPricingGroup);
        
        [System.ServiceModel.OperationContractAttribute()]
        void SaveAccountProposedRoute(Cytatra.VendSys.Model.SecurityInfo client, int accountId, int proposedRouteId);
        
        /// <summary>
        /// Three role flags follow the description as positional bools, in the order technician,
        /// route supervisor, purchasing manager.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        int SaveAppRole(Cytatra.VendSys.Model.SecurityInfo client, int id, string description, bool isTechnician, bool isRouteSupervisor, bool isPurchasingManager);
        
        [System.ServiceModel.OperationContractAttribute()]
        int SaveAppRolePermission(Cytatra.VendSys.Model.SecurityInfo client, int appRoleId, int permissionId, bool hasPermission);
        
        /// <summary>
        /// The reply is a SaveAssetResponse object rather than a bare int, unlike most Save
        /// operations here.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        Cytatra.VendSys.Model.Responses.SaveAssetResponse SaveAsset(Cytatra.VendSys.Model.SecurityInfo client, Cytatra.VendSys.Model.AssetModel asset);
        
        [System.ServiceModel.OperationContractAttribute()]
        int SaveAssetOwner(Cytatra.VendSys.Model.SecurityInfo client, int id, string description, bool active);
        
        [System.ServiceModel.OperationContractAttribute()]
        int SaveCommission(Cytatra.VendSys.Model.SecurityInfo client, Cytatra.VendSys.Model.Commission.CommissionModel commission);
        
        [System.ServiceModel.OperationContractAttribute()]
        void SaveCommissionChecks(Cytatra.VendSys.Model.SecurityInfo client, System.Collections.Generic.List<Cytatra.VendSys.Model.CommissionCheckModel> checks);
        
        /// <summary>
        /// The image goes as one byte array, base64-encoded in the request, so its size is limited
        /// by the receiving endpoint's message-size and array-length quotas.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        void SaveCompanyImage(Cytatra.VendSys.Model.SecurityInfo client, byte[] imageData);
        
        [System.ServiceModel.OperationContractAttribute()]
        void SaveCompanyInfo(Cytatra.VendSys.Model.SecurityInfo client, Cytatra.VendSys.Model.CompanyInfoModel companyInfo);
        
        [System.ServiceModel.OperationContractAttribute()]
        int SaveContainer(Cytatra.VendSys.Model.SecurityInfo client, int id, string description, bool active);
        
        /// <summary>
        /// dtParameters is a DataTable and must have a TableName to be serialized. A DataSet comes
        /// back. ExecuteCustomReport later passes parameter values in a dictionary rather than a
        /// table.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet SaveCustomReport(Cytatra.VendSys.Model.SecurityInfo client, int id, string reportName, string storedProcedureName, System.Data.DataTable dtParameters);
        
        /// <summary>
        /// The ids here run modelId, warehouseId, accountCategoryId, while GetDefaultPlanogram
        /// takes accountCategoryId, modelId, warehouseId. Arguments copied between the two calls in
        /// the same order land in the wrong parameters without a compile error.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        void SaveDefaultPlanogram(Cytatra.VendSys.Model.SecurityInfo client, int modelId, int warehouseId, int accountCategoryId, string machineLanesXml);
        
        /// <summary>
        /// GLAccountId is capitalised, and that spelling is its wire element name. The account
        /// number also goes as a string next to the id.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        void SaveGLAccountRegion(Cytatra.VendSys.Model.SecurityInfo client, int regionId, int GLAccountId, string GLAccountNumber);
        
        /// <summary>
        /// actualDate is nullable but observedDate is required, so a holiday can be saved with only
        /// an observed date.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        int SaveHoliday(Cytatra.VendSys.Model.SecurityInfo client, int id, string description, System.Nullable<System.DateTime> actualDate, System.DateTime observedDate, bool isCompanyClosed);
        
        [System.ServiceModel.OperationContractAttribute()]
        int SaveInvGLCodeRegion(Cytatra.VendSys.Model.SecurityInfo client, Cytatra.VendSys.Model.Inventory.InvGLCodeModel invGlCode);
        
        /// <summary>
        /// The DataSet travels as a diffgram, so every row's Added, Modified or Deleted state
        /// reaches the service. Calling AcceptChanges before sending marks all rows Unchanged and
        /// removes that information.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        Cytatra.VendSys.Model.Responses.SaveInvTransferResponse SaveInvTransfer(Cytatra.VendSys.Model.SecurityInfo client, System.Data.DataSet dsChanges, bool updateWarehouseProductCosts);
        
        /// <summary>
        /// cashMeter is a nullable long, and both neighbouring meter dates are nullable. sales is
        /// an exact decimal. The reply is a DataSet rather than an id.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet SaveMachineCashMeterEntry(Cytatra.VendSys.Model.SecurityInfo client, int assetId, System.DateTime meterReadDate, System.Nullable<long> cashMeter, decimal sales, bool reset, System.Nullable<System.DateTime> lastMeterReadDate, System.Nullable<System.DateTime> nextMeterReadDate);
        
        [System.ServiceModel.OperationContractAttribute()]
        void SaveMachineCategoryTargets(Cytatra.VendSys.Model.SecurityInfo client, string xml);
        
        [System.ServiceModel.OperationContractAttribute()]
        int SaveManufacturer(Cytatra.VendSys.Model.SecurityInfo client, int id, string description, bool active);
        
        [System.ServiceModel.OperationContractAttribute()]
        int SaveModel(Cytatra.VendSys.Model.SecurityInfo client, Cytatra.VendSys.Model.Requests.SaveModelRequest request);
        
        /// <summary>
        /// targetValue is a nullable decimal and meterProductGroupId a nullable int, so both can be
        /// sent as null. The rest are required.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        int SaveModelCategory(Cytatra.VendSys.Model.SecurityInfo client, int id, string description, bool active, System.Nullable<decimal> targetValue, System.Nullable<int> meterProductGroupId);
        
        [System.ServiceModel.OperationContractAttribute()]
        void SaveModelProductCategories(Cytatra.VendSys.Model.SecurityInfo client, System.Data.DataSet ds);
        
        [System.ServiceModel.OperationContractAttribute()]
        void SaveModelServiceTasks(Cytatra.VendSys.Model.SecurityInfo client, int modelId, System.Data.DataSet ds);
        
        [System.ServiceModel.OperationContractAttribute()]
        int SavePackage(Cytatra.VendSys.Model.SecurityInfo client, int id, string description, bool active);
        
        [System.ServiceModel.OperationContractAttribute()]
        void SavePlanogramOptimizationChanges(Cytatra.VendSys.Model.SecurityInfo client, int assetId, string changesXml, int changeType);
        
        /// <summary>
        /// newNumber is an out parameter, filled from the reply together with the int result. In
        /// the request, the credential is the first element the service sees.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        int SaveProduct(out string newNumber, Cytatra.VendSys.Model.SecurityInfo client, Cytatra.VendSys.Model.Product.ProductFormModel product, bool deleteInactiveLanes);
        
        [System.ServiceModel.OperationContractAttribute()]
        int SaveProductCategory(Cytatra.VendSys.Model.SecurityInfo client, int id, string description, bool active, string purchaseGlAccountNumber, string salesGlAccountNumber);
        
        /// <summary>
        /// The id is a string here, unlike the int ids of the other simple Save calls, and nothing
        /// comes back. SaveProductGroup refers to a class through a string productClassId of the
        /// same kind.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        void SaveProductClass(Cytatra.VendSys.Model.SecurityInfo client, string id, string description);
        
        /// <summary>
        /// Seventeen positional values follow the credential. pickOrder, salesTaxCost and
        /// invoiceItemOrder are nullable, and cost and defaultVendPrice are adjacent decimals that
        /// compile if swapped.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        int SaveProductGroup(Cytatra.VendSys.Model.SecurityInfo client, int id, string description, bool active, int productCategoryId, string productClassId, decimal cost, decimal defaultVendPrice, bool isPercentFullExcluded, System.Nullable<int> pickOrder, int shelfLifeDays, int packageSize, System.Nullable<decimal> salesTaxCost, System.Nullable<int> invoiceItemOrder, bool excludeFromSellouts, string number);
        
        /// <summary>
        /// The schedules go as XML text, as GetProposedTwelveWeekSchedules takes them, while that
        /// call returns a DataSet that the caller reads by column name.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        void SaveProposedSchedules(Cytatra.VendSys.Model.SecurityInfo client, string xml);
        
        /// <summary>
        /// timeZoneId is a plain int id, drawn from the table GetTimeZones returns. The account
        /// prefix and GL account number are strings.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        int SaveRegion(Cytatra.VendSys.Model.SecurityInfo client, int id, string description, bool active, int timeZoneId, string accountPrefix, string glAccountNumber);
        
        [System.ServiceModel.OperationContractAttribute()]
        int SaveRoute(Cytatra.VendSys.Model.SecurityInfo client, Cytatra.VendSys.Model.RouteModel route);
        
        /// <summary>
        /// The adjustments go as XML keyed by asset and restock. GetServiceAdjustment reads them by
        /// restockId alone.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        void SaveServiceAdjustment(Cytatra.VendSys.Model.SecurityInfo client, int assetId, int restockId, string adjustmentsXml);
        
        [System.ServiceModel.OperationContractAttribute()]
        void SaveServiceCash(Cytatra.VendSys.Model.SecurityInfo client, int routeId, string cashXml);
        
        /// <summary>
        /// A whole restock DataSet goes in, of the kind GetServiceMachine returns.
        /// keepRestockPending is the only option.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        void SaveServiceMachine(Cytatra.VendSys.Model.SecurityInfo client, System.Data.DataSet dsRestock, bool keepRestockPending);
        
        /// <summary>
        /// Four bools follow the two strings in the order active, billable, driver, technician.
        /// Their position is the only thing that distinguishes them.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        int SaveServiceTask(Cytatra.VendSys.Model.SecurityInfo client, int id, string description, string details, bool active, bool billable, bool driver, bool technician);
        
        [System.ServiceModel.OperationContractAttribute()]
        void SaveServiceTaskModelCategories(Cytatra.VendSys.Model.SecurityInfo client, System.Data.DataSet ds);
        
        [System.ServiceModel.OperationContractAttribute()]
        int SaveSupplier(Cytatra.VendSys.Model.SecurityInfo client, Cytatra.VendSys.Model.Requests.SaveSupplierRequest request);
        
        /// <summary>
        /// SaveWarehouseProducts has the same shape without supplierId. Both send the products as
        /// XML text and return an int.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        int SaveSupplierProducts(Cytatra.VendSys.Model.SecurityInfo client, int warehouseId, int supplierId, string productsXml);
        
        /// <summary>
        /// There are fifteen positional values, including two required dates, effectiveDate and
        /// taxGroupEffective, and a nullable parent_TaxCodeId. The rates go as XML text.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        int SaveTaxCode(Cytatra.VendSys.Model.SecurityInfo client, int id, string code, string description, int regionId, bool active, string ratesXml, System.DateTime effectiveDate, int taxType, decimal multiplier, System.Nullable<int> parent_TaxCodeId, string state, decimal glTaxRate, int taxGroupId, System.DateTime taxGroupEffective);
        
        [System.ServiceModel.OperationContractAttribute()]
        int SaveUnitOfMeasure(Cytatra.VendSys.Model.SecurityInfo client, int id, string description, bool active);
        
        /// <summary>
        /// The first id is spelled Id with a capital I, which is its element name on the wire. The
        /// password travels as a plain string argument among fifteen others, and routeId and
        /// supervisorUserId are the nullable ones.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        int SaveUser(Cytatra.VendSys.Model.SecurityInfo client, int Id, string username, string firstName, string lastName, string password, System.Nullable<int> routeId, bool active, bool isAdministrator, string newVersion, string emailAddress, bool isLoggedIn, bool dontShowSetupAtStartup, System.Nullable<int> supervisorUserId, string employeeID, string jobTitle);
        
        /// <summary>
        /// The flag here is isDeleted, while SaveUserAppRole and SaveUserRegion take inAppRole and
        /// inRegion. Code reusing one call's argument for another must check which sense each flag
        /// has.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        int SaveUserAccount(Cytatra.VendSys.Model.SecurityInfo client, int userId, int accountId, bool isDeleted);
        
        [System.ServiceModel.OperationContractAttribute()]
        int SaveUserAppRole(Cytatra.VendSys.Model.SecurityInfo client, int userId, int appRoleId, bool inAppRole);
        
        [System.ServiceModel.OperationContractAttribute()]
        int SaveUserRegion(Cytatra.VendSys.Model.SecurityInfo client, int userId, int regionId, bool inRegion);
        
        [System.ServiceModel.OperationContractAttribute()]
        int SaveWarehouse(Cytatra.VendSys.Model.SecurityInfo client, Cytatra.VendSys.Model.Warehouse.WarehouseModel warehouse);
        
        [System.ServiceModel.OperationContractAttribute()]
        int SaveWarehouseProducts(Cytatra.VendSys.Model.SecurityInfo client, int warehouseId, string productsXml);
        
        [System.ServiceModel.OperationContractAttribute()]
        int SaveWarehouseSection(Cytatra.VendSys.Model.SecurityInfo client, int id, string description, bool active);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet SearchAccounts(Cytatra.VendSys.Model.SecurityInfo client, string searchCriteria, bool includeInactive);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet SearchAssets(Cytatra.VendSys.Model.SecurityInfo client, string searchCriteria, bool includeInactive);
        
        /// <summary>
        /// Two extra bools, onlyCommissary and onlyRecipe, follow the include flag. The other
        /// Search operations take only the criteria and the include flag.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet SearchProducts(Cytatra.VendSys.Model.SecurityInfo client, string searchCriteria, bool includeInactive, bool onlyCommissary, bool onlyRecipe);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet SearchRegions(Cytatra.VendSys.Model.SecurityInfo client, string searchCriteria, bool includeInactive);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet SearchUsers(Cytatra.VendSys.Model.SecurityInfo client, string searchCriteria, bool includeInactive);
        
        /// <summary>
        /// price and cost are adjacent decimals, so swapping them compiles. The sale is keyed by
        /// asset, connect date and a string laneCode.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        void UpdateConnectionSale(Cytatra.VendSys.Model.SecurityInfo client, int assetId, System.DateTime connectDate, string laneCode, int productId, int qty, decimal price, decimal cost);
        
        /// <summary>
        /// Two enums travel by member name, ExportType before ExportStatus. errorMessage may be
        /// null and is then sent as a nil element.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        void UpdateExportStatus(Cytatra.VendSys.Model.SecurityInfo client, int exportBatchId, Cytatra.VendSys.Model.Enums.ExportType exportType, int recordId, Cytatra.VendSys.Model.Enums.ExportStatus newStatus, string errorMessage);
        
        [System.ServiceModel.OperationContractAttribute()]
        void UpdateFinancialPeriodDescription(Cytatra.VendSys.Model.SecurityInfo client, int periodId, string description);
        
        [System.ServiceModel.OperationContractAttribute()]
        void UpdateInvTransferEmailFlag(Cytatra.VendSys.Model.SecurityInfo client, int invTransferId);
        
        [System.ServiceModel.OperationContractAttribute()]
        void UpdateInvTransferStatus(Cytatra.VendSys.Model.SecurityInfo client, int invTransferId, Cytatra.VendSys.Model.Enums.TransferStatus status);
        
        [System.ServiceModel.OperationContractAttribute()]
        void UpdateUsageStatistics(Cytatra.VendSys.Model.SecurityInfo client, string usageStatsXml);
        
        /// <summary>
        /// This takes a RouteServiceRuleModel and returns nothing. GetRouteServiceRules reads the
        /// model back by routeId.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        void SaveRouteServiceRules(Cytatra.VendSys.Model.SecurityInfo client, Cytatra.VendSys.Model.RouteServiceRuleModel rule);
        
        [System.ServiceModel.OperationContractAttribute()]
        Cytatra.VendSys.Model.RouteServiceRuleModel GetRouteServiceRules(Cytatra.VendSys.Model.SecurityInfo client, int routeId);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet GetMachineProductAgingReport(Cytatra.VendSys.Model.SecurityInfo client, int regionId, int warehouseId, int routeId, int shelfLifeDaysThreshold);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet GetMachineInventoryTurnoverReport(Cytatra.VendSys.Model.SecurityInfo client, int warehouseId, int routeId, int accountId, System.DateTime fromDate, System.DateTime toDate, decimal targetInventoryTurns);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataTable GetCashVarianceTypes(Cytatra.VendSys.Model.SecurityInfo client, bool includeInactive);
        
        /// <summary>
        /// dateOption is a byte, so values above 255 must be cast to fit. routeId comes last, after
        /// the three include flags.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet GetCashSummaryReport(Cytatra.VendSys.Model.SecurityInfo client, int warehouseId, System.DateTime fromDate, System.DateTime toDate, bool includeVending, bool includeMarkets, bool includeBillChangers, byte dateOption, int routeId);
        
        /// <summary>
        /// The many nullable ids and dates let a call be opened with only complaint, status,
        /// incident date, flags and contact strings. priority is a nullable int here.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        int CreateServiceCall(Cytatra.VendSys.Model.SecurityInfo client, int serviceCallComplaintId, int serviceCallStatusId, System.Nullable<int> accountId, System.Nullable<int> assetId, System.DateTime incidentDate, string contactPerson, string contactPhoneNumber, string contactEmailAddress, string callReason, System.Nullable<int> userId_AssignedTo, System.Nullable<System.DateTime> followUpDateTime, string followUpNotes, System.Nullable<int> routeId_AssignedTo, bool billable, bool emailAccountContactUpdates, System.Nullable<int> priority);
        
        /// <summary>
        /// This returns an int, like CreateServiceCall. The products go as XML text, and
        /// followUpCompleted sits between followUpNotes and routeId_AssignedTo.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        int UpdateServiceCall(Cytatra.VendSys.Model.SecurityInfo client, int serviceCallId, System.Nullable<int> userId_AssignedTo, string notes, int serviceCallStatusId, System.Nullable<int> serviceCallCauseId, System.Nullable<int> serviceCallCorrectionId, System.Nullable<System.DateTime> followUpDateTime, string followUpNotes, bool followUpCompleted, System.Nullable<int> routeId_AssignedTo, bool billable, string productsXml, System.Nullable<int> assetId, bool emailAccountContactUpdates, System.Nullable<int> priority);
        
        /// <summary>
        /// Most filters are nullable, but supervisorId is a plain int in last position, so it
        /// cannot be left unset with null.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet GetServiceCalls(Cytatra.VendSys.Model.SecurityInfo client, bool myCallsOnly, bool openCallsOnly, System.Nullable<System.DateTime> historyFromDate, System.Nullable<System.DateTime> historyToDate, System.Nullable<int> serviceCallId, bool includePlannedCalls, System.Nullable<int> regionId, System.Nullable<int> warehouseId, int supervisorId);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet GetServiceCallStatuses(Cytatra.VendSys.Model.SecurityInfo client);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet GetServiceCallComplaints(Cytatra.VendSys.Model.SecurityInfo client, bool includeInactive);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet GetServiceCallCauses(Cytatra.VendSys.Model.SecurityInfo client, int serviceCallComplaintId, bool includeInactive);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet GetServiceCallCorrections(Cytatra.VendSys.Model.SecurityInfo client, int serviceCallCauseId, bool includeInactive);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet GetServiceCallItemHistory(Cytatra.VendSys.Model.SecurityInfo client, int serviceCallId);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet GetAccountContacts(Cytatra.VendSys.Model.SecurityInfo client, int accountId);
        
        /// <summary>
        /// The bools alternate between role filters and list options in the order isTechnician,
        /// includeNull, isRouteSupervisor, includeAll, so a positional swap compiles.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet GetUsersWithFlags(Cytatra.VendSys.Model.SecurityInfo client, bool isTechnician, bool includeNull, bool isRouteSupervisor, bool includeAll);
        
        [System.ServiceModel.OperationContractAttribute()]
        int SaveServiceCallComplaint(Cytatra.VendSys.Model.SecurityInfo client, int id, string description, bool active);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet GetPackages(Cytatra.VendSys.Model.SecurityInfo client, bool includeInactive);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataTable GetPeriods(Cytatra.VendSys.Model.SecurityInfo client, bool includeOpenPeriod);
        
        /// <summary>
        /// This adds a periodType int to GetPeriods' single flag, and both return a DataTable.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataTable GetPeriodsByType(Cytatra.VendSys.Model.SecurityInfo client, bool includeOpenPeriod, int periodType);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet GetPlanogramOptimization(Cytatra.VendSys.Model.SecurityInfo client, int regionId, int warehouseId, int routeId, System.DateTime fromDate, System.DateTime toDate);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet GetPlanogramOptimizationDetail(Cytatra.VendSys.Model.SecurityInfo client, int assetId, bool onlyProductsInAccountCategory, bool onlyProductsInModelCategory, System.DateTime fromDate, System.DateTime toDate);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet GetPreviousPeriod(Cytatra.VendSys.Model.SecurityInfo client, int periodType);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet GetPreviousWeeklyPeriod(Cytatra.VendSys.Model.SecurityInfo client);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet GetPriceAnalysisReport(Cytatra.VendSys.Model.SecurityInfo client, int regionId, int warehouseId, int routeId, int productCategoryId, int productGroupId, bool includeVending, bool includeMarkets, int weeksSales);
        
        /// <summary>
        /// Returns the ProductFormModel type that SaveProduct accepts, so a product read here can
        /// be edited and sent back.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        Cytatra.VendSys.Model.Product.ProductFormModel GetProduct(Cytatra.VendSys.Model.SecurityInfo client, int id);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet GetProductCategories(Cytatra.VendSys.Model.SecurityInfo client, bool includeInactive, bool includeAll);
        
        [System.ServiceModel.OperationContractAttribute()]
        Cytatra.VendSys.Model.Product.ProductChildTableModel GetProductChildTables(Cytatra.VendSys.Model.SecurityInfo client);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet GetProductClasses(Cytatra.VendSys.Model.SecurityInfo client);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet GetProductGroups(Cytatra.VendSys.Model.SecurityInfo client, bool includeInactive, bool includeAll, int productCategoryId);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Collections.Generic.List<Cytatra.VendSys.Model.Product.ProductFamilyModel> GetProductFamilies(Cytatra.VendSys.Model.SecurityInfo client, bool includeInactive);
        
        [System.ServiceModel.OperationContractAttribute()]
        int SaveProductFamily(Cytatra.VendSys.Model.SecurityInfo client, Cytatra.VendSys.Model.Product.ProductFamilyModel productFamily);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet GetProductGroupsByModel(Cytatra.VendSys.Model.SecurityInfo client, int modelId, bool returnSKUsOnly);
        
        /// <summary>
        /// Nine bools and one int follow the credential, with warehouseId in third position.
        /// Position is the only thing that distinguishes the flags.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataTable GetProducts(Cytatra.VendSys.Model.SecurityInfo client, bool includeInactive, bool productGroupsOnly, int warehouseId, bool includeProductFamilies, bool includeDescriptions, bool ocsProductsOnly, bool recipeIngredientOnly, bool recipeProductsOnly, bool includeAll);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet GetProductSalesReport(Cytatra.VendSys.Model.SecurityInfo client, int regionId, int warehouseId, int routeId, int accountId, int assetId, System.DateTime fromDate, System.DateTime toDate, int groupBy, int salesOption);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet GetProductsByProductGroup(Cytatra.VendSys.Model.SecurityInfo client, int productGroupId, bool includeAll);
        
        /// <summary>
        /// The parameter name productsXML ends in capitals, unlike the productsXml spelling used by
        /// other operations. Each operation's element name must match its own spelling.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet GetProductsToAdd(Cytatra.VendSys.Model.SecurityInfo client, string productsXML, bool includeProductGroups, System.Nullable<int> warehouseId, bool ocsOnly, System.Nullable<int> supplierId);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet GetProposedTwelveWeekSchedules(Cytatra.VendSys.Model.SecurityInfo client, string xml);
        
        /// <summary>
        /// There are sixteen positional values. The ids lead, the date range follows, and
        /// paidOption, a nullable unpaidCutOffDate and showGlAccountDetail come last.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet GetPurchasingHistoryReport(Cytatra.VendSys.Model.SecurityInfo client, int regionId, int warehouseId, int supplierId, System.DateTime fromDate, System.DateTime toDate, bool showProductDetail, bool showInvoiceDetail, int brandId, int productId, int productCategoryId, int productGroupId, int parentBrandId, int paidOption, System.Nullable<System.DateTime> unpaidCutOffDate, bool showGlAccountDetail);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet GetRegion(Cytatra.VendSys.Model.SecurityInfo client, int id);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet GetRegions(Cytatra.VendSys.Model.SecurityInfo client, bool includeInactive, bool includeAll);
        
        /// <summary>
        /// GetRouteRoyaltyExport and GetGeneralLedgerExport take this exact parameter list.
        /// GetCommissionExport adds a nullable warehouseId at the end.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet GetRouteAssetRentalExport(Cytatra.VendSys.Model.SecurityInfo client, int exportBatchId, bool autoGenerateBatchNumber, string batchNumber, int regionId, int periodId);
        
        /// <summary>
        /// toDate is nullable while fromDate is required, so a query can leave its end open.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet GetRouteGPSTrackingInfo(Cytatra.VendSys.Model.SecurityInfo client, int regionId, int warehouseId, System.DateTime fromDate, System.Nullable<System.DateTime> toDate);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet GetRouteMachineInventoryReport(Cytatra.VendSys.Model.SecurityInfo client, int regionId, int warehouseId, int routeId, System.DateTime date);
        
        [System.ServiceModel.OperationContractAttribute()]
        Cytatra.VendSys.Model.RouteMapDataModel GetRouteMapData(Cytatra.VendSys.Model.SecurityInfo client, int regionId, int warehouseId, System.DateTime fromDate, int includeOption);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet GetRoutePlanner(Cytatra.VendSys.Model.SecurityInfo client, int regionId, int warehouseId, int routeId, System.DateTime fromDate, System.DateTime toDate, int displayOption, bool includeBillChangers);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet GetRouteReconciliation(Cytatra.VendSys.Model.SecurityInfo client, int periodId, int regionId, int warehouseId, int routeId, System.DateTime toDate, int periodType, bool groupByRoute, bool includeUnconfirmedTransactions);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet GetRouteReconciliationDetail(Cytatra.VendSys.Model.SecurityInfo client, int periodId, int regionId, int warehouseId, int routeId, System.DateTime toDate, int periodType, int productId, bool includeUnconfirmedTransactions);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet GetRouteResultsReviewReport(Cytatra.VendSys.Model.SecurityInfo client, int warehouseId, System.DateTime fromDate, System.DateTime toDate, int regionId);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet GetRouteRoyaltyExport(Cytatra.VendSys.Model.SecurityInfo client, int exportBatchId, bool autoGenerateBatchNumber, string batchNumber, int regionId, int periodId);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataTable GetRoutesByAccount(Cytatra.VendSys.Model.SecurityInfo client, int accountId, bool includeInactive);
        
        /// <summary>
        /// This returns a DataTable, as does GetRoutesByRegionWarehouse, while GetRoutesByWarehouse
        /// returns a DataSet, so code moving between them must change how it reads rows.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataTable GetRoutesByRegion(Cytatra.VendSys.Model.SecurityInfo client, int regionId, bool includeInactive, bool includeAll, bool includeNullRow);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataTable GetRoutesByRegionWarehouse(Cytatra.VendSys.Model.SecurityInfo client, int regionId, int warehouseId, bool includeInactive, bool includeAll, bool includeNullRow, bool includeWarehouseOnly);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet GetRoutesByWarehouse(Cytatra.VendSys.Model.SecurityInfo client, int warehouseId, bool includeInactive, bool includeAll);
        
        /// <summary>
        /// The customer filter is named customerId here, not accountId, and that name is its wire
        /// element name.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet GetSalesInvoiceHistoryReport(Cytatra.VendSys.Model.SecurityInfo client, int regionId, int warehouseId, int customerId, System.DateTime fromDate, System.DateTime toDate, bool showProductDetail, bool showInvoiceDetail, int salesRepId, bool groupByRoute, int productGroupId);
        
        /// <summary>
        /// routeId comes after the date range, followed by orderBy, the state and taxfilter
        /// strings, and three include flags.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet GetSalesTaxReport(Cytatra.VendSys.Model.SecurityInfo client, int regionId, int warehouseId, int accountId, System.DateTime fromDate, System.DateTime toDate, int routeId, int orderBy, string state, string taxfilter, bool includeVending, bool includeMarkets, bool includeOCS);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet GetSelectionMatrices(Cytatra.VendSys.Model.SecurityInfo client);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataTable GetSelectionsForModel(Cytatra.VendSys.Model.SecurityInfo client, int modelId);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet GetServiceAdjustment(Cytatra.VendSys.Model.SecurityInfo client, int restockId);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet GetServiceAdjustments(Cytatra.VendSys.Model.SecurityInfo client, int routeId);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet GetServiceCardDetailReport(Cytatra.VendSys.Model.SecurityInfo client, int regionId, int warehouseId, int routeId, System.DateTime fromDate, System.DateTime toDate, int includeOption, int restockId);
        
        /// <summary>
        /// includeOption comes before the dates here but after them in GetServiceCardDetailReport.
        /// machineType closes the list.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet GetServiceCardReport(Cytatra.VendSys.Model.SecurityInfo client, int regionId, int warehouseId, int routeId, int includeOption, System.DateTime fromDate, System.DateTime toDate, int machineType);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet GetServiceCash(Cytatra.VendSys.Model.SecurityInfo client, int routeId, System.DateTime serviceDate, System.DateTime toDate);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet GetServiceDetail(Cytatra.VendSys.Model.SecurityInfo client, int assetId);
        
        /// <summary>
        /// newRestockId is an out parameter and is filled from the reply alongside the DataSet.
        /// restockId, serviceDate and serviceRouteId are nullable, and six return flags follow
        /// createNew in a fixed order.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet GetServiceMachine(out int newRestockId, Cytatra.VendSys.Model.SecurityInfo client, int assetId, System.Nullable<int> restockId, int restockTypeId, System.Nullable<System.DateTime> serviceDate, bool createNew, bool returnReportActions, bool returnAccountInfo, bool returnMessages, bool returnHistory, bool returnDetail, int visitNumber, System.Nullable<int> serviceRouteId);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet GetServiceMachineByRestockId(Cytatra.VendSys.Model.SecurityInfo client, int restockId);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet GetServiceMachineDetail(Cytatra.VendSys.Model.SecurityInfo client, int assetId, int restockId);
        
        /// <summary>
        /// The MachineServiceAlertModel returned here contains the nested ApplyAlert type that
        /// ApplyServiceMachineAlert takes.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        Cytatra.VendSys.Model.MachineServiceAlertModel GetServiceMachineAlerts(Cytatra.VendSys.Model.SecurityInfo client, int assetId, System.DateTime serviceDate);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet GetServiceMachines(Cytatra.VendSys.Model.SecurityInfo client, int regionId, int warehouseId, int routeId, System.DateTime serviceDate, bool dynamicScheduling);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet GetServicesForRoute(Cytatra.VendSys.Model.SecurityInfo client, int routeId, System.DateTime scheduleDate);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet GetServiceTaskModelCategories(Cytatra.VendSys.Model.SecurityInfo client);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet GetServiceTasks(Cytatra.VendSys.Model.SecurityInfo client, bool includeInactive);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet GetServiceTasksForModel(Cytatra.VendSys.Model.SecurityInfo client, int modelId, int modelCategoryId);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet GetStates(Cytatra.VendSys.Model.SecurityInfo client, bool includeAll);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataTable GetStockCountDates(Cytatra.VendSys.Model.SecurityInfo client, int periodId, int transferTypeId, int warehouseId, int routeId);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet GetStockCountReport(Cytatra.VendSys.Model.SecurityInfo client, int warehouseId, int routeId, int transferTypeId);
        
        /// <summary>
        /// minimumVariance is a plain int in last position, after transferTypeId and
        /// warehouseSectionId.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet GetStockCountVarianceReport(Cytatra.VendSys.Model.SecurityInfo client, int warehouseId, int routeId, System.DateTime date, int transferTypeId, int warehouseSectionId, int minimumVariance);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet GetAccountSubsidyReport(Cytatra.VendSys.Model.SecurityInfo client, int regionId, int accountId, System.DateTime fromDate, System.DateTime toDate, bool groupByVisit, int groupByOption);
        
        /// <summary>
        /// A plain bool comes back. If the service cannot be reached, the call throws instead of
        /// returning false.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        bool GetSupplierInvoiceNumberExists(Cytatra.VendSys.Model.SecurityInfo client, int transferId, string invoiceNumber, int transferTypeId, int supplierId);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet GetSupplierProducts(Cytatra.VendSys.Model.SecurityInfo client, int warehouseId, int supplierId, int productCategoryId, int productGroupId);
        
        /// <summary>
        /// This returns a DataTable filtered by warehouse and region. GetSuppliersAll returns a
        /// typed list by region only, and GetSuppliersDetails returns a DataSet.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataTable GetSuppliers(Cytatra.VendSys.Model.SecurityInfo client, int warehouseId, int regionId, bool includeInactive, bool includeNullRow, bool includeAll);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet GetSuppliersDetails(Cytatra.VendSys.Model.SecurityInfo client, bool includeInactive);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Collections.Generic.List<Cytatra.VendSys.Model.Inventory.SupplierWarehouseModel> GetSupplierWarehouses(Cytatra.VendSys.Model.SecurityInfo client, int id);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet GetTaxCodes(Cytatra.VendSys.Model.SecurityInfo client, int regionId, bool includeInactive);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet GetTimeZones(Cytatra.VendSys.Model.SecurityInfo client);
        
        /// <summary>
        /// toDate comes before fromDate here, the reverse of most reports in this contract, so a
        /// caller passing (from, to) positionally sends the two dates swapped without a compile
        /// error.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet GetTransactionListingReport(Cytatra.VendSys.Model.SecurityInfo client, int regionId, int warehouseId, int transferTypeId, System.DateTime toDate, int groupBy, System.DateTime fromDate, bool includeDeletedTransactions);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataTable GetTransferTypes(Cytatra.VendSys.Model.SecurityInfo client, bool includeAll, bool canBeConfirmedOnly);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet GetUnitsOfMeasure(Cytatra.VendSys.Model.SecurityInfo client);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet GetUsers(Cytatra.VendSys.Model.SecurityInfo client, bool includeInactive);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet GetUser(Cytatra.VendSys.Model.SecurityInfo client, int userId);
        
        /// <summary>
        /// The user's time comes back as a DateTime from the reply, and its Kind depends on what
        /// the service wrote.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.DateTime GetUserTime(Cytatra.VendSys.Model.SecurityInfo client);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet GetWarehouseAdjustmentReport(Cytatra.VendSys.Model.SecurityInfo client, int regionId, int warehouseId, int invGLCodeId, int includeOption, System.DateTime fromDate, System.DateTime toDate);
        
        /// <summary>
        /// All ids here are plain ints. GetInvTransfer offers the same kind of lookup with nullable
        /// ids and a nullable date.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet GetWarehouseInvTransfer(Cytatra.VendSys.Model.SecurityInfo client, int invTransferId, int transferTypeId, int warehouseId, int supplierId, int accountId, bool supplierProductsOnly, bool orderProductsOnly, int orderId);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet GetWarehouseProducts(Cytatra.VendSys.Model.SecurityInfo client, int warehouseId, int productCategoryId, int productGroupId, int nutritionalGroupId, bool onlyUsdaCompliantProducts, bool onlyFitPickSelectProducts);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet GetWarehouseReconciliation(Cytatra.VendSys.Model.SecurityInfo client, int periodId, int regionId, int warehouseId, System.DateTime toDate, int periodType, int warehouseSectionId, int groupBy, bool includeUnconfirmedTransactions);
        
        /// <summary>
        /// unitCost is an exact decimal used as a filter next to productId.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet GetWarehouseReconciliationDetails(Cytatra.VendSys.Model.SecurityInfo client, int regionId, int warehouseId, System.DateTime fromDate, System.DateTime toDate, int warehouseSectionId, int productId, decimal unitCost, bool includeUnconfirmedTransactions);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet GetWarehouses(Cytatra.VendSys.Model.SecurityInfo client, int regionId, bool includeInactive, bool includeNullRow, bool includeAll);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet GetWarehouseSections(Cytatra.VendSys.Model.SecurityInfo client, bool includeInactive, bool includeAll);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet GetWasteReconciliation(Cytatra.VendSys.Model.SecurityInfo client, int regionId, int warehouseId, int routeId, int periodId, System.DateTime fromDate, System.DateTime toDate, bool groupByRoute);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet GetWasteReconciliationDetail(Cytatra.VendSys.Model.SecurityInfo client, int regionId, int warehouseId, int routeId, int periodId, System.DateTime fromDate, System.DateTime toDate, int productId);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataTable LightSpeed_GetRestockDetails(Cytatra.VendSys.Model.SecurityInfo client, int restockId);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataTable LightSpeed_GetRestocks(Cytatra.VendSys.Model.SecurityInfo client, int routeId, System.DateTime serviceDate);
        
        /// <summary>
        /// Takes only the credential and returns a bool. An unreachable endpoint or timeout
        /// surfaces as an exception rather than false, so callers must catch it as well as test the
        /// result.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        bool IsOnline(Cytatra.VendSys.Model.SecurityInfo client);
        
        /// <summary>
        /// toDate comes before fromDate, matching GetTransactionListingReport. nextStep is nullable
        /// and comes last.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        Cytatra.VendSys.Model.CloseFinancialPeriodResultModel CloseFinancialPeriod(Cytatra.VendSys.Model.SecurityInfo client, System.DateTime toDate, string description, System.DateTime fromDate, int periodType, System.Nullable<int> nextStep);
        
        [System.ServiceModel.OperationContractAttribute()]
        void CloseWarehousePurchaseOrder(Cytatra.VendSys.Model.SecurityInfo client, int invTransferId);
        
        [System.ServiceModel.OperationContractAttribute()]
        void DeleteAppRole(Cytatra.VendSys.Model.SecurityInfo client, int appRoleId);
        
        [System.ServiceModel.OperationContractAttribute()]
        void DeleteLastPeriod(Cytatra.VendSys.Model.SecurityInfo client, int periodId);
        
        [System.ServiceModel.OperationContractAttribute()]
        void DeleteMachineLanes(Cytatra.VendSys.Model.SecurityInfo client, int assetId);
        
        /// <summary>
        /// Deletion returns an int in the reply, unlike the other Delete operations here, which
        /// return nothing.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        int DeleteRestock(Cytatra.VendSys.Model.SecurityInfo client, int restockId);
        
        [System.ServiceModel.OperationContractAttribute()]
        Cytatra.VendSys.Model.Responses.DoLoginResponse DoLogin(Cytatra.VendSys.Model.SecurityInfo client, string userName, string passwordHash, string version);
        
        [System.ServiceModel.OperationContractAttribute()]
        Cytatra.VendSys.Model.Responses.DoLoginMigrationResponse DoLoginMigration(Cytatra.VendSys.Model.SecurityInfo client, Cytatra.VendSys.Model.Requests.DoLoginMigrationRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        Cytatra.VendSys.Model.Responses.SendVerificationEmailResponse SendVerificationEmail(Cytatra.VendSys.Model.SecurityInfo client, string emailAddress);
        
        [System.ServiceModel.OperationContractAttribute()]
        void DoLogout(Cytatra.VendSys.Model.SecurityInfo client);
        
        /// <summary>
        /// PIN is capitalised and is the element name the request carries.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet DoVendsysRouteLogin(Cytatra.VendSys.Model.SecurityInfo client, int routeId, string PIN);
        
        /// <summary>
        /// The values are typed object, so each must be a type the serializer knows: primitives,
        /// strings and DateTime travel, DBNull.Value travels through the contract's known-type
        /// entry, and any other class placed in the dictionary makes serialization fail unless it
        /// is declared as a known type.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet ExecuteCustomReport(Cytatra.VendSys.Model.SecurityInfo client, string storedProcedureName, System.Collections.Generic.Dictionary<string, object> parameters);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet GetAccount(Cytatra.VendSys.Model.SecurityInfo client, int id);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet GetAccountAddress(Cytatra.VendSys.Model.SecurityInfo client, int accountId);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet GetAccountAssets(Cytatra.VendSys.Model.SecurityInfo client, int accountId);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet GetAccountCategories(Cytatra.VendSys.Model.SecurityInfo client, bool includeInactive, bool includeNullRow, bool includeAll);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet GetAccountClosedDays(Cytatra.VendSys.Model.SecurityInfo client, int regionId, int warehouseId, int routeId, bool dateRangeOnly, System.DateTime fromDate, System.DateTime toDate);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet GetAccountGroupProducts(Cytatra.VendSys.Model.SecurityInfo client, int accountPricingGroupId, int warehouseId);
        
        /// <summary>
        /// includeAll comes before includeInactive here, the reverse of GetAccountCategories and
        /// most lookups, so a positional swap compiles and flips both filters.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet GetAccountPricingGroups(Cytatra.VendSys.Model.SecurityInfo client, bool includeAll, bool includeInactive);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet GetAccountReviewReport(Cytatra.VendSys.Model.SecurityInfo client, int regionId, int accountId, int warehouseId, int routeId, System.DateTime fromDate, System.DateTime toDate, bool groupByRoute, int routeSupervisorId, bool includeVending, bool includeMarkets, bool includeOcs);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataTable GetAccounts(Cytatra.VendSys.Model.SecurityInfo client, bool includeInactive, bool includeNullRow);
        
        /// <summary>
        /// warehouseId sits between the flags, after includeNullRow and before onlyCustomers.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataTable GetAccountsByWarehouse(Cytatra.VendSys.Model.SecurityInfo client, bool includeInactive, bool includeNullRow, int warehouseId, bool onlyCustomers);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataTable GetAccountsByRegion(Cytatra.VendSys.Model.SecurityInfo client, int regionId, bool includeInactive, bool includeAll, bool includeNullRow, bool onlyCustomers, bool onlyFood);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet GetAppRolePermissions(Cytatra.VendSys.Model.SecurityInfo client, int appRoleId);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet GetAppRoles(Cytatra.VendSys.Model.SecurityInfo client);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet GetAsset(Cytatra.VendSys.Model.SecurityInfo client, int id);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet GetAssetListingReport(Cytatra.VendSys.Model.SecurityInfo client, int regionId, int routeId, int warehouseId);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet GetAssetOwners(Cytatra.VendSys.Model.SecurityInfo client, bool includeInactive);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataTable GetAssetsByRoute(Cytatra.VendSys.Model.SecurityInfo client, int routeId, bool includeInactive, bool onlyRemoteMonitored, bool includeAll);
        
        /// <summary>
        /// This extends GetAssetsByRoute's four arguments with accountId, onlyAssetsWithMenu and a
        /// nullable locationId.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataTable GetAssetsByRouteAccount(Cytatra.VendSys.Model.SecurityInfo client, int routeId, bool includeInactive, bool onlyRemoteMonitored, bool includeAll, int accountId, bool onlyAssetsWithMenu, System.Nullable<int> locationId);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet GetAssetsToCopy(Cytatra.VendSys.Model.SecurityInfo client, int assetId, int modelCategoryId, int planogramType, bool isMicromarket);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet GetCashBagAuditReport(Cytatra.VendSys.Model.SecurityInfo client, int regionId, int warehouseId, int routeId, int bagNumber, System.DateTime fromDate, System.DateTime toDate);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataTable GetCashBags(Cytatra.VendSys.Model.SecurityInfo client, int routeId, bool includeInactive, bool includeAll);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet GetCashCollectionReport(Cytatra.VendSys.Model.SecurityInfo client, int regionId, int routeId, System.DateTime fromDate, System.DateTime toDate);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet GetCashHoldingReport(Cytatra.VendSys.Model.SecurityInfo client, int warehouseId, int routeId);
        
        /// <summary>
        /// Compared with GetCashVarianceReport, accountId and assetId move after the include flags,
        /// minimumVariance and maximumVariance are split by routeSupervisorUserId and summaryView,
        /// and the dates are named from and to.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet GetCashVarianceDetailReport(Cytatra.VendSys.Model.SecurityInfo client, int regionId, int warehouseId, int routeId, System.DateTime from, System.DateTime to, bool includeVending, bool includeMarkets, bool includeBillChangers, int accountId, int assetId, decimal minimumVariance, int routeSupervisorUserId, bool summaryView, decimal maximumVariance);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet GetCashVarianceReport(Cytatra.VendSys.Model.SecurityInfo client, int regionId, int warehouseId, int routeId, int accountId, System.DateTime fromDate, System.DateTime toDate, bool includeVending, bool includeMarkets, bool includeBillChangers, int assetId, int routeSupervisorUserId, decimal minimumVariance, decimal maximumVariance);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet GetClasses(Cytatra.VendSys.Model.SecurityInfo client);
        
        [System.ServiceModel.OperationContractAttribute()]
        Cytatra.VendSys.Model.Commission.CommissionModel GetCommissionByAccount(Cytatra.VendSys.Model.SecurityInfo client, int accountId);
        
        /// <summary>
        /// accountId is nullable here, so a commission can be fetched by id alone.
        /// GetCommissionByAccount takes only a required account id.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        Cytatra.VendSys.Model.Commission.CommissionModel GetCommissionById(Cytatra.VendSys.Model.SecurityInfo client, int commissionId, System.Nullable<int> accountId);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet GetCommissionExport(Cytatra.VendSys.Model.SecurityInfo client, int exportBatchId, bool autoGenerateBatchNumber, string batchNumber, int regionId, int periodId, System.Nullable<int> warehouseId);
        
        /// <summary>
        /// warehouseId and commissionGroupId are nullable, while regionId and accountId are
        /// required. Two option ints close the list.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet GetCommissionManagement(Cytatra.VendSys.Model.SecurityInfo client, int regionId, System.Nullable<int> warehouseId, int accountId, System.Nullable<int> commissionGroupId, int optionPayableType, int includeOption);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet GetCommissionReport(Cytatra.VendSys.Model.SecurityInfo client, Cytatra.VendSys.Model.Requests.GetCommissionReportRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet GetCompanyInfo(Cytatra.VendSys.Model.SecurityInfo client);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet GetConnectionFaults(Cytatra.VendSys.Model.SecurityInfo client, System.DateTime connectDate, int assetId);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet GetConnectionGridReport(Cytatra.VendSys.Model.SecurityInfo client, int regionId, int routeId, System.DateTime fromDate, System.DateTime toDate);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet GetConnectionLog(Cytatra.VendSys.Model.SecurityInfo client, int routeId, int assetId, System.DateTime fromDate, System.DateTime toDate);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet GetConnectionSales(Cytatra.VendSys.Model.SecurityInfo client, int assetId, System.DateTime connectDate);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet GetContainers(Cytatra.VendSys.Model.SecurityInfo client);
        
        /// <summary>
        /// planogramType is the last int, following asset, account category, model and warehouse.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet GetCopiedPlanogram(Cytatra.VendSys.Model.SecurityInfo client, int assetId, int accountCategoryId, int modelId, int warehouseId, int planogramType);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet GetCustomReports(Cytatra.VendSys.Model.SecurityInfo client);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet GetCustomSalesReport(Cytatra.VendSys.Model.SecurityInfo client, Cytatra.VendSys.Model.Requests.GetCustomSalesReportRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet GetDataQueryReport(Cytatra.VendSys.Model.SecurityInfo client, int regionId, int warehouseId, int routeId, int queryType, bool includeInactive, int assetStatusId);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet GetDefaultPlanogram(Cytatra.VendSys.Model.SecurityInfo client, int accountCategoryId, int modelId, int warehouseId);
        
        /// <summary>
        /// This shares its first three ids with GetDefaultPlanogram, in the same order, and adds
        /// modelCategoryId and showAllDefaults.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet GetDefaultPlanograms(Cytatra.VendSys.Model.SecurityInfo client, int accountCategoryId, int modelId, int warehouseId, int modelCategoryId, bool showAllDefaults);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataTable GetExportBatches(Cytatra.VendSys.Model.SecurityInfo client, int exportTypeId, int regionId, int warehouseId, int periodId);
        
        /// <summary>
        /// periodType is a PeriodType enum here, sent by member name, while most other operations
        /// take it as a plain int.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet GetFinancialPeriods(Cytatra.VendSys.Model.SecurityInfo client, System.DateTime fromDate, Cytatra.VendSys.Model.Enums.PeriodType periodType);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet GetForecastingReviewReport(Cytatra.VendSys.Model.SecurityInfo client, int routeId, int assetId, System.DateTime fromDate, System.DateTime toDate, bool isExport);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet GetGeneralLedgerExport(Cytatra.VendSys.Model.SecurityInfo client, int exportBatchId, bool autoGenerateBatchNumber, string batchNumber, int regionId, int periodId);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet GetGLAccountRegions(Cytatra.VendSys.Model.SecurityInfo client, int regionId);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet GetHolidays(Cytatra.VendSys.Model.SecurityInfo client);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataTable GetInventoryTypes(Cytatra.VendSys.Model.SecurityInfo client);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet GetInvGLCodeRegions(Cytatra.VendSys.Model.SecurityInfo client, int id);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet GetInvGLCodes(Cytatra.VendSys.Model.SecurityInfo client, bool includeInactive, bool includeAll);
        
        [System.ServiceModel.OperationContractAttribute()]
        Cytatra.VendSys.Model.Inventory.InvTransferModel GetInvTransferRequest(Cytatra.VendSys.Model.SecurityInfo client, Cytatra.VendSys.Model.Requests.GetInvTransferRequest request);
        
        /// <summary>
        /// This returns the same SaveInvTransferResponse as SaveInvTransfer but takes a typed
        /// SaveInvTransferRequest instead of a DataSet of changes.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        Cytatra.VendSys.Model.Responses.SaveInvTransferResponse SaveInvTransferRequest(Cytatra.VendSys.Model.SecurityInfo client, Cytatra.VendSys.Model.Requests.SaveInvTransferRequest request);
        
        /// <summary>
        /// Most selectors are nullable, so the transfer can be asked for by Id with the rest null.
        /// Id is capitalised, which is its wire element name.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet GetInvTransfer(Cytatra.VendSys.Model.SecurityInfo client, int Id, System.Nullable<int> transferTypeId, System.Nullable<int> routeId, System.Nullable<int> warehouseId, System.Nullable<int> accountId, System.Nullable<int> supplierId, bool supplierProductsOnly, System.Nullable<System.DateTime> date, bool orderProductsOnly, System.Nullable<int> orderId);
        
        /// <summary>
        /// Meter entries are read per route and date, while SaveMachineCashMeterEntry writes them
        /// per asset.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet GetMachineCashMeterEntry(Cytatra.VendSys.Model.SecurityInfo client, int routeId, System.DateTime meterReadDate);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet GetMachineMeterSalesReport(Cytatra.VendSys.Model.SecurityInfo client, int regionId, int warehouseId, int routeId, int accountId, System.DateTime fromDate, System.DateTime toDate);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet GetMachinePlanogramReview(Cytatra.VendSys.Model.SecurityInfo client, int assetId, System.DateTime fromDate, System.DateTime toDate);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet GetMachineProductSalesAnalysis(Cytatra.VendSys.Model.SecurityInfo client, int regionId, int siteCategoryId, System.DateTime fromDate, System.DateTime toDate);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet GetMachineProfitReport(Cytatra.VendSys.Model.SecurityInfo client, int regionId, int routeId, System.DateTime fromDate, System.DateTime toDate);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet GetMachineReconciliation(Cytatra.VendSys.Model.SecurityInfo client, int periodId, int regionId, int warehouseId, int routeId, System.DateTime toDate, int periodType, int reportBy, bool includeVending, bool includeMarkets);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet GetMachineReconciliationDetails(Cytatra.VendSys.Model.SecurityInfo client, int periodId, int regionId, int warehouseId, int routeId, System.DateTime toDate, int periodType, int assetId, int productId);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet GetMachineSalesReport(Cytatra.VendSys.Model.SecurityInfo client, int assetId, System.DateTime fromDate, System.DateTime toDate, int interval);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet GetMachineScheduleReport(Cytatra.VendSys.Model.SecurityInfo client, int regionId, int warehouseId, int routeId, System.DateTime scheduleAsAt);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet GetMachineServiceDetailReport(Cytatra.VendSys.Model.SecurityInfo client, int assetId, System.DateTime fromDate, System.DateTime toDate);
        
        /// <summary>
        /// includeOption is a byte here, not an int, and it comes after regionId and warehouseId,
        /// which themselves follow the route and date range.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet GetMachineVisitationReport(Cytatra.VendSys.Model.SecurityInfo client, int routeId, System.DateTime fromDate, System.DateTime toDate, int regionId, int warehouseId, byte includeOption);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet GetMachineWasteReport(Cytatra.VendSys.Model.SecurityInfo client, int regionId, int warehouseId, int routeId, int accountId, int modelCategoryId, System.DateTime fromDate, System.DateTime toDate);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet GetManufacturers(Cytatra.VendSys.Model.SecurityInfo client, bool includeInactive);
        
        /// <summary>
        /// includeAll comes before includeInactive, the reverse of GetProductCategories.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet GetModelCategories(Cytatra.VendSys.Model.SecurityInfo client, bool includeAll, bool includeInactive);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet GetModelProductCategories(Cytatra.VendSys.Model.SecurityInfo client);
        
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet GetModels(Cytatra.VendSys.Model.SecurityInfo client, int manufacturerId, bool includeInactive, bool includeNullRow);
        
        /// <summary>
        /// There are twelve values, including five include flags in a row. supervisorId is the only
        /// nullable one and comes last.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Data.DataSet GetOpenInvTransfers(Cytatra.VendSys.Model.SecurityInfo client, int regionId, int warehouseId, int transferTypeId, System.DateTime fromDate, System.DateTime toDate, bool includeConfirmed, bool includeUnconfirmed, bool includeExported, bool includeUnexported, bool includeDeleted, System.Nullable<int> supervisorId);
    }
}
