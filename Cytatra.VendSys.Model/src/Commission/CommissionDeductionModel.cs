using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Cytatra.VendSys.Model.Commission
{
    /// <summary>
    /// A deduction that can be applied to commissions.
    /// </summary>
    [DataContract]
    public class CommissionDeductionModel
    {
        [DataMember]
        public int Id { get; set; }
        [DataMember]
        public string Description { get; set; }
        [DataMember]
        public decimal Amount { get; set; }
        [DataMember]
        public bool Active { get; set; }
    }
}
