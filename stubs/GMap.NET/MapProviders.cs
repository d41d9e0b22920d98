// Stand-in for GMap.NET.MapProviders: the named map providers; no tiles are fetched.
using System;
using System.Collections.Generic;

namespace GMap.NET.MapProviders
{
    public class GMapProvider
    {
        protected GMapProvider(string name)
        {
            Name = name;
            // A new Guid is made on each run here, whereas GMap.NET gives each provider a fixed
            // Id.
            Id = Guid.NewGuid();
        }

        public string Name { get; private set; }
        public Guid Id { get; private set; }

        public override string ToString() { return Name; }
    }

    public class BingMapProvider : GMapProvider
    {
        public static readonly BingMapProvider Instance = new BingMapProvider();
        BingMapProvider() : base("BingMap") { }
    }

    public class GoogleMapProvider : GMapProvider
    {
        public static readonly GoogleMapProvider Instance = new GoogleMapProvider();
        GoogleMapProvider() : base("GoogleMap") { }
    }

    public static class GMapProviders
    {
        public static readonly GMapProvider GoogleMap = GoogleMapProvider.Instance;
        public static readonly GMapProvider BingMap = BingMapProvider.Instance;

        public static List<GMapProvider> List
        {
            get { return new List<GMapProvider> { GoogleMap, BingMap }; }
        }
    }
}
