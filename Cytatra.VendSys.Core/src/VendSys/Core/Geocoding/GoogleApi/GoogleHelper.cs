/*
 * Builds request URLs from the MapsApiUrl setting, fetches and parses the JSON through Request,
 * and turns the answers into GMap types. Both geocoding directions map the service's status text
 * through GetStatus and turn any exception into ExceptionInCode, while FindRoute lets errors reach
 * its caller. Route shapes arrive as an encoded polyline, which DecodePolyline unpacks with
 * ReadValue.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using GMap.NET;
using Newtonsoft.Json.Linq;
using Cytatra.VendSys.Core.Properties;
using Cytatra.VendSys.Core.Tsp;

namespace Cytatra.VendSys.Core.Geocoding.GoogleApi
{
    /// <summary>
    /// Calls the maps web service (its address is the MapsApiUrl setting) for driving routes,
    /// address positions and the address at a position, reading its JSON answers.
    /// </summary>
    public static class GoogleHelper
    {
        /// <summary>
        /// The driving route between two addresses (or "lat,lng" pairs). The route is named
        /// "start / end (duration)" so that RouteLeg can read the travel time back from it.
        /// </summary>
        public static MapRoute FindRoute(string startAddress, string endAddress, RouteCalculator.ApiRequestEventHandler onApiRequested)
        {
            var url = Settings.Default.MapsApiUrl + "directions/json?origin=" + Uri.EscapeDataString(startAddress) + "&destination=" + Uri.EscapeDataString(endAddress);
            var json = Request(url, onApiRequested);

            // Only the first route and its first leg are read; an answer with no routes makes this
            // indexing throw to the caller.
            var leg = json["routes"][0]["legs"][0];
            var duration = (string)leg["duration"]["text"];
            var points = DecodePolyline((string)json["routes"][0]["overview_polyline"]["points"]);

            // The name reads "Route (A to B / d)", where d is the leg's duration text, and d is
            // also kept in Duration.
            return new MapRoute(points, string.Format("Route ({0} to {1} / {2})", startAddress, endAddress, duration)) { Duration = duration };
        }

        public static PointLatLng? FindLatLongForAddress(string address, out GeoCoderStatusCode status, out string formattedAddress)
        {
            formattedAddress = null;
            try
            {
                var json = Request(Settings.Default.MapsApiUrl + "geocode/json?address=" + Uri.EscapeDataString(address), null);
                // A non-OK status returns null with that status; an OK answer with an empty
                // results array throws on the index below and ends as ExceptionInCode.
                status = GetStatus((string)json["status"]);
                if (status != GeoCoderStatusCode.G_GEO_SUCCESS)
                {
                    return null;
                }

                var result = json["results"][0];
                formattedAddress = (string)result["formatted_address"];
                var location = result["geometry"]["location"];
                return new PointLatLng((double)location["lat"], (double)location["lng"]);
            }
            catch (Exception)
            {
                status = GeoCoderStatusCode.ExceptionInCode;
                return null;
            }
        }

        /// <summary>
        /// Fills the address parts from the service's answer for the position.
        /// </summary>
        public static void FindAddressForLatLong(PointLatLng point, out GeoCoderStatusCode status, ref GeocodeHelper.GeoAddress address)
        {
            try
            {
                // The invariant culture keeps '.' as the decimal mark, so 40.5 and -74.25 become
                // "40.5,-74.25" even where the current culture writes "40,5".
                var latlng = string.Format(CultureInfo.InvariantCulture, "{0},{1}", point.Lat, point.Lng);
                var json = Request(Settings.Default.MapsApiUrl + "geocode/json?latlng=" + latlng, null);
                status = GetStatus((string)json["status"]);
                if (status != GeoCoderStatusCode.G_GEO_SUCCESS)
                {
                    return;
                }

                // A new address is made only on success; on failure the caller's reference, null
                // or not, is left as it was.
                if (address == null)
                {
                    address = new GeocodeHelper.GeoAddress();
                }

                var parts = json["results"][0]["address_components"].ToList();
                // Gives the short name of the first component that lists the type among its types,
                // or null when none does.
                Func<string, string> part = type => parts
                    .Where(p => p["types"].Any(t => (string)t == type))
                    .Select(p => (string)p["short_name"]).FirstOrDefault();

                // Empty parts are dropped: "12" and "Main St" give "12 Main St", and a missing
                // number gives "Main St". Address2 is not touched.
                address.Address1 = string.Join(" ", new[] { part("street_number"), part("route") }.Where(s => !string.IsNullOrEmpty(s)));
                address.City = part("locality");
                address.State = part("administrative_area_level_1");
                address.ZipCode = part("postal_code");
                address.Latitude = point.Lat;
                address.Longitude = point.Lng;
                address.IsValid = true;
            }
            catch (Exception)
            {
                status = GeoCoderStatusCode.ExceptionInCode;
            }
        }

        private static JObject Request(string url, RouteCalculator.ApiRequestEventHandler onApiRequested)
        {
            string response;
            // The client is disposed before parsing; JObject.Parse throws when the body is not a
            // JSON object.
            using (var client = new WebClient())
            {
                response = client.DownloadString(url);
            }

            var json = JObject.Parse(response);
            // Runs only after a successful parse, so a body that fails to parse is never reported;
            // the geocode calls pass null here.
            if (onApiRequested != null)
            {
                onApiRequested(url, (string)json["status"], response);
            }
            return json;
        }

        private static GeoCoderStatusCode GetStatus(string status)
        {
            switch (status)
            {
                case "OK":
                    return GeoCoderStatusCode.G_GEO_SUCCESS;
                case "ZERO_RESULTS":
                    return GeoCoderStatusCode.G_GEO_UNKNOWN_ADDRESS;
                case "OVER_QUERY_LIMIT":
                    return GeoCoderStatusCode.G_GEO_TOO_MANY_QUERIES;
                case "REQUEST_DENIED":
                    return GeoCoderStatusCode.G_GEO_BAD_KEY;
                case "INVALID_REQUEST":
                    return GeoCoderStatusCode.G_GEO_BAD_REQUEST;
                // Any other text, including a missing status read as null, counts as a server
                // error.
                default:
                    return GeoCoderStatusCode.G_GEO_SERVER_ERROR;
            }
        }

        /// <summary>
        /// Decodes an encoded polyline: each coordinate is a zig-zag signed difference from the
        /// one before, in 1e-5 degrees, written five bits a character from '?'.
        /// </summary>
        private static List<PointLatLng> DecodePolyline(string encoded)
        {
            var points = new List<PointLatLng>();
            // lat and lng hold running totals in 1e-5 degrees, because each value read is a
            // difference from the previous point.
            int index = 0, lat = 0, lng = 0;
            while (index < encoded.Length)
            {
                lat += ReadValue(encoded, ref index);
                lng += ReadValue(encoded, ref index);
                // For example, "AA" reads +1 twice and gives one point at (0.00001, 0.00001). A
                // string that ends after a latitude makes ReadValue index past its end and throw.
                points.Add(new PointLatLng(lat / 1e5, lng / 1e5));
            }
            return points;
        }

        private static int ReadValue(string encoded, ref int index)
        {
            int result = 0, shift = 0, b;
            do
            {
                // Subtracting 63 maps '?' to 0. Bit 0x20 means another character follows, and the
                // low five bits are payload.
                b = encoded[index++] - 63;
                // Chunks fill from the low end: in "_@", '_' gives 32, so it adds no payload but
                // continues, then '@' adds 1 shifted by 5, leaving 32.
                result |= (b & 0x1f) << shift;
                shift += 5;
            } while (b >= 0x20);
            // Undoes the zig-zag: an even result halves to a positive value (32 gives 16), and an
            // odd one gives the complement of its half ("@" gives 1, so ~0 = -1).
            return (result & 1) != 0 ? ~(result >> 1) : (result >> 1);
        }
    }
}
