/*
 * A warehouse with an id, a description and an active flag.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Cytatra.VendSys.Model.Warehouse
{
    /// <summary>
    /// A warehouse.
    /// </summary>
    [DataContract]
    public class WarehouseModel
    {
        [DataMember]
        public int Id { get; set; }
        [DataMember]
        public string Description { get; set; }
        /// <summary>
        /// An inactive warehouse is still a record; only this flag marks it inactive.
        /// </summary>
        [DataMember]
        public bool Active { get; set; }
    }
}
