using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Cytatra.VendSys.Model
{
    /// <summary>
    /// The amount of one coin in a bill changer set.
    /// </summary>
    [System.Serializable]
    [DataContract]
    public class BillChangerSetCoinModel
    {
        [DataMember]
        public string Code { get; set; }
        [DataMember]
        public string Description { get; set; }
        [DataMember]
        public decimal CoinValue { get; set; }
        [DataMember]
        public int Amount { get; set; }
    }
}
