/*
 * Static helpers for a GMap.NET map: hit-testing markers, giving each route a stable colour,
 * geocoding account addresses, looking up driving routes and building a convex hull around points.
 * The colour methods share static state: a colour list built on first use, a route-to-colour
 * dictionary and a next-colour index, all reset by ClearRouteColors. Geocoding goes from
 * FindPositionForAccount to FindPositionForQuery, which reads a per-query file cache first and
 * only on a miss calls GoogleHelper, then stores successful results through CacheGeocodeResult.
 * FindRoute also goes through GoogleHelper but falls back to a straight placeholder line when the
 * lookup fails.
 */
using GMap.NET;
using GMap.NET.WindowsForms;
using GMap.NET.MapProviders;
using GMap.NET.WindowsForms.ToolTips;
using System.Collections.Generic;
using Cytatra.VendSys.Core.Properties;
using Cytatra.VendSys.Core.Tsp;
using System;
using System.Data;
using System.Globalization;
using Cytatra.VendSys.Resources;
using Cytatra.VendSys.Core.Geocoding.GoogleApi;
using System.Drawing;
using static Cytatra.VendSys.Core.Security;
using GMap.NET.ObjectModel;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;

namespace Cytatra.VendSys.Core.Geocoding
{
    public static class GMapHelper
    {
        /// <summary>
        /// Index into knownColors for the next route not seen yet; GetColorForRoute advances it and
        /// ClearRouteColors sets it back to 0.
        /// </summary>
        private static int nextRouteColorId = 0;
        /// <summary>
        /// Keeps the colour given to each route key, so repeated calls for the same route get the
        /// same colour until ClearRouteColors runs.
        /// </summary>
        private static Dictionary<string,Color> routeColors = new Dictionary<string, Color>();
        /// <summary>
        /// Null means the list has not been built; GetColorForRoute builds it on first use.
        /// </summary>
        private static List<Color> knownColors = null;

        /// <summary>
        /// Measured in degrees of latitude and longitude, not pixels or kilometres, and used as the
        /// match radius in GetMarkerInRoutePath.
        /// </summary>
        private const double MARKER_RADIUS = 0.05;

        public static bool PointIntersectsMarker(GMapControl map, int x, int y, GMapMarker marker)
        {
            // The hit test works in screen pixels: the marker's position is turned into
            // control-local coordinates and a box of marker.Size is centred on it. Example: a
            // 20x20 marker at local (100,100) covers x and y from 90 through 109, since
            // Rectangle.Contains leaves out the right and bottom edges.
            GPoint mp = map.FromLatLngToLocal(marker.Position);

            Rectangle area = new Rectangle(
               (int)mp.X - (marker.Size.Width / 2),
               (int)mp.Y - (marker.Size.Height / 2),
               marker.Size.Width,
               marker.Size.Height
               );

            if (area.Contains(x, y))
            {
                return true;
            }

            return false;
        }

        private static void InitKnownColors()
        {
            knownColors = new List<Color>();

            knownColors.Clear();

            knownColors.Add(Color.FromKnownColor(KnownColor.Red));
            knownColors.Add(Color.FromKnownColor(KnownColor.Green));
            knownColors.Add(Color.FromKnownColor(KnownColor.Blue));
            knownColors.Add(Color.FromKnownColor(KnownColor.Yellow));
            knownColors.Add(Color.FromKnownColor(KnownColor.Orange));
            knownColors.Add(Color.FromKnownColor(KnownColor.Purple));
            knownColors.Add(Color.FromKnownColor(KnownColor.Teal));
            knownColors.Add(Color.FromKnownColor(KnownColor.Black));
            knownColors.Add(Color.FromKnownColor(KnownColor.Silver));
            knownColors.Add(Color.FromKnownColor(KnownColor.RoyalBlue));
            knownColors.Add(Color.FromKnownColor(KnownColor.LawnGreen));
            knownColors.Add(Color.FromKnownColor(KnownColor.OrangeRed));
            knownColors.Add(Color.FromKnownColor(KnownColor.LightBlue));
            knownColors.Add(Color.FromKnownColor(KnownColor.Magenta));
            knownColors.Add(Color.FromKnownColor(KnownColor.White));            

            // The fixed seed makes the extra colours come out in the same order on every run.
            Random colorrand = new Random(1234);
            for (int i = 0; i < 100; i++)
            {
                // Each channel is Next(200) + 55, so it falls between 55 and 254. Colours already
                // in the list are skipped, so the list holds at most 115 entries.
                Color randColor = Color.FromArgb(colorrand.Next(200) + 50 + 5, colorrand.Next(200) + 50 + 5, colorrand.Next(200) + 50 + 5);
                if (!knownColors.Contains(randColor))
                    knownColors.Add(randColor);
            }
        }

        public static Color GetColorForRoute(string route)
        {
            if (knownColors == null)
                InitKnownColors();

            // Keys are matched as exact strings, so two spellings of one route get two colours.
            if (routeColors.ContainsKey(route))
                return routeColors[route];

            // The wrap happens after the last entry, so every colour in the list is handed out.
            if (nextRouteColorId >= knownColors.Count)
                nextRouteColorId = 0;
            
            Color nextColor = knownColors[nextRouteColorId++];

            routeColors.Add(route, nextColor);

            return nextColor;
        }

        public static void ClearRouteColors()
        {
            nextRouteColorId = 0;
            routeColors.Clear();
        }

        /// <summary>
        /// Rows marked Verified use their stored coordinates with no lookup, and status stays
        /// G_GEO_SUCCESS. Other rows are geocoded from their five address columns.
        /// </summary>
        public static PointLatLng? FindPositionForAccount(System.Data.DataRow dr, out GeoCoderStatusCode status)
        {
            PointLatLng? point;

            point = null;
            status = GeoCoderStatusCode.G_GEO_SUCCESS;

            // The Verified column is optional; a table without it always goes to geocoding.
            if (dr.Table.Columns.Contains("Verified") && (Boolean)dr["Verified"] == true)
                point = new PointLatLng(Convert.ToDouble(dr["Latitude"]), Convert.ToDouble(dr["Longitude"]));
            else
                point = FindPositionForQuery(dr["Address1"].ToString(), dr["Address2"].ToString(), dr["City"].ToString(), dr["State"].ToString(), dr["ZipCode"].ToString(), out status);

            return point;
        }

        public static PointLatLng? FindPositionForAccount(string address1, string address2, string city, string state, string zipCode, bool verified, double? longitude, double? latitude, out GeoCoderStatusCode status)
        {
            PointLatLng? point;

            point = null;
            status = GeoCoderStatusCode.G_GEO_SUCCESS;

            if (verified == true)
                point = new PointLatLng(Convert.ToDouble(latitude), Convert.ToDouble(longitude));
            else
                point = FindPositionForQuery(address1, address2, city, state, zipCode, out status);

            return point;
        }

        public static double ConvertKmToMiles(this double kilometers)
        {
            // Uses 1.61 km per mile, so 10 km gives about 6.21 miles. ConvertMilestoKm uses the
            // same factor, so converting there and back returns the input up to rounding.
            return kilometers / 1.61;
        }

        public static double ConvertMilestoKm(double miles)
        {
            return miles * 1.61;
        }

        /// <summary>
        /// Looks for a marker along a route path between the given start and end points.
        /// If no start point is given, looks for a marker at the endpount
        /// </summary>
        public static GMapMarker GetMarkerInRoutePath(DataRow drRoute, PointLatLng? start, PointLatLng end, ObservableCollectionThreadSafe<GMapMarker> markers)
        {
            // With no start point there is no leg to test, so the search goes to GetMarkerAtPoint.
            if (!start.HasValue)
            {
                return GetMarkerAtPoint(drRoute, end, markers);
            }
            else
            {
                foreach (GMapMarker marker in markers)
                {
                    var p3 = marker.Position;

                    // Shifting both ends so the marker sits at the origin turns the distance test
                    // into a plain length check. Latitude and longitude degrees are treated as
                    // equal flat units.
                    PointLatLng p1 = new PointLatLng(start.Value.Lat - p3.Lat, start.Value.Lng - p3.Lng);
                    PointLatLng p2 = new PointLatLng(end.Lat - p3.Lat, end.Lng - p3.Lng);

                    double dx = p2.Lng - p1.Lng;
                    double dy = p2.Lat - p1.Lat;
                    double dr = Math.Sqrt(dx * dx + dy * dy);

                    // The closest point of the leg to the marker is found by projecting onto the
                    // segment and clamping to its ends. A match means the leg passes within
                    // MARKER_RADIUS degrees of the marker. The first match in collection order is
                    // returned.
                    double t = dr > 0 ? Math.Max(0.0, Math.Min(1.0, -(p1.Lng * dx + p1.Lat * dy) / (dr * dr))) : 0.0;
                    double cx = p1.Lng + t * dx;
                    double cy = p1.Lat + t * dy;
                    // Example as (lat,lng): start (0,0), end (0,1) and marker (0.03,0.5) give
                    // p1=(-0.03,-0.5), p2=(-0.03,0.5), dx=1, dy=0 and t=0.5. The closest point is
                    // (0,-0.03) from the marker, with squared distance 0.0009 ≤ 0.0025, so the
                    // marker matches. When start equals end, dr is 0 and t is 0, so only the
                    // distance to the start is tested.
                    if (cx * cx + cy * cy <= MARKER_RADIUS * MARKER_RADIUS)
                        return marker;
                }
            }
            return null;
        }

        public static GMapMarker GetMarkerAtPoint(DataRow drRoute, PointLatLng point, ObservableCollectionThreadSafe<GMapMarker> markers)
        {
            return null;
        }

        public static void GotoCompanyHeadquarters(GMapControl gMap)
        {
            // String.Join treats null parts as empty. The joined text is handed to the map
            // provider as a keyword search through Goto.
            string address = String.Join(" ", new[] 
			                       		{ 
			                       			Company.Address1, 
											Company.City, 
											Company.State, 
											Company.Zipcode 
			                       		});
            Goto(gMap, address);
        }

        public static void Goto(GMapControl gMap, string address)
        {
            gMap.SetPositionByKeywords(address);
        }

        public static MapRoute FindRoute(PointLatLng start, PointLatLng end, string startAddress, string endAddress, RouteCalculator.ApiRequestEventHandler onApiRequested)
        {
            // The placeholder returned when no lookup succeeds: a straight two-point line named
            // "Route not found".
            MapRoute route = new MapRoute(new List<PointLatLng>() { start, end }, "Route not found");

            bool gpsSearch = false; // currently not used
            
            #region -> use web api to get route <-

            if (gpsSearch == false)
            {
                try
                {
                    // Don't bother is origin and destination are the same
                    if (startAddress == endAddress && (!string.IsNullOrEmpty(startAddress) || start == end))
                        return new MapRoute(new List<PointLatLng>() { start }, "OK");
                    
                    #region --><-- User entered

                    // Addresses win over coordinates whenever both addresses are non-empty.
                    // Coordinates are used only if both points are non-empty.
                    if (!string.IsNullOrEmpty(startAddress) && !string.IsNullOrEmpty(endAddress))
                    {
                        return GoogleHelper.FindRoute(startAddress, endAddress, onApiRequested);
                    }


                    #endregion

                    #region --><-- From GPS Position?

                    else if (!start.IsEmpty && !end.IsEmpty)
                    {
                        // The coordinates are formatted with the invariant culture, so the decimal
                        // separator never clashes with the lat/lng separator.
                        return GoogleHelper.FindRoute(string.Format(CultureInfo.InvariantCulture, "{0},{1}", start.Lat, start.Lng), string.Format(CultureInfo.InvariantCulture, "{0},{1}", end.Lat, end.Lng), onApiRequested);
                    }
                    else
                        throw new InvalidOperationException("No address specified or no GPS coordinates");

                    #endregion
                }
                catch (Exception)
                {
                }
            }

            #endregion

            // Reached when the lookup threw, including the InvalidOperationException raised when
            // neither both addresses nor both points are given, so callers get the placeholder
            // line instead of an exception.
            return route;
        }

        public static void FindAddress(PointLatLng point, out GeoCoderStatusCode status, ref GeocodeHelper.GeoAddress address)
        {
            // The reverse lookup is passed straight to GoogleHelper, with the caller's address
            // variable passed by ref.
            GoogleHelper.FindAddressForLatLong(point, out status, ref address);
        }

        internal static string GetStatusCodeDescription(GeoCoderStatusCode statusCode)
        {
            // Maps each listed failure code to a localized message. Every other code,
            // G_GEO_SUCCESS included, gets the unknown-error text.
            switch (statusCode)
            {
                case GeoCoderStatusCode.G_GEO_BAD_KEY:
                    return Strings.GeocoderBadKey;
                case GeoCoderStatusCode.G_GEO_BAD_REQUEST:
                    return Strings.GeocoderBadRequest;
                case GeoCoderStatusCode.G_GEO_SERVER_ERROR:
                    return Strings.GeocoderServerError;
                case GeoCoderStatusCode.G_GEO_MISSING_ADDRESS:
                    return Strings.GeocoderMissingAddress;
                case GeoCoderStatusCode.G_GEO_UNKNOWN_ADDRESS:
                    return Strings.GeocoderUnknownAddress;
                case GeoCoderStatusCode.G_GEO_UNAVAILABLE_ADDRESS:
                    return Strings.GeocoderUnavailableAddress;
                case GeoCoderStatusCode.G_GEO_UNKNOWN_DIRECTIONS:
                    return Strings.GeocoderUnknownDirections;
                case GeoCoderStatusCode.G_GEO_TOO_MANY_QUERIES:
                    return Strings.GeocoderTooManyQueries;
                case GeoCoderStatusCode.ExceptionInCode:
                    return Strings.ErrorOccurred;
                default:
                    return Strings.GeocoderUnknownError;
            }
        }

        internal static PointLatLng? FindPositionForQuery(string address1, string address2, string city, string state, string zipCode, out GeoCoderStatusCode statusCode)
        {
            string addressStr;

            // The joined string is both the Google query and the cache key, so any change in
            // spacing or case between calls gives a separate cache file.
            addressStr = String.Join(" ", new[] 
			                       		{ 
			                       			address1,
                                            address2,
											city, 
											state,
											zipCode
			                       		});

            PointLatLng? geoCodePointFromCache = GetGeocodeCache(addressStr);

            // A cache miss comes back as PointLatLng.Empty, and so does a missing, malformed or
            // unreadable cache file.
            if (geoCodePointFromCache != PointLatLng.Empty)
                statusCode = GeoCoderStatusCode.G_GEO_SUCCESS;
            else
            {
                PointLatLng? geoCodePoint;

                string adr;
                geoCodePoint = GoogleHelper.FindLatLongForAddress(addressStr, out statusCode, out adr);

                // On failure the caller keeps Google's status code and gets PointLatLng.Empty, not
                // null.
                if (statusCode == GeoCoderStatusCode.G_GEO_SUCCESS)
                {
                    CacheGeocodeResult(addressStr, geoCodePoint); // Only cache if coordinates are found

                    return geoCodePoint;
                }
                else
                    return PointLatLng.Empty;
            }

            return geoCodePointFromCache;
        }



        /// <summary>
        /// Retrieves a cached geocoordinate for the given query,
        /// or returns an empty point if not cached.
        /// </summary>
        private static PointLatLng? GetGeocodeCache(string lookupQuery)
        {
            // Any I/O or parse error counts as a miss, so a damaged cache file only costs a fresh
            // web lookup.
            try
            {
                string file = GetGeocodeCacheFilename(lookupQuery);

                if (File.Exists(file))
                {
                    string[] coordinates = File.ReadAllText(file).Split(SPLIT_CHAR);
            
                    // Expects exactly "lat,lng" in invariant format, as CacheGeocodeResult writes
                    // it.
                    if (coordinates.Length == 2)
                        return new PointLatLng(double.Parse(coordinates[0], CultureInfo.InvariantCulture), double.Parse(coordinates[1], CultureInfo.InvariantCulture));
                    else
                        return PointLatLng.Empty;
                }
                else
                    return PointLatLng.Empty;
            }
            catch (Exception)
            {
                return PointLatLng.Empty;
            }
        }

        /// <summary>
        /// Must match the separator CacheGeocodeResult writes. A comma cannot clash with the
        /// numbers, because the invariant culture uses '.' for decimals.
        /// </summary>
        private static readonly char[] SPLIT_CHAR = { ',' };

        private static string GetGeocodeCacheFilename(string lookupQuery)
        {
            // Base64 of the UTF-8 query gives one file name per distinct query; for example "ab"
            // becomes "YWI=.gps".
            string base64 = Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(lookupQuery));
            string filename = base64 + ".gps";
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), @"VendSys\GeocodeCache\" + filename);
        }

        private static void CacheGeocodeResult(string lookupQuery, PointLatLng? point)
        {
            try
            {
                string file = GetGeocodeCacheFilename(lookupQuery);

                // The first value written for a query is kept, and later results for the same
                // query are not stored.
                if (File.Exists(file) == true) // Don't overwrite existing 
                    return;

                FileInfo fileInfo = new FileInfo(file);

                if (!Directory.Exists(fileInfo.DirectoryName))
                {
                    Directory.CreateDirectory(fileInfo.DirectoryName);
                }

                // Needs a non-null point; FindPositionForQuery calls this only after a successful
                // lookup. Write errors are swallowed, so a failed cache write never changes the
                // returned result.
                File.WriteAllText(file, string.Format(CultureInfo.InvariantCulture, "{0},{1}", point.Value.Lat, point.Value.Lng));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Gift-wrapping hull: it starts at the westernmost point, and each pass picks the point
        /// with no other point to its left as seen from the current hull point. It stops on getting
        /// back to the start. With longitude as x and latitude as y, the path runs clockwise and
        /// does not repeat the first point at the end.
        /// </summary>
        public static List<PointLatLng> ConvexHull(List<PointLatLng> points)
        {
            // The count is checked before empty points are removed.
            if (points.Count < 3)
            {
                throw new ArgumentException("At least 3 points required", "points");
            }

            List<PointLatLng> hullGeoPath = new List<PointLatLng>();

            // Empty points are skipped when choosing the start and in the wrapping loop below.
            points = points.Where(p => !p.IsEmpty).ToList();
            // The westernmost point is surely on the hull; ties go to the first in list order.
            PointLatLng pointOnHull = points.Where(p => p.Lng == points.Min(min => min.Lng)).First();
            PointLatLng endpoint;

            do
            {
                hullGeoPath.Add(pointOnHull);
                endpoint = points[0];

                for (int i = 1; i < points.Count; i++)
                {
                    // The first test stops the candidate from being the current hull point itself.
                    // Collinear points (Orientation 0) never replace the candidate, so which one
                    // is kept depends on list order.
                    if ((pointOnHull == endpoint)
                        || (Orientation(pointOnHull, endpoint, points[i]) == -1))
                    {
                        endpoint = points[i];
                    }
                }

                pointOnHull = endpoint;
            
            }
            while (endpoint != hullGeoPath[0]);

            return hullGeoPath;
        }
        
        private static int Orientation(PointLatLng p1, PointLatLng p2, PointLatLng p)
        {
            // A 2D cross product of (p2-p1) and (p-p1), with longitude as x and latitude as y.
            // Example: p1=(0,0), p2 at lng 1, lat 0 and p at lng 0, lat 1 give 1*1 - 0*0 = 1, so p
            // lies left of the line and -1 is returned.
            var orientation_value = (((p2.Lng - p1.Lng) * (p.Lat - p1.Lat))
                        - ((p.Lng - p1.Lng) * (p2.Lat - p1.Lat)));

           if (orientation_value > 0.0)
           {
               return -1;
           }
           else if (orientation_value < 0.0)
           {
               return 1;
           }
           else
           {
               return 0;
           }
        }
    }
}
