namespace Cytatra.VendSys.Core.Events
{
    /// <summary>
    /// All is value 0, the default for an unset EventType. Values are implicit, so inserting a
    /// member renumbers every later one, which matters if they are stored.
    /// </summary>
    public enum EventType
    {
        All,
        ServerFailover,
        EditAccount,
        EditAsset,
        EditRegion,
        EditWarehouse,
        EditRestockPolicy,
        EditRoute,
        EditCompanyInfo,
        EditProduct,
        EditTaxCode,
        EditWarehouseTransaction,
        EnterServiceCard,
        SendEmail,
        NewServiceCall,
        EditServiceCall,
        QueryCacheStatsUpdated,
        ShowAccountImport,
        ShowAssetImport,
        ShowProductImport,
        ShowMachineScheduleReport,
        CreatePurchaseOrder,
        EditWarehouseProducts,
        EditSupplierProducts,
        EditCustomerProducts,
        ShowCashVarianceDetail,
        ShowRestockForecastDetail,
        ShowServiceHistory,
        ShowAudit,
        EditFoodOrder,
        EditAccountSource,
        EditSalesRep,
        EditEmployee,
        EditPaymentTerms,
        EditConfirmed,
        EditLocation
    }
}
