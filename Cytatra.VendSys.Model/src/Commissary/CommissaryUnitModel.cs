/*
 * A unit of measure with id, description and active flag. Only the DataMember properties are
 * serialized.
 */
using System.Runtime.Serialization;

namespace Cytatra.VendSys.Model.Commissary
{
    [DataContract]
    public class CommissaryUnitModel
    {
        [DataMember]
        public int Id { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public bool Active { get; set; }
    }
}
