using System;

namespace Cytatra.VendSys.Model.Requests
{
    /// <summary>
    /// Filters for the consolidated cash report; the three Include flags select which business
    /// lines contribute rows to the report.
    /// </summary>
    public class GetConsolidatedCashReportRequest
    {
        /// <summary>
        /// Get or set the region id to run report for
        /// Default is -1 to run for all
        /// </summary>
        public int RegionId { get; set; }

        /// <summary>
        /// Get or set the warehouse id to run report for
        /// Default is -1 to run for all
        /// </summary>
        public int WarehouseId { get; set; }

        /// <summary>
        /// Get or set the rote id to run report for
        /// Default is -1 to run for all
        /// </summary>
        public int RouteId { get; set; }

        /// <summary>
        /// Get or set the start date of the report
        /// </summary>
        public DateTime FromDate { get; set; }

        /// <summary>
        /// Get or set the end date of the report
        /// </summary>
        public DateTime ToDate { get; set; }

        /// <summary>
        /// Get or set whether to include vending in report
        /// </summary>
        public bool IncludeVending { get; set; }

        /// <summary>
        /// Get or set whether to include ocs in report
        /// </summary>
        public bool IncludeOCS { get; set; }

        /// <summary>
        /// Get or set whether to include market in report
        /// </summary>
        public bool IncludeMicroMarkets { get; set; }
    }
}
