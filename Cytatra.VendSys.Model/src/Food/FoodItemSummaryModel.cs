/*
 * Holds counts of one product's food items by state, with the per-item rows in Details.
 */
using System.ComponentModel;

namespace Cytatra.VendSys.Model.Food
{
    public class FoodItemSummaryModel
    {
        public int Id { get; set; }
        /// <summary>
        /// ProductGroup parent of Product
        /// </summary>
        public string Group { get; set; }
        /// <summary>
        /// Product of Stock item
        /// </summary>
        public string Product { get; set; }
        /// <summary>
        /// Each of the four location counts is paired with its own flag. The flag is set separately
        /// and is not derived from the count here.
        /// </summary>
        public int InWarehouse { get; set; }
        public bool InWarehouseExpired { get; set; }
        public int Requisitioned { get; set; }
        public bool RequisitionedExpired { get; set; }
        public int OnTruck { get; set; }
        public bool OnTruckExpired { get; set; }
        public int InMachine { get; set; }
        public bool InMachineExpired { get; set; }

        public int Sold { get; set; }

        public int Spoiled { get; set; }

        public int Deleted { get; set; }

        public int Returned { get; set; }

        public int Expired { get; set; }

        /// <summary>
        /// Total is a stored value, so nothing here makes it equal the sum of the other counts.
        /// </summary>
        public int Total { get; set; }

        /// <summary>
        /// A BindingList raises change events, so a bound grid sees rows that are added or removed.
        /// </summary>
        public BindingList<FoodItemDetailModel> Details { get; set; }
    }
}
