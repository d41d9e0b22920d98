/*
 * One stop of a route trip, ordered within its trip by StopNumber.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Cytatra.VendSys.Model.Trips
{
    /// <summary>
    /// One stop of a route trip.
    /// </summary>
    [DataContract]
    public class RouteLegModel
    {
        [DataMember]
        public int Id { get; set; }
        /// <summary>
        /// Null when the leg has no trip id, for example before it is linked to a saved trip.
        /// </summary>
        [DataMember]
        public int? RouteTripId { get; set; }
        [DataMember]
        public int AccountId { get; set; }
        /// <summary>
        /// StopNumber is a short, so stop numbers cannot go above 32767.
        /// </summary>
        [DataMember]
        public short StopNumber { get; set; }
    }
}
