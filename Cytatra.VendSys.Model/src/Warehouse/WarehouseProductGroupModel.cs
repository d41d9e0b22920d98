/*
 * A product group's settings at one warehouse, with optional picking warehouse and audit fields,
 * plus a flag that marks the row as changed.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Cytatra.VendSys.Model.Warehouse
{
    /// <summary>
    /// A product group's settings at a warehouse.
    /// </summary>
    [DataContract]
    public class WarehouseProductGroupModel
    {
        [DataMember]
        public int Id { get; set; }
        [DataMember]
        public int WarehouseId { get; set; }
        [DataMember]
        public int ProductGroupId { get; set; }
        [DataMember]
        public string Description { get; set; }
        /// <summary>
        /// Null when the group has no separate picking warehouse set.
        /// </summary>
        [DataMember]
        public int? PickingWarehouseId { get; set; }
        /// <summary>
        /// All four audit fields are nullable, so a new row may have none of them filled.
        /// </summary>
        [DataMember]
        public DateTime? DateAdded { get; set; }
        [DataMember]
        public string UserAddedBy { get; set; }
        [DataMember]
        public DateTime? DateUpdated { get; set; }
        [DataMember]
        public string UserUpdatedBy { get; set; }
        [DataMember]
        public bool Active { get; set; }
        /// <summary>
        /// IsModified is a serialized data member, so the changed state travels with the row
        /// through the service.
        /// </summary>
        [DataMember]
        public bool IsModified { get; set; }
    }
}
