/*
 * A driving route between two points, with its length, its driving time and an ordered list of map
 * points.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Cytatra.VendSys.Model.Trips
{
    /// <summary>
    /// The driving route between two points.
    /// </summary>
    [DataContract]
    public class RouteTripGpsModel
    {
        [DataMember]
        public int Id { get; set; }
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public string Start { get; set; }
        [DataMember]
        public string End { get; set; }
        /// <summary>
        /// DistanceKm is a float, so long sums of many legs can lose precision in the low digits.
        /// </summary>
        [DataMember]
        public float DistanceKm { get; set; }
        /// <summary>
        /// Despite its name this is a TimeSpan, not a count, so read whole minutes through
        /// TotalMinutes; for 1 hour 30 minutes that gives 90.
        /// </summary>
        [DataMember]
        public TimeSpan DrivingTimeMinutes { get; set; }
        /// <summary>
        /// Each point carries its own Point number, so the list order and those numbers can be
        /// checked against each other.
        /// </summary>
        [DataMember]
        public List<RouteTripGpsPointModel> Points { get; set; }
    }
}
