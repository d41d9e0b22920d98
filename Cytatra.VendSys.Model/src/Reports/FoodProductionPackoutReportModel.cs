using System.Runtime.Serialization;

namespace Cytatra.VendSys.Model.Reports
{
    /// <summary>
    /// A line of the food production packout report: a product packed on a packout line.
    /// </summary>
    [DataContract]
    public class FoodProductionPackoutReportModel
    {
        [DataMember]
        public string PackoutLineCode { get; set; }

        [DataMember]
        public string ProductNumber { get; set; }

        [DataMember]
        public string Product { get; set; }

        [DataMember]
        public string OrderFor { get; set; }

        [DataMember]
        public int Qty { get; set; }

        [DataMember]
        public int Baskets { get; set; }
    }
}
