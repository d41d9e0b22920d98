using System;
using System.Windows.Forms;
using GMap.NET;

namespace Cytatra.VendSys.Core.Geocoding
{
    /// <summary>
    /// Finds the map position of an address, asking the user to verify the address when it cannot
    /// be found.
    /// </summary>
    public static class GeocodeHelper
    {
        /// <summary>
        /// An address and its map position. IsValid is true once the position is known.
        /// </summary>
        public class GeoAddress
        {
            public string Address1 { get; set; }
            public string Address2 { get; set; }
            public string City { get; set; }
            public string State { get; set; }
            public string ZipCode { get; set; }
            public double Latitude { get; set; }
            public double Longitude { get; set; }
            public bool IsValid { get; set; }

            public PointLatLng Point
            {
                get { return new PointLatLng(this.Latitude, this.Longitude); }
            }

            public override string ToString()
            {
                return string.Join(" ", new[] { this.Address1, this.Address2, this.City, this.State, this.ZipCode });
            }
        }

        public static GeoAddress FindLocation(IWin32Window owner, string address1, string address2, string city, string state, string zipCode, bool askUserWhenNotFound, bool useGeocodeCache)
        {
            bool cancelled;
            return FindLocation(owner, address1, address2, city, state, zipCode, out cancelled, askUserWhenNotFound, useGeocodeCache);
        }

        /// <summary>
        /// Looks the address up (in the geocode cache first, with useGeocodeCache). When it is not
        /// found and askUserWhenNotFound is set, the verify address form lets the user correct it
        /// or place it on the map; cancelled is true when the user closes that form.
        /// </summary>
        public static GeoAddress FindLocation(IWin32Window owner, string address1, string address2, string city, string state, string zipCode, out bool cancelled, bool askUserWhenNotFound = true, bool useGeocodeCache = true)
        {
            cancelled = false;
            var address = new GeoAddress() { Address1 = address1, Address2 = address2, City = city, State = state, ZipCode = zipCode };

            GeoCoderStatusCode status;
            PointLatLng? point = useGeocodeCache
                ? GMapHelper.FindPositionForQuery(address1, address2, city, state, zipCode, out status)
                : FindPosition(address, out status);

            if (status == GeoCoderStatusCode.G_GEO_SUCCESS && point.HasValue && !point.Value.IsEmpty)
            {
                address.Latitude = point.Value.Lat;
                address.Longitude = point.Value.Lng;
                address.IsValid = true;
                return address;
            }

            if (askUserWhenNotFound)
            {
                using (var form = new VerifyAddressForm(address))
                {
                    if (form.ShowDialog(owner) != DialogResult.OK)
                    {
                        cancelled = true;
                        return address;
                    }
                    return form.Address;
                }
            }

            return address;
        }

        private static PointLatLng? FindPosition(GeoAddress address, out GeoCoderStatusCode status)
        {
            string formattedAddress;
            return GoogleApi.GoogleHelper.FindLatLongForAddress(address.ToString(), out status, out formattedAddress);
        }
    }
}
