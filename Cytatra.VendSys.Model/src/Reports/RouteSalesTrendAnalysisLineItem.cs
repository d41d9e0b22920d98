using System.Runtime.Serialization;

namespace Cytatra.VendSys.Model.Reports
{
    /// <summary>
    /// A line of the route sales trend analysis report: a route's sales to date against the year before.
    /// </summary>
    [DataContract]
    public class RouteSalesTrendAnalysisLineItem
    {
        [DataMember]
        public string Route { get; set; }

        [DataMember]
        public decimal WeekSales { get; set; }

        [DataMember]
        public decimal PriorWeekSales { get; set; }

        [DataMember]
        public decimal YearToDateSales { get; set; }

        [DataMember]
        public decimal PriorYearToDateSales { get; set; }

        [DataMember]
        public decimal ChangePercent { get; set; }
    }
}
