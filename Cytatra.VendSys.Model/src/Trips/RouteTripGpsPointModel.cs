using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Cytatra.VendSys.Model.Trips
{
    /// <summary>
    /// One point of a driving route, in travel order.
    /// </summary>
    [DataContract]
    public class RouteTripGpsPointModel
    {
        [DataMember]
        public int Point { get; set; }
        [DataMember]
        public GMap.NET.PointLatLng Location { get; set; }
    }
}
