using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Cytatra.VendSys.Model
{
    /// <summary>
    /// A bill changer set: the coin amounts loaded into a bill changer.
    /// </summary>
    [System.Serializable]
    [DataContract]
    public class BillChangerSetModel
    {
        [DataMember]
        public int Id { get; set; }
        [DataMember]
        public string Description { get; set; }
        [DataMember]
        public bool Active { get; set; }
        [DataMember]
        public List<BillChangerSetCoinModel> CoinAmounts { get; set; }
    }
}
