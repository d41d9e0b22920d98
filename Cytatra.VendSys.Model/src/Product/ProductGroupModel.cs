using System.Runtime.Serialization;

namespace Cytatra.VendSys.Model.Product
{
    /// <summary>
    /// Represents a type of product group
    /// </summary>
    [DataContract]
    public class ProductGroupModel
    {
        #region "Getters / setters"

        /// <summary>
        /// The product group id 
        /// </summary>
        [DataMember]
        public int Id { get; set; }
        /// <summary>
        /// The description of the product group
        /// </summary>
        [DataMember]
        public string Description { get; set; }
        /// <summary>
        /// Is the product group active
        /// </summary>
        [DataMember]
        public bool Active { get; set; }

        #endregion
    }
}
