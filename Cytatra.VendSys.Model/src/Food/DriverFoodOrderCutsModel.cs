/*
 * Holds two lists for one screen. Products lists products with their own ordered and adjusted
 * quantities. Orders lists individual order lines, each naming its product through ProductId.
 * Nothing here keeps the product quantities in step with the order lines.
 */
using System;
using System.Collections.Generic;

namespace Cytatra.VendSys.Model.Food
{
    public class DriverFoodOrderCutsModel
    {
        public List<ProductViewModel> Products { get; set; }
        public List<OrderViewModel> Orders { get; set; }

        public class ProductViewModel
        {
            public int Id { get; set; }
            public string Product { get; set; }
            public int OrderQty { get; set; }
            public int AdjustedQty { get; set; }
            /// <summary>
            /// Nullable, so a product can have no production line.
            /// </summary>
            public int? FoodProductionLineId { get; set; }
        }

        public class OrderViewModel
        {
            public int ProductId { get; set; }
            public int FoodOrderId { get; set; }
            public DateTime DeliveryDate { get; set; }
            public int RouteId { get; set; }
            public string Route { get; set; }
            public string AccountName { get; set; }
            public string Location { get; set; }
            public string ModelCategory { get; set; }
            public string Model { get; set; }
            public string AssetNumber { get; set; }
            public string Menu { get; set; }
            public int OrderQty { get; set; }
            public int AdjustedQty { get; set; }
            /// <summary>
            /// AssetId and AccountId are both nullable, so a line may carry neither.
            /// </summary>
            public int? AssetId { get; set; }
            public int? AccountId { get; set; }
            /// <summary>
            /// Callers set this flag on lines that are to be saved. No code in this class reads it.
            /// </summary>
            public bool NeedToSave { get; set; }
        }
    }
}
