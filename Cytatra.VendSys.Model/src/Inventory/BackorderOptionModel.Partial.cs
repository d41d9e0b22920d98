/*
 * Holds a backorder option's Id and Description for DataContract serialization and maps the Id
 * onto the BackorderOption enum.
 */
using System.Runtime.Serialization;

namespace Cytatra.VendSys.Model.Inventory
{
    [System.Serializable]
    [DataContract]
    public class BackorderOptionModel
    {
        [DataMember]
        public int? Id { get; set; }

        [DataMember]
        public string Description { get; set; }

        /// <summary>
        /// Option has no DataMember attribute, so serialization carries only Id and Description,
        /// and Option is recomputed from Id on each read.
        /// </summary>
        public Enums.BackorderOption Option
        {
            get
            {
                // A null Id, or one that matches no defined enum member, yields Unknown instead of
                // casting to an undefined enum value.
                return Id.HasValue && System.Enum.IsDefined(typeof(Enums.BackorderOption), Id.Value)
                           ? (Enums.BackorderOption)Id.Value
                           : Enums.BackorderOption.Unknown;
            }
        }
    }
}
