using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Cytatra.VendSys.Model.Trips
{
    /// <summary>
    /// The saved driving routes between the stops asked for, by trip.
    /// </summary>
    [DataContract]
    public class RouteTripGpsCacheModel
    {
        [DataMember]
        public Dictionary<string, RouteTripGpsModel> GpsTrips { get; set; }
    }
}
