/*
 * Holds the id, description and Active flag of one commission group as a data contract with no
 * logic.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Cytatra.VendSys.Model.Commission
{
    /// <summary>
    /// A group of commissions reported together.
    /// </summary>
    [DataContract]
    public class CommissionGroupModel
    {
        [DataMember]
        public int Id { get; set; }
        [DataMember]
        public string Description { get; set; }
        [DataMember]
        public bool Active { get; set; }
    }
}
