/*
 * Supplier record sent through the service, together with the settings that control how its
 * purchase orders are printed and sent.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Cytatra.VendSys.Model
{
    /// <summary>
    /// A supplier the company purchases from.
    /// </summary>
    [DataContract]
    public class SupplierModel
    {
        [DataMember]
        public int Id { get; set; }
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public string CustomerNumber { get; set; }
        [DataMember]
        public string OrderEmailAddress { get; set; }
        /// <summary>
        /// When this enum is not set it holds the member whose value is 0.
        /// </summary>
        [DataMember]
        public Cytatra.VendSys.Model.Enums.PurchasePrintSortBy PurchasePrintSortBy { get; set; }
        /// <summary>
        /// The two send flags are independent booleans, and nothing here stops both from being true
        /// at once.
        /// </summary>
        [DataMember]
        public bool SendOrdersToBlueWorld { get; set; }
        [DataMember]
        public bool SendOrdersToVistar { get; set; }
    }
}
