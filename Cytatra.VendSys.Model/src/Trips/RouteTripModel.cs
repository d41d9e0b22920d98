using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Cytatra.VendSys.Model.Trips
{
    /// <summary>
    /// A saved trip of a route: its stops in order.
    /// </summary>
    [DataContract]
    public class RouteTripModel
    {
        [DataMember]
        public int Id { get; set; }
        [DataMember]
        public int RouteId { get; set; }
        [DataMember]
        public bool IsOptimized { get; set; }
        [DataMember]
        public string Accounts { get; set; }
        [DataMember]
        public List<RouteLegModel> Legs { get; set; }
    }
}
