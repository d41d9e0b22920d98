/*
 * Holds one billed food order header with its line items in Details, which is null until assigned.
 */
using System;
using System.Collections.Generic;

namespace Cytatra.VendSys.Model
{
    public class FoodBillingHistoryModel
    {
        public List<FoodBillingHistoryDetailModel> Details { get; set; }
        /// <summary>
        /// SelectedAssetId and SelectedLocationId are nullable, so either can be unset.
        /// </summary>
        public int? SelectedAssetId { get; set; } 
        public int? SelectedLocationId { get; set; } 
        public int InvTransferId { get; set; }
        public DateTime DeliveryDate { get; set; }
        public string OrderFor { get; set; }
        public decimal OrderTotal { get; set; }
    }

    public class FoodBillingHistoryDetailModel
    {
        public int InvTransferId { get; set; }
        public DateTime OrderDate { get; set; }
        public int ProductId { get; set; }
        public string ProductNumber { get; set; }
        public string ProductDescription { get; set; }
        public int Qty { get; set; }
        public decimal RecommendedRetailPrice { get; set; }
        public decimal Price { get; set; }
        /// <summary>
        /// ExtendedPrice is stored rather than computed, so nothing here keeps it equal to Qty
        /// times Price.
        /// </summary>
        public decimal ExtendedPrice { get; set; }
    }
}
