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
    }
}
