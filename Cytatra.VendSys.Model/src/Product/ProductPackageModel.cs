using System.Runtime.Serialization;

namespace Cytatra.VendSys.Model.Product
{
    /// <summary>
    /// Represents the packages that a product is available / orderable in
    /// </summary>
    [DataContract]
    public class ProductPackageModel
    {
        /// <summary>
        /// This is a unique reference to the product package
        /// </summary>
        [DataMember]
        public int? Id { get; set; }
        ///<summary>
        ///The id of the package that can be used to order the product
        ///</summary>
        [DataMember]
        public int PackageId { get; set; }
        /// <summary>
        ///The product that the product package represents
        /// </summary>
        [DataMember]
        public int ProductId { get; set; }
        /// <summary>
        /// The number of product units that the product package represents
        /// </summary>
        [DataMember]
        public int Units { get; set; }
        /// <summary>
        /// Optional id of another package that this package is made of. When null it is written to
        /// the package XML as an empty contains_PackageId element.
        /// </summary>
        [DataMember]
        public int? Contains_PackageId { get; set; }
        /// <summary>
        /// This is the description of the product package
        /// </summary>
        [DataMember]
        public string Description { get; set; }
        /// <summary>
        /// Whether the product package is active and should be shown to users
        /// </summary>
        [DataMember]
        public bool Active { get; set; }
        /// <summary>
        /// If this is the default package that should be used when ordering the product
        /// </summary>
        [DataMember]
        public bool Default { get; set; }
        /// <summary>
        /// If this is package is hidden from customers
        /// </summary>
        [DataMember]
        public bool HideFromCustomer { get; set; }
    }
}
