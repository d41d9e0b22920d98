/*
 * A flat food-order row. It combines the destination (route, account, location, asset, model) with
 * the product, its price and price code, the quantity, the delivery date and a barcode image.
 */
using System;

namespace Cytatra.VendSys.Model.Food
{
    public class FoodOrder
    {
        /// <summary>
        /// FoodOrderId and OrderQty are nullable, so a row can exist before an order id or quantity
        /// is set.
        /// </summary>
        public int? FoodOrderId { get; set; }
        public string Route { get; set; }
        public string AccountName { get; set; }
        public string Location { get; set; }
        public string AssetNumber { get; set; }
        public string ModelCategory { get; set; }
        public string Model { get; set; }

        public string Group { get; set; }
        public string Product { get; set; }
        public string ProductNumber { get; set; }
        public int? OrderQty { get; set; }
        public int TableNumber { get; set; }
        public DateTime DeliveryDate { get; set; }
        public byte[] BarcodeImage { get; set; }
        public decimal? Price { get; set; }
        public string PriceCode { get; set; }
    }
}
