using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Cytatra.VendSys.Model.Inventory
{
    /// <summary>
    /// A warehouse a supplier delivers to: its lead time, delivery schedule and purchasing manager.
    /// </summary>
    [DataContract]
    public class SupplierWarehouseModel
    {
        [DataMember]
        public int Id { get; set; }
        [DataMember]
        public int SupplierId { get; set; }
        [DataMember]
        public int WarehouseId { get; set; }
        [DataMember]
        public string Description { get; set; }
        [DataMember]
        public bool Active { get; set; }
        [DataMember]
        public int LeadDays { get; set; }
        [DataMember]
        public string Notes { get; set; }
        /// <summary>
        /// The delivery schedule as stored (one character a day); the supplier screen builds
        /// DeliverySchedule from it.
        /// </summary>
        [DataMember]
        public string Schedule { get; set; }
        [DataMember]
        public DeliverySchedule DeliverySchedule { get; set; }
        [DataMember]
        public int? UserId_PurchasingManager { get; set; }
        [DataMember]
        public List<PurchasingManagerModel> PurchasingManagers { get; set; }

        /// <summary>
        /// The delivery schedule as text (see DeliverySchedule.ScheduleText).
        /// </summary>
        public string ScheduleText
        {
            get { return DeliverySchedule == null ? string.Empty : DeliverySchedule.ScheduleText; }
        }
    }
}
