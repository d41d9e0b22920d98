/*
 * A labor rate with a code, description, decimal hourly rate and active flag. Only the DataMember
 * properties are serialized.
 */
using System.Runtime.Serialization;

namespace Cytatra.VendSys.Model.Commissary
{
    [DataContract]
    public class LaborRateModel
    {
        [DataMember]
        public int Id { get; set; }

        [DataMember]
        public string Code { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public decimal HourlyRate { get; set; }

        [DataMember]
        public bool Active { get; set; }
    }
}
