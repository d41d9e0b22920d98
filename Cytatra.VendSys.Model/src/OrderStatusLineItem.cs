/*
 * Holds one order line's quantities and its dates for ordering, adjustment and production, three
 * optional delivery dates, and the asset, route and account it belongs to.
 */
namespace Cytatra.VendSys.Model {
    using System;

    public class OrderStatusLineItem {
        public int OrderNumber { get; set; }
        public string ProductNumber { get; set; }
        public string Product { get; set; }
        public DateTime OrderDate { get; set; }
        public DateTime DeliveryDate { get; set; }
        public Int32 OrderQty { get; set; }
        public Int32 AdjustedQty { get; set; }
        /// <summary>
        /// ProductionDate and the three delivery dates below are nullable, while ManufacturedQty is
        /// not and reads as zero when unset.
        /// </summary>
        public DateTime? ProductionDate { get; set; }
        public Int32 ManufacturedQty { get; set; }
        public DateTime? WarehouseTransferDeliveryDate { get; set; }
        public DateTime? InvoiceDeliveryDate { get; set; }
        public DateTime? RequisitionDeliveryDate { get; set; }
        public string AssetNumber { get; set; }
        public string Route { get; set; }
        public string AccountNumber { get; set; }
        public string AccountName { get; set; }
        public string Location { get; set; }
    }
}
