using System.Runtime.Serialization;

namespace Cytatra.VendSys.Model.Reports
{
    /// <summary>
    /// The warehouse variance report: the warehouse's inventory movement over the period and what is unaccounted for.
    /// </summary>
    [DataContract]
    public class WarehouseVarianceModel
    {
        [DataMember]
        public string Warehouse { get; set; }

        [DataMember]
        public decimal OpeningValue { get; set; }

        [DataMember]
        public decimal Received { get; set; }

        [DataMember]
        public decimal Issued { get; set; }

        [DataMember]
        public decimal ExpectedValue { get; set; }

        [DataMember]
        public decimal CountedValue { get; set; }

        [DataMember]
        public decimal Variance { get; set; }
    }
}
