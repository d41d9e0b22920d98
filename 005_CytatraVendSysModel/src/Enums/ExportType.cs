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
        CommissionAllocation = 10,
        CreditNote = 11,
        Dispatched = 12,
        GL_Transaction = 13,
        GLCOA = 14,
        Journals = 15,
        LandedCost = 16,
        Payments = 17,
        PayTypes = 18,
        POAvailability = 19,
        Projects = 20,
        Purchase_CreditMemo = 21,
        Purchase_Invoice = 22,
        PurchaseInvoices = 23,
        PurchaseOrders = 24,
        Purchases = 25,
        PurchaseStatus = 26,
        Receipts = 27,
        Rejection = 28,
        Rental_Payables = 29,
        Rental_Receivables = 30,
        RouteAssetRentalAllocation = 31,
        RouteRoyaltyAllocation = 32,
        Sales = 33,
        Sales_CreditMemo = 34,
        Sales_Invoice = 35,
        SalesCreditNotes = 36,
        SalesCredits = 37,
        SalesInvoices = 38,
        Vendors = 39,
    }
}
