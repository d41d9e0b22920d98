/*
 * One product scheduled on a production line for a date. It holds the quantity and the position in
 * the production order, allergens and use-by date as text, the product number, price code and
 * price, and a basket count.
 */
using System;

namespace Cytatra.VendSys.Model.Food
{
    public class FoodProductionLineItemModel
    {
        public int FoodProductionLineId { get; set; }
        public string FoodProductionLineDescription { get; set; }
        public DateTime ProductionDate { get; set; }
        public string Product { get; set; }
        public string Allergens { get; set; }
        public int Qty { get; set; }
        public int ProductionOrder { get; set; }
        public string UseByDate { get; set; }
        public string ProductNumber { get; set; }
        public string PriceCode { get; set; }
        public decimal Price { get; set; }
        public int Baskets { get; set; }

    }
}
