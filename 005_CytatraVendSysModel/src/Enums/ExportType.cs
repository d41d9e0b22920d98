namespace Cytatra.VendSys.Model.Enums
{
    /// <summary>
    /// Values start at 1 and each export kind keeps a fixed number; reordering changes stored
    /// meanings.
    /// </summary>
    public enum ExportType
    {
        GeneralLedger = 1,
        Commission = 2,
        PurchaseInvoice = 3,
        SalesInvoice = 4,
        RouteAssetRental = 5,
        RouteRoyalty = 6,
        PurchaseCredit = 7,
        SalesCredit = 8,
        AP_Transaction = 9,
        CommissionAllocation = Commission,
        CreditNote = 11,
        Dispatched = 12,
        GL_Transaction = GeneralLedger,
        GLCOA = 14,
        Journals = 15,
        LandedCost = 16,
        Payments = 17,
        PayTypes = 18,
        POAvailability = 19,
        Projects = 20,
        Purchase_CreditMemo = PurchaseCredit,
        Purchase_Invoice = PurchaseInvoice,
        PurchaseInvoices = PurchaseInvoice,
        PurchaseOrders = 24,
        Purchases = 25,
        PurchaseStatus = 26,
        Receipts = 27,
        Rejection = 28,
        Rental_Payables = 29,
        Rental_Receivables = 30,
        RouteAssetRentalAllocation = RouteAssetRental,
        RouteRoyaltyAllocation = RouteRoyalty,
        Sales = SalesInvoice,
        Sales_CreditMemo = SalesCredit,
        Sales_Invoice = SalesInvoice,
        SalesCreditNotes = SalesCredit,
        SalesCredits = SalesCredit,
        SalesInvoices = SalesInvoice,
        Vendors = 39,
    }
}
