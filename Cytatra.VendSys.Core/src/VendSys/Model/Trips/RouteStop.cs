using GMap.NET;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Windows.Forms;

namespace Cytatra.VendSys.Model.Trips
{
    /// <summary>
    /// A stop on a service route: an account (or the warehouse, with account id 0) at a map
    /// position, with the leg that leaves it once the route is calculated. Distances and
    /// CloseStops hold, by stop index, the driving distance to every stop of the list being
    /// optimised and the nearest of them.
    /// </summary>
    [DataContract]
    public class RouteStop
    {
        [IgnoreDataMember]
        public Form Owner { get; set; }

        [DataMember]
        public PointLatLng Location { get; set; }

        [DataMember]
        public int AccountId { get; set; }

        [DataMember]
        public int WarehouseId { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public string Address { get; set; }

        [DataMember]
        public string StreetAddress1 { get; set; }

        [DataMember]
        public string StreetAddress2 { get; set; }

        [DataMember]
        public string City { get; set; }

        [DataMember]
        public string State { get; set; }

        [DataMember]
        public string ZipCode { get; set; }

        [DataMember]
        public int Machines { get; set; }

        [DataMember]
        public string Notes { get; set; }

        [DataMember]
        public short? StopNumber { get; set; }

        [DataMember]
        public int? TripStopNumber { get; set; }

        /// <summary>
        /// The stop's place in the list as shown, counted from 1.
        /// </summary>
        [DataMember]
        public int Index { get; set; }

        /// <summary>
        /// The route map as an image file, carried on the first stop for printing.
        /// </summary>
        [DataMember]
        public byte[] MapImage { get; set; }

        /// <summary>
        /// The address the routing service is asked for: street, city, state and zip code, blank
        /// parts left out.
        /// </summary>
        [DataMember]
        public string FullAddress
        {
            get
            {
                return string.Join(" ", new[] { this.StreetAddress1, this.StreetAddress2, this.City, this.State, this.ZipCode }
                    .Where(s => !string.IsNullOrWhiteSpace(s)).Select(s => s.Trim()));
            }
            set { }
        }

        /// <summary>
        /// The address of the stop this stop's leg goes to.
        /// </summary>
        [DataMember]
        public string EndAddress { get; set; }

        [IgnoreDataMember]
        public MapRoute Route { get; set; }

        [DataMember]
        public double DistanceKm { get; set; }

        [DataMember]
        public TimeSpan Time { get; set; }

        [IgnoreDataMember]
        public DateTime ArrivalTime { get; set; }

        [IgnoreDataMember]
        public DateTime DepartureTime { get; set; }

        [IgnoreDataMember]
        public List<double> Distances { get; set; }

        [IgnoreDataMember]
        public List<int> CloseStops { get; set; }

        public RouteStop()
        {
            this.Distances = new List<double>();
            this.CloseStops = new List<int>();
        }

        public RouteStop(Form owner, double latitude, double longitude, int accountId, int warehouseId, string description, string address,
            string streetAddress1, string streetAddress2, string city, string state, string zipCode, int machines, string notes, short? stopNumber)
            : this()
        {
            this.Owner = owner;
            this.Location = new PointLatLng(latitude, longitude);
            this.AccountId = accountId;
            this.WarehouseId = warehouseId;
            this.Description = description;
            this.Address = address;
            this.StreetAddress1 = streetAddress1;
            this.StreetAddress2 = streetAddress2;
            this.City = city;
            this.State = state;
            this.ZipCode = zipCode;
            this.Machines = machines;
            this.Notes = notes;
            this.StopNumber = stopNumber;
        }

        /// <summary>
        /// Copies the stop's place and details; the leg, distances and close stops start empty.
        /// </summary>
        public RouteStop(RouteStop stop)
            : this(stop.Owner, stop.Location.Lat, stop.Location.Lng, stop.AccountId, stop.WarehouseId, stop.Description, stop.Address,
                  stop.StreetAddress1, stop.StreetAddress2, stop.City, stop.State, stop.ZipCode, stop.Machines, stop.Notes, stop.StopNumber)
        {
            this.TripStopNumber = stop.TripStopNumber;
            this.EndAddress = stop.EndAddress;
        }

        /// <summary>
        /// Keeps in CloseStops the indexes of the nearest other stops by Distances, nearest first.
        /// </summary>
        public void FindClosestStops(int numberOfCloseStops)
        {
            this.CloseStops = Enumerable.Range(0, this.Distances.Count)
                .Where(i => this.Distances[i] > 0)
                .OrderBy(i => this.Distances[i])
                .Take(numberOfCloseStops)
                .ToList();
        }

        public override string ToString()
        {
            return this.Description;
        }
    }
}
