using System.Runtime.Serialization;

namespace Cytatra.VendSys.Model.Product
{ 
    /// <summary>
    /// The unit of measure model
    /// </summary>
    [DataContract]
    public class UnitOfMeasureModel
    {
        #region "Getters / Setters"

        /// <summary>
        /// The id of the unit of measure
        /// </summary>
        [DataMember]
        public int Id { get; set; }
        /// <summary>
        /// The description of the unit of measure
        /// </summary>
        [DataMember]
        public string Description { get; set; }
        /// <summary>
        /// Whether the unit of measure is active
        /// </summary>
        [DataMember]
        public bool Active { get; set; }
        #endregion
    }
}
