using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Cytatra.VendSys.Model.Trips;
using Cytatra.VendSys.Resources;
using GMap.NET;
using Cytatra.VendSys.Core.Geocoding;

namespace Cytatra.VendSys.Core.Tsp
{
    /// <summary>
    /// A stop list that fetches a driving route from every stop to every stop, itself included,
    /// with one thread-pool worker per stop.
    /// </summary>
    public class RouteStops : List<RouteStop>
    {
        private object threadLockObject = new object();

        public void CalculateDistancesBetweenStops(int numberOfCloseStops, CachedRoutes cachedRoutes, out Dictionary<int, List<RouteStop>> mapRoutes, int timeoutMilliseconds, RouteCalculator.ApiRequestEventHandler onApiRequested)
        {
            // Exactly 64 stops is still accepted, since one wait handle is made per stop.
            if (this.Count > 64)
            {
                // WaitHandle.WaitAll cannot wait on more than 64 handles
                throw new ArgumentException("Stops must be less than 64");
            }

            // Keyed by stop index. Each worker adds its own entry once it has routes to all stops.
            mapRoutes = new Dictionary<int, List<RouteStop>>();

            WaitHandle[] waitHandles = new WaitHandle[this.Count];
            List<GetRoutesParameter> parameters = new List<GetRoutesParameter>();

            // For each route stop
            for (int i = 0; i < this.Count; i++)
            {
                RouteStop startStop = this[i];
                // The worker appends to this in stop order, so Distances[j] is the distance to
                // stop j.
                startStop.Distances = new List<double>();

                // Kick off a new thread to get its distances to all other route stops
                AutoResetEvent waitHandle = new AutoResetEvent(false);
                waitHandles[i] = waitHandle;
                parameters.Add(new GetRoutesParameter() { Stop = startStop, MapRoutes = mapRoutes, Index = i, RouteFoundEvent = waitHandle, CachedRoutes = cachedRoutes, OnApiRequested = onApiRequested });
                System.Threading.ThreadPool.QueueUserWorkItem(this.GetRoutesToOtherStops, parameters[i]);
            }
            // Workers are not stopped on timeout and may keep calling the route service after this
            // throws.
            bool allSignalled;
            try
            {
                allSignalled = WaitHandle.WaitAll(waitHandles, timeoutMilliseconds);
            }
            finally
            {
                foreach (WaitHandle handle in waitHandles)
                {
                    if (handle != null)
                    {
                        handle.Close();
                    }
                }
            }
            if (!allSignalled)
            {
                // Timeout
                throw new TimeoutException(Strings.TimeoutGettingDrivingRoute);
            }

            foreach (GetRoutesParameter parameter in parameters)
            {
                if (parameter.Error != null)
                {
                    throw new InvalidOperationException(parameter.Error.Message, parameter.Error);
                }
            }

            // All stops have routes to all other stops
            // Now go through remaining routes and build the closest stops
            foreach (RouteStop stop in this)
            {
                // Runs only after every worker has signalled, because it reads the Distances they
                // fill.
                stop.FindClosestStops(numberOfCloseStops);
            }
        }

        /// <summary>
        /// Static, so the cache is guarded across all instances. Route lookups, including the
        /// service call, therefore run one at a time.
        /// </summary>
        private static object cachedRoutesLock = new object();
        private class GetRoutesParameter
        {
            public RouteStop Stop;
            public Dictionary<int, List<RouteStop>> MapRoutes;
            public int Index;
            public AutoResetEvent RouteFoundEvent;
            public CachedRoutes CachedRoutes;
            public RouteCalculator.ApiRequestEventHandler OnApiRequested;
            public Exception Error;
        }
        private void GetRoutesToOtherStops(object state)
        {
            GetRoutesParameter parameter = (GetRoutesParameter)state;
            try
            {
                List<RouteStop> stops = new List<RouteStop>();

                // For each other stop which this stop needs a route to
                for (int i = 0; i < this.Count; i++)
                {
                    // Create new copy of stop
                    RouteStop dupStop = new RouteStop(parameter.Stop) { EndAddress = this[i].FullAddress, Route = new MapRoute(new List<PointLatLng>(), "")};

                    // ... unless its the same address, which can happen if the start of the bus route is at a stop,
                    // or if the dispatch point and the stop are at the same address
                    if (dupStop.Location == this[i].Location)
                    {
                        // The same location needs no request, so the route is a single point.
                        dupStop.Route.Points.Add(dupStop.Location);
                    }
                    else // Normal stop - get driving route details to it
                    {
                        // Keyed by address text, not coordinates.
                        PointPair pair = new PointPair(dupStop.FullAddress, this[i].FullAddress);

                        lock (cachedRoutesLock)
                        {
                            // Maybe we have found this route before - if so its in the stops routes cache
                            if (parameter.CachedRoutes.ContainsKey(pair))
                            {
                                dupStop.Route = parameter.CachedRoutes[pair];
                                dupStop.DistanceKm = dupStop.Route.Distance;
                                dupStop.Time = new RouteLeg(dupStop, this[i], dupStop.Route).Time;
                            }
                            else // Never seen this route before
                            {
                                dupStop.Route = GMapHelper.FindRoute(dupStop.Location, this[i].Location, dupStop.FullAddress, this[i].FullAddress, parameter.OnApiRequested);
                                dupStop.DistanceKm = dupStop.Route.Distance;

                                // Set the stop's driving directions details
                                dupStop.Time = new RouteLeg(dupStop, this[i], dupStop.Route).Time;

                                // Remember this route
                                if (dupStop.Route != null && dupStop.Route.Name != "Route not found" && !string.IsNullOrEmpty(dupStop.Route.Duration) && !string.IsNullOrEmpty(pair.Start) && !string.IsNullOrEmpty(pair.End))
                                {
                                    // Only found routes with a duration and both addresses are
                                    // cached. Failed lookups are tried again on the next call.
                                    parameter.CachedRoutes.Add(pair, dupStop.Route, false);
                                }
                            }
                        }
                        if (dupStop == null)
                        {
                            break;
                        }
                    }

                    // Remember the distance to the other route
                    parameter.Stop.Distances.Add(dupStop.Route.Distance);

                    // Create a stop to this stop, its not really a stop its just a driving route to another stop
                    stops.Add(dupStop);
                }

                // Dictionary is not thread-safe, and workers finish concurrently.
                lock (threadLockObject)
                {
                    // Associate this list of route details to a stop
                    parameter.MapRoutes.Add(parameter.Index, stops);
                }
            }
            catch (System.Threading.ThreadAbortException)
            {
            }
            catch (Exception ex)
            {
                parameter.Error = ex;
            }
            finally
            {
                // Set even after a failure, so WaitAll never waits on a worker that threw. That
                // stop then has no entry in mapRoutes.
                try
                {
                    parameter.RouteFoundEvent.Set();
                }
                catch (ObjectDisposedException)
                {
                }
            }
        }
    }
}
