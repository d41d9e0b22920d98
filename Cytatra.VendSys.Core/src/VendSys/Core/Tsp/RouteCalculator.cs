/*
 * Orders a set of stops into a closed round trip and builds the joined map route, setting each
 * stop's leg route, distance, time and end address. GetFastestRoute first fills the stop-to-stop
 * distances through RouteStops, using the shared CachedRoutes. Fewer than five stops are solved by
 * GetBruteForceRoute. Larger sets run TravellingSalesman on a worker thread while the caller
 * blocks on an AutoResetEvent, which the completion handler or the failure path sets.
 * GetOrderedRoute keeps the given order instead, and FindRoute checks the cache before asking
 * GMapHelper for a route.
 */
using GMap.NET;
using Cytatra.VendSys.Core.Geocoding;
using Cytatra.VendSys.Model.Trips;
using Cytatra.VendSys.Resources;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace Cytatra.VendSys.Core.Tsp {
    public class RouteCalculator {
        public const int MAP_ROUTE_TIMEOUT = 120000;
        public const int ZOOM_FOR_ROUTEFINDING = 10;
        /// <summary>
        /// Passed to WaitOne(int), so it is in milliseconds: the caller waits 30 seconds for the
        /// worker thread's result.
        /// </summary>
        private const int CALCULATE_TIMEOUT = 30000;

        /// <summary>
        /// Set by the worker thread, either when a completed tour arrives or when the TSP throws.
        /// GetFastestRoute blocks on it, and it resets itself after releasing that one wait.
        /// </summary>
        private AutoResetEvent waitEvent = new AutoResetEvent(false);
        /// <summary>
        /// Written on the worker thread in tsp_foundNewBestTour and read by the caller only after
        /// waitEvent has been signalled.
        /// </summary>
        private Tour bestTour;
        private RouteStops routeStops;

        /// <summary>
        /// Holds an exception caught on the worker thread so that GetFastestRoute can rethrow it on
        /// the caller's thread, wrapped in an ApplicationException.
        /// </summary>
        private Exception threadEx;

        /// <summary>
        /// Static, so one lock is shared across all instances and serialises the check-then-add on
        /// a shared CachedRoutes in GetOrderedRoute.
        /// </summary>
        private static Object cachedRoutesLock = new Object();

        public delegate void ApiRequestEventHandler(string url, string status, string response);

        public event Action<string,string> FindingRoute;
        public event ApiRequestEventHandler ApiRequested;
        public event Action<TspEventArgs, RouteStops> FoundNewBestTour;
        public event Action<CachedRoutes> RouteTripGpsFound;

        /// <summary>
        /// Runs on the worker thread. On failure it stores the exception and signals so the caller
        /// does not wait out the full timeout. If Begin returns without ever raising a completed
        /// tour, nothing sets the event and the caller gets a TimeoutException.
        /// </summary>
        private void FindBestRoute() {
            var maxPopulationSize = 1000;
            var elitesToRetain = 10000;
            var tournamentSampleSize = 4;
            var maxThreads = 3;
            var bestCost = 0;
            var backtrackToPopulationGen = 95;
            // Cleared at the start of each run so that an error from an earlier run is not
            // rethrown.
            this.threadEx = null;
            try {
                var tsp = new TravellingSalesman();

                tsp.foundNewBestTour += this.tsp_foundNewBestTour;

                tsp.Begin(
                     maxPopulationSize,
                     elitesToRetain,
                     tournamentSampleSize,
                     maxThreads,
                     bestCost,
                     backtrackToPopulationGen,
                     this.routeStops
                     );

                tsp.foundNewBestTour -= this.tsp_foundNewBestTour;
            }
            catch (Exception ex) {
                this.threadEx = ex;
                this.waitEvent.Set();
            }
        }

        private void RaiseApiRequested(string url, string status, string response) {
            if (this.ApiRequested != null) {
                this.ApiRequested(url, status, response);
            }
        }

        /// <summary>
        /// Distances are computed first for every stop count, because both the brute-force and the
        /// TSP paths read them. cacheTemp comes back indexed [from][to], and each entry's Route is
        /// the leg geometry used when the tour is rebuilt below.
        /// </summary>
        public MapRoute GetFastestRoute(IList<RouteStop> stops, CachedRoutes cachedRoutes, out List<RouteStop> newStops) {
            newStops = new List<RouteStop>();
            var numPointsPerCalc = 4;

            this.routeStops = new RouteStops();
            var cacheTemp = new Dictionary<int, List<RouteStop>>();
            
            this.routeStops.AddRange(stops);
            this.routeStops.CalculateDistancesBetweenStops(numPointsPerCalc, cachedRoutes, out cacheTemp, RouteCalculator.MAP_ROUTE_TIMEOUT, this.ApiRequested);

            if (this.RouteTripGpsFound != null) {
                this.RouteTripGpsFound(cachedRoutes);
            }

            // One to four stops are solved by exhaustive search, which replaces this.routeStops
            // with a new list of the stops in route order.
            if (stops.Count < 5) {
                return GetBruteForceRoute(stops, cachedRoutes, out newStops);
            }
            else {
                var t = new Thread(this.FindBestRoute);
                t.Name = "RouteCalculation";
                t.Start();

                // WaitOne returns false after CALCULATE_TIMEOUT with no signal, which falls
                // through to the TimeoutException below.
                if (this.waitEvent.WaitOne(RouteCalculator.CALCULATE_TIMEOUT)) {
                    if (this.threadEx != null) {
                        throw new ApplicationException(this.threadEx.Message, this.threadEx);
                    }

                    var newMapRoute = new MapRoute(new List<PointLatLng>(), "Route");

                    // The tour stores two neighbours per city, so it is walked as a ring starting
                    // from city 0. At each city the next city is whichever neighbour is not the
                    // one just left. With tour 0-2-1-3-0, the walk goes 0→2, 2→1 (since 0 was just
                    // left), 1→3, then 3→0. Count iterations close the loop back at 0, and each
                    // leg's data is written onto the stop it starts from.
                    var prevStart = 0;
                    var nextEnd = this.bestTour[0].Connection1;
                    for (int i = 0; i < this.bestTour.Count; i++) {
                        newMapRoute.Points.AddRange(cacheTemp[prevStart][nextEnd].Route.Points);

                        var routeLeg = new RouteLeg(this.routeStops[prevStart], this.routeStops[nextEnd], cacheTemp[prevStart][nextEnd].Route);
                        var stop = routeLeg.Start;
                        stop.DistanceKm = routeLeg.Distance;
                        stop.Time = routeLeg.Time;
                        stop.Route = routeLeg.Route;
                        stop.EndAddress = this.routeStops[nextEnd].FullAddress;
                        newStops.Add(stop);

                        if (prevStart != this.bestTour[nextEnd].Connection1) {
                            prevStart = nextEnd;
                            nextEnd = this.bestTour[nextEnd].Connection1;
                        } else {
                            prevStart = nextEnd;
                            nextEnd = this.bestTour[nextEnd].Connection2;
                        }
                    }

                    return newMapRoute;
                }

                throw new TimeoutException(Strings.TimeoutCalculatingRoute);
            }
        }

        /// <summary>
        /// Keeps the given order and closes the loop through the modulo: with three stops the legs
        /// are 0→1, 1→2 and 2→0, and a single stop gives one leg from the stop to itself. Legs not
        /// yet cached are added as dirty, so they are reported for saving.
        /// </summary>
        public MapRoute GetOrderedRoute(IList<RouteStop> stops, CachedRoutes cachedRoutes, out List<RouteStop> newStops) {
            var newMapRoute = new MapRoute(new List<PointLatLng>(), "Route");
            newStops = new List<RouteStop>();

            for (int i = 0; i < stops.Count; i++) {
                var start = stops[i];
                var end = stops[(i + 1) % stops.Count];

                start.EndAddress = end.FullAddress;

                var route = this.FindRoute(cachedRoutes, start, end, start.FullAddress, end.FullAddress);
                newMapRoute.Points.AddRange(route.Points);

                var routeLeg = new RouteLeg(start, end, route);
                start.DistanceKm = routeLeg.Distance;
                start.Time = routeLeg.Time;
                start.Route = routeLeg.Route;
                // The end address is the next stop's address, as set above.
                start.EndAddress = end.FullAddress;
                newStops.Add(start);

                // Check and add happen under one lock because CachedRoutes.Add throws if another
                // caller inserted the same pair in between.
                lock (cachedRoutesLock) {
                    var key = new PointPair(start.FullAddress, end.FullAddress);
                    if (!cachedRoutes.ContainsKey(key)) {
                        cachedRoutes.Add(new PointPair(start.FullAddress, end.FullAddress), route, false);
                    }
                }

            }//for

            if (this.RouteTripGpsFound != null) {
                this.RouteTripGpsFound(cachedRoutes);
            }

            return newMapRoute;
        }

        /// <summary>
        /// Lazily yields every ordered selection of count items, picking items by position, so
        /// equal values are treated as distinct. For example, [0,1,0] with count 3 yields 3! = 6
        /// sequences, among them 0,1,0 twice.
        /// </summary>
        private static IEnumerable<IEnumerable<T>> Permute<T>(IEnumerable<T> list, int count) {
            if (count == 0) {
                yield return new T[0];
            } else {
                int startingElementIndex = 0;

                foreach (T startingElement in list) {
                    IEnumerable<T> remainingItems = AllExcept(list, startingElementIndex);

                    foreach (IEnumerable<T> permutationOfRemainder in Permute(remainingItems, count - 1)) {
                        yield return Concat(new[] { startingElement }, permutationOfRemainder);
                    }

                    ++startingElementIndex;
                }
            }
        }

        private static IEnumerable<T> Concat<T>(IEnumerable<T> a, IEnumerable<T> b) {
            foreach (T item in a) {
                yield return item;
            }
            foreach (T item in b) {
                yield return item;
            }
        }
        
        /// <summary>
        /// Skips by position, not by value, which keeps the second 0 when the first 0 is chosen in
        /// Permute.
        /// </summary>
        private static IEnumerable<T> AllExcept<T>(IEnumerable<T> input, int indexToSkip) {           
            int index = 0;
            foreach (T item in input) {
                if (index != indexToSkip) yield return item;
                ++index;
            }
        }


        /// <summary>
        /// Needs at least one stop, since stops[0] is read in every branch. One stop gives a
        /// single-point route, and two stops give there and back. Three stops use the fixed order
        /// 0→1→2→0, and the reverse direction is not compared. Four stops are searched
        /// exhaustively.
        /// </summary>
        private MapRoute GetBruteForceRoute(IList<RouteStop> stops, CachedRoutes cachedRoutes, out List<RouteStop> newStops) {
            this.routeStops = new RouteStops();
            newStops = new List<RouteStop>();

            if (stops.Count < 2) {
                var singleRoute = new MapRoute(new List<PointLatLng>() { stops[0].Location }, "Empty Route");

                var singleLeg = new RouteLeg(stops[0], stops[0], singleRoute);
                stops[0].Time = singleLeg.Time;
                stops[0].DistanceKm = singleLeg.Distance;
                stops[0].Route = singleRoute;
                stops[0].EndAddress = stops[0].FullAddress;
                newStops.Add(stops[0]);

                this.routeStops.Add(stops[0]);
                return singleRoute;
            }
            else if (stops.Count == 2) {
                stops[0].EndAddress = stops[1].FullAddress;
                var routeForward = FindRoute(cachedRoutes, stops[0], stops[1], stops[0].FullAddress, stops[1].FullAddress);
                var routeLeg1 = new RouteLeg(stops[0], stops[1], routeForward);
                stops[0].DistanceKm = routeLeg1.Distance;
                stops[0].Time = routeLeg1.Time;
                stops[0].Route = routeForward;

                stops[1].EndAddress = stops[0].FullAddress;
                var routeBackward = FindRoute(cachedRoutes, stops[1], stops[0], stops[1].FullAddress, stops[0].FullAddress);
                var routeLeg2 = new RouteLeg(stops[1], stops[0], routeBackward);
                stops[1].DistanceKm = routeLeg2.Distance;
                stops[1].Time = routeLeg2.Time;
                stops[1].Route = routeBackward;

                newStops.Add(stops[0]);
                newStops.Add(stops[1]);

                this.routeStops.Add(stops[0]);
                this.routeStops.Add(stops[1]);

                var join = routeForward.Points.Concat(routeBackward.Points).ToList();

                return new MapRoute(join, "Route");

            }
            else if (stops.Count == 3) {
                stops[0].EndAddress = stops[1].FullAddress;
                var route1 = FindRoute(cachedRoutes, stops[0], stops[1], stops[0].FullAddress, stops[1].FullAddress);
                var routeLeg1 = new RouteLeg(stops[0], stops[1], route1);
                stops[0].DistanceKm = routeLeg1.Distance;
                stops[0].Time = routeLeg1.Time;
                stops[0].Route = route1;

                stops[1].EndAddress = stops[2].FullAddress;
                var route2 = FindRoute(cachedRoutes, stops[1], stops[2], stops[1].FullAddress, stops[2].FullAddress);
                var routeLeg2 = new RouteLeg(stops[1], stops[2], route2);
                stops[1].DistanceKm = routeLeg2.Distance;
                stops[1].Time = routeLeg2.Time;
                stops[1].Route = route2;

                stops[2].EndAddress = stops[0].FullAddress;
                var route3 = FindRoute(cachedRoutes, stops[2], stops[0], stops[2].FullAddress, stops[0].FullAddress);
                var routeLeg3 = new RouteLeg(stops[2], stops[0], route3);
                stops[2].DistanceKm = routeLeg3.Distance;
                stops[2].Time = routeLeg3.Time;
                stops[2].Route = route3;

                newStops.Add(stops[0]);
                newStops.Add(stops[1]);
                newStops.Add(stops[2]);

                this.routeStops.Add(stops[0]);
                this.routeStops.Add(stops[1]);
                this.routeStops.Add(stops[2]);

                var join = route1.Points.Concat(route2.Points).Concat(route3.Points).ToList();

                return new MapRoute(join, "Route");
            } else { // 4

                // For four stops the list is [0,1,2,3,0], so Permute yields 5! = 120 sequences.
                // Only those starting and ending in 0 with no two equal neighbours pass: 12 of
                // them, which are the 6 distinct tours, each appearing twice because the two 0s
                // swap.
                var permutation = new List<int>();
                for (int i = 0; i < stops.Count; i++) {
                    permutation.Add(i);
                }
                permutation.Add(0);

                var length = permutation.Count();
                var perms = Permute(permutation, length);
                IEnumerable<int> quickest = null;
                var quickestDistance = double.PositiveInfinity;
                var progress = 0d;

                foreach (var perm in perms) {
                    var d = 0d;
                    var ok = true;

                    for (int j = 0; j < length - 1; j++) {
                        if (perm.ElementAt(j) == perm.ElementAt(j + 1)) {
                            ok = false;
                            break;
                        }

                        // This test does not depend on j, so a candidate with a bad first or last
                        // element is rejected on the first pass.
                        if (perm.ElementAt(0) != 0 || perm.ElementAt(length - 1) != 0) {
                            ok = false;
                            break;
                        }

                        // On the last leg the target is always 0 for an accepted sequence, so
                        // Distances[0] equals Distances[perm[j+1]] here.
                        if (j == perm.Count() - 2) {
                            d += stops[perm.ElementAt(j)].Distances[0];
                        }
                        else {
                            d += stops[perm.ElementAt(j)].Distances[perm.ElementAt(j + 1)];
                        }

                        // Leaves ok true but stops adding once the running total exceeds the best
                        // so far. The later d < quickestDistance test then rejects the candidate.
                        if (d > quickestDistance) {
                            break;
                        }
                    }
                    if (ok && d < quickestDistance) {
                        quickestDistance = d;
                        quickest = perm;
                    }
                    progress++;
                }

                var gmapRoute = new MapRoute(new List<PointLatLng>(), "Route");
                // The five-element best sequence gives four legs. Each leg is fetched again
                // through FindRoute, and its stop is added to newStops and routeStops in tour
                // order.
                for (int j = 0; j < quickest.Count() - 1; j++) {
                    var i1 = quickest.ElementAt(j);
                    var i2 = quickest.ElementAt(j + 1);

                    stops[i1].EndAddress = stops[i2].FullAddress;

                    var route = this.FindRoute(cachedRoutes, stops[i1], stops[i2], stops[i1].FullAddress, stops[i2].FullAddress);
                    var routeLeg = new RouteLeg(stops[i1], stops[i2], route);
                    stops[i1].DistanceKm = routeLeg.Distance;
                    stops[i1].Time = routeLeg.Time;
                    stops[i1].Route = route;

                    newStops.Add(stops[i1]);
                    this.routeStops.Add(stops[i1]);
                    gmapRoute.Points.AddRange(route.Points);
                }
                


                return gmapRoute;

            }//else
        }

        /// <summary>
        /// Raises FindingRoute before the lookup, even on a cache hit. A hit returns the cached
        /// route and leaves start untouched. A miss asks GMapHelper and writes Route, DistanceKm
        /// and Time onto start, but does not add the route to the cache.
        /// </summary>
        private MapRoute FindRoute(CachedRoutes cache, RouteStop start, RouteStop end, string startAddress, string endAddress) {
            if (this.FindingRoute != null) {
                this.FindingRoute(startAddress, endAddress);
            }

            var key = new PointPair(startAddress, endAddress);
            if (cache.ContainsKey(key)) {
                return cache[key];
            }

            start.Route = GMapHelper.FindRoute(start.Location, end.Location, startAddress, endAddress, this.RaiseApiRequested);
            start.DistanceKm = start.Route.Distance;

            var routeLeg = new RouteLeg(start, end, start.Route);
            start.Time = routeLeg.Time;

            return start.Route;
        }


        /// <summary>
        /// Every reported tour is forwarded to FoundNewBestTour along with the current routeStops.
        /// Only a completed tour is stored and releases the caller waiting in GetFastestRoute.
        /// </summary>
        private void tsp_foundNewBestTour(object sender, TspEventArgs e) {
            if (e.Complete) {
                this.bestTour = e.BestTour;
                this.waitEvent.Set();
            }

            if (this.FoundNewBestTour != null) {
                this.FoundNewBestTour(e, this.routeStops);
            }
        }
    }

}
