/*
 * Holds one leg of a trip, from a start stop to an end stop, with its map route, distance and
 * travel time. Description, Address, Machines and Notes read straight through to Start. The data
 * contract serialises Start, End, Distance, Time and Route and skips the display-only members.
 */
using GMap.NET;
using Cytatra.VendSys.Model.Trips;
using System;
using System.Runtime.Serialization;

namespace Cytatra.VendSys.Core.Tsp {
    [DataContract]
    public class RouteLeg {
        [IgnoreDataMember]
        public string Description {
            get { return this.Start.Description; }
        }

        [IgnoreDataMember]
        public string Address {
            get { return this.Start.Address; }
        }

        [IgnoreDataMember]
        public int Machines {
            get { return this.Start.Machines; }
        }


        [DataMember]
        public RouteStop Start {
            get;
            set;
        }

        [DataMember]
        public RouteStop End {
            get;
            set;
        }

        [DataMember]
        public double Distance {
            get;
            set;
        }

        [DataMember]
        public TimeSpan Time {
            get;
            set;
        }

        /// <summary>
        /// Rounds total minutes to a whole number: for example, 12.4 minutes shows as "12 mins".
        /// </summary>
        [IgnoreDataMember]
        public string TimeString {
            get {
                return this.Time.TotalMinutes.ToString("0") + " mins";
            }
        }

        [IgnoreDataMember]
        public DateTime ArrivalTime {
            get;
            set;
        }

        [IgnoreDataMember]
        public DateTime DepartureTime {
            get;
            set;
        }

        [IgnoreDataMember]
        public string Notes {
            get { return this.Start.Notes; }
        }

        [DataMember]
        public MapRoute Route {
            get;
            set;
        }

        [IgnoreDataMember]
        public byte[] MapImage {
            get;
            set;
        }

        public RouteLeg() {
        }

        /// <summary>
        /// Distance is copied from the route, and Time is parsed from the route's name or estimated
        /// from its distance.
        /// </summary>
        public RouteLeg(RouteStop start, RouteStop end, MapRoute route) {
            this.Start = start;
            this.End = end;
            this.Distance = route.Distance;
            this.Time = this.GetRouteTime(route);
            this.Route = route;
        }

        /// <summary>
        /// Reads the text after the last '/' in the route name, with trailing ')' removed. For each
        /// of "hour", "min" and "sec", the number is the last space-separated token before the unit
        /// word. For example, " 1 hour 25 mins" gives hrs " 1" and mins " 25", so 1 h 25 min. A
        /// unit found at index 0 is ignored, because the test is &gt; 0.
        /// </summary>
        private TimeSpan GetRouteTime(MapRoute route) {
            try {
                var name = route.Name.Substring(route.Name.LastIndexOf('/') + 1);
                name = name.TrimEnd(new char[] { ')' });

                var hrIndex = name.IndexOf("hour");
                var minsIndex = name.IndexOf("min");
                var secIndex = name.IndexOf("sec");

                // With no unit words, or on any parse error in the catch below, time is estimated
                // from distance as Distance / 1.6 / 0.5 minutes: a distance of 16 gives 16 / 1.6 /
                // 0.5 = 20 minutes.
                if (hrIndex < 0 && minsIndex < 0 && secIndex < 0) {
                    return TimeSpan.FromMinutes(route.Distance / 1.6 / 0.5);
                }

                var time = TimeSpan.Zero;
                if (hrIndex > 0) {
                    var hrs = name.Substring(0, hrIndex - 1);
                    time += TimeSpan.FromHours(int.Parse(hrs.Substring(hrs.LastIndexOf(' '))));
                }

                if (minsIndex > 0) {
                    var mins = name.Substring(0, minsIndex - 1);
                    time += TimeSpan.FromMinutes(int.Parse(mins.Substring(mins.LastIndexOf(' '))));
                }

                if (secIndex > 0) {
                    var secs = name.Substring(0, secIndex - 1);
                    time += TimeSpan.FromSeconds(int.Parse(secs.Substring(secs.LastIndexOf(' '))));
                }

                return time;
            } catch (Exception) {
                return TimeSpan.FromMinutes(route.Distance / 1.6 / 0.5);
            }
        }
    }
}
