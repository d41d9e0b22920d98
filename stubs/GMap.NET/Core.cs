// Stand-in for GMap.NET core types (PointLatLng, GPoint, MapRoute, status codes, map delegates).
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace GMap.NET
{
    public struct PointLatLng
    {
        public static readonly PointLatLng Empty = new PointLatLng();

        public PointLatLng(double lat, double lng)
        {
            Lat = lat;
            Lng = lng;
        }

        public double Lat { get; set; }
        public double Lng { get; set; }
        public bool IsEmpty { get { return Lat == 0 && Lng == 0; } }

        public static bool operator ==(PointLatLng a, PointLatLng b) { return a.Lat == b.Lat && a.Lng == b.Lng; }
        public static bool operator !=(PointLatLng a, PointLatLng b) { return !(a == b); }
        public override bool Equals(object obj) { return obj is PointLatLng && (PointLatLng)obj == this; }
        public override int GetHashCode() { return Lat.GetHashCode() ^ Lng.GetHashCode(); }
        public override string ToString() { return string.Format(System.Globalization.CultureInfo.InvariantCulture, "{{Lat={0}, Lng={1}}}", Lat, Lng); }
    }

    public struct GPoint
    {
        public GPoint(long x, long y)
        {
            X = x;
            Y = y;
        }

        public long X { get; set; }
        public long Y { get; set; }
    }

    /// <summary>A route: its points, name, and the distance along them in km.</summary>
    public class MapRoute
    {
        public MapRoute(IEnumerable<PointLatLng> points, string name)
        {
            Name = name;
            Points = new List<PointLatLng>(points);
        }

        public string Name { get; set; }
        public List<PointLatLng> Points { get; private set; }
        public object Tag { get; set; }
        public string Duration { get; set; }

        public PointLatLng? From { get { return Points.Count > 0 ? Points[0] : (PointLatLng?)null; } }
        public PointLatLng? To { get { return Points.Count > 1 ? Points[Points.Count - 1] : (PointLatLng?)null; } }

        /// <summary>Great-circle length of the path in kilometres.</summary>
        public double Distance
        {
            get
            {
                double d = 0;
                for (int i = 1; i < Points.Count; i++)
                    d += DistanceKm(Points[i - 1], Points[i]);
                return d;
            }
        }

        static double DistanceKm(PointLatLng a, PointLatLng b)
        {
            const double R = 6371.0;
            double dLat = (b.Lat - a.Lat) * Math.PI / 180, dLng = (b.Lng - a.Lng) * Math.PI / 180;
            double h = Math.Sin(dLat / 2) * Math.Sin(dLat / 2)
                + Math.Cos(a.Lat * Math.PI / 180) * Math.Cos(b.Lat * Math.PI / 180) * Math.Sin(dLng / 2) * Math.Sin(dLng / 2);
            return 2 * R * Math.Asin(Math.Min(1, Math.Sqrt(h)));
        }
    }

    public enum GeoCoderStatusCode
    {
        Unknow = -1,
        G_GEO_SUCCESS = 200,
        G_GEO_BAD_REQUEST = 400,
        G_GEO_SERVER_ERROR = 500,
        G_GEO_MISSING_QUERY = 601,
        G_GEO_MISSING_ADDRESS = 601,
        G_GEO_UNKNOWN_ADDRESS = 602,
        G_GEO_UNAVAILABLE_ADDRESS = 603,
        G_GEO_UNKNOWN_DIRECTIONS = 604,
        G_GEO_BAD_KEY = 610,
        G_GEO_TOO_MANY_QUERIES = 620,
        ExceptionInCode,
    }

    public enum AccessMode { ServerOnly, ServerAndCache, CacheOnly }

    public enum MouseWheelZoomType { MousePositionAndCenter, MousePositionWithoutCenter, ViewCenter }

    public delegate void MapDrag();
    public delegate void MapZoomChanged();

    /// <summary>Tile cache manager; the stand-in loads no tiles, it only keeps the mode.</summary>
    public class GMaps
    {
        public static readonly GMaps Instance = new GMaps();
        public AccessMode Mode { get; set; }
    }
}

namespace GMap.NET.ObjectModel
{
    /// <summary>
    /// Adds nothing to ObservableCollection here, while GMap.NET's class raises its change
    /// notifications on the UI thread.
    /// </summary>
    public class ObservableCollectionThreadSafe<T> : ObservableCollection<T>
    {
    }
}
