/*
 * The enum has no [Flags] attribute, so 3 is a value of its own even though it equals 1 | 2.
 */
namespace Cytatra.VendSys.Model.Enums
{
    public enum InvoicingReportType
    {
        ByRoute = 1,
        ByPriceGroup = 2,
        ByRouteAndPriceGroup = 3
    }
}
