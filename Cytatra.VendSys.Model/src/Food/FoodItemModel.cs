using System;

namespace Cytatra.VendSys.Model.Food
{
    /// <summary>
    /// One food item tracked by barcode. Unlike FoodItemDetailModel, DateIssued is nullable here,
    /// so an item without an issue time can still be held.
    /// </summary>
    public class FoodItemModel
    {
        public int Id { get; set; }
        public string Barcode { get; set; }
        /// <summary>
        /// ProductGroup parent of Product
        /// </summary>
        public string Group { get; set; }
        /// <summary>
        /// Product of Stock item
        /// </summary>
        public string Product { get; set; }
        /// <summary>
        /// FoodStatus description
        /// </summary>
        public string Status { get; set; }
        /// <summary>
        /// FoodItemHistory time of action
        /// </summary>
        public DateTime? DateIssued { get; set; }
        public string Route { get; set; }
        public string Account { get; set; }
        public string Location { get; set; }
        public string Machine { get; set; }

        public DateTime Expires { get; set; }
    }
}
