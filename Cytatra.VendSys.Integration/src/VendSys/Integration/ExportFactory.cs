using Cytatra.VendSys.Integration.Exports;
using System.Collections.Generic;

namespace Cytatra.VendSys.Integration
{
    /// <summary>
    /// Creates a list of the batch <see cref="IExport"/> objects, the ones filled by GetExportData.
    /// </summary>
    public static class ExportFactory
    {
        public static ICollection<IExport> GetExports()
        {
            return new List<IExport>
            {
                new GeneralLedgerExport(),
                new CommissionExport(),
                new RouteRoyaltyExport(),
                new RouteAssetRentalExport()
            };
        }
    }
}
