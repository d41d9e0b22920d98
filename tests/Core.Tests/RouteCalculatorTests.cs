/*
 * Checks the route calculator against caches filled in advance with straight two-point routes. The
 * fastest route must visit every stop once, start at the first stop, be much shorter than the
 * given loop, and link each stop's end address to the next stop. The ordered route must keep the
 * given order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Cytatra.VendSys.Core.Tsp;
using Cytatra.VendSys.Model.Trips;
using GMap.NET;
using Xunit;

namespace Core.Tests
{
    public class RouteCalculatorTests
    {
        /// <summary>
        /// The id becomes the account id and also goes into the name, street and postal code text,
        /// so no two stops share them.
        /// </summary>
        private static RouteStop Stop(int id, double lat, double lng)
        {
            return new RouteStop(null, lat, lng, id, 0, "Stop " + id, "Stop " + id, id + " Main St", "", "Town", "TX", "7500" + id, 1, "", null);
        }

        [Fact]
        public void FastestRouteIsShorterThanTheGivenOrder()
        {
            // Six stops round a circle, given in an order that crosses the circle back and forth.
            var stops = new[] { 0, 3, 1, 4, 2, 5 }
                .Select(k => Stop(k, 32.0 + 0.1 * Math.Sin(k * Math.PI / 3), -97.0 + 0.1 * Math.Cos(k * Math.PI / 3)))
                .ToList();

            // Straight-line routes between every pair, so that no routing service is asked.
            var cache = new CachedRoutes();
            foreach (var a in stops)
                foreach (var b in stops.Where(s => s != a))
                    cache.Add(new PointPair(a.FullAddress, b.FullAddress), new MapRoute(new[] { a.Location, b.Location }, "Route"), true);

            // The given loop is summed as a closed circuit back to the first stop. With radius r
            // its legs are 2r, 1.73r, 2r, 1.73r, 2r and r, about 10.5r, while going round the
            // circle is roughly 6r. That ratio of about 0.57 sits under the 0.7 bound.
            double givenOrder = 0;
            for (int i = 0; i < stops.Count; i++)
                givenOrder += cache.Get(new PointPair(stops[i].FullAddress, stops[(i + 1) % stops.Count].FullAddress)).Distance;

            List<RouteStop> newStops;
            new RouteCalculator().GetFastestRoute(stops, cache, out newStops);

            Assert.Equal(new[] { 0, 1, 2, 3, 4, 5 }, newStops.Select(s => s.AccountId).OrderBy(id => id));
            Assert.Equal(0, newStops[0].AccountId);
            Assert.True(newStops.Sum(s => s.DistanceKm) < givenOrder * 0.7, newStops.Sum(s => s.DistanceKm) + " km against " + givenOrder + " km");
            // Each stop's end address is the next stop's address, and the last one wraps to the
            // first.
            Assert.Equal(newStops.Skip(1).Concat(newStops.Take(1)).Select(s => s.FullAddress), newStops.Select(s => s.EndAddress));
        }

        [Fact]
        public void OrderedRouteLegsEndAtTheNextStop()
        {
            var stops = new[] { Stop(0, 32.0, -97.0), Stop(1, 32.1, -97.0), Stop(2, 32.1, -97.1) }.ToList();
            var cache = new CachedRoutes();
            // Only the three legs of the given order are cached.
            for (int i = 0; i < stops.Count; i++)
                cache.Add(new PointPair(stops[i].FullAddress, stops[(i + 1) % 3].FullAddress), new MapRoute(new[] { stops[i].Location, stops[(i + 1) % 3].Location }, "Route"), true);

            List<RouteStop> newStops;
            new RouteCalculator().GetOrderedRoute(stops, cache, out newStops);

            Assert.Equal(new[] { stops[1].FullAddress, stops[2].FullAddress, stops[0].FullAddress }, newStops.Select(s => s.EndAddress));
        }
    }
}
