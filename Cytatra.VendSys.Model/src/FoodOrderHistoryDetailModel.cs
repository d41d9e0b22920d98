/*
 * Holds one product's order history row for a date: product number and description, five numbered
 * pairs of ordered and stale quantities, and a standard order quantity.
 */
namespace Cytatra.VendSys.Model {
    using System;

    public class FoodOrderHistoryDetailModel {
        public DateTime OrderDate { get; set; }
        public int ProductId { get; set; }
        public string ProductNumber { get; set; }
        public string ProductDescription { get; set; }
        /// <summary>
        /// Every quantity is nullable, so a missing value reads as null, not zero.
        /// </summary>
        public Int32? Qty1 { get; set; }
        public Int32? StaleQty1 { get; set; }
        public Int32? Qty2 { get; set; }
        public Int32? StaleQty2 { get; set; }
        public Int32? Qty3 { get; set; }
        public Int32? StaleQty3 { get; set; }
        public Int32? Qty4 { get; set; }
        public Int32? StaleQty4 { get; set; }
        public Int32? Qty5 { get; set; }
        public Int32? StaleQty5 { get; set; }
        public Int32? StandardOrderQty { get; set; }
    }
}
