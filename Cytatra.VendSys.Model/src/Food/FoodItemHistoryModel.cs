/*
 * One tracking entry for a food item. It records when the entry was made, the status, where the
 * item was (warehouse, route, account, location, machine, lane) and who recorded it. ServiceId is
 * the only nullable field.
 */
using System;

namespace Cytatra.VendSys.Model.Food
{
    public class FoodItemHistoryModel
    {
        public DateTime TrackingTime { get; set; }
        public string Status { get; set; }
        public string Warehouse { get; set; }
        public string Route { get; set; }
        public int? ServiceId { get; set; }
        public string Account { get; set; }
        public string Location { get; set; }
        public string Machine { get; set; }
        public string Lane { get; set; }
        public string UpdatedBy { get; set; }

    }
}
