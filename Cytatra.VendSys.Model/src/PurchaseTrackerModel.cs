/*
 * Groups purchase tracker line items under one warehouse, with its optional purchasing manager and
 * its next delivery date.
 */
namespace Cytatra.VendSys.Model {
    using System;
    using System.Collections.Generic;

    public class PurchaseTrackerModel {
        public int WarehouseId { get; set; }
        public string WarehouseDescription { get; set; }
        public int? UserId_PurchasingManager { get; set; }
        public DateTime NextDeliveryDate { get; set; }
        public List<PurchaseTrackerLineItemModel> LineItems { get; set; }
    }
}
