/*
 * Describes one tracked food item: its barcode, make and expiry dates, status text, and the route,
 * account, location, machine and lane it went to, plus fill details.
 */
using System;

namespace Cytatra.VendSys.Model.Food
{
    public class FoodItemDetailModel
    {
        public int Id { get; set; }
        public string Barcode { get; set; }
        /// <summary>
        /// DateMade is nullable but Expires is not, so every item carries an expiry.
        /// </summary>
        public DateTime? DateMade { get; set; }
        public DateTime Expires { get; set; }
        /// <summary>
        /// FoodStatus description
        /// </summary>
        public string Status { get; set; }
        /// <summary>
        /// FoodItemHistory time of action
        /// </summary>
        public DateTime DateIssued { get; set; }
        public string Route { get; set; }
        public string Account { get; set; }
        public string Location { get; set; }
        public string Machine { get; set; }

        /// <summary>
        /// Filled and ServiceId are nullable, so an item may have neither.
        /// </summary>
        public DateTime? Filled { get; set; }
        public int? ServiceId { get; set; }
        public string Lane { get; set; }

        public DateTime LastUpdate { get; set; }
    }
}
