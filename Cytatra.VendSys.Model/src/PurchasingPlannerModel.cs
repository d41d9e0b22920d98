using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Cytatra.VendSys.Model
{
    /// <summary>
    /// A purchasing plan: what to order from a supplier for a warehouse to last until the next delivery.
    /// </summary>
    [DataContract]
    public class PurchasingPlannerModel
    {
        [DataMember]
        public int? WarehouseId { get; set; }
        [DataMember]
        public int? SupplierId { get; set; }
        [DataMember]
        public DateTime DeliveryDate { get; set; }
        [DataMember]
        public DateTime NextDeliveryDate { get; set; }
        [DataMember]
        public List<PurchasingPlannerLineItemModel> LineItems { get; set; }
    }
}
