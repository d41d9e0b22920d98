using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Cytatra.VendSys.Model.Trips
{
    /// <summary>
    /// The saved trips of a route.
    /// </summary>
    [DataContract]
    public class RouteTripsModel
    {
        [DataMember]
        public List<TripsModel> Trips { get; set; }

        /// <summary>
        /// A saved trip of the route; RouteTripId is null for a trip not saved yet.
        /// </summary>
        [DataContract]
        public class TripsModel
        {
            [DataMember]
            public int? RouteTripId { get; set; }
            [DataMember]
            public string Description { get; set; }
        }
    }
}
