/*
 * One ingredient needed for an order. It holds the supplier, group, name, number and cost, and up
 * to three unit and quantity pairs. It also holds the delivery date, the product id and an
 * optional lead time in days.
 */
using System;

namespace Cytatra.VendSys.Model.Food
{
    public class FoodOrderIngredientModel
    {
        public string Supplier { get; set; }
        public string Group { get; set; }
        public string Ingredient { get; set; }
        public string Number { get; set; }
        public decimal Cost { get; set; }

        /// <summary>
        /// Unit, Unit2 and Unit3 each pair with the quantity that follows them. The quantities are
        /// decimal, so fractions are kept.
        /// </summary>
        public string Unit { get; set; }
        public decimal Qty { get; set; }

        public string Unit2 { get; set; }
        public decimal Qty2 { get; set; }

        public string Unit3 { get; set; }
        public decimal Qty3 { get; set; }

        public DateTime DeliveryDate { get; set; }
        public int ProductId { get; set; }

        public int? LeadTimeDays { get; set; }
    }
}
