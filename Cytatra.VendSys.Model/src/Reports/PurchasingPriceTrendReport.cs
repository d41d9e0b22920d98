/*
 * A price trend report: each line item holds a unit cost for each of ten fixed period slots, and
 * each header carries a column number with a description for labelling those slots.
 */
using System.Collections.Generic;

namespace Cytatra.VendSys.Model.Reports
{
    public class PurchasingPriceTrendReport
    {
        /// <summary>
        /// Both lists start empty, so a report with no data has empty collections rather than null
        /// ones.
        /// </summary>
        public PurchasingPriceTrendReport()
        {
            this.LineItems = new List<PurchasingPriceTrendReportLineItem>();
            this.Headers = new List<PurchasingPriceTrendReportPeriodHeader>();
        }

        public List<PurchasingPriceTrendReportLineItem> LineItems { get; set; }
        public List<PurchasingPriceTrendReportPeriodHeader> Headers { get; set; }

    }

    public class PurchasingPriceTrendReportLineItem
    {
        public string Region { get; set; }
        public string Warehouse { get; set; }
        public string Supplier { get; set; }
        public string Product { get; set; }
        /// <summary>
        /// The ten costs are non-nullable, so a period with no cost reads as zero, the same as a
        /// real zero cost.
        /// </summary>
        public decimal Period1UnitCost { get; set; }
        public decimal Period2UnitCost { get; set; }
        public decimal Period3UnitCost { get; set; }
        public decimal Period4UnitCost { get; set; }
        public decimal Period5UnitCost { get; set; }
        public decimal Period6UnitCost { get; set; }
        public decimal Period7UnitCost { get; set; }
        public decimal Period8UnitCost { get; set; }
        public decimal Period9UnitCost { get; set; }
        public decimal Period10UnitCost { get; set; }
    }

    public class PurchasingPriceTrendReportPeriodHeader
    {
        public int Column { get; set; }
        public string PeriodDescription { get; set; }
    }
}
