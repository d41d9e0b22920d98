/*
 * Wraps sales report line items in a serializable data contract.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Cytatra.VendSys.Model.API {

    [DataContract]
    public class CustomerSalesReport {

        [DataMember]
        public List<CustomerSalesReportLineItem> LineItems { get; set; }

    }
}
