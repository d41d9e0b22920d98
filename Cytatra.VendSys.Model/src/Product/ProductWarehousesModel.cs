using System;
using System.Runtime.Serialization;

namespace Cytatra.VendSys.Model.Product
{
    /// <summary>
    /// Represents a warehouse from where a product can be sourced and its configuration
    /// </summary>
    [DataContract]
    public class ProductWarehousesModel
    {
        /// <summary>
        /// The id of the warehouse
        /// </summary>
        [DataMember]
        public int WarehouseId { get; set; }
        /// <summary>
        /// Whether the product is active for the warehouse
        /// </summary>
        [DataMember]
        public bool Active { get; set; }
        /// <summary>
        /// The description of the warehouse
        /// </summary>
        [DataMember]
        public string Warehouse { get; set; }
        /// <summary>
        /// The referenced product
        /// </summary>
        [DataMember]
        public int ProductId { get; set; }
        /// <summary>
        /// The product package used when supplying the product
        /// </summary>
        [DataMember]
        public int? ProductPackageId { get; set; }
        /// <summary>
        /// The default unit price to charge
        /// </summary>
        [DataMember]
        public decimal? DefaultPrice { get; set; }
        /// <summary>
        /// The unit cost that will be incurred when supplying the product
        /// </summary>
        [DataMember]
        public decimal? Cost { get; set; }
        /// <summary>
        /// Whether the product can be requested by users
        /// </summary>
        [DataMember]
        public bool CanBeRequisitioned { get; set; }
        /// <summary>
        /// Whether the product can be purchased by users
        /// </summary>
        [DataMember]
        public bool CanBePurchased { get; set; }
        /// <summary>
        /// Available For OCS
        /// </summary>
        [DataMember]
        public bool AvailableForOCS { get; set; }
        /// <summary>
        /// The warehouse section where the product is stored
        /// </summary>
        [DataMember]
        public int? WarehouseSectionId { get; set; }
        /// <summary>
        /// The specific location of the product within the warehouse
        /// </summary>
        [DataMember]
        public string Location { get; set; }
        /// <summary>
        /// Date Added.
        /// </summary>
        [DataMember]
        public DateTime? DateAdded { get; set; }
        /// <summary>
        /// Par
        /// </summary>
        [DataMember]
        public int? Par { get; set; }
    }
}
