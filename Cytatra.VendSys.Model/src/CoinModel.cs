using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Cytatra.VendSys.Model
{
    /// <summary>
    /// A coin the company loads into bill changers.
    /// </summary>
    [System.Serializable]
    [DataContract]
    public class CoinModel
    {
        [DataMember]
        public string Code { get; set; }
        [DataMember]
        public string Description { get; set; }
        [DataMember]
        public decimal CoinValue { get; set; }
    }
}
