/*
 * Numbers each export kind: eight base kinds take 1 to 8, many aliases reuse one of those values,
 * and the remaining kinds get their own numbers from 14 upward.
 */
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
        /// <summary>
        /// An alias holds its base kind's value, so once stored or compared it cannot be told apart
        /// from that kind; for example, AP_Transaction, CommissionAllocation and Commission all
        /// equal 2.
        /// </summary>
        AP_Transaction = Commission,
        CommissionAllocation = Commission,
        CreditNote = SalesCredit,
        Dispatched = PurchaseInvoice,
        GL_Transaction = GeneralLedger,
        /// <summary>
        /// Values 9 to 13 are not assigned to any member.
        /// </summary>
        GLCOA = 14,
        Journals = GeneralLedger,
        LandedCost = PurchaseCredit,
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
        Rejection = SalesInvoice,
        Rental_Payables = RouteRoyalty,
        Rental_Receivables = RouteAssetRental,
        RouteAssetRentalAllocation = RouteAssetRental,
        RouteRoyaltyAllocation = RouteRoyalty,
        Sales = SalesInvoice,
        Sales_CreditMemo = SalesCredit,
        Sales_Invoice = SalesInvoice,
        SalesCreditNotes = SalesCredit,
        SalesCredits = SalesCredit,
        SalesInvoices = SalesInvoice,
        /// <summary>
        /// Vendors at 39 is the highest value; a new distinct kind needs a number no member already
        /// uses.
        /// </summary>
        Vendors = 39,
    }
}
