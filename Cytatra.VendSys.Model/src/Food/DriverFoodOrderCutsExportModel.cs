/*
 * A flat export row for one food order. It carries the product, date, route, account, location,
 * model category, model, asset and menu, with the ordered and adjusted quantities side by side.
 * FoodOrderId is the only id it keeps.
 */
using System;

namespace Cytatra.VendSys.Model.Food
{
    public class DriverFoodOrderCutsExportModel
    {
        public int FoodOrderId { get; set; }
        public string Product { get; set; }
        public DateTime Date { get; set; }
        public string Route { get; set; }
        public string Account { get; set; }
        public string Location { get; set; }
        public string Category { get; set; }
        public string Model { get; set; }
        public string AssetNumber { get; set; }
        public string Menu { get; set; }
        public int OrderQty { get; set; }
        public int AdjustedQty { get; set; }
    }
}
