using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Cytatra.VendSys.Model.Reports
{
    /// <summary>
    /// The product sales by account report.
    /// </summary>
    [DataContract]
    public class ProductSalesByAccountReport
    {
        [DataMember]
        public List<ProductSalesByAccountReportLineItem> LineItems { get; set; }
    }
}
