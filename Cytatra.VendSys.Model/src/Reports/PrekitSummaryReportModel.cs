using System.Runtime.Serialization;

namespace Cytatra.VendSys.Model.Reports
{
    /// <summary>
    /// A line of the prekit summary report: a product to pick for a machine's service.
    /// </summary>
    [DataContract]
    public class PrekitSummaryReportModel
    {
        [DataMember]
        public string Route { get; set; }

        [DataMember]
        public string AccountName { get; set; }

        [DataMember]
        public string AssetNumber { get; set; }

        [DataMember]
        public string WarehouseSection { get; set; }

        [DataMember]
        public string ProductNumber { get; set; }

        [DataMember]
        public string Product { get; set; }

        [DataMember]
        public int Qty { get; set; }
    }
}
