/*
 * Carries one food order line for an asset on a route, with its product, quantity, delivery date
 * and a barcode image held as raw bytes. It has no logic.
 */
using System;

namespace Cytatra.VendSys.UserInterface.Classes
{
    public class FoodOrder
    {
        /// <summary>
        /// FoodOrderId is nullable, so a line can exist without an id. TableNumber and DeliveryDate
        /// are not nullable and default to 0 and DateTime.MinValue.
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
    }
}
