using System.Runtime.Serialization;

namespace Cytatra.VendSys.Model.Product
{
    /// <summary>
    /// Represents a supplier / warehouse that a product can be ordered from
    /// </summary>
    [DataContract]
    public class ProductSuppliersModel
    {
        #region "Getters / setters - db"

        /// <summary>
        /// The id of the warehouse that the product can be ordered from
        /// </summary>
        [DataMember]
        public int WarehouseId { get; set; }
        /// <summary>
        /// The supplier that the product can be ordered from
        /// </summary>
        [DataMember]
        public int SupplierId { get; set; }
        /// <summary>
        /// The id of the requested product
        /// </summary>
        [DataMember]
        public int ProductId { get; set; }
        /// <summary>
        /// Whether the product / supplier relationship is active
        /// </summary>
        [DataMember]
        public bool Active { get; set; }

        #endregion

        #region "Getters / setters - display only"

        /// <summary>
        /// The description of the warehouse from which the product can be ordered from
        /// </summary>
        [DataMember]
        public string Warehouse { get; set; }
        /// <summary>
        /// The description of the supplier from which the produt can be ordered from
        /// </summary>
        [DataMember]
        public string Supplier { get; set; }
        /// <summary>
        /// Supplier product code
        /// </summary>
        [DataMember]
        public string SupplierProductCode { get; set; }
        /// <summary>
        /// The product package that will be ordered from the supplier
        /// </summary>
        [DataMember]
        public int? ProductPackageId { get; set; }
        /// <summary>
        /// Unit price to charge
        /// </summary>
        [DataMember]
        public decimal? UnitPrice { get; set; }
        /// <summary>
        /// Is product is preferred by supplier
        /// </summary>
        [DataMember]
        public bool IsPreferred { get; set; }
        /// <summary>
        /// Supplier safety days
        /// </summary>
        [DataMember]
        public int SafetyDays { get; set; }
        /// <summary>
        /// The supplier rebate percent, if any
        /// </summary>
        [DataMember]
        public decimal? SupplierRebatePercent { get; set; }
        /// <summary>
        /// The supplier rebate amount
        /// </summary>
        [DataMember]
        public decimal? SupplierRebateAmount { get; set; }

        #endregion
    }
}
