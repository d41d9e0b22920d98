/*
 * Holds the ten period route sales report. There are ten pairs of period header strings, which all
 * lines share, and a list of lines. Each line carries Parent and Child text and one decimal for
 * each period. A line's PeriodN value lines up with the report's PeriodNStart and PeriodNEnd by
 * the number in the name, so the order of the ten periods is fixed by property names, not by any
 * list.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Cytatra.VendSys.Model.Reports
{
    /// <summary>
    /// The ten period route sales report.
    /// </summary>
    [DataContract]
    public class TenPeriodRouteSalesModel
    {
        /// <summary>
        /// Each period's first and last day as shown in the column headers, e.g. "01/01" and "07/01".
        /// </summary>
        [DataMember]
        public string Period1Start { get; set; }
        /// <summary>
        /// The headers are plain strings, so nothing here checks that an end comes after its start
        /// or that periods do not overlap.
        /// </summary>
        [DataMember]
        public string Period1End { get; set; }
        [DataMember]
        public string Period2Start { get; set; }
        [DataMember]
        public string Period2End { get; set; }
        [DataMember]
        public string Period3Start { get; set; }
        [DataMember]
        public string Period3End { get; set; }
        [DataMember]
        public string Period4Start { get; set; }
        [DataMember]
        public string Period4End { get; set; }
        [DataMember]
        public string Period5Start { get; set; }
        [DataMember]
        public string Period5End { get; set; }
        [DataMember]
        public string Period6Start { get; set; }
        [DataMember]
        public string Period6End { get; set; }
        [DataMember]
        public string Period7Start { get; set; }
        [DataMember]
        public string Period7End { get; set; }
        [DataMember]
        public string Period8Start { get; set; }
        [DataMember]
        public string Period8End { get; set; }
        [DataMember]
        public string Period9Start { get; set; }
        [DataMember]
        public string Period9End { get; set; }
        [DataMember]
        public string Period10Start { get; set; }
        [DataMember]
        public string Period10End { get; set; }
        /// <summary>
        /// Until it is set, this list is null rather than empty.
        /// </summary>
        [DataMember]
        public List<TenPeriodRouteSalesLineItemModel> LineItems { get; set; }

        /// <summary>
        /// A route's sales over the ten periods.
        /// </summary>
        [DataContract]
        public class TenPeriodRouteSalesLineItemModel
        {
            [DataMember]
            public string Parent { get; set; }

            [DataMember]
            public string Child { get; set; }

            /// <summary>
            /// Period values are non-nullable decimals, so a period with no sales holds 0, the same
            /// value as a period left unset.
            /// </summary>
            [DataMember]
            public decimal Period1 { get; set; }

            [DataMember]
            public decimal Period2 { get; set; }

            [DataMember]
            public decimal Period3 { get; set; }

            [DataMember]
            public decimal Period4 { get; set; }

            [DataMember]
            public decimal Period5 { get; set; }

            [DataMember]
            public decimal Period6 { get; set; }

            [DataMember]
            public decimal Period7 { get; set; }

            [DataMember]
            public decimal Period8 { get; set; }

            [DataMember]
            public decimal Period9 { get; set; }

            /// <summary>
            /// Period10 is the last column; a line cannot hold an eleventh period.
            /// </summary>
            [DataMember]
            public decimal Period10 { get; set; }
        }
    }
}
