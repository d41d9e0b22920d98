namespace Cytatra.VendSys.WebServiceProxy.ServiceRef {
    using System;


    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class VendSysServiceClient : System.ServiceModel.ClientBase<IVendSysService>, IVendSysService {
        
        public VendSysServiceClient() {
        }
        
        public VendSysServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public VendSysServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public VendSysServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public VendSysServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public int SaveFaultCode(Cytatra.VendSys.Model.SecurityInfo client, Cytatra.VendSys.Model.FaultCodeModel faultCode) {
            return base.Channel.SaveFaultCode(client, faultCode);
        }
        
        public System.Collections.Generic.List<Cytatra.VendSys.Model.NayaxEventModel> GetNayaxEvents(Cytatra.VendSys.Model.SecurityInfo client, int nayaxEventSourceId) {
            return base.Channel.GetNayaxEvents(client, nayaxEventSourceId);
        }
        
        public Cytatra.VendSys.Model.CustomizeGridModel GetCustomizeGrid(Cytatra.VendSys.Model.SecurityInfo client, string description) {
            return base.Channel.GetCustomizeGrid(client, description);
        }
        
        public void SaveCustomizeGrid(Cytatra.VendSys.Model.SecurityInfo client, int customizeGridId, bool customize) {
            base.Channel.SaveCustomizeGrid(client, customizeGridId, customize);
        }
        
        public void SaveCustomizeGridColumn(Cytatra.VendSys.Model.SecurityInfo client, Cytatra.VendSys.Model.CustomizeGridUserColumnModel column) {
            base.Channel.SaveCustomizeGridColumn(client, column);
        }
        
        public System.Collections.Generic.List<Cytatra.VendSys.Model.Reports.AssetInventoryVarianceModel> GetAssetInventoryVariance(Cytatra.VendSys.Model.SecurityInfo client, Cytatra.VendSys.Model.Requests.GetAssetInventoryVarianceRequest request) {
            return base.Channel.GetAssetInventoryVariance(client, request);
        }
        
        public System.Collections.Generic.List<Cytatra.VendSys.Model.Reports.CashVarianceAnalysisModel> GetCashVarianceAnalysis(Cytatra.VendSys.Model.SecurityInfo client, int regionId, int warehouseId, int routeId, System.DateTime fromDate, System.DateTime toDate) {
            return base.Channel.GetCashVarianceAnalysis(client, regionId, warehouseId, routeId, fromDate, toDate);
        }
        
        public string GetProductExistsOnInactiveLane(Cytatra.VendSys.Model.SecurityInfo client, int productId) {
            return base.Channel.GetProductExistsOnInactiveLane(client, productId);
        }
        
        public System.Collections.Generic.List<Cytatra.VendSys.Model.TheMarket.MicromarketsForProductModel> GetMicromarketsForProduct(Cytatra.VendSys.Model.SecurityInfo client, int productId, int regionId, bool onlyAssetsWithThisProductCategory) {
            return base.Channel.GetMicromarketsForProduct(client, productId, regionId, onlyAssetsWithThisProductCategory);
        }
        
        public void SaveProductForMicromarkets(Cytatra.VendSys.Model.SecurityInfo client, int productId, bool add, bool remove, string assetsXml, decimal price, int par) {
            base.Channel.SaveProductForMicromarkets(client, productId, add, remove, assetsXml, price, par);
        }
        
        public System.Collections.Generic.List<Cytatra.VendSys.Model.Reports.PrekitSummaryReportModel> GetPrekitSummaryReport(Cytatra.VendSys.Model.SecurityInfo client, int warehouseId, int warehouseSectionId, int routeId, int accountId, int modelCategoryId, int assetId, System.DateTime fromDate, System.DateTime toDate) {
            return base.Channel.GetPrekitSummaryReport(client, warehouseId, warehouseSectionId, routeId, accountId, modelCategoryId, assetId, fromDate, toDate);
        }
        
        public System.Collections.Generic.List<Cytatra.VendSys.Model.Reports.AccountActivitySalesLineItem> GetAccountSalesSummary(Cytatra.VendSys.Model.SecurityInfo client, int accountId, System.DateTime fromDate, System.DateTime toDate) {
            return base.Channel.GetAccountSalesSummary(client, accountId, fromDate, toDate);
        }
        
        public System.Collections.Generic.List<Cytatra.VendSys.Model.TheMarket.MarketProvider> GetMarketProviders(Cytatra.VendSys.Model.SecurityInfo client) {
            return base.Channel.GetMarketProviders(client);
        }
        
        public System.Collections.Generic.List<Cytatra.VendSys.Model.Asset.AssetCenterModel> GetAssetCenter(Cytatra.VendSys.Model.SecurityInfo client, int regionId, int routeId, int ytdFromYear, int modelCategoryId) {
            return base.Channel.GetAssetCenter(client, regionId, routeId, ytdFromYear, modelCategoryId);
        }
        
        public void SaveUserEmail(Cytatra.VendSys.Model.SecurityInfo client, int userId, string emailAddress) {
            base.Channel.SaveUserEmail(client, userId, emailAddress);
        }
        
        public void UpdateInvTransferSentToSupplier(Cytatra.VendSys.Model.SecurityInfo client, int invTransferId, string audit) {
            base.Channel.UpdateInvTransferSentToSupplier(client, invTransferId, audit);
        }
        
        public System.Collections.Generic.List<Cytatra.VendSys.Model.SupplierDocumentsModel> GetSupplierDocuments(Cytatra.VendSys.Model.SecurityInfo client, int supplierId, bool includeInactive) {
            return base.Channel.GetSupplierDocuments(client, supplierId, includeInactive);
        }
        
        public int SaveSupplierDocument(Cytatra.VendSys.Model.SecurityInfo client, Cytatra.VendSys.Model.SupplierDocumentModel document) {
            return base.Channel.SaveSupplierDocument(client, document);
        }
        
        public Cytatra.VendSys.Model.SupplierDocumentModel GetSupplierDocument(Cytatra.VendSys.Model.SecurityInfo client, int supplierDocumentId) {
            return base.Channel.GetSupplierDocument(client, supplierDocumentId);
        }
        
        public System.Collections.Generic.List<Cytatra.VendSys.Model.Reports.ConsolidatedRouteReportLineItem> GetConsolidatedRouteReport(Cytatra.VendSys.Model.SecurityInfo client, int warehouseId, System.DateTime fromDate, System.DateTime toDate, bool includeVending, bool includeMarkets, bool includeBillChangers) {
            return base.Channel.GetConsolidatedRouteReport(client, warehouseId, fromDate, toDate, includeVending, includeMarkets, includeBillChangers);
        }
        
        public System.Collections.Generic.List<Cytatra.VendSys.Model.Reports.AssetIngredientUsageVarianceReportModel> GetAssetIngredientUsageVarianceReport(Cytatra.VendSys.Model.SecurityInfo client, int regionId, int warehouseId, int routeId, int accountId, int modelCategoryId, int assetId, System.DateTime fromDate, System.DateTime toDate) {
            return base.Channel.GetAssetIngredientUsageVarianceReport(client, regionId, warehouseId, routeId, accountId, modelCategoryId, assetId, fromDate, toDate);
        }
        
        public Cytatra.VendSys.Model.Integration.SageSetupModel GetSageSetup(Cytatra.VendSys.Model.SecurityInfo client) {
            return base.Channel.GetSageSetup(client);
        }
        
        public void SaveSageSetup(Cytatra.VendSys.Model.SecurityInfo client, Cytatra.VendSys.Model.Integration.SageSetupModel qbSetup) {
            base.Channel.SaveSageSetup(client, qbSetup);
        }
        
        public void UpdateSalesInvoice(Cytatra.VendSys.Model.SecurityInfo client, Cytatra.VendSys.Model.Inventory.UpdateSalesInvoiceModel model) {
            base.Channel.UpdateSalesInvoice(client, model);
        }
        
        public Cytatra.VendSys.Model.Commission.CommissionRateHistoryModel GetCommissionRateHistory(Cytatra.VendSys.Model.SecurityInfo client, int accountId) {
            return base.Channel.GetCommissionRateHistory(client, accountId);
        }
        
        public void SaveApiRequest(Cytatra.VendSys.Model.SecurityInfo client, string requestUrl, string status, string response) {
            base.Channel.SaveApiRequest(client, requestUrl, status, response);
        }
        
        public System.Collections.Generic.List<Cytatra.VendSys.Model.ProductSortCodeModel> GetProductSortCodes(Cytatra.VendSys.Model.SecurityInfo client, char sortType, bool includeInactive) {
            return base.Channel.GetProductSortCodes(client, sortType, includeInactive);
        }
        
        public int SaveProductSortCode(Cytatra.VendSys.Model.SecurityInfo client, int id, char sortType, string description, bool active) {
            return base.Channel.SaveProductSortCode(client, id, sortType, description, active);
        }
        
        public System.Collections.Generic.List<Cytatra.VendSys.Model.Trips.RouteLegModel> GetRouteTrip(Cytatra.VendSys.Model.SecurityInfo client, int routeId, string accounts) {
            return base.Channel.GetRouteTrip(client, routeId, accounts);
        }
        
        public System.Collections.Generic.List<Cytatra.VendSys.Model.Reports.IngredientCodeNumberReportModel> GetIngredientCodeNumberReport(Cytatra.VendSys.Model.SecurityInfo client, int warehouseId) {
            return base.Channel.GetIngredientCodeNumberReport(client, warehouseId);
        }
        
        public Cytatra.VendSys.Model.WellsFargo.WellsFargoArpResponse DoWellsFargoArpUpload(Cytatra.VendSys.Model.SecurityInfo client, Cytatra.VendSys.Model.WellsFargo.WellsFargoArpRequest request) {
            return base.Channel.DoWellsFargoArpUpload(client, request);
        }
        
        public System.Collections.Generic.List<Cytatra.VendSys.Model.CommissionCheckModel> GetCommissionChecks(Cytatra.VendSys.Model.SecurityInfo client, System.DateTime date) {
            return base.Channel.GetCommissionChecks(client, date);
        }
        
        public System.Collections.Generic.List<Cytatra.VendSys.Model.Warehouse.WarehouseProductGroupModel> GetWarehouseProductGroups(Cytatra.VendSys.Model.SecurityInfo client, int warehouseId) {
            return base.Channel.GetWarehouseProductGroups(client, warehouseId);
        }
        
        public void SaveWarehouseProductGroups(Cytatra.VendSys.Model.SecurityInfo client, System.Collections.Generic.List<Cytatra.VendSys.Model.Warehouse.WarehouseProductGroupModel> groups) {
            base.Channel.SaveWarehouseProductGroups(client, groups);
        }
        
        public System.Collections.Generic.List<Cytatra.VendSys.Model.Tax.TaxClassModel> GetTaxClasses(Cytatra.VendSys.Model.SecurityInfo client, int taxGroupId, bool includeInactive) {
            return base.Channel.GetTaxClasses(client, taxGroupId, includeInactive);
        }
        
        public int SaveTaxClass(Cytatra.VendSys.Model.SecurityInfo client, Cytatra.VendSys.Model.Tax.TaxClassModel taxClass) {
            return base.Channel.SaveTaxClass(client, taxClass);
        }
        
        public System.Collections.Generic.List<Cytatra.VendSys.Model.Tax.ProductTaxClassModel> GetProductTaxClasses(Cytatra.VendSys.Model.SecurityInfo client, int taxGroupId, int productCategoryId, int productGroupId) {
            return base.Channel.GetProductTaxClasses(client, taxGroupId, productCategoryId, productGroupId);
        }
        
        public void SaveProductTaxClasses(Cytatra.VendSys.Model.SecurityInfo client, int taxGroupId, System.Collections.Generic.List<Cytatra.VendSys.Model.Tax.ProductTaxClassModel> productTaxClasses) {
            base.Channel.SaveProductTaxClasses(client, taxGroupId, productTaxClasses);
        }
        
        public void SaveProductTaxClass(Cytatra.VendSys.Model.SecurityInfo client, int taxGroupId, Cytatra.VendSys.Model.Tax.ProductTaxClassModel ptc) {
            base.Channel.SaveProductTaxClass(client, taxGroupId, ptc);
        }
        
        public Cytatra.VendSys.Model.Tax.TaxCodeDetailsModel GetTaxCodeDetails(Cytatra.VendSys.Model.SecurityInfo client, int taxCodeId, int taxGroupId) {
            return base.Channel.GetTaxCodeDetails(client, taxCodeId, taxGroupId);
        }
        
        public System.Data.DataSet GetDepositSummaryReport(Cytatra.VendSys.Model.SecurityInfo client, int regionId, int warehouseId, int routeId, int accountId, int assetId, System.DateTime fromDate, System.DateTime toDate) {
            return base.Channel.GetDepositSummaryReport(client, regionId, warehouseId, routeId, accountId, assetId, fromDate, toDate);
        }
        
        public System.Data.DataSet GetCashlessReconciliationExceptionReport(Cytatra.VendSys.Model.SecurityInfo client, int regionId, int warehouseId, int routeId, int accountId, int assetId, System.DateTime fromDate, System.DateTime toDate) {
            return base.Channel.GetCashlessReconciliationExceptionReport(client, regionId, warehouseId, routeId, accountId, assetId, fromDate, toDate);
        }
        
        public System.Data.DataSet GetCashlessActivityReconciliationReport(Cytatra.VendSys.Model.SecurityInfo client, int regionId, int warehouseId, int routeId, int accountId, int assetId, System.DateTime fromDate, System.DateTime toDate) {
            return base.Channel.GetCashlessActivityReconciliationReport(client, regionId, warehouseId, routeId, accountId, assetId, fromDate, toDate);
        }
        
        public void UpdateInvTransferPaymentDate(Cytatra.VendSys.Model.SecurityInfo client, int invTransferId, System.Nullable<System.DateTime> paymentDate) {
            base.Channel.UpdateInvTransferPaymentDate(client, invTransferId, paymentDate);
        }
        
        public System.Collections.Generic.List<Cytatra.VendSys.Model.Commission.CommissionDeductionModel> GetCommissionDeductions(Cytatra.VendSys.Model.SecurityInfo client, bool includeInactive, bool includeAll) {
            return base.Channel.GetCommissionDeductions(client, includeInactive, includeAll);
        }
        
        public int SaveCommissionDeduction(Cytatra.VendSys.Model.SecurityInfo client, Cytatra.VendSys.Model.Commission.CommissionDeductionModel model) {
            return base.Channel.SaveCommissionDeduction(client, model);
        }
        
        public System.Collections.Generic.List<string> GetPurchasingInvoiceNumbers(Cytatra.VendSys.Model.SecurityInfo client, System.DateTime fromDate) {
            return base.Channel.GetPurchasingInvoiceNumbers(client, fromDate);
        }
        
        public System.Collections.Generic.List<Cytatra.VendSys.Model.Reports.PackerPapersModel> GetPackerPapersForm(Cytatra.VendSys.Model.SecurityInfo client, int warehouseId, string packoutLineCode, System.DateTime productionDate, bool orderByPackout, int foodProductionLineId) {
            return base.Channel.GetPackerPapersForm(client, warehouseId, packoutLineCode, productionDate, orderByPackout, foodProductionLineId);
        }
        
        public System.Collections.Generic.List<Cytatra.VendSys.Model.Reports.IngredientStagingReportModel> GetIngredientStagingReport(Cytatra.VendSys.Model.SecurityInfo client, int warehouseId, System.DateTime productionDate, int foodProductionLineId) {
            return base.Channel.GetIngredientStagingReport(client, warehouseId, productionDate, foodProductionLineId);
        }
        
        public Cytatra.VendSys.Model.Reports.PurchasingHistoryGlReport GetPurchasingHistoryGlReport(Cytatra.VendSys.Model.SecurityInfo client, System.DateTime fromDate, System.DateTime toDate, int regionId, int warehouseId, int supplierId, int paidOption, System.Nullable<System.DateTime> unpaidCutoffDate) {
            return base.Channel.GetPurchasingHistoryGlReport(client, fromDate, toDate, regionId, warehouseId, supplierId, paidOption, unpaidCutoffDate);
        }
        
        public Cytatra.VendSys.Model.Reports.PurchasingHistoryGlReport GetPurchasingHistoryGlReportSingleTransaction(Cytatra.VendSys.Model.SecurityInfo client, int transactionId) {
            return base.Channel.GetPurchasingHistoryGlReportSingleTransaction(client, transactionId);
        }
        
        public Cytatra.VendSys.Model.Reports.PurchasingPriceTrendReport GetPurchasingPriceTrendReport(Cytatra.VendSys.Model.SecurityInfo client, int regionId, int warehouseId, int supplierId, int periodId) {
            return base.Channel.GetPurchasingPriceTrendReport(client, regionId, warehouseId, supplierId, periodId);
        }
        
        public void ChangeTransferType(Cytatra.VendSys.Model.SecurityInfo client, string transfersXml) {
            base.Channel.ChangeTransferType(client, transfersXml);
        }
        
        public System.Collections.Generic.List<Cytatra.VendSys.Model.Inventory.ChangeInvTransferTypeModel> GetInvTransfers(Cytatra.VendSys.Model.SecurityInfo client, int transferTypeId, System.DateTime fromDate, System.DateTime toDate) {
            return base.Channel.GetInvTransfers(client, transferTypeId, fromDate, toDate);
        }
        
        public System.Data.DataSet RunQueryWriter(Cytatra.VendSys.Model.SecurityInfo client, string queryText) {
            return base.Channel.RunQueryWriter(client, queryText);
        }
        
        public System.Collections.Generic.List<Cytatra.VendSys.Model.Reports.QueryWriterView> GetQueryWriterAvailableViews(Cytatra.VendSys.Model.SecurityInfo client) {
            return base.Channel.GetQueryWriterAvailableViews(client);
        }
        
        public System.Collections.Generic.List<Cytatra.VendSys.Model.Reports.ReportWriterQuery> GetReportWriterQueries(Cytatra.VendSys.Model.SecurityInfo client) {
            return base.Channel.GetReportWriterQueries(client);
        }
        
        public int SaveReportWriterQuery(Cytatra.VendSys.Model.SecurityInfo client, Cytatra.VendSys.Model.Reports.ReportWriterQuery query) {
            return base.Channel.SaveReportWriterQuery(client, query);
        }
        
        public void DeleteReportWriterQuery(Cytatra.VendSys.Model.SecurityInfo client, int id) {
            base.Channel.DeleteReportWriterQuery(client, id);
        }
        
        public Cytatra.VendSys.Model.Responses.SubmitVistarOrderResponse SubmitVistarOrder(Cytatra.VendSys.Model.SecurityInfo client, Cytatra.VendSys.Model.Requests.SubmitVistarOrderRequest request) {
            return base.Channel.SubmitVistarOrder(client, request);
        }
        
        public Cytatra.VendSys.Model.Reports.ConsolidatedCashReport GetConsolidatedCashReport(Cytatra.VendSys.Model.SecurityInfo client, Cytatra.VendSys.Model.Requests.GetConsolidatedCashReportRequest request) {
            return base.Channel.GetConsolidatedCashReport(client, request);
        }
        
        public int GetRegionForAccount(Cytatra.VendSys.Model.SecurityInfo client, int accountId) {
            return base.Channel.GetRegionForAccount(client, accountId);
        }
        
        public System.Collections.Generic.List<Cytatra.VendSys.Model.Account.PORequirementModel> GetPORequirements(Cytatra.VendSys.Model.SecurityInfo client) {
            return base.Channel.GetPORequirements(client);
        }
        
        public System.Collections.Generic.List<Cytatra.VendSys.Model.Account.OrderingRestriction> GetOrderingRestrictions(Cytatra.VendSys.Model.SecurityInfo client) {
            return base.Channel.GetOrderingRestrictions(client);
        }
        
        public System.Collections.Generic.List<Cytatra.VendSys.Model.Inventory.InvTransferDocumentModel> GetInvTransferDocuments(Cytatra.VendSys.Model.SecurityInfo client, int invTransferId) {
            return base.Channel.GetInvTransferDocuments(client, invTransferId);
        }
        
        public int SaveInvTransferDocument(Cytatra.VendSys.Model.SecurityInfo client, Cytatra.VendSys.Model.Inventory.InvTransferDocumentModel document) {
            return base.Channel.SaveInvTransferDocument(client, document);
        }
        
        public void DeleteInvTransferDocument(Cytatra.VendSys.Model.SecurityInfo client, int invTransferDocumentId) {
            base.Channel.DeleteInvTransferDocument(client, invTransferDocumentId);
        }
        
        public Cytatra.VendSys.Model.Inventory.InvTransferDocumentModel GetInvTransferDocument(Cytatra.VendSys.Model.SecurityInfo client, int invTransferDocumentId) {
            return base.Channel.GetInvTransferDocument(client, invTransferDocumentId);
        }
        
        public void ApplyServiceMachineAlert(Cytatra.VendSys.Model.SecurityInfo client, Cytatra.VendSys.Model.MachineServiceAlertModel.ApplyAlert alert) {
            base.Channel.ApplyServiceMachineAlert(client, alert);
        }
        
        public System.Collections.Generic.List<Cytatra.VendSys.Model.Product.ProductUpdatePricingModel> GetProductsDefaultPricing(Cytatra.VendSys.Model.SecurityInfo client, System.Collections.Generic.List<Cytatra.VendSys.Model.Product.ProductUpdatePricingModel> products) {
            return base.Channel.GetProductsDefaultPricing(client, products);
        }

        public int GetAccountDefaultTechnician(Cytatra.VendSys.Model.SecurityInfo client, int AccountId)
        {
            return base.Channel.GetAccountDefaultTechnician(client, AccountId);
        }

        public void SaveAudit(Cytatra.VendSys.Model.SecurityInfo client, Cytatra.VendSys.Model.SaveAuditModel audit) {
            base.Channel.SaveAudit(client, audit);
        }
        
        public Cytatra.VendSys.Model.TransactionConfirmSettingsModel GetTransactionConfirmSettings(Cytatra.VendSys.Model.SecurityInfo client, int transactionId) {
            return base.Channel.GetTransactionConfirmSettings(client, transactionId);
        }
        
        public void UpdateInvTransferEmailExportDates(Cytatra.VendSys.Model.SecurityInfo client, int invTransferId, System.Nullable<System.DateTime> dateExported, System.Nullable<System.DateTime> dateEmailed) {
            base.Channel.UpdateInvTransferEmailExportDates(client, invTransferId, dateExported, dateEmailed);
        }
        
        public Cytatra.VendSys.Model.Reports.ProductSalesByAccountReport GetProductSalesByAccountReport(Cytatra.VendSys.Model.SecurityInfo client, int productCategoryId, int productGroupId, int productId, System.DateTime fromDate, System.DateTime toDate) {
            return base.Channel.GetProductSalesByAccountReport(client, productCategoryId, productGroupId, productId, fromDate, toDate);
        }
        
        public System.Collections.Generic.List<Cytatra.VendSys.Model.Product.NutritionalGroupModel> GetNutritionalGroups(Cytatra.VendSys.Model.SecurityInfo client, bool includeInactive, bool includeNullRow) {
            return base.Channel.GetNutritionalGroups(client, includeInactive, includeNullRow);
        }
        
        public int SaveNutritionalGroup(Cytatra.VendSys.Model.SecurityInfo client, Cytatra.VendSys.Model.Product.NutritionalGroupModel group) {
            return base.Channel.SaveNutritionalGroup(client, group);
        }
        
        public System.Collections.Generic.List<Cytatra.VendSys.Model.Product.UsdaComplianceLevel> GetUsdaComplianceLevels(Cytatra.VendSys.Model.SecurityInfo client) {
            return base.Channel.GetUsdaComplianceLevels(client);
        }
        
        public System.Collections.Generic.List<Cytatra.VendSys.Model.Reports.CustomSalesReportGroupModel> GetCustomSalesReportGroups(Cytatra.VendSys.Model.SecurityInfo client) {
            return base.Channel.GetCustomSalesReportGroups(client);
        }
        
        public Cytatra.VendSys.Model.Reports.OcsPaymentsReport GetOcsPaymentsReport(Cytatra.VendSys.Model.SecurityInfo client, int warehouseId, int routeId, System.DateTime fromDate, System.DateTime toDate, bool includeOpenInvoices, bool excludeCredit) {
            return base.Channel.GetOcsPaymentsReport(client, warehouseId, routeId, fromDate, toDate, includeOpenInvoices, excludeCredit);
        }
        
        public System.Collections.Generic.List<Cytatra.VendSys.Model.TheMarket.Market> GetMarkets(Cytatra.VendSys.Model.SecurityInfo client, bool includeInactive, int regionId) {
            return base.Channel.GetMarkets(client, includeInactive, regionId);
        }
        
        public int SaveMarket(Cytatra.VendSys.Model.SecurityInfo client, Cytatra.VendSys.Model.TheMarket.Market market) {
            return base.Channel.SaveMarket(client, market);
        }
        
        public void ProcessFoodOrders(Cytatra.VendSys.Model.SecurityInfo client, bool createManufactured, bool createRequisitions, bool createInterWarehouseTransfer, bool createSalesInvoice, string foodOrdersXml) {
            base.Channel.ProcessFoodOrders(client, createManufactured, createRequisitions, createInterWarehouseTransfer, createSalesInvoice, foodOrdersXml);
        }
        
        public Cytatra.VendSys.Model.Reports.FoodSpoilageReportModel GetFoodSpoilageReport(Cytatra.VendSys.Model.SecurityInfo client, Cytatra.VendSys.Model.Requests.FoodSpoilageReportRequest request) {
            return base.Channel.GetFoodSpoilageReport(client, request);
        }
        
        public void SaveRoutePayment(Cytatra.VendSys.Model.SecurityInfo client, Cytatra.VendSys.Model.RoutePaymentModel model) {
            base.Channel.SaveRoutePayment(client, model);
        }
        
        public Cytatra.VendSys.Model.RoutePaymentModel GetRoutePayment(Cytatra.VendSys.Model.SecurityInfo client, Cytatra.VendSys.Model.Requests.GetRoutePaymentRequest request) {
            return base.Channel.GetRoutePayment(client, request);
        }
        
        public System.Collections.Generic.List<Cytatra.VendSys.Model.Dashboard.DashboardModel> GetDashboards(Cytatra.VendSys.Model.SecurityInfo client, bool includeInactive) {
            return base.Channel.GetDashboards(client, includeInactive);
        }
        
        public Cytatra.VendSys.Model.Dashboard.DashboardModel GetDashboard(Cytatra.VendSys.Model.SecurityInfo client, int id) {
            return base.Channel.GetDashboard(client, id);
        }
        
        public int SaveDashboard(Cytatra.VendSys.Model.SecurityInfo client, Cytatra.VendSys.Model.Dashboard.DashboardModel dashboard) {
            return base.Channel.SaveDashboard(client, dashboard);
        }
        
        public Cytatra.VendSys.Model.Dashboard.WidgetModel GetWidget(Cytatra.VendSys.Model.SecurityInfo client, int id) {
            return base.Channel.GetWidget(client, id);
        }
        
        public System.Collections.Generic.List<Cytatra.VendSys.Model.Dashboard.WidgetModel> GetWidgets(Cytatra.VendSys.Model.SecurityInfo client, bool includeInactive) {
            return base.Channel.GetWidgets(client, includeInactive);
        }
        
        public System.Collections.Generic.List<Cytatra.VendSys.Model.Dashboard.WidgetTypeDisplayModel> GetWidgetTypes(Cytatra.VendSys.Model.SecurityInfo client) {
            return base.Channel.GetWidgetTypes(client);
        }
        
        public int SaveDashboardWidget(Cytatra.VendSys.Model.SecurityInfo client, Cytatra.VendSys.Model.Dashboard.DashboardWidgetModel dashWidget) {
            return base.Channel.SaveDashboardWidget(client, dashWidget);
        }
        
        public System.Data.DataSet ExecuteWidget(Cytatra.VendSys.Model.SecurityInfo client, Cytatra.VendSys.Model.Dashboard.DashboardWidgetModel widget) {
            return base.Channel.ExecuteWidget(client, widget);
        }
        
        public System.Collections.Generic.List<Cytatra.VendSys.Model.Inventory.SupplierAccountModel> GetSupplierAccounts(Cytatra.VendSys.Model.SecurityInfo client, int supplierId, System.Nullable<int> warehouseId) {
            return base.Channel.GetSupplierAccounts(client, supplierId, warehouseId);
        }
        
        public int SaveSupplierAccount(Cytatra.VendSys.Model.SecurityInfo client, Cytatra.VendSys.Model.Inventory.SupplierAccountModel account) {
            return base.Channel.SaveSupplierAccount(client, account);
        }
        
        public System.Collections.Generic.List<Cytatra.VendSys.Model.Imports.CashlessImport> GetCashlessImports(Cytatra.VendSys.Model.SecurityInfo client, System.DateTime fromDate, System.DateTime toDate, bool unAppliedOnly) {
            return base.Channel.GetCashlessImports(client, fromDate, toDate, unAppliedOnly);
        }
        
        public System.Collections.Generic.List<Cytatra.VendSys.Model.Imports.CashlessImportResult> SaveCashlessImports(Cytatra.VendSys.Model.SecurityInfo client, System.Collections.Generic.List<Cytatra.VendSys.Model.Imports.CashlessImport> imports) {
            return base.Channel.SaveCashlessImports(client, imports);
        }
        
        public System.Collections.Generic.List<Cytatra.VendSys.Model.Imports.CashlessImportResult> ApplyCashlessImports(Cytatra.VendSys.Model.SecurityInfo client, System.Collections.Generic.List<Cytatra.VendSys.Model.Imports.CashlessImport> imports) {
            return base.Channel.ApplyCashlessImports(client, imports);
        }
        
        public void DeleteCashlessImport(Cytatra.VendSys.Model.SecurityInfo client, Cytatra.VendSys.Model.Imports.CashlessImport import) {
            base.Channel.DeleteCashlessImport(client, import);
        }
        
        public Cytatra.VendSys.Model.Reports.KeyIndicatorsReportModel GetKeyIndicatorsReport(Cytatra.VendSys.Model.SecurityInfo client, Cytatra.VendSys.Model.Requests.GetKeyIndicatorsReportRequest request) {
            return base.Channel.GetKeyIndicatorsReport(client, request);
        }
        
        public Cytatra.VendSys.Model.Reports.RoutePickSheetsModel GetRoutePickSheets(Cytatra.VendSys.Model.SecurityInfo client, Cytatra.VendSys.Model.Requests.GetRoutePickSheetsRequest request) {
            return base.Channel.GetRoutePickSheets(client, request);
        }
        
        public Cytatra.VendSys.Model.Account.CustomerCenterOcsSalesModel GetCustomerCenterOcsSales(Cytatra.VendSys.Model.SecurityInfo client, int accountId, System.DateTime fromDate, System.DateTime toDate) {
            return base.Channel.GetCustomerCenterOcsSales(client, accountId, fromDate, toDate);
        }
        
        public void UpdateInvTransferDetailOrderQty(Cytatra.VendSys.Model.SecurityInfo client, System.Data.DataTable dtProductChanges) {
            base.Channel.UpdateInvTransferDetailOrderQty(client, dtProductChanges);
        }
        
        public System.Data.DataTable GetPurchasingManagers(Cytatra.VendSys.Model.SecurityInfo client, int warehouseId, bool includeInactive, bool includeNullRow, bool includeAll) {
            return base.Channel.GetPurchasingManagers(client, warehouseId, includeInactive, includeNullRow, includeAll);
        }
        
        public Cytatra.VendSys.Model.PurchaseTrackerModel GetPurchaseTracker(Cytatra.VendSys.Model.SecurityInfo client, int warehouseId, int userId_PurchasingManager) {
            return base.Channel.GetPurchaseTracker(client, warehouseId, userId_PurchasingManager);
        }
        
        public System.Collections.Generic.List<Cytatra.VendSys.Model.Dynamic.RestockPolicyModel> GetRestockPolicies(Cytatra.VendSys.Model.SecurityInfo client, bool includeInactive) {
            return base.Channel.GetRestockPolicies(client, includeInactive);
        }
        
        public Cytatra.VendSys.Model.Dynamic.RestockPolicyModel GetRestockPolicy(Cytatra.VendSys.Model.SecurityInfo client, int id) {
            return base.Channel.GetRestockPolicy(client, id);
        }
        
        public int SaveRestockPolicy(Cytatra.VendSys.Model.SecurityInfo client, Cytatra.VendSys.Model.Dynamic.RestockPolicyModel policy) {
            return base.Channel.SaveRestockPolicy(client, policy);
        }
        
        public Cytatra.VendSys.Model.Account.LocationModel GetAutoCalculateForecastWaitings(Cytatra.VendSys.Model.SecurityInfo client, int locationId) {
            return base.Channel.GetAutoCalculateForecastWaitings(client, locationId);
        }
        
        public System.Collections.Generic.List<Cytatra.VendSys.Model.RestockForecastDetailModel.ForecastDetailModel> GetRestockForecastDetailLaneHistory(Cytatra.VendSys.Model.SecurityInfo client, int restockId, int laneIndex) {
            return base.Channel.GetRestockForecastDetailLaneHistory(client, restockId, laneIndex);
        }
        
        public System.Collections.Generic.List<Cytatra.VendSys.Model.Commissary.PriceCodeModel> GetPriceCodes(Cytatra.VendSys.Model.SecurityInfo client, bool includeInactive) {
            return base.Channel.GetPriceCodes(client, includeInactive);
        }
        
        public System.Collections.Generic.List<Cytatra.VendSys.Model.Commissary.FoodProductionLineModel> GetFoodProductionLines(Cytatra.VendSys.Model.SecurityInfo client, bool includeInactive, bool includeNullRow, bool includeAll) {
            return base.Channel.GetFoodProductionLines(client, includeInactive, includeNullRow, includeAll);
        }
        
        public void SavePriceCode(Cytatra.VendSys.Model.SecurityInfo client, Cytatra.VendSys.Model.Commissary.PriceCodeModel priceCode) {
            base.Channel.SavePriceCode(client, priceCode);
        }
        
        public int SaveFoodProductionLine(Cytatra.VendSys.Model.SecurityInfo client, Cytatra.VendSys.Model.Commissary.FoodProductionLineModel foodProductionLine) {
            return base.Channel.SaveFoodProductionLine(client, foodProductionLine);
        }
        
        public void DoBulkRecipeIngredientSwap(Cytatra.VendSys.Model.SecurityInfo client, int oldProductId, int newProductId, string productsXml) {
            base.Channel.DoBulkRecipeIngredientSwap(client, oldProductId, newProductId, productsXml);
        }
        
        public System.Collections.Generic.List<Cytatra.VendSys.Model.Reports.ProductRecipeReportModel> GetProductRecipeReport(Cytatra.VendSys.Model.SecurityInfo client, int productGroupId, int productId, int warehouseId) {
            return base.Channel.GetProductRecipeReport(client, productGroupId, productId, warehouseId);
        }
        
        public System.Collections.Generic.List<Cytatra.VendSys.Model.Commission.CommissionGroupModel> GetCommissionGroups(Cytatra.VendSys.Model.SecurityInfo client, bool includeInactive, bool includeAll) {
            return base.Channel.GetCommissionGroups(client, includeInactive, includeAll);
        }
        
        public int SaveCommissionGroup(Cytatra.VendSys.Model.SecurityInfo client, Cytatra.VendSys.Model.Commission.CommissionGroupModel commissionGroup) {
            return base.Channel.SaveCommissionGroup(client, commissionGroup);
        }
        
        public System.Collections.Generic.List<Cytatra.VendSys.Model.DocumentImportModel> GetDocumentsImport(Cytatra.VendSys.Model.SecurityInfo client, int warehouseId) {
            return base.Channel.GetDocumentsImport(client, warehouseId);
        }
        
        public System.Collections.Generic.List<Cytatra.VendSys.Model.DocumentImportTransactionModel> GetDocumentImportTransactions(Cytatra.VendSys.Model.SecurityInfo client, int warehouseId) {
            return base.Channel.GetDocumentImportTransactions(client, warehouseId);
        }
        
        public void AssignDocumentImport(Cytatra.VendSys.Model.SecurityInfo client, int documentImportId, int invTransferId) {
            base.Channel.AssignDocumentImport(client, documentImportId, invTransferId);
        }
        
        public byte[] GetFullDocumentImport(Cytatra.VendSys.Model.SecurityInfo client, string filename) {
            return base.Channel.GetFullDocumentImport(client, filename);
        }
        
        public void DeleteDocumentImport(Cytatra.VendSys.Model.SecurityInfo client, int id) {
            base.Channel.DeleteDocumentImport(client, id);
        }
        
        public System.Collections.Generic.List<Cytatra.VendSys.Model.DocumentImportModel> GetDocumentImportsForInvTransfer(Cytatra.VendSys.Model.SecurityInfo client, int invTransferId) {
            return base.Channel.GetDocumentImportsForInvTransfer(client, invTransferId);
        }
        
        public int SaveDocumentImport(Cytatra.VendSys.Model.SecurityInfo client, Cytatra.VendSys.Model.DocumentImportModel document) {
            return base.Channel.SaveDocumentImport(client, document);
        }
        
        public System.Collections.Generic.List<Cytatra.VendSys.Model.SupplierModel> GetSuppliersAll(Cytatra.VendSys.Model.SecurityInfo client, int regionId) {
            return base.Channel.GetSuppliersAll(client, regionId);
        }
        
        public System.Collections.Generic.List<Cytatra.VendSys.Model.Food.AllergenModel> GetAllergens(Cytatra.VendSys.Model.SecurityInfo client) {
            return base.Channel.GetAllergens(client);
        }
        
        public Cytatra.VendSys.Model.Food.RouteMenusModel GetRouteMenus(Cytatra.VendSys.Model.SecurityInfo client, int warehouseId) {
            return base.Channel.GetRouteMenus(client, warehouseId);
        }
        
        public void SaveRouteMenus(Cytatra.VendSys.Model.SecurityInfo client, Cytatra.VendSys.Model.Food.RouteMenusModel routeMenus) {
            base.Channel.SaveRouteMenus(client, routeMenus);
        }
        
        public System.Collections.Generic.List<Cytatra.VendSys.Model.Commissary.FoodProductionModel> GetFoodProductionPlanner(Cytatra.VendSys.Model.SecurityInfo client, int warehouseId, System.DateTime productionDate, System.DateTime orderFromDate, System.DateTime orderToDate, int groupType, System.Nullable<int> accountId) {
            return base.Channel.GetFoodProductionPlanner(client, warehouseId, productionDate, orderFromDate, orderToDate, groupType, accountId);
        }
        
        public void SaveFoodProductionPlanner(Cytatra.VendSys.Model.SecurityInfo client, Cytatra.VendSys.Model.Commissary.FoodProductionModel foodProductionModel) {
            base.Channel.SaveFoodProductionPlanner(client, foodProductionModel);
        }
        
        public Cytatra.VendSys.Model.MachineServiceForecastModel GetServiceMachineForecast(Cytatra.VendSys.Model.SecurityInfo client, int assetId, System.DateTime serviceDate) {
            return base.Channel.GetServiceMachineForecast(client, assetId, serviceDate);
        }
        
        public System.Collections.Generic.List<Cytatra.VendSys.Model.ProductCalories> GetProductCalories(Cytatra.VendSys.Model.SecurityInfo client, int regionId, int warehouseId, int accountId, System.DateTime fromDate, System.DateTime toDate, int routeId, int modelId, bool includeChanges) {
            return base.Channel.GetProductCalories(client, regionId, warehouseId, accountId, fromDate, toDate, routeId, modelId, includeChanges);
        }
        
        public System.Collections.Generic.List<Cytatra.VendSys.Model.Reports.FoodProductionPackoutReportModel> GetProductionPackoutSummaryReport(Cytatra.VendSys.Model.SecurityInfo client, int warehouseId, string packoutLineCode, System.DateTime productionDate) {
            return base.Channel.GetProductionPackoutSummaryReport(client, warehouseId, packoutLineCode, productionDate);
        }
        
        public System.Collections.Generic.List<Cytatra.VendSys.Model.Reports.FoodProductionSummaryReportModel> GetFoodProductionSummaryReport(Cytatra.VendSys.Model.SecurityInfo client, int warehouseId, string packoutLineCode, System.DateTime productionDate, bool groupByPackout, bool orderByPackout, int foodProductionLineId) {
            return base.Channel.GetFoodProductionSummaryReport(client, warehouseId, packoutLineCode, productionDate, groupByPackout, orderByPackout, foodProductionLineId);
        }
        
        public System.Collections.Generic.List<Cytatra.VendSys.Model.Reports.FoodProductionRecipeRequirementReportModel> GetFoodProductionRecipeRequirementReport(Cytatra.VendSys.Model.SecurityInfo client, int warehouseId, int foodProductionLineId, System.DateTime productionDate) {
            return base.Channel.GetFoodProductionRecipeRequirementReport(client, warehouseId, foodProductionLineId, productionDate);
        }
        
        public System.Collections.Generic.List<Cytatra.VendSys.Model.Food.FoodOrderDetailModel> GetManufacturedFoodOrder(Cytatra.VendSys.Model.SecurityInfo client, int warehouseId, int foodProductionLineId, System.DateTime productionDate) {
            return base.Channel.GetManufacturedFoodOrder(client, warehouseId, foodProductionLineId, productionDate);
        }
        
        public System.Collections.Generic.List<Cytatra.VendSys.Model.Food.PackoutLineModel> GetPackoutLines(Cytatra.VendSys.Model.SecurityInfo client, bool includeNull, bool includeAll) {
            return base.Channel.GetPackoutLines(client, includeNull, includeAll);
        }
        
        public void ProcessManufacturedFoodOrders(Cytatra.VendSys.Model.SecurityInfo client, int warehouseId, System.DateTime productionDate, int foodProductionLineId, string foodOrdersXml) {
            base.Channel.ProcessManufacturedFoodOrders(client, warehouseId, productionDate, foodProductionLineId, foodOrdersXml);
        }
        
        public System.Collections.Generic.List<Cytatra.VendSys.Model.Food.FoodOrder> GetFoodBlankOrderReport(Cytatra.VendSys.Model.SecurityInfo client, System.DateTime fromDate, int warehouseId, int routeId, int menuId) {
            return base.Channel.GetFoodBlankOrderReport(client, fromDate, warehouseId, routeId, menuId);
        }
        
        public System.Collections.Generic.List<Cytatra.VendSys.Model.Reports.FoodIngredientStagingReportModel> GetFoodIngredientStagingReport(Cytatra.VendSys.Model.SecurityInfo client, int warehouseId, int foodProductionLineId, System.DateTime productionDate) {
            return base.Channel.GetFoodIngredientStagingReport(client, warehouseId, foodProductionLineId, productionDate);
        }
        
        public System.Collections.Generic.List<Cytatra.VendSys.Model.Reports.FoodBillingCostReportSummaryModel> GetFoodBillingCostReportSummary(Cytatra.VendSys.Model.SecurityInfo client, int accountId, System.DateTime fromDate, System.DateTime toDate, int invTransferId) {
            return base.Channel.GetFoodBillingCostReportSummary(client, accountId, fromDate, toDate, invTransferId);
        }
        
        public System.Collections.Generic.List<Cytatra.VendSys.Model.Reports.FoodOrderMarginReportModel> GetFoodOrderMarginReport(Cytatra.VendSys.Model.SecurityInfo client, int warehouseId, int accountId, System.DateTime fromDate, System.DateTime toDate, int filterTypeId, int orderTypeId, bool isSummaryOnly, bool includeLaborCosts) {
            return base.Channel.GetFoodOrderMarginReport(client, warehouseId, accountId, fromDate, toDate, filterTypeId, orderTypeId, isSummaryOnly, includeLaborCosts);
        }
        
        public System.Collections.Generic.List<Cytatra.VendSys.Model.Reports.FoodProductionDetailByProductReportModel> GetFoodProductionDetailByProductReport(Cytatra.VendSys.Model.SecurityInfo client, System.DateTime fromDate, System.DateTime toDate, int warehouseId, int productId, int foodProductionLineId) {
            return base.Channel.GetFoodProductionDetailByProductReport(client, fromDate, toDate, warehouseId, productId, foodProductionLineId);
        }
        
        public System.Collections.Generic.List<Cytatra.VendSys.Model.Reports.FoodLotReconciliationReportModel> GetFoodLotReconciliationReport(Cytatra.VendSys.Model.SecurityInfo client, System.DateTime fromDate, System.DateTime toDate, int warehouseId, int productId, string lotCode) {
            return base.Channel.GetFoodLotReconciliationReport(client, fromDate, toDate, warehouseId, productId, lotCode);
        }
        
        public System.Collections.Generic.List<Cytatra.VendSys.Model.ServiceTaskModel> GetServiceTasksAll(Cytatra.VendSys.Model.SecurityInfo client, bool includeInactive, bool includeAll, bool includeNullRow) {
            return base.Channel.GetServiceTasksAll(client, includeInactive, includeAll, includeNullRow);
        }
        
        public System.Collections.Generic.List<Cytatra.VendSys.Model.ServiceCall.PreventativeMaintenanceScheduleModel> GetPreventativeMaintenanceSchedule(Cytatra.VendSys.Model.SecurityInfo client, int warehouseId, int routeId, int technicianId, int taskId, System.DateTime fromDate, System.DateTime toDate, bool loadAll, bool onlyUncompletedServices) {
            return base.Channel.GetPreventativeMaintenanceSchedule(client, warehouseId, routeId, technicianId, taskId, fromDate, toDate, loadAll, onlyUncompletedServices);
        }
        
        public void SavePreventativeMaintenanceSchedules(Cytatra.VendSys.Model.SecurityInfo client, string schedulesXml) {
            base.Channel.SavePreventativeMaintenanceSchedules(client, schedulesXml);
        }
        
        public System.Collections.Generic.List<Cytatra.VendSys.Model.ServiceCall.MaintenancePicksModel> GetMaintenancePicks(Cytatra.VendSys.Model.SecurityInfo client, System.DateTime fromDate, System.DateTime toDate, bool includeOpenPriorOrders) {
            return base.Channel.GetMaintenancePicks(client, fromDate, toDate, includeOpenPriorOrders);
        }
        
        public void SaveMaintenancePicks(Cytatra.VendSys.Model.SecurityInfo client, System.DateTime fromDate, System.DateTime toDate, bool includeOpenPriorOrders) {
            base.Channel.SaveMaintenancePicks(client, fromDate, toDate, includeOpenPriorOrders);
        }
        
        public System.Collections.Generic.List<Cytatra.VendSys.Model.FaultTypeModel> GetFaultTypes(Cytatra.VendSys.Model.SecurityInfo client, bool includeAll) {
            return base.Channel.GetFaultTypes(client, includeAll);
        }
        
        public System.Collections.Generic.List<Cytatra.VendSys.Model.FaultCodeModel> GetFaultCodes(Cytatra.VendSys.Model.SecurityInfo client, int faultTypeId) {
            return base.Channel.GetFaultCodes(client, faultTypeId);
        }
        
        public void ResetAssetDoorOpens(Cytatra.VendSys.Model.SecurityInfo client, int assetId) {
            base.Channel.ResetAssetDoorOpens(client, assetId);
        }
        
        public Cytatra.VendSys.Model.Trips.RouteTripsModel GetRouteTrips(Cytatra.VendSys.Model.SecurityInfo client, int routeId) {
            return base.Channel.GetRouteTrips(client, routeId);
        }
        
        public Cytatra.VendSys.Model.Trips.RouteTripGpsCacheModel GetRouteTripGpsCache(Cytatra.VendSys.Model.SecurityInfo client, System.Collections.Generic.List<Cytatra.VendSys.Model.Trips.RouteStop> stops) {
            return base.Channel.GetRouteTripGpsCache(client, stops);
        }
        
        public int SaveRouteTripGps(Cytatra.VendSys.Model.SecurityInfo client, Cytatra.VendSys.Model.Trips.RouteTripGpsModel tripGps) {
            return base.Channel.SaveRouteTripGps(client, tripGps);
        }
        
        public void SaveRouteTripGpsList(Cytatra.VendSys.Model.SecurityInfo client, System.Collections.Generic.List<Cytatra.VendSys.Model.Trips.RouteTripGpsModel> routeTripGpses) {
            base.Channel.SaveRouteTripGpsList(client, routeTripGpses);
        }
        
        public int SaveRouteTrip(Cytatra.VendSys.Model.SecurityInfo client, Cytatra.VendSys.Model.Trips.RouteTripModel trip) {
            return base.Channel.SaveRouteTrip(client, trip);
        }
        
        public System.Collections.Generic.List<Cytatra.VendSys.Model.Inventory.WarehouseProductAuditModel> GetWarehouseProductAudit(Cytatra.VendSys.Model.SecurityInfo client, int productId, int warehouseId, int warehouseSectionId, System.DateTime fromDate, System.DateTime toDate) {
            return base.Channel.GetWarehouseProductAudit(client, productId, warehouseId, warehouseSectionId, fromDate, toDate);
        }
        
        public System.Collections.Generic.List<Cytatra.VendSys.Model.Inventory.InventoryValueReportModel> GetInventoryValueReport(Cytatra.VendSys.Model.SecurityInfo client, int warehouseId, int warehouseSectionId, int periodId, System.DateTime toDate, int periodType, bool includeMachineInventory, int routeId, int groupBy, bool includeVending, bool includeMarkets) {
            return base.Channel.GetInventoryValueReport(client, warehouseId, warehouseSectionId, periodId, toDate, periodType, includeMachineInventory, routeId, groupBy, includeVending, includeMarkets);
        }
        
        public System.Collections.Generic.List<Cytatra.VendSys.Model.InTransitReportModel> GetInTransitReport(Cytatra.VendSys.Model.SecurityInfo client, int sourceWarehouseId, int destinationWarehouseId, System.DateTime date) {
            return base.Channel.GetInTransitReport(client, sourceWarehouseId, destinationWarehouseId, date);
        }
        
        public System.Collections.Generic.List<Cytatra.VendSys.Model.Inventory.ConfirmedInvTransferModel> GetConfirmedInvTransfers(Cytatra.VendSys.Model.SecurityInfo client, int regionId, int warehouseId, int transferTypeId, System.DateTime fromDate, System.DateTime toDate, int includeOption) {
            return base.Channel.GetConfirmedInvTransfers(client, regionId, warehouseId, transferTypeId, fromDate, toDate, includeOption);
        }
        
        public System.Collections.Generic.List<Cytatra.VendSys.Model.Reports.MachineHourlySalesModel> GetMachineHourlySalesReport(Cytatra.VendSys.Model.SecurityInfo client, int accountId, int assetId, System.DateTime fromDate, System.DateTime toDate) {
            return base.Channel.GetMachineHourlySalesReport(client, accountId, assetId, fromDate, toDate);
        }
        
        public System.Collections.Generic.List<Cytatra.VendSys.Model.GlobalSearchResultModel> DoGlobalSearch(Cytatra.VendSys.Model.SecurityInfo client, string searchString) {
            return base.Channel.DoGlobalSearch(client, searchString);
        }
        
        public System.Collections.Generic.List<Cytatra.VendSys.Model.LinkedPurchaseTransResultModel> GetLinkedPurchaseTrans(Cytatra.VendSys.Model.SecurityInfo client, int BaseInvTransId) {
            return base.Channel.GetLinkedPurchaseTrans(client, BaseInvTransId);
        }
        
        public System.Collections.Generic.List<Cytatra.VendSys.Model.AuditModel> GetAudit(Cytatra.VendSys.Model.SecurityInfo client, Cytatra.VendSys.Model.Requests.GetAuditRequest request) {
            return base.Channel.GetAudit(client, request);
        }
        
        public System.Collections.Generic.List<Cytatra.VendSys.Model.Inventory.WarehouseProductAvailableModel> GetWarehouseProductAvailable(Cytatra.VendSys.Model.SecurityInfo client, int warehouseId, System.DateTime date, System.Nullable<int> warehouseSectionId, System.Nullable<int> productId) {
            return base.Channel.GetWarehouseProductAvailable(client, warehouseId, date, warehouseSectionId, productId);
        }
        
        public System.Collections.Generic.List<Cytatra.VendSys.Model.Inventory.BackorderOptionModel> GetBackorderOptions(Cytatra.VendSys.Model.SecurityInfo client, bool includeNull) {
            return base.Channel.GetBackorderOptions(client, includeNull);
        }
        
        public System.Collections.Generic.List<Cytatra.VendSys.Model.BulkPriceChangeModel> GetBulkPriceChange(Cytatra.VendSys.Model.SecurityInfo client, int warehouseId, int supplierId, System.Nullable<int> productGroupId, System.Nullable<int> productId, int accountId, bool includeExcludedAccounts, bool includeVending, bool includeMarkets, bool includeOCS, System.Nullable<int> productCategoryId, int accountPricingGroupId, bool includeWarehouse) {
            return base.Channel.GetBulkPriceChange(client, warehouseId, supplierId, productGroupId, productId, accountId, includeExcludedAccounts, includeVending, includeMarkets, includeOCS, productCategoryId, accountPricingGroupId, includeWarehouse);
        }
        
        public void SaveBulkPriceChanges(Cytatra.VendSys.Model.SecurityInfo client, char priceChangeType, System.DateTime effectiveDate, System.Collections.Generic.List<Cytatra.VendSys.Model.BulkPriceChangeModel> priceChanges) {
            base.Channel.SaveBulkPriceChanges(client, priceChangeType, effectiveDate, priceChanges);
        }
        
        public System.Collections.Generic.List<Cytatra.VendSys.Model.Reports.RouteSalesWithMeterVarianceModel> GetRouteSalesWithMeterVarianceReport(Cytatra.VendSys.Model.SecurityInfo client, int regionId, int warehouseId, System.DateTime fromDate, System.DateTime toDate) {
            return base.Channel.GetRouteSalesWithMeterVarianceReport(client, regionId, warehouseId, fromDate, toDate);
        }
        
        public Cytatra.VendSys.Model.Reports.TenPeriodRouteSalesModel Get10PeriodRouteSalesReport(Cytatra.VendSys.Model.SecurityInfo client, int regionId, int warehouseId, int accountId, int routeId, int supervisorId, System.DateTime toDate, int includeOption, int periodType, int groupByParent, int groupByChild) {
            return base.Channel.Get10PeriodRouteSalesReport(client, regionId, warehouseId, accountId, routeId, supervisorId, toDate, includeOption, periodType, groupByParent, groupByChild);
        }
        
        public System.Collections.Generic.List<Cytatra.VendSys.Model.Reports.RouteBalanceSummaryModel> GetRouteBalanceSummaryReport(Cytatra.VendSys.Model.SecurityInfo client, int regionId, int warehouseId, System.DateTime fromDate, System.DateTime toDate, int includeOption, decimal profitGoalPercent) {
            return base.Channel.GetRouteBalanceSummaryReport(client, regionId, warehouseId, fromDate, toDate, includeOption, profitGoalPercent);
        }
        
        public System.Collections.Generic.List<Cytatra.VendSys.Model.Reports.PrintFoodPlanogramModel> GetPrintFoodPlanogramReport(Cytatra.VendSys.Model.SecurityInfo client, string assetNumber) {
            return base.Channel.GetPrintFoodPlanogramReport(client, assetNumber);
        }
        
        public Cytatra.VendSys.Model.Reports.WarehouseVarianceModel GetWarehouseVarianceReport(Cytatra.VendSys.Model.SecurityInfo client, int warehouseId, System.DateTime toDate, int periodType) {
            return base.Channel.GetWarehouseVarianceReport(client, warehouseId, toDate, periodType);
        }
        
        public System.Collections.Generic.List<Cytatra.VendSys.Model.Reports.ProductOverstockModel> GetProductOverstockReport(Cytatra.VendSys.Model.SecurityInfo client, int warehouseId, int warehouseSectionId, System.DateTime fromDate, System.DateTime toDate, int excessWeeks, int type) {
            return base.Channel.GetProductOverstockReport(client, warehouseId, warehouseSectionId, fromDate, toDate, excessWeeks, type);
        }
        
        public System.Collections.Generic.List<Cytatra.VendSys.Model.Reports.GlAdjustmentModel> GetGlAdjustmentsReport(Cytatra.VendSys.Model.SecurityInfo client, int regionId, int warehouseId, System.DateTime fromDate, System.DateTime toDate) {
            return base.Channel.GetGlAdjustmentsReport(client, regionId, warehouseId, fromDate, toDate);
        }
        
        public System.Collections.Generic.List<Cytatra.VendSys.Model.Reports.ProductRankingModel> GetProductRankingReport(Cytatra.VendSys.Model.SecurityInfo client, int warehouseId, System.DateTime fromDate, System.DateTime toDate, int salesOption, int groupBy) {
            return base.Channel.GetProductRankingReport(client, warehouseId, fromDate, toDate, salesOption, groupBy);
        }
        
        public Cytatra.VendSys.Model.Reports.AccountSalesTrendModel GetAccountSalesTrendReport(Cytatra.VendSys.Model.SecurityInfo client, int regionId, int warehouseId, System.Nullable<System.DateTime> toDate, int periodType, System.Nullable<System.DateTime> period1FromDate, System.Nullable<System.DateTime> period1ToDate, System.Nullable<System.DateTime> period2FromDate, System.Nullable<System.DateTime> period2ToDate, System.Nullable<System.DateTime> period3FromDate, System.Nullable<System.DateTime> period3ToDate) {
            return base.Channel.GetAccountSalesTrendReport(client, regionId, warehouseId, toDate, periodType, period1FromDate, period1ToDate, period2FromDate, period2ToDate, period3FromDate, period3ToDate);
        }
        
        public System.Collections.Generic.List<Cytatra.VendSys.Model.Reports.NonPerformingMachinesModel> GetNonPerformingMachinesReport(Cytatra.VendSys.Model.SecurityInfo client, int regionId, int warehouseId, System.DateTime fromDate, System.DateTime toDate, decimal weeklyAverageCutoff) {
            return base.Channel.GetNonPerformingMachinesReport(client, regionId, warehouseId, fromDate, toDate, weeklyAverageCutoff);
        }
        
        public System.Collections.Generic.List<Cytatra.VendSys.Model.OCS.RentalBillingModel> GetRentalBilling(Cytatra.VendSys.Model.SecurityInfo client, int regionId, int warehouseId, int accountId, System.DateTime billingDate, int byLocation) {
            return base.Channel.GetRentalBilling(client, regionId, warehouseId, accountId, billingDate, byLocation);
        }
        
        public int CreateBilling(Cytatra.VendSys.Model.SecurityInfo client, char billingType, int accountId, int assetId, System.DateTime billingDate, char termId, System.DateTime periodFromDate, System.DateTime periodToDate, decimal amount, int invTransferId, System.Nullable<int> locationId) {
            return base.Channel.CreateBilling(client, billingType, accountId, assetId, billingDate, termId, periodFromDate, periodToDate, amount, invTransferId, locationId);
        }
        
        public void DeleteBilling(Cytatra.VendSys.Model.SecurityInfo client, int id, bool deleteInvTransfer) {
            base.Channel.DeleteBilling(client, id, deleteInvTransfer);
        }
        
        public System.Collections.Generic.List<Cytatra.VendSys.Model.Inventory.MasterInvoiceDetailModel> GetMasterInvoiceDetails(Cytatra.VendSys.Model.SecurityInfo client, int regionId, int accountId, System.DateTime billingDate) {
            return base.Channel.GetMasterInvoiceDetails(client, regionId, accountId, billingDate);
        }
        
        public int CreateMasterInvoice(Cytatra.VendSys.Model.SecurityInfo client, Cytatra.VendSys.Model.Inventory.MasterInvoiceDetailModel invoiceDetail) {
            return base.Channel.CreateMasterInvoice(client, invoiceDetail);
        }
        
        public void ReOpenRestock(Cytatra.VendSys.Model.SecurityInfo client, int restockId) {
            base.Channel.ReOpenRestock(client, restockId);
        }
        
        public Cytatra.VendSys.Model.RestockForecastDetailModel GetRestockForecastDetail(Cytatra.VendSys.Model.SecurityInfo client, int restockId) {
            return base.Channel.GetRestockForecastDetail(client, restockId);
        }
        
        public void DeleteRestockDEXReport(Cytatra.VendSys.Model.SecurityInfo client, int restockId) {
            base.Channel.DeleteRestockDEXReport(client, restockId);
        }
        
        public System.Collections.Generic.List<Cytatra.VendSys.Model.Reports.DexMeteredEventsReportModel> GetDexMeteredEvents(Cytatra.VendSys.Model.SecurityInfo client, int warehouseId, int routeId, System.DateTime fromDate, System.DateTime toDate, System.Nullable<int> restockId) {
            return base.Channel.GetDexMeteredEvents(client, warehouseId, routeId, fromDate, toDate, restockId);
        }
        
        public Cytatra.VendSys.Model.Food.DriverFoodOrdersModel GetDriverFoodOrders(Cytatra.VendSys.Model.SecurityInfo client, int warehouseId, int routeId, int menuId, System.DateTime fromDate, System.DateTime toDate, bool includeOpenOrders, bool IncludeClosedCanceledOrders, bool includeZeroQuantities) {
            return base.Channel.GetDriverFoodOrders(client, warehouseId, routeId, menuId, fromDate, toDate, includeOpenOrders, IncludeClosedCanceledOrders, includeZeroQuantities);
        }

        public int CreateFoodOrder(Cytatra.VendSys.Model.SecurityInfo client, int routeId, System.Nullable<int> assetId, int menuId, System.DateTime deliveryDate, System.Nullable<int> SalesOrder_InvTransferId, System.Nullable<int> accountId, System.Nullable<int> locationId) {
            return base.Channel.CreateFoodOrder(client, routeId, assetId, menuId, deliveryDate, SalesOrder_InvTransferId, accountId, locationId);
        }
        
        public System.Collections.Generic.List<Cytatra.VendSys.Model.Food.MenuProductModel> GetMenuProductsForDay(Cytatra.VendSys.Model.SecurityInfo client, int menuId, System.DateTime date) {
            return base.Channel.GetMenuProductsForDay(client, menuId, date);
        }

        public Cytatra.VendSys.Model.Food.FoodOrderModel GetFoodOrder(Cytatra.VendSys.Model.SecurityInfo client, System.Nullable<int> orderId, System.Nullable<int> routeId, System.Nullable<int> menuId, System.Nullable<int> assetId, System.Nullable<int> accountId, System.Nullable<int> locationId, System.Nullable<System.DateTime> deliveryDate, bool orderByMachine) {
            return base.Channel.GetFoodOrder(client, orderId, routeId, menuId, assetId, accountId, locationId, deliveryDate, orderByMachine);
        }

        public int SaveFoodOrder(Cytatra.VendSys.Model.SecurityInfo client, Cytatra.VendSys.Model.Food.FoodOrderModel order, bool isRouteDriver) {
            return base.Channel.SaveFoodOrder(client, order, isRouteDriver);
        }
        
        public System.Collections.Generic.List<Cytatra.VendSys.Model.Food.FoodOrderIngredientModel> GetFoodOrderIngredients(Cytatra.VendSys.Model.SecurityInfo client, int warehouseId, int menuId, System.DateTime fromDate, System.DateTime toDate, int supplierId, System.Nullable<int> leadTimeDays) {
            return base.Channel.GetFoodOrderIngredients(client, warehouseId, menuId, fromDate, toDate, supplierId, leadTimeDays);
        }
        
        public Cytatra.VendSys.Model.Food.DriverFoodOrderCutsModel GetFoodOrderCuts(Cytatra.VendSys.Model.SecurityInfo client, string ordersXml) {
            return base.Channel.GetFoodOrderCuts(client, ordersXml);
        }
        
        public void SaveFoodOrderCuts(Cytatra.VendSys.Model.SecurityInfo client, string cutsXml) {
            base.Channel.SaveFoodOrderCuts(client, cutsXml);
        }
        
        public System.Collections.Generic.List<Cytatra.VendSys.Model.Reports.FoodMachinePerformanceReport> GetFoodMachinePerformanceReport(Cytatra.VendSys.Model.SecurityInfo client, int warehouseId, int routeId, System.DateTime fromDate, System.DateTime toDate, bool includeNonFoodMachines) {
            return base.Channel.GetFoodMachinePerformanceReport(client, warehouseId, routeId, fromDate, toDate, includeNonFoodMachines);
        }
        
        public System.Collections.Generic.List<Cytatra.VendSys.Model.AssetPhotoModel> GetAssetPhotos(Cytatra.VendSys.Model.SecurityInfo client, int routeId, System.DateTime connectDate, System.Nullable<int> restockId, string assetNumber) {
            return base.Channel.GetAssetPhotos(client, routeId, connectDate, restockId, assetNumber);
        }
        
        public byte[] GetAssetPhoto(Cytatra.VendSys.Model.SecurityInfo client, int assetId, System.DateTime connectDate) {
            return base.Channel.GetAssetPhoto(client, assetId, connectDate);
        }
        
        public System.Data.DataSet GetRepeatServiceCallsReport(Cytatra.VendSys.Model.SecurityInfo client, int numberOfCalls, System.DateTime fromDate, System.DateTime toDate, int warehouseId, int regionId) {
            return base.Channel.GetRepeatServiceCallsReport(client, numberOfCalls, fromDate, toDate, warehouseId, regionId);
        }
        
        public Cytatra.VendSys.Model.Reports.RouteSalesTrendAnalysisModel GetRouteSalesTrendAnalysisReport(Cytatra.VendSys.Model.SecurityInfo client, int regionId, int warehouseId, int routeId, System.DateTime toDate, System.DateTime yearStart) {
            return base.Channel.GetRouteSalesTrendAnalysisReport(client, regionId, warehouseId, routeId, toDate, yearStart);
        }
        
        public int GetWarehouseInventoryType(Cytatra.VendSys.Model.SecurityInfo client, int warehouseId) {
            return base.Channel.GetWarehouseInventoryType(client, warehouseId);
        }
        
        public void CreateCashBags(Cytatra.VendSys.Model.SecurityInfo client, int routeId, int startingBag, int count, string barcodePrefix, string barcodeStart, string barcodeSuffix) {
            base.Channel.CreateCashBags(client, routeId, startingBag, count, barcodePrefix, barcodeStart, barcodeSuffix);
        }
        
        public void DeleteCashBags(Cytatra.VendSys.Model.SecurityInfo client, int routeId, int startingBag, int count) {
            base.Channel.DeleteCashBags(client, routeId, startingBag, count);
        }
        
        public System.Collections.Generic.List<Cytatra.VendSys.Model.Food.AssetMenuModel> GetAssetMenu(Cytatra.VendSys.Model.SecurityInfo client, int assetId) {
            return base.Channel.GetAssetMenu(client, assetId);
        }
        
        public System.Collections.Generic.List<Cytatra.VendSys.Model.Account.AccountContactRoleModel> GetAccountContactRoles(Cytatra.VendSys.Model.SecurityInfo client, bool includeInactive) {
            return base.Channel.GetAccountContactRoles(client, includeInactive);
        }
        
        public int SaveAccountContactRole(Cytatra.VendSys.Model.SecurityInfo client, Cytatra.VendSys.Model.Account.AccountContactRoleModel role) {
            return base.Channel.SaveAccountContactRole(client, role);
        }
        
        public System.Collections.Generic.List<Cytatra.VendSys.Model.Account.PaymentTermsModel> GetPaymentTerms(Cytatra.VendSys.Model.SecurityInfo client, bool includeInactive) {
            return base.Channel.GetPaymentTerms(client, includeInactive);
        }
        
        public System.Collections.Generic.List<Cytatra.VendSys.Model.Account.AccountSourceModel> GetAccountSources(Cytatra.VendSys.Model.SecurityInfo client, bool includeInactive) {
            return base.Channel.GetAccountSources(client, includeInactive);
        }
        
        public System.Collections.Generic.List<Cytatra.VendSys.Model.Account.PaymentMethodModel> GetPaymentMethods(Cytatra.VendSys.Model.SecurityInfo client, bool includeInactive) {
            return base.Channel.GetPaymentMethods(client, includeInactive);
        }
        
        public System.Collections.Generic.List<Cytatra.VendSys.Model.Account.EmployeeModel> GetEmployees(Cytatra.VendSys.Model.SecurityInfo client, bool includeInactive) {
            return base.Channel.GetEmployees(client, includeInactive);
        }
        
        public System.Collections.Generic.List<Cytatra.VendSys.Model.TaxGroupModel> GetTaxGroups(Cytatra.VendSys.Model.SecurityInfo client, bool includeInactive) {
            return base.Channel.GetTaxGroups(client, includeInactive);
        }
        
        public System.Collections.Generic.List<Cytatra.VendSys.Model.Account.SalesRepModel> GetSalesReps(Cytatra.VendSys.Model.SecurityInfo client, bool includeInactive, bool includeAll) {
            return base.Channel.GetSalesReps(client, includeInactive, includeAll);
        }
        
        public System.Collections.Generic.List<Cytatra.VendSys.Model.Account.AccountDocumentsModel> GetAccountDocuments(Cytatra.VendSys.Model.SecurityInfo client, int accountId, bool includeInactive) {
            return base.Channel.GetAccountDocuments(client, accountId, includeInactive);
        }
        
        public Cytatra.VendSys.Model.Account.AccountDocumentModel GetAccountDocument(Cytatra.VendSys.Model.SecurityInfo client, int accountDocumentId) {
            return base.Channel.GetAccountDocument(client, accountDocumentId);
        }
        
        public int SavePaymentTerms(Cytatra.VendSys.Model.SecurityInfo client, Cytatra.VendSys.Model.Account.PaymentTermsModel paymentTerms) {
            return base.Channel.SavePaymentTerms(client, paymentTerms);
        }
        
        public int SaveAccountSource(Cytatra.VendSys.Model.SecurityInfo client, Cytatra.VendSys.Model.Account.AccountSourceModel accountSource) {
            return base.Channel.SaveAccountSource(client, accountSource);
        }
        
        public int SaveEmployee(Cytatra.VendSys.Model.SecurityInfo client, Cytatra.VendSys.Model.Account.EmployeeModel employee) {
            return base.Channel.SaveEmployee(client, employee);
        }
        
        public int SaveTaxGroup(Cytatra.VendSys.Model.SecurityInfo client, Cytatra.VendSys.Model.TaxGroupModel taxGroup) {
            return base.Channel.SaveTaxGroup(client, taxGroup);
        }
        
        public int SaveSalesRep(Cytatra.VendSys.Model.SecurityInfo client, Cytatra.VendSys.Model.Account.SalesRepModel salesRep) {
            return base.Channel.SaveSalesRep(client, salesRep);
        }
        
        public int SaveAccountDocument(Cytatra.VendSys.Model.SecurityInfo client, Cytatra.VendSys.Model.Account.AccountDocumentModel document) {
            return base.Channel.SaveAccountDocument(client, document);
        }
        
        public System.Collections.Generic.List<Cytatra.VendSys.Model.RouteTracker.RouteTrackerModel> GetRouteTracker(Cytatra.VendSys.Model.SecurityInfo client, int warehouseId, System.DateTime serviceDate) {
            return base.Channel.GetRouteTracker(client, warehouseId, serviceDate);
        }
        
        public int SaveLocation(Cytatra.VendSys.Model.SecurityInfo client, Cytatra.VendSys.Model.Account.LocationModel location) {
            return base.Channel.SaveLocation(client, location);
        }
        
        public System.Collections.Generic.List<Cytatra.VendSys.Model.Product.BrandModel> GetBrands(Cytatra.VendSys.Model.SecurityInfo client, bool includeInactive, bool includeAll) {
            return base.Channel.GetBrands(client, includeInactive, includeAll);
        }
        
        public int SaveBrand(Cytatra.VendSys.Model.SecurityInfo client, Cytatra.VendSys.Model.Product.BrandModel brand) {
            return base.Channel.SaveBrand(client, brand);
        }
        
        public Cytatra.VendSys.Model.Product.SubstituteProductFormModel GetSubstituteProducts(Cytatra.VendSys.Model.SecurityInfo client, int productId, int warehouseId, System.DateTime orderDate, int transferId) {
            return base.Channel.GetSubstituteProducts(client, productId, warehouseId, orderDate, transferId);
        }
        
        public Cytatra.VendSys.Model.Promotions.Promotion GetPromotion(Cytatra.VendSys.Model.SecurityInfo client, int id) {
            return base.Channel.GetPromotion(client, id);
        }
        
        public System.Collections.Generic.List<Cytatra.VendSys.Model.Promotions.Promotion> GetPromotions(Cytatra.VendSys.Model.SecurityInfo client, int accountId, bool includeInactive, System.Nullable<System.DateTime> date) {
            return base.Channel.GetPromotions(client, accountId, includeInactive, date);
        }
        
        public System.Collections.Generic.List<Cytatra.VendSys.Model.Promotions.Promotion> GetPromotionsWithDetails(Cytatra.VendSys.Model.SecurityInfo client, int accountId, bool includeInactive, System.DateTime date) {
            return base.Channel.GetPromotionsWithDetails(client, accountId, includeInactive, date);
        }
        
        public System.Collections.Generic.List<Cytatra.VendSys.Model.Account.LocationModel> GetLocations(Cytatra.VendSys.Model.SecurityInfo client, int accountId, bool includeInactive) {
            return base.Channel.GetLocations(client, accountId, includeInactive);
        }
        
        public System.Collections.Generic.List<Cytatra.VendSys.Model.Reports.OrdersNotPlacedModel> GetOrdersNotPlaced(Cytatra.VendSys.Model.SecurityInfo client, int weeks, System.DateTime deliveryDate, int warehouseId, int routeId) {
            return base.Channel.GetOrdersNotPlaced(client, weeks, deliveryDate, warehouseId, routeId);
        }
        
        public Cytatra.VendSys.Model.Reports.OrderDeliveryStatus GetOrderDeliveryStatus(Cytatra.VendSys.Model.SecurityInfo client, int warehouseId, int routeId, System.DateTime fromDate, System.DateTime toDate, int option, int type) {
            return base.Channel.GetOrderDeliveryStatus(client, warehouseId, routeId, fromDate, toDate, option, type);
        }
        
        public void SavePromotion(Cytatra.VendSys.Model.SecurityInfo client, Cytatra.VendSys.Model.Promotions.Promotion promotion) {
            base.Channel.SavePromotion(client, promotion);
        }
        
        public System.Collections.Generic.List<Cytatra.VendSys.Model.Reports.MachineActivityReportModel> GetMachineActivityReport(Cytatra.VendSys.Model.SecurityInfo client, int regionId, int warehouseId, int routeId, int userId, int type, System.DateTime fromDate, System.DateTime toDate) {
            return base.Channel.GetMachineActivityReport(client, regionId, warehouseId, routeId, userId, type, fromDate, toDate);
        }
        
        public void SaveShortedInvTransfers(Cytatra.VendSys.Model.SecurityInfo client, System.Collections.Generic.List<Cytatra.VendSys.Model.Product.SubstituteProductFormModel.UnprocessedProductModel> shortedTransfers) {
            base.Channel.SaveShortedInvTransfers(client, shortedTransfers);
        }
        
        public int SaveServiceCallCause(Cytatra.VendSys.Model.SecurityInfo client, int id, string description, int serviceCallComplaintId, bool active) {
            return base.Channel.SaveServiceCallCause(client, id, description, serviceCallComplaintId, active);
        }
        
        public int SaveServiceCallCorrection(Cytatra.VendSys.Model.SecurityInfo client, int id, string description, int serviceCallCauseId, bool active) {
            return base.Channel.SaveServiceCallCorrection(client, id, description, serviceCallCauseId, active);
        }
        
        public void ChangePassword(Cytatra.VendSys.Model.SecurityInfo client, string oldPassword, string newPassword, string newPasswordHash) {
            base.Channel.ChangePassword(client, oldPassword, newPassword, newPasswordHash);
        }
        
        public System.Data.DataSet GetWarehouseMachines(Cytatra.VendSys.Model.SecurityInfo client, int warehouseId, bool includeInactive) {
            return base.Channel.GetWarehouseMachines(client, warehouseId, includeInactive);
        }
        
        public System.Data.DataSet GetAssetStatuses(Cytatra.VendSys.Model.SecurityInfo client, bool includeInactive, bool includeAll) {
            return base.Channel.GetAssetStatuses(client, includeInactive, includeAll);
        }
        
        public System.Data.DataSet GetCashlessSalesReport(Cytatra.VendSys.Model.SecurityInfo client, int regionId, int routeId, int accountId, bool showDeviceNumbers, System.DateTime fromDate, System.DateTime toDate) {
            return base.Channel.GetCashlessSalesReport(client, regionId, routeId, accountId, showDeviceNumbers, fromDate, toDate);
        }
        
        public System.Data.DataSet GetProductUsageAuditReport(Cytatra.VendSys.Model.SecurityInfo client, int regionId, int warehouseId, System.DateTime fromDate, System.DateTime toDate, int productCategoryId, int accountCategoryId, int laneMinimum, int rank, int select) {
            return base.Channel.GetProductUsageAuditReport(client, regionId, warehouseId, fromDate, toDate, productCategoryId, accountCategoryId, laneMinimum, rank, select);
        }
        
        public System.Data.DataSet GetDeliveryTypes(Cytatra.VendSys.Model.SecurityInfo client) {
            return base.Channel.GetDeliveryTypes(client);
        }
        
        public System.Data.DataSet GetAccountAutoRenews(Cytatra.VendSys.Model.SecurityInfo client) {
            return base.Channel.GetAccountAutoRenews(client);
        }
        
        public System.Data.DataSet GetPriceTypes(Cytatra.VendSys.Model.SecurityInfo client) {
            return base.Channel.GetPriceTypes(client);
        }
        
        public System.Data.DataSet GetMachineParOptimizer(Cytatra.VendSys.Model.SecurityInfo client, int routeId, System.DateTime fromDate, decimal safetyCycles) {
            return base.Channel.GetMachineParOptimizer(client, routeId, fromDate, safetyCycles);
        }
        
        public void UpdateMachineLanePar(Cytatra.VendSys.Model.SecurityInfo client, int assetId, string laneCode, int optimumPar) {
            base.Channel.UpdateMachineLanePar(client, assetId, laneCode, optimumPar);
        }
        
        public void UpdateMachineProductMinimum(Cytatra.VendSys.Model.SecurityInfo client, int assetId, int productId, int suggestedMin) {
            base.Channel.UpdateMachineProductMinimum(client, assetId, productId, suggestedMin);
        }
        
        public System.Data.DataSet GetPlanogramTypes(Cytatra.VendSys.Model.SecurityInfo client) {
            return base.Channel.GetPlanogramTypes(client);
        }
        
        public System.Data.DataSet GetBulkProductSwap(Cytatra.VendSys.Model.SecurityInfo client, int productId, int routeId, int warehouseId, bool includeVending, bool includeMarkets, bool includeOCS) {
            return base.Channel.GetBulkProductSwap(client, productId, routeId, warehouseId, includeVending, includeMarkets, includeOCS);
        }
        
        public int DoBulkProductSwap(Cytatra.VendSys.Model.SecurityInfo client, int oldProductId, int newProductId, string assetsXml, string accountsXml, string pricingGroupsXml, bool updateDefaultPlanograms, bool allowSellThrough, bool excludeMachinesWithNewProduct) {
            return base.Channel.DoBulkProductSwap(client, oldProductId, newProductId, assetsXml, accountsXml, pricingGroupsXml, updateDefaultPlanograms, allowSellThrough, excludeMachinesWithNewProduct);
        }
        
        public void SaveCashBagBarcodes(Cytatra.VendSys.Model.SecurityInfo client, int routeId, string bagsXml) {
            base.Channel.SaveCashBagBarcodes(client, routeId, bagsXml);
        }
        
        public System.Data.DataSet GetCustomerCenter(Cytatra.VendSys.Model.SecurityInfo client, int regionId, int routeId, int year, int warehouseId) {
            return base.Channel.GetCustomerCenter(client, regionId, routeId, year, warehouseId);
        }
        
        public System.Data.DataSet GetCustomerCenterDetail(Cytatra.VendSys.Model.SecurityInfo client, int accountId, System.DateTime cutoff, System.DateTime toDate, int includeOption, int year) {
            return base.Channel.GetCustomerCenterDetail(client, accountId, cutoff, toDate, includeOption, year);
        }
        
        public System.DateTime GetCustomerCenterCutoffDate(Cytatra.VendSys.Model.SecurityInfo client) {
            return base.Channel.GetCustomerCenterCutoffDate(client);
        }
        
        public System.Data.DataSet GetDailyOperationsReport(Cytatra.VendSys.Model.SecurityInfo client, int warehouse, System.DateTime serviceDate, int routeSupervisorId, int routeId, bool includeVending, bool includeMarkets, bool includeOcs) {
            return base.Channel.GetDailyOperationsReport(client, warehouse, serviceDate, routeSupervisorId, routeId, includeVending, includeMarkets, includeOcs);
        }
        
        public System.Data.DataSet GetAccountServiceCalendar(Cytatra.VendSys.Model.SecurityInfo client, int accountId, System.DateTime fromDate, System.DateTime toDate) {
            return base.Channel.GetAccountServiceCalendar(client, accountId, fromDate, toDate);
        }
        
        public Cytatra.VendSys.Model.Integration.DynamicsSetupModel GetDynamicsSetup(Cytatra.VendSys.Model.SecurityInfo client) {
            return base.Channel.GetDynamicsSetup(client);
        }
        
        public void SaveDynamicsSetup(Cytatra.VendSys.Model.SecurityInfo client, Cytatra.VendSys.Model.Integration.DynamicsSetupModel dynSetup) {
            base.Channel.SaveDynamicsSetup(client, dynSetup);
        }
        
        public Cytatra.VendSys.Model.Integration.QuickbooksSetupModel GetQuickbooksSetup(Cytatra.VendSys.Model.SecurityInfo client) {
            return base.Channel.GetQuickbooksSetup(client);
        }
        
        public void SaveQuickbooksSetup(Cytatra.VendSys.Model.SecurityInfo client, Cytatra.VendSys.Model.Integration.QuickbooksSetupModel qbSetup) {
            base.Channel.SaveQuickbooksSetup(client, qbSetup);
        }
        
        public System.Data.DataSet GetSalesInvoice(Cytatra.VendSys.Model.SecurityInfo client, int invTransferId, bool fullDetail) {
            return base.Channel.GetSalesInvoice(client, invTransferId, fullDetail);
        }
        
        public System.Data.DataSet GetInvTransferQuickbooksExport(Cytatra.VendSys.Model.SecurityInfo client, int invTransferId) {
            return base.Channel.GetInvTransferQuickbooksExport(client, invTransferId);
        }
        
        public System.Data.DataSet GetWarehousePicks(Cytatra.VendSys.Model.SecurityInfo client, Cytatra.VendSys.Model.Requests.GetWarehousePicksRequest request) {
            return base.Channel.GetWarehousePicks(client, request);
        }
        
        public System.Data.DataSet GetWarehousePicksDetail(Cytatra.VendSys.Model.SecurityInfo client, Cytatra.VendSys.Model.Requests.GetWarehousePicksRequest request) {
            return base.Channel.GetWarehousePicksDetail(client, request);
        }
        
        public Cytatra.VendSys.Model.Imports.SetupStatusModel GetSetupStatus(Cytatra.VendSys.Model.SecurityInfo client) {
            return base.Channel.GetSetupStatus(client);
        }
        
        public void UpdateSetupStatusVisibility(Cytatra.VendSys.Model.SecurityInfo client, bool dontShowAtStartup) {
            base.Channel.UpdateSetupStatusVisibility(client, dontShowAtStartup);
        }
        
        public void SaveSetupStep(Cytatra.VendSys.Model.SecurityInfo client, Cytatra.VendSys.Model.Imports.SetupStep step) {
            base.Channel.SaveSetupStep(client, step);
        }
        
        public Cytatra.VendSys.Model.Imports.ImportAccountsModel GetImportAccounts(Cytatra.VendSys.Model.SecurityInfo client) {
            return base.Channel.GetImportAccounts(client);
        }
        
        public Cytatra.VendSys.Model.Imports.ImportAccountsModel SaveImportAccounts(Cytatra.VendSys.Model.SecurityInfo client, Cytatra.VendSys.Model.Imports.ImportAccountsModel accounts) {
            return base.Channel.SaveImportAccounts(client, accounts);
        }
        
        public Cytatra.VendSys.Model.Imports.ImportAssetsModel GetImportAssets(Cytatra.VendSys.Model.SecurityInfo client) {
            return base.Channel.GetImportAssets(client);
        }
        
        public Cytatra.VendSys.Model.Imports.ImportAssetsModel SaveImportAssets(Cytatra.VendSys.Model.SecurityInfo client, Cytatra.VendSys.Model.Imports.ImportAssetsModel assets) {
            return base.Channel.SaveImportAssets(client, assets);
        }
        
        public Cytatra.VendSys.Model.Imports.ImportProductsModel GetImportProducts(Cytatra.VendSys.Model.SecurityInfo client) {
            return base.Channel.GetImportProducts(client);
        }
        
        public Cytatra.VendSys.Model.Imports.ImportProductsModel SaveImportProducts(Cytatra.VendSys.Model.SecurityInfo client, Cytatra.VendSys.Model.Imports.ImportProductsModel products) {
            return base.Channel.SaveImportProducts(client, products);
        }
        
        public System.Data.DataSet GetRescheduleAccounts(Cytatra.VendSys.Model.SecurityInfo client, int warehouseId, System.DateTime fromDate, System.DateTime toDate, int routeId, bool includeAll) {
            return base.Channel.GetRescheduleAccounts(client, warehouseId, fromDate, toDate, routeId, includeAll);
        }
        
        public void SaveRescheduleAccount(Cytatra.VendSys.Model.SecurityInfo client, int accountId, int routeId, System.Nullable<int> locationId, System.DateTime scheduleDate, bool service, System.DateTime newDate, System.Nullable<int> newRouteId, System.Nullable<int> rescheduleTypeId, bool fromTracker) {
            base.Channel.SaveRescheduleAccount(client, accountId, routeId, locationId, scheduleDate, service, newDate, newRouteId, rescheduleTypeId, fromTracker);
        }
        
        public void SaveRescheduleAccountAsset(Cytatra.VendSys.Model.SecurityInfo client, int accountId, int routeId, int locationId, System.DateTime scheduleDate, bool service, System.Nullable<System.DateTime> newDate, System.Nullable<int> newRouteId, int assetId, System.Nullable<int> rescheduleTypeId) {
            base.Channel.SaveRescheduleAccountAsset(client, accountId, routeId, locationId, scheduleDate, service, newDate, newRouteId, assetId, rescheduleTypeId);
        }
        
        public System.Collections.Generic.List<Cytatra.VendSys.Model.BillChangerSetModel> GetBillChangerSets(Cytatra.VendSys.Model.SecurityInfo client, bool includeInactive) {
            return base.Channel.GetBillChangerSets(client, includeInactive);
        }
        
        public int SaveBillChangerSet(Cytatra.VendSys.Model.SecurityInfo client, int id, string description, bool active, string coinsXml) {
            return base.Channel.SaveBillChangerSet(client, id, description, active, coinsXml);
        }
        
        public System.Collections.Generic.List<Cytatra.VendSys.Model.CoinModel> GetCoins(Cytatra.VendSys.Model.SecurityInfo client, bool includeInactive) {
            return base.Channel.GetCoins(client, includeInactive);
        }
        
        public System.Data.DataSet GetBillChangerLoadSheetReport(Cytatra.VendSys.Model.SecurityInfo client, int warehouseId, System.DateTime serviceDate) {
            return base.Channel.GetBillChangerLoadSheetReport(client, warehouseId, serviceDate);
        }
        
        public System.Data.DataSet GetBillChangerDriverCheckoutReport(Cytatra.VendSys.Model.SecurityInfo client, int warehouseId, System.DateTime serviceDate) {
            return base.Channel.GetBillChangerDriverCheckoutReport(client, warehouseId, serviceDate);
        }
        
        public System.Data.DataSet GetBillChangerTagsReport(Cytatra.VendSys.Model.SecurityInfo client, int warehouseId, System.DateTime serviceDate) {
            return base.Channel.GetBillChangerTagsReport(client, warehouseId, serviceDate);
        }
        
        public System.Data.DataSet GetBillChangerCollectsReport(Cytatra.VendSys.Model.SecurityInfo client, int warehouseId, System.DateTime fromDate, System.DateTime toDate, int dateOption) {
            return base.Channel.GetBillChangerCollectsReport(client, warehouseId, fromDate, toDate, dateOption);
        }
        
        public System.Data.DataSet GetPurchasingPlanner(Cytatra.VendSys.Model.SecurityInfo client, Cytatra.VendSys.Model.Requests.GetPurchasingPlannerRequest request) {
            return base.Channel.GetPurchasingPlanner(client, request);
        }
        
        public System.Data.DataSet GetProductCenter(Cytatra.VendSys.Model.SecurityInfo client, int productGroupId) {
            return base.Channel.GetProductCenter(client, productGroupId);
        }
        
        public System.Data.DataSet GetProductCenterDetail(Cytatra.VendSys.Model.SecurityInfo client, int productId) {
            return base.Channel.GetProductCenterDetail(client, productId);
        }
        
        public void DeleteCommission(Cytatra.VendSys.Model.SecurityInfo client, int id) {
            base.Channel.DeleteCommission(client, id);
        }
        
        public int GetLastRestock(Cytatra.VendSys.Model.SecurityInfo client, int restockId) {
            return base.Channel.GetLastRestock(client, restockId);
        }
        
        public int GetNextRestock(Cytatra.VendSys.Model.SecurityInfo client, int restockId) {
            return base.Channel.GetNextRestock(client, restockId);
        }
        
        public Cytatra.VendSys.Model.CashVarianceDetailModel GetCashVarianceDetail(Cytatra.VendSys.Model.SecurityInfo client, int restockId) {
            return base.Channel.GetCashVarianceDetail(client, restockId);
        }
        
        public void ApplyRestock(Cytatra.VendSys.Model.SecurityInfo client, int restockId) {
            base.Channel.ApplyRestock(client, restockId);
        }
        
        public void SaveProposedInstalls(Cytatra.VendSys.Model.SecurityInfo client, string xml, System.DateTime effectiveDate) {
            base.Channel.SaveProposedInstalls(client, xml, effectiveDate);
        }
        
        public void UpdateServiceCallPriority(Cytatra.VendSys.Model.SecurityInfo client, int serviceCallId, System.Nullable<short> priority) {
            base.Channel.UpdateServiceCallPriority(client, serviceCallId, priority);
        }

        public System.Collections.Generic.List<Cytatra.VendSys.Model.Commissary.LaborRateModel> GetLaborRates(Cytatra.VendSys.Model.SecurityInfo client, bool includeInactive) {
            return base.Channel.GetLaborRates(client, includeInactive);
        }
        
        public int SaveLaborRate(Cytatra.VendSys.Model.SecurityInfo client, Cytatra.VendSys.Model.Commissary.LaborRateModel rate) {
            return base.Channel.SaveLaborRate(client, rate);
        }
        
        public System.Collections.Generic.List<Cytatra.VendSys.Model.Commissary.LaborTaskModel> GetLaborTasks(Cytatra.VendSys.Model.SecurityInfo client, bool includeInactive) {
            return base.Channel.GetLaborTasks(client, includeInactive);
        }
        
        public int SaveLaborTask(Cytatra.VendSys.Model.SecurityInfo client, Cytatra.VendSys.Model.Commissary.LaborTaskModel task) {
            return base.Channel.SaveLaborTask(client, task);
        }
        
        public System.Collections.Generic.List<Cytatra.VendSys.Model.Food.CreateFoodProductModel> CreateFoodProducts(Cytatra.VendSys.Model.SecurityInfo client, int productId, int warehouseId, System.Nullable<int> warehouseSectionId, System.Nullable<int> routeId, System.Nullable<System.DateTime> manufacturedDate, System.Nullable<System.DateTime> requisitionDate, System.DateTime expiryDate, int qty, bool generateBarcodeImages) {
            return base.Channel.CreateFoodProducts(client, productId, warehouseId, warehouseSectionId, routeId, manufacturedDate, requisitionDate, expiryDate, qty, generateBarcodeImages);
        }
        
        public System.Collections.Generic.List<Cytatra.VendSys.Model.Commissary.CommissaryUnitModel> GetCommissaryUnits(Cytatra.VendSys.Model.SecurityInfo client, bool includeInactive) {
            return base.Channel.GetCommissaryUnits(client, includeInactive);
        }
        
        public System.Collections.Generic.List<Cytatra.VendSys.Model.Commissary.CommissaryIngredientModel> GetCommissaryIngredients(Cytatra.VendSys.Model.SecurityInfo client) {
            return base.Channel.GetCommissaryIngredients(client);
        }
        
        public System.Collections.Generic.List<Cytatra.VendSys.Model.Food.MenuListItemModel> GetMenus(Cytatra.VendSys.Model.SecurityInfo client, System.Nullable<int> warehouseId, bool includeInactive, bool includeAll, System.Nullable<int> routeId, bool includeNullRow) {
            return base.Channel.GetMenus(client, warehouseId, includeInactive, includeAll, routeId, includeNullRow);
        }
        
        public Cytatra.VendSys.Model.Food.MenuModel GetMenu(Cytatra.VendSys.Model.SecurityInfo client, int id) {
            return base.Channel.GetMenu(client, id);
        }
        
        public int SaveMenu(Cytatra.VendSys.Model.SecurityInfo client, Cytatra.VendSys.Model.Food.MenuModel menu) {
            return base.Channel.SaveMenu(client, menu);
        }
        
        public System.Collections.Generic.List<Cytatra.VendSys.Model.Food.IssueFoodModel> GetFoodToIssue(Cytatra.VendSys.Model.SecurityInfo client, int routeId, System.DateTime issueDate) {
            return base.Channel.GetFoodToIssue(client, routeId, issueDate);
        }
        
        public System.Collections.Generic.List<Cytatra.VendSys.Model.Food.FoodItemSummaryModel> GetFoodItemsSummary(Cytatra.VendSys.Model.SecurityInfo client, int warehouseId, int routeId, bool showSales, System.DateTime salesFrom, System.DateTime salesTo, bool showDeleted, bool includeInactiveProducts) {
            return base.Channel.GetFoodItemsSummary(client, warehouseId, routeId, showSales, salesFrom, salesTo, showDeleted, includeInactiveProducts);
        }
        
        public System.Collections.Generic.List<Cytatra.VendSys.Model.Food.FoodItemDetailModel> GetFoodItemsDetail(Cytatra.VendSys.Model.SecurityInfo client, int warehouseId, int routeId, int productId, bool showSales, System.DateTime salesFrom, System.DateTime salesTo, bool showDeleted, bool includeInactiveProducts) {
            return base.Channel.GetFoodItemsDetail(client, warehouseId, routeId, productId, showSales, salesFrom, salesTo, showDeleted, includeInactiveProducts);
        }
        
        public System.Collections.Generic.List<Cytatra.VendSys.Model.Food.FoodItemHistoryModel> GetFoodItemHistory(Cytatra.VendSys.Model.SecurityInfo client, int id) {
            return base.Channel.GetFoodItemHistory(client, id);
        }
        
        public Cytatra.VendSys.Model.Food.FoodItemModel GetFoodItemByBarcode(Cytatra.VendSys.Model.SecurityInfo client, string barcode) {
            return base.Channel.GetFoodItemByBarcode(client, barcode);
        }
        
        public void UpdateFoodItemStatus(Cytatra.VendSys.Model.SecurityInfo client, int foodProductId, Cytatra.VendSys.Model.Enums.FoodStatus status, System.Nullable<int> routeId, System.Nullable<System.DateTime> timeUpdated) {
            base.Channel.UpdateFoodItemStatus(client, foodProductId, status, routeId, timeUpdated);
        }
        
        public System.Collections.Generic.List<Cytatra.VendSys.Model.Commissary.CommissaryProductionModel> GetCommissaryProduction(Cytatra.VendSys.Model.SecurityInfo client, int warehouseId, int menuId, System.DateTime serviceDate) {
            return base.Channel.GetCommissaryProduction(client, warehouseId, menuId, serviceDate);
        }
        
        public System.Collections.Generic.List<Cytatra.VendSys.Model.Commissary.CommissaryLabelModel> CreateCommissaryLabels(Cytatra.VendSys.Model.SecurityInfo client, int warehouseId, System.Nullable<int> warehouseSectionId, int menuId, System.DateTime productionDate, string products) {
            return base.Channel.CreateCommissaryLabels(client, warehouseId, warehouseSectionId, menuId, productionDate, products);
        }
        
        public System.Collections.Generic.List<Cytatra.VendSys.Model.Commissary.CommissaryOrderSheetModel> GetCommissaryOrderSheets(Cytatra.VendSys.Model.SecurityInfo client, System.DateTime productionDate, string products) {
            return base.Channel.GetCommissaryOrderSheets(client, productionDate, products);
        }
        
        public System.Collections.Generic.List<Cytatra.VendSys.Model.Inventory.InvTransferCategoryModel> GetInvTransferCategories(Cytatra.VendSys.Model.SecurityInfo client, bool includeInactive) {
            return base.Channel.GetInvTransferCategories(client, includeInactive);
        }
        
        public int SaveInvTransferCategory(Cytatra.VendSys.Model.SecurityInfo client, Cytatra.VendSys.Model.Inventory.InvTransferCategoryModel category) {
            return base.Channel.SaveInvTransferCategory(client, category);
        }
        
        public void UpdateUserEnvironment(Cytatra.VendSys.Model.SecurityInfo client, int userId, string osVersion, string dotNetVersion) {
            base.Channel.UpdateUserEnvironment(client, userId, osVersion, dotNetVersion);
        }
        
        public void LightSpeed_ProductPickedOrReturned(Cytatra.VendSys.Model.SecurityInfo client, int routeId, System.DateTime date, int productId, int quantity) {
            base.Channel.LightSpeed_ProductPickedOrReturned(client, routeId, date, productId, quantity);
        }
        
        public void LightSpeed_UpdateRestockDetail(Cytatra.VendSys.Model.SecurityInfo client, int restockId, int laneIndex, int productOrderedId, int productDeliveredId, int quantityOrdered, int quantityDelivered) {
            base.Channel.LightSpeed_UpdateRestockDetail(client, restockId, laneIndex, productOrderedId, productDeliveredId, quantityOrdered, quantityDelivered);
        }
        
        public System.Data.DataSet RecalculateProposedPlanogram(Cytatra.VendSys.Model.SecurityInfo client, System.Data.DataSet dsRecalc, System.DateTime fromDate, System.DateTime toDate) {
            return base.Channel.RecalculateProposedPlanogram(client, dsRecalc, fromDate, toDate);
        }
        
        public void ReleaseCashBag(Cytatra.VendSys.Model.SecurityInfo client, int restockId, System.Nullable<int> cashBagId, System.DateTime dateEntered) {
            base.Channel.ReleaseCashBag(client, restockId, cashBagId, dateEntered);
        }
        
        public int SaveAccount(out System.Data.DataSet dsResult, Cytatra.VendSys.Model.SecurityInfo client, Cytatra.VendSys.Model.Account.AccountModel account) {
            return base.Channel.SaveAccount(out dsResult, client, account);
        }
        
        public int SaveAccountCategory(Cytatra.VendSys.Model.SecurityInfo client, int id, string description, bool active) {
            return base.Channel.SaveAccountCategory(client, id, description, active);
        }
        
        public void SaveAccountClosedDays(Cytatra.VendSys.Model.SecurityInfo client, System.Data.DataSet ds) {
            base.Channel.SaveAccountClosedDays(client, ds);
        }
        
        public int SaveAccountGroupProducts(Cytatra.VendSys.Model.SecurityInfo client, int accountPricingGroupId, string productsXml) {
            return base.Channel.SaveAccountGroupProducts(client, accountPricingGroupId, productsXml);
        }
        
        public int SaveAccountPricingGroup(Cytatra.VendSys.Model.SecurityInfo client, Cytatra.VendSys.Model.Account.AccountPricingGroupModel accountPricingGroup) {
            return base.Channel.SaveAccountPricingGroup(client, accountPricingGroup);
        }
        
        public void SaveAccountProposedRoute(Cytatra.VendSys.Model.SecurityInfo client, int accountId, int proposedRouteId) {
            base.Channel.SaveAccountProposedRoute(client, accountId, proposedRouteId);
        }
        
        public int SaveAppRole(Cytatra.VendSys.Model.SecurityInfo client, int id, string description, bool isTechnician, bool isRouteSupervisor, bool isPurchasingManager) {
            return base.Channel.SaveAppRole(client, id, description, isTechnician, isRouteSupervisor, isPurchasingManager);
        }
        
        public int SaveAppRolePermission(Cytatra.VendSys.Model.SecurityInfo client, int appRoleId, int permissionId, bool hasPermission) {
            return base.Channel.SaveAppRolePermission(client, appRoleId, permissionId, hasPermission);
        }
        
        public Cytatra.VendSys.Model.Responses.SaveAssetResponse SaveAsset(Cytatra.VendSys.Model.SecurityInfo client, Cytatra.VendSys.Model.AssetModel asset) {
            return base.Channel.SaveAsset(client, asset);
        }
        
        public int SaveAssetOwner(Cytatra.VendSys.Model.SecurityInfo client, int id, string description, bool active) {
            return base.Channel.SaveAssetOwner(client, id, description, active);
        }
        
        public int SaveCommission(Cytatra.VendSys.Model.SecurityInfo client, Cytatra.VendSys.Model.Commission.CommissionModel commission) {
            return base.Channel.SaveCommission(client, commission);
        }
        
        public void SaveCommissionChecks(Cytatra.VendSys.Model.SecurityInfo client, System.Collections.Generic.List<Cytatra.VendSys.Model.CommissionCheckModel> checks) {
            base.Channel.SaveCommissionChecks(client, checks);
        }
        
        public void SaveCompanyImage(Cytatra.VendSys.Model.SecurityInfo client, byte[] imageData) {
            base.Channel.SaveCompanyImage(client, imageData);
        }
        
        public void SaveCompanyInfo(Cytatra.VendSys.Model.SecurityInfo client, Cytatra.VendSys.Model.CompanyInfoModel companyInfo) {
            base.Channel.SaveCompanyInfo(client, companyInfo);
        }
        
        public int SaveContainer(Cytatra.VendSys.Model.SecurityInfo client, int id, string description, bool active) {
            return base.Channel.SaveContainer(client, id, description, active);
        }
        
        public System.Data.DataSet SaveCustomReport(Cytatra.VendSys.Model.SecurityInfo client, int id, string reportName, string storedProcedureName, System.Data.DataTable dtParameters) {
            return base.Channel.SaveCustomReport(client, id, reportName, storedProcedureName, dtParameters);
        }
        
        public void SaveDefaultPlanogram(Cytatra.VendSys.Model.SecurityInfo client, int modelId, int warehouseId, int accountCategoryId, string machineLanesXml) {
            base.Channel.SaveDefaultPlanogram(client, modelId, warehouseId, accountCategoryId, machineLanesXml);
        }
        
        public void SaveGLAccountRegion(Cytatra.VendSys.Model.SecurityInfo client, int regionId, int GLAccountId, string GLAccountNumber) {
            base.Channel.SaveGLAccountRegion(client, regionId, GLAccountId, GLAccountNumber);
        }
        
        public int SaveHoliday(Cytatra.VendSys.Model.SecurityInfo client, int id, string description, System.Nullable<System.DateTime> actualDate, System.DateTime observedDate, bool isCompanyClosed) {
            return base.Channel.SaveHoliday(client, id, description, actualDate, observedDate, isCompanyClosed);
        }
        
        public int SaveInvGLCodeRegion(Cytatra.VendSys.Model.SecurityInfo client, Cytatra.VendSys.Model.Inventory.InvGLCodeModel invGlCode) {
            return base.Channel.SaveInvGLCodeRegion(client, invGlCode);
        }
        
        public Cytatra.VendSys.Model.Responses.SaveInvTransferResponse SaveInvTransfer(Cytatra.VendSys.Model.SecurityInfo client, System.Data.DataSet dsChanges, bool updateWarehouseProductCosts) {
            return base.Channel.SaveInvTransfer(client, dsChanges, updateWarehouseProductCosts);
        }
        
        public System.Data.DataSet SaveMachineCashMeterEntry(Cytatra.VendSys.Model.SecurityInfo client, int assetId, System.DateTime meterReadDate, System.Nullable<long> cashMeter, decimal sales, bool reset, System.Nullable<System.DateTime> lastMeterReadDate, System.Nullable<System.DateTime> nextMeterReadDate) {
            return base.Channel.SaveMachineCashMeterEntry(client, assetId, meterReadDate, cashMeter, sales, reset, lastMeterReadDate, nextMeterReadDate);
        }
        
        public void SaveMachineCategoryTargets(Cytatra.VendSys.Model.SecurityInfo client, string xml) {
            base.Channel.SaveMachineCategoryTargets(client, xml);
        }
        
        public int SaveManufacturer(Cytatra.VendSys.Model.SecurityInfo client, int id, string description, bool active) {
            return base.Channel.SaveManufacturer(client, id, description, active);
        }
        
        public int SaveModel(Cytatra.VendSys.Model.SecurityInfo client, Cytatra.VendSys.Model.Requests.SaveModelRequest request) {
            return base.Channel.SaveModel(client, request);
        }
        
        public int SaveModelCategory(Cytatra.VendSys.Model.SecurityInfo client, int id, string description, bool active, System.Nullable<decimal> targetValue, System.Nullable<int> meterProductGroupId) {
            return base.Channel.SaveModelCategory(client, id, description, active, targetValue, meterProductGroupId);
        }
        
        public void SaveModelProductCategories(Cytatra.VendSys.Model.SecurityInfo client, System.Data.DataSet ds) {
            base.Channel.SaveModelProductCategories(client, ds);
        }
        
        public void SaveModelServiceTasks(Cytatra.VendSys.Model.SecurityInfo client, int modelId, System.Data.DataSet ds) {
            base.Channel.SaveModelServiceTasks(client, modelId, ds);
        }
        
        public int SavePackage(Cytatra.VendSys.Model.SecurityInfo client, int id, string description, bool active) {
            return base.Channel.SavePackage(client, id, description, active);
        }
        
        public void SavePlanogramOptimizationChanges(Cytatra.VendSys.Model.SecurityInfo client, int assetId, string changesXml, int changeType) {
            base.Channel.SavePlanogramOptimizationChanges(client, assetId, changesXml, changeType);
        }
        
        public int SaveProduct(out string newNumber, Cytatra.VendSys.Model.SecurityInfo client, Cytatra.VendSys.Model.Product.ProductFormModel product, bool deleteInactiveLanes) {
            return base.Channel.SaveProduct(out newNumber, client, product, deleteInactiveLanes);
        }
        
        public int SaveProductCategory(Cytatra.VendSys.Model.SecurityInfo client, int id, string description, bool active, string purchaseGlAccountNumber, string salesGlAccountNumber) {
            return base.Channel.SaveProductCategory(client, id, description, active, purchaseGlAccountNumber, salesGlAccountNumber);
        }
        
        public void SaveProductClass(Cytatra.VendSys.Model.SecurityInfo client, string id, string description) {
            base.Channel.SaveProductClass(client, id, description);
        }
        
        public int SaveProductGroup(Cytatra.VendSys.Model.SecurityInfo client, int id, string description, bool active, int productCategoryId, string productClassId, decimal cost, decimal defaultVendPrice, bool isPercentFullExcluded, System.Nullable<int> pickOrder, int shelfLifeDays, int packageSize, System.Nullable<decimal> salesTaxCost, System.Nullable<int> invoiceItemOrder, bool excludeFromSellouts, string number) {
            return base.Channel.SaveProductGroup(client, id, description, active, productCategoryId, productClassId, cost, defaultVendPrice, isPercentFullExcluded, pickOrder, shelfLifeDays, packageSize, salesTaxCost, invoiceItemOrder, excludeFromSellouts, number);
        }
        
        public void SaveProposedSchedules(Cytatra.VendSys.Model.SecurityInfo client, string xml) {
            base.Channel.SaveProposedSchedules(client, xml);
        }
        
        public int SaveRegion(Cytatra.VendSys.Model.SecurityInfo client, int id, string description, bool active, int timeZoneId, string accountPrefix, string glAccountNumber) {
            return base.Channel.SaveRegion(client, id, description, active, timeZoneId, accountPrefix, glAccountNumber);
        }
        
        public int SaveRoute(Cytatra.VendSys.Model.SecurityInfo client, Cytatra.VendSys.Model.RouteModel route) {
            return base.Channel.SaveRoute(client, route);
        }
        
        public void SaveServiceAdjustment(Cytatra.VendSys.Model.SecurityInfo client, int assetId, int restockId, string adjustmentsXml) {
            base.Channel.SaveServiceAdjustment(client, assetId, restockId, adjustmentsXml);
        }
        
        public void SaveServiceCash(Cytatra.VendSys.Model.SecurityInfo client, int routeId, string cashXml) {
            base.Channel.SaveServiceCash(client, routeId, cashXml);
        }
        
        public void SaveServiceMachine(Cytatra.VendSys.Model.SecurityInfo client, System.Data.DataSet dsRestock, bool keepRestockPending) {
            base.Channel.SaveServiceMachine(client, dsRestock, keepRestockPending);
        }
        
        public int SaveServiceTask(Cytatra.VendSys.Model.SecurityInfo client, int id, string description, string details, bool active, bool billable, bool driver, bool technician) {
            return base.Channel.SaveServiceTask(client, id, description, details, active, billable, driver, technician);
        }
        
        public void SaveServiceTaskModelCategories(Cytatra.VendSys.Model.SecurityInfo client, System.Data.DataSet ds) {
            base.Channel.SaveServiceTaskModelCategories(client, ds);
        }
        
        public int SaveSupplier(Cytatra.VendSys.Model.SecurityInfo client, Cytatra.VendSys.Model.Requests.SaveSupplierRequest request) {
            return base.Channel.SaveSupplier(client, request);
        }
        
        public int SaveSupplierProducts(Cytatra.VendSys.Model.SecurityInfo client, int warehouseId, int supplierId, string productsXml) {
            return base.Channel.SaveSupplierProducts(client, warehouseId, supplierId, productsXml);
        }
        
        public int SaveTaxCode(Cytatra.VendSys.Model.SecurityInfo client, int id, string code, string description, int regionId, bool active, string ratesXml, System.DateTime effectiveDate, int taxType, decimal multiplier, System.Nullable<int> parent_TaxCodeId, string state, decimal glTaxRate, int taxGroupId, System.DateTime taxGroupEffective) {
            return base.Channel.SaveTaxCode(client, id, code, description, regionId, active, ratesXml, effectiveDate, taxType, multiplier, parent_TaxCodeId, state, glTaxRate, taxGroupId, taxGroupEffective);
        }
        
        public int SaveUnitOfMeasure(Cytatra.VendSys.Model.SecurityInfo client, int id, string description, bool active) {
            return base.Channel.SaveUnitOfMeasure(client, id, description, active);
        }
        
        public int SaveUser(Cytatra.VendSys.Model.SecurityInfo client, int Id, string username, string firstName, string lastName, string password, System.Nullable<int> routeId, bool active, bool isAdministrator, string newVersion, string emailAddress, bool isLoggedIn, bool dontShowSetupAtStartup, System.Nullable<int> supervisorUserId, string employeeID, string jobTitle) {
            return base.Channel.SaveUser(client, Id, username, firstName, lastName, password, routeId, active, isAdministrator, newVersion, emailAddress, isLoggedIn, dontShowSetupAtStartup, supervisorUserId, employeeID, jobTitle);
        }
        
        public int SaveUserAccount(Cytatra.VendSys.Model.SecurityInfo client, int userId, int accountId, bool isDeleted) {
            return base.Channel.SaveUserAccount(client, userId, accountId, isDeleted);
        }
        
        public int SaveUserAppRole(Cytatra.VendSys.Model.SecurityInfo client, int userId, int appRoleId, bool inAppRole) {
            return base.Channel.SaveUserAppRole(client, userId, appRoleId, inAppRole);
        }
        
        public int SaveUserRegion(Cytatra.VendSys.Model.SecurityInfo client, int userId, int regionId, bool inRegion) {
            return base.Channel.SaveUserRegion(client, userId, regionId, inRegion);
        }
        
        public int SaveWarehouse(Cytatra.VendSys.Model.SecurityInfo client, Cytatra.VendSys.Model.Warehouse.WarehouseModel warehouse) {
            return base.Channel.SaveWarehouse(client, warehouse);
        }
        
        public int SaveWarehouseProducts(Cytatra.VendSys.Model.SecurityInfo client, int warehouseId, string productsXml) {
            return base.Channel.SaveWarehouseProducts(client, warehouseId, productsXml);
        }
        
        public int SaveWarehouseSection(Cytatra.VendSys.Model.SecurityInfo client, int id, string description, bool active) {
            return base.Channel.SaveWarehouseSection(client, id, description, active);
        }
        
        public System.Data.DataSet SearchAccounts(Cytatra.VendSys.Model.SecurityInfo client, string searchCriteria, bool includeInactive) {
            return base.Channel.SearchAccounts(client, searchCriteria, includeInactive);
        }
        
        public System.Data.DataSet SearchAssets(Cytatra.VendSys.Model.SecurityInfo client, string searchCriteria, bool includeInactive) {
            return base.Channel.SearchAssets(client, searchCriteria, includeInactive);
        }
        
        public System.Data.DataSet SearchProducts(Cytatra.VendSys.Model.SecurityInfo client, string searchCriteria, bool includeInactive, bool onlyCommissary, bool onlyRecipe) {
            return base.Channel.SearchProducts(client, searchCriteria, includeInactive, onlyCommissary, onlyRecipe);
        }
        
        public System.Data.DataSet SearchRegions(Cytatra.VendSys.Model.SecurityInfo client, string searchCriteria, bool includeInactive) {
            return base.Channel.SearchRegions(client, searchCriteria, includeInactive);
        }
        
        public System.Data.DataSet SearchUsers(Cytatra.VendSys.Model.SecurityInfo client, string searchCriteria, bool includeInactive) {
            return base.Channel.SearchUsers(client, searchCriteria, includeInactive);
        }
        
        public void UpdateConnectionSale(Cytatra.VendSys.Model.SecurityInfo client, int assetId, System.DateTime connectDate, string laneCode, int productId, int qty, decimal price, decimal cost) {
            base.Channel.UpdateConnectionSale(client, assetId, connectDate, laneCode, productId, qty, price, cost);
        }
        
        public void UpdateExportStatus(Cytatra.VendSys.Model.SecurityInfo client, int exportBatchId, Cytatra.VendSys.Model.Enums.ExportType exportType, int recordId, Cytatra.VendSys.Model.Enums.ExportStatus newStatus, string errorMessage) {
            base.Channel.UpdateExportStatus(client, exportBatchId, exportType, recordId, newStatus, errorMessage);
        }
        
        public void UpdateFinancialPeriodDescription(Cytatra.VendSys.Model.SecurityInfo client, int periodId, string description) {
            base.Channel.UpdateFinancialPeriodDescription(client, periodId, description);
        }
        
        public void UpdateInvTransferEmailFlag(Cytatra.VendSys.Model.SecurityInfo client, int invTransferId) {
            base.Channel.UpdateInvTransferEmailFlag(client, invTransferId);
        }
        
        public void UpdateInvTransferStatus(Cytatra.VendSys.Model.SecurityInfo client, int invTransferId, Cytatra.VendSys.Model.Enums.TransferStatus status) {
            base.Channel.UpdateInvTransferStatus(client, invTransferId, status);
        }
        
        public void UpdateUsageStatistics(Cytatra.VendSys.Model.SecurityInfo client, string usageStatsXml) {
            base.Channel.UpdateUsageStatistics(client, usageStatsXml);
        }
        
        public void SaveRouteServiceRules(Cytatra.VendSys.Model.SecurityInfo client, Cytatra.VendSys.Model.RouteServiceRuleModel rule) {
            base.Channel.SaveRouteServiceRules(client, rule);
        }
        
        public Cytatra.VendSys.Model.RouteServiceRuleModel GetRouteServiceRules(Cytatra.VendSys.Model.SecurityInfo client, int routeId) {
            return base.Channel.GetRouteServiceRules(client, routeId);
        }
        
        public System.Data.DataSet GetMachineProductAgingReport(Cytatra.VendSys.Model.SecurityInfo client, int regionId, int warehouseId, int routeId, int shelfLifeDaysThreshold) {
            return base.Channel.GetMachineProductAgingReport(client, regionId, warehouseId, routeId, shelfLifeDaysThreshold);
        }
        
        public System.Data.DataSet GetMachineInventoryTurnoverReport(Cytatra.VendSys.Model.SecurityInfo client, int warehouseId, int routeId, int accountId, System.DateTime fromDate, System.DateTime toDate, decimal targetInventoryTurns) {
            return base.Channel.GetMachineInventoryTurnoverReport(client, warehouseId, routeId, accountId, fromDate, toDate, targetInventoryTurns);
        }
        
        public System.Data.DataTable GetCashVarianceTypes(Cytatra.VendSys.Model.SecurityInfo client, bool includeInactive) {
            return base.Channel.GetCashVarianceTypes(client, includeInactive);
        }
        
        public System.Data.DataSet GetCashSummaryReport(Cytatra.VendSys.Model.SecurityInfo client, int warehouseId, System.DateTime fromDate, System.DateTime toDate, bool includeVending, bool includeMarkets, bool includeBillChangers, byte dateOption, int routeId) {
            return base.Channel.GetCashSummaryReport(client, warehouseId, fromDate, toDate, includeVending, includeMarkets, includeBillChangers, dateOption, routeId);
        }
        
        public int CreateServiceCall(Cytatra.VendSys.Model.SecurityInfo client, int serviceCallComplaintId, int serviceCallStatusId, System.Nullable<int> accountId, System.Nullable<int> assetId, System.DateTime incidentDate, string contactPerson, string contactPhoneNumber, string contactEmailAddress, string callReason, System.Nullable<int> userId_AssignedTo, System.Nullable<System.DateTime> followUpDateTime, string followUpNotes, System.Nullable<int> routeId_AssignedTo, bool billable, bool emailAccountContactUpdates, System.Nullable<int> priority) {
            return base.Channel.CreateServiceCall(client, serviceCallComplaintId, serviceCallStatusId, accountId, assetId, incidentDate, contactPerson, contactPhoneNumber, contactEmailAddress, callReason, userId_AssignedTo, followUpDateTime, followUpNotes, routeId_AssignedTo, billable, emailAccountContactUpdates, priority);
        }
        
        public int UpdateServiceCall(Cytatra.VendSys.Model.SecurityInfo client, int serviceCallId, System.Nullable<int> userId_AssignedTo, string notes, int serviceCallStatusId, System.Nullable<int> serviceCallCauseId, System.Nullable<int> serviceCallCorrectionId, System.Nullable<System.DateTime> followUpDateTime, string followUpNotes, bool followUpCompleted, System.Nullable<int> routeId_AssignedTo, bool billable, string productsXml, System.Nullable<int> assetId, bool emailAccountContactUpdates, System.Nullable<int> priority) {
            return base.Channel.UpdateServiceCall(client, serviceCallId, userId_AssignedTo, notes, serviceCallStatusId, serviceCallCauseId, serviceCallCorrectionId, followUpDateTime, followUpNotes, followUpCompleted, routeId_AssignedTo, billable, productsXml, assetId, emailAccountContactUpdates, priority);
        }
        
        public System.Data.DataSet GetServiceCalls(Cytatra.VendSys.Model.SecurityInfo client, bool myCallsOnly, bool openCallsOnly, System.Nullable<System.DateTime> historyFromDate, System.Nullable<System.DateTime> historyToDate, System.Nullable<int> serviceCallId, bool includePlannedCalls, System.Nullable<int> regionId, System.Nullable<int> warehouseId, int supervisorId) {
            return base.Channel.GetServiceCalls(client, myCallsOnly, openCallsOnly, historyFromDate, historyToDate, serviceCallId, includePlannedCalls, regionId, warehouseId, supervisorId);
        }
        
        public System.Data.DataSet GetServiceCallStatuses(Cytatra.VendSys.Model.SecurityInfo client) {
            return base.Channel.GetServiceCallStatuses(client);
        }
        
        public System.Data.DataSet GetServiceCallComplaints(Cytatra.VendSys.Model.SecurityInfo client, bool includeInactive) {
            return base.Channel.GetServiceCallComplaints(client, includeInactive);
        }
        
        public System.Data.DataSet GetServiceCallCauses(Cytatra.VendSys.Model.SecurityInfo client, int serviceCallComplaintId, bool includeInactive) {
            return base.Channel.GetServiceCallCauses(client, serviceCallComplaintId, includeInactive);
        }
        
        public System.Data.DataSet GetServiceCallCorrections(Cytatra.VendSys.Model.SecurityInfo client, int serviceCallCauseId, bool includeInactive) {
            return base.Channel.GetServiceCallCorrections(client, serviceCallCauseId, includeInactive);
        }
        
        public System.Data.DataSet GetServiceCallItemHistory(Cytatra.VendSys.Model.SecurityInfo client, int serviceCallId) {
            return base.Channel.GetServiceCallItemHistory(client, serviceCallId);
        }
        
        public System.Data.DataSet GetAccountContacts(Cytatra.VendSys.Model.SecurityInfo client, int accountId) {
            return base.Channel.GetAccountContacts(client, accountId);
        }
        
        public System.Data.DataSet GetUsersWithFlags(Cytatra.VendSys.Model.SecurityInfo client, bool isTechnician, bool includeNull, bool isRouteSupervisor, bool includeAll) {
            return base.Channel.GetUsersWithFlags(client, isTechnician, includeNull, isRouteSupervisor, includeAll);
        }
        
        public int SaveServiceCallComplaint(Cytatra.VendSys.Model.SecurityInfo client, int id, string description, bool active) {
            return base.Channel.SaveServiceCallComplaint(client, id, description, active);
        }
        
        public System.Data.DataSet GetPackages(Cytatra.VendSys.Model.SecurityInfo client, bool includeInactive) {
            return base.Channel.GetPackages(client, includeInactive);
        }
        
        public System.Data.DataTable GetPeriods(Cytatra.VendSys.Model.SecurityInfo client, bool includeOpenPeriod) {
            return base.Channel.GetPeriods(client, includeOpenPeriod);
        }
        
        public System.Data.DataTable GetPeriodsByType(Cytatra.VendSys.Model.SecurityInfo client, bool includeOpenPeriod, int periodType) {
            return base.Channel.GetPeriodsByType(client, includeOpenPeriod, periodType);
        }
        
        public System.Data.DataSet GetPlanogramOptimization(Cytatra.VendSys.Model.SecurityInfo client, int regionId, int warehouseId, int routeId, System.DateTime fromDate, System.DateTime toDate) {
            return base.Channel.GetPlanogramOptimization(client, regionId, warehouseId, routeId, fromDate, toDate);
        }
        
        public System.Data.DataSet GetPlanogramOptimizationDetail(Cytatra.VendSys.Model.SecurityInfo client, int assetId, bool onlyProductsInAccountCategory, bool onlyProductsInModelCategory, System.DateTime fromDate, System.DateTime toDate) {
            return base.Channel.GetPlanogramOptimizationDetail(client, assetId, onlyProductsInAccountCategory, onlyProductsInModelCategory, fromDate, toDate);
        }
        
        public System.Data.DataSet GetPreviousPeriod(Cytatra.VendSys.Model.SecurityInfo client, int periodType) {
            return base.Channel.GetPreviousPeriod(client, periodType);
        }
        
        public System.Data.DataSet GetPreviousWeeklyPeriod(Cytatra.VendSys.Model.SecurityInfo client) {
            return base.Channel.GetPreviousWeeklyPeriod(client);
        }
        
        public System.Data.DataSet GetPriceAnalysisReport(Cytatra.VendSys.Model.SecurityInfo client, int regionId, int warehouseId, int routeId, int productCategoryId, int productGroupId, bool includeVending, bool includeMarkets, int weeksSales) {
            return base.Channel.GetPriceAnalysisReport(client, regionId, warehouseId, routeId, productCategoryId, productGroupId, includeVending, includeMarkets, weeksSales);
        }
        
        public Cytatra.VendSys.Model.Product.ProductFormModel GetProduct(Cytatra.VendSys.Model.SecurityInfo client, int id) {
            return base.Channel.GetProduct(client, id);
        }
        
        public System.Data.DataSet GetProductCategories(Cytatra.VendSys.Model.SecurityInfo client, bool includeInactive, bool includeAll) {
            return base.Channel.GetProductCategories(client, includeInactive, includeAll);
        }
        
        public Cytatra.VendSys.Model.Product.ProductChildTableModel GetProductChildTables(Cytatra.VendSys.Model.SecurityInfo client) {
            return base.Channel.GetProductChildTables(client);
        }
        
        public System.Data.DataSet GetProductClasses(Cytatra.VendSys.Model.SecurityInfo client) {
            return base.Channel.GetProductClasses(client);
        }
        
        public System.Data.DataSet GetProductGroups(Cytatra.VendSys.Model.SecurityInfo client, bool includeInactive, bool includeAll, int productCategoryId) {
            return base.Channel.GetProductGroups(client, includeInactive, includeAll, productCategoryId);
        }
        
        public System.Collections.Generic.List<Cytatra.VendSys.Model.Product.ProductFamilyModel> GetProductFamilies(Cytatra.VendSys.Model.SecurityInfo client, bool includeInactive) {
            return base.Channel.GetProductFamilies(client, includeInactive);
        }
        
        public int SaveProductFamily(Cytatra.VendSys.Model.SecurityInfo client, Cytatra.VendSys.Model.Product.ProductFamilyModel productFamily) {
            return base.Channel.SaveProductFamily(client, productFamily);
        }
        
        public System.Data.DataSet GetProductGroupsByModel(Cytatra.VendSys.Model.SecurityInfo client, int modelId, bool returnSKUsOnly) {
            return base.Channel.GetProductGroupsByModel(client, modelId, returnSKUsOnly);
        }
        
        public System.Data.DataTable GetProducts(Cytatra.VendSys.Model.SecurityInfo client, bool includeInactive, bool productGroupsOnly, int warehouseId, bool includeProductFamilies, bool includeDescriptions, bool ocsProductsOnly, bool recipeIngredientOnly, bool recipeProductsOnly, bool includeAll) {
            return base.Channel.GetProducts(client, includeInactive, productGroupsOnly, warehouseId, includeProductFamilies, includeDescriptions, ocsProductsOnly, recipeIngredientOnly, recipeProductsOnly, includeAll);
        }
        
        public System.Data.DataSet GetProductSalesReport(Cytatra.VendSys.Model.SecurityInfo client, int regionId, int warehouseId, int routeId, int accountId, int assetId, System.DateTime fromDate, System.DateTime toDate, int groupBy, int salesOption) {
            return base.Channel.GetProductSalesReport(client, regionId, warehouseId, routeId, accountId, assetId, fromDate, toDate, groupBy, salesOption);
        }
        
        public System.Data.DataSet GetProductsByProductGroup(Cytatra.VendSys.Model.SecurityInfo client, int productGroupId, bool includeAll) {
            return base.Channel.GetProductsByProductGroup(client, productGroupId, includeAll);
        }
        
        public System.Data.DataSet GetProductsToAdd(Cytatra.VendSys.Model.SecurityInfo client, string productsXML, bool includeProductGroups, System.Nullable<int> warehouseId, bool ocsOnly, System.Nullable<int> supplierId) {
            return base.Channel.GetProductsToAdd(client, productsXML, includeProductGroups, warehouseId, ocsOnly, supplierId);
        }
        
        public System.Data.DataSet GetProposedTwelveWeekSchedules(Cytatra.VendSys.Model.SecurityInfo client, string xml) {
            return base.Channel.GetProposedTwelveWeekSchedules(client, xml);
        }
        
        public System.Data.DataSet GetPurchasingHistoryReport(Cytatra.VendSys.Model.SecurityInfo client, int regionId, int warehouseId, int supplierId, System.DateTime fromDate, System.DateTime toDate, bool showProductDetail, bool showInvoiceDetail, int brandId, int productId, int productCategoryId, int productGroupId, int parentBrandId, int paidOption, System.Nullable<System.DateTime> unpaidCutOffDate, bool showGlAccountDetail) {
            return base.Channel.GetPurchasingHistoryReport(client, regionId, warehouseId, supplierId, fromDate, toDate, showProductDetail, showInvoiceDetail, brandId, productId, productCategoryId, productGroupId, parentBrandId, paidOption, unpaidCutOffDate, showGlAccountDetail);
        }
        
        public System.Data.DataSet GetRegion(Cytatra.VendSys.Model.SecurityInfo client, int id) {
            return base.Channel.GetRegion(client, id);
        }
        
        public System.Data.DataSet GetRegions(Cytatra.VendSys.Model.SecurityInfo client, bool includeInactive, bool includeAll) {
            return base.Channel.GetRegions(client, includeInactive, includeAll);
        }
        
        public System.Data.DataSet GetRouteAssetRentalExport(Cytatra.VendSys.Model.SecurityInfo client, int exportBatchId, bool autoGenerateBatchNumber, string batchNumber, int regionId, int periodId) {
            return base.Channel.GetRouteAssetRentalExport(client, exportBatchId, autoGenerateBatchNumber, batchNumber, regionId, periodId);
        }
        
        public System.Data.DataSet GetRouteGPSTrackingInfo(Cytatra.VendSys.Model.SecurityInfo client, int regionId, int warehouseId, System.DateTime fromDate, System.Nullable<System.DateTime> toDate) {
            return base.Channel.GetRouteGPSTrackingInfo(client, regionId, warehouseId, fromDate, toDate);
        }
        
        public System.Data.DataSet GetRouteMachineInventoryReport(Cytatra.VendSys.Model.SecurityInfo client, int regionId, int warehouseId, int routeId, System.DateTime date) {
            return base.Channel.GetRouteMachineInventoryReport(client, regionId, warehouseId, routeId, date);
        }
        
        public Cytatra.VendSys.Model.RouteMapDataModel GetRouteMapData(Cytatra.VendSys.Model.SecurityInfo client, int regionId, int warehouseId, System.DateTime fromDate, int includeOption) {
            return base.Channel.GetRouteMapData(client, regionId, warehouseId, fromDate, includeOption);
        }
        
        public System.Data.DataSet GetRoutePlanner(Cytatra.VendSys.Model.SecurityInfo client, int regionId, int warehouseId, int routeId, System.DateTime fromDate, System.DateTime toDate, int displayOption, bool includeBillChangers) {
            return base.Channel.GetRoutePlanner(client, regionId, warehouseId, routeId, fromDate, toDate, displayOption, includeBillChangers);
        }
        
        public System.Data.DataSet GetRouteReconciliation(Cytatra.VendSys.Model.SecurityInfo client, int periodId, int regionId, int warehouseId, int routeId, System.DateTime toDate, int periodType, bool groupByRoute, bool includeUnconfirmedTransactions) {
            return base.Channel.GetRouteReconciliation(client, periodId, regionId, warehouseId, routeId, toDate, periodType, groupByRoute, includeUnconfirmedTransactions);
        }
        
        public System.Data.DataSet GetRouteReconciliationDetail(Cytatra.VendSys.Model.SecurityInfo client, int periodId, int regionId, int warehouseId, int routeId, System.DateTime toDate, int periodType, int productId, bool includeUnconfirmedTransactions) {
            return base.Channel.GetRouteReconciliationDetail(client, periodId, regionId, warehouseId, routeId, toDate, periodType, productId, includeUnconfirmedTransactions);
        }
        
        public System.Data.DataSet GetRouteResultsReviewReport(Cytatra.VendSys.Model.SecurityInfo client, int warehouseId, System.DateTime fromDate, System.DateTime toDate, int regionId) {
            return base.Channel.GetRouteResultsReviewReport(client, warehouseId, fromDate, toDate, regionId);
        }
        
        public System.Data.DataSet GetRouteRoyaltyExport(Cytatra.VendSys.Model.SecurityInfo client, int exportBatchId, bool autoGenerateBatchNumber, string batchNumber, int regionId, int periodId) {
            return base.Channel.GetRouteRoyaltyExport(client, exportBatchId, autoGenerateBatchNumber, batchNumber, regionId, periodId);
        }
        
        public System.Data.DataTable GetRoutesByAccount(Cytatra.VendSys.Model.SecurityInfo client, int accountId, bool includeInactive) {
            return base.Channel.GetRoutesByAccount(client, accountId, includeInactive);
        }
        
        public System.Data.DataTable GetRoutesByRegion(Cytatra.VendSys.Model.SecurityInfo client, int regionId, bool includeInactive, bool includeAll, bool includeNullRow) {
            return base.Channel.GetRoutesByRegion(client, regionId, includeInactive, includeAll, includeNullRow);
        }
        
        public System.Data.DataTable GetRoutesByRegionWarehouse(Cytatra.VendSys.Model.SecurityInfo client, int regionId, int warehouseId, bool includeInactive, bool includeAll, bool includeNullRow, bool includeWarehouseOnly) {
            return base.Channel.GetRoutesByRegionWarehouse(client, regionId, warehouseId, includeInactive, includeAll, includeNullRow, includeWarehouseOnly);
        }
        
        public System.Data.DataSet GetRoutesByWarehouse(Cytatra.VendSys.Model.SecurityInfo client, int warehouseId, bool includeInactive, bool includeAll) {
            return base.Channel.GetRoutesByWarehouse(client, warehouseId, includeInactive, includeAll);
        }
        
        public System.Data.DataSet GetSalesInvoiceHistoryReport(Cytatra.VendSys.Model.SecurityInfo client, int regionId, int warehouseId, int customerId, System.DateTime fromDate, System.DateTime toDate, bool showProductDetail, bool showInvoiceDetail, int salesRepId, bool groupByRoute, int productGroupId) {
            return base.Channel.GetSalesInvoiceHistoryReport(client, regionId, warehouseId, customerId, fromDate, toDate, showProductDetail, showInvoiceDetail, salesRepId, groupByRoute, productGroupId);
        }
        
        public System.Data.DataSet GetSalesTaxReport(Cytatra.VendSys.Model.SecurityInfo client, int regionId, int warehouseId, int accountId, System.DateTime fromDate, System.DateTime toDate, int routeId, int orderBy, string state, string taxfilter, bool includeVending, bool includeMarkets, bool includeOCS) {
            return base.Channel.GetSalesTaxReport(client, regionId, warehouseId, accountId, fromDate, toDate, routeId, orderBy, state, taxfilter, includeVending, includeMarkets, includeOCS);
        }
        
        public System.Data.DataSet GetSelectionMatrices(Cytatra.VendSys.Model.SecurityInfo client) {
            return base.Channel.GetSelectionMatrices(client);
        }
        
        public System.Data.DataTable GetSelectionsForModel(Cytatra.VendSys.Model.SecurityInfo client, int modelId) {
            return base.Channel.GetSelectionsForModel(client, modelId);
        }
        
        public System.Data.DataSet GetServiceAdjustment(Cytatra.VendSys.Model.SecurityInfo client, int restockId) {
            return base.Channel.GetServiceAdjustment(client, restockId);
        }
        
        public System.Data.DataSet GetServiceAdjustments(Cytatra.VendSys.Model.SecurityInfo client, int routeId) {
            return base.Channel.GetServiceAdjustments(client, routeId);
        }
        
        public System.Data.DataSet GetServiceCardDetailReport(Cytatra.VendSys.Model.SecurityInfo client, int regionId, int warehouseId, int routeId, System.DateTime fromDate, System.DateTime toDate, int includeOption, int restockId) {
            return base.Channel.GetServiceCardDetailReport(client, regionId, warehouseId, routeId, fromDate, toDate, includeOption, restockId);
        }
        
        public System.Data.DataSet GetServiceCardReport(Cytatra.VendSys.Model.SecurityInfo client, int regionId, int warehouseId, int routeId, int includeOption, System.DateTime fromDate, System.DateTime toDate, int machineType) {
            return base.Channel.GetServiceCardReport(client, regionId, warehouseId, routeId, includeOption, fromDate, toDate, machineType);
        }
        
        public System.Data.DataSet GetServiceCash(Cytatra.VendSys.Model.SecurityInfo client, int routeId, System.DateTime serviceDate, System.DateTime toDate) {
            return base.Channel.GetServiceCash(client, routeId, serviceDate, toDate);
        }
        
        public System.Data.DataSet GetServiceDetail(Cytatra.VendSys.Model.SecurityInfo client, int assetId) {
            return base.Channel.GetServiceDetail(client, assetId);
        }
        
        public System.Data.DataSet GetServiceMachine(out int newRestockId, Cytatra.VendSys.Model.SecurityInfo client, int assetId, System.Nullable<int> restockId, int restockTypeId, System.Nullable<System.DateTime> serviceDate, bool createNew, bool returnReportActions, bool returnAccountInfo, bool returnMessages, bool returnHistory, bool returnDetail, int visitNumber, System.Nullable<int> serviceRouteId) {
            return base.Channel.GetServiceMachine(out newRestockId, client, assetId, restockId, restockTypeId, serviceDate, createNew, returnReportActions, returnAccountInfo, returnMessages, returnHistory, returnDetail, visitNumber, serviceRouteId);
        }
        
        public System.Data.DataSet GetServiceMachineByRestockId(Cytatra.VendSys.Model.SecurityInfo client, int restockId) {
            return base.Channel.GetServiceMachineByRestockId(client, restockId);
        }
        
        public System.Data.DataSet GetServiceMachineDetail(Cytatra.VendSys.Model.SecurityInfo client, int assetId, int restockId) {
            return base.Channel.GetServiceMachineDetail(client, assetId, restockId);
        }
        
        public Cytatra.VendSys.Model.MachineServiceAlertModel GetServiceMachineAlerts(Cytatra.VendSys.Model.SecurityInfo client, int assetId, System.DateTime serviceDate) {
            return base.Channel.GetServiceMachineAlerts(client, assetId, serviceDate);
        }
        
        public System.Data.DataSet GetServiceMachines(Cytatra.VendSys.Model.SecurityInfo client, int regionId, int warehouseId, int routeId, System.DateTime serviceDate, bool dynamicScheduling) {
            return base.Channel.GetServiceMachines(client, regionId, warehouseId, routeId, serviceDate, dynamicScheduling);
        }
        
        public System.Data.DataSet GetServicesForRoute(Cytatra.VendSys.Model.SecurityInfo client, int routeId, System.DateTime scheduleDate) {
            return base.Channel.GetServicesForRoute(client, routeId, scheduleDate);
        }
        
        public System.Data.DataSet GetServiceTaskModelCategories(Cytatra.VendSys.Model.SecurityInfo client) {
            return base.Channel.GetServiceTaskModelCategories(client);
        }
        
        public System.Data.DataSet GetServiceTasks(Cytatra.VendSys.Model.SecurityInfo client, bool includeInactive) {
            return base.Channel.GetServiceTasks(client, includeInactive);
        }
        
        public System.Data.DataSet GetServiceTasksForModel(Cytatra.VendSys.Model.SecurityInfo client, int modelId, int modelCategoryId) {
            return base.Channel.GetServiceTasksForModel(client, modelId, modelCategoryId);
        }
        
        public System.Data.DataSet GetStates(Cytatra.VendSys.Model.SecurityInfo client, bool includeAll) {
            return base.Channel.GetStates(client, includeAll);
        }
        
        public System.Data.DataTable GetStockCountDates(Cytatra.VendSys.Model.SecurityInfo client, int periodId, int transferTypeId, int warehouseId, int routeId) {
            return base.Channel.GetStockCountDates(client, periodId, transferTypeId, warehouseId, routeId);
        }
        
        public System.Data.DataSet GetStockCountReport(Cytatra.VendSys.Model.SecurityInfo client, int warehouseId, int routeId, int transferTypeId) {
            return base.Channel.GetStockCountReport(client, warehouseId, routeId, transferTypeId);
        }
        
        public System.Data.DataSet GetStockCountVarianceReport(Cytatra.VendSys.Model.SecurityInfo client, int warehouseId, int routeId, System.DateTime date, int transferTypeId, int warehouseSectionId, int minimumVariance) {
            return base.Channel.GetStockCountVarianceReport(client, warehouseId, routeId, date, transferTypeId, warehouseSectionId, minimumVariance);
        }
        
        public System.Data.DataSet GetAccountSubsidyReport(Cytatra.VendSys.Model.SecurityInfo client, int regionId, int accountId, System.DateTime fromDate, System.DateTime toDate, bool groupByVisit, int groupByOption) {
            return base.Channel.GetAccountSubsidyReport(client, regionId, accountId, fromDate, toDate, groupByVisit, groupByOption);
        }
        
        public bool GetSupplierInvoiceNumberExists(Cytatra.VendSys.Model.SecurityInfo client, int transferId, string invoiceNumber, int transferTypeId, int supplierId) {
            return base.Channel.GetSupplierInvoiceNumberExists(client, transferId, invoiceNumber, transferTypeId, supplierId);
        }
        
        public System.Data.DataSet GetSupplierProducts(Cytatra.VendSys.Model.SecurityInfo client, int warehouseId, int supplierId, int productCategoryId, int productGroupId) {
            return base.Channel.GetSupplierProducts(client, warehouseId, supplierId, productCategoryId, productGroupId);
        }
        
        public System.Data.DataTable GetSuppliers(Cytatra.VendSys.Model.SecurityInfo client, int warehouseId, int regionId, bool includeInactive, bool includeNullRow, bool includeAll) {
            return base.Channel.GetSuppliers(client, warehouseId, regionId, includeInactive, includeNullRow, includeAll);
        }
        
        public System.Data.DataSet GetSuppliersDetails(Cytatra.VendSys.Model.SecurityInfo client, bool includeInactive) {
            return base.Channel.GetSuppliersDetails(client, includeInactive);
        }
        
        public System.Collections.Generic.List<Cytatra.VendSys.Model.Inventory.SupplierWarehouseModel> GetSupplierWarehouses(Cytatra.VendSys.Model.SecurityInfo client, int id) {
            return base.Channel.GetSupplierWarehouses(client, id);
        }
        
        public System.Data.DataSet GetTaxCodes(Cytatra.VendSys.Model.SecurityInfo client, int regionId, bool includeInactive) {
            return base.Channel.GetTaxCodes(client, regionId, includeInactive);
        }
        
        public System.Data.DataSet GetTimeZones(Cytatra.VendSys.Model.SecurityInfo client) {
            return base.Channel.GetTimeZones(client);
        }
        
        public System.Data.DataSet GetTransactionListingReport(Cytatra.VendSys.Model.SecurityInfo client, int regionId, int warehouseId, int transferTypeId, System.DateTime toDate, int groupBy, System.DateTime fromDate, bool includeDeletedTransactions) {
            return base.Channel.GetTransactionListingReport(client, regionId, warehouseId, transferTypeId, toDate, groupBy, fromDate, includeDeletedTransactions);
        }
        
        public System.Data.DataTable GetTransferTypes(Cytatra.VendSys.Model.SecurityInfo client, bool includeAll, bool canBeConfirmedOnly) {
            return base.Channel.GetTransferTypes(client, includeAll, canBeConfirmedOnly);
        }
        
        public System.Data.DataSet GetUnitsOfMeasure(Cytatra.VendSys.Model.SecurityInfo client) {
            return base.Channel.GetUnitsOfMeasure(client);
        }
        
        public System.Data.DataSet GetUsers(Cytatra.VendSys.Model.SecurityInfo client, bool includeInactive) {
            return base.Channel.GetUsers(client, includeInactive);
        }
        
        public System.Data.DataSet GetUser(Cytatra.VendSys.Model.SecurityInfo client, int userId) {
            return base.Channel.GetUser(client, userId);
        }
        
        public System.DateTime GetUserTime(Cytatra.VendSys.Model.SecurityInfo client) {
            return base.Channel.GetUserTime(client);
        }
        
        public System.Data.DataSet GetWarehouseAdjustmentReport(Cytatra.VendSys.Model.SecurityInfo client, int regionId, int warehouseId, int invGLCodeId, int includeOption, System.DateTime fromDate, System.DateTime toDate) {
            return base.Channel.GetWarehouseAdjustmentReport(client, regionId, warehouseId, invGLCodeId, includeOption, fromDate, toDate);
        }
        
        public System.Data.DataSet GetWarehouseInvTransfer(Cytatra.VendSys.Model.SecurityInfo client, int invTransferId, int transferTypeId, int warehouseId, int supplierId, int accountId, bool supplierProductsOnly, bool orderProductsOnly, int orderId) {
            return base.Channel.GetWarehouseInvTransfer(client, invTransferId, transferTypeId, warehouseId, supplierId, accountId, supplierProductsOnly, orderProductsOnly, orderId);
        }
        
        public System.Data.DataSet GetWarehouseProducts(Cytatra.VendSys.Model.SecurityInfo client, int warehouseId, int productCategoryId, int productGroupId, int nutritionalGroupId, bool onlyUsdaCompliantProducts, bool onlyFitPickSelectProducts) {
            return base.Channel.GetWarehouseProducts(client, warehouseId, productCategoryId, productGroupId, nutritionalGroupId, onlyUsdaCompliantProducts, onlyFitPickSelectProducts);
        }
        
        public System.Data.DataSet GetWarehouseReconciliation(Cytatra.VendSys.Model.SecurityInfo client, int periodId, int regionId, int warehouseId, System.DateTime toDate, int periodType, int warehouseSectionId, int groupBy, bool includeUnconfirmedTransactions) {
            return base.Channel.GetWarehouseReconciliation(client, periodId, regionId, warehouseId, toDate, periodType, warehouseSectionId, groupBy, includeUnconfirmedTransactions);
        }
        
        public System.Data.DataSet GetWarehouseReconciliationDetails(Cytatra.VendSys.Model.SecurityInfo client, int regionId, int warehouseId, System.DateTime fromDate, System.DateTime toDate, int warehouseSectionId, int productId, decimal unitCost, bool includeUnconfirmedTransactions) {
            return base.Channel.GetWarehouseReconciliationDetails(client, regionId, warehouseId, fromDate, toDate, warehouseSectionId, productId, unitCost, includeUnconfirmedTransactions);
        }
        
        public System.Data.DataSet GetWarehouses(Cytatra.VendSys.Model.SecurityInfo client, int regionId, bool includeInactive, bool includeNullRow, bool includeAll) {
            return base.Channel.GetWarehouses(client, regionId, includeInactive, includeNullRow, includeAll);
        }
        
        public System.Data.DataSet GetWarehouseSections(Cytatra.VendSys.Model.SecurityInfo client, bool includeInactive, bool includeAll) {
            return base.Channel.GetWarehouseSections(client, includeInactive, includeAll);
        }
        
        public System.Data.DataSet GetWasteReconciliation(Cytatra.VendSys.Model.SecurityInfo client, int regionId, int warehouseId, int routeId, int periodId, System.DateTime fromDate, System.DateTime toDate, bool groupByRoute) {
            return base.Channel.GetWasteReconciliation(client, regionId, warehouseId, routeId, periodId, fromDate, toDate, groupByRoute);
        }
        
        public System.Data.DataSet GetWasteReconciliationDetail(Cytatra.VendSys.Model.SecurityInfo client, int regionId, int warehouseId, int routeId, int periodId, System.DateTime fromDate, System.DateTime toDate, int productId) {
            return base.Channel.GetWasteReconciliationDetail(client, regionId, warehouseId, routeId, periodId, fromDate, toDate, productId);
        }
        
        public System.Data.DataTable LightSpeed_GetRestockDetails(Cytatra.VendSys.Model.SecurityInfo client, int restockId) {
            return base.Channel.LightSpeed_GetRestockDetails(client, restockId);
        }
        
        public System.Data.DataTable LightSpeed_GetRestocks(Cytatra.VendSys.Model.SecurityInfo client, int routeId, System.DateTime serviceDate) {
            return base.Channel.LightSpeed_GetRestocks(client, routeId, serviceDate);
        }
        
        public bool IsOnline(Cytatra.VendSys.Model.SecurityInfo client) {
            return base.Channel.IsOnline(client);
        }
        
        public Cytatra.VendSys.Model.CloseFinancialPeriodResultModel CloseFinancialPeriod(Cytatra.VendSys.Model.SecurityInfo client, System.DateTime toDate, string description, System.DateTime fromDate, int periodType, System.Nullable<int> nextStep) {
            return base.Channel.CloseFinancialPeriod(client, toDate, description, fromDate, periodType, nextStep);
        }
        
        public void CloseWarehousePurchaseOrder(Cytatra.VendSys.Model.SecurityInfo client, int invTransferId) {
            base.Channel.CloseWarehousePurchaseOrder(client, invTransferId);
        }
        
        public void DeleteAppRole(Cytatra.VendSys.Model.SecurityInfo client, int appRoleId) {
            base.Channel.DeleteAppRole(client, appRoleId);
        }
        
        public void DeleteLastPeriod(Cytatra.VendSys.Model.SecurityInfo client, int periodId) {
            base.Channel.DeleteLastPeriod(client, periodId);
        }
        
        public void DeleteMachineLanes(Cytatra.VendSys.Model.SecurityInfo client, int assetId) {
            base.Channel.DeleteMachineLanes(client, assetId);
        }
        
        public int DeleteRestock(Cytatra.VendSys.Model.SecurityInfo client, int restockId) {
            return base.Channel.DeleteRestock(client, restockId);
        }
        
        public Cytatra.VendSys.Model.Responses.DoLoginResponse DoLogin(Cytatra.VendSys.Model.SecurityInfo client, string userName, string passwordHash, string version) {
            return base.Channel.DoLogin(client, userName, passwordHash, version);
        }
        
        public Cytatra.VendSys.Model.Responses.DoLoginMigrationResponse DoLoginMigration(Cytatra.VendSys.Model.SecurityInfo client, Cytatra.VendSys.Model.Requests.DoLoginMigrationRequest request) {
            return base.Channel.DoLoginMigration(client, request);
        }
        
        public Cytatra.VendSys.Model.Responses.SendVerificationEmailResponse SendVerificationEmail(Cytatra.VendSys.Model.SecurityInfo client, string emailAddress) {
            return base.Channel.SendVerificationEmail(client, emailAddress);
        }
        
        public void DoLogout(Cytatra.VendSys.Model.SecurityInfo client) {
            base.Channel.DoLogout(client);
        }
        
        public System.Data.DataSet DoVendsysRouteLogin(Cytatra.VendSys.Model.SecurityInfo client, int routeId, string PIN) {
            return base.Channel.DoVendsysRouteLogin(client, routeId, PIN);
        }
        
        public System.Data.DataSet ExecuteCustomReport(Cytatra.VendSys.Model.SecurityInfo client, string storedProcedureName, System.Collections.Generic.Dictionary<string, object> parameters) {
            return base.Channel.ExecuteCustomReport(client, storedProcedureName, parameters);
        }
        
        public System.Data.DataSet GetAccount(Cytatra.VendSys.Model.SecurityInfo client, int id) {
            return base.Channel.GetAccount(client, id);
        }
        
        public System.Data.DataSet GetAccountAddress(Cytatra.VendSys.Model.SecurityInfo client, int accountId) {
            return base.Channel.GetAccountAddress(client, accountId);
        }
        
        public System.Data.DataSet GetAccountAssets(Cytatra.VendSys.Model.SecurityInfo client, int accountId) {
            return base.Channel.GetAccountAssets(client, accountId);
        }
        
        public System.Data.DataSet GetAccountCategories(Cytatra.VendSys.Model.SecurityInfo client, bool includeInactive, bool includeNullRow, bool includeAll) {
            return base.Channel.GetAccountCategories(client, includeInactive, includeNullRow, includeAll);
        }
        
        public System.Data.DataSet GetAccountClosedDays(Cytatra.VendSys.Model.SecurityInfo client, int regionId, int warehouseId, int routeId, bool dateRangeOnly, System.DateTime fromDate, System.DateTime toDate) {
            return base.Channel.GetAccountClosedDays(client, regionId, warehouseId, routeId, dateRangeOnly, fromDate, toDate);
        }
        
        public System.Data.DataSet GetAccountGroupProducts(Cytatra.VendSys.Model.SecurityInfo client, int accountPricingGroupId, int warehouseId) {
            return base.Channel.GetAccountGroupProducts(client, accountPricingGroupId, warehouseId);
        }
        
        public System.Data.DataSet GetAccountPricingGroups(Cytatra.VendSys.Model.SecurityInfo client, bool includeAll, bool includeInactive) {
            return base.Channel.GetAccountPricingGroups(client, includeAll, includeInactive);
        }
        
        public System.Data.DataSet GetAccountReviewReport(Cytatra.VendSys.Model.SecurityInfo client, int regionId, int accountId, int warehouseId, int routeId, System.DateTime fromDate, System.DateTime toDate, bool groupByRoute, int routeSupervisorId, bool includeVending, bool includeMarkets, bool includeOcs) {
            return base.Channel.GetAccountReviewReport(client, regionId, accountId, warehouseId, routeId, fromDate, toDate, groupByRoute, routeSupervisorId, includeVending, includeMarkets, includeOcs);
        }
        
        public System.Data.DataTable GetAccounts(Cytatra.VendSys.Model.SecurityInfo client, bool includeInactive, bool includeNullRow) {
            return base.Channel.GetAccounts(client, includeInactive, includeNullRow);
        }
        
        public System.Data.DataTable GetAccountsByWarehouse(Cytatra.VendSys.Model.SecurityInfo client, bool includeInactive, bool includeNullRow, int warehouseId, bool onlyCustomers) {
            return base.Channel.GetAccountsByWarehouse(client, includeInactive, includeNullRow, warehouseId, onlyCustomers);
        }
        
        public System.Data.DataTable GetAccountsByRegion(Cytatra.VendSys.Model.SecurityInfo client, int regionId, bool includeInactive, bool includeAll, bool includeNullRow, bool onlyCustomers, bool onlyFood) {
            return base.Channel.GetAccountsByRegion(client, regionId, includeInactive, includeAll, includeNullRow, onlyCustomers, onlyFood);
        }
        
        public System.Data.DataSet GetAppRolePermissions(Cytatra.VendSys.Model.SecurityInfo client, int appRoleId) {
            return base.Channel.GetAppRolePermissions(client, appRoleId);
        }
        
        public System.Data.DataSet GetAppRoles(Cytatra.VendSys.Model.SecurityInfo client) {
            return base.Channel.GetAppRoles(client);
        }
        
        public System.Data.DataSet GetAsset(Cytatra.VendSys.Model.SecurityInfo client, int id) {
            return base.Channel.GetAsset(client, id);
        }
        
        public System.Data.DataSet GetAssetListingReport(Cytatra.VendSys.Model.SecurityInfo client, int regionId, int routeId, int warehouseId) {
            return base.Channel.GetAssetListingReport(client, regionId, routeId, warehouseId);
        }
        
        public System.Data.DataSet GetAssetOwners(Cytatra.VendSys.Model.SecurityInfo client, bool includeInactive) {
            return base.Channel.GetAssetOwners(client, includeInactive);
        }
        
        public System.Data.DataTable GetAssetsByRoute(Cytatra.VendSys.Model.SecurityInfo client, int routeId, bool includeInactive, bool onlyRemoteMonitored, bool includeAll) {
            return base.Channel.GetAssetsByRoute(client, routeId, includeInactive, onlyRemoteMonitored, includeAll);
        }
        
        public System.Data.DataTable GetAssetsByRouteAccount(Cytatra.VendSys.Model.SecurityInfo client, int routeId, bool includeInactive, bool onlyRemoteMonitored, bool includeAll, int accountId, bool onlyAssetsWithMenu, System.Nullable<int> locationId) {
            return base.Channel.GetAssetsByRouteAccount(client, routeId, includeInactive, onlyRemoteMonitored, includeAll, accountId, onlyAssetsWithMenu, locationId);
        }
        
        public System.Data.DataSet GetAssetsToCopy(Cytatra.VendSys.Model.SecurityInfo client, int assetId, int modelCategoryId, int planogramType, bool isMicromarket) {
            return base.Channel.GetAssetsToCopy(client, assetId, modelCategoryId, planogramType, isMicromarket);
        }
        
        public System.Data.DataSet GetCashBagAuditReport(Cytatra.VendSys.Model.SecurityInfo client, int regionId, int warehouseId, int routeId, int bagNumber, System.DateTime fromDate, System.DateTime toDate) {
            return base.Channel.GetCashBagAuditReport(client, regionId, warehouseId, routeId, bagNumber, fromDate, toDate);
        }
        
        public System.Data.DataTable GetCashBags(Cytatra.VendSys.Model.SecurityInfo client, int routeId, bool includeInactive, bool includeAll) {
            return base.Channel.GetCashBags(client, routeId, includeInactive, includeAll);
        }
        
        public System.Data.DataSet GetCashCollectionReport(Cytatra.VendSys.Model.SecurityInfo client, int regionId, int routeId, System.DateTime fromDate, System.DateTime toDate) {
            return base.Channel.GetCashCollectionReport(client, regionId, routeId, fromDate, toDate);
        }
        
        public System.Data.DataSet GetCashHoldingReport(Cytatra.VendSys.Model.SecurityInfo client, int warehouseId, int routeId) {
            return base.Channel.GetCashHoldingReport(client, warehouseId, routeId);
        }
        
        public System.Data.DataSet GetCashVarianceDetailReport(Cytatra.VendSys.Model.SecurityInfo client, int regionId, int warehouseId, int routeId, System.DateTime from, System.DateTime to, bool includeVending, bool includeMarkets, bool includeBillChangers, int accountId, int assetId, decimal minimumVariance, int routeSupervisorUserId, bool summaryView, decimal maximumVariance) {
            return base.Channel.GetCashVarianceDetailReport(client, regionId, warehouseId, routeId, from, to, includeVending, includeMarkets, includeBillChangers, accountId, assetId, minimumVariance, routeSupervisorUserId, summaryView, maximumVariance);
        }
        
        public System.Data.DataSet GetCashVarianceReport(Cytatra.VendSys.Model.SecurityInfo client, int regionId, int warehouseId, int routeId, int accountId, System.DateTime fromDate, System.DateTime toDate, bool includeVending, bool includeMarkets, bool includeBillChangers, int assetId, int routeSupervisorUserId, decimal minimumVariance, decimal maximumVariance) {
            return base.Channel.GetCashVarianceReport(client, regionId, warehouseId, routeId, accountId, fromDate, toDate, includeVending, includeMarkets, includeBillChangers, assetId, routeSupervisorUserId, minimumVariance, maximumVariance);
        }
        
        public System.Data.DataSet GetClasses(Cytatra.VendSys.Model.SecurityInfo client) {
            return base.Channel.GetClasses(client);
        }
        
        public Cytatra.VendSys.Model.Commission.CommissionModel GetCommissionByAccount(Cytatra.VendSys.Model.SecurityInfo client, int accountId) {
            return base.Channel.GetCommissionByAccount(client, accountId);
        }
        
        public Cytatra.VendSys.Model.Commission.CommissionModel GetCommissionById(Cytatra.VendSys.Model.SecurityInfo client, int commissionId, System.Nullable<int> accountId) {
            return base.Channel.GetCommissionById(client, commissionId, accountId);
        }
        
        public System.Data.DataSet GetCommissionExport(Cytatra.VendSys.Model.SecurityInfo client, int exportBatchId, bool autoGenerateBatchNumber, string batchNumber, int regionId, int periodId, System.Nullable<int> warehouseId) {
            return base.Channel.GetCommissionExport(client, exportBatchId, autoGenerateBatchNumber, batchNumber, regionId, periodId, warehouseId);
        }
        
        public System.Data.DataSet GetCommissionManagement(Cytatra.VendSys.Model.SecurityInfo client, int regionId, System.Nullable<int> warehouseId, int accountId, System.Nullable<int> commissionGroupId, int optionPayableType, int includeOption) {
            return base.Channel.GetCommissionManagement(client, regionId, warehouseId, accountId, commissionGroupId, optionPayableType, includeOption);
        }
        
        public System.Data.DataSet GetCommissionReport(Cytatra.VendSys.Model.SecurityInfo client, Cytatra.VendSys.Model.Requests.GetCommissionReportRequest request) {
            return base.Channel.GetCommissionReport(client, request);
        }
        
        public System.Data.DataSet GetCompanyInfo(Cytatra.VendSys.Model.SecurityInfo client) {
            return base.Channel.GetCompanyInfo(client);
        }
        
        public System.Data.DataSet GetConnectionFaults(Cytatra.VendSys.Model.SecurityInfo client, System.DateTime connectDate, int assetId) {
            return base.Channel.GetConnectionFaults(client, connectDate, assetId);
        }
        
        public System.Data.DataSet GetConnectionGridReport(Cytatra.VendSys.Model.SecurityInfo client, int regionId, int routeId, System.DateTime fromDate, System.DateTime toDate) {
            return base.Channel.GetConnectionGridReport(client, regionId, routeId, fromDate, toDate);
        }
        
        public System.Data.DataSet GetConnectionLog(Cytatra.VendSys.Model.SecurityInfo client, int routeId, int assetId, System.DateTime fromDate, System.DateTime toDate) {
            return base.Channel.GetConnectionLog(client, routeId, assetId, fromDate, toDate);
        }
        
        public System.Data.DataSet GetConnectionSales(Cytatra.VendSys.Model.SecurityInfo client, int assetId, System.DateTime connectDate) {
            return base.Channel.GetConnectionSales(client, assetId, connectDate);
        }
        
        public System.Data.DataSet GetContainers(Cytatra.VendSys.Model.SecurityInfo client) {
            return base.Channel.GetContainers(client);
        }
        
        public System.Data.DataSet GetCopiedPlanogram(Cytatra.VendSys.Model.SecurityInfo client, int assetId, int accountCategoryId, int modelId, int warehouseId, int planogramType) {
            return base.Channel.GetCopiedPlanogram(client, assetId, accountCategoryId, modelId, warehouseId, planogramType);
        }
        
        public System.Data.DataSet GetCustomReports(Cytatra.VendSys.Model.SecurityInfo client) {
            return base.Channel.GetCustomReports(client);
        }
        
        public System.Data.DataSet GetCustomSalesReport(Cytatra.VendSys.Model.SecurityInfo client, Cytatra.VendSys.Model.Requests.GetCustomSalesReportRequest request) {
            return base.Channel.GetCustomSalesReport(client, request);
        }
        
        public System.Data.DataSet GetDataQueryReport(Cytatra.VendSys.Model.SecurityInfo client, int regionId, int warehouseId, int routeId, int queryType, bool includeInactive, int assetStatusId) {
            return base.Channel.GetDataQueryReport(client, regionId, warehouseId, routeId, queryType, includeInactive, assetStatusId);
        }
        
        public System.Data.DataSet GetDefaultPlanogram(Cytatra.VendSys.Model.SecurityInfo client, int accountCategoryId, int modelId, int warehouseId) {
            return base.Channel.GetDefaultPlanogram(client, accountCategoryId, modelId, warehouseId);
        }
        
        public System.Data.DataSet GetDefaultPlanograms(Cytatra.VendSys.Model.SecurityInfo client, int accountCategoryId, int modelId, int warehouseId, int modelCategoryId, bool showAllDefaults) {
            return base.Channel.GetDefaultPlanograms(client, accountCategoryId, modelId, warehouseId, modelCategoryId, showAllDefaults);
        }
        
        public System.Data.DataTable GetExportBatches(Cytatra.VendSys.Model.SecurityInfo client, int exportTypeId, int regionId, int warehouseId, int periodId) {
            return base.Channel.GetExportBatches(client, exportTypeId, regionId, warehouseId, periodId);
        }
        
        public System.Data.DataSet GetFinancialPeriods(Cytatra.VendSys.Model.SecurityInfo client, System.DateTime fromDate, Cytatra.VendSys.Model.Enums.PeriodType periodType) {
            return base.Channel.GetFinancialPeriods(client, fromDate, periodType);
        }
        
        public System.Data.DataSet GetForecastingReviewReport(Cytatra.VendSys.Model.SecurityInfo client, int routeId, int assetId, System.DateTime fromDate, System.DateTime toDate, bool isExport) {
            return base.Channel.GetForecastingReviewReport(client, routeId, assetId, fromDate, toDate, isExport);
        }
        
        public System.Data.DataSet GetGeneralLedgerExport(Cytatra.VendSys.Model.SecurityInfo client, int exportBatchId, bool autoGenerateBatchNumber, string batchNumber, int regionId, int periodId) {
            return base.Channel.GetGeneralLedgerExport(client, exportBatchId, autoGenerateBatchNumber, batchNumber, regionId, periodId);
        }
        
        public System.Data.DataSet GetGLAccountRegions(Cytatra.VendSys.Model.SecurityInfo client, int regionId) {
            return base.Channel.GetGLAccountRegions(client, regionId);
        }
        
        public System.Data.DataSet GetHolidays(Cytatra.VendSys.Model.SecurityInfo client) {
            return base.Channel.GetHolidays(client);
        }
        
        public System.Data.DataTable GetInventoryTypes(Cytatra.VendSys.Model.SecurityInfo client) {
            return base.Channel.GetInventoryTypes(client);
        }
        
        public System.Data.DataSet GetInvGLCodeRegions(Cytatra.VendSys.Model.SecurityInfo client, int id) {
            return base.Channel.GetInvGLCodeRegions(client, id);
        }
        
        public System.Data.DataSet GetInvGLCodes(Cytatra.VendSys.Model.SecurityInfo client, bool includeInactive, bool includeAll) {
            return base.Channel.GetInvGLCodes(client, includeInactive, includeAll);
        }
        
        public Cytatra.VendSys.Model.Inventory.InvTransferModel GetInvTransferRequest(Cytatra.VendSys.Model.SecurityInfo client, Cytatra.VendSys.Model.Requests.GetInvTransferRequest request) {
            return base.Channel.GetInvTransferRequest(client, request);
        }
        
        public Cytatra.VendSys.Model.Responses.SaveInvTransferResponse SaveInvTransferRequest(Cytatra.VendSys.Model.SecurityInfo client, Cytatra.VendSys.Model.Requests.SaveInvTransferRequest request) {
            return base.Channel.SaveInvTransferRequest(client, request);
        }
        
        public System.Data.DataSet GetInvTransfer(Cytatra.VendSys.Model.SecurityInfo client, int Id, System.Nullable<int> transferTypeId, System.Nullable<int> routeId, System.Nullable<int> warehouseId, System.Nullable<int> accountId, System.Nullable<int> supplierId, bool supplierProductsOnly, System.Nullable<System.DateTime> date, bool orderProductsOnly, System.Nullable<int> orderId) {
            return base.Channel.GetInvTransfer(client, Id, transferTypeId, routeId, warehouseId, accountId, supplierId, supplierProductsOnly, date, orderProductsOnly, orderId);
        }
        
        public System.Data.DataSet GetMachineCashMeterEntry(Cytatra.VendSys.Model.SecurityInfo client, int routeId, System.DateTime meterReadDate) {
            return base.Channel.GetMachineCashMeterEntry(client, routeId, meterReadDate);
        }
        
        public System.Data.DataSet GetMachineMeterSalesReport(Cytatra.VendSys.Model.SecurityInfo client, int regionId, int warehouseId, int routeId, int accountId, System.DateTime fromDate, System.DateTime toDate) {
            return base.Channel.GetMachineMeterSalesReport(client, regionId, warehouseId, routeId, accountId, fromDate, toDate);
        }
        
        public System.Data.DataSet GetMachinePlanogramReview(Cytatra.VendSys.Model.SecurityInfo client, int assetId, System.DateTime fromDate, System.DateTime toDate) {
            return base.Channel.GetMachinePlanogramReview(client, assetId, fromDate, toDate);
        }
        
        public System.Data.DataSet GetMachineProductSalesAnalysis(Cytatra.VendSys.Model.SecurityInfo client, int regionId, int siteCategoryId, System.DateTime fromDate, System.DateTime toDate) {
            return base.Channel.GetMachineProductSalesAnalysis(client, regionId, siteCategoryId, fromDate, toDate);
        }
        
        public System.Data.DataSet GetMachineProfitReport(Cytatra.VendSys.Model.SecurityInfo client, int regionId, int routeId, System.DateTime fromDate, System.DateTime toDate) {
            return base.Channel.GetMachineProfitReport(client, regionId, routeId, fromDate, toDate);
        }
        
        public System.Data.DataSet GetMachineReconciliation(Cytatra.VendSys.Model.SecurityInfo client, int periodId, int regionId, int warehouseId, int routeId, System.DateTime toDate, int periodType, int reportBy, bool includeVending, bool includeMarkets) {
            return base.Channel.GetMachineReconciliation(client, periodId, regionId, warehouseId, routeId, toDate, periodType, reportBy, includeVending, includeMarkets);
        }
        
        public System.Data.DataSet GetMachineReconciliationDetails(Cytatra.VendSys.Model.SecurityInfo client, int periodId, int regionId, int warehouseId, int routeId, System.DateTime toDate, int periodType, int assetId, int productId) {
            return base.Channel.GetMachineReconciliationDetails(client, periodId, regionId, warehouseId, routeId, toDate, periodType, assetId, productId);
        }
        
        public System.Data.DataSet GetMachineSalesReport(Cytatra.VendSys.Model.SecurityInfo client, int assetId, System.DateTime fromDate, System.DateTime toDate, int interval) {
            return base.Channel.GetMachineSalesReport(client, assetId, fromDate, toDate, interval);
        }
        
        public System.Data.DataSet GetMachineScheduleReport(Cytatra.VendSys.Model.SecurityInfo client, int regionId, int warehouseId, int routeId, System.DateTime scheduleAsAt) {
            return base.Channel.GetMachineScheduleReport(client, regionId, warehouseId, routeId, scheduleAsAt);
        }
        
        public System.Data.DataSet GetMachineServiceDetailReport(Cytatra.VendSys.Model.SecurityInfo client, int assetId, System.DateTime fromDate, System.DateTime toDate) {
            return base.Channel.GetMachineServiceDetailReport(client, assetId, fromDate, toDate);
        }
        
        public System.Data.DataSet GetMachineVisitationReport(Cytatra.VendSys.Model.SecurityInfo client, int routeId, System.DateTime fromDate, System.DateTime toDate, int regionId, int warehouseId, byte includeOption) {
            return base.Channel.GetMachineVisitationReport(client, routeId, fromDate, toDate, regionId, warehouseId, includeOption);
        }
        
        public System.Data.DataSet GetMachineWasteReport(Cytatra.VendSys.Model.SecurityInfo client, int regionId, int warehouseId, int routeId, int accountId, int modelCategoryId, System.DateTime fromDate, System.DateTime toDate) {
            return base.Channel.GetMachineWasteReport(client, regionId, warehouseId, routeId, accountId, modelCategoryId, fromDate, toDate);
        }
        
        public System.Data.DataSet GetManufacturers(Cytatra.VendSys.Model.SecurityInfo client, bool includeInactive) {
            return base.Channel.GetManufacturers(client, includeInactive);
        }
        
        public System.Data.DataSet GetModelCategories(Cytatra.VendSys.Model.SecurityInfo client, bool includeAll, bool includeInactive) {
            return base.Channel.GetModelCategories(client, includeAll, includeInactive);
        }
        
        public System.Data.DataSet GetModelProductCategories(Cytatra.VendSys.Model.SecurityInfo client) {
            return base.Channel.GetModelProductCategories(client);
        }
        
        public System.Data.DataSet GetModels(Cytatra.VendSys.Model.SecurityInfo client, int manufacturerId, bool includeInactive, bool includeNullRow) {
            return base.Channel.GetModels(client, manufacturerId, includeInactive, includeNullRow);
        }
        
        public System.Data.DataSet GetOpenInvTransfers(Cytatra.VendSys.Model.SecurityInfo client, int regionId, int warehouseId, int transferTypeId, System.DateTime fromDate, System.DateTime toDate, bool includeConfirmed, bool includeUnconfirmed, bool includeExported, bool includeUnexported, bool includeDeleted, System.Nullable<int> supervisorId) {
            return base.Channel.GetOpenInvTransfers(client, regionId, warehouseId, transferTypeId, fromDate, toDate, includeConfirmed, includeUnconfirmed, includeExported, includeUnexported, includeDeleted, supervisorId);
        }
    }
}
