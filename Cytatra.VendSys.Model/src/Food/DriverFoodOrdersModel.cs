/*
 * Pairs per-route delivery summaries with a list of food orders.
 */
using System;
using System.Collections.Generic;

namespace Cytatra.VendSys.Model.Food
{
    public class DriverFoodOrdersModel
    {
        public IList<DriverFoodOrderSummaryModel> Summaries { get; set; }

        public IList<FoodOrderModel> Orders { get; set; }
    }

    public class DriverFoodOrderSummaryModel
    {
        public int RouteId { get; set; }

        public string Route { get; set; }

        public DateTime DeliveryDate { get; set; }

        public int ScheduledOrders { get; set; }

        public int GeneratedOrders { get; set; }

        /// <summary>
        /// Read-only text built from the two counts and never stored. For example, GeneratedOrders
        /// 3 and ScheduledOrders 5 give "3/5".
        /// </summary>
        public string Orders => $"{GeneratedOrders}/{ScheduledOrders}";
    }

}
