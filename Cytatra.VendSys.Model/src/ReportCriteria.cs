using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Cytatra.VendSys.Model
{
    /// <summary>
    /// Criteria a report opens with; each null value leaves that criterion as the report sets it.
    /// </summary>
    [DataContract]
    public class ReportCriteria
    {
        [DataMember]
        public int? RegionId { get; set; }
        [DataMember]
        public int? AccountId { get; set; }
        [DataMember]
        public int? PeriodId { get; set; }
        [DataMember]
        public DateTime? FromDate { get; set; }
        [DataMember]
        public DateTime? ToDate { get; set; }
    }
}
