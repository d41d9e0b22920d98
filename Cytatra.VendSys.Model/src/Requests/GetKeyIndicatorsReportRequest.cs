/*
 * Filters for a key indicators report: region, warehouse, supervisor and route ids, a week range,
 * a month-to-date start, and whether to include bill changers.
 */
using System;

namespace Cytatra.VendSys.Model.Requests
{
    public class GetKeyIndicatorsReportRequest
    {
        public int RegionId { get; set; }
        public int WarehouseId { get; set; }
        public int SupervisorId { get; set; }
        public int RouteId { get; set; }
        public DateTime WeekStartDate { get; set; }
        public DateTime WeekEndDate { get; set; }
        public DateTime MtdStartDate { get; set; }
        public bool IncludeBillChangers { get; set; }
    }
}
