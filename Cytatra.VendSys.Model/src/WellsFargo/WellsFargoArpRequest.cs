using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Cytatra.VendSys.Model.WellsFargo
{
    /// <summary>
    /// An ARP (positive pay) upload: one detail record for each check issued.
    /// </summary>
    [DataContract]
    public class WellsFargoArpRequest
    {
        [DataMember]
        public List<Payee> DetailRecords { get; set; }

        public int DetailRecordCount
        {
            get { return DetailRecords == null ? 0 : DetailRecords.Count; }
        }

        /// <summary>
        /// One issued check.
        /// </summary>
        [DataContract]
        public class Payee
        {
            [DataMember]
            public string PayeeInfo { get; set; }
            [DataMember]
            public decimal Amount { get; set; }
            [DataMember]
            public string CheckNumber { get; set; }
            [DataMember]
            public DateTime IssueDate { get; set; }
        }
    }
}
