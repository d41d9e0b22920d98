/*
 * Plain data for one account stop on a route: address, coordinates and a fixed set of fourteen
 * upcoming dates. Serializable so it can travel inside RouteTrackerModel.Accounts.
 */
using System;

namespace Cytatra.VendSys.Model.RouteTracker
{   
    [Serializable()]
    public class RouteTrackerAccountModel
    {
        public int Id { get; set; }
        public int RouteId { get; set; }
        public int? StopNumber { get; set; }
        public string AccountNumber { get; set; }
        public string AccountName { get; set; }
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string ZipCode { get; set; }
        /// <summary>
        /// Recomputed on each read with one space between parts; a null part joins as an empty
        /// string, so Address2 = null gives "12 Main St  Springfield IL 62701" with two spaces.
        /// </summary>
        public string Address { get { return string.Join(" ", Address1, Address2, City, State, ZipCode); } }
        /// <summary>
        /// Nullable, so an account without coordinates keeps null rather than 0,0.
        /// </summary>
        public double? Longitude { get; set; }
        public double? Latitude { get; set; }
        public DateTime MaxInfoDate { get; set; }

        // infor dates
        public DateTime NextDate1 { get; set; }
        /// <summary>
        /// Non-nullable, so any date left unset reads as DateTime.MinValue.
        /// </summary>
        public DateTime NextDate2 { get; set; }
        public DateTime NextDate3 { get; set; }
        public DateTime NextDate4 { get; set; }
        public DateTime NextDate5 { get; set; }
        public DateTime NextDate6 { get; set; }
        public DateTime NextDate7 { get; set; }
        public DateTime NextDate8 { get; set; }
        public DateTime NextDate9 { get; set; }
        public DateTime NextDate10 { get; set; }
        public DateTime NextDate11 { get; set; }
        public DateTime NextDate12 { get; set; }
        public DateTime NextDate13 { get; set; }
        public DateTime NextDate14 { get; set; }               
    }
}
