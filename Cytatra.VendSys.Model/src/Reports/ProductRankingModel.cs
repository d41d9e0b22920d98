using System.Runtime.Serialization;

namespace Cytatra.VendSys.Model.Reports
{
    /// <summary>
    /// A line of the product ranking report: a product's place among the warehouse's products by its sales in the dates.
    /// </summary>
    [DataContract]
    public class ProductRankingModel
    {
        [DataMember]
        public int Rank { get; set; }

        [DataMember]
        public string ProductNumber { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public string Category { get; set; }

        [DataMember]
        public int UnitsSold { get; set; }

        [DataMember]
        public decimal Sales { get; set; }
    }
}
