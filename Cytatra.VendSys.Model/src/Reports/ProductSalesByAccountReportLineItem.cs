using System.Runtime.Serialization;

namespace Cytatra.VendSys.Model.Reports
{
    /// <summary>
    /// A line of the product sales by account report: an account's sales of a product.
    /// </summary>
    [DataContract]
    public class ProductSalesByAccountReportLineItem
    {
        [DataMember]
        public string AccountNumber { get; set; }

        [DataMember]
        public string AccountName { get; set; }

        [DataMember]
        public string ProductNumber { get; set; }

        [DataMember]
        public string Product { get; set; }

        [DataMember]
        public int UnitsSold { get; set; }

        [DataMember]
        public decimal Sales { get; set; }
    }
}
