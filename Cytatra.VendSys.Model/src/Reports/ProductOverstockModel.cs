using System.Runtime.Serialization;

namespace Cytatra.VendSys.Model.Reports
{
    /// <summary>
    /// A line of the product overstock report: a product of the warehouse with more on hand than its usage needs.
    /// </summary>
    [DataContract]
    public class ProductOverstockModel
    {
        [DataMember]
        public string Number { get; set; }

        [DataMember]
        public string Product { get; set; }

        [DataMember]
        public string Package { get; set; }

        [DataMember]
        public int OnHand { get; set; }

        [DataMember]
        public decimal WeeklyUsage { get; set; }

        [DataMember]
        public decimal WeeksOnHand { get; set; }

        [DataMember]
        public int ExcessQty { get; set; }

        [DataMember]
        public decimal ExcessValue { get; set; }
    }
}
