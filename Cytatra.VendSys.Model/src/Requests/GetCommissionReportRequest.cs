using System;

namespace Cytatra.VendSys.Model.Requests
{
    /// <summary>
    /// Commission report criteria; WarehouseId, RouteId and AccountId use 0 to mean no filter.
    /// </summary>
    public class GetCommissionReportRequest
    {
        /// <summary>
        /// Gets or sets the region to use
        /// </summary>
        public int RegionId { get; set; }

        /// <summary>
        /// Gets or sets the warehouse to use.  If 0 is supplied, warehouse will not be used as a filter
        /// </summary>
        public int WarehouseId { get; set; }

        /// <summary>
        /// Gets or sets the route to use.  If 0 is supplied, route will not be used as a filter
        /// </summary>
        public int RouteId { get; set; }

        /// <summary>
        /// Gets or sets the account to use.  If 0 is supplied, account will not be used as a filter
        /// </summary>
        public int AccountId { get; set; }

        /// <summary>
        /// Gets or sets the from date 
        /// </summary>
        public DateTime FromDate { get; set; }

        /// <summary>
        /// Gets or sets the to date 
        /// </summary>
        public DateTime ToDate { get; set; }

        /// <summary>
        /// Chooses which sections of the report are produced; see GetCommissionReportFormat.
        /// </summary>
        public GetCommissionReportFormat ReportFormat { get; set; }

        public int PayableTypeId { get; set; }

        public bool IsExport { get; set; }

        /// <summary>
        /// A null CommissionGroupId, ProductGroupBy or AssetGroupById leaves that option unset.
        /// </summary>
        public int? CommissionGroupId { get; set; }

        public int? ProductGroupBy { get; set; }

        public int? AssetGroupById { get; set; }

        public bool ShowMachineDetail { get; set; }

        public bool IncludeZeroDollarCommissions { get; set; }

        public bool ShowSummaryOnly { get; set; }
    }

    /// <summary>
    /// The values are implicit from 0, so reordering the members changes the numbers that are
    /// stored or sent.
    /// </summary>
    public enum GetCommissionReportFormat
    {
        SummaryAndDetail = 0,
        Summary,
        Detail,
        ForCheckPrinting
    }
}
