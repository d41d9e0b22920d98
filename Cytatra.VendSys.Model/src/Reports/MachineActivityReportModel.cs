/*
 * Holds one asset's row of a machine activity report. It carries the account, location and asset,
 * the total par and capacity, an average, and DateDetail entries that each hold a date, a value
 * and a scheduled flag.
 */
using System;
using System.Collections.Generic;

namespace Cytatra.VendSys.Model.Reports
{
    public class MachineActivityReportModel
    {
        public class DateDetail
        {
            // Public Properties
            public DateTime Date { get; set; }

            public decimal Value { get; set; }

            public bool IsScheduled { get; set; }

            /// <summary>
            /// Returns null when Value is zero, so days with zero show as blank. For example, 0M
            /// and 0.00M both give null, while 12.5M gives 12.5.
            /// </summary>
            public decimal? DisplayValue => Value == 0M ? null : (decimal?)Value;
        }

        public int AccountId { get; set; }

        public string AccountNumber { get; set; }

        public string AccountName { get; set; }

        public int LocationId { get; set; }

        public string Location { get; set; }

        public int AssetId { get; set; }

        public string AssetNumber { get; set; }

        public int TotalPar { get; set; }

        public int TotalCapacity { get; set; }

        public decimal Average { get; set; }

        public List<DateDetail> DateDetails { get; set; }
    }
}
