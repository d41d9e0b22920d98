/*
 * A product's or product group's minimum-service settings under a restock policy, carried as a
 * data contract. Each of the four minimums is nullable, so any of them can be left unset on its
 * own. Machines, Lanes, AveragePar and PackageSize are plain values that default to zero when not
 * set.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Cytatra.VendSys.Model.Dynamic
{
    /// <summary>
    /// A product's service minimums under a restock policy.
    /// </summary>
    [DataContract]
    public class RestockPolicyProductModel
    {
        [DataMember]
        public int ProductId { get; set; }
        [DataMember]
        public string Product { get; set; }
        [DataMember]
        public string ProductGroup { get; set; }
        [DataMember]
        public bool IsProductGroup { get; set; }
        [DataMember]
        public int Machines { get; set; }
        [DataMember]
        public int Lanes { get; set; }
        [DataMember]
        public decimal AveragePar { get; set; }
        [DataMember]
        public int PackageSize { get; set; }
        [DataMember]
        public int? MinimumServiceQty { get; set; }
        [DataMember]
        public decimal? MinimumServicePercentOfPar { get; set; }
        [DataMember]
        public decimal? PackageSizePercentThreshold { get; set; }
        [DataMember]
        public int? MinimumServiceSafetyDays { get; set; }
    }
}
