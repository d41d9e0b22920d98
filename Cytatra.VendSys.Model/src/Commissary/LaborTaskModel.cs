/*
 * A labor task that points to a rate through LaborRateId yet holds an HourlyRate of its own, and
 * nothing here keeps the two equal.
 */
using System.Runtime.Serialization;

namespace Cytatra.VendSys.Model.Commissary
{
    [DataContract]
    public class LaborTaskModel
    {
        [DataMember]
        public int Id { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public int LaborRateId { get; set; }

        [DataMember]
        public decimal HourlyRate { get; set; }

        [DataMember]
        public bool Active { get; set; }
    }
}
