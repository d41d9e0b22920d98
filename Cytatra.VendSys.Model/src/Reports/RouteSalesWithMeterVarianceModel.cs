using System.Runtime.Serialization;

namespace Cytatra.VendSys.Model.Reports
{
    /// <summary>
    /// A line of the route sales with meter variance report: a route's sales against its metered sales.
    /// </summary>
    [DataContract]
    public class RouteSalesWithMeterVarianceModel
    {
        [DataMember]
        public string Route { get; set; }

        [DataMember]
        public decimal Sales { get; set; }

        [DataMember]
        public decimal MeteredSales { get; set; }

        [DataMember]
        public decimal MeterVariance { get; set; }

        [DataMember]
        public decimal VariancePercent { get; set; }
    }
}
