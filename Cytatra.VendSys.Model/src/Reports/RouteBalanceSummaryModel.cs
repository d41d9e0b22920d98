using System.Runtime.Serialization;

namespace Cytatra.VendSys.Model.Reports
{
    /// <summary>
    /// A line of the route balance summary report: a route's sales against its costs.
    /// </summary>
    [DataContract]
    public class RouteBalanceSummaryModel
    {
        [DataMember]
        public string Route { get; set; }

        [DataMember]
        public string Driver { get; set; }

        [DataMember]
        public int Stops { get; set; }

        [DataMember]
        public decimal Sales { get; set; }

        [DataMember]
        public decimal Cost { get; set; }

        [DataMember]
        public decimal Profit { get; set; }

        [DataMember]
        public decimal ProfitPercent { get; set; }
    }
}
